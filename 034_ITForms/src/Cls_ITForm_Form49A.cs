/*
 * Builds the Form No. 49A application for a Permanent Account Number (PAN) as an RTF document,
 * filling it from the first row of the first table of a DataSet supplied by the caller. PrintRTF
 * is the only public entry point apart from the two public glyph helpers. It loads the row, sets
 * up the page, draws the header box with the assessing-officer codes and photo area, and then
 * hands off to Print_Name_Add for items 1 to 15 and the signature block. Nearly all layout goes
 * through the shared fields (column widths, line-removal arrays, border flags, alignment, row
 * height). AddTable reads whatever values those fields hold when it is called, so each block must
 * set them first. Choices are shown by writing one glyph per option through Check or funcheck,
 * depending on whether the stored code matches that option.
 */
using RTFDoc;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
public class Cls_ITForm_Form49A
{
    /// <summary>
    /// Column edges and per-table line settings live in fields that rtfFunc.DefineArray overwrites
    /// before each AddTable. An array that is not redefined keeps the value set for the previous
    /// table, so the order of the DefineArray calls matters as much as their contents.
    /// </summary>
    private short[] colwidth = new short[0x0];
    private byte fb;
    private string fontsize = "";
    /// <summary>
    /// Equals 39. Most PrintInBoxes calls pass 39 minus the value's length as their last argument.
    /// For example, "RAM" gives 39 - 3 = 36, and an empty value gives 39.
    /// </summary>
    private int intBlankCol = 0x27;
    private short[] LeftLineRemove = new short[0x0];
    private string LeftMargin = "1";
    private bool FirstPage = true;
    private short pageorientation;
    private bool col136printer;
    private short[] RightLineRemove = new short[0x0];
    private string RightMargin = ".5";
    private RTFFunctions rtfFunc = new RTFFunctions();
    private short samefontforwhole = 0x10;
    private short[] ButtomLineDisplay = new short[0x0];
    private byte shirnk = 0;
    private string strShowShadow = "";
    private short[] TopLineDisplay = new short[0x0];
    private short[] RemoveTopBorder = new short[0x0];
    private string TopMargin = "0.5";
    private string BotMargin = ".2";
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    /// <summary>
    /// Row height handed to every AddTable. It only changes near the end of the form, where one
    /// signature row is drawn at 700 and the rows after it at 50.
    /// </summary>
    private short ColumnHeight = 100;
    private short MergeRowNo = 0;
    private string TableAlignment = "L";
    private string ColDataAlignment = "C";
    private short CellLeftMargin = 1;
    private short CellRightMargin = 1;
    private short CellTopMargin = 1;
    private short CellBottomMargin = 1;
    /// <summary>
    /// Stays true for every table until item 15 sets it to false. The false value then carries into
    /// every table after that.
    /// </summary>
    private bool KeepRowtogether = true;
    private bool inncol = false;
    private string MergeValue = "";
    private short[] MergeCols1 = new short[0];
    private short[] MergeCols2 = new short[0];

    /// <summary>
    /// Passed by ref to each AddTable. The form sets it to 1, 2, 4 and 0 at different points, and
    /// each value stays in force until the next assignment.
    /// </summary>
    private byte TopBotBothBorder;
    private string CellAlignment = "C";
    private bool FontRotateOnMergeRow = false;
    private string TypeText;
    /// <summary>
    /// f keeps its default of false and t is initialised to true. The two are passed to FontBold to
    /// switch bold off and on around the header text.
    /// </summary>
    private bool f;
    private bool t = true;
    private string TypeTableText;
    private string fontname = "";
    private DataSet ds = new DataSet();
    /// <summary>
    /// Holds the DataSet given to the constructor. GetData reads only Tables[0] from it.
    /// </summary>
    private DataSet DtSet;
    /// <summary>
    /// The row every field value is read from. It is set by GetData and never null after GetData
    /// returns. Because it is a reference into the caller's table, the assignments made for item 3
    /// change the caller's data.
    /// </summary>
    private DataRow dr;

    /// <summary>
    /// Keeps a reference to the caller's DataSet; nothing is read yet. A null argument or a DataSet
    /// with no tables only fails later, inside GetData, when PrintRTF runs.
    /// </summary>
    public Cls_ITForm_Form49A(DataSet ds)
    {
        // This new DataSet is replaced on the next line, so DtSet always ends up as the caller's
        // instance.
        this.DtSet = new DataSet();
        this.DtSet = ds;
    }

    /// <summary>
    /// Writes the whole form into mrtf in one pass. It calls GetData, sets page and font state,
    /// draws the header box, closes that table and then calls Print_Name_Add. Any column name read
    /// through dr that is missing from the table makes the DataRow indexer throw, so the table
    /// schema must contain every column the form reads.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // Must run before any dr access below. Until GetData runs, dr is null.
        this.GetData();

        string TempVar = "Form 49A.rtf";
        mrtf.Add(ref TempVar);

        // Margins, orientation and the flag fields are passed by ref, so PageSettings receives
        // their current field values. Those are the initial values, because nothing changes them
        // beforehand.
        mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);


        mrtf.Alignment("C");
        this.fontsize = "10";
        mrtf.FontSize(ref this.fontsize, ref this.fb);
        this.fontname = "Times New Roman";
        mrtf.FontName(ref this.fontname);

        // Bold stays on through both header lines until FontBold(f) turns it off after the title
        // line.
        mrtf.FontBold(ref this.t);
        this.TypeText = "Form No. 49A";
        mrtf.TypeText(ref this.TypeText);
        mrtf.NewParaGraph();
        this.fontsize = "9";
        mrtf.FontSize(ref this.fontsize, ref this.fb);
        this.TypeText = "Form of Application for Allotment of Permanent Account Number Under Section 139A of the Income-Tax Act, 1961";
        mrtf.TypeText(ref this.TypeText);
        mrtf.FontBold(ref this.f);

        mrtf.NewParaGraph();

        // Nine widths for the header box. Every PrintInTable row of the header passes exactly nine
        // strings to match.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2000, (short)3500, (short)4500, (short)5500, (short)6500, (short)7800, (short)7850, (short)10000 });

        // With columns 1 to 8 and 1 to 7 listed here, the first header row keeps almost no
        // vertical lines. TopLineDisplay limits the top line to column 9, which frames the photo
        // area.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)9 });// 1st row top line display.
        // The table is created from the field values as they stand at this moment. The DefineArray
        // calls above have to come first, or the table would use the previous settings.
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "To", "", "", "", "", "", "", "", "" });

        // The second table keeps lines around columns 2 and 3, which frame the box under "To"
        // where the first row prints nothing.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)4, (short)5, (short)6, (short)7, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)3, (short)4, (short)5, (short)6, (short)7 });

        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2 });// 1st row top line display.            
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "" });
        // The top-line setting is cleared for the rows of the address block that follow. The
        // line-removal arrays keep the values set just above.
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });// no row top line display.            
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "" });
        // Column 9 carries the photo caption, split over three rows so it stays within the narrow
        // last column.
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "The Assessing", "", "", "", "", "", "", "Only 'Individuals' to affix" });
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "Officer", "", "", "", "", "", "", "recent photograph ( 3.2 cm" });
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "X 2.5 cm )" });
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "" });
        this.rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "" });

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2 });// 1st row top line display.           
        this.AddTable(mrtf);

        // This labels columns 4 to 7, and the row after it fills them from AreaCode, AOType,
        // RangeCode and AoNo, in that order.
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "", "", "Area Code", "AO Type", "Range", "AO No", "", "" });

        // Only columns 1 and 8 lose their left lines here, so the code cells in columns 2 to 7 are
        // boxed.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)0, (short)7 });

        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2, (short)3, (short)4, (short)5, (short)6, (short)7 });// 1st row top line display.         
        this.AddTable(mrtf);
        // Each value is converted with ToString and upper-cased. A DBNull value prints as an empty
        // cell, and a missing column throws.
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "Ward/Circle", dr["Ward"].ToString().ToUpper(), dr["AreaCode"].ToString().ToUpper(), dr["AOType"].ToString().ToUpper(), dr["RangeCode"].ToString().ToUpper(), dr["AoNo"].ToString().ToUpper(), "", "" });

        // Columns 2 to 4 keep their borders for the Range and Commissioner rows, while the code
        // columns to their right lose theirs.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)5, (short)6, (short)7 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)4, (short)5, (short)6 });

        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)9 });// 1st row top line display.         
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "Range", dr["Range2"].ToString().ToUpper(), "", "", "", "", "", "" });

        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2, (short)3 });// 1st row top line display.         
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "Commissioner", dr["CIT"].ToString().ToUpper(), "", "", "", "", "", "" });

        // Lines are removed from every column again so the "Sir," row and the signature caption
        // under the photo print without inner borders.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)9 });// 1st row top line display.           
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "Sir,", "", "", "", "", "", "", "", "Signature/Left Thumb" });

        // TopBotBothBorder first changes from its default here. The new value applies to the last
        // header table and to every later table until item 3 resets it.
        this.TopBotBothBorder = 1;

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { (short)9 });// 1st row top line display.           
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "", "", "", "", "", "", "", "Impression" });


        // A single EndTable closes the header, even though AddTable was called several times above
        // without closing in between.
        mrtf.EndTable();

        this.Print_Name_Add(mrtf);
    }

    /// <summary>
    /// Writes items 1 to 15 and the verification and signature block. Each item follows the same
    /// cycle: DefineArray the widths and lines, AddTable, fill the cells with TypeTableText or
    /// PrintInTable, then MoveNextRow and EndTable. Free-text values go into PrintInBoxes between
    /// the tables. Title-style choices compare dr codes as trimmed strings and write Check for a
    /// match or funcheck otherwise, so a code outside the listed values leaves every option
    /// unmarked.
    /// </summary>
    private void Print_Name_Add(RTF mrtf)
    {
        mrtf.NewParaGraph();
        this.TypeText = " I/We here by request that a permanent account number be allotted to me/us";
        mrtf.TypeText(ref this.TypeText);
        mrtf.NewParaGraph();
        this.TypeText = " I/We give below the necessary particulars :-";
        mrtf.TypeText(ref this.TypeText);
        mrtf.NewParaGraph();
        this.LeftBorder = false;
        this.RightBorder = false;

        // Thirteen widths for the item 1 row. The cells are "1.", the label, "Please Tick", the
        // sample glyph, "as", and then four title/glyph pairs, which makes exactly 13.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)4200, (short)5200, (short)5400, (short)6000, (short)6400, (short)7000, (short)7400, (short)8000, (short)8600, (short)9200, (short)9600, (short)10000 });

        // Removing lines from every column lets this row print as plain text without a grid.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9, (short)10, (short)11, (short)12, (short)13, (short)14 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9, (short)10, (short)11, (short)12, (short)13 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });
        this.AddTable(mrtf);
        this.TypeTableText = "1.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Full Name([expand initials please)]";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick";
        mrtf.TypeTableText(ref this.TypeTableText);

        // CheckMark is written straight after each "Please Tick" label, inside the instruction,
        // and never depends on the data.
        CheckMark(mrtf);
        this.TypeTableText = "as";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Shri";
        mrtf.TypeTableText(ref this.TypeTableText);
        // Title codes: "0" is Shri, "1" Smt., "2" Kumari and "3" M/s. The value is trimmed before
        // comparing, so " 1 " still marks Smt.
        if (this.dr["Title"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Smt.";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Title"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Kumari";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Title"].ToString().Trim() == "2")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "M/s";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Title"].ToString().Trim() == "3")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        // MoveNextRow closes the single row that was built cell by cell, before EndTable closes
        // the table.
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // HttpContext.Current must exist, so this has to run inside a web request. When the
        // session Status is "01", LName prints under Last Name and FName under First Name. For any
        // other Status, or when there is none, the two are swapped.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim() == "01")
        {
            this.TypeText = " Last Name/Surname:";
            mrtf.TypeText(ref this.TypeText);
            // The last argument is 39 minus the name's length. A 10-character surname gives 29.
            mrtf.PrintInBoxes(250.0, 10000.0, dr["LName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["LName"].ToString().Length);
            this.TypeText = " First Name:";
            mrtf.TypeText(ref this.TypeText);
            mrtf.PrintInBoxes(250.0, 10000.0, dr["FName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FName"].ToString().Length);
            this.TypeText = " Middle Name:";
            mrtf.TypeText(ref this.TypeText);
            mrtf.PrintInBoxes(250.0, 10000.0, dr["MName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["MName"].ToString().Length);
        }
        else
        {
            this.TypeText = " Last Name/Surname:";
            mrtf.TypeText(ref this.TypeText);
            mrtf.PrintInBoxes(250.0, 10000.0, dr["FName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FName"].ToString().Length);
            this.TypeText = " First Name:";
            mrtf.TypeText(ref this.TypeText);
            mrtf.PrintInBoxes(250.0, 10000.0, dr["LName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["LName"].ToString().Length);
            this.TypeText = " Middle Name:";
            mrtf.TypeText(ref this.TypeText);
            mrtf.PrintInBoxes(250.0, 10000.0, dr["MName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["MName"].ToString().Length);
        }


        this.TypeText = "2. Name you like printed on the card ";
        mrtf.TypeText(ref this.TypeText);
        // CardName gets 5 as the last argument only when it is empty and 0 otherwise, instead of
        // the length-based value used for the name lines.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["CardName"].ToString().ToUpper(), 0.0, "", dr["CardName"].ToString().Length <= 0 ? 5 : 0);
        mrtf.NewParaGraph();
        // Eight widths for item 3: "3.", the question, the sample glyph, " as applicable ", and
        // the Yes and No label/glyph pairs.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)200, (short)4700, (short)4900, (short)8500, (short)9100, (short)9300, (short)9800, (short)10000 });

        this.AddTable(mrtf);
        this.TypeTableText = "3.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Have you ever been known by any other name ? Please Tick ";
        mrtf.TypeTableText(ref this.TypeTableText);
        CheckMark(mrtf);
        this.TypeTableText = " as applicable ";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Yes";
        mrtf.TypeTableText(ref this.TypeTableText);
        // Other is "0" for Yes and "1" for No.
        if (this.dr["Other"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "No";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Other"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        mrtf.MoveNextRow();
        mrtf.EndTable();
        // From here on, tables get the value 2 and no outer borders. The 13-column widths are then
        // reused for the other-name title row.
        this.TopBotBothBorder = 2;
        this.TopBorder = false;
        this.BottomBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;

        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)4200, (short)5200, (short)5400, (short)6000, (short)6400, (short)7000, (short)7400, (short)8000, (short)8600, (short)9200, (short)9600, (short)10000 });

        this.AddTable(mrtf);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "If yes, please give other name (no initials please)";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick";
        mrtf.TypeTableText(ref this.TypeTableText);
        CheckMark(mrtf);
        this.TypeTableText = "as";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Shri";
        mrtf.TypeTableText(ref this.TypeTableText);
        // When the answer is No, any stored other name is cleared in the row itself before
        // printing. OTitle becomes "-1", which matches none of "0" to "3", so all four titles are
        // unmarked and the three name lines print empty.
        if (this.dr["Other"].ToString().Trim() == "1")
        {
            this.dr["OTitle"] = "-1";
            this.dr["OLName"] = "";
            this.dr["OFName"] = "";
            this.dr["OMName"] = "";
        }

        // Reads OTitle after the clearing above, so the No answer always shows as no title
        // selected.
        if (this.dr["OTitle"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Smt.";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["OTitle"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Kumari";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["OTitle"].ToString().Trim() == "2")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "M/s";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["OTitle"].ToString().Trim() == "3")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }
        mrtf.MoveNextRow();
        mrtf.EndTable();



        // These read the values that may just have been blanked, so item 3's name boxes print
        // empty when the answer was No.
        this.TypeText = " Last Name/Surname:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["OLName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["OLName"].ToString().Length);
        this.TypeText = " First Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["OFName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["OFName"].ToString().Length);
        this.TypeText = " Middle Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["OMName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["OMName"].ToString().Length);

        mrtf.NewParaGraph();

        // A two-column table: the item number and its heading. PrintInTable passes two strings to
        // match.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)10000 });
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "4.", "Father's Name(only 'indvidual' applicants : Even Married women should give father's name only)" });
        mrtf.EndTable();
        this.TypeText = " Last Name/Surname:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["FatherSName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FatherSName"].ToString().Length);
        this.TypeText = " First Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["FatherFname"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FatherFname"].ToString().Length);
        this.TypeText = " Middle Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["FatherMname"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FatherMname"].ToString().Length);

        //.......ADDRESS
        mrtf.NewParaGraph();

        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)10000 });

        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "5.", " Address" });
        mrtf.EndTable();

        this.TypeText = " R. Residential Address";
        mrtf.TypeText(ref this.TypeText);
        this.TypeText = " Flat/Door/Block No.";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["FlatR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FlatR"].ToString().Length);
        this.TypeText = " Name of Premises/Building/Village";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["PremisesR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["PremisesR"].ToString().Length);
        this.TypeText = " Road/Street/Lane/PostOffice";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["RoadR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["RoadR"].ToString().Length);
        this.TypeText = " Area/Locality/Taluka/Sub-Division";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AreaR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AreaR"].ToString().Length);
        this.TypeText = " Town/City/District";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["TownR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["TownR"].ToString().Length);
        this.TypeText = " State/Union Territory";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["StateR"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["StateR"].ToString().Length);
        this.TypeText = " Pin";
        mrtf.TypeText(ref this.TypeText);
        // The residential Pin passes 0 regardless of length, unlike the office Pin, which always
        // passes 6.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["PinR"].ToString().ToUpper(), 0.0, "", 0);


        mrtf.NewParaGraph();
        this.TypeText = "O. Office Address";
        mrtf.TypeText(ref this.TypeText);
        this.TypeText = "Name of Office";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["NameO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["NameO"].ToString().Length);
        this.TypeText = " Flat/Door/Block No.";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["FlatO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["FlatO"].ToString().Length);
        this.TypeText = " Name of Premises/Building/Village";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["PremisesO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["PremisesO"].ToString().Length);
        this.TypeText = " Road/Street/Lane/PostOffice";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["RoadO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["RoadO"].ToString().Length);
        this.TypeText = " Area/Locality/Taluka/Sub-Division";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AreaO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AreaO"].ToString().Length);
        this.TypeText = " Town/City/District";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["TownO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["TownO"].ToString().Length);
        this.TypeText = " State/Union Territory";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["StateO"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["StateO"].ToString().Length);
        this.TypeText = " Pin";
        mrtf.TypeText(ref this.TypeText);
        // The office Pin always passes 6, whatever the value's length.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["PinO"].ToString().ToUpper(), 0.0, "", 6);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Nine widths for item 6: "6.", the label, "Please Tick ", the glyph, "as applicable", and
        // the R and O label/glyph pairs.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2600, (short)3500, (short)3700, (short)8200, (short)8400, (short)8600, (short)8800, (short)9000 });

        this.AddTable(mrtf);
        this.TypeTableText = "6.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Address for Communication ";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick ";
        mrtf.TypeTableText(ref this.TypeTableText);

        CheckMark(mrtf);
        this.TypeTableText = "as applicable";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "R";
        mrtf.TypeTableText(ref this.TypeTableText);
        // CommunicationAddress is "0" for the residential (R) address and "1" for the office (O)
        // address.
        if (this.dr["CommunicationAddress"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "O";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["CommunicationAddress"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        mrtf.MoveNextRow();
        mrtf.EndTable();
        // The font is set back explicitly after item 6, before the contact table.
        this.fontname = "Times New Roman";
        mrtf.FontName(ref this.fontname);


        // Four widths, while the row below passes seven strings. Three are labels and the rest are
        // backslash entries that PrintInTable receives as given.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2500, (short)5000, (short)10000 });

        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "7.", @"\C", "STD Code", @"\C", "Tel. No. ", @"\L", "E-Mail ID " });
        mrtf.EndTable();

        // STD code and telephone number are joined with no separator, then a space and the e-mail
        // address, all upper-cased. "022" and "1234567" give "0221234567 " followed by the e-mail.
        mrtf.PrintInBoxes(250.0, 9500.0, dr["STD"].ToString().ToUpper() + dr["TelNo"].ToString().ToUpper() + " " + dr["Mail"].ToString().ToUpper(), 0.0, "");

        // Nine widths for item 8. Both branches below fill the same nine cells: five fixed cells
        // plus either two label/glyph pairs or four text cells.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)3200, (short)4200, (short)4400, (short)6000, (short)6500, (short)7200, (short)8000, (short)9200 });

        this.AddTable(mrtf);

        mrtf.NewParaGraph();
        this.TypeTableText = "8.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Sex(For individual Applicant only) ";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick ";
        mrtf.TypeTableText(ref this.TypeTableText);
        CheckMark(mrtf);
        this.TypeTableText = " as applicable";
        mrtf.TypeTableText(ref this.TypeTableText);

        // Male and Female are offered only when the session Status is "01". Otherwise the row
        // shows "Not Applicable" and the Sex column is not read.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim() == "01")
        {
            this.TypeTableText = "Male";
            mrtf.TypeTableText(ref this.TypeTableText);
            // The comparison is exact and case-sensitive after trimming. "male" marks neither
            // option.
            if (this.dr["Sex"].ToString().Trim() == "Male")
            {
                Check(mrtf);
            }

            else
            {
                funcheck(mrtf);
            }

            this.TypeTableText = "Female";
            mrtf.TypeTableText(ref this.TypeTableText);
            // The branches are written the other way round from the Male test, but the result is
            // the same: the glyph written by Check appears only when Sex is exactly "Female".
            if (this.dr["Sex"].ToString().Trim() != "Female")
            {
                funcheck(mrtf);
            }

            else
            {
                Check(mrtf);
            }

        }
        else
        {
            // Two empty cells and two text cells stand in for the four option cells, so the row
            // still has nine cells.
            this.TypeTableText = "";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Not";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Applicable";
            mrtf.TypeTableText(ref this.TypeTableText);
        }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Ten widths. Every row of item 9 writes exactly ten cells: the heading row has five fixed
        // cells plus five blanks, and each option row has an empty cell plus three
        // label/letter/glyph triples.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2200, (short)2400, (short)2800, (short)5200, (short)5400, (short)5800, (short)8800, (short)9000, (short)9200 });

        this.AddTable(mrtf);

        mrtf.NewParaGraph();
        this.TypeTableText = "9.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Status of Applicant ";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        // An empty StatusID becomes 0, which DeductorStatus turns into "". Any other value goes
        // through Convert.ToInt32, so text that is not numeric throws FormatException here. "01"
        // becomes 1 and prints "Individual".
        this.TypeTableText = this.DeductorStatus(dr["StatusID"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dr["StatusID"]));

        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        mrtf.MoveNextRow();


        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Individual";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "P";
        mrtf.TypeTableText(ref this.TypeTableText);
        // The option tests compare text, so they need the zero-padded codes "01", "05", "03", "12"
        // and "13". A StatusID of "1" still names "Individual" in the heading row but leaves P
        // unmarked.
        if (this.dr["StatusID"].ToString().Trim() == "01")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Firm";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "F";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["StatusID"].ToString().Trim() == "05")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Body of individuals";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "B";
        mrtf.TypeTableText(ref this.TypeTableText);
        // Body of individuals, Association of persons, Local Authority, Trust and Artificial
        // Juridical Person are written with funcheck without any test, so they are unmarked for
        // every StatusID.
        funcheck(mrtf);

        mrtf.MoveNextRow();


        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "HUF";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "H";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["StatusID"].ToString().Trim() == "03")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Association of persons";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "A";
        mrtf.TypeTableText(ref this.TypeTableText);
        funcheck(mrtf);
        this.TypeTableText = "Local Authority";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "L";
        mrtf.TypeTableText(ref this.TypeTableText);
        funcheck(mrtf);
        mrtf.MoveNextRow();


        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Company";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "C";
        mrtf.TypeTableText(ref this.TypeTableText);
        // Both "12" and "13" mark Company, which matches the two company texts in DeductorStatus.
        // Upper-casing a numeric code does not change it.
        if (this.dr["StatusID"].ToString().Trim() == "12" || this.dr["StatusID"].ToString().ToUpper().Trim() == "13")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }
        this.TypeTableText = "Trust";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "T";
        mrtf.TypeTableText(ref this.TypeTableText);
        funcheck(mrtf);
        this.TypeTableText = "Artificial Juridical Person";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "J";
        mrtf.TypeTableText(ref this.TypeTableText);
        funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        // An empty DOB prints an empty box. Otherwise the value is parsed with Convert.ToDateTime
        // under the current culture and printed as two-digit day, two-digit month and four-digit
        // year joined by hyphens. A value that cannot be parsed throws.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["DOB"].ToString().ToUpper().Trim() == "" ? "" : Convert.ToDateTime(dr["DOB"]).ToString("dd-MM-yyyy"), 7000.0, "10. " + "Date of Birth/Incorporation/Agreement/Partnership or Trust Deed/Formation of Body of                                            individuals/Association of Persons ");

        mrtf.NewParaGraph();

        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)5000, (short)9200 });

        //11) Registration Number(In case of Firms, Companies etc.)

        this.RightBorder = true;
        this.LeftBorder = true;
        // Outer left and right borders come back for item 11. Lines removed from columns 1 and 2
        // leave only the third cell, the registration number, boxed, with a top line.
        this.TopBotBothBorder = 4;


        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 3 });
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "11.", "Registration Number(In case of Firms, Companies etc.)", dr["RegistrationNo"].ToString().ToUpper() });
        mrtf.EndTable();


        mrtf.NewParaGraph();

        this.TopBotBothBorder = 2;

        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2500, (short)3500, (short)3700, (short)7800, (short)8200, (short)8400, (short)8800, (short)9000 });

        this.RightBorder = false;
        this.LeftBorder = false;
        // An empty array is passed in place of the three line arrays for items 12 and 13. The
        // line-removal and top-line fields therefore keep their item 11 values for later AddTable
        // calls.
        var emptyLines = new short[0];

        // This repeats the AddTable helper's call but supplies the empty arrays for the three line
        // arguments.
        mrtf.AddTable(ref this.colwidth, ref emptyLines, ref emptyLines, ref emptyLines, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);

        this.TypeTableText = "12.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Whether citizen of India ? ";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick ";
        mrtf.TypeTableText(ref this.TypeTableText);
        CheckMark(mrtf);
        this.TypeTableText = " as applicable";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Yes";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Citizen"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "No";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Citizen"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        mrtf.NewParaGraph();

        // Six widths for item 13(a): "13.", the question, and the Government and Other label/glyph
        // pairs.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)7000, (short)8100, (short)8300, (short)8800, (short)9000 });

        mrtf.AddTable(ref this.colwidth, ref emptyLines, ref emptyLines, ref emptyLines, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
        this.TypeTableText = "13.";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "(a) Are you a salaried employee ? if yes, indicate";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Government";
        mrtf.TypeTableText(ref this.TypeTableText);
        // Govern is "0" for Government and "1" for Other.
        if (this.dr["Govern"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Other";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["Govern"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        mrtf.MoveNextRow();
        mrtf.EndTable();


        // The organisation name goes into the third cell. The same line settings as item 11 leave
        // only that cell boxed.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)4500, (short)10000 });

        this.LeftBorder = true;
        this.RightBorder = true;

        this.TopBotBothBorder = 4;

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 3 });
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "Name of the organisation where working -", dr["Org1"].ToString().ToUpper() });


        mrtf.EndTable();
        mrtf.NewParaGraph();



        // The 13(b) heading is a two-cell table with no borders. The answer table after it turns
        // left and right borders back on and removes only column 1's left line, so the answer cell
        // is boxed.
        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)10000 });
        this.LeftBorder = false;
        this.RightBorder = false;
        this.TopBorder = false;
        this.BottomBorder = false;

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "(b).  if you are engaged in a business/profession, indicate nature of business or profession and fill the relevant code" });

        mrtf.EndTable();


        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 2 });// 1st row top line display

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)0 });

        this.LeftBorder = true;
        this.RightBorder = true;
        this.TopBorder = false;
        this.BottomBorder = false;

        this.AddTable(mrtf);
        // Org2 and Org3 each fill the boxed second cell of a two-cell table set up the same way.
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", dr["Org2"].ToString().ToUpper() });

        mrtf.EndTable();
        mrtf.NewParaGraph();



        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });


        this.LeftBorder = false;
        this.RightBorder = false;

        this.TopBorder = false;
        this.BottomBorder = false;

        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "(c). if you are not covered by (a) or (b) above,indicate source of income,if any" });

        mrtf.EndTable();


        this.LeftBorder = true;
        this.RightBorder = true;
        this.TopBorder = false;
        this.BottomBorder = false;


        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)0 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 2 });// 1st row top line display                


        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", dr["Org3"].ToString().ToUpper() });


        // The borders are removed again for a blank spacer row and the item 14 heading, which
        // share one table.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });

        this.LeftBorder = false;
        this.RightBorder = false;
        this.TopBorder = false;
        this.BottomBorder = false;
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "" });

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "14.", "Full Name, Address of the representative assessee who is assessable under the income-tax Act in respect of the person, whose particulars have been given in column 1 to 13 (Please see instruction No. 14)" });


        mrtf.EndTable();

        this.LeftBorder = false;
        this.RightBorder = false;
        this.TopBorder = false;
        this.BottomBorder = false;

        // Zero is used for the item 14 title row and stays in force for every later table, because
        // nothing assigns it again.
        this.TopBotBothBorder = 0;


        // Thirteen columns lose their lines, so the representative's title row prints like item 1
        // without a grid. It uses the same 13 widths and cells, with "" in place of the item
        // number.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9, (short)10, (short)11, (short)12, (short)13 });
        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9, (short)10, (short)11, (short)12, (short)13 });


        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)4200, (short)5200, (short)5400, (short)6000, (short)6400, (short)7000, (short)7400, (short)8000, (short)8600, (short)9200, (short)9600, (short)10000 });

        this.AddTable(mrtf);
        this.TypeTableText = "";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Full Name([expand initials please)]";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Please Tick";
        mrtf.TypeTableText(ref this.TypeTableText);
        CheckMark(mrtf);
        this.TypeTableText = "as";
        mrtf.TypeTableText(ref this.TypeTableText);
        this.TypeTableText = "Shri";
        mrtf.TypeTableText(ref this.TypeTableText);
        // AssTitle uses the same codes as Title: "0" Shri, "1" Smt., "2" Kumari and "3" M/s.
        if (this.dr["AssTitle"].ToString().Trim() == "0")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Smt.";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["AssTitle"].ToString().Trim() == "1")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "Kumari";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["AssTitle"].ToString().Trim() == "2")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }

        this.TypeTableText = "M/s";
        mrtf.TypeTableText(ref this.TypeTableText);
        if (this.dr["AssTitle"].ToString().Trim() == "3")
        {
            Check(mrtf);
        }

        else
        {
            funcheck(mrtf);
        }
        mrtf.MoveNextRow();
        mrtf.EndTable();


        mrtf.NewParaGraph();

        this.TypeText = " Last Name/Surname:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssLName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssLName"].ToString().Length);
        this.TypeText = " First Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssFName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssFName"].ToString().Length);
        this.TypeText = " Middle Name:";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssMName"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssMName"].ToString().Length);


        this.TypeText = " Flat/Door/Block No.";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssFlat"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssFlat"].ToString().Length);
        this.TypeText = " Name of Premises/Building/Village";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssPremises"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssPremises"].ToString().Length);
        this.TypeText = " Road/Street/Lane/PostOffice";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssRoad"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssRoad"].ToString().Length);
        this.TypeText = " Area/Locality/Taluka/Sub-Division";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssArea"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssArea"].ToString().Length);
        this.TypeText = " Town/City/District";
        mrtf.TypeText(ref this.TypeText);
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssTown"].ToString().ToUpper(), 0.0, "", intBlankCol - dr["AssTown"].ToString().Length);
        this.TypeText = " State/Union Territory";
        mrtf.TypeText(ref this.TypeText);
        // State is the one field measured against 10 instead of 39. "GOA" gives 10 - 3 = 7.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssState"].ToString().ToUpper(), 0.0, "", 10 - this.dr["AssState"].ToString().Length);
        this.TypeText = " Pin";
        mrtf.TypeText(ref this.TypeText);
        // The Pin passes 6 only when it is empty and 0 otherwise.
        mrtf.PrintInBoxes(250.0, 10000.0, dr["AssPin"].ToString().ToUpper(), 0.0, "", dr["AssPin"].ToString().Length == 0 ? 6 : 0);


        mrtf.NewParaGraph();


        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)2000, (short)4000, (short)6000, (short)8000, (short)10000 });
        this.LeftBorder = true;
        this.RightBorder = true;
        this.TopBorder = false;
        this.BottomBorder = false;
        // Item 15 puts the identity and address proofs in cells 3 and 5, with top lines only on
        // those two. Columns 1, 2 and 7 lose their left lines and columns 1 and 6 their right
        // lines.
        this.TopBotBothBorder = 4;

        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)7 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)6 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 3, 5 });



        // Turning this off here applies to item 15 and every table after it, including the
        // signature box.
        this.KeepRowtogether = false;
        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "15.", "I/We have enclosed ", dr["ProofID"].ToString().ToUpper(), "as a proof of identity and ", dr["ProofADD"].ToString().ToUpper(), " as a proof of address." });
        mrtf.EndTable();



        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)300, (short)800, (short)4800, (short)10000 });

        // In the declaration table only the third cell, IWeName, keeps a top line and its own
        // borders. The next table removes every line so the text continues without a box.
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)5 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)4 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 3 });



        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "I/We ", dr["IWeName"].ToString().ToUpper(), " the applicant, do hereby declare that what is stated above is " });
        mrtf.EndTable();



        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5 });

        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)1, (short)2, (short)3, (short)4, (short)5 });
        this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });

        this.AddTable(mrtf);

        this.rtfFunc.PrintInTable(ref mrtf, new[] { "", "true to ", "the best of my/our information and belief.", " " });
        mrtf.EndTable();


        this.LeftBorder = true;
        this.RightBorder = true;
        this.TopBorder = true;
        this.BottomBorder = true;

        // VerifiedDt prints with the month as an abbreviated name in the current culture, unlike
        // DOB's numeric month. An empty value prints an empty box, and an unparseable value
        // throws.
        mrtf.PrintInBoxes(250.0, 5500.0, dr["VerifiedDt"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr["VerifiedDt"]).ToString("dd-MMM-yyyy"), 2000.0, "    Verified today, the");

        mrtf.Alignment("C");

        // The last three tables are single right-aligned cells using one width. Clearing the line
        // arrays to 0 leaves their borders to the four border flags set around them.
        this.TableAlignment = "R";
        this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { (short)0 });
        this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { (short)0 });

        this.rtfFunc.DefineArray(ref this.colwidth, new object[] { (short)3000 });
        // Only the empty signature box gets height 700, because the height drops to 50 only after
        // that row is printed. The two caption rows below use 50.
        this.ColumnHeight = 700;
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "" });
        this.ColumnHeight = 50;


        this.TopBorder = false;
        this.BottomBorder = false;
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "signature/Left thumb Impression" });

        // The first caption row has no top or bottom border and the second adds a bottom border.
        // With the left and right borders still on, the three rows form one closed box.
        this.TopBorder = false;
        this.BottomBorder = true;
        this.AddTable(mrtf);
        this.rtfFunc.PrintInTable(ref mrtf, new[] { "Applicant (inside the box)" });

        mrtf.EndTable();
    }

    /// <summary>
    /// Creates a table from the current values of every layout field. Callers must run their
    /// DefineArray calls and flag assignments before calling it. The arrays are passed by ref, so
    /// any change AddTable makes to them carries into later tables.
    /// </summary>
    private void AddTable(RTF mrtf)
    {
        mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
    }

    /// <summary>
    /// Writes the glyph used when a stored code matches an option. It switches to the Wingdings 2
    /// font for the one character, then sets the font back to Times New Roman and the alignment to
    /// "L", so the next label does not print in the symbol font.
    /// </summary>
    public static void Check(RTF mrtf)
    {
        string TempVar = "wingdings 2";
        mrtf.FontName(ref TempVar);
        string TempVar2 = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref TempVar2);
        TempVar = "Times New Roman";
        mrtf.FontName(ref TempVar);

        TempVar = "L";
        mrtf.Alignment(TempVar);
    }

    /// <summary>
    /// Writes the glyph used when a stored code does not match an option. Apart from the character
    /// code, it does exactly what Check does.
    /// </summary>
    public static void funcheck(RTF mrtf)
    {
        string TempVar = "wingdings 2";
        mrtf.FontName(ref TempVar);
        string TempVar2 = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref TempVar2);
        TempVar = "Times New Roman";
        mrtf.FontName(ref TempVar);
        TempVar = "L";
        mrtf.Alignment(TempVar);
    }

    /// <summary>
    /// Writes the sample glyph that follows each "Please Tick" label, using the same font switch
    /// and restore as Check and funcheck.
    /// </summary>
    private static void CheckMark(RTF mrtf)
    {
        string TempVar = "wingdings 2";
        mrtf.FontName(ref TempVar);
        string TempVar2 = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref TempVar2);
        TempVar = "Times New Roman";
        mrtf.FontName(ref TempVar);
        TempVar = "L";
        mrtf.Alignment(TempVar);
    }

    /// <summary>
    /// Points dr at the first row of Tables[0] when that table has rows. Otherwise it uses a new
    /// row built from the table's schema, which is never added to the table. On that new row every
    /// column is DBNull, so text fields print empty and the DOB and date checks take their empty
    /// branch. Tables[0] must exist.
    /// </summary>
    private void GetData()
    {

        if (this.DtSet.Tables[0].Rows.Count > 0)
        {

            for (int rowIndex = 0; rowIndex < DtSet.Tables[0].Rows.Count; rowIndex++)
            {
                // The loop index is never used, so dr ends as the first row however many rows
                // there are.
                this.dr = DtSet.Tables[0].Rows[0];

            }
        }
        else
        { this.dr = this.DtSet.Tables[0].NewRow(); }
    }

    /// <summary>
    /// Maps a numeric status code to the text shown in item 9's heading row. Codes with no case,
    /// such as 0, 4, 6, 9, 10 or anything above 13, return "", so an empty StatusID leaves that
    /// cell blank.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string DeductorStat = "";
        switch (Status)
        {
            case 1:
                DeductorStat = "Individual";
                break;
            // Codes 2 and 3 both describe a Hindu Undivided Family (HUF), written differently.
            // Only "03" marks the H option in the table.
            case 2:
                DeductorStat = "H.U.F";
                break;
            case 3:
                DeductorStat = "HUF";
                break;
            case 5:
                DeductorStat = "FIRM";
                break;
            case 7:
                DeductorStat = "AOP";
                break;
            case 8:
                DeductorStat = "AOP (TRUST)";
                break;
            case 11:
                DeductorStat = "CO-OPERATIVE";
                break;
            // Code 12 is the one reached from the text "12", which also marks Company. "13" gives
            // the next case and marks Company as well.
            case 12:
                DeductorStat = "COMPANY/PUB.Int";
                break;
            case 13:
                DeductorStat = "PUB.NOT.INT";
                break;
        }
        return DeductorStat;
    }
}
