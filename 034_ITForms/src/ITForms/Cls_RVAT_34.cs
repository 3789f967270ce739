/*
 * Builds the Form VAT-34 stock register as an RTF document from a DataSet given at construction.
 * PrintRTF writes a centred title block, then a right-aligned quantity/weight line taken from the
 * first row of the first table. It then writes a seven-column table whose body comes from the rows
 * of the second table. Layout settings live in fields that are passed by reference to the RTF
 * calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Data.SqlClient;
using RTFDoc;
using CalriMex;
namespace ITForms
{
	public class Cls_RVAT_34
	{
		
		private RTF mrtf;
		private byte fb;
		private bool col136printer;
		private byte shirnk;
		short[] colwidth = new short[0];
		private bool TopBorder, BottomBorder, LeftBorder, RightBorder;
		private short MergeRowNo = 0, CellLeftMargin = 0, CellRightMargin = 0;
		private bool inncol = false;
		private byte TopBotBothBorder = 0;
		private bool FontRotateOnMergeRow = false;
		/// <summary>
		/// f and t exist so that FontBold, which takes its flag by reference, can be handed false
		/// or true.
		/// </summary>
		private bool f = false, t = true;
		short[] LeftLineRemove = new short[0];
		short[] RightLineRemove = new short[0];
		short[] TopLineDisplay = new short[0];
		short[] ButtomLineDisplay = new short[0];
		short[] RemoveTopBorder = new short[0];
		short[] MergeCols1 = new short[0];
		short[] MergeCols2 = new short[0];
		private string fontsize = "", fontname = "";
		private short pageorientation = 1;
		private string LeftMargin = ".9";
		private string RightMargin = "1";
		private string TopMargin = "1";
		private string BotMargin = "1";
		private bool FirstPage = true;
		private short samefontforwhole = 16;
		private short ColumnHeight = 150;
		private string TableAlignment = "L";
		private string ColDataAlignment = "T";
		private short CellTopMargin = 10;
		private short CellBottomMargin = 10;
		private bool KeepRowtogether = true;
		private string MergeValue = "";
		private string CellAlignment = "";
		private string strShowShadow = "";
		/// <summary>
		/// Per-row cell texts; every one is reassigned for each detail row, so no value carries
		/// over from the previous row.
		/// </summary>
		string TypeTableText = "", Quentity="",Date="",Ope_Bal="",Goods_Receive="",sales="",Sales_Return="",Closing_Bal="";
		/// <summary>
		/// Expected to hold the form header in Tables[0] and the register rows in Tables[1];
		/// PrintRTF reads both by position, not by name.
		/// </summary>
		DataSet ds_form34 = new DataSet();
		
		RTFFunctions rtfFunc = new RTFFunctions();
		
		public Cls_RVAT_34(DataSet ds)
		{
			ds_form34 = ds;
		}
		
		public void PrintRTF(RTF mrtf)
		{
			//////////////////////////////////
			//For Page Setup
			//////////////////////////////////
			
			
			string Name = "";
			string abc = "";
			
            Name = "RajVAT_12.rtf";
            // Called first, before page setup and before any text is written.
            mrtf.Add(ref Name);
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            mrtf.Alignment("C");
            fontsize = "18";
            mrtf.FontSize(ref fontsize, ref fb);
            abc = "Form VAT -34";
            // Bold is switched on only around the heading text and turned back off before the rule
            // reference.
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref abc);
            mrtf.FontBold(ref f);
            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            abc = "[See Rule 36(3)]";
            mrtf.TypeText(ref abc);
            mrtf.FontBold(ref t);
            fontsize = "18";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            abc = "Stock Register of Finished Goods for manufacturers";
            mrtf.TypeText(ref abc);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("R");
            mrtf.FontBold(ref f);
            // With no header row, Quentity stays empty and the line prints with nothing after the
            // separator.
            if (ds_form34.Tables[0].Rows.Count > 0)
                Quentity = ds_form34.Tables[0].Rows[0]["QuantityWeightIn"].ToString();
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            abc = "(Quantity/ weight)   :- "+ Quentity;
            mrtf.TypeText(ref abc);
            mrtf.NewParaGraph();
            // All four outer borders are enabled for the table added next.
            LeftBorder = RightBorder = TopBorder = BottomBorder = true;

            // Seven values, one for each of the seven headings and row cells printed below; adding
            // a column means extending this list and both PrintInTable calls.
            rtfFunc.DefineArray(ref colwidth, 700, 2200, 5000, 9000, 10500, 12000, 13000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The heading row passes a "\\C" marker before each caption, whereas data rows pass
            // only the seven values.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "S. No.", "\\C", "Date", "\\C", "Opening Balance", "\\C", "Goods received through manufacturing", "\\C", "Sales", "\\C", "Sales Return", "\\C", "Closing Balance");
            if (ds_form34.Tables[1].Rows.Count > 0)
            {
                for (int i = 0; i < ds_form34.Tables[1].Rows.Count; i++)
                {
                    // A DBNull cell gives an empty string from ToString, so this test keeps
                    // Convert.ToDateTime away from missing dates; under an English culture a date
                    // such as 1 April 2014 prints as 01-Apr-2014.
                    if(ds_form34.Tables[1].Rows[i]["Date"].ToString()!="")
                        Date = Convert.ToDateTime(ds_form34.Tables[1].Rows[i]["Date"]).ToString("dd-MMM-yyyy");
                    else
                        Date = "";
                    // The "#" custom format rounds away the fraction and prints nothing for zero,
                    // so 1234.4 becomes 1234 and an amount of 0 leaves the cell blank.
                    if(ds_form34.Tables[1].Rows[i]["Ope_Bal"].ToString()!="")
                        Ope_Bal = Convert.ToDecimal(ds_form34.Tables[1].Rows[i]["Ope_Bal"]).ToString("########");
                    else
                        Ope_Bal = "";
                    // Unlike the other amounts, this column is printed as the raw string form of
                    // the cell, without the "#" formatting.
                    Goods_Receive = ds_form34.Tables[1].Rows[i]["Goods_Receive"].ToString();
                    if(ds_form34.Tables[1].Rows[i]["sales"].ToString()!="")
                        sales = Convert.ToDecimal(ds_form34.Tables[1].Rows[i]["sales"]).ToString("########");
                    else
                        sales = "";
                    if (ds_form34.Tables[1].Rows[i]["Sales_Return"].ToString() != "")
                        Sales_Return = Convert.ToDecimal(ds_form34.Tables[1].Rows[i]["Sales_Return"]).ToString("########");
                    else
                        Sales_Return = "";
                    if (ds_form34.Tables[1].Rows[i]["Closing_Bal"].ToString() != "")
                        Closing_Bal = Convert.ToDecimal(ds_form34.Tables[1].Rows[i]["Closing_Bal"]).ToString("########");
                    else
                        Closing_Bal = "";
                    // The serial number is i + 1, so the first row is numbered 1.
                    rtfFunc.PrintInTable(ref mrtf, Convert.ToInt32(i + 1) + "", "" + Date + "", "" + Ope_Bal + "", "" + Goods_Receive + "", "" + sales + "", "" + Sales_Return + "", "" + Closing_Bal + "");
                }
            }
            else
            {
                // With no detail rows, a single empty row is written so the table still has a body
                // under its headings.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "");
            }
            // Closes the table opened by AddTable; nothing is written after it.
            mrtf.EndTable();
		}
	}
}
