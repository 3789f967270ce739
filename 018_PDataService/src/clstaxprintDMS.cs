/*
 * Writes the email sending report as an RTF document and returns its text. Print_EmailReport
 * starts the file, sets margins and writes the page header twice through headerFooter_SMSReport.
 * It then fetches rows from the usp_Mst_getEmail stored procedure for the given date range, prints
 * one five-column table row per record, and closes the document through CloseRTFweb. The table
 * settings (column edges, border flags, font values) are instance fields passed by reference into
 * every AddTable call. Each table therefore takes whatever values the preceding step left, so the
 * order of assignments before each AddTable matters. Column widths are given per column and turned
 * into running right edges by DArrwid.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using CalriMex.Function;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class clstaxprintDMS
{
    RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// Margins are strings, the form the RTF calls take them in; Print_EmailReport replaces these
    /// defaults with "0.25" before use.
    /// </summary>
    private string LeftMargin = "0.6", RightMargin = "0.6", TopMargin = "0.6", BotMargin = "0.6";
    private short pageorientation;
    private bool FirstPage = true, col136printer;
    private short samefontforwhole = 12;
    private byte shirnk, FontSizeDOS = 12;
    private string FontSizeRTF, FontName, TableAlignment = "C", ColDataAlignment = "L";
    private bool TopBorder, BottomBorder, LeftBorder, RightBorder, KeepRowtogether = true, inncol;
    private short ColumnHeight, MergeRowNo;
    private string MergeValue = "", CellAlignment = "", strShowShadow = "";
    /// <summary>
    /// Each array starts with one element. Only Colwidth is redefined in this class; the others are
    /// passed to AddTable as they are.
    /// </summary>
    private short[] Colwidth = new short[1], LeftLineRemove = new short[1], RightLineRemove = new short[1], TopLineDisplay = new short[1], MergeCols1 = new short[1], MergeCols2 = new short[1];
    private short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
    private byte TopBotBothBorder;
    private bool FontRotateOnMergeRow;

    CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();

    private Database DBdata;
    DbCommand cmd2;
    public clstaxprintDMS()
    {
        // The database is obtained once per instance and used by Print_EmailReport.
        DBdata = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
    }

    /// <summary>
    /// Called once with fPage true and once with false, so HeaderStart and HeaderFirstPageStart
    /// both receive the same content. In order it builds a blank row and a row with today's date, a
    /// row with "Page No." and the page number field, a title row with the date range and a bottom
    /// border, and the bordered row of column headings.
    /// </summary>
    void headerFooter_SMSReport(ref RTF mrtf, bool fPage, string extra)
    {
        string str = "";
        if (fPage == true) mrtf.HeaderStart(); else mrtf.HeaderFirstPageStart();

        RTFFunc.DefineArray(ref Colwidth, 10700);
        TopBorder = BottomBorder = LeftBorder = RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial"; mrtf.FontName(ref FontName);

        //row-1
        str = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
        mrtf.MoveNextRow();

        //row-2
        str = "Date : " + DateTime.Today.ToShortDateString();
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", str);
        mrtf.MoveNextRow();

        // Two columns with right edges 9600 and 10800. The first holds "Page No." aligned right,
        // the second the page number field centred.
        RTFFunc.DefineArray(ref Colwidth, DArrwid(9600,1200));
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        mrtf.Alignment("R");
        FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        bool FontBold = true; mrtf.FontBold(ref FontBold);
        str = "Page No."; mrtf.TypeTableText(ref str);

        mrtf.Alignment("C");
        str = "";
        mrtf.AddPageNo();
        mrtf.TypeTableText(ref str);

        //end table-2
        mrtf.MoveNextRow();
        mrtf.EndTable();

        Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, 10800);

        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // extra already arrives formatted as "(from To to)" from Print_EmailReport.
        str = "Email sending Report " + extra;

        RTFFunc.DefineArray(ref Colwidth, 10800);

        //row-1
        BottomBorder = true; TopBorder = LeftBorder = RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
        mrtf.MoveNextRow();

        //row-2
        RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1000, 3500, 1400, 4300));

        // Left and right borders stay false from the title row, so the heading row has lines only
        // above and below.
        BottomBorder = TopBorder = true;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
        FontBold = true;
        mrtf.FontBold(ref FontBold);
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "SNo", "\\C", "Codeno", "\\C", "Email", "\\C", "Date", "\\C", "Subject");
        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.HeaderEnd();
    }

    /// <summary>
    /// Turns widths into cumulative positions, so DArrwid(600, 1000, 3500) returns 600, "1600",
    /// "5100". The first element passes through unchanged and the later ones are strings. Each
    /// value goes through Convert.ToInt16, so a running total above 32767 throws OverflowException.
    /// An empty argument list throws IndexOutOfRangeException at the first element.
    /// </summary>
    private object[] DArrwid(params object[] paramVal)
    {
        int indx;
        int count = paramVal.Length;
        object[] varObject = new object[count];

        varObject[0] = paramVal[0];
        for (indx = 1; indx < count; indx++)
        {
            varObject[indx] = Convert.ToString(Convert.ToInt16(varObject[indx - 1]) + Convert.ToInt16(paramVal[indx]));
        }
        return varObject;
    }

    public string Print_EmailReport(string filepath, string extpara)
    {
        string retVal = "";
        // A report left at the same path by an earlier run is removed before the new document is
        // started on it.
        if (File.Exists(filepath) == true) File.Delete(filepath);

        string[] CmbVal = extpara.Split('~');
        extpara = "(" + CmbVal[0] + " To " + CmbVal[1] + ")";

        RTF mrtf = new RTF();
        mrtf.Add(ref filepath);

        LeftMargin = "0.25"; RightMargin = "0.25"; TopMargin = "0.25"; BotMargin = "0.25";
        // The other page settings come from field defaults: pageorientation 0, FirstPage true,
        // col136printer false, samefontforwhole 12 and shirnk 0.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        headerFooter_SMSReport(ref mrtf, true, extpara);
        headerFooter_SMSReport(ref mrtf, false, extpara);

        FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial"; mrtf.FontName(ref FontName);

        DataSet ds = null;

        String strText = "", strToMAIL = "", strTime = "",strFrom="",strCodeno="",strSno="";
        int intno=1;

    cmd2 = DBdata.GetStoredProcCommand("usp_Mst_getEmail");
    DBdata.AddInParameter(cmd2, "@sMasterD", DbType.String,"Calrimex" );
    // Both dates are passed as text, in the form the page built.
    DBdata.AddInParameter(cmd2, "@dtfrom", DbType.String, CmbVal[2] );
    DBdata.AddInParameter(cmd2, "@dtto", DbType.String, CmbVal[3] );
    DBdata.AddInParameter(cmd2, "@softid", DbType.Int16, 12 );
    ds = DBdata.ExecuteDataSet(cmd2);

        RTFFunc.DefineArray(ref Colwidth, DArrwid(600,1000, 3500, 1400, 4300));
        // The heading row left TopBorder and BottomBorder true in the shared fields; resetting
        // them keeps the data rows without lines.
        BottomBorder = TopBorder = false;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);

        FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Rows are printed in the order the stored procedure returns them, numbered from 1 through
        // intno.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            strTime = "";
            strToMAIL = "";
            strCodeno = "";
	    strSno="";
            strText = "";
            strSno=intno.ToString();
            strCodeno = ds.Tables[0].Rows[i]["CodeNo"].ToString();
            strToMAIL = ds.Tables[0].Rows[i]["ToMAIL"].ToString();
            strTime = ds.Tables[0].Rows[i]["DeliveryTime"].ToString();
            strText = ds.Tables[0].Rows[i]["subject"].ToString();
            // Only the date part of DeliveryTime is shown; an empty value stays blank instead of
            // going through the conversion.
            if (strTime != "") strTime = Convert.ToDateTime(strTime).ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, "\\C", strSno, "\\L", strCodeno, "\\L", strToMAIL, "\\L", strTime, "\\L", strText);
            mrtf.MoveNextRow();
            intno++;
        }

        mrtf.EndTable();

        retVal = CloseRTFweb(ref mrtf);
        return retVal;
    }

    /// <summary>
    /// Closes the document with zero top and bottom margins, getHeader false and SaveFile true, and
    /// returns the text closeRTFWeb produces. The byte locals TopMargin and BotMargin hide the
    /// string fields of the same names, which are left untouched.
    /// </summary>
    public String CloseRTFweb(ref RTF ObjRtf)
    {
        byte TopMargin = 0, BotMargin = 0;
        bool getHeader = false; bool SaveFile = true;
        return ObjRtf.closeRTFWeb(ref TopMargin, ref BotMargin, ref getHeader, ref SaveFile);
    }
}
