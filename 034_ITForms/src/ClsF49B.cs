/*
 * Builds one filled-in Form 49B application as an RTF document, using only the first row of the
 * first table in the DataSet given to the constructor. PrintRTF registers the output file with the
 * caller's RTF object and applies page settings. It then writes the heading, the addressee, the
 * officer-code table, numbered sections 1 to 7, the verification and the signature blocks, each
 * table opened with AddTable and closed with EndTable before the next. Column arrays, border
 * flags, alignment and scratch strings are shared instance fields that each step redefines and
 * that PrintBlankPhotoRow also changes, so the order of assignments matters. StatusID picks which
 * of blocks (a) to (h) receives data. Check and funcheck write one symbol-font character per tick
 * box, and CloseRTF hands the finished document to the web session and redirects.
 */
using System;
using System.Data;
using System.Data.SqlClient;


/// <summary>
/// All layout state is held in instance fields, so values set by one table step, such as
/// TableAlignment or TopBotBothBorder, carry into later steps and into a second PrintRTF call on
/// the same instance.
/// </summary>
public  class ClsF49B
{

    //*****//Fields**********
    RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// The margins are strings and, like the other page fields below, are passed by ref into
    /// PageSettings, which PrintRTF calls once before writing any text.
    /// </summary>
    private string LeftMargin= "0.6", RightMargin= "0.6", TopMargin= "0.6", BotMargin= "0";
    private bool FirstPage = true;
    /// <summary>
    /// Never assigned in this class, so PageSettings receives 0 here, false for col136printer and 0
    /// for shirnk.
    /// </summary>
    private short pageorientation;
    private bool col136printer;
    private byte shirnk;
    /// <summary>
    /// Passed to PageSettings as the font size for the whole document. The size changes made later
    /// in PrintRTF go through FontSize instead.
    /// </summary>
    private short samefontforwhole = 12; //**04-04-2012****
    /// <summary>
    /// Holds the RTF point size as text. PrintRTF sets it to 14 for the title, 12 for the
    /// sub-heading and 10 for the body, each time followed by a FontSize call.
    /// </summary>
    private string FontSizeRTF;
    private string FontName; 
    private string Align;    

    /// <summary>
    /// Never reassigned here, so every FontSize call receives 12 for this value while the RTF size
    /// string moves between 14, 12 and 10.
    /// </summary>
    private byte FontSizeDOS = 12; //** 2-4-2012
    private bool FontBold; 
    private bool FontFontUnderline; 
    private bool FontItalic; 
    private bool FontStrike; 
    

    
    /// <summary>
    /// Scratch buffer for free paragraph text. TypeText takes it by ref, so it has to be a variable
    /// rather than a literal.
    /// </summary>
    private string TypeText;

    
    /// <summary>
    /// Scratch buffer for the content of one table cell. Each tick row writes it once per cell
    /// before calling TypeTableText.
    /// </summary>
    private string TypeTableText;  

    
    /// <summary>
    /// Starts as "C" for the opening tables. PrintRTF switches it to "R" before section 1, and
    /// since nothing resets it, every later table in the run gets "R".
    /// </summary>
    private string TableAlignment = "C";
    

    
    private string TypeTableLogo;   

    
    
    
    /// <summary>
    /// Every assignment in this class sets these four flags to false. They are passed by ref into
    /// every AddTable call.
    /// </summary>
    private bool TopBorder; 
    private bool BottomBorder; 
    private bool LeftBorder; 
    private bool RightBorder; 
    
    /// <summary>
    /// ColumnHeight and MergeRowNo are never assigned, so every table is added with 0 for both.
    /// </summary>
    private short ColumnHeight;
    private short MergeRowNo;  
    
/// <summary>
/// Passed unchanged to every AddTable call in the class.
/// </summary>
string ColDataAlignment = "T"; 
    private short CellLeftMargin;
    private short CellRightMargin;

    private short CellTopMargin;
    private short CellBottomMargin;  

    
/// <summary>
/// Passed by ref as true to every AddTable call.
/// </summary>
private bool KeepRowtogether = true;
    
     /// <summary>
     /// Never assigned, so every AddTable call receives false here.
     /// </summary>
     private bool inncol;
    
     private byte TopBotBothBorder; 

    /// <summary>
    /// MergeValue, CellAlignment and strShowShadow keep their empty initial values. They are passed
    /// by ref to every table.
    /// </summary>
    private string MergeValue = "";
    
     private string CellAlignment = "";
    
private  bool FontRotateOnMergeRow;

    private string strShowShadow = "";

   

    string Add;
    private bool AskForPrint = true;

    
  private byte bOpen;
private byte Appends;
     private bool OpenReadOnly;

    /// <summary>
    /// Three zero entries. They are passed in the spare array slots of AddTable, and
    /// PrintBlankPhotoRow's second branch passes them in place of the top-line array.
    /// </summary>
    short[] bk = new short[3];  
    short[] MrgCol1 = new short[3]; 
    short[] MrgCol2 = new short[3]; 
    short[] MergeCols1 = new short[3];
    short[] MergeCols2 = new short[3];
    /// <summary>
    /// Rebuilt by RTFFunc.DefineArray before every AddTable. Every layout in this class ends at
    /// 10500 and differs only in the inner values, e.g. 500, 4000, 7000, 10500 for the officer-code
    /// table.
    /// </summary>
    short[] colwidth = new short[1];
    /// <summary>
    /// Stays empty after PrintRTF's reset. It fills the three line slots of tables that are given
    /// no inner line positions.
    /// </summary>
    short[] tmpblank = new short[0];
    /// <summary>
    /// rline, lline and dtopline hold line positions for the few bordered tables. They are
    /// redefined right before each table that uses them, because PrintBlankPhotoRow overwrites
    /// lline and dtopline.
    /// </summary>
    short[] rline = new short[1];
    short[] lline = new short[1];
    short[] dtopline = new short[0];
    /// <summary>
    /// Scratch value for the value cell of each label row. PrintRTF sets it to "" before each
    /// conditional fill, so a block that does not match StatusID prints an empty value rather than
    /// the previous row's value.
    /// </summary>
    string x1 = "";
    string x2 = "";
    string x3 = "";
    string x4 = "";
    string x5 = "";
    string x6 = "";
    /// <summary>
    /// z1, z2 and z3 receive the day, month and year parts of TaxDate and are printed on the
    /// verification line. If TaxDate is blank they keep whatever they last held, which is empty on
    /// a first call.
    /// </summary>
    string z1 = "";
    string z2 = "";
    string z3 = "";

    string LblPoint1 = "";
    string LblPoint2 = "";
    string LblPoint3 = "";
    string LblPoint4 = "";
    string LblPoint5 = "";
    string LblPoint6 = "";
    string LblPoint7 = "";
    string LblPoint8 = "";
    string LblPoint9 = "";
    string LblPoint10 = "";
    /// <summary>
    /// Reused for two codes: first the title code read from fld2 in blocks (e) and (f), then the
    /// Nationality code.
    /// </summary>
    string Title = "";
    /// <summary>
    /// Used only by SetDataInBoxes to size the blank padding. PrintRTF changes it from 39 to 20.
    /// </summary>
    int intBlankCol = 39;
    /// <summary>
    /// Holds the DataSet given to the constructor. Every read goes through Tables[0].Rows[0].
    /// </summary>
    DataSet dst = new DataSet();

    /// <summary>
    /// The fixed true and false values handed by ref to FontBold and used as the two
    /// PrintBlankPhotoRow arguments. They exist because a ref parameter cannot take a literal.
    /// </summary>
    bool t = true;
    bool f;    



    /// <summary>
    /// Stores the caller's DataSet. PrintRTF needs at least one table with at least one row, or its
    /// first read of Ward throws IndexOutOfRangeException. A column missing from the row throws
    /// ArgumentException at the point where it is read.
    /// </summary>
    public ClsF49B(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
        
    }

    /// <summary>
    /// Writes the whole form into the caller's RTF object in a fixed top-to-bottom order and leaves
    /// it open. CloseRTF is the step that turns the object into a session value.
    /// </summary>
    public  void  PrintRTF(RTFDoc.RTF mrtf)
    {     
                
        // The file name is registered through Add before page settings or any text, so the
        // document exists before anything is written into it.
        string filename = "RetuForm.rtf";
     
        
   mrtf.Add(ref filename);


        // Runs once with the field defaults. The margins are 0.6, 0.6, 0.6 and 0, FirstPage is
        // true and the whole-document font size is 12.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        

       //------------------------
       FontSizeRTF = "14";
       // Sets the font before the first size change so the centred heading lines are written in
       // Times New Roman. NewParaGraph ends each heading line.
       FontName = "Times New Roman";
       mrtf.FontName(ref FontName);
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       mrtf.Alignment("C");
       TypeText = "FORM NO. 49B";
       mrtf.TypeText(ref TypeText);
       mrtf.NewParaGraph();
       // The citation and the title line are written at 12, and two paragraph breaks separate them
       // from the first table.
       FontSizeRTF = "12";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       TypeText = "[See section 203A and rules 114A]";
       mrtf.TypeText(ref TypeText);
       mrtf.NewParaGraph();

       TypeText = "Form of application for allotment of tax deduction and collection account number under section 203A of the Income-tax Act, 1961";
       mrtf.TypeText(ref TypeText);
       mrtf.NewParaGraph();
       mrtf.NewParaGraph();

       FontSizeRTF = "10";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       tmpblank = new short[0];
       rline = new short[0];
       lline = new short[1];
       dtopline = new short[1];
       
       //<TABLE FOR 1st>


       colwidth = new short[2];
       // Empties all four line arrays so the first table is added with no inner lines. tmpblank
       // stays empty for the rest of the method.
       tmpblank = new short[0]; rline = new short[0]; lline = new short[0]; dtopline = new short[0];
       colwidth = new short[0];

       // Two-column layout, 500 then 10500, used for the addressee block.
       RTFFunc.DefineArray(ref colwidth, 500, 10500);
      
       FontSizeRTF = "10";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       // Set to 3 here and left at 3 for every following table until PrintBlankPhotoRow sets it to
       // 0.
       TopBotBothBorder = 3;
       TopBorder = false;
       LeftBorder = false;
       RightBorder = false;
       BottomBorder = false;

       // Every AddTable call in this class is matched by an EndTable before the next AddTable.
       // This table carries the "To," line, the officer title and the Ward value.
       mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


       RTFFunc.PrintInTable(ref mrtf, "\\L", "To,", "");
       RTFFunc.PrintInTable(ref mrtf, "", "\\L", "The Assessing Officer (TDS/TCS)");


       // This is the first DataSet read, so an empty table or a missing Ward column fails here,
       // before any section has been written. Convert.ToString turns a DBNull into an empty
       // string.
       x1 = Convert.ToString(dst.Tables[0].Rows[0]["Ward"]);     
       RTFFunc.PrintInTable(ref mrtf, "", "\\L", "\\B", x1);
       mrtf.EndTable();
       mrtf.NewParaGraph();




       //</TABLE FOR 1st>

       //### TABLE FOR 2 ######################################
       //**SET NO OF COLUMNS 

       RTFFunc.DefineArray(ref colwidth, 500, 4000, 7000, 10500);
       // The officer-code table is given real line positions: left line at 1, right lines at 1 and
       // 4, and top lines at 2 and 3. Its four layout values end at 10500 like every other table.
       RTFFunc.DefineArray(ref lline, 1);
       RTFFunc.DefineArray(ref rline, 1, 4);
       RTFFunc.DefineArray(ref dtopline, 2, 3);
       TopBotBothBorder = 3;
       mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


       // Each of the five rows pairs a fixed label in x1 with a value in x2, read from AssOffCode,
       // AREACODE, AOTYPE, RANGECODE and AONO in that order.
       x1 = "Assessing Officer Code (TDS/TCS)"; //col1
       x2 = Convert.ToString(dst.Tables[0].Rows[0]["AssOffCode"]); //col2 value

       // The same call pattern is used for all five officer-code rows, with only x1 and x2
       // changing between calls.
       RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");


       x1 = "Area Code"; //col1
       x2 = Convert.ToString(dst.Tables[0].Rows[0]["AREACODE"]);

       RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");


       x1 = "AO Type"; //col1
       x2 = Convert.ToString(dst.Tables[0].Rows[0]["AOTYPE"]);
       RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");


       x1 = "Range Code"; //col1
       x2 = Convert.ToString(dst.Tables[0].Rows[0]["RANGECODE"]);
       RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");


       x1 = "AO Number"; //col1
       x2 = Convert.ToString(dst.Tables[0].Rows[0]["AONO"]);
       RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
           
       
       // Closing the table before NewParaGraph keeps the following paragraph break outside the
       // bordered grid.
       mrtf.EndTable();
       mrtf.NewParaGraph();
       
       
       //**************************
      


        //###################################################################
       //<TABLE FOR 3>


       RTFFunc.DefineArray(ref colwidth, 500, 10500);

       TopBorder = false;
       LeftBorder = false;
       RightBorder = false;
       BottomBorder = false;
       mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


       // Rows holding a single space act as blank spacer lines between the paragraphs of the
       // letter.
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Sir,");
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", " ");


       // Body paragraphs pass justification in the second cell with empty text in the first, so
       // the first column of the 500/10500 layout stays blank as an indent.
       RTFFunc.PrintInTable(ref mrtf, "", "\\J", "Whereas *I/we *am/are liable to *deduct/collect tax or deduct tax and collect tax in accordance with Chapter XVII under the heading *'B - Deduction at source' or *'BB-Collection at source' of the Income-tax Act, 1961;", "");
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", " ");

       RTFFunc.PrintInTable(ref mrtf, "", "\\J", "And whereas no *tax deduction account number / tax collection account number or tax deduction account number and tax collection account number has been allotted to *me/us;", "");
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", " ");

       RTFFunc.PrintInTable(ref mrtf, "", "\\J", "I/*we give below the necessary particulars:", "");

       RTFFunc.PrintInTable(ref mrtf, "", "\\J", "[Please refer to the instruction before filling up the form]", "");



       mrtf.EndTable();
       mrtf.NewParaGraph();



       //</TABLE FOR 3>


       //**Start Check code *

       TableAlignment = "R";
       // StatusID is compared as text with values "1" to "8" to choose the one block among (a) to
       // (h) that gets data. Any other value marks every block "Not Applicable". The
       // TableAlignment of "R" set just above applies to every remaining table.
       string sStatusId = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);
       string Fld1 = "";
       string Fld2 = "";
       string Fld3 = "";
       string Fld4 = "";
       string Fld5 = "";
       string Fld6 = "";
       string Fld7 = "";
       string Fld8 = "";

       // Fld1 to Fld8 are generic columns whose meaning depends on StatusID. In blocks (a) to (d)
       // Fld1 is a string of tick flags, in (e) and (f) a single code, and in (g) and (h) a name.
       Fld1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
       Fld2 = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
       Fld3 = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
       Fld4 = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
       Fld5 = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
       Fld6 = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
       Fld7 = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
       Fld8 = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);
       // IndexOf(value, startIndex, count) throws ArgumentOutOfRangeException when startIndex +
       // count exceeds the length. Padding to four makes the offset 0 to 3 reads valid. For
       // example, "Y" becomes "Y   ", and an empty Fld1 would otherwise throw at the first tick
       // test.
       if (sStatusId == "1" || sStatusId == "2" || sStatusId == "3" || sStatusId == "4") Fld1 = Fld1.PadRight(4);



       #region Labels

       RTFFunc.DefineArray(ref colwidth, 500, 10500);

       TopBorder = false;
       LeftBorder = false;
       RightBorder = false;
       BottomBorder = false;
       mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

       // Section 1 heading in a single borderless table. It is closed right away so each block
       // below can use its own layouts.
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "1. Name (Fill only one of the columns 'a' to 'h' whichever is applicable)");


       mrtf.EndTable();

       #endregion


       #region Point (a)

       RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

       TopBorder = false;
       LeftBorder = false;
       RightBorder = false;
       BottomBorder = false;
       mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The section line is written for every StatusID. The value cell is empty for the matching
        // block and shows "Not Applicable" in bold for all others, and blocks (b) to (h) follow
        // the same pattern.
        if (sStatusId == "1") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "\\B", "Not Applicable");
        mrtf.EndTable();


        // Layout 1000/10500 indents the instruction text further than the section line, which
        // starts after 500.
        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        // Five layout values give five cells per row: a blank indent, a label, a tick box, a
        // second label and a second tick box. The TypeTableText, Check and funcheck calls below
        // fill them in that order.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The empty write fills the indent cell, so the label that follows lands in the second
        // cell.
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government";
        mrtf.TypeTableText(ref TypeTableText);


        // For StatusID "1" and Fld1 "YN", padding gives "YN  ". Offset 0 finds "Y" and Check runs,
        // while offsets 1 to 3 find "N" or a space and get funcheck. Each tick call also resets
        // the font and alignment.
        if (sStatusId == "1") if (Fld1.IndexOf("Y", 0, 1) >= 0 && sStatusId == "1") Check(mrtf); else funcheck(mrtf); else  funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (Central ";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "1")  if (Fld1.IndexOf("Y", 1, 1) >= 0 && sStatusId == "1") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        // MoveNextRow follows the fifth cell. Adding or removing a cell in this row needs a
        // matching change to the five layout values.
        mrtf.MoveNextRow();

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //2nd Row
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "1") if (Fld1.IndexOf("Y", 2, 1) >= 0 && sStatusId == "1") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (State Government)";
        mrtf.TypeTableText(ref TypeTableText);       

        if (sStatusId == "1") if (Fld1.IndexOf("Y", 3, 1) >= 0 && sStatusId == "1") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();
        // The second row is completed with MoveNextRow before EndTable closes the tick grid.
        mrtf.EndTable();

        // Three-column layout: indent, label up to 4500, and value up to 10500 for the name rows.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
        // Only SetDataInBoxes reads this value, so from here on any call to it pads against 20
        // instead of 39.
        intBlankCol = 20;
        

        // For block (a), Fld4 to Fld8 fill Office, Organization, Department, Ministry and
        // Designation in that order. For other statuses each value stays empty.
        if (sStatusId == "1") x1 = Fld4;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Office", "\\B", x1);
        x1 = "";

        
        
        if (sStatusId == "1") x1 = Fld5;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Organization", "\\B", x1);
        x1 = "";
       

        if (sStatusId == "1") x1 = Fld6;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Department", "\\B", x1);
        x1 = "";

        
        
        if (sStatusId == "1") x1 = Fld7;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Ministry", "\\B", x1);
        x1 = "";
       

        if (sStatusId == "1") x1 = Fld8;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();
        #endregion

        #region Point (b)

        // Block (b) repeats block (a)'s structure with two tick boxes and three name rows.
        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        // The section-line tables of blocks (b) to (h) and of the later numbered sections pass bk,
        // three zeros, in the fourth line slot where blocks (a) and the name tables pass the empty
        // tmpblank.
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (sStatusId == "2") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "\\B", "Not Applicable");


        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Statutory Body";
        mrtf.TypeTableText(ref TypeTableText);


        // Block (b) reads only offsets 0 and 1 of the padded Fld1, for Statutory Body and
        // Autonomous Body. There is a single tick row.
        if (sStatusId == "2") if (Fld1.IndexOf("Y", 0, 1) >= 0 && sStatusId == "2") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Autonomous Body ";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "2") if (Fld1.IndexOf("Y", 1, 1) >= 0 && sStatusId == "2") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();


        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        x1 = "";
        

        // For block (b), Fld2 is the office, Fld3 the organization and Fld4 the designation, so
        // the same Fld names carry different meanings than in block (a).
        if (sStatusId == "2") x1 = Fld2;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Office", "\\B", x1);
        x1 = "";

        
        if (sStatusId == "2")  x1 = Fld3;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Organization", "\\B", x1);
        x1 = "";
        
        if (sStatusId == "2") x1 = Fld4;

        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible *for making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();
        mrtf.NewParaGraph();
        #endregion

        #region Point (c)

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (c) is the company form. It has two tick rows and its own offset order.
        if (sStatusId == "3") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = "" ;
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "L";
        mrtf.Alignment(Align);
        
        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);


        // Block (c) reads offset 0 for Central, offset 2 for State, offset 1 for Other Company and
        // offset 3 for Title, which is not the display order. For example, Fld1 "NYNN" ticks Other
        // Company here but ticks the State company box in block (d).
        if (sStatusId == "3") if (Fld1.IndexOf("Y", 0, 1) >= 0 && sStatusId == "3") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "3") if (Fld1.IndexOf("Y", 2, 1) >= 0 && sStatusId == "3") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //2nd Row
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "3") if (Fld1.IndexOf("Y", 1, 1) >= 0 && sStatusId == "3") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);
        
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "3") if (Fld1.IndexOf("Y", 3, 1) >= 0 && sStatusId == "3") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);        

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
     
        // For block (c), Fld2 is the company name and Fld3 the designation. The Division row below
        // is always printed with an empty value.
        if (sStatusId == "3") x1 = Fld2;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Company", "\\B", x1);

        x1 = "";
       
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Division", "\\B", x1);       

        x1 = "";
       
        if (sStatusId == "3") x1 = Fld3;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();
        mrtf.NewParaGraph();
        #endregion

        #region Point (d)

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (d) is the branch or division form, laid out like block (c) plus a branch row.
        if (sStatusId == "4") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "L";
        mrtf.Alignment(Align);

        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);


        // Block (d) reads offsets 0 to 3 in display order: Central, State, Other and Title.
        if (sStatusId == "4") if (Fld1.IndexOf("Y", 0, 1) >= 0 && sStatusId == "4") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "4")  if (Fld1.IndexOf("Y", 1, 1) >= 0 && sStatusId == "4") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //2nd Row
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "4") if (Fld1.IndexOf("Y", 2, 1) >= 0 && sStatusId == "4") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "4") if (Fld1.IndexOf("Y", 3, 1) >= 0 && sStatusId == "4") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);
        
        mrtf.MoveNextRow();
        mrtf.EndTable();  

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
       
        // For block (d), Fld2 to Fld5 fill company, division, branch and designation in that
        // order.
        if (sStatusId == "4") x1 = Fld2;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Company", "\\B", x1);

        x1 = "";
        
        if (sStatusId == "4") x1 = Fld3;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Division", "\\B", x1);       

        x1 = "";
        
        if (sStatusId == "4") x1 = Fld4;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name / Location of Branch", "\\B", x1);

        x1 = "";
        
        if (sStatusId == "4") x1 = Fld5;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();
        mrtf.NewParaGraph();
        #endregion

        #region Point (e)

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (e) is for an individual or Hindu undivided family and uses codes instead of Y
        // flags.
        if (sStatusId == "5") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "L";
        mrtf.Alignment(Align);
       
        TypeTableText = "Individual";
        mrtf.TypeTableText(ref TypeTableText);
        
        // Fld1 is compared whole and untrimmed, with "1" for Individual and "2" for Hindu
        // undivided family. Any other value, including " 1", leaves both boxes unticked.
        if (sStatusId == "5") if (Fld1 == "1") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);
        
        if (sStatusId == "5") if (Fld1 == "2") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();


        // This layout gives a heading cell from 1000 to 9000 and an empty cell up to 10500.
        RTFFunc.DefineArray(ref colwidth, 1000, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();

        #region Title


        // Seven layout values match the seven writes below: blank, Shri, box, Smt., box, Kumari,
        // box.
        RTFFunc.DefineArray(ref colwidth, 1000, 2000, 2500, 5500, 6000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The title code comes from the fld2 column only when StatusID is "5". Otherwise Title is
        // empty and all three boxes get funcheck.
        if (sStatusId == "5") Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]); else Title = "";

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        
        Align = "L";
        mrtf.Alignment(Align);

        // The code is trimmed before it is compared with "1", "2" or "3", so padded database
        // values still match.
        if (Title.Trim().Equals("1")) Check(mrtf); else funcheck(mrtf);


        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("2")) Check(mrtf); else funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("3")) Check(mrtf); else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        #endregion

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
       
        // Block (e) maps the name parts as Fld5 to last name, Fld3 to first name and Fld4 to
        // middle name.
        if (sStatusId == "5") x1 = Fld5;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Last Name/Surname", "\\B", x1);

        x1 = "";
       
        if (sStatusId == "5")  x1 = Fld3;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "First Name", "\\B", x1);

        x1 = "";
       
        if (sStatusId == "5")  x1 = Fld4;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Middle Name", "\\B", x1);
        
        // This name table is closed with EndTable before the new paragraph.
        mrtf.EndTable();
        mrtf.NewParaGraph();

        #endregion

        #region Point (f)

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (f) is for a branch of an individual business or Hindu undivided family, with the
        // same tick and title structure as block (e).
        if (sStatusId == "6") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Individual business";
        mrtf.TypeTableText(ref TypeTableText);
        
        // The same whole-value codes as block (e) apply: "1" for Branch of Individual business and
        // "2" for Branch of Hindu undivided family.
        if (sStatusId == "6") if (Fld1 == "1") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);

        if (sStatusId == "6") if (Fld1 == "2") Check(mrtf); else funcheck(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();


        RTFFunc.DefineArray(ref colwidth, 1000, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Individual/Hindu undivided family (karta)Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();

        #region Title


        RTFFunc.DefineArray(ref colwidth, 1000, 2000, 2500, 5500, 6000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // fld2 supplies the title code for StatusID "6". Any other status clears it so no title
        // box is ticked.
        if (sStatusId == "6") Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]); else Title = "";

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        //1st Row
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("1")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3")) Check(mrtf); else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        #endregion

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
        
        // Block (f) maps the name parts differently from block (e): Fld3 is the last name, Fld4
        // the first name, Fld5 the middle name and Fld6 the branch.
        if (sStatusId == "6")  x1 = Fld3;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Last Name/Surname", "\\B", x1);
        x1 = "";
       
        if (sStatusId == "6")  x1 = Fld4;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "First Name", "\\B", x1);
        x1 = "";
       
        if (sStatusId == "6") x1 = Fld5;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Middle Name", "\\B", x1);
        x1 = "";
        
        if (sStatusId == "6") x1 = Fld6;
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name / Location of branch", "\\B", x1);
        mrtf.EndTable();
        mrtf.NewParaGraph();



        #endregion

        #region Point (g)

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (g) covers firms and similar bodies. It has no tick boxes, only a name row.
        if (sStatusId == "7") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
        
        if (sStatusId == "7") x1 = Fld1;
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name", "\\B", x1);
        mrtf.EndTable();


        mrtf.NewParaGraph();



        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Block (h) sits inside the same region as block (g) and uses StatusID "8".
        if (sStatusId == "8") RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", ""); else RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "\\B", "Not Applicable");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
        
        // For block (h), Fld1 is the body's name and Fld2 the branch name or location.
        if (sStatusId == "8") x1 = Fld1;
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name of firm/association of persons/association of persons (trusts)/body of individual/ artificial Judicial person.", "\\B", x1);

        x1 = "";
       
        if (sStatusId == "8") x1 = Fld2;
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name/Location of branch", "\\B", x1);


        mrtf.EndTable();


        mrtf.NewParaGraph();
        #endregion



        //################ADDRESS ##############

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The address section and everything after it is printed regardless of StatusID, reading
        // fixed columns of the same row.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "2. Address:", "");


        mrtf.EndTable();





        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
       
        // Each address row assigns x1 straight from its column, so the preceding empty assignment
        // has no effect on the printed value.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Flat/Door/Block No.", "\\B", x1);

        x1 = "";
      
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name of Premises/Building/Village", "\\B", x1);

        x1 = "";
       
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Road/Street/Lane/Post Office", "\\B", x1);

        x1 = "";
      
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Area/Locality Taluka/sub-Division", "\\B", x1);

        x1 = "";
       
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Town/City/District", "\\B", x1);

        mrtf.EndTable();


        // Five layout values hold a label and value pair for State, followed by a second label and
        // value pair for Pin Code, on one row.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 7000, 8000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "";
      
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "State/Union Territory", "\\B", x1, "Pin Code", "\\B", x2);

        mrtf.EndTable();



        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5500, 7000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        
        // The STD code and telephone number share one row, laid out on 1000/4500/5500/7000/10500.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Telephone No. STD Code ", "\\B", x1, "Tel. No.", "\\B", x2);

        mrtf.EndTable();

        mrtf.NewParaGraph();



         RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Section 3 heading. The tick row below uses the same five-cell layout as the status
        // blocks.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "3. Nationality of Deductor (Tick the appropriate entry)", "");


        mrtf.EndTable();


        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        
        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Indian";
        mrtf.TypeTableText(ref TypeTableText);
        
        // Title is reused to hold the Nationality code. Unlike the title checks, it is compared
        // without Trim, so "1" ticks Indian and "2" ticks Foreign only on an exact match.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);

        if (Title == "1") Check(mrtf); else funcheck(mrtf);


        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Foreign";
        mrtf.TypeTableText(ref TypeTableText);


        if (Title == "2") Check(mrtf); else funcheck(mrtf);

        mrtf.MoveNextRow();
        
        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The PAN value is printed bold beside the section label in a single row.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "4. Permanent Account Number (PAN)", "\\B", x1);


        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // TAN and TCN, in sections 5 and 6, follow the same one-row pattern as PAN.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "5. Existing Tax Deduction Account Number (TAN), if any", "\\B", x1);


        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TCN"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "6. Existing Tax Collection Account Number (TCN), if any", "\\B", x1);


        mrtf.EndTable();

        mrtf.NewParaGraph();


        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

       x1 = "";
       // A blank or DBNull TaxDate, whose ToString is empty, skips the conversion, so x1 stays
       // empty. A non-empty value that Convert.ToDateTime cannot parse throws FormatException
       // here.
       if(dst.Tables[0].Rows[0]["TaxDate"].ToString().Trim()!="") x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MM-yyyy");
       if (x1 != "")
       {
           // With the format dd-MM-yyyy, splitting on '-' always yields three parts: a two-digit
           // day, a two-digit month and a four-digit year, stored in z1 to z3 for the verification
           // line.
           string[] xsplit = x1.Split('-');
           z1 = xsplit[0];
           z2 = xsplit[1];
           z3 = xsplit[2];
       }
       // Section 7 prints the whole formatted date, or an empty cell when TaxDate is blank.
       RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "7. Date (DD-MM-YYYY)", "\\B", x1);


        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // The first call passes true and adds the blank row with a top line position. The second
        // passes false and adds one without it. Both overwrite colwidth, lline and dtopline and
        // set TopBotBothBorder to 0.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);

         // The arrays are rebuilt here because PrintBlankPhotoRow replaced them. TopBotBothBorder
         // is still 0 from that call, so this signature table is added with 0.
         RTFFunc.DefineArray(ref colwidth, 7500,  10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);       
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The caption sits in the second cell, from 7500 to 10500, with the first cell left empty.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signed (Applicant)");

        mrtf.EndTable();

        // LineInsert and two paragraph breaks separate the application part from the verification.
        mrtf.LineInsert();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        //----------------------------
        
        mrtf.Alignment("C");

        TypeText = "Verification";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        //----------------------------
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // The verification sentence is justified. It alternates plain text with bold values, and
        // each value is followed by FontBold(false) so only the signer's name and designation are
        // bold.
        mrtf.Alignment("J");

        mrtf.FontBold(ref f);
        //---------------------
        TypeText = "*I / We  " ;
        mrtf.TypeText(ref TypeText);

        //---------------------
        mrtf.FontBold(ref t);   
        // The signer's name comes from SigningAuthority. DBNull produces an empty gap between the
        // surrounding phrases.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);
        //------------------------
        mrtf.FontBold(ref f);   
        TypeText = " in *my/our capacity as ";
        mrtf.TypeText(ref TypeText);

        //---------------------------
        mrtf.FontBold(ref t);   
        // The designation follows the same bold-on, value, bold-off sequence as the name.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Designation"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);

        //----------------------------------------
        mrtf.FontBold(ref f);

        // The closing clause is written in plain text, because bold was turned off on the line
        // before.
        TypeText = " do hereby declare that what is stated above is true to the best of my/our* knowledge and belief. ";
        mrtf.TypeText(ref TypeText);
        //---------------------------------------
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();



        // Restores 3 for the date table, because PrintBlankPhotoRow left the field at 0.
        TopBotBothBorder = 3;
        RTFFunc.DefineArray(ref lline, 1, 3);
        RTFFunc.DefineArray(ref rline, 1, 3, 7);
        RTFFunc.DefineArray(ref dtopline, 2, 4, 6);
        // Seven layout values: the label cell up to 2000, then narrow cells for the date parts and
        // separators, then the remainder up to 10500.
        RTFFunc.DefineArray(ref colwidth, 2000, 2400, 2500, 2900, 3000, 3800, 10500);
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The date is passed as separate parts with "-" between them, so an empty TaxDate prints
        // only the two separators.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Verified today, the ", "\\L", z1,"-",z2,"-",z3 ,"");

        mrtf.EndTable();

        // The same pair of blank rows as before the first signature, again leaving
        // TopBotBothBorder at 0 for the table that follows.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);

        RTFFunc.DefineArray(ref colwidth, 7500,  10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);       
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        // Each status block repeats this tick pattern: the outer test limits ticking to the block
        // matching StatusID, and the inner test reads one character of Fld1 at a fixed offset. A
        // "Y" at offset 0 ticks "Central Government", offset 1 "Local Authority", offset 2 "State
        // Government" and offset 3 "Local Authority (State Government)". Fld1 is padded to four
        // characters when StatusID is "1" to "4", so a shorter value leaves the missing boxes
        // unticked.
        BottomBorder = false;
        // Added with TopBotBothBorder 0 and the line arrays just rebuilt, matching the first
        // signature table's setup.
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The final caption is written in the second cell. EndTable then closes the last table of
        // the form.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signature/Left Thumb Impression of Applicant");

        mrtf.EndTable();

        //******************

    }


    /// <summary>
    /// Writes sData in upper case into boxed cells through PrintInBoxes, with fixed positions 250
    /// and 9000. The last argument is intBlankCol minus the data length: with intBlankCol at 39,
    /// "ABC" gives 36. Data longer than intBlankCol gives a negative count, and null sData throws
    /// NullReferenceException.
    /// </summary>
    protected  void  SetDataInBoxes(string sData, string sCaption, double sWidth, RTFDoc.RTF mrtf)
    {
        mrtf.PrintInBoxes(250, 9000, sData.ToUpper(), sWidth, sCaption, intBlankCol - sData.ToString().Length);
        
    }

    //************** check Function
    
        public  static void funcheck(RTFDoc.RTF mrtf)
        {
            // funcheck is the call every tick test uses where the entry does not apply. It
            // switches to Wingdings 2, writes one fixed character into the current cell, then
            // restores Times New Roman and left alignment so the next label is not written in the
            // symbol font.
            string fonttyp = "wingdings 2";
            mrtf.FontName(ref fonttyp);
            string i = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref i);
            fonttyp = "Times New Roman";
            mrtf.FontName(ref fonttyp);
            string Align = "L";
            mrtf.Alignment(Align);
        
        }
        /// <summary>
        /// Works like funcheck and Check but writes a different fixed character in Wingdings 2,
        /// then restores the text font and left alignment.
        /// </summary>
        private static  void CheckMark(RTFDoc.RTF mrtf)
        {
            string fonttyp = "wingdings 2";
            mrtf.FontName(ref fonttyp);
            string i = Convert.ToString(Convert.ToChar(80));
            mrtf.TypeTableText(ref i);
            fonttyp = "Times New Roman";
            mrtf.FontName(ref fonttyp);
            string Align = "L";
            mrtf.Alignment(Align);

        }
        /// <summary>
        /// Check is the call every tick test uses where the entry applies. It writes its own fixed
        /// Wingdings 2 character and then resets the font and alignment exactly as funcheck does,
        /// so callers can set alignment again for the next cell.
        /// </summary>
        public static void Check(RTFDoc.RTF mrtf)
        {
            string fonttyp = "wingdings 2";
            mrtf.FontName(ref fonttyp);
            string i = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref i);
            fonttyp = "Times New Roman";
            mrtf.FontName(ref fonttyp);
            string Align = "L";
            mrtf.Alignment(Align);

        }        

    

    /// <summary>
    /// Adds a two-cell blank table (7500/10500) used as spacing before the signature captions. It
    /// overwrites the shared colwidth, lline and dtopline and sets TopBotBothBorder to 0, which the
    /// caller's next table inherits.
    /// </summary>
    private void PrintBlankPhotoRow(RTFDoc.RTF mrtf , bool isDisplyTopLine)
    {     
        
         RTFFunc.DefineArray(ref colwidth, 7500,  10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);       
        TopBotBothBorder = 0;
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;

        // The true branch passes dtopline, set to {2}, in the top-line slot. The false branch
        // passes the three zeros of bk there instead, and both branches pass bk in the right-line
        // slot.
        if (isDisplyTopLine)
        {
            
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
        else
        {
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
        }
        // Writes two empty cells, one for each layout value, so the row has height but no text.
        RTFFunc.PrintInTable(ref mrtf, "", "");
        mrtf.EndTable();
    }


    /// <summary>
    /// Finishes the RTF object through closeRTFWeb, passing zero flags, false and true. It stores
    /// the returned string in the session for the viewer page. The local t hides the field t, so
    /// the field keeps its value.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF  ObjRtf)
    {
        byte tobj = 0, tOpen = 0;
        bool t = false;
         bool  askForPrint=true;
        string filename = ObjRtf.closeRTFWeb(ref tobj, ref tOpen, ref t, ref askForPrint);

       

        // The viewer page reads both session keys: a fixed display name and the document content
        // returned by closeRTFWeb.
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = filename;
        // Response.Redirect with only a URL ends the current response, so no code placed after
        // this line in the request runs.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
