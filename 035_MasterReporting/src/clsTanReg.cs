/*
 * Prints a TAN register as RTF. The constructor keeps a DataSet and a heading. PrintRTF writes the
 * heading centred in bold, then three empty paragraphs, then a five-column table with a bold
 * header row and one row per record of the first table. The many fields are settings passed by ref
 * to the RTF calls, and most keep their initial values.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using NativeExcel;
using RTFDoc;

public class clsTanReg
{
    string ClintID;
    int AssYear;
    int Period;
    DataSet DtSet;
    /// <summary>
    /// Column widths, filled by DefineArray in PrintRTF with one value per table column.
    /// </summary>
    short[] colwidth = new short[0];
    object[] PInfo;
    DataRow DrPInfo;
    /// <summary>
    /// Left unset, so PageSettings receives 0 here, as it receives false for col136printer and 0
    /// for shirnk.
    /// </summary>
    short pageorientation;
    bool col136printer;
    byte shirnk;
    string LeftMargin = "0.5";
    string RightMargin = "0.5";
    string TopMargin = "0.5";
    string BotMargin = "0.5";
    bool FirstPage = true;
    short samefontforwhole = 16;
    string FontSize = "10";
    bool FontBold = true;
    bool FontItalic = false;
    bool FontUnderline = false;
    short ColumnHeight = 400;
    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] ButtomLineDisplay = new short[0];
    short MergeRowNo = 0;
    string TableAlignment = "L";
    string ColDataAlignment = "C";
    bool TopBorder = true;
    bool BottomBorder = true;
    bool LeftBorder = true;
    bool RightBorder = true;
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin = 0;
    short CellBottomMargin = 0;
    bool KeepRowtogether = true;
    bool inncol;
    string MergeValue = "";
    byte TopBotBothBorder = 3;
    string CellAlignment = "";
    bool FontRotateOnMergeRow = false;
    string strShowShadow = "";
    string RomanNo = "";
    string TypeText = "";
    string TypeTableText = "";
    bool FontStrike=false;
    string SigningNames = "";
    bool FromBoard = true;
    string Print = "";
    string AssName = "";
    string PanNo = "";
    string FatherName = "";
    string Status = "";
    string RegName = "";
    string setupPlace = "";
    string PrintSetting = string.Empty;
    string setPrintOption = "";
    string TrpId = "";
    string TrpName = "";
    bool IsRevised = false;

    string isPrintPageNo = "";
    string isPrintCodeNo = "";
    string isPrintPlace = "";
    string isPrintRegName = "";
    string isPrintDate = "";
    string isPrintBlank = "";
    int count;

    string[,] ServicePayable = new string[10, 10];
    string[] arr = new string[8] ;
    string[] arr4 = new string[100];
    byte DosFont = 8;
    
    RTFFunctions rtfFunc = new RTFFunctions();
    DataView dv;
    string Head="";
	/// <summary>
	/// ds must hold its records in Tables[0]; strHead becomes the centred title.
	/// </summary>
	public clsTanReg(DataSet ds,string strHead)
	{
		DtSet = ds;       
        Head = strHead;
	}
    public void PrintRTF(RTF mrtf)
    {
        byte RTFCopies = 0;
        string cPDF = "";
        cPDF = "TAN.rtf";
        mrtf.Add(ref cPDF);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,ref col136printer,ref samefontforwhole,ref shirnk);
        mrtf.Alignment("C");
        // FontBold and FontSize are fields reused as ref arguments, so each is reassigned just
        // before its call. The title gets bold at size 12; then bold is turned off and size 10 is
        // set for the table.
        FontBold= true;
        mrtf.FontBold(ref FontBold);
        FontSize = "12";
        mrtf.FontSize(ref FontSize, ref RTFCopies);
        TypeText = Head;
        mrtf.TypeText(ref TypeText);
        FontBold = false;
        mrtf.FontBold(ref FontBold);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("L");
        // Five widths for five cells, matching the five values that every PrintInTable call below
        // passes.
        rtfFunc.DefineArray(ref colwidth, 1000, 6000, 7500, 9000, 10900);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        FontSize = "10";
        mrtf.FontSize(ref FontSize, ref RTFCopies);
        // Each heading follows a "\B" argument, which the data rows do not carry.
        rtfFunc.PrintInTable(ref mrtf, "\\B", "Code No","\\B", "Name","\\B", "Status","\\B", "TAN","\\B","TAN Reg. No.");
        // Columns are read by position 0 to 4, so a record with fewer than five columns throws
        // IndexOutOfRangeException. A DBNull prints as an empty cell, and an empty table yields
        // just the header row.
        for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
        {

            rtfFunc.PrintInTable(ref mrtf, DtSet.Tables[0].Rows[i][0].ToString(),
                                       DtSet.Tables[0].Rows[i][1].ToString(),
                                       DtSet.Tables[0].Rows[i][2].ToString(),
                                       DtSet.Tables[0].Rows[i][3].ToString(),
                                       DtSet.Tables[0].Rows[i][4].ToString());
        }
        // Only the table is closed; the document itself stays open in mrtf for the caller.
        mrtf.EndTable();
    }
}
