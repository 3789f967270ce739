/*
 * Renders a fixed appeal form as an RTF file, using data from the first row of a DataTable and the
 * RTF writer handed to the constructor. PrintRTF first calls GetData, which copies that row into
 * Arr by column position. It then writes a centred heading block and a run of bordered tables
 * whose cells mix fixed labels with values, read either from Arr by index or from the row by
 * column name. It finishes with a page break and HTML from Arr[23] converted to RTF. The layout
 * fields are passed by ref into every AddTable call, so border flags and TopLineDisplay stay in
 * force from one table to the next until reset.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RTFDoc;
using CO_DocLib;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using CO_Controls;
using System.Web.UI;
using co_rtfpdf;
using System.Drawing.Imaging;
using AjaxControlToolkit;
using System.Drawing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using HtmlAgilityPack;

public class ClsPrint_ST5_New
{
    string ClintID;
    int AssYear = 0;
    int Period = 0;
    RTF mrtf;

    /// <summary>
    /// Only stores its arguments; the RTF object kept here receives every write made in PrintRTF,
    /// so it must be built before PrintRTF runs.
    /// </summary>
    public ClsPrint_ST5_New(String ClientID, int AssYear, int Period, RTF mrtf)
    {
        ClintID = ClientID;
        this.AssYear = AssYear;
        this.Period = Period;
        this.mrtf = mrtf;
    }
    /// <summary>
    /// Shared helper that builds column arrays and prints rows; ColArr in PrintRTF is just another
    /// reference to this same instance.
    /// </summary>
    RTFFunctions rtfFunc = new RTFFunctions();

    short pageorientation = 0;  //0 -portrait,1-landscape
    bool col136printer = false;
    /// <summary>
    /// Column edge list for the table being built; PrintRTF replaces it with an empty array before
    /// each table and fills it through DefineArray.
    /// </summary>
    short[] colwidth = new Int16[0];
    byte shirnk = 0;//0 normal, 1 use (FontScale), 2 use (FontLetterSpace)
    Boolean TopBorder;
    Boolean BottomBorder;
    Boolean LeftBorder;
    Boolean RightBorder;
    Int16 MergeRowNo = 0;
    /// <summary>
    /// These arrays start empty and are passed unchanged to every AddTable call, except
    /// TopLineDisplay, which PrintRTF refills for some tables.
    /// </summary>
    Int16[] LeftLineRemove = new Int16[0];
    Int16[] RightLineRemove = new Int16[0];
    Int16[] TopLineDisplay = new Int16[0];
    Int16[] ButtomLineDisplay = new Int16[0];
    Int16[] MergeCols1 = new Int16[0];
    Int16[] MergeCols2 = new Int16[0];

    string LeftMargin = ".5";
    string RightMargin = "1";
    string TopMargin = "1";
    string BotMargin = "1";
    bool FirstPage = true;
    //-->General Header
    short samefontforwhole = 16;	//12 Pr.Size
    String FontSize = "13";
    bool FontBold = true;
    //<--General Header

    //-->Table Settings
    Int16 CellLeftMargin;	//1440 twips = 1 inch
    Int16 CellRightMargin;	//1440 twips = 1 inch
    Int16 CellTopMargin;
    Int16 CellBottomMargin;
    Int16 ColumnHeight = 100;
    string TableAlignment = "L";   //LCR
    string ColDataAlignment = "C";   //Default for whole table
    bool KeepRowtogether = true;
    bool inncol = false;
    string MergeValue = "";
    byte TopBotBothBorder = 0;
    string CellAlignment = "";  //BLTRC
    bool FontRotateOnMergeRow = false;
    //<--Table Settings

    string TypeText;
    string TypeTableText;

    string strShowShadow = "";

    string[] Arr;

    // Initialise font size and underlining variables...
    byte DosFont = 13;

    bool FontUnderline = false;

    /// <summary>
    /// Scratch cell texts reused row after row; each row sets the ones it prints just before
    /// calling PrintInTable.
    /// </summary>
    string z1; string z2; string z3; string z4; string z5; string z6; string z7; string z8; string z9; string z10; string z11; string z12; string z13; string z14; string z15;

    /// <summary>
    /// Writes the whole form into mrtf from the first row of dt. It needs HttpContext.Current with
    /// a session holding ItPartyCode. The table must have every column read below by name, and at
    /// least 30 columns, since Arr is read up to index 29.
    /// </summary>
    public void PrintRTF(DataTable dt)
    {
        GetData(dt);
        // GetData has already run, so with no rows Arr is all single spaces. A blank row is then
        // added to a schema-only clone so the dt.Rows[0] lookups below still work; their DBNull
        // values print as empty strings.
        if (dt.Rows.Count == 0)
        {
            dt = dt.Clone();
            // NewRow leaves every field DBNull, so each column must allow nulls before the row can
            // be added.
            foreach (DataColumn dc in dt.Columns) dc.AllowDBNull = true;
            dt.Rows.Add(dt.NewRow());
        }
        string ApplicationPath = "~/Serve/WordReport";
        string Path = HttpContext.Current.Server.MapPath(ApplicationPath);
        // The session value names the output file; if the key is missing, ToString on null throws
        // before anything is written.
        string PP = HttpContext.Current.Session["ItPartyCode"].ToString();
        ApplicationPath = "FormST5New_" + PP + ".rtf"; ;
        // The file name depends only on the party code, e.g. code P01 gives FormST5New_P01.rtf, so
        // a later print for the same party targets the same file.
        Path = Path + "/FormST5New_" + PP + ".rtf";

        mrtf.Add(ref Path);
        // Page setup is sent before any text; margins, orientation and the font options come from
        // the field defaults.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        FontBold = true;
        // The heading lines are centred and bold; bold is turned off after the act line, so the
        // tribunal name prints in regular weight.
        mrtf.Alignment("C");
        mrtf.FontBold(ref FontBold);

        mrtf.FontSize(ref FontSize, ref DosFont);

        FontUnderline = false;
        mrtf.FontUnderline(ref FontUnderline);

        TypeText = "FORM ST – 5";
        mrtf.TypeText(ref TypeText);

        FontUnderline = false;
        mrtf.FontUnderline(ref FontUnderline);
        mrtf.NewParaGraph();

        TypeText = "[See rule 9 (1)]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        TypeText = "Form of Appeal to Appellate Tribunal under sub-section (1) of section 86 of the Finance Act, 1994";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontBold = false;
        mrtf.FontBold(ref FontBold);

        TypeText = "In the Customs, Central Excise and Service Tax Appellate Tribunal";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();


        mrtf.Alignment("C");   //LCR

        // All four borders are set here; the first AddTable below reads them, and later tables
        // change them one at a time.
        LeftBorder = true;
        RightBorder = true;
        TopBorder = true;
        BottomBorder = true;

        TypeText = " Appeal No.  ";
        mrtf.TypeText(ref TypeText);

        // Bold is switched on and then off again before Arr[3] is typed, so the appeal number
        // itself prints in regular weight.
        FontBold = true;
        mrtf.FontBold(ref FontBold);
        TypeText = Arr[3];

        FontBold = false;
        mrtf.FontBold(ref FontBold);
        mrtf.TypeText(ref TypeText);

        TypeText = "  of  ";
        mrtf.TypeText(ref TypeText);

        FontBold = true;
        mrtf.FontBold(ref FontBold);
        // A blank Arr[4], including the single space GetData stores for an empty table, prints
        // nothing. Otherwise the value is parsed as a date and printed in the current culture's
        // short form, and a value that cannot be parsed throws FormatException.
        TypeText = Arr[4].Trim() == "" ? "" : Convert.ToDateTime(Arr[4]).ToShortDateString();
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();

        // Bold is still on from the date above, so the appellant name prints bold; the respondent
        // name below gets bold the same way.
        TypeText = Arr[5];
        mrtf.TypeText(ref TypeText);
        FontBold = false;
        mrtf.FontBold(ref FontBold);
        TypeText = "       (Appellant)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        TypeText = "Versus";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontBold = true;
        mrtf.FontBold(ref FontBold);
        TypeText = Arr[6];
        mrtf.TypeText(ref TypeText);
        FontBold = false;
        mrtf.FontBold(ref FontBold);
        TypeText = "      (Respondent)";
        mrtf.TypeText(ref TypeText);

        FontBold = true;
        mrtf.FontBold(ref FontBold);
        FontBold = false;
        mrtf.FontBold(ref FontBold);

        mrtf.NewParaGraph();


        mrtf.Alignment("L");   //LCR
        // ColArr is the same object as rtfFunc, not a copy.
        RTFFunctions ColArr = rtfFunc;
        // The column edges rise to 10500, and every table in this method ends at that same value,
        // so the tables line up as one stack of boxes.
        ColArr.DefineArray(ref colwidth, 3500, 7000, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
             
        // Label rows alternate with value rows; each value cell is preceded by the same \B marker
        // used before every filled-in answer in the form.
        rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Assessee Code*", "Premises Code**", "PAN or UID***");
        rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", dt.Rows[0]["AssesseeCode"].ToString(), "\\B", dt.Rows[0]["PremisesCode"].ToString(), "\\B", dt.Rows[0]["PAN"].ToString());
        rtfFunc.PrintInTable(ref mrtf, "\\L", "E-Mail Address","Phone No.","Fax No.");
        rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", dt.Rows[0]["EMail"].ToString(), "\\B", dt.Rows[0]["PhoneNo"].ToString(), "\\B", dt.Rows[0]["FaxNo"].ToString());
        mrtf.EndTable();
        mrtf.NewParaGraph();
        //1st Table
        colwidth = new Int16[0];

        ColArr = rtfFunc;
        // Gives a narrow serial-number column, a wide question column and an answer column.
        ColArr.DefineArray(ref colwidth, 500, 6000, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "2.";
        z2 = "The designation and address of the authority passing the order appealed against";
        z3 = Arr[7].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "3.";
        z2 = "Number and date of the order appealed against";
        // With Arr[9] blank, only the order number prints. Otherwise, e.g. Arr[8] "OIO-12" and
        // Arr[9] "2014-03-05" give "OIO-12 Dated  " followed by the culture's short date.
        z3 = (Arr[9].Trim() == "") ? Arr[8] : Arr[8] + " Dated  " + Convert.ToDateTime(Arr[9]).ToShortDateString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "4.";
        z2 = "Date of Communication of a copy of the order appealed against.";
        // Uses a fixed dd/MM/yyyy format, unlike the short date used above; e.g. 5 March 2014
        // prints as 05/03/2014.
        z3 = (Arr[10].Trim() == "") ? "" : Convert.ToDateTime(Arr[10]).ToString("dd/MM/yyyy");
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "5.";
        z2 = "State or Union territory and the Commissionerate in which the order or decision of assessment, penalty was made.";
        z3 = Arr[11].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        // Items 6 and 11 onward read row values by column name, while items 2–5, 7–10 and 23–24
        // read Arr by position. Both the column names and the column order must therefore match
        // whatever fills dt.
        rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "If the order appealed against relates to more than one Commissionerate, mention the names of all the Commissionerates, so far as it relates to the appellant.", "\\B", dt.Rows[0]["SNO6NewDes"].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "Designation and address of the adjudicating authority in case where the order appealed against is an order of the Commissioner (Appeals).", "\\B", Arr[12].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Address to which notices may be sent to the appellant.", "\\B", Arr[13].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "Address to which notices may be sent to the respondent.", "\\B", Arr[14].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "Whether the decision or order appealed against involves any question having a relation to the rate of service tax or to the value of taxable service for the purpose of assessment.", "\\B", Arr[15].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Description of service and whether in ‘negative list’.", "\\B", dt.Rows[0]["P11"].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "Period of dispute.", "\\B", dt.Rows[0]["DisputePeriod"].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "(i) Amount of service tax, if any, demanded for the period of dispute .", "\\B", dt.Rows[0]["TaxAmount"].ToString());

        // Sub-items (ii) to (iv) leave the serial cell empty, so only item 13 carries a number.
        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(ii) Amount of interest involved upto the date of the order appealed against.", "\\B", dt.Rows[0]["InterestAmount"].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(iii) Amount of refund, if any, rejected or disallowed for the period of dispute.", "\\B", dt.Rows[0]["RefundAmount"].ToString());

        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(iv) Amount of penalty imposed.", "\\B", dt.Rows[0]["PenaltyAmount"].ToString());

        mrtf.EndTable();

        //2nd Table
        BottomBorder = false;

        colwidth = new Int16[0];
        ColArr.DefineArray(ref colwidth, 500,6000, 7500, 9000,10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "14.";
        z2 = "(i) Amount of service tax or penalty or interest deposited. If so, mention the amount deposited under each head in the box below. (A copy of the challan under which the deposit is made should be furnished)";
        z3 = "Service Tax";
        z4 = "Penalty";
        z5 = "Interest";
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, z3, z4, z5);

        mrtf.EndTable();

        //3rd Table
        TopBorder = BottomBorder = false;
        colwidth = new Int16[0];
        rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5);
        ColArr.DefineArray(ref colwidth, 500,6000, 7500, 9000, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = z2 = "";
        z3 = dt.Rows[0]["WhetherDeposited"].ToString();
        z4 = dt.Rows[0]["P14Penalty"].ToString();
        z5 = dt.Rows[0]["P14Int"].ToString();
        // Only these three amount cells get \R before \B; other rows give a single \L for the
        // whole row.
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\R", "\\B", z3, "\\R", "\\B", z4, "\\R", "\\B", z5);


        mrtf.EndTable();


        //4th Table
        TopBorder = BottomBorder = true;
        colwidth = new Int16[0];
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        ColArr.DefineArray(ref colwidth, 500,6000, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "";
        z2 = "(ii) If not, whether any application for dispensing with such deposit has been made?";
        z3 = dt.Rows[0]["P14ii"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


        z1 = "15.";
        z2 = "Does the order appealed against also involve any central excise duty demand, and related fine or penalty, so far as the appellant is concerned?";
        z3 = dt.Rows[0]["P15"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


        z1 = "16.";
        z2 = "Does the order appealed against also involve any customs duty demand, and related penalty, so far as the appellant is concerned?";
        z3 = dt.Rows[0]["P16"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        mrtf.EndTable();




        //5th Table
        BottomBorder = false;
        colwidth = new Int16[0];
        ColArr.DefineArray(ref colwidth, 500, 6000, 8250, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "17.";
        z2 = "Subject matter of dispute in order of priority. (please choose two items from the list below)";
        z3 = "Priority 1";
        z4 = "Priority 2";
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, z3, z4);

        mrtf.EndTable();


        //6th Table
        TopBorder = BottomBorder = false;
        colwidth = new Int16[0];
        rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
        ColArr.DefineArray(ref colwidth, 500,6000, 8250, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "";
        z2 = "[ i) Taxability - Sl. No. of Negative List, ii) Classification of Services, iii) Applicability of Exemption Notification-Notification No., iv) Export of services., v) Import of services., vi) Point of Taxation., vii) CENVAT., viii) Refund., ix) Valuation., x) Others.]";
        z3 = dt.Rows[0]["P17p1"].ToString();
        z4 = dt.Rows[0]["P17p2"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, "\\B", z2, "\\B", z3, "\\B", z4);


        mrtf.EndTable();

        //7th Table
        TopBorder = BottomBorder = true;
        colwidth = new Int16[0];
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        ColArr.DefineArray(ref colwidth, 500,6000, 10500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        z1 = "18.";
        z2 = "Central Excise Assessee Code, if registered with Central Excise.";
        z3 = dt.Rows[0]["P18"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "19.";
        z2 = "Give details of Importer Exporter Code (IEC), if registered with Director General of Foreign Trade.";
        z3 = dt.Rows[0]["P19"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


        z1 = "20.";
        z2 = "If the appeal is against an Order-in-Appeal of Commissioner (Appeals), the number of Orders-in-Original covered by the said Order-in-Appeal.";
        z3 = dt.Rows[0]["P20"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "21.";
        z2 = "Whether the respondent has also filed appeal against the order against which this appeal is made?";
        z3 = dt.Rows[0]["P21"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "22.";
        z2 = "If answer to serial number 21 above is ‘yes’, furnish the details of appeal.";
        z3 = dt.Rows[0]["P22"].ToString();
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "23.";
        z2 = "Whether the appellant wishes to be heard in person?";
        // Items 23 and 24 take Arr[22] and Arr[29] by position, which is where the 30-column
        // precondition comes from.
        z3 = Arr[22];
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        z1 = "24.";
        z2 = "Reliefs claimed in appeal.";
        z3 = Arr[29];
        rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

        mrtf.EndTable();


        z1 = "9.";
        z2 = "Whether tax or penalty/interest is deposited; if not, whether any application for dispensing with such deposit has been made (a copy of the challan under which the deposit is made shall be furnished) :";
        z3 = Arr[21];

      

        // A page break comes first so that the free-form text starts on a new page.
        mrtf.pagebreak();


        //After Pagebreak
        String RTTF;
        // Arr[23] holds HTML that is converted to RTF and appended raw, bypassing the font and
        // table calls used above. For an empty table it is the single space set by GetData.
        RTTF = co_rtfhtm.co_htm2rtf.convert(Arr[23]);
        mrtf.WriteRawText(RTTF);


    }

    /// <summary>
    /// Copies the first row of dt into Arr by column index, one string per column, and leaves later
    /// rows unread.
    /// </summary>
    private void GetData(DataTable dt)
    {
        // Sized from the column count, not the rows, so the array exists even for an empty table.
        Arr = new string[dt.Columns.Count];

        // Single spaces rather than empty strings, so with no rows every entry is non-null and
        // passes the Trim() == "" blank checks in PrintRTF.
        for (int i = 0; i < Arr.Length; i++) Arr[i] = " ";

        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Columns.Count; i++) Arr[i] = dt.Rows[0][i].ToString();
        }

    }


}
