/*
 * Builds the Form No. 4 payment intimation as RTF, using the RTF object passed to PrintRTF and the
 * RTFFunctions helper. The constructor keeps two DataSets. The first table of the first supplies
 * one row of certificate, assessment-year and verification fields, and the first table of the
 * second supplies one row per deposit. PrintRTF writes, in this order, the headings, the
 * addressee, a paragraph that mixes fixed labels with data values, a deposit table, a table of
 * empty cells and a signature block. CloseRTF turns a finished RTF object into a string, stores it
 * in the session and redirects to a viewer page.
 */
using System;
using System.Data;
using System.Web;
using RTFDoc;

public class ClsForm4
{
    DataSet dst;
    DataSet dstDeposit;
    string Add;
    /// <summary>
    /// pageorientation, col136printer and shrink are never assigned, so PageSettings receives 0,
    /// false and 0.
    /// </summary>
    short pageorientation;
    bool col136printer;
    byte shrink;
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
    short MergeRowNo;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool inncol;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    byte bOpen;
    byte Appends;
    bool OpenReadOnly;
    /// <summary>
    /// Never assigned, so it is false. Fixed labels are written after FontBold(ref bold), which
    /// passes false.
    /// </summary>
    bool bold;
    RTFFunctions RTFFunc = new RTFFunctions(); // function modul
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0";
    bool FirstPage = true;
    short samefontforwhole = 12;
    short ColumnHeight = 200;
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    string strShowShadow = "";

    bool AskForPrint = true;
    /// <summary>
    /// Passed to FontBold as true. Data values are written after FontBold(ref normal).
    /// </summary>
    bool normal = true;

    /// <summary>
    /// Keeps the references passed in. PrintRTF reads only Tables[0] of each.
    /// </summary>
    public ClsForm4(DataSet ds, DataSet dstDeposit1)
    {
        dst = new DataSet();
        dst = ds;
        dstDeposit = new DataSet();
        dstDeposit = dstDeposit1;
    }

    /// <summary>
    /// Turns a list of column widths into running right-edge positions. For example, (300, 2000,
    /// 2000, 4500, 2000) gives 300, 2300, 4300, 8800, 10800. The first entry is returned as passed,
    /// and each later entry is a string. An empty argument list throws IndexOutOfRangeException at
    /// widths[0].
    /// </summary>
    private object[] DArrwid(params object[] widths)
    {
        object[] positions = new object[widths.Length];
        positions[0] = widths[0];
        for (int k = 1; k < widths.Length; k++)
        {
            // Each width and each running total is read back through Convert.ToInt16, so a total
            // above 32767 throws OverflowException on the next step.
            short width = Convert.ToInt16(widths[k]);
            positions[k] = Convert.ToString(Convert.ToInt16(positions[k - 1]) + width);
        }
        return positions;
    }

    private void CloseRTF(ref RTF ObjRtf)
    {
        byte openMode = 0;
        byte appendMode = 0;
        bool readOnly = false;
        bool web = true;
        // The RTF text comes back as a string rather than being written to a file.
        string rtfValue = ObjRtf.closeRTFWeb(ref openMode, ref appendMode, ref readOnly, ref web);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = rtfValue;
        // Response.Redirect(string) ends the current response, so nothing placed after this call
        // in a request would run.
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

    /// <summary>
    /// dst.Tables[0] must hold at least one row, or every Rows[0] access below throws. NameAnd,
    /// saddress and panno are written exactly as given.
    /// </summary>
    public void PrintRTF(RTF mrtf, string NameAnd, string saddress, string panno)
    {
        string strAdd = ""; 
        string fileName1 = "Form4.rtf";
        // The file name goes to the RTF object before the page settings and any text.
        mrtf.Add(ref fileName1);
        int j = 0;


        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shrink);
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form No. 4";

        mrtf.FontBold(ref normal);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref bold);
        TypeText = "[See rule 5]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref normal);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "INTIMATION OF PAYMENT UNDER SUB-SECTION (2) OF SECTION 204 OF THE FINANCE ACT, 2016 IN RESPECT OF THE DIRECT TAX DISPUTE RESOLUTION SCHEME, 2016" + Environment.NewLine + Environment.NewLine +
            "THE DIRECT TAX DISPUTE RESOLUTION SCHEME RULES, 2016";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.EndTable();

        mrtf.FontBold(ref bold);
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Each AddTable below receives these arrays and the border fields as they stand at the
        // time of that call.
        short[] ColumnNo = new short[3];
        short[] BottomMargins = new short[3];
        short[] TopMargins = new short[3];
        short[] ColumnWidth = new short[1];
        short[] FontBold = new short[1];
        short[] NoOfColumns = new short[1];
        RTFFunc.DefineArray(ref NoOfColumns, 1); RTFFunc.DefineArray(ref FontBold, 1);
        RTFFunc.DefineArray(ref BottomMargins, 0); RTFFunc.DefineArray(ref TopMargins, 0);
        // Sets a single 10800-wide column. Both DArrwid width lists below also end at 10800.
        MergeRowNo = 0; FontRotateOnMergeRow = false; RTFFunc.DefineArray(ref ColumnWidth, 10800);
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        DataTable dtdata = dst.Tables[0];

        mrtf.Alignment("L");
        TypeText = "To,";
        mrtf.FontBold(ref bold);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        TypeText = "The Designated Authority";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref normal);
        TypeText = dtdata.Rows[0]["DesignatedAuthority"].ToString();
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref bold);
        TypeText = "Sir/Madam,";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("J");
        TypeText = "Pursuant to the certificate received from designated authority in Form-3 vide certificate F.No. ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref normal);
        TypeText = dtdata.Rows[0]["certno"].ToString();
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref bold);
        TypeText = " dated ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref normal);
        TypeText = dtdata.Rows[0]["certDate"].ToString();
        // An empty date stays empty. Any other value is parsed with the current culture and throws
        // FormatException if it is not a date. The "/" in the format prints the culture's date
        // separator.
        if (TypeText.Trim() != "")
            TypeText = Convert.ToDateTime(TypeText).ToString("dd/MM/yyyy");

        // Switching FontBold between labels and values keeps the whole sentence in one paragraph,
        // since NewParaGraph is called only after the last piece.
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref bold);

        TypeText = " in respect of ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref normal);
        TypeText = NameAnd + " " + saddress;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref bold);
        TypeText = " (Name and address of the declarant) ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref normal);
        TypeText = panno;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref bold);
        TypeText = " PAN for A.Y ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref normal);
        TypeText = dtdata.Rows[0]["AssYear"].ToString();
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref bold);
        TypeText = " the detail of payments made is as under: ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref FontBold, 0);
        RTFFunc.DefineArray(ref NoOfColumns, 1);

        RTFFunc.DefineArray(ref ColumnNo, 2, 3, 4, 5);
        // Five column edges at 300, 2300, 4300, 8800 and 10800. The first narrow column is left
        // empty by every PrintInTable call in this table.
        RTFFunc.DefineArray(ref ColumnWidth, DArrwid(300, 2000, 2000, 4500, 2000));
        LeftBorder = RightBorder = true; TopBorder = BottomBorder = false;
        BottomBorder = false;
        //Table No.1
        mrtf.AddTable(ref ColumnWidth, ref NoOfColumns, ref FontBold, ref ColumnNo, ref BottomMargins, ref TopMargins, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeText = "BSR Code of Bank";
        string TypeText1 = "Date of Deposit" + Environment.NewLine + "(DD/MM/YYYY)";
        string TypeText2 = "Serial Number of Challan";
        string TypeText3 = "Amount (Rs)";
        // The header row passes one marker before each text, while the data rows below pass two.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", TypeText, "\\C", TypeText1, "\\C", TypeText2, "\\R", TypeText3);

        j = 0;

        // Writes one table row per deposit, in row order. With no deposit rows, the table has only
        // its header.
        for (int i = 0; i < dstDeposit.Tables[0].Rows.Count; i++)
        {
            // Deposit dates follow the same empty-or-parse rule as certDate.
            strAdd = dstDeposit.Tables[0].Rows[i]["datedeposit"].ToString();
            if (strAdd.Trim() != "")
                strAdd = Convert.ToDateTime(strAdd).ToString("dd/MM/yyyy");

            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", dstDeposit.Tables[0].Rows[i]["BSRCode"].ToString(), "\\B", "\\C", strAdd, "\\B", "\\L", dstDeposit.Tables[0].Rows[i]["ChallanSerial"].ToString(), "\\B", "\\R", dstDeposit.Tables[0].Rows[i]["amount"].ToString());
        }
        mrtf.EndTable();
        //end of table 1

        RTFFunc.DefineArray(ref ColumnNo, 2, 3, 4, 5);
        RTFFunc.DefineArray(ref NoOfColumns, 1, 2, 3, 4, 5);
        RTFFunc.DefineArray(ref FontBold, 1, 2, 3, 4, 5);


        // This table reuses the five-column widths and the left and right borders from table 1,
        // and prints a single row of empty cells.
        mrtf.AddTable(ref ColumnWidth, ref NoOfColumns, ref FontBold, ref ColumnNo, ref BottomMargins, ref TopMargins, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
        mrtf.EndTable();

        mrtf.FontBold(ref normal);
        TypeText = " Attach proof of payment as detailed above ";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("L");
        // The signature block switches to four columns with no borders.
        RTFFunc.DefineArray(ref ColumnNo, 0);
        RTFFunc.DefineArray(ref NoOfColumns, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref FontBold, 1, 2, 3, 4);
        // Gives edges at 300, 1300, 8300 and 10800, so the third column is the widest and holds
        // the place and date values.
        RTFFunc.DefineArray(ref ColumnWidth, DArrwid(300, 1000, 7000, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = false;

        mrtf.AddTable(ref ColumnWidth, ref NoOfColumns, ref FontBold, ref ColumnNo, ref BottomMargins, ref TopMargins, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Each value row is followed by a row that prints its label, such as Signature or
        // Designation, under the value in the last column.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Place ", "\\B", "\\L", dtdata.Rows[0]["verifyplace"].ToString(), "\\B", "\\R", dtdata.Rows[0]["verifyName"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", "", "\\R", "Signature");
        // Reads the same first row as dtdata.
        TypeText = dst.Tables[0].Rows[0]["verifyDate"].ToString();
        if (TypeText.Trim() != "")
            TypeText = Convert.ToDateTime(TypeText).ToShortDateString();
       
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Date ", "\\B", "\\L", TypeText, "\\B", "\\R", dtdata.Rows[0]["verifyDesig"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", "", "\\R", "Designation");
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", "", "\\B", "\\R", dtdata.Rows[0]["verifyaddress"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", "", "\\R", "Address");
        
        // Closes only the signature table. The RTF object stays open for the caller to finish.
        mrtf.EndTable();
        return;
    }
}
