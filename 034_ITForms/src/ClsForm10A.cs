/*
 * Builds Income-tax Form No. 10A, the application to register a charitable or religious trust or
 * institution under section 12A, as RTF from a DataSet given to the constructor. PrintRTF appends
 * to a caller-supplied RTFDoc.RTF in a fixed top-to-bottom order: page settings, centred headings,
 * the addressee block, the numbered particulars, the enclosure list, the undertaking and the
 * signature block. Single values come from the first row of table 0, and tables 1 and 2 supply
 * repeating name and address rows. CloseRTF closes the document, stores the returned string in the
 * session and redirects to a viewer page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;

public class ClsForm10A
{
	/// <summary>
	/// Keeps a reference to the caller's DataSet. PrintRTF assumes Tables[0] has at least one row
	/// and that Tables[1] and Tables[2] exist; otherwise the indexers throw.
	/// </summary>
	public ClsForm10A(DataSet ds)
	{
        dst = new DataSet();
        dst = ds;
	}
    private DataSet dst;
    /// <summary>
    /// Helper used for every table: DefineArray fills the column array that AddTable receives, and
    /// PrintInTable writes one row into the document passed to it.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();

    /// <summary>
    /// Formatting state lives in fields because the RTF calls take nearly every argument by ref,
    /// and C# accepts only assignable variables, never literals, for ref parameters.
    /// </summary>
    string Add;
    short pageorientation;
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0";
    bool FirstPage = true;
    bool col136printer;
    short samefontforwhole = 12;
    byte shirnk;
    string FontSizeRTF;
    byte FontSizeDOS;
    string FontName;
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    string TypeText;
    string TypeTableText;
    string TypeTableLogo;
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    short ColumnHeight;
    short MergeRowNo;
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool KeepRowtogether = true;
    bool inncol;
    string MergeValue = "";
    byte TopBotBothBorder;
    string CellAlignment = "";
    bool FontRotateOnMergeRow;
    string strShowShadow = "";

    byte bOpen;
    byte Appends;
    bool AskForPrint = true;
    bool OpenReadOnly;
    /// <summary>
    /// f and t are the false and true values passed by ref to FontBold. f relies on the default
    /// false of an unassigned bool field.
    /// </summary>
    Boolean f;
    Boolean t = true;

    /// <summary>
    /// Only appends content and never closes mrtf. The caller must open it beforehand and finish it
    /// afterwards, for example through CloseRTF.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF  mrtf)
    {
        Add = "RetuForm.rtf";
        mrtf.Add(ref  Add);

        // Reset on every call, so a reused instance starts each document with the same page setup
        // before PageSettings reads the values.
        pageorientation = 1;
        col136printer = false;
        samefontforwhole = 12;
        shirnk = 0;
        FirstPage = true;
        
        
        
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        mrtf.Alignment("C");

        // FontSize takes the size as a string. This code passes FontSizeDOS along without setting
        // it.
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM No.10A";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "[See rule 17A]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        TypeText = "Application for registration of charitable or religious trust or institution";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        // Bold has been on since the form number, so the rule reference and the application title
        // print bold. It turns off here, before the section line.
        mrtf.FontBold(ref f);
        TypeText = "under section 12A(a) of the Income tax Act, 1961";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        FontSizeRTF="10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);


       

        short[] TableWidth = new short[3];
        short[] MergeColumn = new short[3];
        short[] SplitColumn = new short[3];
        short[] arr = new short[1];
        short[] ars = new short[1];
        short[] aro = new short[1];

        

        // The number of values given to DefineArray equals the column count, and the values rise
        // to 10000. Each PrintInTable call passes one plain string per column. Strings that start
        // with a backslash are not counted as cells. Here, two values match the two cells in each
        // addressee row.
        RTFFunc.DefineArray(ref arr, 500, 10000);

        // All four borders are reset before each AddTable, because they go by ref, so every table
        // starts borderless.
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        mrtf.AddTable(ref arr, ref aro, ref ars,ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        string StrCol1 = "To,";
        string StrCol2 = "";
        RTFFunc.PrintInTable(ref mrtf, "\\L", StrCol1, StrCol2);


        StrCol1 = "";
        StrCol2 = "The Chief Commissioner or Commissioner of Income Tax,";
        RTFFunc.PrintInTable(ref mrtf, "\\L", StrCol1, StrCol2);


        StrCol1 = "";
        // The Address column of the first row of table 0 fills the right-hand cell under the
        // addressee line.
        StrCol2 = dst.Tables[0].Rows[0]["Address"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\L", StrCol1, StrCol2);
        

       
       
       

        mrtf.EndTable();

      
        
        mrtf.NewParaGraph();
        TypeText = "Sir,";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        // Justified alignment applies to the declaration paragraph. The alignment changes to left
        // before the enclosure list.
        mrtf.Alignment("J");
       
        // Bold toggles around each inserted value, so only the applicant's name and the body
        // applied for print bold. The fixed wording stays plain.
        mrtf.FontBold(ref f);
        TypeText = "I, ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = dst.Tables[0].Rows[0]["sIName"].ToString();
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " on behalf of ";
        mrtf.TypeText(ref TypeText);

        TypeText = dst.Tables[0].Rows[0]["sIBehalfOf"].ToString();
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        
        mrtf.FontBold(ref f);
        TypeText="  hereby apply for the registration of the said trust/institution under section 12A of the Income tax Act, 1961. The following particulars are furnished herewith : ";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();



        mrtf.NewParaGraph();

        // Three columns: item number, fixed label and the data value printed bold.
        RTFFunc.DefineArray(ref arr, 200, 5500, 10000);

        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        StrCol1 = dst.Tables[0].Rows[0]["sPName"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Name of the *trust/institution in full [in block letters]", "\\B", StrCol1);

        StrCol1 = dst.Tables[0].Rows[0]["sPAddress"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Address", "\\B", StrCol1);

        StrCol1 = "";
        // Item 3 has no inline value. The names appear in the sub-table below only when table 1
        // has rows.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "Name(s) and address(es) of author(s)/founder(s)", "\\B", StrCol1);

        
            // With founder rows, the three-column table is closed and a four-column one is opened.
            // Its second and third columns hold name and address, and the first and fourth cells
            // stay blank. If table 1 is empty, item 4 continues in the open three-column table.
            if (dst.Tables[1].Rows.Count > 0)
            {


                mrtf.EndTable();
                RTFFunc.DefineArray(ref arr, 200, 4000, 9000, 10000);
                TopBorder = false;
                BottomBorder = false;
                LeftBorder = false;
                RightBorder = false;
                mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                StrCol1 = "Name";
                StrCol2 = "Address";
                // Header row: blank first cell, then Name and Address, then a blank last cell,
                // which makes four cells for the four columns.
                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", StrCol1, StrCol2, "");

                // One row per record. A database null yields an empty string through ToString, so
                // a missing name or address prints a blank cell.
                for (int q = 0; q < dst.Tables[1].Rows.Count; q++)
                {
                    StrCol1 = "";
                    StrCol2 = "";
                    StrCol1 = dst.Tables[1].Rows[q]["Name"].ToString();
                    StrCol2 = dst.Tables[1].Rows[q]["Address"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", StrCol1, "\\B", StrCol2, "");

                    
                }

                // A row of four empty cells separates the list from the next item.
                RTFFunc.PrintInTable(ref mrtf, "", "", "", "");



                // Restores the three-column layout so item 4 lines up with items 1 to 3. The
                // trustee block below does not restore it, so the EndTable before the enclosure
                // text closes whichever layout is open.
                mrtf.EndTable();
                RTFFunc.DefineArray(ref arr, 200, 5500, 10000);

                TopBorder = false;
                BottomBorder = false;
                LeftBorder = false;
                RightBorder = false;
                mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            }

            StrCol1 = "";
            // A blank or whitespace-only value leaves the cell empty. Any other value goes through
            // Convert.ToDateTime, which throws on text that is not a date. The result is formatted
            // as a two-digit day, an abbreviated month name and a four-digit year, joined by
            // hyphens.
            if (dst.Tables[0].Rows[0]["CreateDate"].ToString().Trim() != "")
                StrCol1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["CreateDate"]).ToString("dd-MMM-yyyy");

            RTFFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Date of creation of the trust or establishment of the institution", "\\B", StrCol1);

            StrCol1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Name(s) and address(es) of trustee(s) / manager(s)", "\\B", StrCol1);

            // Same pattern as the founder list, using table 2 for trustees or managers.
            if (dst.Tables[2].Rows.Count > 0)
            {


                mrtf.EndTable();
                RTFFunc.DefineArray(ref arr, 200, 4000, 9000, 10000);
                TopBorder = false;
                BottomBorder = false;
                LeftBorder = false;
                RightBorder = false;
                mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                StrCol1 = "Name";
                StrCol2 = "Address";
                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", StrCol1, StrCol2, "");

                for (int q = 0; q < dst.Tables[2].Rows.Count; q++)
                {
                    StrCol1 = "";
                    StrCol2 = "";
                    StrCol1 = dst.Tables[2].Rows[q]["Name"].ToString();
                    StrCol2 = dst.Tables[2].Rows[q]["Address"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", StrCol1, "\\B", StrCol2, "");


                }

                RTFFunc.PrintInTable(ref mrtf, "", "", "", "");


                

            }

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            TypeText = "I also enclose the following documents: ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // The label column widens to 6800 here, because the enclosure descriptions are long.
            RTFFunc.DefineArray(ref arr, 200, 6800, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The sP51A, sP51B and sP52 columns fill the bold right-hand cells beside each
            // document description.
            StrCol1 = dst.Tables[0].Rows[0]["sP51A"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "a. *Original/Certified copy of the instrument under which the trust/institution was created/established, together with a copy thereof.", "\\B", StrCol1);

            StrCol1 = dst.Tables[0].Rows[0]["sP51B"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "b. *Original/Certified copy of document evidencing the creation of the trust or the establishment of the institution, together with a copy thereof. [The originals, if enclosed, will be returned]", "\\B", StrCol1);

            StrCol1 = dst.Tables[0].Rows[0]["sP52"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Two copies of the accounts of the *trust/institution for the latest *one/two/three years.", "\\B", StrCol1);

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("J");
            mrtf.FontBold(ref f);
            StrCol1 = "I undertake to communicate forthwith any alteration in the terms of the trust, or in the rules governing the institution, made at any time hereafter.";
            mrtf.TypeText(ref StrCol1);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.EndTable();

            // Four columns for the signature block. The first two hold the date caption and date,
            // and the last two hold the caption and the line.
            RTFFunc.DefineArray(ref arr, 500,4000,7000, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            mrtf.AddTable(ref arr, ref aro, ref ars, ref TableWidth, ref MergeColumn, ref SplitColumn, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            StrCol1 = "";
            // The declaration date follows the same blank check and format as the creation date.
            if (dst.Tables[0].Rows[0]["frmdate"].ToString().Trim() != "")
                StrCol1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["frmdate"]).ToString("dd-MMM-yyyy");

            // Four cells: "Date :", the bold date, a bold "Signature" caption and a centred bold
            // line.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Date :", "\\L", "\\B", StrCol1, "\\R", "\\B", "Signature", "\\C", "\\B", "_____________________________");

            // Three empty leading cells push each caption and value into the fourth column, so
            // Designation and Address stack under the signature line.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "Designation");

            StrCol1 = dst.Tables[0].Rows[0]["designation"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "\\B", "\\C", StrCol1);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "\\C", "Address");

            StrCol1 = dst.Tables[0].Rows[0]["desaddress"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "\\B", "\\C", StrCol1);


            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("J");
            mrtf.FontBold(ref f);
            // The footnote explains the asterisks used in the item labels above.
            StrCol1 = "      * Strike out whichever is not applicable.";
            mrtf.TypeText(ref StrCol1);
            mrtf.NewParaGraph();

        
    }

    /// <summary>
    /// Passes the close flags as locals, which shadow the same-named fields. They ask closeRTFWeb
    /// for no print prompt and read-only opening.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte bOpen = 0;
        byte Appends = 0;
        Boolean AskForPrint = false;

        Boolean OpenReadOnly = true;

        // closeRTFWeb returns a string, which the viewer page receives through the sRtfVal session
        // key.
        string FileName = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref AskForPrint, ref OpenReadOnly);
        
        // Both session values are set before the redirect. Response.Redirect ends the current
        // response by default, so code after it does not run.
        HttpContext.Current.Session["sFilename"] = "form.rtf";
                
        HttpContext.Current.Session["sRtfVal"] = FileName;
        
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
