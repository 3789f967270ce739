/*
 * Builds an income-tax appeal form as an RTF document from the first row of the first table of a
 * supplied DataSet. The constructor keeps the DataSet, and PrintRTF then drives a caller-supplied
 * RTF writer through a fixed sequence: page settings, centred headings, a two-row parties table, a
 * numbered particulars table, and an HTML field converted to RTF and written raw. The class fields
 * act as shared scratch variables, because the writer's methods take their arguments by ref and so
 * need variables rather than literals. CloseRTF turns a finished writer into a string, stores it
 * in the session and redirects to a report page.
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
using co_rtfhtm;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using System.Xml.Serialization;
using System.Data.OleDb;

public class ClsForm36
{
    /// <summary>
    /// PrintRTF does every lookup on Tables[0].Rows[0], so this must hold at least one table with
    /// one row, and each named column must exist or the DataRow indexer throws.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// One helper is reused for every DefineArray and PrintInTable call in PrintRTF; the local
    /// rtffun is only reassigned from it before each call.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();

    #region PageSetting

    /// <summary>
    /// Reused scratch string: first the name handed to the writer's Add, then each column value
    /// before it is typed or printed into a cell.
    /// </summary>
    string Add = "";
    /// <summary>
    /// These values feed the single PageSettings call at the start of PrintRTF; they go by ref, so
    /// the writer may change them.
    /// </summary>
    short pageorientation = 0;
    string LeftMargin = "0.6", RightMargin = "0.6";
    string TopMargin = "0.6", BotMargin = "0";
    bool FirstPage = true, col136printer = false;
    byte shirnk = 0;
    short samefontforwhole = 12;

    #endregion PageSetting

    #region Fonts

    /// <summary>
    /// Set to "14", "12" or "10" before each FontSize call; FontSizeDOS stays 0 and is passed
    /// alongside it.
    /// </summary>
    string FontSizeRTF = "";
    byte FontSizeDOS = 0;
    string FontName = "";
    string Align = "";

    bool FontBold = false, FontFontUnderline = false, FontItalic = false, FontStrike = false;

    #endregion Fonts

    #region Writing

    /// <summary>
    /// Each literal or value is put here just before TypeText, which takes it by ref.
    /// </summary>
    string TypeText = "";
    string TypeTableText = "";

    #endregion Writing

    #region Table

    string TypeTableLogo = "";
    string TableAlignment = "C";

    /// <summary>
    /// Set to false again before each AddTable call, because AddTable receives them by ref and
    /// could leave them changed.
    /// </summary>
    bool TopBorder = false;
    bool BottomBorder = false;
    bool LeftBorder = false;
    bool RightBorder = false;

    string ColDataAlignment = "T";
    short ColumnHeight = 0;
    short MergeRowNo = 0;
    bool KeepRowtogether = true;
    short CellLeftMargin = 0;
    short CellRightMargin = 0;
    short CellTopMargin = 0;
    short CellBottomMargin = 0;
    string MergeValue = "";
    bool inncol = false;
    byte TopBotBothBorder = 0;
    string CellAlignment = "";
    bool FontRotateOnMergeRow = false;
    string strShowShadow = "";

    byte bOpen = 0, Appends = 0;
    bool OpenReadOnly = false;

    #endregion Table

    #region BLOB

    /// <summary>
    /// FontBold takes a ref bool, so it cannot be given the literals true and false; t and f are
    /// passed instead.
    /// </summary>
    bool AskForPrint = true, f = false, t = true;

    #endregion Blob

    /// <summary>
    /// Nothing is read here, so a missing table or column only shows up later in PrintRTF as an
    /// exception.
    /// </summary>
    public ClsForm36(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }

    /// <summary>
    /// Writes the whole form into mrtf, which the caller creates and must close afterwards. Bold is
    /// switched on only around values taken from the row and then off again, so labels stay plain.
    /// Font size steps down from 14 for the form number to 12 for the headings and 10 for the
    /// tables and the free text.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // This is the first call on the writer, made before the page settings.
        Add = "RetuForm.rtf";
        mrtf.Add(ref Add);

        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form No. 36";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See Rule 47(1)]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        TypeText = "Form of appeal to the Appellate Tribunal ";
        mrtf.TypeText(ref TypeText);


        mrtf.FontBold(ref t);
        // The tribunal value is typed in bold on the same paragraph as the heading text before it.
        Add = dst.Tables[0].Rows[0]["Tribunal"].ToString();
        TypeText = Add;
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        TypeText = "In the Income-tax Appellate Tribunal ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();

        TypeText = "Appeal No. ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        // The appeal line is typed in four pieces: plain "Appeal No. ", bold AppealNo, plain " of
        // ", then bold AppealOf.
        Add = dst.Tables[0].Rows[0]["AppealNo"].ToString();
        TypeText = Add;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " of ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        Add = dst.Tables[0].Rows[0]["AppealOf"].ToString();
        TypeText = Add;
        mrtf.TypeText(ref TypeText);

        // Three empty paragraphs separate the headings from the tables.
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        // These arrays stay as three zeros each and are passed unchanged to both AddTable calls.
        short[] TopBotMarginArray = new short[3];
        short[] LeftRightMarginArray = new short[3];
        short[] BorderArray = new short[3];

        // Each is created with length one and filled by DefineArray from three values; because
        // DefineArray takes the array by ref, it can put a new array in its place.
        short[] MotherColArray = new short[1];
        short[] BorderPattern = new short[1];
        short[] ColWidthArray = new short[1];

        RTFFunctions rtffun;
        rtffun = RTFFunc;
        rtffun.DefineArray(ref BorderPattern, new object[] { 1, 2, 3 });
        rtffun = RTFFunc;
        rtffun.DefineArray(ref ColWidthArray, new object[] { 1, 2, 3 });

        rtffun = RTFFunc;
        // Three ascending values, one for each of the three cells that every PrintInTable row in
        // this table fills.
        rtffun.DefineArray(ref MotherColArray, new object[] { 4500, 5500, 10500 });

        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        mrtf.AddTable(ref MotherColArray, ref ColWidthArray, ref BorderPattern, ref LeftRightMarginArray, ref TopBotMarginArray, ref BorderArray, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        

        Add = dst.Tables[0].Rows[0]["Appellant"].ToString();
        String oVersus = dst.Tables[0].Rows[0]["Versus"].ToString();

        rtffun = RTFFunc;
        // The three cell texts are the appellant, the word VERSUS and the Versus column.
        // Backslash-prefixed strings are interleaved before the texts.
        rtffun.PrintInTable(ref mrtf, "\\C", "\\B", Add, "VERSUS", "\\B", oVersus);

        rtffun = RTFFunc;
        // The second row puts labels under the two names, with an empty middle cell below VERSUS.
        rtffun.PrintInTable(ref mrtf, "\\C", "[Appellant]", "", "[Respondent]");

        // The parties table is closed before the next AddTable. The particulars table reuses every
        // array except MotherColArray.
        mrtf.EndTable();

        mrtf.NewParaGraph();

        rtffun = RTFFunc;
        // The last value stays at 10500 as in the first table, but the first two move to 300 and
        // 7800, giving the item number a narrow first cell.
        rtffun.DefineArray(ref MotherColArray, new object[] { 300, 7800, 10500 });
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        mrtf.AddTable(ref MotherColArray, ref ColWidthArray, ref BorderPattern, ref LeftRightMarginArray, ref TopBotMarginArray, ref BorderArray, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

       
        Add = dst.Tables[0].Rows[0]["p1"].ToString();
        rtffun = RTFFunc;
        // Each item row holds the number, the caption and the matching column value from p1 to
        // p12, p3a or p3b. A DBNull value prints as an empty cell because its ToString is empty.
        rtffun.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "The State in which the assessment was made", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p2"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Section under which the order appealed against was passed", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p3"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "Assessment year in connection with which the appeal is preferred.", "\\B", Add);
        
        Add = dst.Tables[0].Rows[0]["p3a"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "3A.", "\\L", "Total Income declared by the assessee for the Assessment year referred to in item 3", "\\B", Add);
        
        Add = dst.Tables[0].Rows[0]["p3b"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "3B.", "\\L", "Total income as computed by the Assessing officer for the assessment year referred to in item 3", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p4"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "The Assessing Officer passing the original order", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p5"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Section of the Income-tax Act, 1961 under which the Assessing Officer passed the order.", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p6"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "The Deputy Commissioner (Appeals) in respect of orders passed before the 1st day of October, 1998/ Commissioner (Appeals) passing the order under section 154/250/271/271A/272A. ", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p7"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "The Deputy Commissioner or the Deputy Director in respect of orders passed before the 1st day of October 1998, or the Joint Commissioner or the Joint Director passing the order under section 154/272A/274(2). ", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p8"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "8.", "\\L", "The Chief Commissioner or Director General or Director or Commissioner passing the order under section 154(2)/250/263/271/271A/ 272A ", "\\B", Add);

        // A DBNull or blank p9 leaves the date cell empty. Otherwise the value becomes a two-digit
        // day, the current culture's abbreviated month and a four-digit year. A non-date value
        // makes Convert.ToDateTime throw.
        Add = "";
        if (dst.Tables[0].Rows[0]["p9"].ToString().Trim() != "")
            Add = Convert.ToDateTime(dst.Tables[0].Rows[0]["p9"]).ToString("dd-MMM-yyyy");
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "9.", "\\L", "Date of communication of the order appealed against", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p10"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "10.", "\\L", "Address to which notices may be sent to the appellant", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p11"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "11.", "\\L", "Address to which notices may be sent to the respondent.", "\\B", Add);

        Add = dst.Tables[0].Rows[0]["p12"].ToString();
        rtffun = RTFFunc;
        rtffun.PrintInTable(ref mrtf, "\\C", "12.", "\\L", "Relief claimed in appeal ", "\\B", Add);
       
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        
        // Size and bold are set again after the table, so the free text starts at size "10" and
        // not bold.
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);

        // WordData holds HTML; co_htm2rtf.convert turns it into RTF markup, and WriteRawText
        // inserts that markup as it stands rather than through TypeText.
        Add = co_htm2rtf.convert(dst.Tables[0].Rows[0]["WordData"].ToString());
        mrtf.WriteRawText(Add);

        mrtf.NewParaGraph();

    }

    /// <summary>
    /// Finishes the writer with closeRTFWeb, which returns the whole document as a string, then
    /// stores that string and the name "form.rtf" in the session. Because it uses
    /// HttpContext.Current, it works only inside a web request.
    /// </summary>
    void CloseRTF(ref RTF ObjRtf)
    {
        byte Obj = 0, ObjB = 0;
        bool ObjC = false;
        bool ObjD = true;
        string rtfstring = ObjRtf.closeRTFWeb(ref Obj, ref ObjB, ref ObjC, ref ObjD);
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = rtfstring;

        // Response.Redirect with only a URL ends the current response, so the session values must
        // be written before this line.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
