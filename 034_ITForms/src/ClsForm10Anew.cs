/*
 * Builds the RTF text of an income-tax Form No.10A registration application for one party. The
 * constructor keeps a DataSet: table 0 holds the form's single answer row, table 1 holds founder
 * rows and table 2 holds trustee rows. PrintRTF reads that DataSet, looks up the party's name and
 * address through CalriMex.Pridedor, and writes into the caller's RTF object a heading, a long run
 * of tables and a signed declaration. Each table is opened with AddTable using the class's layout
 * fields, which PrintRTF reassigns between tables, so a setting carries over until it is changed.
 * DArrwid turns column widths into cumulative edges, and CloseRTF hands the finished text to a
 * viewer page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Globalization;
using RTFDoc;

/// <summary>
/// Each instance renders one form from the DataSet given to the constructor. Most fields are layout
/// values that PrintRTF passes by reference to the RTF calls. Because they are fields rather than
/// locals, a value set for one table stays in force for every later table until PrintRTF assigns it
/// again. This applies to border flags, MergeRowNo and the column arrays.
/// </summary>
public class ClsForm10Anew
{
    /// <summary>
    /// Source data. Table 0 row 0 supplies the scalar answers, such as PartyCode, TrustType, the
    /// legal-status and p5..p8 columns, frmdate, designation and desaddress. Tables 1 and 2 supply
    /// the repeating founder and trustee rows. All three tables must exist even when they are
    /// empty, because their Rows.Count is read.
    /// </summary>
    System.Data.DataSet dst;
    /// <summary>
    /// PrintRTF declares a local of the same name, which hides this field inside that method. The
    /// Place text printed at the signature comes from that local, not from this field.
    /// </summary>
    string Add;

    /// <summary>
    /// Page and font settings passed by ref to PageSettings and FontSize. Fields without an
    /// initialiser start at C# defaults (0, false or null). FontSizeRTF is reassigned as a string
    /// before each FontSize call, while FontSizeDOS is not assigned anywhere in this class.
    /// </summary>
    short pageorientation;
    bool col136printer;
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

    /// <summary>
    /// Helper for the table work. DefineArray loads the short arrays that describe a table's
    /// columns. PrintInTable takes a flat object list of cells, and this class calls it once per
    /// table row, for example once per founder inside the loop.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    string TypeTableLogo;

    /// <summary>
    /// Border flags read by each AddTable. PrintRTF sometimes assigns only some of them before a
    /// table; the others keep whatever the previous table used. So the order of assignments between
    /// tables matters when a table is moved or removed.
    /// </summary>
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    /// <summary>
    /// MergeRowNo is the layout value PrintRTF changes most. It is 1 for the numbered header tables
    /// and 2 for most body tables, and it drops to 0 for the declaration and signature tables.
    /// ColumnHeight and the four cell margins are never assigned here, so AddTable always receives
    /// them as zero.
    /// </summary>
    short ColumnHeight;
    short MergeRowNo;
    /// <summary>
    /// Margins are held as strings because PageSettings takes them by ref as strings. A ref
    /// argument must be a variable, which is why they live in fields instead of being written as
    /// literals at the call.
    /// </summary>
    string LeftMargin = ("0.6");
    string RightMargin = ("0.5");
    string TopMargin = ("0.5");
    string BotMargin = ("0");
    /// <summary>
    /// Remaining page and table defaults. TableAlignment, ColDataAlignment, KeepRowtogether and
    /// samefontforwhole are not reassigned in this class, so every AddTable or PageSettings call
    /// receives these same values.
    /// </summary>
    bool FirstPage = true;
    short samefontforwhole = 12;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    string TableAlignment = ("C");
    string ColDataAlignment = ("T");
    bool KeepRowtogether = true;
    bool inncol;
    byte TopBotBothBorder;
    string MergeValue = "";
    string CellAlignment = "";
    bool FontRotateOnMergeRow;
    string strShowShadow = "";
    bool AskForPrint = true;
    /// <summary>
    /// Named true and false values exist because FontBold takes its flag by ref, and a literal
    /// cannot be passed by ref. PrintRTF passes t before each bold label cell and f (declared
    /// below) right after it.
    /// </summary>
    bool t = true;

    byte bOpen;
    byte Appends;
    bool OpenReadOnly;
    bool f = false;

    /// <summary>
    /// Only stores the caller's DataSet; nothing is read until PrintRTF runs. A DataSet that lacks
    /// the expected tables or columns therefore fails at print time, not here.
    /// </summary>
    public ClsForm10Anew(System.Data.DataSet ds)
    {
        dst = new System.Data.DataSet();
        dst = ds;
    }
    /// <summary>
    /// Turns a list of column widths into running right-hand edges. The first value is copied as
    /// given, and each later slot holds the previous edge plus this width, stored as a string.
    /// Example: {700, 2000, 8000} gives 700, "2700", "10700". Each width and each total goes
    /// through Convert.ToInt16, so a total above 32767 throws OverflowException. An empty list
    /// fails at index 0.
    /// </summary>
    object[] DArrwid(params object[] paramVal)
    {
        int s2 = 0;
        int st1 = paramVal.Length;
        object[] strArraywid = new object[st1];
        strArraywid[0] = paramVal[0];
        for (int s1 = 1; s1 < st1; s1++)
        {
            s2 = System.Convert.ToInt16(paramVal[s1]);
            // Reading the previous slot back through Convert.ToInt16 works both for the boxed
            // first value and for the strings stored after it. Example: the previous "2700" plus a
            // width of 8000 gives "10700".
            strArraywid[s1] = System.Convert.ToString(System.Convert.ToInt16(strArraywid[s1 - 1]) + s2);
        }
        return strArraywid;
    }
    /// <summary>
    /// Writes the whole form into mrtf in page order: heading, basic information, legal status,
    /// founders, trustees, purposes, questions 5 to 8, declaration and signature block. mrtf must
    /// already be usable for writing. This method does not close it; closing happens through
    /// closeRTFWeb, as CloseRTF shows.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // mrtf.Add takes the document name by ref, so the name is placed in a variable first.
        string file = "RetuForm.rtf";
        mrtf.Add(ref file);
        // This local hides the Add field. It is set to the city read from the address lookup and
        // printed as the Place in the signature block; if no city is found it stays empty.
        string Add = "";

        //---------------Page Settings
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // Heading block. Three short paragraphs are typed after Alignment("C") at font sizes 12,
        // 10 and 8, followed by the long title and a blank paragraph. The size is then set to 9
        // for all the tables that follow.
        mrtf.Alignment("C");
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Arial"; Align = "C"; FontBold = true;

        // TypeText takes its string by ref, so the shared TypeText field is reassigned before
        // every call. NewParaGraph separates the heading lines.
        TypeText = "INCOME-TAX RULES, 1962";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM No.10A";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "[See rule 17A]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "8";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "Application for registration of charitable or religious trust or institution under clause (aa) or clause (ab) of sub-section (1) of section 12A of the Income-tax Act, 1961";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        // Column description arrays, passed by ref so that DefineArray can replace them.
        // colwidthsprint gets its edges from DArrwid before most tables. colTable2, colTable3 and
        // colFlag3 keep their last definition until redefined. colFlag keeps its three zero
        // entries because no DefineArray call targets it.
        short[] colwidthsprint = new short[3];
        short[] colFlag = new short[3];
        short[] colTable2 = new short[3];
        short[] colTable3 = new short[1];
        short[] colCellWidth3 = new short[1];
        short[] colFlag3 = new short[1];
        inncol = false;

        FontRotateOnMergeRow = true;

        // colCellWidth3 is defined only here, with edges 700, 2700 and 10700 from DArrwid. Every
        // later AddTable receives it unchanged.
        RTFFunc.DefineArray(ref colCellWidth3, DArrwid(new object[] { 700, 2000, 8000 }));
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });

        MergeRowNo = 1; RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        // addrid and addrType are kept as strings and parsed with int.Parse just before the
        // address lookup, so both arrive there as 0.
        string PartyCode = "";
        string addrid = ("0");
        string addrType = ("0");
        string TrustType = "";
        // PartyCode and TrustType come from table 0 only when it has a row. Otherwise PartyCode
        // stays an empty string and is still passed to the client lookups below.
        if (dst.Tables[0].Rows.Count > 0)
        {
            PartyCode = dst.Tables[0].Rows[0]["PartyCode"].ToString();
            TrustType = dst.Tables[0].Rows[0]["TrustType"].ToString();
        }
        // Name lookup for the party. Table.Copy returns a separate DataTable with its own rows, so
        // renaming it affects only the copy. Row 0 must exist. Its paccno, name, desig and frname
        // feed the first table, the declaration sentences and the capacity line.
        System.Data.DataTable dt = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, 0).Table.Copy();
        dt.TableName = "pmnam";
        string paccno = dt.Rows[0]["paccno"].ToString();
        string name = dt.Rows[0]["name"].ToString();
        string desig = dt.Rows[0]["desig"].ToString();
        string frname = dt.Rows[0]["frname"].ToString();
        // Fixed-width cell buffers: arr holds ten characters of paccno, arr1 ten mobile characters
        // and arr2 six pin characters. Slots that are not filled stay as empty strings, so each
        // table still receives every cell it expects.
        string[] arr = new string[] { "", "", "", "", "", "", "", "", "", "" };
        string[] arr1 = new string[] { "", "", "", "", "", "", "", "", "", "" };
        string[] arr2 = new string[] { "", "", "", "", "", "" };

        // Places one character of paccno per cell. The loop is bounded only by the length of
        // paccno, so paccno must be at most ten characters. A shorter value leaves the trailing
        // cells blank.
        char[] chrarr = paccno.ToCharArray();
        int i = 0;
        for (i = 0; i < chrarr.Length; i++)
            arr[i] = chrarr[i].ToString();

        // Edges for a 700-wide first column, ten 200-wide character cells and an 8000-wide name
        // cell: 700, 900, 1100 and so on up to 2700, then 10700. The ten narrow cells line up with
        // arr[0] to arr[9] in the PrintInTable call below.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 200, 200, 200, 200, 200, 200, 200, 200, 200, 200, 8000 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        MergeRowNo = 2;
        // AddTable receives the whole set of layout fields by ref, so the assignments just above
        // decide this table's borders and merging. Each table is closed with EndTable before the
        // next AddTable opens another one.
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The cell list is flat: tokens such as \B, \C and \L come before the value that follows
        // them. The section label "Basic Information" leads every row in this section, while
        // MergeRowNo is 2.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\L", arr[0], "\\L", arr[1], "\\L", arr[2], "\\L", arr[3], "\\L", arr[4], "\\L", arr[5], "\\L", arr[6], "\\L", arr[7], "\\L", arr[8], "\\L", arr[9], "\\L", name });
        mrtf.EndTable();

        // address
        string mailid1 = "";
        string mobile = "";
        string flatno = "";
        string hno = "";
        string bunm = "";
        string street = "";
        string area = "";
        string postoffice = "";
        string taluka = "";
        string city = "";
        string district = "";
        string state = "";
        string pin = "";

        // Only the first row from the reader is used. Each column is trimmed and copied only when
        // it is not blank, so missing values leave the locals at the empty strings set above. If
        // there is no row at all, every address cell prints blank.
        System.Data.IDataReader reader = new CalriMex.Pridedor().GetClientDetailAddress("Address", PartyCode, int.Parse(addrid), int.Parse(addrType), true);
        if (reader.Read())
        {
            if (reader["mailid1"].ToString().Trim() != "") mailid1 = reader["mailid1"].ToString().Trim();
            if (reader["mobile"].ToString().Trim() != "") mobile = mobile = reader["mobile"].ToString().Trim();

            // Mobile characters go one per cell into arr1. This loop also stops at arr1.Length, so
            // a number longer than ten characters is cut to its first ten.
            char[] mobilearr = mobile.ToCharArray();
            for (int i1 = 0; i1 < mobilearr.Length && i1 < arr1.Length; i1++)
                arr1[i1] = mobilearr[i1].ToString();
            if (reader["flatno"].ToString().Trim() != "") flatno = reader["flatno"].ToString().Trim();
            if (reader["hno"].ToString().Trim() != "") hno = reader["hno"].ToString().Trim();
            if (reader["bunm"].ToString().Trim() != "") bunm = reader["bunm"].ToString().Trim();
            if (reader["street"].ToString().Trim() != "") street = reader["street"].ToString().Trim();
            if (reader["area"].ToString().Trim() != "") area = reader["area"].ToString().Trim();
            if (reader["postoffice"].ToString().Trim() != "") postoffice = reader["postoffice"].ToString().Trim();
            if (reader["taluka"].ToString().Trim() != "") taluka = reader["taluka"].ToString().Trim();
            if (reader["city"].ToString().Trim() != "") city = reader["city"].ToString().Trim();
            // The Place at the signature is taken from the city here. When the city column is
            // blank, city is still the empty string set above.
            Add = city;
            if (reader["district"].ToString().Trim() != "") district = reader["district"].ToString().Trim();
            if (reader["state"].ToString().Trim() != "") state = reader["state"].ToString().Trim();
            if (reader["pin"].ToString().Trim() != "") pin = reader["pin"].ToString().Trim();

            // Pin characters fill arr2 one per cell. This loop is bounded only by the pin's
            // length, so the pin must be at most six characters.
            char[] pinarr = pin.ToCharArray();
            for (int i2 = 0; i2 < pinarr.Length; i2++)
                arr2[i2] = pinarr[i2].ToString();
        }

        // Address tables come in pairs. A table of bold captions is followed by a table of values
        // using the same edges (700, 2700, 7700, 10700), so each value sits under its caption.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 2000, 5000, 3000 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\B", "\\L", "Flat /Block No.", "\\B", "\\L", "Name of Premises / Building / Village", "\\B", "\\L", "Road / Street / Post Office" });
        mrtf.EndTable();

        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Several fields are joined with single spaces into one cell. Blank parts are not skipped
        // and leave extra spaces in the text.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\L", flatno + " " + hno, "\\L", bunm, "\\L", street + " " + postoffice + " " + taluka });
        mrtf.EndTable();


        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 2000, 2500, 2500, 3000 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\B", "\\L", "Area / Locality", "\\B", "\\L", "Town/City/District", "\\B", "\\L", "State(Select)", "\\B", "\\L", "Country(Select)" });
        mrtf.EndTable();

        // TopBorder is not assigned here, so it keeps the true value set for the caption table
        // just before.
        RightBorder = LeftBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The country cell is the fixed text "INDIA"; it is not read from the lookup.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\L", area, "\\L", city + " " + district, "\\L", state, "\\L", "INDIA" });
        mrtf.EndTable();

        // This table is written cell by cell instead of through PrintInTable. After AddTable, each
        // cell comes from Alignment, FontBold, TypeTableText or a ClsF49B call. The row ends with
        // MoveNextRow before EndTable.
        RTFFunc.DefineArray(ref colTable3, new object[] { 4, 5, 6, 7, 8, 9 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 3, 4, 5, 6, 7, 8 });
        // Edges 700, 1900, 4700, 6500, 6700, 7700, 7900, 10200 and 10700. Narrow 200-wide cells
        // sit before the Religious and Religious-cum-Charitable labels, and the trailing 500-wide
        // cell follows the last label.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 1200, 2800, 1800, 200, 1000, 200, 2300, 500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // TrustType is read as positional flags. Character 0 stands for Charitable, 1 for
        // Religious and 2 for Religious-cum-Charitable. It must hold at least three characters,
        // because each index is read directly.
        char[] arr3 = TrustType.ToCharArray();

        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Basic Information";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "Pin Code";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "Type of Trust/ Institution";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "(Select) Charitable";
        mrtf.TypeTableText(ref TypeTableText);
        // ClsF49B.Check runs for "Y" and funcheck for any other character, so exactly one of the
        // two is called for each option before the next label is typed.
        if (arr3[0].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);

        TypeTableText = "Religious";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr3[1].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);

        TypeTableText = "Religious-cum-Charitable";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr3[2].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colTable3, new object[] { 0 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 0 });
        // Pin code row. Six 200-wide cells (edges 700, 900 and so on up to 1900) hold arr2, then a
        // blank 8800-wide cell follows. TopBorder is false for this table and the next two.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 200, 200, 200, 200, 200, 200, 8800 }));
        RightBorder = LeftBorder = true; BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\L", arr2[0], "\\L", arr2[1], "\\L", arr2[2], "\\L", arr2[3], "\\L", arr2[4], "\\L", arr2[5], "\\L", "" });
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 2000, 2000, 1800, 200, 1000, 200, 2300, 500 }));
        RightBorder = LeftBorder = true; BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\B", "\\L", "Mobile No. of the Managing Trustee/Chairman/Managing Director/Any authorized person by whatever name called", "\\B", "\\L", "*E-Mail of the Managing Trustee/Chairman/Managing Director/Any authorized person by whatever name called" });
        mrtf.EndTable();

        // Ten 500-wide cells hold arr1 and a 5000-wide cell holds the e-mail. These sit under the
        // mobile and e-mail captions of the previous table.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 5000 }));
        RightBorder = LeftBorder = true; BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Basic Information", "\\C", arr1[0], "\\C", arr1[1], "\\C", arr1[2], "\\C", arr1[3], "\\C", arr1[4], "\\C", arr1[5], "\\C", arr1[6], "\\C", arr1[7], "\\C", arr1[8], "\\C", arr1[9], "\\L", mailid1 });
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        // Header table for Legal Status. MergeRowNo is 1 and there are two columns with edges 700
        // and 10200.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        // Form answers from table 0 row 0. Providedby holds a code from "1" to "4", which is
        // compared below against the four legal-status options. ObjTrust is a string of positional
        // flags. RegPrev232, AppReje and Othdet hold letter answers that are later turned into
        // Yes, No or Not Applicable text.
        string Providedby; string SpecifyAccor; string SpecifyCOnstit; string ObjTrust; string RegPrev232; string AppReje; string Othdet;
        Providedby = ""; SpecifyAccor = ""; SpecifyCOnstit = ""; ObjTrust = ""; RegPrev232 = ""; AppReje = ""; Othdet = "";
        if (dst.Tables[0].Rows.Count > 0)
        {
            Providedby = dst.Tables[0].Rows[0]["TrustLegalStatus"].ToString();
            SpecifyAccor = dst.Tables[0].Rows[0]["TrustLegalStatus_act"].ToString();
            SpecifyCOnstit = dst.Tables[0].Rows[0]["TrustLegalStatus_other"].ToString();
            ObjTrust = dst.Tables[0].Rows[0]["TrustObject"].ToString();
            RegPrev232 = dst.Tables[0].Rows[0]["p5YN"].ToString();
            AppReje = dst.Tables[0].Rows[0]["p6YNNA"].ToString();
            Othdet = dst.Tables[0].Rows[0]["p7YN"].ToString();
        }


        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Legal Status", "\\B", "\\L", "Please specify whether the Trust/Institution is (Select any one)" });
        mrtf.EndTable();
        MergeRowNo = 2;


        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        // Legal-status option tables use three columns with edges 700, 1200 and 10700. The output
        // of ClsF49B goes between the bold "Legal Status" label and the option text.
        RTFFunc.DefineArray(ref colTable3, new object[] { 3 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 2 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Legal Status";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        // Option 1 is marked when Providedby is "1". The Act name in SpecifyAccor is placed inside
        // the option text whether or not this option is chosen.
        if (Providedby == ("1")) ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "constituted as Public Trust under " + SpecifyAccor + " (please specify name of Act under which constituted as a Public Trust)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();


        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Legal Status";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);

        // Options 2 and 3 share one table. Each row ends with MoveNextRow, and the table closes
        // only after option 3.
        if (Providedby == ("2")) ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "registered under the Societies Registration Act, 1860 (21 of 1860) or under any law corresponding to that Act in force in any part of India (please specify name of law under which the trust/institution is registered)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();


        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Legal Status";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        if (Providedby == ("3")) ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "registered under section 8 of the Companies Act, 2013 (18 of 2013) or under section 25 of the Companies Act, 1956 (1 of 1956)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.EndTable();
        RightBorder = LeftBorder = true; BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Legal Status";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        // Option 4 adds SpecifyCOnstit, the free-text constitution, after "others (please
        // specify)".
        if (Providedby == ("4")) ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "others (please specify) " + SpecifyCOnstit;
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.EndTable();

        // colTable3 and colFlag3 are set to {0} and then immediately to {1}. Only the {1} values
        // are in force when the next AddTable runs.
        RTFFunc.DefineArray(ref colTable3, new object[] { 0 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 0 });
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Header for section 2. MergeRowNo is 1 for this header and is set back to 2 for the
        // founder rows beneath it.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\C", "2.", "\\L", " Details of Author(s)/Founder(s)" });
        mrtf.EndTable();
        MergeRowNo = 2;

        RTFFunc.DefineArray(ref colTable3, new object[] { 4, 5, 6, 7, 8 });
        // Edges 700, 1200, 1300, 1800, 3800, 5800, 7800 and 10700. The last five columns hold the
        // serial number, name, PAN, Aadhaar and address.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 100, 500, 2000, 2000, 2000, 2900 }));
        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\L", "", "\\L", "", "\\L", "SNo", "\\C", "NAME", "\\C", "PAN", "\\C", "Aadhaar No. (if allotted)", "\\C", "Address" });
        mrtf.EndTable();
        int k = 0;
        int k1 = 0;
        // Founder rows come from table 1 and are numbered from 1 by k1. After the founders, one
        // blank row is added; if there are no founders, three blank rows are printed instead.
        // Example: two founders give rows 1 and 2 followed by one blank row.
        if (dst.Tables[1].Rows.Count > 0)
        {
            k = 0;
            for (; k < dst.Tables[1].Rows.Count; k++)
            {
                k1 += 1;
                // k1 is passed as a boxed int in the cell list, next to string values taken from
                // the name, pan, aadhar and address columns.
                RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "", "", "\\L", k1, "\\L", dst.Tables[1].Rows[k]["name"].ToString(), "\\L", dst.Tables[1].Rows[k]["pan"].ToString(), "\\L", dst.Tables[1].Rows[k]["aadhar"].ToString(), "\\L", dst.Tables[1].Rows[k]["address"].ToString() });
            }
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
        }

        mrtf.EndTable();


        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\C", "3.", "\\L", " Details of Trustees/Office Bearers/Directors as on the date of filing of application" });
        mrtf.EndTable();
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colTable3, new object[] { 4, 5, 6, 7, 8, 9 });
        // Section 3 follows the same pattern using table 2, with an extra Designation column read
        // from Desig. Edges: 700, 1200, 1300, 1800, 3800, 5300, 7100, 8900 and 10700.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 100, 500, 2000, 1500, 1800, 1800, 1800 }));
        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "SNo", "\\C", "NAME", "\\C", "Designation", "\\C", "PAN", "\\C", "Aadhaar No. (if allotted)", "\\C", "Address" });
        mrtf.EndTable();
        k = 0;
        k1 = 0;
        // Each trustee row is followed by one blank row. If table 2 is empty, four blank rows are
        // printed instead.
        if (dst.Tables[2].Rows.Count > 0)
        {
            k = 0;
            for (; k < dst.Tables[2].Rows.Count; k++)
            {
                k1 += 1;
                RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "", "", "\\L", k1, "\\L", dst.Tables[2].Rows[k]["name"].ToString(), "\\L", dst.Tables[2].Rows[k]["Desig"].ToString(), "\\L", dst.Tables[2].Rows[k]["pan"].ToString(), "\\L", dst.Tables[2].Rows[k]["aadhar"].ToString(), "\\L", dst.Tables[2].Rows[k]["address"].ToString() });
            }
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
            RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "" });
        }

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Header for section 4 (objects of the trust). MergeRowNo is 1 here and returns to 2 for
        // the option rows.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Purpose", "\\C", "4.", "\\L", " In case of Charitable and Religious cum Charitable trusts, please specify the objects of the Trust/Institution (Selection of at least one object is mandatory.):" });
        mrtf.EndTable();
        MergeRowNo = 2;

        // Purpose rows hold two options each. The cells are the label, two empty cells, a marker,
        // a 4200-wide text cell, another marker and a second 4200-wide text cell. Edges: 700,
        // 1200, 1300, 1800, 6000, 6500 and 10700.
        RTFFunc.DefineArray(ref colTable3, new object[] { 4, 6 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 5, 7 });
        RTFFunc.DefineArray(ref colTable2, new object[] { 4, 5, 6, 7 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 100, 500, 4200, 500, 4200 }));
        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        // ObjTrust is read as positional flags. Index 0 is Religious, 1 Education, 2 Relief of the
        // Poor, 3 Medical Relief, 4 Yoga, 5 Preservation of Monuments, 6 Preservation of
        // Environment and 7 general public utility. It must hold at least eight characters,
        // because each index is read directly.
        char[] arr4 = ObjTrust.ToCharArray();
        if (arr4[0].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Religious";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[1].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Education";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[2].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Relief of the Poor";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[3].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Medical Relief";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[2].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Relief of the Poor";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[3].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Medical Relief";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[4].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Yoga";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[5].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Preservation of Monuments or Places or Objects of Artistic or Historic interest";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        MergeRowNo = 2;

        // The last two purposes take a row each. A single marker and one 8900-wide text cell are
        // used, with edges 700, 1200, 1300, 1800 and 10700.
        RTFFunc.DefineArray(ref colTable3, new object[] { 4 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 5 });
        RTFFunc.DefineArray(ref colTable2, new object[] { 4, 5 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 100, 500, 8900 }));
        RightBorder = LeftBorder = true; BottomBorder = TopBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[6].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Preservation of Environment (including watersheds, forests and wildlife)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();

        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        TypeTableText = "Purpose";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.FontBold(ref f);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        if (arr4[7].ToString() == "Y") ClsF49B.Check(mrtf);
        else ClsF49B.funcheck(mrtf);
        TypeTableText = "Advancement of other objects of general public utility (Please specify)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        // colTable3, colFlag3 and colTable2 are reset to {0}, replacing the {1} values just
        // assigned, before the four-column answer table for question 5 (edges 700, 1200, 9700,
        // 10700).
        RTFFunc.DefineArray(ref colTable3, new object[] { 0 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 0 });
        RTFFunc.DefineArray(ref colTable2, new object[] { 0 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 8500, 1000 }));
        RightBorder = LeftBorder = TopBorder = BottomBorder = true;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Only "Y" prints "Yes". Any other value prints "No", including the empty string left when
        // table 0 has no row.
        TypeTableText = (RegPrev232 == ("Y") ? "Yes" : "No");

        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5.", "\\L", " Is this a case of registration under clause (ab) of sub-section (1) of section 12A :", "\\L", TypeTableText });
        mrtf.EndTable();



        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5a.", "\\L", "If Yes, Please provide details of Existing Registration (attach a certified copy of relevant order):" });
        mrtf.EndTable();
        MergeRowNo = 2;

        // Caption table for 5a: Date of Registration (1600), Effective Date (2000), Registration
        // No. (2500) and the registering authority (3400).
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 1600, 2000, 2500, 3400 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "", "\\L", "Date of Registration", "\\L", "Effective Date", "\\L", "Registration No.", "\\L", "Designation of Registering Authority and Station" + Environment.NewLine });
        mrtf.EndTable();


        // p8aRegdate is first filled from the p5aRegDate column and reformatted as dd/MM/yyyy.
        // That text goes into the cell under Effective Date in the 5a value row. The same variable
        // is reused later for the FCRA date.
        string p5bModDate = "";
        string p5aRegDate = "";
        string p8aRegdate = "";
        string p5aRegno = "";
        string p5aDesig = "";
        if (dst.Tables[0].Rows.Count > 0)
        {
            p5bModDate = dst.Tables[0].Rows[0]["p5bModDate"].ToString();
            p5aRegDate = dst.Tables[0].Rows[0]["p5aRegDate"].ToString();
            p8aRegdate = dst.Tables[0].Rows[0]["p5aRegDate"].ToString();
            // Convert.ToDateTime parses using the current culture. Blank text is skipped first,
            // because an empty string would throw FormatException.
            if (p8aRegdate.Trim() != "") p8aRegdate = Convert.ToDateTime(p8aRegdate).ToString("dd/MM/yyyy");

            p5aRegno = dst.Tables[0].Rows[0]["p5aRegno"].ToString();
            p5aDesig = dst.Tables[0].Rows[0]["p5aDesig"].ToString();
        }
        // Splits the registration date into eight single-character cells in ddMMyyyy order. Days
        // and months below 10 get a leading "0": day 5 gives "0","5" and day 17 gives "1","7". The
        // year string is indexed from 0 to 3, so it needs four digits. With no date, all eight
        // cells stay empty.
        string[] Datearr = new string[] { "", "", "", "", "", "", "", "" };
        int y = 0, m = 0, d = 0;
        if (p5aRegDate.Trim() != "")
        {
            d = Convert.ToDateTime(p5aRegDate).Day;
            m = Convert.ToDateTime(p5aRegDate).Month;
            y = Convert.ToDateTime(p5aRegDate).Year;
            if (d < 10)
            {
                Datearr[0] = "0";
                Datearr[1] = d.ToString();
            }
            else
            {
                Datearr[0] = d.ToString().ToCharArray()[0].ToString();
                Datearr[1] = d.ToString().ToCharArray()[1].ToString();
            }
            if (m < 10)
            {
                Datearr[2] = "0";
                Datearr[3] = m.ToString();
            }
            else
            {
                Datearr[2] = m.ToString().ToCharArray()[0].ToString();
                Datearr[3] = m.ToString().ToCharArray()[1].ToString();
            }
            Datearr[4] = y.ToString().ToCharArray()[0].ToString();
            Datearr[5] = y.ToString().ToCharArray()[1].ToString();
            Datearr[6] = y.ToString().ToCharArray()[2].ToString();
            Datearr[7] = y.ToString().ToCharArray()[3].ToString();
        }



        MergeRowNo = 2;

        // Eight 200-wide digit cells sit under the 1600-wide Date of Registration caption. An
        // empty 50-wide cell follows, then the effective date, registration number and authority.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 200, 200, 200, 200, 200, 200, 200, 200, 50, 2000, 2500, 3400 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "", "\\L", Datearr[0], "\\L", Datearr[1], "\\L", Datearr[2], "\\L", Datearr[3], "\\L", Datearr[4], "\\L", Datearr[5], "\\L", Datearr[6], "\\L", Datearr[7], "\\L", "", "\\L", p8aRegdate, "\\L", p5aRegno, "\\L", p5aDesig });
        mrtf.EndTable();

        string[] Datearr1 = new string[] { "", "", "", "", "", "", "", "" };
        int y1 = 0, m1 = 0, d1 = 0;

        // The modification date is split the same way into Datearr1. It is printed in eight
        // 425-wide cells after the 5b caption, with edges from 7300 up to 10700.
        if (p5bModDate.Trim() != "")
        {
            d1 = Convert.ToDateTime(p5bModDate).Day;
            m1 = Convert.ToDateTime(p5bModDate).Month;
            y1 = Convert.ToDateTime(p5bModDate).Year;
            if (d1 < 10)
            {
                Datearr1[0] = "0";
                Datearr1[1] = d1.ToString();
            }
            else
            {
                Datearr1[0] = d1.ToString().ToCharArray()[0].ToString();
                Datearr1[1] = d1.ToString().ToCharArray()[1].ToString();
            }
            if (m1 < 10)
            {
                Datearr1[2] = "0";
                Datearr1[3] = m1.ToString();
            }
            else
            {
                Datearr1[2] = m1.ToString().ToCharArray()[0].ToString();
                Datearr1[3] = m1.ToString().ToCharArray()[1].ToString();
            }
            Datearr1[4] = y1.ToString().ToCharArray()[0].ToString();
            Datearr1[5] = y1.ToString().ToCharArray()[1].ToString();
            Datearr1[6] = y1.ToString().ToCharArray()[2].ToString();
            Datearr1[7] = y1.ToString().ToCharArray()[3].ToString();
        }

        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 6100, 425, 425, 425, 425, 425, 425, 425, 425 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5b.", "\\L", "Date of Modification of Objects", "\\C", Datearr1[0], "\\C", Datearr1[1], "\\C", Datearr1[2], "\\C", Datearr1[3], "\\C", Datearr1[4], "\\C", Datearr1[5], "\\C", Datearr1[6], "\\C", Datearr1[7] });
        mrtf.EndTable();
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        MergeRowNo = 1;
        // colTable3, colFlag3 and colTable2 are reset to {0} again for the plain answer tables of
        // the miscellaneous questions.
        RTFFunc.DefineArray(ref colTable3, new object[] { 0 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 0 });
        RTFFunc.DefineArray(ref colTable2, new object[] { 0 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 6100, 3400 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Three outcomes: "Y" prints Yes, "N" prints No, and any other value, including empty,
        // prints Not Applicable.
        TypeTableText = (AppReje == ("Y") ? "Yes" : (AppReje == ("N") ? "No" : "Not Applicable"));

        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "6.", "\\L", " Whether the trust deed contains clause that the trust is irrevocable?", "\\L", TypeTableText });
        mrtf.EndTable();
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 6100, 3400 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Othdet, read from p7YN, answers question 7; only "Y" prints Yes.
        TypeTableText = (Othdet == ("Y") ? "Yes" : "No");
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "7.", "\\L", " Whether any application for registration made by the applicant in the past has been rejected?", "\\L", TypeTableText });
        mrtf.EndTable();
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 9500 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "7a.", "\\L", " If yes, then please furnish the following details:" });
        mrtf.EndTable();
        // The rejection details for 7a come from table 0. The order date is first reformatted to
        // dd/MM/yyyy text.
        string p7aAuth = "";
        string p7aorderno = "";
        string p7aorderdate = "";
        if (dst.Tables[0].Rows.Count > 0)
        {
            p7aAuth = dst.Tables[0].Rows[0]["p7aAuth"].ToString();
            p7aorderno = dst.Tables[0].Rows[0]["p7aorderno"].ToString();
            p7aorderdate = dst.Tables[0].Rows[0]["p7aorderdate"].ToString();
            if (p7aorderdate.Trim() != "") p7aorderdate = Convert.ToDateTime(p7aorderdate).ToString("dd/MM/yyyy");
        }
        string[] arr6 = new string[] { "", "", "", "", "", "", "", "" };
        int y2 = 0, m2 = 0, d2 = 0;

        // The dd/MM/yyyy text made above is parsed back with ParseExact. Both ToString and
        // ParseExact use the current culture, so the separator written for "/" is the one expected
        // when parsing. The digits then fill arr6 in ddMMyyyy order, as for the registration date.
        if (p7aorderdate.Trim() != "")
        {
            d2 = DateTime.ParseExact(p7aorderdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Day;
            m2 = DateTime.ParseExact(p7aorderdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Month;
            y2 = DateTime.ParseExact(p7aorderdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Year;
            if (d2 < 10)
            {
                arr6[0] = "0";
                arr6[1] = d2.ToString();
            }
            else
            {
                arr6[0] = d2.ToString().ToCharArray()[0].ToString();
                arr6[1] = d2.ToString().ToCharArray()[1].ToString();
            }
            if (m2 < 10)
            {
                arr6[2] = "0";
                arr6[3] = m2.ToString();
            }
            else
            {
                arr6[2] = m2.ToString().ToCharArray()[0].ToString();
                arr6[3] = m2.ToString().ToCharArray()[1].ToString();
            }
            arr6[4] = y2.ToString().ToCharArray()[0].ToString();
            arr6[5] = y2.ToString().ToCharArray()[1].ToString();
            arr6[6] = y2.ToString().ToCharArray()[2].ToString();
            arr6[7] = y2.ToString().ToCharArray()[3].ToString();
        }

        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 4500, 1600, 3400 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "", "\\L", "Order No.", "\\L", "Order date", "\\L", "Authority which passed the order" });
        mrtf.EndTable();
        MergeRowNo = 2;

        // The order number gets a 4500-wide cell. Eight 200-wide date digits sit under the
        // 1600-wide Order date caption, and the authority fills the last 3400-wide cell.
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 4500, 200, 200, 200, 200, 200, 200, 200, 200, 3400 }));

        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "", "\\L", p7aorderno, "\\C", arr6[0], "\\C", arr6[1], "\\C", arr6[2], "\\C", arr6[3], "\\C", arr6[4], "\\C", arr6[5], "\\C", arr6[6], "\\C", arr6[7], "\\L", p7aAuth });
        mrtf.EndTable();
        // FCRA answers. When table 0 has a row, p8aRegdate is overwritten from the p8aRegdate
        // column, replacing the 5a effective date it held until now. When there is no row it stays
        // the empty string from before.
        string p8YN = "";
        string p8aRegno = "";
        if (dst.Tables[0].Rows.Count > 0)
        {
            p8YN = dst.Tables[0].Rows[0]["p8YN"].ToString();
            p8aRegno = dst.Tables[0].Rows[0]["p8aRegno"].ToString();
            p8aRegdate = dst.Tables[0].Rows[0]["p8aRegdate"].ToString();
            if (p8aRegdate.Trim() != "") p8aRegdate = Convert.ToDateTime(p8aRegdate).ToString("dd/MM/yyyy");

        }
        MergeRowNo = 2;

        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 8500, 1000 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Only "Y" in p8YN prints Yes. Any other value, including empty, prints No.
        TypeTableText = (p8YN == ("Y") ? "Yes" : "No");
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "8.", "\\L", " Whether the applicant is registered under the FCRA, 2010?", "\\L", TypeTableText });
        mrtf.EndTable();
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 4500, 3400, 1600 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "8a.", "\\L", "If Yes, then please furnish the following details:", "\\C", "Registration No.", "\\C", "Date of Registration" });
        mrtf.EndTable();
        string[] arr7 = new string[] { "", "", "", "", "", "", "", "" };
        int y3 = 0, m3 = 0, d3 = 0;

        // The FCRA registration date is split into arr7 in the same way. Its eight digits print
        // after the registration number, under the Date of Registration caption.
        if (p8aRegdate.Trim() != "")
        {
            d3 = DateTime.ParseExact(p8aRegdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Day;
            m3 = DateTime.ParseExact(p8aRegdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Month;
            y3 = DateTime.ParseExact(p8aRegdate, "dd/MM/yyyy", CultureInfo.CurrentCulture).Year;
            if (d3 < 10)
            {
                arr7[0] = "0";
                arr7[1] = d3.ToString();
            }
            else
            {
                arr7[0] = d3.ToString().ToCharArray()[0].ToString();
                arr7[1] = d3.ToString().ToCharArray()[1].ToString();
            }
            if (m3 < 10)
            {
                arr7[2] = "0";
                arr7[3] = m3.ToString();
            }
            else
            {
                arr7[2] = m3.ToString().ToCharArray()[0].ToString();
                arr7[3] = m3.ToString().ToCharArray()[1].ToString();
            }
            arr7[4] = y3.ToString().ToCharArray()[0].ToString();
            arr7[5] = y3.ToString().ToCharArray()[1].ToString();
            arr7[6] = y3.ToString().ToCharArray()[2].ToString();
            arr7[7] = y3.ToString().ToCharArray()[3].ToString();
        }

        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 700, 500, 4500, 3400, 200, 200, 200, 200, 200, 200, 200, 200 }));
        RightBorder = LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "MISCELLANEOUS", "\\C", "", "\\L", "", "\\C", p8aRegno, "\\C", arr7[0], "\\C", arr7[1], "\\C", arr7[2], "\\C", arr7[3], "\\C", arr7[4], "\\C", arr7[5], "\\C", arr7[6], "\\C", arr7[7] });
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Declaration table: MergeRowNo is 0 and there is a single 10700-wide column. That edge is
        // given directly, since DArrwid of a single width would return the same value.
        MergeRowNo = 0;

        RTFFunc.DefineArray(ref colwidthsprint, new object[] { 10700 });
        RTFFunc.DefineArray(ref colTable3, new object[] { 1 });
        RTFFunc.DefineArray(ref colFlag3, new object[] { 1 });
        RightBorder = false; LeftBorder = TopBorder = true; BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // name and frname come from the client lookup row, not from dst. desig from the same row
        // fills the capacity sentence below.
        TypeTableText = "I " + name + " son/daughter of " + frname +
                        " hereby declare that the details given in the application are true and correct to the best of my knowledge and belief.";
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\J", TypeTableText });
        TypeTableText = "I undertake to communicate forthwith any alteration in the terms of the trust/society/non-profit company, or in the rules governing the Institution, made at any time hereafter.";
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\J", TypeTableText });
        TypeTableText = "I further declare that I am making this application in my capacity as " + desig + " (designation) and that I am competent to make this application and verify it.";
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\J", TypeTableText });
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Signature block: six borderless columns with edges 500, 2500, 3200, 6700, 7700 and
        // 10700. colTable2 and colTable3 both list all six columns.
        RTFFunc.DefineArray(ref colTable2, new object[] { 1, 2, 3, 4, 5, 6 });
        RTFFunc.DefineArray(ref colTable3, new object[] { 1, 2, 3, 4, 5, 6 });
        RTFFunc.DefineArray(ref colwidthsprint, DArrwid(new object[] { 500, 2000, 700, 3500, 1000, 3000 }));

        RightBorder = LeftBorder = TopBorder = BottomBorder = false;
        mrtf.AddTable(ref colwidthsprint, ref colFlag, ref colTable2, ref colTable3, ref colCellWidth3, ref colFlag3, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        // frmdate is read from row 0 of table 0 without a row-count check, so a row must exist
        // here. A blank value leaves the date cell empty; otherwise dd-MMM-yyyy uses the current
        // culture's month abbreviation.
        if (dst.Tables[0].Rows[0]["frmdate"].ToString().Trim() != "") TypeTableText = Convert.ToDateTime(dst.Tables[0].Rows[0]["frmdate"]).ToString("dd-MMM-yyyy");

        // Place shows the local Add, which holds the city, and Date shows the formatted frmdate.
        // The signature line fills the last two columns.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Place :", "\\L", "\\B", Add, "\\C", "Date :", "\\L", "\\B", TypeTableText, "\\R", "\\B", "Signature", "\\C", "\\B", "_____________________________" });
        // Rows of empty strings space out the Designation and Address lines. Both values are read
        // directly from table 0 row 0.
        RTFFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "" });
        TypeTableText = dst.Tables[0].Rows[0]["designation"].ToString();
        RTFFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "Designation", "\\B", "\\L", TypeTableText });

        RTFFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "" });
        TypeTableText = dst.Tables[0].Rows[0]["desaddress"].ToString();
        RTFFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "Address", "\\B", "\\L", TypeTableText });
        mrtf.EndTable();
    }
    /// <summary>
    /// To Close RTF
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        // Finishes the RTF through closeRTFWeb, which takes its flags by ref, so fixed values are
        // held in locals. The returned text is handed to the viewer page through session state.
        byte s1 = 0, s2 = 0;
        bool s3 = false, s4 = true;

        string s = ObjRtf.closeRTFWeb(ref s1, ref s2, ref s3, ref s4);

        // The viewer page reads two session entries: sFilename, set to "form.rtf", and sRtfVal,
        // which holds the RTF text. HttpContext.Current and its session must both be available.
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = s;

        // Response.Redirect with a single URL ends the current response, so no code after this
        // call runs in the request.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
