/*
 * Builds an RTF report of SMS messages with the RTFDoc library and returns the string produced by
 * closeRTFWeb. print_smsReport deletes any old file at the path, sets margins and fonts, and
 * writes the header twice through headerFooter_SMSReport (every-page and first-page). It then
 * writes one table row per message. Column widths, border flags and font settings live in fields
 * that every AddTable call reads by ref, so each call inherits whatever the previous step left
 * there. DArrwid turns a list of column widths into the cumulative edges that DefineArray
 * receives.
 */
using System;
using System.Data;
using FT = CalriMex.CommFunctions.frontEndFunctions;
using CFT = CalriMex.CommFunctions.frontEndFunctions;
using TFT = System.Threading.Thread;
using DAT = System.Data;
using MN = System.Math;
using DataTable = System.Data.DataTable;
using CalriMex.CommFunctions;
using NativeExcel;
using System.Web.UI;
using System.Web.UI.WebControls;
using RTFDoc;
using Newtonsoft;
using Newtonsoft.Json;
using Excel;
using System.IO;

public class clsdmsprint
{
    RTFFunctions RTFFunc = new RTFFunctions();

    //Common
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0.6";
    bool FirstPage = true;
    short pageorientation;
    bool col136printer;
    short samefontforwhole = 12;
    byte shirnk;
    string FontSizeRTF;
    byte FontSizeDOS = 12;
    string FontName;
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    short ColumnHeight;
    short MergeRowNo;
    string MergeValue = "";
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool inncol = false;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    string CellAlignment = "";
    /// <summary>
    /// Each one-element array is a placeholder. DefineArray replaces Colwidth before every table,
    /// so the most recent DefineArray call decides the layout of the next AddTable.
    /// </summary>
    short[] Colwidth = new short[1];
    short[] LeftLineRemove = new short[1];
    short[] RightLineRemove = new short[1];
    short[] TopLineDisplay = new short[1];
    short[] MergeCols1 = new short[1];
    short[] MergeCols2 = new short[1];
    string strShowShadow = "";

    CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();
    CalriMex.Function.GF Func;
    RTFDoc.RTF mrtf;


    /// <summary>
    /// Keeps the first value and adds each later width to the running total, so (800, 1500, 7000,
    /// 1400) gives 800, "2300", "9300", "10700". Totals go through Int16, so any edge above 32767
    /// throws, and an empty argument list fails at result[0].
    /// </summary>
    public object[] DArrwid(params object[] paramVal)
    {
        int width = 0;
        int count = paramVal.Length;
        object[] result = new object[count];
        result[0] = paramVal[0];
        for (int k = 1; k < count; k++)
        {
            width = Convert.ToInt16(paramVal[k]);
            result[k] = Convert.ToString(Convert.ToInt16(result[k - 1]) + width);
        }
        return result;
    }


    //--------------------------------For SMS Send--------------------------------

    public string print_smsReport(string filepath, DataSet ds, string extrapara)
    {
        bool tmpBool = false;

        // Deleting the existing file first ensures nothing from an earlier run remains at that
        // path.
        if (System.IO.File.Exists(filepath))
            File.Delete(filepath);
        // Setting RTF
        mrtf = new RTFDoc.RTF();
        mrtf.Add(ref filepath);
        LeftMargin = "0.6";
        RightMargin = "0.6";
        TopMargin = "0.4";
        BotMargin = "0.4";
        // PageSettings takes these values, with 0.6 on the sides and 0.4 at top and bottom for
        // this report.
        pageorientation = 1;
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        //----- Start header/footer info"

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);
            mrtf.Alignment("C");

        // Both calls write the same content. true opens the every-page header with HeaderStart,
        // false opens the first-page header with HeaderFirstPageStart, and each is closed by
        // HeaderEnd.
        headerFooter_SMSReport(ref mrtf, true, extrapara);
        headerFooter_SMSReport(ref mrtf, false, extrapara);

        // The header leaves bold switched on for its column headings, so it is switched off here
        // before the data rows.
        mrtf.FontBold(ref tmpBool);

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // These widths, with edges at 800, 2300, 9300 and 10700, match the heading row in the
            // header so the data sits under the right titles.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 7000, 1400));

            //---------------------

            //Main Con
            BottomBorder = false;
            // The header left TopBorder and BottomBorder set for its heading row, so both are
            // cleared here. Left and right stay off, and ColumnHeight stays 300, inherited from
            // the header.
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            int i = 0;
            int j = 1;
            string todt = "";
            string fromdt = todt;
            string msg = todt;
            string mobile = todt;
            string srno = todt;

            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // j always equals i + 1, so serial numbers run 1, 2, 3 regardless of the data.
                srno = j.ToString();
                mobile = ds.Tables[0].Rows[i]["Tomobile"].ToString();
                msg = ds.Tables[0].Rows[i]["Message"].ToString();
                todt = ds.Tables[0].Rows[i]["DeliveryTime"].ToString();

                // An empty DeliveryTime stays blank; any other value is parsed and printed as a
                // short date in the server's current culture.
                if (todt != "")
                    todt = Convert.ToDateTime(todt).ToShortDateString();

                // The arguments alternate a code string and a cell value, four pairs for the four
                // columns.
                RTFFunc.PrintInTable11(ref mrtf, "\\C", srno, "\\L", mobile, "\\L", msg, "\\C", todt);
                mrtf.MoveNextRow();
                j += 1;

            }

            // An empty result set still gets one row carrying the message, so the table is never
            // printed without rows.
            if (ds.Tables[0].Rows.Count == 0)
            {
                RTFFunc.PrintInTable11(ref mrtf, "\\C", "No record to display ", "\\C", "", "\\C", "", "\\C", "");
                mrtf.MoveNextRow();
            }

            mrtf.EndTable();
        return CloseRTFweb(ref mrtf);

    }


    /// <summary>
    /// Calls closeRTFWeb with a zero page range, duplex off and ReturnAsBytes set to true, and
    /// hands back whatever string it returns.
    /// </summary>
    public string CloseRTFweb(ref RTF ObjRtf)
    {

        byte FromPage = 0;
        byte ToPage = 0;
        bool PrintDuplexComplete = false;
        bool ReturnAsBytes = true;

        return ObjRtf.closeRTFWeb(ref FromPage, ref ToPage, ref PrintDuplexComplete, ref ReturnAsBytes);
    }


    /// <summary>
    /// Writes one header section: a blank row, a date row, a page-number row, the report title with
    /// a line under it, and the bold column-heading row. fPage selects which header section is
    /// opened.
    /// </summary>
    private void headerFooter_SMSReport(ref RTFDoc.RTF mrtf, bool fPage, string extra)
    {
        string str = "";

        if (fPage)
            mrtf.HeaderStart(); //start of Every page
        else
            mrtf.HeaderFirstPageStart();

        // A single full-width column of 10700, the same width as the body's four columns put
        // together.
        RTFFunc.DefineArray(ref Colwidth, 10700);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        //---Coma Date

        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        FontName = "Arial";
        mrtf.FontName(ref FontName);

        // The empty first row acts as spacing above the date.
        str = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
        mrtf.MoveNextRow();

        // Today's date on the server, formatted by the current culture.
        str = "Date : " + System.DateTime.Today.ToShortDateString();
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", str);
        mrtf.MoveNextRow();


        // The split into 9600 and 1100 gives "Page No." the wide column and leaves a narrow cell
        // at the right edge for the page number.
        RTFFunc.DefineArray(ref Colwidth, DArrwid(9600, 1100));
        // This table reuses the all-off border flags and ColumnHeight of 300 set for the date
        // table above.
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // "Page No." is typed right-aligned, then alignment switches to centred before the
        // page-number field is added.
        mrtf.Alignment("R");
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        bool tmpBool = true;
        mrtf.FontBold(ref tmpBool);

        str = "Page No.";
        mrtf.TypeTableText(ref str);

        mrtf.Alignment("C");
        str = "";
        mrtf.AddPageNo();

        mrtf.TypeTableText(ref str);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        //-----Main document name.
        Colwidth = new short[1];
        // Colwidth was reset to a fresh array just before, so this single 10700 column replaces
        // the two-column layout.
        RTFFunc.DefineArray(ref Colwidth, 10700);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The caller's extra text is appended after a space to the fixed title.
        str = "SMS sending Report " + extra;
        RTFFunc.DefineArray(ref Colwidth, 10700);
        // Only the bottom border is on, which draws a line under the title.
        BottomBorder = true; TopBorder = false; LeftBorder = false; RightBorder = false;

        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
        mrtf.MoveNextRow();

        // The same widths as the body table, so each heading lines up with its column of data.
        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 7000, 1400));

        //---------------------


        //-----Main Con
        BottomBorder = true;
        TopBorder = true;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        tmpBool = true;
        // Headings are bold; print_smsReport switches bold off again after both header calls.
        mrtf.FontBold(ref tmpBool);

        RTFFunc.PrintInTable11(ref mrtf, "\\C", "S.No.", "\\C", "Mobile", "\\C", "Message", "\\C", "Sending Date");
        mrtf.MoveNextRow();

        mrtf.EndTable();

        // Closes whichever section fPage opened above.
        mrtf.HeaderEnd();   //end of Every Page

    }


}
