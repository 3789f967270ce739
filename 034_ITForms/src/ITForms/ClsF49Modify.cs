/*
 * Builds the opening part of a Form 49A modification request as an RTF document from a DataSet,
 * then hands the result to a viewer page. PrintForm49Modify opens the RTF object on a path under
 * ITFormReport, applies the page settings and Arial font, and writes a run of tables: an
 * unbordered title block, blank side-bordered spacer tables, a three-column row holding the PAN
 * from the first data row, and an instruction row. The class fields are passed by ref to every
 * AddTable call, so their values carry from one table to the next; only the four border flags are
 * reset before each table. CloseRTF must come last: it finishes the document, stores its text in
 * session state and redirects.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
namespace ITForms
{
	public class ClsF49Modify 
	{
		/// <summary>
		/// Helper that fills the width arrays and writes one row of cell text into the open table.
		/// </summary>
		RTFFunctions RTFFunc = new RTFFunctions();
		/// <summary>
		/// Margins are kept as strings because PageSettings takes them by ref in that form.
		/// </summary>
		string LeftMargin="0.6", RightMargin="0.6", TopMargin="0.6", BotMargin="0", Add;
		short pageorientation;
		bool AskForPrint=true, FirstPage=true, col136printer=false;
		byte shirnk;
		short samefontforwhole=12;
		byte FontSizeDOS=12;
		string FontSizeRTF , FontName, Align;
		bool FontBold, FontFontUnderline, FontItalic, FontStrike;
		string TypeText , TypeTableText , TypeTableLogo;				
		bool TopBorder, BottomBorder , LeftBorder , RightBorder ;
		short  ColumnHeight,MergeRowNo ;
		string TableAlignment="C",ColDataAlignment="C";
		short CellLeftMargin , CellRightMargin ,CellTopMargin ,CellBottomMargin ;
		bool  KeepRowtogether=true ;
		string MergeValue ="", CellAlignment="", strShowShadow="";
		
		bool inncol=false;
		byte TopBotBothBorder;
		bool FontRotateOnMergeRow = false;
		
		byte  bOpen, Appends;
		bool OpenReadOnly ;

		public void  PrintForm49Modify(DataSet dst)
		{
			RTFDoc.RTF RTFObj;
			string strFile = "~/ITFormReport";

			RTFObj= new RTFDoc.RTF();
			string addpage =  HttpContext.Current.Server.MapPath(strFile);
			strFile="RetuForm.rtf"; addpage = addpage + "/RetuForm.rtf";

			RTFObj.Add(ref addpage);

			// Page settings must be applied before any text or table is written, so they cover the
			// whole document.
			RTFObj.PageSettings(ref pageorientation,ref LeftMargin,ref RightMargin,ref TopMargin,ref BotMargin,ref FirstPage, ref col136printer, ref samefontforwhole , ref shirnk) ;
			//FONT COMMAND
			FontName = "ARIAL"; RTFObj.FontName(ref FontName);

			//COMPLETE PAGE
			TypeText="";RTFObj.TypeText(ref TypeText);
			//ARRAYS SIZE MINIMUM 1 FOR DEFINITION
			short[] arTemp = new short[3];
			short[] arColumnWidths_Twp = new short[3];
			short[] arColumnWidthsup= new  short[3];
			short[] arr = new short[1];
			short[] arInnerWidth = new short[1];
			short[] arrHeading = new short[1];
			short[] zrZerowidth = new short[0];
			
			// The title table has one column whose only value, 10500, matches the last value of
			// every later table, so all tables share the same right edge.
			RTFFunc.DefineArray(ref arInnerWidth,1);
			RTFFunc.DefineArray(ref arrHeading,1);
			RTFFunc.DefineArray(ref arr, 10500 );

			// The title block is drawn with no borders; the tables after it set left and right
			// borders only.
			TopBorder=false;
			BottomBorder=false;
			LeftBorder=false;
			RightBorder=false;
			
			RTFObj.AddTable(ref arr,ref arrHeading,ref arInnerWidth,ref arTemp,ref arColumnWidths_Twp,ref arColumnWidthsup,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref  CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref  KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);

			FontSizeRTF="14";RTFObj.FontSize(ref FontSizeRTF,ref FontSizeDOS);
			// The "\\C" and "\\B" entries come before the text in the same array as the cell
			// content.
			RTFFunc.PrintInTable11(ref RTFObj ,new object[]{"\\C","\\B","Form No. 49A( Modification)"});
			RTFObj.MoveNextRow();
			FontSizeRTF="12";RTFObj.FontSize(ref FontSizeRTF,ref FontSizeDOS);
			string header1 = "Request for New PAN Card Or/ And Changes or Correction in PAN Data";
			RTFFunc.PrintInTable11(ref RTFObj ,new object[]{"\\C","\\B",header1});
			RTFObj.MoveNextRow();
			 RTFObj.EndTable();

			// The arrays are re-created before each table because AddTable takes them by ref and
			// each table needs a different column count.
			arInnerWidth = new short[0];
			arrHeading = new short[1];
			zrZerowidth = new short[1];
			arr = new short[2];

			// Two ascending values, 6000 and 10500, give this table two columns that end at the
			// same right edge as the title.
			RTFFunc.DefineArray(ref arr, 6000,10500);
			RTFFunc.DefineArray(ref arrHeading, 1);
			RTFFunc.DefineArray(ref zrZerowidth ,2);
			
			TopBorder=false;
			LeftBorder=true;
			RightBorder=true;
			BottomBorder=false;

			RTFObj.AddTable(ref arr,ref arrHeading,ref arTemp,ref zrZerowidth,ref arTemp,ref arTemp,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref  CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref  KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);
			
			// Writing empty strings still produces a row, giving a blank bordered spacer line.
			RTFFunc.PrintInTable11(ref RTFObj, new object[]{"",""});
			RTFObj.MoveNextRow();
			 RTFObj.EndTable();

			 TopBorder=false;
			 LeftBorder=true;
			 RightBorder=true;
			 BottomBorder=false;
			 RTFObj.AddTable(ref arr,ref arrHeading,ref arTemp,ref arTemp,ref arTemp,ref arTemp,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref  CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref  KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);
			 RTFFunc.PrintInTable11(ref RTFObj, new object[]{"",""});
			 RTFObj.MoveNextRow();
			 RTFObj.EndTable();

			arInnerWidth = new short[1];
			arrHeading = new short[2];
			zrZerowidth = new short[1];
			arr = new short[3];
			 // Three ascending values, 2000, 6000 and 10500, split this table into three columns.
			 RTFFunc.DefineArray(ref arr, 2000,6000, 10500);
			 RTFFunc.DefineArray(ref arrHeading, 1,2);
			 RTFFunc.DefineArray(ref arInnerWidth, 1);

			FontSizeRTF = "10";RTFObj.FontSize(ref FontSizeRTF,ref FontSizeDOS);

			 TopBorder = false;
			 LeftBorder = true;
			 RightBorder = true;
			 BottomBorder = false;
			 RTFObj.AddTable(ref arr,ref arrHeading,ref arInnerWidth,ref arTemp,ref arTemp,ref arTemp,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref  CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref  KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);
			RTFFunc.PrintInTable11(ref RTFObj, new object[]{"Ack No. ","",""});
			RTFObj.MoveNextRow();
			// Only the first row of the first table is read. Convert.ToString turns a DBNull into
			// an empty string, but an empty DataSet or table throws here.
			header1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
			// The array holds four entries for three columns because the "\\B" marker sits before
			// the PAN value, as in the titles.
			RTFFunc.PrintInTable11(ref RTFObj, new object[]{"Permanent Account Number(PAN)","\\B",header1,""});
			RTFObj.MoveNextRow();
			RTFObj.EndTable();

			arInnerWidth = new short[0];
			arrHeading = new short[1];
			zrZerowidth = new short[1];
			arr = new short[2];
			RTFFunc.DefineArray(ref arr, 6000,10500);
			 RTFFunc.DefineArray(ref arrHeading, 1);

			 TopBorder = false;
			 LeftBorder = true;
			 RightBorder = true;
			 BottomBorder = false;
			 RTFObj.AddTable(ref arr,ref arrHeading,ref arTemp,ref arTemp,ref arTemp,ref arTemp,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref  CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref  KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);

			RTFFunc.PrintInTable11(ref RTFObj, new object[]{"Please read Instructions 'g' and 'h' for boxes on left margin of this form.",""});

			RTFObj.MoveNextRow();
			RTFFunc.PrintInTable11(ref RTFObj, new object[]{"",""});
			RTFObj.MoveNextRow();
			 RTFObj.EndTable();


			 // A paragraph after the last table keeps the document from ending inside a table.
			 RTFObj.NewParaGraph();
			
			CloseRTF(ref RTFObj);
		
		}
		
		private void CloseRTF(ref RTFDoc.RTF ObjRtf)
		{
			// These locals hide the fields of the same names, so the values set here are the ones
			// passed to closeRTFWeb.
			byte  bOpen=0,Appends=0;
			bool OpenReadOnly=false;
			bool AskForPrint=true;
			string strrr;
	
			strrr = ObjRtf.closeRTFWeb(ref bOpen,ref Appends,ref OpenReadOnly,ref AskForPrint);
			// The viewer page reads the file name and RTF text from these two session keys.
			HttpContext.Current.Session["sFilename"] = "form.rtf";
			HttpContext.Current.Session["sRtfVal"] = strrr;
			// Response.Redirect with one argument ends the current response, so no code placed
			// after CloseRTF in the caller runs.
			HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");

	
		}
	}
}
