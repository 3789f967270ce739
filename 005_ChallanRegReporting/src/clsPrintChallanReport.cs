/*
 * Builds a challan report as an RTF document for one client, from the first table of a DataSet
 * passed to the constructor. The caller sets dtfrom, dtto and isAmtBifer, then calls PrintRTF.
 * PrintRTF writes a title, a line with the client's name and code, and a table whose layout
 * depends on isAmtBifer, and returns what closeRTFWeb returns. The private fields are layout
 * settings passed by ref into each RTF call, so a value set for one table, such as a border or the
 * column widths, carries into the next unless changed. Without bifurcation there is one ten-column
 * table; with it, each tax head is split into five component columns.
 */
using System;
using System.Data;
using System.Globalization;

/// <summary>
/// Use the calling constructor for Print and file the selcted AY and Month of the Current Challan Register
/// This makes the calling page independent of the values in the Print
/// </summary>
public class clsPrintChallanReport
{
    private string ClintID;
    private int AssYear;
    private int Period;
    private RTFDoc.RTF mrtf;
    /// <summary>
    /// Empty until DefineArray refills it by ref before an AddTable call; each AddTable reads
    /// whatever values it last holds.
    /// </summary>
    private short[] colwidth = new short[0];
    private short[] LeftLineRemove = new short[0];
    private short[] RightLineRemove = new short[0];
    /// <summary>
    /// Stays empty except in the bifurcated layout, where it is set for the sub-header table and
    /// then reset before the data rows.
    /// </summary>
    private short[] TopLineDisplay = new short[0];
    private short[] BottomLineDisplay = new short[0];
    private short[] MergeCols1 = new short[0];
    private short[] MergeCols2 = new short[0];
    private short[] RemoveTopBorder = new short[0];
    private string fontsize = "";
    /// <summary>
    /// The four margins are strings, passed by ref to PageSettings once at the start of PrintRTF.
    /// </summary>
    private string LeftMargin = ".3";
    private string RightMargin = ".3";
    private string TopMargin = ".25";
    private string BotMargin = ".25";
    private bool FirstPage = true;
    private short samefontforwhole = 16;
    /// <summary>
    /// PrintRTF sets the lowercase fontsize field before each FontSize call, not this one.
    /// </summary>
    private string FontSize = "12";
    private bool FontBold = true;
    private bool fontbold;
    private bool italic;
    private byte fb;
    private bool uLine;
    private bool line;
    private string FontName = "Arial";
    private short pageorientation;
    private short ColumnHeight = 100;
    private bool col136printer;
    private byte shirnk;
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    private short MergeRowNo;
    private string TableAlignment = "L";
    /// <summary>
    /// One column alignment shared by every table; the cells also carry their own "\\C", "\\L" and
    /// "\\R" markers in the PrintInTable calls.
    /// </summary>
    private string ColDataAlignment = "C";
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool KeepRowtogether = true;
    private bool inncol;
    private string MergeValue = "";
    private byte TopBotBothBorder;
    private string CellAlignment = "";
    private bool FontRotateOnMergeRow;
    private string strShowShadow = "";
    private string TypeText;
    private string TypeTableText;
    private byte DosFont = 13;
    private string[] Arr;
    private RTFFunctions rtfFunc = new RTFFunctions();
    private DataSet dsgstr3b = new DataSet();
    private string GSTIN = string.Empty;
    private string LegalName = string.Empty;
    private DataSet dsrep = new DataSet();
    private string codeno = string.Empty;
    private string _Formno = "Form3B";
    public string Formno
    {
        get { return _Formno; }
        set { _Formno = value; }
    }
    /// <summary>
    /// Only stores its arguments. The period is kept both as text and as an integer, and the
    /// DataSet is held until PrintRTF reads its first table.
    /// </summary>
    public clsPrintChallanReport(int year, int period, string codeNo, DataSet ds)
    {
        iyear = year;
        sPeriod = period.ToString();
        intPeriod = period;
        codeno = codeNo;
        dsrep = ds;
    }
    bool FontUnderline;
    string z0, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14,
        z15, z16, z17, z18, z19, z20, z21, z22, z23, z24, z25, z26, z27, z28, z29;
    int iyear; string sPeriod;
    /// <summary>
    /// Picks the layout in PrintRTF: false gives one amount column per tax head, true gives five
    /// component columns per head.
    /// </summary>
    public bool isAmtBifer=false;
    int intPeriod;
    private string _RETFILE;
    public string RETFILE
    {
        get { return _RETFILE; }
        set { _RETFILE = value; }
    }
    /// <summary>
    /// These are used only as text in the title; left empty, the title reads "Challan Report from
    /// to ".
    /// </summary>
    public string dtfrom = "";
    public string dtto= "";
    public string PrintRTF()
    {
        mrtf = new RTFDoc.RTF();
        CalriMex.Pridedor o = new CalriMex.Pridedor();

        // The returned row must have businessnm, name and GSTIN columns. The business name is used
        // as the legal name, and the plain name only when the business name is null or empty.
        DataRow drNam = o.GetClientDetailDro("Name", codeno, 0);
        string businessnm = Convert.ToString(drNam["businessnm"]);
        LegalName = Convert.ToString(string.IsNullOrEmpty(businessnm) ? drNam["name"] : drNam["businessnm"]);
        GSTIN = Convert.ToString(drNam["GSTIN"]);

        string sf = "";
        string p1header = "";
        pageorientation = 1;
        mrtf.Alignment("C");

        // The file name is passed by ref to Add before PageSettings, and page setup then uses
        // orientation 1 and the margin fields.
        sf = "ChallanReport.rtf";

        mrtf.Add(ref sf);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        mrtf.Alignment("C");
        mrtf.NewParaGraph();

        mrtf.Alignment("C");

       // Print Title
        string q = "Challan Report from " +dtfrom+" to "+dtto;
        // Title settings are size 16, bold, Arial. FontName, FontBold and FontSize each read their
        // value by ref from these fields.
        fontsize = "16";
        fontbold = true;
        FontName = "Arial";
        mrtf.FontName(ref FontName);
        mrtf.FontBold(ref fontbold);
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.TypeText(ref q);
        mrtf.NewParaGraph();



        // The second line shows the legal name with the client code in brackets, not bold, at size
        // 11.
        p1header = LegalName + "(" + codeno + ")";

        fontsize = "11";
        fontbold = false;
        mrtf.FontBold(ref fontbold);
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.TypeText(ref p1header);
        
        fontbold = false;

        mrtf.NewParaGraph();

        mrtf.NewParaGraph();
        DataTable dt = new DataTable();
        // Only the first table is read. A DataSet with no tables makes this indexer throw, and a
        // table with no rows prints just the headers.
        dt = dsrep.Tables[0];

        // Amounts use the Indian culture's digit grouping with the "#,#0.00" pattern. So 1234567.5
        // prints as 12,34,567.50, and 0 prints as 0.00 because of the 0 before the decimal point.
        CultureInfo culture = new CultureInfo("hi-IN");
        if (!isAmtBifer)
        {
           
            

            fontbold = false;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref fontbold);

               
            // All four outer borders are on for the single table of this layout.
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;



            // Ten increasing values, one per column, matching the ten header cells below. Read as
            // right edges, S.No. spans 1000 units, CPIN 3000, and each later column 1500.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5500, 6500, 8000, 9500, 11000, 12500, 14000, 15500);

            mrtf.AddTable(ref colwidth,
                          ref LeftLineRemove,
                          ref RightLineRemove,
                          ref TopLineDisplay,
                          ref MergeCols1,
                          ref MergeCols2,
                          ref TopBorder,
                          ref BottomBorder,
                          ref LeftBorder,
                          ref RightBorder,
                          ref ColumnHeight,
                          ref MergeRowNo,
                          ref TableAlignment,
                          ref ColDataAlignment,
                          ref CellLeftMargin,
                          ref CellRightMargin,
                          ref CellTopMargin,
                          ref CellBottomMargin,
                          ref KeepRowtogether,
                          inncol,
                          ref MergeValue,
                          ref TopBotBothBorder,
                          ref CellAlignment,
                          FontRotateOnMergeRow,
                          ref strShowShadow);

     

             // After a leading "\\C", each header cell is preceded by "\\B". The header and data
             // rows must give their cells in the same order as the column widths.
             rtfFunc.PrintInTable(ref mrtf,"\\C","\\B","S.No.",
                                               "\\B","CPIN",
                                               "\\B","Deposit Date",
                                               "\\B","Period",
                                               "\\B","IGST",
                                               "\\B","CGST",
                                               "\\B","SGST",
                                               "\\B","Cess",
                                               "\\B","Mode",
                                               "\\B","Deposit Status"
                                               );

             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 DataRow drsal = dt.Rows[i];


                 // Markers appear only before each run of cells: "\\C" before the serial number,
                 // "\\L" before CPIN, date and period, "\\R" before the four amounts, and "\\L"
                 // before mode and status. A DBNull amount makes Convert.ToDecimal throw, so every
                 // amount column must hold a value.
                 rtfFunc.PrintInTable(ref mrtf, "\\C", drsal["SrNo"].ToString(), 
                                                   "\\L", drsal["CPIN"].ToString(), 
                                                   drsal["ClearingDate"].ToString(),
                                                   drsal["ChallanPeriod"].ToString(),
                                                   "\\R", Convert.ToDecimal(drsal["IGST"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["CGST"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["SGST"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["Cess"]).ToString("#,#0.00", culture),
                                                   "\\L", drsal["PaymentMode"].ToString(),
                                                   drsal["ChallanStatus"].ToString()
                                                   );
             }

           
        }
        else
        {
            fontbold = false;
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref fontbold);
            // Ten columns again, but each of the four tax heads now spans 2575 units (6975 minus
            // 4400). That is exactly five of the 515-unit sub-columns in the next table, so each
            // head label sits over its five components.
            rtfFunc.DefineArray(ref colwidth, 500, 2100, 3400, 4400, 6975, 9550, 12125, 14700, 15500,16200);

            LeftBorder = RightBorder = TopBorder  = true;

            // The bottom border is off for this header row, which sits directly above the
            // sub-header table that follows.
            BottomBorder = false;

            mrtf.AddTable(ref colwidth,
                         ref LeftLineRemove,
                         ref RightLineRemove,
                         ref TopLineDisplay,
                         ref MergeCols1,
                         ref MergeCols2,
                         ref TopBorder,
                         ref BottomBorder,
                         ref LeftBorder,
                         ref RightBorder,
                         ref ColumnHeight,
                         ref MergeRowNo,
                         ref TableAlignment,
                         ref ColDataAlignment,
                         ref CellLeftMargin,
                         ref CellRightMargin,
                         ref CellTopMargin,
                         ref CellBottomMargin,
                         ref KeepRowtogether,
                         inncol,
                         ref MergeValue,
                         ref TopBotBothBorder,
                         ref CellAlignment,
                         FontRotateOnMergeRow,
                         ref strShowShadow);



             rtfFunc.PrintInTable(ref mrtf,"\\C","\\B","S.No.",
                                               "\\B","CPIN",
                                               "\\B","Deposit Date",
                                               "\\B","Period",
                                               "\\B","IGST",
                                               "\\B","CGST",
                                               "\\B","SGST",
                                               "\\B","Cess",
                                               "\\B","Mode",
                                               "\\B","Deposit Status"
                                               );
            // Each part of this layout is closed as its own table, because the next part uses a
            // different column count.
            mrtf.EndTable();

            // Twenty-six columns: the same four leading edges, twenty edges 515 apart from 4915 to
            // 14700 (five per tax head), and the same last two edges for mode and status.
            rtfFunc.DefineArray(ref colwidth, 500, 2100, 3400, 4400,4915,5430,5945,6460,
            6975,7490,8005,8520,9035,9550,10065,10580,11095,
            11610,12125,12640,13155,13670,14185,14700,15500,16200);

            LeftBorder = RightBorder = BottomBorder = true;
            
            TopBorder = false;
            // Counted from 1, indexes 5 to 24 pick out exactly the twenty component sub-columns of
            // this table, whose own top border is off.
            rtfFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20,
                                      21, 22, 23, 24);
            mrtf.AddTable(ref colwidth,
                       ref LeftLineRemove,
                       ref RightLineRemove,
                       ref TopLineDisplay,
                       ref MergeCols1,
                       ref MergeCols2,
                       ref TopBorder,
                       ref BottomBorder,
                       ref LeftBorder,
                       ref RightBorder,
                       ref ColumnHeight,
                       ref MergeRowNo,
                       ref TableAlignment,
                       ref ColDataAlignment,
                       ref CellLeftMargin,
                       ref CellRightMargin,
                       ref CellTopMargin,
                       ref CellBottomMargin,
                       ref KeepRowtogether,
                       inncol,
                       ref MergeValue,
                       ref TopBotBothBorder,
                       ref CellAlignment,
                       FontRotateOnMergeRow,
                       ref strShowShadow);

            // The sub-header repeats Tax, Interest, Late fees, Penalty and Other once for each of
            // the four heads. Empty strings in front cover the leading columns, and two empty bold
            // cells at the end fill the mode and status columns.
            rtfFunc.PrintInTable(ref mrtf, "", "",  "", "",
                                               "\\B", "Tax", "\\B","Interest",
                                               "\\B", "Late fees", 
                                               "\\B", "Penalty", "\\B", "Other",
                                               "\\B", "Tax",
                                               "\\B", "Interest",
                                               "\\B", "Late fees",
                                               "\\B", "Penalty",
                                               "\\B", "Other",
                                               "\\B", "Tax",
                                               "\\B", "Interest",
                                               "\\B", "Late fees",
                                               "\\B", "Penalty",
                                               "\\B", "Other",
                                               "\\B", "Tax",
                                               "\\B", "Interest",
                                               "\\B", "Late fees",
                                               "\\B", "Penalty",
                                               "\\B", "Other",
                                               "\\B", "Tax",
                                               "\\B", "Interest",
                                               "\\B", "Late fees",
                                               "\\B", "Penalty",
                                               "\\B", "Other", "\\B", "", "\\B", ""
                                               );
            mrtf.EndTable();

            // Resetting to a single 0 keeps the sub-header's top-line setting out of the data
            // table, which has all four borders on.
            rtfFunc.DefineArray(ref TopLineDisplay,0);
            LeftBorder = RightBorder = BottomBorder =TopBorder = true;
             
            mrtf.AddTable(ref colwidth,
                         ref LeftLineRemove,
                         ref RightLineRemove,
                         ref TopLineDisplay,
                         ref MergeCols1,
                         ref MergeCols2,
                         ref TopBorder,
                         ref BottomBorder,
                         ref LeftBorder,
                         ref RightBorder,
                         ref ColumnHeight,
                         ref MergeRowNo,
                         ref TableAlignment,
                         ref ColDataAlignment,
                         ref CellLeftMargin,
                         ref CellRightMargin,
                         ref CellTopMargin,
                         ref CellBottomMargin,
                         ref KeepRowtogether,
                         inncol,
                         ref MergeValue,
                         ref TopBotBothBorder,
                         ref CellAlignment,
                         FontRotateOnMergeRow,
                         ref strShowShadow);
            
            
            // Each data row has 26 cells: serial number, CPIN, date and period; five components
            // each for IGST, CGST, SGST and Cess, in that order; then mode and status. Column
            // names, including their spellings such as LateFess and Panelty, must match the
            // DataTable exactly, or the row indexer throws.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow drsal = dt.Rows[i];


                rtfFunc.PrintInTable(ref mrtf, "\\C", drsal["SrNo"].ToString(),
                                                   "\\L", drsal["CPIN"].ToString(),
                                                   drsal["ClearingDate"].ToString(),
                                                    drsal["ChallanPeriod"].ToString(),
                                                   "\\R", Convert.ToDecimal(drsal["IGSTTax"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["IGSTInt"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["IGSTLateFess"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["IGSTPanelty"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["IGSTothers"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["CGSTTax"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CGSTInt"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CGSTLateFess"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CGSTPanelty"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CGSTothers"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["SGSTTax"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["SGSTInt"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["SGSTLateFess"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["SGSTPanelty"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["SGSTothers"]).ToString("#,#0.00", culture),
                                                    Convert.ToDecimal(drsal["CessTax"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CessInt"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CessLateFess"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["CessPanelty"]).ToString("#,#0.00", culture),
                                                     Convert.ToDecimal(drsal["Cessothers"]).ToString("#,#0.00", culture),
                                                   "\\L", drsal["PaymentMode"].ToString(),
                                                   drsal["ChallanStatus"].ToString()
                                                   );
            }
        }


        // Closes whichever table is still open: the single table of the plain layout, or the data
        // table of the bifurcated one.
        mrtf.EndTable();


        mrtf.NewParaGraph();

        // These flags are passed by ref into closeRTFWeb, whose return value is the result of
        // PrintRTF.
        byte mergecells = 0;
        byte spacebetcols = 0;
        bool insidetable = false;
        bool nextrow = true;

        return mrtf.closeRTFWeb(ref mergecells, ref spacebetcols, ref insidetable, ref nextrow);
    }
}
