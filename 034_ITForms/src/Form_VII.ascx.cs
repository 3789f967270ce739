    /*
     * Builds parts of an RTF document for a form by driving an RTF writer object through rtfFunc
     * helpers. Every table method loads column widths, line-removal lists and border flags into
     * class fields, then passes the whole set to AddTable, so each table's layout also depends on
     * whatever values earlier calls left in those fields. Some methods only open a table and leave
     * the caller to print rows and call EndTable, while others print their own rows and close the
     * table. Check and funcheck type one Wingdings 2 character and then switch back to Times New
     * Roman with left alignment.
     */
    using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using RTFDoc;

public partial class Form_VII : System.Web.UI.UserControl
{   
    //Method for drawing 3rd Table
    private void tbl3(ref RTF mrtf, ref string TypeText, string p1, string p2, DataTable dt)
    {
        // Starts a new left-aligned paragraph for the caption p1; TypeText is passed by ref, so
        // the caller's variable holds p1 after the call.
        mrtf.NewParaGraph();
        mrtf.Alignment("L");
        TypeText = p1;
        mrtf.TypeText(ref TypeText);
        
        mrtf.NewParaGraph();
        // Three columns, labelled by the header row below as Sl. No., p2 and Commodity Code.
        // Border flags and line-removal lists are not set here, so they keep the values some
        // earlier method last assigned.
        rtfFunc.DefineArray(ref colwidth, 500, 5500, 9000);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl. No.", "\\C", p2, "\\C", "Commodity Code");
        if (dt.Rows.Count > 0)
        {
            // Numbers rows from 1 and prints only columns 1 and 2 of each DataRow, so column 0
            // never appears. With two rows the first cells read "1." and "2.". Appending "" leaves
            // the ToString result unchanged.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", (x + 1) + ".", "\\L", "\\B", dt.Rows[x][1].ToString() + "", "\\L", "\\B", dt.Rows[x][2].ToString() + "");
            }
        }
        else
        {
            // With no data rows, a second single-column table of width 9000 is added and
            // BlankOption is printed in it, before the one EndTable below.
            rtfFunc.DefineArray(ref colwidth, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", BlankOption);
        }
        mrtf.EndTable();
    }

    //Method for drawing 2nd Defined Table
    private void tbl2def(RTF mrtf)
    {
        // Only opens the table: no rows are printed and EndTable is not called, so the caller must
        // print rows and end it. The line-removal lists name all three column numbers, and
        // TopLineDisplay is not set, so it keeps its previous value.
        rtfFunc.DefineArray(ref colwidth, 300, 600, 9000);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }

    //Method for drawing 1st Defined Table
    private void tbl1def(RTF mrtf)
    {
        // Like tbl2def but with two columns and TopLineDisplay reset to 0; the caller still prints
        // the rows and calls EndTable.
        rtfFunc.DefineArray(ref colwidth, 300, 9000);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }

    /// <summary>
    /// Same two-column setup as tbl1def with the first column widened to 4500; the caller prints
    /// rows and ends the table.
    /// </summary>
    private void tbl3def(RTF mrtf)
    {
        rtfFunc.DefineArray(ref colwidth, 4500, 9000);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }

    public void blankRow(RTF mrtf)
    {
        // Both borders are off for the first four empty rows, so they are drawn without top or
        // bottom lines.
        BottomBorder = false;
        TopBorder = false;
        rtfFunc.DefineArray(ref colwidth, 600, 3000, 5400, 7800, 10000, 12000, 14500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        for (int x = 1; x <= 4; x++)
        {
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "\\L", "\\B", "", "\\L", "\\B", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");
        }
        mrtf.EndTable();

        // The last empty row is a separate table with only the bottom border on, reusing the seven
        // widths defined above. BottomBorder stays true for any later table that does not reset
        // it.
        BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "\\L", "\\B", "", "\\L", "\\B", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");
        mrtf.EndTable();
    }

    /// <summary>
    /// Draws one row with left, top and right borders but no bottom. text1 and text2 go straight to
    /// PrintInTable, and text3 is preceded by "\\B". Returns the same RTF object it was given.
    /// </summary>
    private RTF table(RTF mrtf, string text1, string text2, string text3)
    {
        LeftBorder = true;
        TopBorder = true;
        BottomBorder = false;
        RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        // Passes 0 here instead of the column numbers that tbl1def and tbl2def list.
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, text1, text2, "\\B", text3);
        mrtf.EndTable();
        return mrtf;
    }

    /// <summary>
    /// Prints an empty row with only side borders, using the same 300, 4000 and 9200 widths as
    /// table and closetable so the columns line up when these rows are stacked.
    /// </summary>
    private RTF shaptable(RTF mrtf)
    {
        LeftBorder = true;
        RightBorder = true;
        TopBorder = false;
        BottomBorder = false;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        // TopLineDisplay becomes 3. Of the methods in this class, only tbl1def and tbl3def reset
        // it, so a closetable call that follows inherits the 3.
        rtfFunc.DefineArray(ref TopLineDisplay, 3);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "");
        mrtf.EndTable();
        return mrtf;
    }
    //CLOSE TABLE
    private RTF closetable(RTF mrtf)
    {
        // Only the top border is on, and the lines of all three columns are removed, so the empty
        // row adds just a top line under whatever rows precede it.
        RightBorder = false;
        LeftBorder = false;
        TopBorder = true;
        BottomBorder = false;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "");
        mrtf.EndTable();
        return mrtf;
    }

    public RTF Check(RTF mrtf)
    {
        mrtf.FontBold(ref t);
        string abc = "wingdings 2";
        mrtf.FontName(ref abc);
        // Converts character code 82 to a one-character string and types it as table text while
        // Wingdings 2 is active. The font is switched back to Times New Roman right after, so
        // later text is not set in Wingdings 2.
        string ab = System.Convert.ToString(System.Convert.ToChar(82));
        mrtf.TypeTableText(ref ab);
        abc = "Times New Roman";
        mrtf.FontName(ref abc);
        string abcd = "L";
        mrtf.Alignment(abcd);
        mrtf.FontBold(ref f);
        return mrtf;
    }
    /// <summary>
    /// Static counterpart of Check that types character code 48, sets bold on and then off through
    /// its own true and false locals, and returns nothing.
    /// </summary>
    public static void funcheck(RTF mrtf)
    {
        bool t = true;
        bool f = false;
        mrtf.FontBold(ref t);
        string abc = "wingdings 2";
        mrtf.FontName(ref abc);
        string ab = System.Convert.ToString(System.Convert.ToChar(48));
        mrtf.TypeTableText(ref ab);
        abc = "Times New Roman";
        mrtf.FontName(ref abc);
        string abcd = "L";
        mrtf.Alignment(abcd);
        mrtf.FontBold(ref f);
    }
}
