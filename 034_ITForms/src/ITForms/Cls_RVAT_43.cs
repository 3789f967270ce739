/*
 * Renders a printable "Form VAT - 43" application into an RTF document supplied by the caller. The
 * data comes from the DataSet given to the constructor and from two lookups in the pmadd table.
 * Table 0 of the DataSet supplies one header row: dealer, period, business date and two
 * signatories. Table 1 supplies the goods rows. PrintRTF writes the whole form from top to bottom
 * in one pass. Every AddTable call reads the layout from the class fields, so each block must set
 * its widths, border flags and line arrays before it opens a table, and blankRow changes several
 * of those fields as a side effect.
 */
using System;
using System.Data;
using RTFDoc;

namespace ITForms
{
public class Cls_RVAT_43
{

		private RTF mrtf;
		/// <summary>
		/// Field initialisers run when the object is constructed, before the constructor body. An
		/// instance can therefore only be built while HttpContext.Current has a session holding
		/// FinancialYear, ClientId and ITUserId. A missing key makes ToString throw, and a
		/// FinancialYear value shorter than four characters makes Substring(0, 4) throw.
		/// </summary>
		private string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
		/// <summary>
		/// The client code stored here scopes both pmadd queries in PrintRTF, so one instance can
		/// only print addresses belonging to the client whose session built it.
		/// </summary>
		private string sCodeNo= System.Web.HttpContext.Current.Session["ClientId"].ToString();
		private string sUserId= System.Web.HttpContext.Current.Session["ITUserId"].ToString();
		private byte fb = 0;	
		/// <summary>
		/// The constructor replaces this placeholder. PrintRTF expects at least two tables: table 0
		/// holds the header values in row 0, and table 1 holds one row per goods item.
		/// </summary>
		private DataSet ds_form43 = new DataSet();
		private short pageorientation = 0;	
		private bool col136printer = false;		
		/// <summary>
		/// These arrays start empty. Before each AddTable, PrintRTF or blankRow passes new values
		/// to rtfFunc.DefineArray for them. Because they are fields, whatever a block leaves behind
		/// is what the next table gets unless it is redefined.
		/// </summary>
		private short[] colwidth =new short[0];
		private short[] LeftLineRemove = new short[0];
		private short[] RightLineRemove = new short[0];
		private short[] TopLineDisplay = new short[0];
		private short[] ButtomLineDisplay = new short[0];
		/// <summary>
		/// Only PageSettings reads these margin strings, once, before any content is written.
		/// </summary>
		private string LeftMargin = ".9", RightMargin = "1", TopMargin = "1", BotMargin = "1";
		private byte  shirnk = 1;
		private bool FirstPage = true;
		private short samefontforwhole = 16;
		/// <summary>
		/// 150 is the normal row height. blankRow drops it to 10 for its spacer row and then writes
		/// 150 back as a constant, so a change here must be matched there.
		/// </summary>
		private short ColumnHeight = 150, MergeRowNo = 0;		
		private bool TopBorder = false, BottomBorder = false, LeftBorder = false, RightBorder = false;
		private short[] RemoveTopBorder =new short[0];
		/// <summary>
		/// TableAlignment stays "L" for every table until the office-use box near the end sets it
		/// to "R". Nothing sets it back, so any table added after that point would also be
		/// right-aligned.
		/// </summary>
		private string fontsize = "", TableAlignment = "L", ColDataAlignment = "T";
		/// <summary>
		/// blankRow sets the top and bottom cell margins to 0 and then restores them to the literal
		/// 10. That literal must stay in step with these initial values.
		/// </summary>
		private short CellLeftMargin = 10, CellRightMargin = 10, CellTopMargin = 10, CellBottomMargin = 10;
		private bool KeepRowtogether = true, inncol = false;
		private short[] MergeCols1 = new short[0], MergeCols2 = new short[0];
		private string MergeValue = "";
		private byte TopBotBothBorder = 0;
		private bool FontRotateOnMergeRow = false;
		private string CellAlignment = "",strShowShadow = "";
		/// <summary>
		/// FontBold takes its argument by ref, so a literal cannot be passed. These two fields hold
		/// the true and false values used for every bold on/off switch.
		/// </summary>
		bool t =true,f=false;
		string fontname ="";
		/// <summary>
		/// The header values default to empty strings. If table 0 has no row, the form prints with
		/// blank dealer, period and signature cells instead of failing.
		/// </summary>
		string To43 = "",FromDate = "",ToDate = "",DealerName = "",vrn = "",meusone = "";
		string Name1 = "",Status1 = "",Date1 = "",Place1 = "";
		string Name2 = "",Status2 = "",Date2 = "",Place2 = "";
		string BussinessDate = "";
		string Description_Goods = "";
		string Quantity = "";
		string Value = "";

		/// <summary>
		/// Only stores the DataSet. All database access and rendering wait until PrintRTF is
		/// called.
		/// </summary>
		public Cls_RVAT_43(System.Data.DataSet ds)
		{
			ds_form43 = ds;
		}
		/// <summary>
		/// One helper instance serves every DefineArray and PrintInTable call in this class.
		/// </summary>
		RTFFunctions rtfFunc = new RTFFunctions();

		/// <summary>
		/// The form is written straight into the RTF passed as the argument. The steps must run in
		/// this order because each AddTable uses the layout fields as the preceding lines left
		/// them. Two database lookups pick the residential and business addresses, and each
		/// lookup's first row fills its section. When a lookup finds nothing, the same labels print
		/// with empty values, so the form keeps its layout.
		/// </summary>
		public void PrintRTF(RTF mrtf)
		{
			int addid = 0, addid1 = 0;
			// Row 0 of table 0 is read here only when table 0 has a row. An empty or missing
			// addressid leaves addid at 0, which selects the fallback lookup below.
			if(ds_form43.Tables[0].Rows.Count > 0 && ds_form43.Tables[0].Rows[0]["addressid"].ToString() != "")            
			addid = Convert.ToInt32(ds_form43.Tables[0].Rows[0]["addressid"]);

			// addid1 follows the same rule as addid. It chooses between the two business-address
			// queries further down.
			if(ds_form43.Tables[0].Rows.Count > 0 && ds_form43.Tables[0].Rows[0]["addressid1"].ToString() != "")            
			addid1 = Convert.ToInt32(ds_form43.Tables[0].Rows[0]["addressid1"]);
			

			
			// A single connection object serves both pmadd lookups. adSet holds the residential
			// result first and is replaced by the business result before that section is printed.
			CalriMex.CommFunctions.dataConnSQL dataconn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet adSet = null;
	
			
			// A non-zero addid fetches that exact address for the client. Otherwise the first row
			// with addresstyp 7 is used. Single quotes in the client code are doubled so the value
			// stays inside its quoted SQL literal, and addid is an int, so it is concatenated as
			// plain digits.
			if(addid != 0)
				adSet = dataconn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid + "" , CommandType.Text);	
			else
				adSet = dataconn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=7", CommandType.Text);
			
			mrtf.Alignment("L");
			
			string fonta = "";
			fonta = "Form Vat 27.rtf";
			
			// RTF methods take strings by ref, so this one reusable local fonta carries each piece
			// of text. It is reassigned before every call that reads it.
			mrtf.Add(ref fonta);
			
			
			// Page settings are applied once, before the title. Every argument is a field passed
			// by ref.
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
			
			
			// Only row 0 of table 0 is read. A database null becomes "" through ToString, which is
			// why the empty-string tests guard each date. A non-empty value that is not a date
			// makes Convert.ToDateTime throw. Dates are shown as two-digit day, abbreviated month
			// name (taken from the current culture) and four-digit year.
			if(ds_form43.Tables[0].Rows.Count > 0)
			{
				
				DealerName = ds_form43.Tables[0].Rows[0]["DealerName"].ToString();	
				vrn =  ds_form43.Tables[0].Rows[0]["vrn"].ToString();	
				To43 = ds_form43.Tables[0].Rows[0]["To43"].ToString();
				if( ds_form43.Tables[0].Rows[0]["FromDate"].ToString() != "")
					FromDate = Convert.ToDateTime(ds_form43.Tables[0].Rows[0]["FromDate"]).ToString("dd-MMM-yyyy");
				else
					FromDate = "";
				if( ds_form43.Tables[0].Rows[0]["ToDate"].ToString() != "")
					ToDate = Convert.ToDateTime(ds_form43.Tables[0].Rows[0]["ToDate"]).ToString("dd-MMM-yyyy");
				else
					ToDate = "";
				Name1  = ds_form43.Tables[0].Rows[0]["Name1"].ToString();
				Status1  =  ds_form43.Tables[0].Rows[0]["Status1"].ToString();
				if( ds_form43.Tables[0].Rows[0]["Date1"].ToString() != "")
					Date1 = Convert.ToDateTime(ds_form43.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
				else
					Date1 = "";
				Place1 = ds_form43.Tables[0].Rows[0]["Place1"].ToString();	
				Name2  = ds_form43.Tables[0].Rows[0]["Name2"].ToString();
				Status2  =  ds_form43.Tables[0].Rows[0]["Status2"].ToString();
				if( ds_form43.Tables[0].Rows[0]["Date2"].ToString() != "")
					Date2 = Convert.ToDateTime(ds_form43.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
				else
					Date2 = "";		
				Place2 = ds_form43.Tables[0].Rows[0]["Place2"].ToString();
				if( ds_form43.Tables[0].Rows[0]["BussinessDate"].ToString() != "")
					BussinessDate = Convert.ToDateTime(ds_form43.Tables[0].Rows[0]["BussinessDate"]).ToString("dd-MMM-yyyy");
				else
					BussinessDate = "";

			}	
			// The title block is centred. It uses size 15 bold for the form name, size 10 regular
			// for the rule reference and size 12 bold for the two-line heading. Each size is set
			// through the shared fontsize field before the text is typed.
			mrtf.Alignment("C");
			fontname = "Times New Roman";
			mrtf.FontName(ref fontname);
			fontsize = "15";			
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.FontBold(ref t);
			fonta = "Form VAT - 43";
			mrtf.TypeText(ref fonta);
			
			mrtf.NewParaGraph();
			fontsize = "10";			
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.FontBold(ref f);
			fonta = "[See Rule 42 (1)]";
			mrtf.TypeText(ref fonta);
			
			mrtf.NewParaGraph();
			fontsize = "12";			
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.FontBold(ref t);
			fonta = "Application by a Person who Carries Business Temporarily for a Period";
			mrtf.TypeText(ref fonta);
			
			mrtf.NewParaGraph();
			fonta = "not Exceeding 120 Days in a Year";
			mrtf.TypeText(ref fonta);
			
			
			mrtf.NewParaGraph();
			
			mrtf.NewParaGraph();
			// Body text switches to size 10 and left alignment here, and stays that way for the
			// rest of the document except for the centred Verification heading.
			fontsize = "10";			
			mrtf.FontSize(ref fontsize, ref fb);			
			mrtf.Alignment("L");
			mrtf.FontBold(ref f);
			fonta = "To";
			mrtf.TypeText(ref fonta);	
			mrtf.NewParaGraph();
			mrtf.FontBold(ref t);
			fonta = To43==null?"":To43;
			mrtf.TypeText(ref fonta);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref f);
			fonta = "";
			mrtf.TypeText(ref fonta);
// From here on, every AddTable call passes this value. No later line changes it.
TopBotBothBorder = 3;
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			//-------------------------
			rtfFunc.DefineArray(ref colwidth, 200, 3100, 9200);
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			
			rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer/Person","\\L", "\\B", DealerName==null?"":DealerName);
			mrtf.EndTable();
			// blankRow leaves all four border flags false and redefines colwidth and the line
			// arrays. That is why the next block sets every one of them again before its own
			// table.
			blankRow(mrtf);
			
	
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			// This is a two-column layout for the "Residential Address" caption row, with the
			// number in the first cell and the caption in the second.
			rtfFunc.DefineArray(ref colwidth, 500, 9000);
			
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Residential Address");
			mrtf.EndTable();
			// This three-column table is opened before the branch on the lookup result. Both
			// branches print its single row and close it with EndTable, so the AddTable/EndTable
			// pairing depends on both branches keeping that shape.
			rtfFunc.DefineArray(ref colwidth, 500, 2500,9000);
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			
			
			
			// These locals are shared by the residential and business sections. The business
			// section overwrites or clears each one it prints.
			string RA_First =  "",RA_Second = "",RA_Third = "",RA_Fourth = "";
			string RA_Fifth = "",RA_Sixth = "",RA_Seventh = "",RA_Eight = "";

			if(adSet.Tables[0].Rows.Count > 0)
			{
				// Only the first matching row is used, so if the fallback query returns several
				// addresses, the others are ignored.
				DataRow drLoc = adSet.Tables[0].Rows[0];
			string bvar  = "";
			// The five parts are joined with ", " and only non-empty parts are included. For
			// example, hno "A", empty flatno, bunm "B", empty area and empty street give "A, B",
			// with no leading or doubled separator.
			if(drLoc["hno"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["hno"].ToString();
				else
					bvar += drLoc["hno"].ToString();
			}
			if(drLoc["flatno"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["flatno"].ToString();
				else
					bvar += drLoc["flatno"].ToString();
			}
			if(drLoc["bunm"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["bunm"].ToString();
				else
					bvar += drLoc["bunm"].ToString();
			}
			if(drLoc["area"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["area"].ToString();
				else
					bvar += drLoc["area"].ToString();
			}
			if(drLoc["street"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["street"].ToString();
				else
					bvar += drLoc["street"].ToString();
			}
			RA_First = bvar;
			string STDCode = ""; 
			string phone = "";
			if(drLoc["STD"].ToString() != "")
				STDCode =   "( "+ drLoc["STD"].ToString().ToUpper()+" )";
			phone = STDCode;
			phone = "";
			
			// phone starts empty here, so ", " is only inserted between numbers and never after
			// the STD prefix. phone1 "P", empty phone2 and mobile "M" give "P, M".
			if(drLoc["phone1"].ToString() != "")
				phone = phone + drLoc["phone1"].ToString().ToUpper();
			if(drLoc["phone2"].ToString() != "")
			{
				if(phone.Length > 0)
					phone = phone + ", " + drLoc["phone2"].ToString().ToUpper();
				else
					phone  = phone + drLoc["phone2"].ToString().ToUpper();
			}
			if(drLoc["mobile"].ToString() != "")
			{
				if(phone.Length > 0)
					phone = phone + ", " + drLoc["mobile"].ToString().ToUpper();
				else
					phone = phone + drLoc["mobile"].ToString().ToUpper();
			}

						// The STD prefix is attached directly in front of the number list. STD "S"
						// with numbers "P, M" gives "( S )P, M", and with no STD the list prints
						// on its own.
						RA_Seventh = STDCode + phone;
			
			
			
			
			
			// Street appears both in the first line and here. Street "X" with city "Y" gives
			// "X,Y"; with no city it gives "X,", and with no street it gives just the city.
			if(adSet.Tables[0].Rows[0]["street"].ToString() != "" )
				RA_Second = adSet.Tables[0].Rows[0]["street"].ToString()+",";
			if(adSet.Tables[0].Rows[0]["city"].ToString() != "" )
				RA_Second = RA_Second + adSet.Tables[0].Rows[0]["city"].ToString();
			if(adSet.Tables[0].Rows[0]["district"].ToString() != "" )
				RA_Third = adSet.Tables[0].Rows[0]["district"].ToString();
			if(adSet.Tables[0].Rows[0]["state"].ToString() != "" )
				RA_Fourth = adSet.Tables[0].Rows[0]["state"].ToString();
			if(adSet.Tables[0].Rows[0]["pin"].ToString() != "" )
				RA_Fifth = adSet.Tables[0].Rows[0]["pin"].ToString();
			if(adSet.Tables[0].Rows[0]["mailid1"].ToString() != "" )
				RA_Sixth = adSet.Tables[0].Rows[0]["mailid1"].ToString();
			if(adSet.Tables[0].Rows[0]["fax"].ToString() != "" )
				RA_Eight = adSet.Tables[0].Rows[0]["fax"].ToString();
			// This row closes the table opened before the branch. Every later row in this section
			// opens and closes its own table with the current colwidth.
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", RA_First==null?"":RA_First);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Town/City", "\\L", "\\B", RA_Second==null?"":RA_Second);
			mrtf.EndTable();
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
			// A five-column layout holds two label/value pairs on one row after an empty leading
			// cell, so district and state, pin and email, and telephone and fax each share a row.
			rtfFunc.DefineArray(ref colwidth, 500, 2500,4800, 6000,9000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "District",  "\\L", "\\B", RA_Third==null?"":RA_Third, "\\L", "State",  "\\L", "\\B", RA_Fourth==null?"":RA_Fourth);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code",  "\\L", "\\B", RA_Fifth==null?"":RA_Fifth, "\\L", "Email Id",  "\\L", "\\B", RA_Sixth==null?"":RA_Sixth);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)",  "\\L", "\\B",RA_Seventh==null?"":RA_Seventh, "\\L", "FAX No.",  "\\L", "\\B", RA_Eight==null?"":RA_Eight);
			mrtf.EndTable();

			}
			else
			{
				
				// When no address was found, the same rows and column layouts are printed with
				// empty values, so the printed form has the same shape either way.
				rtfFunc.PrintInTable(ref mrtf,  "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			
				rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Town/City", "\\L", "");
				mrtf.EndTable();

				rtfFunc.DefineArray(ref TopLineDisplay, 0);
				rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
			rtfFunc.DefineArray(ref colwidth, 500, 2500,4800, 6000,9000);
								
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District",  "\\L","", "\\L", "State",  "\\L", ""); 
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L","", "\\L", "Email Id", "\\L", "");
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L","", "\\L", "FAX No.", "\\L", "");   
				mrtf.EndTable();
			}
			// After either branch, a row of five empty cells ends the section. It uses the
			// five-column colwidth that both branches left defined.
			rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4,5);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4,5);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
			mrtf.EndTable();

			// The two-column settings are restored before the business caption row. The second
			// lookup then replaces adSet, so the residential result is no longer reachable.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			// The fallback for the business address is the first row with addresstyp 2, again
			// limited to the session's client code.
			if(addid1 != 0)
				adSet = dataconn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid1 + "" , CommandType.Text);	
			else
				adSet = dataconn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
			rtfFunc.DefineArray(ref colwidth, 500, 9000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Business Address");
			mrtf.EndTable();
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			// As in the residential section, this table is opened before the branch, and each
			// branch prints its first row and ends it.
			rtfFunc.DefineArray(ref colwidth, 500, 2500,9000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	

			if(adSet.Tables[0].Rows.Count > 0)
			{
				// This address line and phone list are built the same way as for the residential
				// address. RA_First and RA_Seventh are overwritten unconditionally.
				DataRow drLoc = adSet.Tables[0].Rows[0];
			string bvar  = "";
			if(drLoc["hno"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["hno"].ToString();
				else
					bvar += drLoc["hno"].ToString();
			}
			if(drLoc["flatno"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["flatno"].ToString();
				else
					bvar += drLoc["flatno"].ToString();
			}
			if(drLoc["bunm"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["bunm"].ToString();
				else
					bvar += drLoc["bunm"].ToString();
			}
			if(drLoc["area"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["area"].ToString();
				else
					bvar += drLoc["area"].ToString();
			}
			if(drLoc["street"].ToString() != "" )
			{
				if(bvar.Length > 0)
					bvar += ", "+ drLoc["street"].ToString();
				else
					bvar += drLoc["street"].ToString();
			}
			RA_First = bvar;
			string STDCode = ""; 
			string phone = "";
			if(drLoc["STD"].ToString() != "")
				STDCode =   "( "+ drLoc["STD"].ToString().ToUpper()+" )";
			phone = STDCode;
			phone = "";
			
			if(drLoc["phone1"].ToString() != "")
				phone = phone + drLoc["phone1"].ToString().ToUpper();
			if(drLoc["phone2"].ToString() != "")
			{
				if(phone.Length > 0)
					phone = phone + ", " + drLoc["phone2"].ToString().ToUpper();
				else
					phone  = phone + drLoc["phone2"].ToString().ToUpper();
			}
			if(drLoc["mobile"].ToString() != "")
			{
				if(phone.Length > 0)
					phone = phone + ", " + drLoc["mobile"].ToString().ToUpper();
				else
					phone = phone + drLoc["mobile"].ToString().ToUpper();
			}

			RA_Seventh = STDCode + phone;

			// The remaining RA_ values still hold residential data at this point. Each is cleared
			// so that a field missing from the business row prints empty rather than repeating the
			// residential value. RA_Fourth is not cleared because no business row prints it.
			RA_Second = ""; RA_Third = ""; RA_Fifth = ""; RA_Sixth = ""; RA_Eight = "";
			if(adSet.Tables[0].Rows[0]["street"].ToString() != "" )
				RA_Second = adSet.Tables[0].Rows[0]["street"].ToString()+",";
			if(adSet.Tables[0].Rows[0]["city"].ToString() != "" )
				RA_Second = RA_Second + adSet.Tables[0].Rows[0]["city"].ToString();
			// District and state share one cell under "District (State)". District "D" with state
			// "S" gives "D,S"; only state gives "S", and only district gives "D,".
			if(adSet.Tables[0].Rows[0]["district"].ToString() != "" )
				RA_Third = adSet.Tables[0].Rows[0]["district"].ToString()+",";
			if(adSet.Tables[0].Rows[0]["state"].ToString() != "" )
				RA_Third = RA_Third + adSet.Tables[0].Rows[0]["state"].ToString();
			if(adSet.Tables[0].Rows[0]["pin"].ToString() != "" )
				RA_Fifth = adSet.Tables[0].Rows[0]["pin"].ToString();
			if(adSet.Tables[0].Rows[0]["mailid1"].ToString() != "" )
				RA_Sixth = adSet.Tables[0].Rows[0]["mailid1"].ToString();
			if(adSet.Tables[0].Rows[0]["fax"].ToString() != "" )
				RA_Eight = adSet.Tables[0].Rows[0]["fax"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", RA_First==null?"":RA_First);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Town/City", "\\L", "\\B", RA_Second==null?"":RA_Second);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "District (State)", "\\L", "\\B", RA_Third==null?"":RA_Third);
			mrtf.EndTable();
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
			// These widths differ from the residential five-column layout, so the business pin,
			// email, phone and fax rows use their own column positions.
			rtfFunc.DefineArray(ref colwidth, 500, 2500,4500, 5500,9000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code",  "\\L", "\\B", RA_Fifth==null?"":RA_Fifth, "\\L", "Email Id",  "\\L", "\\B", RA_Sixth==null?"":RA_Sixth);
			mrtf.EndTable();
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)",  "\\L", "\\B",RA_Seventh==null?"":RA_Seventh, "\\L", "FAX No.",  "\\L", "\\B", RA_Eight==null?"":RA_Eight);
			mrtf.EndTable();
			}
			else
			{
				// The empty-value rows mirror the found-address branch, including the combined
				// "District (State)" row, so the section keeps the same number of rows.
				rtfFunc.PrintInTable(ref mrtf,  "\\L", "", "\\L", "No/ Area/ locality", "\\L", "");
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "Town/City", "\\L", "");
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf,"\\L", "", "\\L", "District (State)", "\\L", "");
				mrtf.EndTable();

				rtfFunc.DefineArray(ref TopLineDisplay, 0);
				rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
				rtfFunc.DefineArray(ref colwidth, 500, 2500,4500, 5500,9000);
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L","", "\\L", "Email Id", "\\L", "");
				mrtf.EndTable();
				mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
				rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L","", "\\L", "FAX No.", "\\L", "");   
				mrtf.EndTable();
			}
			// As in the residential section, a five-cell empty row closes the business address
			// block.
			rtfFunc.DefineArray(ref TopLineDisplay, 3,5);
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4,5);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4,5);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
			mrtf.EndTable();
			mrtf.NewParaGraph();
			//-----------------
			
			rtfFunc.DefineArray(ref colwidth, 200, 4000, 6000, 8500);
			rtfFunc.DefineArray(ref TopLineDisplay, 4);
			rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			// This four-cell row puts the label, a " DD/MM/YYYY" hint cell and the date value side
			// by side. The value itself was already formatted as day-month name-year when the
			// header was read.
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Date of commencement of business:",  "\\C", " DD/MM/YYYY", "\\C", "\\B", BussinessDate==null?"":BussinessDate);	
			mrtf.EndTable();
			
			blankRow(mrtf);
			// RightLineRemove is not redefined for this table, so it is passed with the values
			// blankRow gave it just before.
			rtfFunc.DefineArray(ref colwidth, 200, 4000, 6000, 6500, 8500);
			rtfFunc.DefineArray(ref TopLineDisplay, 3,5);			
			rtfFunc.DefineArray(ref ButtomLineDisplay, 3,5);
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			// From and To sit in one five-cell row. Either date prints empty when its column was
			// empty in the header row.
			rtfFunc.PrintInTable(ref mrtf, "\\L", "5", "\\L", "Expected Period of Business From", "\\L", "\\B", FromDate==null?"":FromDate, "\\R", "To", "\\L", "\\B", ToDate==null?"":ToDate);
			mrtf.EndTable();
			
			blankRow(mrtf);
			// The goods caption is plain paragraph text, not a table cell.
			fonta = "6. I intend to start selling the following goods:";
			mrtf.TypeText(ref fonta);
			mrtf.NewParaGraph();
			// The goods grid uses the outer border flags and clears every line array. The header
			// row is drawn with all four borders on.
			LeftBorder = true;
			BottomBorder = true;
			RightBorder = true;
			TopBorder = true;
			rtfFunc.DefineArray(ref colwidth, 3500, 5500, 9000);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
			rtfFunc.DefineArray(ref LeftLineRemove, 0);
			rtfFunc.DefineArray(ref RightLineRemove, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Description of goods", "\\L", "Quantity of goods", 
								 "\\L", "Estimated Value of the Goods to be sold");
			mrtf.EndTable();

			// Item rows are added with top and bottom borders off. All of them go into one table,
			// which is ended after the loop.
			BottomBorder = false;
			TopBorder = false;
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			



			// Each row of table 1 becomes one three-cell row: description, quantity and value,
			// with the value right-aligned. With no rows, a single empty row is printed so the
			// table opened above is still closed by EndTable.
			if(ds_form43.Tables[1].Rows.Count > 0)
			{
				for(int k = 0; k <  ds_form43.Tables[1].Rows.Count; k++)
				{
				Description_Goods = ds_form43.Tables[1].Rows[k]["Description_Goods"].ToString();
				Quantity = ds_form43.Tables[1].Rows[k]["Quantity"].ToString();
				Value = ds_form43.Tables[1].Rows[k]["Value"].ToString();
				
				rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Description_Goods==null?"":Description_Goods, "\\L", "\\B", Quantity==null?"":Quantity, "\\R", "\\B", Value==null?"":Value);
				}
				mrtf.EndTable();
			}

			else
			{
				rtfFunc.PrintInTable(ref mrtf, "", "", "");				
				mrtf.EndTable();
			}
			
			// A final empty row is drawn with the bottom border on, closing the goods grid after
			// either path.
			BottomBorder = true;
			TopBorder = false;			
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			mrtf.EndTable();
			mrtf.NewParaGraph();
			fonta = "        I, therefore, request that you may kindly grant me / us the permission to commence the bussiness";
			mrtf.TypeText(ref fonta);
			mrtf.NewParaGraph();
			// All borders are switched off for the signature area. Four columns are used, with the
			// side lines removed for each.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth,2000, 5000, 7000, 9000);
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			// The first row puts "Signature " in the last cell. The next two rows pair Place with
			// Name and Date with Status for the first signatory.
			rtfFunc.PrintInTable(ref mrtf,"", "", "","Signature ");
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Place:- ","\\B", Place1==null?"":Place1, "\\L", "Name:- ", "\\B", Name1==null?"":Name1);
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Date :-", "\\B", Date1==null?"":Date1, "\\L","Status:-", "\\B", Status1==null?"":Status1);
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment("C");
			mrtf.FontBold(ref t);
			fonta = " Verification";
			mrtf.TypeText(ref fonta);			
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			mrtf.FontBold(ref f);
			fonta = "    I verify that the above information and its enclosures is true and correct to the best of my knowledge and belief and nothing has been concealed";
			mrtf.TypeText(ref fonta);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// The verification signature block reuses the colwidth and line arrays set for the
			// first signature table. The alignment and bold changes made in between do not touch
			// those fields.
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"", "", "","Signature ");
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Place:- ","\\B", Place2==null?"":Place2, "\\L", "Name:- ", "\\B", Name2==null?"":Name2);
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Date:- ","\\B", Date2==null?"":Date2, "\\L","Status:- ", "\\B", Status2==null?"":Status2);
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// This right alignment stays in effect for every remaining table. Nothing resets it.
			TableAlignment = "R";
			mrtf.NewParaGraph();
			// LeftBorder and RightBorder stay true for all four tables in the office-use box. Only
			// the last table sets BottomBorder, while this first table sets TopBorder.
			LeftBorder =true;
			BottomBorder = false;
			RightBorder = true;
			TopBorder = true;
			rtfFunc.DefineArray(ref colwidth, 9000);
			rtfFunc.DefineArray(ref LeftLineRemove, 0);
			rtfFunc.DefineArray(ref RightLineRemove, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment,
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "For office use only");
			mrtf.EndTable();
			BottomBorder = false;
			TopBorder = false;
			// This four-column layout gives each office-use row a label, "Rs." and two empty cells
			// for the amount.
			rtfFunc.DefineArray(ref colwidth, 4500,5500, 8000, 9000);
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			rtfFunc.DefineArray(ref ButtomLineDisplay, 3);
			rtfFunc.DefineArray(ref LeftLineRemove, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, 
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, 
				ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);	
			
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Determination of Tax by the AC/CTO",  
								 "\\L", "Rs.", "\\L", "",  "\\L", ""); 
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Security submitted","\\L", "Rs.",  "\\L", "", "\\L", "");
			mrtf.EndTable();
			// A two-column row pairs the "Final action taken" label with an underscore line to
			// write on.
			rtfFunc.DefineArray(ref colwidth, 2500, 9000);
			rtfFunc.DefineArray(ref LeftLineRemove, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, 
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, 
				ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);			
			rtfFunc.PrintInTable(ref mrtf,"\\L", "Final action taken",  "\\L","_________________________________________________"); 
			mrtf.EndTable();
			
			rtfFunc.DefineArray(ref colwidth, 9000);
			rtfFunc.DefineArray(ref LeftLineRemove, 0);
			rtfFunc.DefineArray(ref RightLineRemove, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, 
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, 
				ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);			
			// A full-width underscore line followed by an empty row leaves room for handwritten
			// remarks inside the box.
			rtfFunc.PrintInTable(ref mrtf,"\\L", "       ____________________________________________________________________"); 
			rtfFunc.PrintInTable(ref mrtf,"\\L", ""); 
			mrtf.EndTable();
			// The box is closed by turning BottomBorder on for the row that carries the
			// right-aligned signature caption.
			BottomBorder =true;
			rtfFunc.DefineArray(ref colwidth, 9000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, 
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, 
				ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf,"\\R", "\\B", "Signature of AC/CTO");
			mrtf.EndTable();
			

			}
		
		/// <summary>
		/// Adds a single-cell, borderless row used as vertical spacing. It works by temporarily
		/// setting the cell margins to 0 and the row height to 10. The margins and height are then
		/// restored to the literals 10 and 150 rather than to their previous values, while the
		/// border flags, colwidth and line arrays are left as set here. Callers must therefore
		/// redefine those fields before opening their next table.
		/// </summary>
		private void blankRow(RTF mrtf)

		{
			CellTopMargin = 0;
			CellBottomMargin = 0;
			ColumnHeight = 10;
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth, 9200);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1); 
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,ref MergeCols2, 
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo, ref TableAlignment, 
				ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,ref CellBottomMargin, 
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, 
				ref strShowShadow);	
			rtfFunc.PrintInTable(ref mrtf, "\\L", "");
			mrtf.EndTable();
			CellTopMargin = 10;
			CellBottomMargin = 10;
			ColumnHeight = 150;
		}
	}
}
