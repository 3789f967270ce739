/*
 * Writes a refund-of-tax claim, built from the form wording, into an RTF document that the caller
 * passes in. The data comes from a DataSet captured by the constructor. PrintForm30 reads row 0 of
 * table 0 for the claimant's name, address, year and amounts. It reads row 0 of table 1, when that
 * row exists, for residential status. Fixed wording is written plain and every data value bold,
 * followed by a right-aligned signature block and a borderless two-column table of numbered notes.
 * Margins, font, alignment and table flags live in fields passed by ref into the RTF calls.
 * CloseRTF finishes a document into session state and redirects; PrintForm30 does not call it.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;

public class ClsForm30
{
    
    /// <summary>
    /// Helper used below: DefineArray fills the short arrays given to AddTable, and PrintInTable
    /// writes one table row into the document.
    /// </summary>
    private RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// Holds the caller's DataSet; PrintForm30 needs table 0 with at least one row and reads table
    /// 1 only if present.
    /// </summary>
    private DataSet dst;
    private String Add;
    /// <summary>
    /// These page fields stay at their defaults (0 or false) and are handed by ref to PageSettings
    /// unchanged by this class.
    /// </summary>
    private short pageorientation;
    private bool col136printer;
    private byte shirnk;

    /// <summary>
    /// Set to a new size string before each FontSize call; FontSizeDOS is never assigned here, so
    /// it is always passed as 0.
    /// </summary>
    private String FontSizeRTF;
    private byte FontSizeDOS;
    private string FontName;
    /// <summary>
    /// Page margins are strings because PageSettings takes them by ref as strings; the bottom
    /// margin is "0" while the others are "0.6".
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private string Align;
    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    private bool FirstPage = true;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;

    /// <summary>
    /// Passed to PageSettings as 12.
    /// </summary>
    private short samefontforwhole = 12;

    //For table
    private string TableAlignment = "C";    //Center or Left or Right
    private string ColDataAlignment = "T";  //Top or Middle or Bottom
    /// <summary>
    /// All four are set false before the notes table is added, so that table has no outer borders.
    /// </summary>
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;

    private short ColumnHeight;
    private short MergeRowNo;
    private bool KeepRowtogether = true;
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool inncol;
    private string MergeValue = "";
    private byte TopBotBothBorder;
    /// <summary>
    /// Reused as paragraph alignment in PrintForm30: "R" for signature lines, "J" for body text and
    /// "" before the notes.
    /// </summary>
    private string CellAlignment = "";
    private bool FontRotateOnMergeRow;
    private string strShowShadow = "";
    private byte bOpen;
    private byte Appends;
    //For Table


    private bool OpenReadOnly;          
    private bool AskForPrint = true;
    private bool t = true;
    private bool f;

    public ClsForm30(DataSet ds)
    {
        // The empty DataSet is replaced on the next line, so dst refers to the caller's instance,
        // not a copy.
        dst = new DataSet();
        dst = ds;
    }

    /// <summary>
    /// Every call appends the whole form to mrtf in a fixed order: file name, page settings,
    /// heading, statement, refund request, signature, residence declaration, date, signature, then
    /// notes. Row 0 of table 0 must have columns sName, sAdd, Assyear, Amounted, totalincome,
    /// totTax, retamt and retDate, or the lookups throw.
    /// </summary>
    public void PrintForm30(RTFDoc.RTF mrtf)
    {
        // Passed by ref, so Add may change it; the local is not used afterwards.
        string filename834 = "RetuForm.rtf";
        DataSet ds = dst;

        // File name
        mrtf.Add(ref filename834);

        // page Settings , columns hight
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // Centres the three heading lines; body text switches to justified below.
        mrtf.Alignment("C");

        //Form 30
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // This local hides the field of the same name. Bold is not set again until the statement
        // paragraph, so the two lines after the title get no new bold call.
        bool FontBold = true;
        TypeText = "FORM NO. 30";
        mrtf.FontBold(ref FontBold);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        //[See rule 41]
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "[See rule 41]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        //Claim for Refund of Tax
        TypeText = "Claim for Refund of Tax";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        // Table
        short[] MasRedLine = new short[3];
        short[] MasGreenLine = new short[1];
        short[] MasBlueLine = new short[1];

        // Declared with one element but passed by ref to DefineArray with two widths, so
        // DefineArray can replace it.
        short[] colswidth = new short[1];
        short[] MergeColsOfFirRow = new short[3];
        short[] MergeColsOfSecRow = new short[3];



        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.Alignment("J");
        mrtf.NewParaGraph();


        bool FontBold1 = false;
   
        // Each sentence part follows the same pattern: bold off for fixed wording, bold on for a
        // data value, then TypeText. A new segment must set bold itself, or it inherits the
        // previous segment's state.
        TypeText = "I, ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        // Convert.ToString turns a DBNull into an empty string, so a missing value prints as
        // nothing instead of throwing.
        TypeText = Convert.ToString(ds.Tables[0].Rows[0]["sName"]);
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = false;
        TypeText = " of ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);

        FontBold1 = true;
        TypeText = " C/O " + Convert.ToString(ds.Tables[0].Rows[0]["sAdd"]) + " ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = false;
        TypeText = "do, hereby, state that my total income computed in accordance with the provisions of the Income-tax Act, 1961, during the year ending on 31st March ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        // The same Assyear value is printed both for the year ending 31st March and for the
        // assessment year starting 1st April; neither is derived from the other.
        TypeText = Convert.ToString(ds.Tables[0].Rows[0]["Assyear"]);
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = false;
        TypeText = " being the previous year for the assessment year commencing on the 1st April ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        TypeText = Convert.ToString(ds.Tables[0].Rows[0]["Assyear"]) + " , ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = false;
        TypeText = " amounted to ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        // Amounts are printed as stored, with no number formatting: a value of 125000 becomes "Rs
        // 125000 /- ".
        TypeText = "Rs " + Convert.ToString(ds.Tables[0].Rows[0]["Amounted"]) + " /- ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);

        FontBold1 = false;
        TypeText = " that the total income-tax chargeable in respect of such total income is ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        TypeText = "Rs " + Convert.ToString(ds.Tables[0].Rows[0]["totalincome"]) + " /- ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);

        FontBold1 = false;
        TypeText = " and that the total amount of income-tax paid, or treated as paid under section 199, is  ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        TypeText = "Rs " + Convert.ToString(ds.Tables[0].Rows[0]["totTax"]) + " /- .";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        FontBold1 = false;
        TypeText = "      I, therefore, request for a refund of  ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = true;
        TypeText = "Rs " + Convert.ToString(ds.Tables[0].Rows[0]["retamt"]) + " /- ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        // The signature block is right-aligned, then alignment goes back to "J" for the
        // declaration.
        CellAlignment = "R";
        mrtf.Alignment(CellAlignment);
        FontBold1 = false;
        TypeText = "_____________";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Signature";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        CellAlignment = "J";
        mrtf.Alignment(CellAlignment);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        FontBold1 = false;
        TypeText = "I hereby declare that I was ";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        // Falls back to "resident" when table 1 is absent or empty.
        string rstat = "resident";
        if (dst.Tables.Count > 1 && dst.Tables[1].Rows.Count > 0)
        {
            DataRow row = dst.Tables[1].Rows[0];
            rstat = row["rstatu"].ToString();
            // Status mapping: "Y", or an empty or DBNull value, gives "resident"; "N" gives "non
            // resident". Padding such as "Y " also matches because of Trim.
            if (row["rstatu"].ToString().Trim() == "Y" || row["rstatu"].ToString().Length == 0)
                rstat = "resident";
            else if (row["rstatu"].ToString().Trim() == "N" || row["rstatu"].ToString().Length == 0)
                rstat = "non resident";
            else
            {
                // Reached for other values. Blank-but-spaced text such as "  " becomes "resident".
                // Trimmed text longer than 3 characters starting "not" becomes "resident but not
                // ordinarily resident", and other such text becomes "non resident".
                if (rstat.Trim().Length == 0)
                    rstat = "resident";

                // Trimmed text of 3 characters or fewer that is not "Y" or "N", such as "NR", is
                // printed as the raw value.
                if (rstat.Trim().Length > 3)
                    if (rstat.Trim().Substring(0, 3) == "not")
                        rstat = "resident but not ordinarily resident";
                    else
                        rstat = "non resident";
            }
        }

        FontBold1 = true;
        TypeText = rstat;
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        FontBold1 = false;
        TypeText = " during the previous year relevant to the assessment year to which this claim relates and that what is stated in this application is correct.";
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        TypeText = "Dated : ";
        // With an empty or DBNull retDate, only "Dated : " is printed. Otherwise the value is
        // parsed and shown as day, abbreviated month and four-digit year; text that is not a date
        // throws.
        if (dst.Tables[0].Rows[0]["retDate"].ToString().Length > 0)
            TypeText += Convert.ToDateTime(dst.Tables[0].Rows[0]["retDate"]).ToString("dd-MMM-yyyy");
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        CellAlignment = "R";
        mrtf.Alignment(CellAlignment);
        TypeText = "_____________";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Signature";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        CellAlignment = "";
        mrtf.Alignment(CellAlignment);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        // The Notes heading is bold; bold is switched off before the table so the note text is
        // plain.
        FontBold1 = true;
        TypeText = "Notes"; 
        mrtf.FontBold(ref FontBold1);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();


        FontBold1 = false; 
        mrtf.FontBold(ref FontBold1);

        RTFFunc.DefineArray(ref MasGreenLine, 1, 2, 3);
        RTFFunc.DefineArray(ref MasBlueLine, 1, 2, 3);
        // Two columns: the note number goes in the first and the note text in the second, matching
        // the PrintInTable calls below.
        RTFFunc.DefineArray(ref colswidth, 800, 10500);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false; 

        mrtf.AddTable(ref colswidth, ref MasBlueLine, ref MasGreenLine, ref MasRedLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);
        // Each call writes one row: the leading marker, the number cell, then a marker and the
        // note text.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "1", "\\L", @"The claim should be accompanied by a return of income in the prescribed form unless the claimant has already made such a return to the Assessing Officer.");
        RTFFunc.PrintInTable(ref mrtf, "\\C", "2", "\\L", @"Persons who are non-resident and whose total income is made up only of income taxed at source should make the claim for refund to the Assessing Officer, Non-resident Refund Circle, Bombay.");
        RTFFunc.PrintInTable(ref mrtf, "\\C", "3", "\\L", @"Where any part of the total income consists of dividends, or any other income from which tax has been deducted under the provisions of sections 192 to 194, section 194A and section 195, the claim should be accompanied by the certificates prescribed under section 203.");
        
        // Only the notes table is closed; the document stays open in the caller's mrtf.
        mrtf.EndTable();
        mrtf.NewParaGraph();
    }

    /// <summary>
    /// Finishes the document through closeRTFWeb and stores the returned content in session under
    /// "sRtfVal", with "form.rtf" under "sFilename". It then redirects with endResponse true, which
    /// ends the request. HttpContext.Current must be non-null.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
         
        // These locals hide the fields of the same names; any changes closeRTFWeb makes through
        // ref affect only the locals.
        byte bOpen = 0;
        byte Appends = 0;
        bool OpenReadOnly = false;
        bool AskForPrint = true;

        string vreturnvalres = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref OpenReadOnly, ref AskForPrint);
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = vreturnvalres;
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx", true);
    }

}
