/*
 * Builds a rich-text "Form VAT - 53" application from a DataSet. PrintRTF reads personal fields
 * from the first row of table 0 and education rows from table 1, then writes a title block, a run
 * of label/value tables, a qualification grid, Yes/No checkbox rows and a verification block into
 * the RTF object it is given. All table layout lives in the class fields: each table's border
 * flags, margins, heights and DefineArray-built column arrays are set first, then passed by ref to
 * AddTable, and they persist until changed. Each table is opened with AddTable, filled with
 * PrintInTable or TypeTableText calls and closed with EndTable before the next one. Check and
 * funcheck each write one character in the Wingdings 2 font into the current cell.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using RTFDoc;



namespace ITForms
{
    /// <summary>
    /// Holds no data of its own beyond the DataSet and layout fields, so one instance can be
    /// printed more than once; PrintRTF redefines every column array it uses before each table,
    /// although the border, margin and height fields keep whatever values the previous run left.
    /// </summary>
    public class Form53
    {

        /// <summary>
        /// The inline DataSet is replaced by the constructor argument, so the constructor's value
        /// is the one that is read. The constructor does not check for null, so a null argument
        /// fails at the first Ds.Tables access in PrintRTF.
        /// </summary>
        DataSet Ds = new DataSet();
        public Form53(DataSet ds)
        {
            this.Ds = ds;
        }

        bool fontbold, italic;
        string fontsize = "";
        /// <summary>
        /// The column arrays start empty and are refilled through DefineArray before each AddTable.
        /// MergeCols1 and MergeCols2 are never refilled, so every table gets them empty.
        /// </summary>
        short[] colwidth = new short[] { };
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        short[] RemoveTopBorder = new short[] { };
        byte fb;
        /// <summary>
        /// Margins are kept as strings because PageSettings takes them by ref in that form; they
        /// are read only once, at the start of PrintRTF.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool uLine, line;
        bool FirstPage = true;
        short pageorientation = 0;
        short samefontforwhole = 16;
        string FontSize = "12";
        bool FontBold = true;
        bool col136printer;
        /// <summary>
        /// Row height for AddTable. PrintRTF switches it between 10 for the thin blank rows and 150
        /// for the bordered data rows, and each value holds until the next assignment.
        /// </summary>
        short ColumnHeight = 100;
        string TableAlignment = "L";
        byte shirnk = 0;
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        string MergeValue = "";
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        short MergeRowNo = 0;
        /// <summary>
        /// Cell margins passed to every AddTable. They are 0 until the first thin blank row and
        /// then alternate between 0 and 10.
        /// </summary>
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        short CellTopMargin = 0;
        short CellBottomMargin = 0;
        string CellAlignment = "";
        string strShowShadow = "";
        bool inncol = false;
        byte TopBotBothBorder = 0;
        bool FontRotateOnMergeRow = false;
        byte DosFont = 13;
        string TypeText;
        string TypeTableText;

        /// <summary>
        /// T and F are fixed true/false values kept as fields because FontBold takes its argument
        /// by ref and cannot be given a literal.
        /// </summary>
        bool T = true;
        bool FontUnderline;
        string[] Arr;
        bool F = false;
        /// <summary>
        /// Shared helper that fills the layout arrays (DefineArray) and writes a whole row of cells
        /// from one object array (PrintInTable).
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Writes the whole form into mrtf in document order: name and page setup first, then the
        /// content, each table opened with AddTable and closed with EndTable before the next
        /// begins. Missing data never stops the layout; empty fields print as blank cells. Each
        /// DataRow column named below must exist, or the DataRow indexer throws.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string name = "";
            string str = "";
            name = "Form52.rtf";
            // Add is called before PageSettings and before any text, so the page setup and content
            // that follow go to the entry it registers.
            mrtf.Add(ref name);

            // The margins, orientation and printer flags come from the field defaults. Every
            // argument is passed by ref, so the callee could change these fields.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            // The title block is three centred lines: the form name in bold 14 point, the rule
            // reference in normal 11 point, and the form title in bold 12 point. Bold and size are
            // set again before each line because they carry over from the line before.
            mrtf.Alignment("C");

            fontsize = "14";
            mrtf.FontSize(ref fontsize,ref fb);
            str = "Form VAT - 53";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize,ref fb);
            str = "(See Rule 63 (1))";
            mrtf.Alignment("C");
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            fontsize = "12";
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize,ref fb);
            str = "Application for Enrolment as Tax Practitioner";
            mrtf.Alignment("C");
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            
            // Two extra empty paragraphs put space between the title and the first table.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Every value starts as an empty string, so an empty DataSet, an empty table 0 or a
            // null column value all print as blank cells rather than failing.
            string AN = "";string FN = "";string  AG = ""; string ST1 = "";
            string ST3 = "";string ST4 = "";
            string Area = "";
            string TC ="";
            string PT = "";
            string DDL ="";
            string EM ="";
            string FAR ="";
            string TEL ="";
            string PLACE ="";
            string DOB1 ="";
            string NAME ="";

            // Only the first row of table 0 is read; any further rows are ignored.
            if (Ds.Tables.Count > 0)
            {
               
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    // A DBNull value's ToString gives an empty string, so the check leaves the
                    // default in place. A non-empty value is copied as its string form.
                    if (Ds.Tables[0].Rows[0]["Applicant_Name"].ToString() != "") { AN = Ds.Tables[0].Rows[0]["Applicant_Name"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Father_Name"].ToString() != "") { FN = Ds.Tables[0].Rows[0]["Father_Name"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Age"].ToString() != "") { AG = Ds.Tables[0].Rows[0]["Age"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["BldgNo_Area"].ToString() != "") { Area = Ds.Tables[0].Rows[0]["BldgNo_Area"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Town_City"].ToString() != "") { TC = Ds.Tables[0].Rows[0]["Town_City"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["District"].ToString() != "") { DDL = Ds.Tables[0].Rows[0]["District"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["PinCode"].ToString() != "") { PT = Ds.Tables[0].Rows[0]["PinCode"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Phone"].ToString() != "") { TEL = Ds.Tables[0].Rows[0]["Phone"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["EMail"].ToString() != "") { EM = Ds.Tables[0].Rows[0]["EMail"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Fax"].ToString() != "") { FAR = Ds.Tables[0].Rows[0]["Fax"].ToString(); }
                    // These three flags are kept as the string form of the stored value. For a
                    // boolean column, true becomes "True", which is the only text the Yes/No rows
                    // test for later.
                    if (Ds.Tables[0].Rows[0]["Is_IncomeTax"].ToString() != "") { ST3 = Ds.Tables[0].Rows[0]["Is_IncomeTax"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Is_SalesTax"].ToString() != "") { ST4 = Ds.Tables[0].Rows[0]["Is_SalesTax"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Is_Retired"].ToString() != "") { ST1 = Ds.Tables[0].Rows[0]["Is_Retired"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Fhflag"].ToString() != "") { Ds.Tables[0].Rows[0]["Fhflag"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["VarRvatPlace"].ToString() != "") { PLACE = Ds.Tables[0].Rows[0]["VarRvatPlace"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["VarRvatDate"].ToString() != "") { DOB1 = Ds.Tables[0].Rows[0]["VarRvatDate"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["VarRvatName"].ToString() != "") { NAME = Ds.Tables[0].Rows[0]["VarRvatName"].ToString(); }
                                      
                }

               
            }



            // Bold is switched off and the size set to 10 before the numbered items, since the
            // title block left bold on at 12 point.
            mrtf.FontBold(ref F);
            fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);
            // Two columns, a label and a value. The widths are ascending and end at 9200, as in
            // most tables below.
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); 
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            // Each bordered data row turns off the bottom and top table borders and turns on the
            // right border before AddTable reads the flags.
            BottomBorder = false; RightBorder = true; TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2 });
            // AddTable receives every layout field by ref. Whatever values they hold at this
            // moment fix this table's look, so the assignments above must come first.
            mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A row array puts marker strings such as "\\L", "\\B" and "\\C" before the cell
            // texts. Here it is the item label followed by the applicant name.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                        "\\L", "1. Name of Applicant"  ,
                        "\\B", AN
                      
                    });
            // The empty row that follows uses the same widths but lists both columns in
            // LeftLineRemove and RightLineRemove, making a blank separator row under each item.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]
            { 1,2 }); rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Two empty strings, one for each of the two columns defined at 157.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                      "",""
                      
                      
                    });
            mrtf.EndTable();
            // The widths are set again to the same values as before. For Age at 218 the value
            // column narrows to 3000.
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); 
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            BottomBorder = false; RightBorder = true; TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\L", "2. Father's/Husband Name"  ,
                       "\\B", FN
                      
                    });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]
            { 1,2 }); rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                      "",""
                      
                      
                    });       
             mrtf.EndTable();

             // This narrower layout also applies to the blank row after Age, because that row does
             // not set colwidth again.
             rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,3000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); 
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            BottomBorder = false; RightBorder = true; TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\L", "3. Age"  ,
                       "\\B", AG
                      
                    });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]
            { 1,2 }); rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                      "",""
                      
                      
                    });       

             mrtf.EndTable();
             // The Address heading is typed as an ordinary left-aligned paragraph between tables,
             // not as a cell.
             fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);
            str = "4. Address";
             mrtf.Alignment("L");
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            // The first three address rows print at 9 point. From Pin Code on the size goes back
            // to 10 at 309.
            fontsize = "9";
            mrtf.FontSize(ref fontsize,ref fb);
            #region Address
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); 
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            BottomBorder = false; RightBorder = true; TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three PrintInTable calls before one EndTable give one table with three rows that
            // share the same column and border settings.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                        "\\L", "Bldg. No/Name/Area"  ,
                        "\\B", Area
                      
                    });
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                        "\\L", "Town/City"  ,
                        "\\B", TC
                      
                    });
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                        "\\L", "District (State)"  ,
                        "\\B", DDL
                      
                    });
            mrtf.EndTable();
            // Thin blank row: zero cell margins, height 10, font size 3, all four borders off, and
            // lines removed on both columns. The values set here stay in place until they are set
            // again at 307.
            CellTopMargin = 0;
            CellBottomMargin = 0; ColumnHeight =10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize,ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]  
            { 1,2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // "\\L" followed by one empty string for each of the two columns.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                     "\\L","" ,"" 
                    });
            mrtf.EndTable();
            // Back to the data-row settings: cell margins 10, height 150, size 10, right border
            // on. These must be set before AddTable at 319, or the Pin Code row would inherit the
            // thin-row values.
            CellTopMargin = 10;
            CellBottomMargin = 10;ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            // TopLineDisplay lists columns 2 and 4, the two value columns of the four-column rows.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2,4 });
            // Four columns: label, value, label, value. The row at 320 fills them with Pin Code,
            // PT, Email Id and EM.
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,4000,5000,9200 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\L", "Pin Code"  ,
                       "\\B", PT,
                       "Email Id","\\B" ,EM 
                    });
            mrtf.EndTable();
            // A second thin blank row with the same settings as at 287, but its line-removal
            // arrays cover all four columns to match the four-column widths.
            CellTopMargin = 0;
            CellBottomMargin = 0;ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize,ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2,4 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]  
            { 1,2,3,4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2,3,4 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // "\\L" plus four empty cells, one for each column of the layout at 317.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                     "\\L","" ,"","","" 
                    });
            mrtf.EndTable();
            CellTopMargin = 10;
            CellBottomMargin = 10; ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 2,4 });
            // The widths shift from the Pin Code row so the Telephone and FAX labels get different
            // column edges.
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,4500,5800,9200 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Four cells: Telephone label, TEL, FAX label, FAR.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                      "\\L", "Telephone Number(s)"  ,
                      "\\B",TEL??""
                      ,"FAX No."  ,
                      "\\B",FAR
                      
                    });
            mrtf.EndTable();
            // This trailing blank row does not reset margins, height, font size or RightBorder. It
            // keeps the height 150, margins 10 and size 10 set at 347 to 349.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]  
            { 1,2,3,4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 1,2,3,4 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]  
            { 2,4 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Four empty cells to match the four-column widths still in effect.
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                      "","","",""
                     
                    });
            mrtf.EndTable();
            #endregion
            // Qualification headings are typed as plain left-aligned paragraphs at size 10 before
            // the bordered grid.
            fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);
            str = "5. Qualification";
            mrtf.Alignment("L");
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize,ref fb);

            str = "a. Eduactional";

            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            // The education grid is fully bordered. All four borders are on, and LeftLineRemove
            // and RightLineRemove hold only 0 so no column lines are removed. TopLineDisplay keeps
            // the {2,4} set at 373 because it is not redefined here.
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]  
            { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[]  
            { 0 });
            // Declared outside the loop and cleared at the start of each row, so a row whose
            // column is empty prints a blank cell.
            string EP = "";
            string UNI = "";
            string YE = "";
            
            // Three columns for Exam Passed, University and Year. The header row at 413 and every
            // data row give exactly three cells.
            rtfFunc.DefineArray(ref colwidth, new object[] 
            { 2000,6000,9200 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\C", "Exam Passed"  ,
                       "\\C", "University"  ,
                       "\\C", "Year"
                      
                    });
            // Count > 1 is tested first, and the && stops evaluation there, so Tables[1] is never
            // indexed when the DataSet has only one table.
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
            {
                // One table row per DataRow in table 1, in stored order. Each row must have
                // ExamPassed, University and nYear columns.
                for (int i = 0; i < Ds.Tables[1].Rows.Count; i++)
                {

                    EP = ""; UNI = ""; YE = "";
                    if (Ds.Tables[1].Rows[i]["ExamPassed"].ToString() !="") {EP = Ds.Tables[1].Rows[i]["ExamPassed"].ToString();}
                    if (Ds.Tables[1].Rows[i]["University"].ToString() !=""){UNI = Ds.Tables[1].Rows[i]["University"].ToString();}
                    if (Ds.Tables[1].Rows[i]["nYear"].ToString() !=""){YE = Ds.Tables[1].Rows[i]["nYear"].ToString();}
                    // Each value gets both the "\\C" and "\\B" markers, while the header row above
                    // has only "\\C".
                    rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\C", "\\B", EP  ,
                       "\\C", "\\B", UNI  ,
                       "\\C", "\\B", YE
                      
                    });
 
                }
            }
            else
            {
                // With no education data, three empty rows are printed so the grid still shows
                // space to fill in by hand.
                rtfFunc.PrintInTable(ref mrtf, new object[] 
                        {
                           "\\C", ""  ,
                           "\\C", ""  ,
                           "\\C", ""
                      
                        });
                rtfFunc.PrintInTable(ref mrtf, new object[] 
                        {
                           "\\C","" ,
                           "\\C","" ,
                           "\\C", ""
                      
                        });
                
                rtfFunc.PrintInTable(ref mrtf, new object[] 
                        {
                           "\\C", ""  ,
                           "\\C", ""  ,
                           "\\C", ""
                      
                        });
}
           
 // The one EndTable covers the header row and every data or blank row, whichever branch ran.
 mrtf.EndTable();
 mrtf.NewParaGraph();
 // Borders go off before the Yes/No table. The border flags left on by the grid would otherwise
 // carry into it.
 LeftBorder = false;
 BottomBorder = false;
 RightBorder = false;
 TopBorder = false;
// Six columns per row: label, "Yes", mark, spacer, "No", mark. Each row below writes exactly six
// cells with TypeTableText before MoveNextRow.
rtfFunc.DefineArray(ref colwidth, new object[] 
            { 6000,6500,7000,7500,8000,8500 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1,2,3,4,5,6 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1,2,3,4,5,6 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 0 });
            // No PrintInTable is used here. Cells are written one at a time with TypeTableText, so
            // the order of calls decides which column each text lands in.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

str = "b. If Income Tax Practitioners";

mrtf.TypeTableText(ref str);
str = "Yes";
mrtf.TypeTableText(ref str);
// The Yes cell and the No cell always get opposite marks. When ST3 is "True" the Yes cell gets
// funcheck's character and the No cell gets Check's. Any other value, including "False", "true" or
// empty, gives the reverse.
if (ST3 == "True")
{
    funcheck(mrtf);
}
else{Check(mrtf);}
// An empty cell between the Yes pair and the No pair fills the fourth of the six columns.
str = "";
mrtf.TypeTableText(ref str);
str = "No";
mrtf.TypeTableText(ref str);
if (ST3 == "True")
{Check(mrtf);}
else{funcheck(mrtf);}

            // MoveNextRow ends the six-cell row. The next label starts in the first column of a
            // new row in the same table.
            mrtf.MoveNextRow();

            // The field TypeTableText is used as the by-ref text buffer from here on, where the
            // first row used the local str. Both are reassigned before every call.
            TypeTableText = "c. If Sales Tax Practitioners";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // The same pattern as the income tax row, driven by ST4, the sales tax flag.
            if (ST4 == "True")
            {
                funcheck(mrtf);
            }
            else { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (ST4 == "True")
            { Check(mrtf); }
            else { funcheck(mrtf); }

            mrtf.MoveNextRow();

            TypeTableText = "d. If retired officer of Rajasthan Commercial Taxes Department";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // The same pattern again, driven by ST1, the retired officer flag.
            if (ST1 == "True")
            {
                funcheck(mrtf);
            }
            else { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (ST1 == "True")
            { Check(mrtf); }
            else { funcheck(mrtf); }

            // MoveNextRow is called after the last row too, before EndTable closes the six-column
            // table.
            mrtf.MoveNextRow();
            mrtf.EndTable();
              mrtf.NewParaGraph();
              // The Verification heading is bold 11 point and centred. Bold is turned off again
              // before the declaration text so it does not carry into the body.
              mrtf.FontBold(ref T);
              fontsize = "11";
              mrtf.FontSize(ref fontsize,ref fb);
              str = "Verification ";
              mrtf.Alignment("C");
              mrtf.TypeText(ref str);
              mrtf.Alignment("C");
              mrtf.NewParaGraph();
              mrtf.NewParaGraph();
              mrtf.FontBold(ref F);
              fontsize = "10";
              mrtf.Alignment("L");
              mrtf.FontSize(ref fontsize,ref fb);
              // The declaration is written as two separate paragraphs, split in the middle of the
              // sentence. The three empty paragraphs after it leave space above the signature
              // lines.
              str = "I verify that the above information and its enclosures (if any) is true and correct to the best of  my knowledge";
              mrtf.TypeText(ref str);
              mrtf.NewParaGraph();
              str = "and belief and nothing is concealed";
              mrtf.TypeText(ref str);
              mrtf.NewParaGraph();
              mrtf.NewParaGraph();
              mrtf.NewParaGraph();
              LeftBorder = false;
              BottomBorder = false;
              RightBorder = false;
              TopBorder = false;
              // Three columns: Place label, PLACE value and a Signature caption. TopLineDisplay is
              // {0} here, as in the Yes/No table.
              rtfFunc.DefineArray(ref colwidth, new object[] 
            { 1000,5000,9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1,2,3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1,2,3 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] 
            { 0 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\L","Place :    "  ,
                       "\\B",PLACE,
                       "Signature"
                      
                    });

              mrtf.EndTable();
              // The second signature table has four columns and reuses TopLineDisplay {0} and the
              // borders-off flags from the table above, since neither is set again.
              rtfFunc.DefineArray(ref colwidth, new object[] 
            { 1000,4000,5000,9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] 
            { 1,2,3,4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] 
            { 1,2,3,4});
            
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The date is only parsed when non-empty. Convert.ToDateTime throws FormatException if
            // the text cannot be read as a date in the current culture.
            if (DOB1 != "")
            {
                // "dd/MMM/yyyy" gives a two-digit day, the culture's abbreviated month name and a
                // four-digit year. The "/" becomes the culture's date separator.
                rtfFunc.PrintInTable(ref mrtf, new object[] 
                    {
                       "\\L", "Date :"  ,
                       "\\B",Convert.ToDateTime(DOB1).ToString("dd/MMM/yyyy"),
                       "\\L","Name :",
                       "\\B",NAME,
                      
                    });
            
            }
            else
            {
                // Without a date, a bare empty string takes the date cell so the Name label and
                // value stay in the third and fourth columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] 
                        {
                           "\\L", "Date :"  ,
                           "",
                           "\\L", "Name :",
                           "\\B",NAME,
                      
                        });
            
            }
            
              mrtf.EndTable();

        }
        /// <summary>
        /// Writes one character, taken from its character code, into the current table cell in the
        /// Wingdings 2 font. It then restores Times New Roman and left alignment, so the text that
        /// follows is always in Times New Roman whatever font was active before. It returns the
        /// same mrtf it was given; the calls in PrintRTF ignore the result.
        /// </summary>
        public RTF Check(RTF mrtf)
        {
            string FontName;
            FontName = "wingdings 2";
            mrtf.FontName(ref FontName);
          
            // The text is built from a numeric character code instead of a literal. It is held in
            // a local variable because TypeTableText takes its argument by ref.
            string TypeTableText = System.Convert.ToString(System.Convert.ToChar(82));
            mrtf.TypeTableText(ref TypeTableText);
            FontName = "Times New Roman";
            mrtf.FontName(ref FontName);
       
            string Alignment = "L";
            mrtf.Alignment((Alignment));
            return mrtf;
        }
        /// <summary>
        /// Does the same as Check with a different character code. It is static and returns
        /// nothing, because it uses only its argument and no fields. PrintRTF writes exactly one of
        /// these two characters in each Yes or No mark cell.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            string FontName;
            FontName = "wingdings 2";
            mrtf.FontName(ref FontName);

            string TypeTableText = System.Convert.ToString(System.Convert.ToChar(48));
            mrtf.TypeTableText(ref TypeTableText);
            FontName = "Times New Roman";
            // The font is restored right after the single character, so later cells in the Yes/No
            // table are not written in the symbol font.
            mrtf.FontName(ref FontName);
            string Alignment = "L";
            mrtf.Alignment((Alignment));
        }
    }
}
