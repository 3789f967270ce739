/*
 * Builds Form No. 27BA and its Annexure A as an RTF document from three DataSets handed to the
 * constructor. The first table of the main DataSet supplies every single value, such as names,
 * PAN, TAN, flags and verification details, and all of them are read from its row 0. The deposit
 * DataSet supplies challan rows, and the annexure DataSet supplies rows picked out by their ntype
 * value (2, 3 or 4). PrintRTF drives a caller-supplied RTFDoc.RTF through page settings, text runs
 * and tables, passing the class's layout fields by ref. CloseRTF turns a finished document into
 * text and hands it to another page through session state.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using RTFDoc;
using System.Data.OleDb;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.Odbc;

/// <summary>
/// Holds the three source DataSets and a set of layout fields that PageSettings and AddTable read
/// through ref parameters on every call.
/// </summary>
public class ClsForm27BA
{
    /// <summary>
    /// Main table whose first row holds the form's single values, such as Acname, sname, tanno,
    /// panno, IsGovernmentded, paidbyme, iwe and the verify* columns.
    /// </summary>
    System.Data.DataSet dst;
    /// <summary>
    /// Challan rows printed in the interest-paid table, read from the BSRCode, ChallanSerial and
    /// datedeposit columns.
    /// </summary>
    System.Data.DataSet dstDeposit;
    /// <summary>
    /// Annexure rows. Its ntype column picks the section (2, 3 or 4), and fld1 to fld7 hold that
    /// section's cell values.
    /// </summary>
    System.Data.DataSet dstannex;
    /// <summary>
    /// Supplies DefineArray, which fills the layout arrays, and PrintInTable, which writes one
    /// table row into the RTF object.
    /// </summary>
    private RTFFunctions RTFFunc = new RTFFunctions();
    private string Add;
    /// <summary>
    /// Left at 0 and passed by ref to PageSettings together with the margin and font fields below.
    /// </summary>
    private short pageorientation;
    /// <summary>
    /// Margins are kept as strings because PageSettings takes them by ref in that type.
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private bool FirstPage = true;
    private bool col136printer = false;
    private short samefontforwhole = 12;
    /// <summary>
    /// Row height used by every AddTable call in PrintRTF.
    /// </summary>
    private short ColumnHeight = 200;
    /// <summary>
    /// Table alignment and column data alignment are shared by every table the form builds.
    /// </summary>
    private string TableAlignment = "C";
    private string ColDataAlignment = "T";
    private bool KeepRowtogether = true;
    private string MergeValue = "";
    private string CellAlignment = "";
    private string strShowShadow = "";
    private bool AskForPrint = true;
    /// <summary>
    /// Passed by ref as the last PageSettings argument.
    /// </summary>
    private byte shirnk = 0;
    private string FontSizeRTF;
    private byte FontSizeDOS = 0;
    private string FontName;
    private string Align;
    private bool FontBold = false;
    private bool FontFontUnderline = false;
    private bool FontItalic = false;
    private bool FontStrike = false;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    bool TopBorder = false;
    bool BottomBorder = false;
    bool LeftBorder = false;
    bool RightBorder = false;
    /// <summary>
    /// FontBold takes its flag by ref, and C# can pass only a variable by ref, not a literal. These
    /// two fields therefore stand in for true and false in every FontBold call.
    /// </summary>
    private bool t = true, f = false;
    /// <summary>
    /// Reset to 0 at the start of PrintRTF and passed by ref to every AddTable call, so no table in
    /// this form uses a merged row.
    /// </summary>
    private short MergeRowNo = 0;
    private short CellLeftMargin = 0;
    private short CellRightMargin = 0;
    private short CellTopMargin = 0;
    private short CellBottomMargin = 0;
    /// <summary>
    /// Passed by value to AddTable, unlike most other layout settings.
    /// </summary>
    private bool inncol = false;
    private byte TopBotBothBorder = 0, bOpen = 0, Appends = 0;
    private bool FontRotateOnMergeRow = false;
    private bool OpenReadOnly = false;

    /// <summary>
    /// Each field ends up referring to the caller's DataSet itself, because the fresh DataSet is
    /// replaced on the next line. A caller's later changes to those DataSets are therefore seen by
    /// PrintRTF. A null argument is stored as is and fails only when PrintRTF reads Tables[0].
    /// </summary>
    public ClsForm27BA(System.Data.DataSet ds, System.Data.DataSet dstDeposit1, System.Data.DataSet dstannex1)
    {
        dst = new System.Data.DataSet();
        dst = ds;
        dstDeposit = new System.Data.DataSet();
        dstDeposit = dstDeposit1;
        dstannex = new System.Data.DataSet();
        dstannex = dstannex1;
        
        

    }

    /// <summary>
    /// Turns a list of column widths into running right-edge positions. The first element is copied
    /// unchanged, and each later element becomes the string form of the previous total plus its own
    /// width. For example, DArrwid(300, 4000, 4500, 2000) returns 300, "4300", "8800", "10800".
    /// Every total goes through Convert.ToInt16, so a running sum above 32767 throws
    /// OverflowException. An empty argument list throws IndexOutOfRangeException at paramVal[0].
    /// </summary>
    private System.Object[] DArrwid(params System.Object[] paramVal)
    {
        int num1 = 0;
        int j = paramVal.Length;
        System.Object[] retVal = new System.Object[j];
        retVal[0] = paramVal[0];

        for (int k = 1; k < j; k++)
        {
            num1 = System.Convert.ToInt16(paramVal[k]);
            // retVal[k - 1] is an int on the first pass and a string after that; Convert.ToInt16
            // accepts both, parsing the string form back into a number.
            retVal[k] = System.Convert.ToString(System.Convert.ToInt16(retVal[k - 1]) + num1);
        }
        return retVal;
    }
    /// <summary>
    /// Renders the document to text and passes it to the RTF.aspx page through the sFilename and
    /// sRtfVal session keys.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        // closeRTFWeb requires these ref locals; their values after the call are not read.
        byte tablenocol = 0, WhichType = 0;
        bool tableinbetween = false, tableoverwrite = true;
        string str = ObjRtf.closeRTFWeb(ref tablenocol, ref WhichType, ref tableinbetween, ref tableoverwrite);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = str;

        // Response.Redirect(string) ends the current response, so both session values must be
        // written before this line and no code after it runs.
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }
    /// <summary>
    /// Writes the whole form into mrtf from top to bottom: the header, the collector's statement,
    /// the interest paragraph with an optional challan table, a signature block, a page break, then
    /// Annexure A with three tables and the accountant's block. It needs dst.Tables[0] to have at
    /// least one row, and it needs dstDeposit and dstannex to each have a Tables[0]. The final
    /// mrtf.EndTable() ends the method, so the caller keeps mrtf for whatever comes next.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf, DataRow ArrPInfo, string saddress, string tanno)
    {
        string v1 = "";
        // Convert.ToString turns a DBNull Prefix or Name into an empty string, so a missing prefix
        // yields a leading space, not an exception. A column missing from ArrPInfo throws
        // ArgumentException.
        string ename = System.Convert.ToString(ArrPInfo["Prefix"]) + " " + System.Convert.ToString(ArrPInfo["Name"]);
        string vPan = System.Convert.ToString(ArrPInfo["Pan"]);

        #region Form header
        string vFile = "";
        vFile = "Form27BA.rtf";
        mrtf.Add(ref vFile);


        int i = 0;

        // Page settings are applied before any text, using the class-level margin, orientation and
        // font fields.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        mrtf.Alignment("C");
        FontSizeRTF = "14";
        // FontSize takes both an RTF size string and a DOS size byte. FontSizeDOS stays 0
        // throughout, so only the RTF size varies: 14 for the title, 12 for the rule line and 10
        // for the body.
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        TypeText = "Form No. 27BA";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See rule 37J]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "Form for furnishing accountant certificate under first proviso to sub-section (6A) of section 206C of the Income-tax Act, 1961";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.EndTable();
        mrtf.FontBold(ref f);
        
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        // Body text from here on is 10 point unless a later FontSize call changes it.
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        #endregion

        #region ENTER CHALLAN

        // These arrays are reused for every table. AddTable reads whatever DefineArray last put in
        // them, so each table block below redefines the arrays it depends on before calling
        // AddTable.
        short[] noCol, noRow, cellMerge, noHead, arrcolwid;
        short[] arrrowhead;

        noCol = new short[3];
        noRow = new short[3];
        cellMerge = new short[3];

        arrrowhead = new short[1];
        arrcolwid = new short[1];
        noHead = new short[1];

        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref arrrowhead, 1);

        RTFFunc.DefineArray(ref noRow, 0);
        RTFFunc.DefineArray(ref cellMerge, 0);

        MergeRowNo = 0;
        FontRotateOnMergeRow = false;

        // A single width of 10800. Every DArrwid list later in this method also sums to 10800 (for
        // example 300+4000+4500+2000), so all tables end at the same right edge.
        RTFFunc.DefineArray(ref arrcolwid, 10800);


        RightBorder = BottomBorder = TopBorder = LeftBorder = false;

        // Every single-valued field below comes from row 0; an empty table throws
        // IndexOutOfRangeException here.
        DataTable Ds = this.dst.Tables[0];

        // The TAN printed in the statement comes from this column, trimmed, and not from the tanno
        // parameter.
        string tanno1 = Ds.Rows[0]["tanno"].ToString();
        
        // The paragraph alternates between plain labels and bold data values by switching FontBold
        // before each TypeText call.
        mrtf.Alignment("J");
        string senderName1 = "I. (name) ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref t);
        senderName1 = Ds.Rows[0]["Acname"].ToString();
        mrtf.TypeText(ref senderName1);
        senderName1 = " am the person responsible for collecting tax under section 206C in the case of (name of the seller/licensor/ lessor) ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref t);
        senderName1 = Ds.Rows[0]["sname"].ToString();
        mrtf.TypeText(ref senderName1);
        string IsGovernmentded = Ds.Rows[0]["IsGovernmentded"].ToString();
        // Exact text comparison: only "1" selects the government wording. In that branch the
        // literal 'PAN NOT REQD' is printed and the panno column is not read. Any other value,
        // such as "True" or "", prints the PAN value.
        if (IsGovernmentded == "1")
        {
            senderName1 = " with 'PAN NOT REQD' and TAN (TAN of the seller licensor/lessor) ";
            mrtf.FontBold(ref f);
            mrtf.TypeText(ref senderName1);
        }
        else
        {
            senderName1 = " with PAN (PAN of the seller/licensor/ lessor) ";
            mrtf.FontBold(ref f);
            mrtf.TypeText(ref senderName1);
            senderName1 = Ds.Rows[0]["panno"].ToString();
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref senderName1);
            senderName1 = " and TAN (TAN of the seller licensor/lessor) ";
            mrtf.FontBold(ref f);
            mrtf.TypeText(ref senderName1);

        }
        mrtf.FontBold(ref t);
        senderName1 = tanno1.Trim();
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref f);
        senderName1 = " located at (address of the seller/licensor/lessor) ";
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref t);

        senderName1 = Ds.Rows[0]["address"].ToString();
        mrtf.TypeText(ref senderName1);
        
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.FontBold(ref f);
        senderName1 = "I do hereby state that I, being the person responsible for collecting tax had received from debited to the account of (name of the buyer/licensee/lessee)";
        mrtf.TypeText(ref senderName1);

        mrtf.FontBold(ref t);
        senderName1 = Ds.Rows[0]["name_of_buyer"].ToString();
        mrtf.TypeText(ref senderName1);

        mrtf.FontBold(ref f);
        senderName1 = " a sum of ";
        mrtf.TypeText(ref senderName1);

        mrtf.FontBold(ref t);
        // The amount is printed exactly as stored, with no number formatting.
        senderName1 = Ds.Rows[0]["sumof"].ToString();
        mrtf.TypeText(ref senderName1);

        mrtf.FontBold(ref f);
        senderName1 = " rupees without collection of whole or any part of tax.";
        mrtf.TypeText(ref senderName1);
        
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        senderName1 = "A certificate from accountant certifying that the buyer/licensee/lessee has fulfilled all the conditions mentioned in the first proviso to sub-section (6A) of section 206C of the Income-tax Act, 1961 is enclosed as Annex 'A' to this Form.";
        mrtf.TypeText(ref senderName1);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        senderName1 = "I, further, state that the interest under sub-section (7) of section 206C amounting to rupees for non-collection short collection of tax";
        mrtf.TypeText(ref senderName1);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // DBNull.ToString() gives "", so a null paidbyme falls to the "not yet been paid" branch;
        // only the text "1" selects the paid branch with its challan table.
        string paidbyme = Ds.Rows[0]["paidbyme"].ToString();

        v1 = "";

        if (paidbyme.ToLower() == "1")
        {


            senderName1 = "has been paid by me, the details of which are as under :-";
            mrtf.TypeText(ref senderName1);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

        // The interest table has a heading row of three cells over four width entries (300, 4000,
        // 4500 and 2000, which become edges 300, 4300, 8800 and 10800).
        RTFFunc.DefineArray(ref arrrowhead, 0);
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref noCol, 2, 3, 4);
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 4000, 4500, 2000));
        BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;
        // BottomBorder was set true on the line above and is cleared here, so this table is drawn
        // with left and right borders only.
        BottomBorder = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        string colHead1, colHead2, colHead3;
        // Only the column headings change for a government collector; the data rows below always
        // read BSRCode, ChallanSerial and datedeposit.
        if (IsGovernmentded == "1")
            {
                colHead1 = "24G Receipt Number" + System.Environment.NewLine + "(first seven digits of BIN)";
                colHead2 = "DDO Serial Number" + System.Environment.NewLine + "(last five digits of BIN)";
                colHead3 = "date of transfer voucher";
            }
        else
        {
                colHead1 = "BSR Code";
                colHead2 = "Challan Serial Number";
                colHead3 = "Date of deposit through challan";
            }
        senderName1 = colHead1;
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", colHead1,						//Col 1
                                       "\\C", colHead2,	//Col 3
                                       "\\C", colHead3);
        // One row per deposit record. With no deposits, the table holds only its heading row.
        for (i = 0; i < this.dstDeposit.Tables[0].Rows.Count; i++)
        {
            v1 = this.dstDeposit.Tables[0].Rows[i]["datedeposit"].ToString();
            // Blank dates are left blank. A non-blank date must parse under the current culture or
            // Convert.ToDateTime throws FormatException, and ToShortDateString also formats it in
            // the current culture.
            if (v1.Trim() != "") v1 = System.Convert.ToDateTime(v1).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", this.dstDeposit.Tables[0].Rows[i]["BSRCode"].ToString(),						//Col 1
                                           "\\B", "\\L", this.dstDeposit.Tables[0].Rows[i]["ChallanSerial"].ToString(),	//Col 3
                                           "\\B", "\\C", v1);

        }
      
        mrtf.EndTable();


        // Adds a single row of empty cells with the same widths and borders directly under the
        // deposit rows, with heading flags now set on all four positions.
        RTFFunc.DefineArray(ref noCol, 2, 3, 4);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4);

        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
        mrtf.EndTable();
        }
        else
        {
            senderName1 = "has not yet been paid by me.";
            mrtf.TypeText(ref senderName1);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

        }

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        // Signature block: a borderless four-width table whose cells hold labels, bold values, and
        // right-aligned signature and designation lines.
        RTFFunc.DefineArray(ref noCol, 0);
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(500, 1000, 6800, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Place ", "\\B", "\\L", Ds.Rows[0]["verifyplace"].ToString(),						//Col 1
                                       "\\R", "Signature:");
        // The verification date is handled the same way as the deposit dates: blank stays blank,
        // otherwise it is parsed and printed as a short date.
        v1 = Ds.Rows[0]["verifyDate"].ToString();
        if (v1.Trim() != "") v1 = System.Convert.ToDateTime(v1).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Date ", "\\B", "\\L", v1,						//Col 1
                                       "\\B", "\\R", Ds.Rows[0]["verifyDesig"].ToString());

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "\\R", "Designation:");

        mrtf.EndTable();



        // Annexure A starts on a new page.
        mrtf.pagebreak();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref arrrowhead, 1);
        RTFFunc.DefineArray(ref arrcolwid, 10800);
        TopBorder = BottomBorder = LeftBorder = RightBorder = false;
        // A one-column, full-width, borderless table holds only the centred ANNEXURE A caption.
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "ANNEXURE A");
        mrtf.EndTable();




        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref arrcolwid, 10800);
        mrtf.Alignment("C");
        senderName1 = "Certificate of accountant under first proviso to sub-section (6A) of section 206C of the Income-tax Act, 1961 for certifying the furnishing of return of income, payment of tax etc. by the buyer/licensee/lessee";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
              
        mrtf.Alignment("J");
        // An iwe value of "1" selects "I"; anything else, including an empty value, selects "We".
        // The same test is repeated in the next sentence and again for v3, so the three uses
        // always agree.
        senderName1 = Ds.Rows[0]["iwe"].ToString().ToLower() == "1" ? "I" : "We";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        senderName1 = " hereby confirm that ";
        senderName1 += Ds.Rows[0]["iwe"].ToString().ToLower() == "1" ? "I" : "We";
        senderName1 += " have examined the relevant accounts, documents and records of (name and address of the buyer/licensee/lessee with PAN) ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        // The buyer's name, address and PAN are each printed only when non-blank after trimming,
        // and each label (" Address: ", " PAN: ") is skipped together with its value.
        if (Ds.Rows[0]["name_of_buyer"].ToString().Trim() != "")
        {
            senderName1 = Ds.Rows[0]["name_of_buyer"].ToString();
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref senderName1);
        }



        
        if (Ds.Rows[0]["address_buyer"].ToString().Trim() != "")
        {
            senderName1 = " Address: ";
            mrtf.FontBold(ref f);
            mrtf.TypeText(ref senderName1);
            senderName1 = Ds.Rows[0]["address_buyer"].ToString();
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref senderName1);
        }


        if (Ds.Rows[0]["panno_buyer"].ToString().Trim() != "")
        {
            senderName1 = " PAN: ";
            mrtf.FontBold(ref f);
            mrtf.TypeText(ref senderName1);
            senderName1 = Ds.Rows[0]["panno_buyer"].ToString();
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref senderName1);
        }

        senderName1 = " for the period ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        senderName1 = Ds.Rows[0]["sPeriod"].ToString();
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref senderName1);

        senderName1 = " and hereby certify the following:";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        senderName1 = "(i) ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref t);
        senderName1 = Ds.Rows[0]["sname"].ToString().Trim();
        mrtf.TypeText(ref senderName1);
        senderName1 = " (seller/licensor/lessor) has received from or debited following sum to the account of ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.FontBold(ref t);
        senderName1 = Ds.Rows[0]["name_of_buyer"].ToString().Trim();
        mrtf.TypeText(ref senderName1);
        // The buyer name here is trimmed, unlike the earlier untrimmed use of name_of_buyer in the
        // certificate sentence.
        senderName1 = " (buyer/licensee/lessee) without collection of whole or any part of the tax in accordance with the provisions of Chapter -XVII-BB ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref arrrowhead, 0);
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5, 6, 7);
        // Heading table for section (i) with six headings. The last width, 2800, equals 1500+1300,
        // the last two widths of the data table below. The last heading therefore spans exactly
        // the "Amount collected" and "Date of collection" sub-columns, and the other edges line
        // up.
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 2000, 1500, 1500, 1500, 1200, 2800));
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder  = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Nature of Receipt",						//Col 1
                                       "\\C", "Date of Receipt or debit",	//Col 3
                                       "\\C", "Section under which tax was Collectible",
                                       "\\C", "Amount received or debited",
                                       "\\C", "Amount tax collectible",
                                       "\\C", "Details of amount collected, if any");
        mrtf.EndTable();

        // Same widths as the heading table except the 2800 is split into 1500 and 1300, giving
        // eight entries that still total 10800.
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 2000, 1500, 1500, 1500, 1200, 1500, 1300));
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5, 6, 7, 8);
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        // A sub-heading row that leaves the first five cells empty and labels the two split
        // columns.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "",						//Col 1
                                       "\\C", "",	//Col 3
                                       "\\C", "",
                                       "\\C", "",
                                       "\\C", "",
                                       "\\C", "",
                                        "\\C", "Amount collected",
                                       "\\C", "Date of collection");

        // Picks the annexure rows whose ntype is 2. The table must have an ntype column, or Select
        // throws an EvaluateException. Cell mapping: fld1 nature, fld2 receipt date, fld3 section,
        // fld4 amount received, fld5 tax collectible, fld6 amount collected, fld7 collection date.
        DataRow[] drann = dstannex.Tables[0].Select("ntype=2", "");
        string ddt2 = "";


        for (i = 0; i < drann.Length; i++)
        {
            v1 = drann[i]["fld2"].ToString();
            if (v1.Trim() != "") v1 = System.Convert.ToDateTime(v1).ToShortDateString();
            ddt2 = drann[i]["fld7"].ToString();
            // Both date fields get the same blank-or-parse treatment as the deposit dates, so a
            // non-date text in fld2 or fld7 throws FormatException.
            if (ddt2.Trim() != "") ddt2 = System.Convert.ToDateTime(ddt2).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", drann[i]["fld1"].ToString(),						//Col 1
                                           "\\B", "\\C", v1,	//Col 3
                                           "\\B", "\\L", drann[i]["fld3"].ToString(),
                                           "\\B", "\\R", drann[i]["fld4"].ToString(),
                                           "\\B", "\\R", drann[i]["fld5"].ToString(),
                                           "\\B", "\\R", drann[i]["fld6"].ToString(),
                                           "\\B", "\\C",  ddt2);
        }


        mrtf.EndTable();

        // Closes section (i) with one row of empty cells across the eight widths, with heading
        // flags on every position.
        TopBorder = BottomBorder =false;
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4, 5, 6, 7, 8);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4, 5, 6, 7, 8);
        
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "",
                                        "", "", "", "");
        mrtf.EndTable();


        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref noCol, 0);
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref arrrowhead, 1);

        TopBorder = BottomBorder = LeftBorder = RightBorder = false;

        mrtf.Alignment("J");
        senderName1 = "(ii) The buyer/licensee/lessee, has furnished his return of income for the assessment year relevant to the receipt referred to in (i) above. The details of return of income filed by the buyer/licensee/lessee are as under -";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref arrrowhead, 0);
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5, 6, 7, 8);
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder = false;
        // Section (ii) uses seven headings over eight widths: a 300 entry, one of 1700, five of
        // 1500 and one of 1300, totalling 10800. The same list is redefined for the closing row
        // below, so the columns match.
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 1700, 1500, 1500, 1500, 1500, 1500, 1300));
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Date of filing return",						//Col 1
                                       "\\C", "Mode of filing",	//Col 3
                                       "\\C", "Acknowledgement number of return filed",
                                       "\\C", "If paper return designation and address of the Assessing Officer",
                                       "\\C", "Amount of total taxable income as per return filed",
                                       "\\C", "Tax due on the income declared in the return",
                                       "\\C", "Details of tax paid");
        mrtf.EndTable();

          // Rows with ntype 3 describe the buyer's returns. fld1 is the filing date and is
          // date-formatted; fld2 to fld7 are printed as stored.
          DataRow[] dr99 = dstannex.Tables[0].Select("ntype=3", "");
        for (i = 0; i < dr99.Length; i++)
        {
            v1 = dr99[i]["fld1"].ToString();
            if (v1.Trim() != "") v1 = System.Convert.ToDateTime(v1).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\C", v1,						//Col 1
                                           "\\B", "\\C", dr99[i]["fld2"].ToString(),	//Col 3
                                           "\\B", "\\L", dr99[i]["fld3"].ToString(),
                                           "\\B", "\\L", dr99[i]["fld4"].ToString(),
                                           "\\B", "\\R", dr99[i]["fld5"].ToString(),
                                           "\\B", "\\R", dr99[i]["fld6"].ToString(),
                                           "\\B", "\\L", dr99[i]["fld7"].ToString());
        }



        mrtf.EndTable();

        // The closing row for section (ii) redefines every array it uses, because the data rows
        // were printed after the heading table ended.
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5, 6, 7, 8);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4, 5, 6, 7, 8);
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 1700, 1500, 1500, 1500, 1500, 1500, 1300));
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4, 5, 6, 7, 8);
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

     
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "",
                                        "", "", "", "");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.Alignment("J");
        senderName1 = "(iii) The buyer/licensee/lessee has taken into account the sum referred to in (i) for computing his taxable income in return of income filed by him, the details of which are as under:-";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref arrrowhead, 0);
        RTFFunc.DefineArray(ref noHead, 1);
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5);
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder = false;
        // Section (iii) uses four headings over five widths (300, 2200, 3300, 2500 and 2500, which
        // become edges up to 10800).
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 2200, 3300, 2500, 2500));
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Payment on which Tax has not been collected",						//Col 1
                                       "\\C", "Head of Income under which the payment is accounted for",	//Col 3
                                       "\\C", "Gross payment under the head of income under which the payment is accounted for",
                                       "\\C", "Amount of taxable income under the head of income under which the payment is accounted for");
        mrtf.EndTable();

        // Rows with ntype 4 reuse drann. fld1, fld3 and fld4 are right-aligned amounts, and fld2
        // is the left-aligned head of income.
        drann = dstannex.Tables[0].Select("ntype=4", "");
        for (i = 0; i < drann.Length; i++)
        {
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\R", drann[i]["fld1"].ToString(),						//Col 1
                                           "\\B", "\\L", drann[i]["fld2"].ToString(),	//Col 3
                                           "\\B", "\\R", drann[i]["fld3"].ToString(),
                                           "\\B", "\\R", drann[i]["fld4"].ToString());
        }
        mrtf.EndTable();
        // Same widths as the section (iii) heading table, so the empty closing row lines up with
        // the columns above.
        RTFFunc.DefineArray(ref noCol, 2, 3, 4, 5);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4, 5);
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 2200, 3300, 2500, 2500));
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4, 5);
        RightBorder = LeftBorder = true;
        TopBorder = BottomBorder = false;
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.Alignment("J");
        senderName1 = "(iv) It has been ensured that the information furnished is true and correct in all respects and no relevant information has been concealed or withheld";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        string v3 = "";
        // v3 carries the same I/We choice into the closing statement.
        v3 = Ds.Rows[0]["iwe"].ToString().ToLower() == "1" ? "I" : "We";

        senderName1 = "(v) Neither I, nor any of my partners, is a director, partner or an employee of the above mentioned entities or its associated concerns";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        senderName1 = v3 +" fully understand that any statement made in this certificate, if proved incorrect or false, will render me/us* liable for any penal or other consequences as may be prescribed in law or is otherwise warranted.";
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        // The signature caption and the "Accountant" line are right-aligned; alignment goes back
        // to left before the final table.
        mrtf.Alignment("R");       
        senderName1 = "(Signature and Stamp/Seal of the Signatory)";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        senderName1 = "Accountant";
        mrtf.TypeText(ref senderName1);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        mrtf.Alignment("L");

        // The accountant's block uses a borderless table like the first signature block. Its third
        // column stacks the accountant's name, address and membership number beside the Place and
        // Date rows.
        RTFFunc.DefineArray(ref noCol, 0);
        RTFFunc.DefineArray(ref arrrowhead, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref noHead, 1, 2, 3, 4);
        RTFFunc.DefineArray(ref arrcolwid, DArrwid(300, 1000, 7000, 2500));       
        RightBorder = LeftBorder = BottomBorder = TopBorder = false;
        
        mrtf.AddTable(ref arrcolwid, ref noHead, ref arrrowhead, ref noCol, ref noRow, ref cellMerge, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Place ", "\\B", "\\L", Ds.Rows[0]["verifyplace"].ToString(),						//Col 1
                                       "\\B", "\\L", Ds.Rows[0]["verifyName"].ToString());
        v1 = Ds.Rows[0]["verifyDate"].ToString();
        // Uses the same verifyDate value and the same blank-or-parse rule as the first signature
        // block, so both dates in the document always match.
        if (v1.Trim() != "") v1 = System.Convert.ToDateTime(v1).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Date ", "\\B", "\\L", v1,						//Col 1
                                       "\\B", "\\L", Ds.Rows[0]["verifyaddress"].ToString());

        // The third row leaves Place/Date cells empty and carries only the membership number.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", "",						//Col 1
                                       "\\B", "\\L", Ds.Rows[0]["verifymemno"].ToString());

        mrtf.EndTable();

        #endregion

    }
}
