/*
 * Writes a register of declaration forms into an RTF document that the caller passes in. It prints
 * one register line for each row of table 0 in the DataSet given to the constructor. printRTF
 * forwards to FormCST_03, which sets page and font, names the document and writes a borderless
 * title table. The register follows in two bordered sections: a nine-column header and data table,
 * then a six-column header and data table, each data table ending in one blank row. Column widths,
 * border flags and other table settings are shared fields, so each AddTable call uses whatever
 * DefineArray and the flags last set. Per-row strings are also fields, overwritten on every loop
 * pass.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ITForms
{
public class Form_CST_03
{
    /// <summary>
    /// DefineArray fills colswidth before each new layout; PrintInTable writes one row of cells.
    /// </summary>
    private RTFFunctions rtfFunc = new RTFFunctions();
    /// <summary>
    /// Starts empty and is replaced through ref by each DefineArray call: one width for the title,
    /// nine for the first section, six for the second.
    /// </summary>
    private short[] colswidth = new short[0];
    private short ColsHight;
    /// <summary>
    /// These zero-length arrays are passed to every AddTable call and never filled here.
    /// </summary>
    private short[] RemoveLeftLine = new short[0];
    private short[] RemoveRightLine = new short[0];
    private short[] DisplayTopLine = new short[0];
    private short[] MergeColsOfFirRow = new short[0];
    private short[] MergeColsOfSecRow = new short[0];
    private short[] TopLineDisplay = new short[0];
    private short[] BottomLineDisplay = new short[0];
    private short MergeRowNo;
    private string TableAlignment;
    private string ColDataAlignment;
    /// <summary>
    /// Border flags start true but FormCST_03 clears them for the title table and sets them again
    /// for the register tables.
    /// </summary>
    private bool LeftBorder = true;
    private bool RightBorder = true;
    private bool BottomBorder = true;
    private bool TopBorder = true;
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
    private bool FirstPage;
    private bool Col136Printer;
    private short SameFontsizeincpiforwhole;
    /// <summary>
    /// Orientation 1 and the ".8" margin strings go to PageSettings by ref.
    /// </summary>
    private short PageOrientation = 1;
    private byte Shink;
    private string PageLeftMargin = ".8";
    private string PageRightMargin = ".8";
    private string PageTopMargin = ".8";
    private string PageBottomMargin = ".8";
    /// <summary>
    /// Holds the size string for FontSize: "13" for the title, "11" for the register; InCPI is
    /// never assigned, so it is always 0.
    /// </summary>
    private string FontSizeSizeStr;
    private byte InCPI;
    private string TypeTableText = "";
    private bool t = true;
    private bool f;


    /// <summary>
    /// Replaced by the constructor, so it refers to the caller's DataSet, not a copy.
    /// </summary>
    private DataSet dsForm_cst03 = new DataSet();
    /// <summary>
    /// Per-row display strings, rebuilt for each row inside the loops; after a loop they keep the
    /// last row's values.
    /// </summary>
    private string Date_receipt = "";
    private string Authority = "";
    private string BookNo = "";
    private string SerialNo = "";
    private string Date_Issue = "";
    private string BookNo1 = "";
    private string SerialNo1 = "";
    private string Name_Seller = "";
    private string Add_Seller = "";
    private string No_Order = "";
    private string Date_Order = "";
    private string Description_Goods = "";
    private string Value_Goods = "";
    private string ChallanNo = "";
    private string No_railway_receipt = "";
    private string Date_railway_receipt = "";
    private string Surrendered = "";
    private string Remarks = "";
    public Form_CST_03(DataSet ds)
    {
        dsForm_cst03 = ds;
    }

    /// <summary>
    /// Public entry point; it writes the form and leaves the document open for the caller.
    /// </summary>
    public void printRTF(RTFDoc.RTF mrtf)
    {
        FormCST_03(mrtf);
    }

    /// <summary>
    /// Table 0 must exist and have every column read below. Column lookups on a missing name throw,
    /// and a non-empty non-date value in a date column throws on conversion.
    /// </summary>
    private void FormCST_03(RTFDoc.RTF mrtf)
    {
        //Page Setting 
        FirstPage = true;
        // FirstPage is set true just before this call so PageSettings always receives true.
        mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);

        //Font Size Setting 
        FontSizeSizeStr = "13";
        mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

        string filename = "form24.rtf";
        mrtf.Add(ref filename);

        // The title is a borderless table with one column, width 14000.
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        rtfFunc.DefineArray(ref colswidth, 14000);

        mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
        // Three one-cell rows, each with the same two markers before the text.
        rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form -CST-03");
        rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "(See Rule 13)");
        rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Register of Declaration Forms maintained under rule 17 of the Central Sales Tax (Rajasthan) Rules, 1957");

        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Borders are switched on for all register tables and stay on to the end.
        TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
        FontSizeSizeStr = "11";
        mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

        // Nine widths for the nine header captions and nine data cells; the last, 14000, equals
        // the title table's single width.
        rtfFunc.DefineArray(ref colswidth, 1500, 2800, 4000, 5500, 7000, 8500, 10000, 12000, 14000);

        mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

        rtfFunc.PrintInTable(ref mrtf, "\\C", "Date of receipt", "Authority form whom received", "Books No.", "Serial No.", "Date of Issue", "Book No", "Serial No", "Name and Address of seller to whom issued.", "No. and date of order in respect of which issued");

        // The header table is closed and a new table opened with the same colswidth, so header and
        // data columns share widths.
        mrtf.EndTable();

        mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

        if (dsForm_cst03.Tables[0].Rows.Count > 0)
        {
            // One register line per row of table 0, in table order.
            for (int i = 0; i < dsForm_cst03.Tables[0].Rows.Count; i++)
            {
                // Dates print as day, abbreviated month and four-digit year; an empty or DBNull
                // value prints as an empty cell.
                if (dsForm_cst03.Tables[0].Rows[i]["Date_receipt"].ToString() != "") Date_receipt = Convert.ToDateTime(dsForm_cst03.Tables[0].Rows[i]["Date_receipt"]).ToString("dd-MMM-yyyy"); else Date_receipt = "";
                Authority = dsForm_cst03.Tables[0].Rows[i]["Authority"].ToString();
                BookNo = dsForm_cst03.Tables[0].Rows[i]["BookNo"].ToString();
                SerialNo = dsForm_cst03.Tables[0].Rows[i]["SerialNo"].ToString();
                if (dsForm_cst03.Tables[0].Rows[i]["Date_Issue"].ToString() != "") Date_Issue = Convert.ToDateTime(dsForm_cst03.Tables[0].Rows[i]["Date_Issue"]).ToString("dd-MMM-yyyy"); else Date_Issue = "";
                BookNo1 = dsForm_cst03.Tables[0].Rows[i]["BookNo1"].ToString();
                SerialNo1 = dsForm_cst03.Tables[0].Rows[i]["SerialNo1"].ToString();
                // A comma is appended only when the name is non-empty, so with name "X" and
                // address "Y" the cell reads "X,Y"; with no name it is just "Y".
                if (dsForm_cst03.Tables[0].Rows[i]["Name_Seller"].ToString() != "") Name_Seller = dsForm_cst03.Tables[0].Rows[i]["Name_Seller"].ToString() + ","; else Name_Seller = dsForm_cst03.Tables[0].Rows[i]["Name_Seller"].ToString();
                Add_Seller = dsForm_cst03.Tables[0].Rows[i]["Add_Seller"].ToString();
                // Same comma rule for the order number, so the last cell is the number, a comma
                // and the formatted date, or the date alone.
                if (dsForm_cst03.Tables[0].Rows[i]["No_Order"].ToString() != "") No_Order = dsForm_cst03.Tables[0].Rows[i]["No_Order"].ToString() + ","; else No_Order = dsForm_cst03.Tables[0].Rows[i]["No_Order"].ToString();
                if (dsForm_cst03.Tables[0].Rows[i]["Date_Order"].ToString() != "") Date_Order = Convert.ToDateTime(dsForm_cst03.Tables[0].Rows[i]["Date_Order"]).ToString("dd-MMM-yyyy"); else Date_Order = "";

                // Every data value is preceded by "\\B", unlike the header captions, which are
                // passed bare.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", Date_receipt, "\\B", Authority, "\\B", BookNo, "\\B", SerialNo, "\\B", Date_Issue, "\\B", BookNo1, "\\B", SerialNo1, "\\B", Name_Seller + Add_Seller, "\\B", No_Order + Date_Order);
            }
        }
        // A blank nine-cell row is always added, so the section shows at least one empty line even
        // when table 0 has no rows.
        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "", "", "", "", "", "");
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Six widths for the second section, again ending at 14000.
        rtfFunc.DefineArray(ref colswidth, 2500, 4000, 6500, 9000, 11500, 14000);
        mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

        rtfFunc.PrintInTable(ref mrtf, "\\C", "Description of goods in respect of which issued.", "Value of the goods", "Seller's Cash Memo/challan No. in reference to which issued.", "No. and date of railway receipt or other carrier's challan for the goods.", "Surrendered to (Sales Tax Authority)", "Ramarks");


        mrtf.EndTable();

        // The data table reuses the six widths set for the header table above it.
        mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
        if (dsForm_cst03.Tables[0].Rows.Count > 0)
        {
            // Walks the same rows again in the same order, so line i here continues the record on
            // line i of the first section.
            for (int i = 0; i < dsForm_cst03.Tables[0].Rows.Count; i++)
            {
                Description_Goods = dsForm_cst03.Tables[0].Rows[i]["Description_Goods"].ToString();
                Value_Goods = dsForm_cst03.Tables[0].Rows[i]["Value_Goods"].ToString();
                ChallanNo = dsForm_cst03.Tables[0].Rows[i]["ChallanNo"].ToString();
                // Same comma rule as the order number: receipt number, a comma, then the date; or
                // the date alone.
                if (dsForm_cst03.Tables[0].Rows[i]["No_railway_receipt"].ToString() != "") No_railway_receipt = dsForm_cst03.Tables[0].Rows[i]["No_railway_receipt"].ToString() + ","; else No_railway_receipt = dsForm_cst03.Tables[0].Rows[i]["No_railway_receipt"].ToString();
                if (dsForm_cst03.Tables[0].Rows[i]["Date_railway_receipt"].ToString() != "") Date_railway_receipt = Convert.ToDateTime(dsForm_cst03.Tables[0].Rows[i]["Date_railway_receipt"]).ToString("dd-MMM-yyyy"); else Date_railway_receipt = "";
                Surrendered = dsForm_cst03.Tables[0].Rows[i]["Surrendered"].ToString();
                Remarks = dsForm_cst03.Tables[0].Rows[i]["Remarks"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", Description_Goods, "\\B", Value_Goods, "\\B", ChallanNo, "\\B", No_railway_receipt + Date_railway_receipt, "\\B", Surrendered, "\\B", Remarks);
            }
        }
        // Blank six-cell row, added even when there are no data rows.
        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "", "", "");
        mrtf.EndTable();
        // The document is left open.
        mrtf.NewParaGraph();
    }
}
}
