/*
 * Builds a two-page RTF declaration form from a declarant's details and the first row of the first
 * table of a DataSet. The constructor keeps the DataSet, and PrintRTF writes into a
 * caller-supplied RTF object in a fixed order: page settings, headings, the addressee letter,
 * general information, Part-A, Part-B and, after a page break, the verification text with place
 * and date. Every section is a borderless table: DArrwid turns column widths into cumulative
 * edges, AddTable opens the table, RTFFunctions.PrintInTable adds rows and EndTable closes it. The
 * formatting fields are class-level and passed by ref to every call, so whatever they hold carries
 * from one table to the next. CloseRTF turns a finished document into a string, stores it in
 * session state and redirects to another page.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
namespace ITFormToPDF_2
{
    /// <summary>
    /// Holds the dataset and the page, font and table settings shared by all RTF calls; an instance
    /// is meant to be built with the data and then asked to print once into an RTF object.
    /// </summary>
    public class ClsForm1
    {
        /// <summary>
        /// Refers to the DataSet passed to the constructor; PrintRTF reads only row 0 of Tables[0]
        /// from it.
        /// </summary>
        DataSet dst;
        DataSet dstann;
        /// <summary>
        /// Helper that fills the layout arrays and writes rows into the RTF object handed to it by
        /// ref.
        /// </summary>
        RTFFunctions RTFFunc = new RTFFunctions();
        string Add;
        //PageSettings
        short pageorientation;
        /// <summary>
        /// Margins are strings passed by ref to PageSettings, together with the orientation,
        /// first-page, printer, font and shrink fields, which are not reassigned in this class and
        /// keep these defaults.
        /// </summary>
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0";
        bool FirstPage = true;
        bool col136printer;
        short samefontforwhole = 12;
        byte shirnk;
        //font
        string FontSizeRTF;
        /// <summary>
        /// FontSizeDOS is not assigned in this class, so each FontSize call passes its default next
        /// to the RTF size string.
        /// </summary>
        byte FontSizeDOS;
        string FontName;
        string Align;
        bool FontBold;
        bool FontFontUnderline;
        bool FontItalic;
        bool FontStrike;
        /// <summary>
        /// TypeText and FontSizeRTF are assigned just before each call because the RTF methods take
        /// them by ref, and a literal or constant cannot be passed by ref.
        /// </summary>
        string TypeText;
        //Text Table
        string TypeTableText;
        //logo table
        string TypeTableLogo;
        //table
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        /// <summary>
        /// Table settings passed by ref to every AddTable in PrintRTF; apart from the four border
        /// flags and the merge settings reset once at the start, this class does not reassign them
        /// between tables.
        /// </summary>
        short ColumnHeight = 200;
        short MergeRowNo = 0;
        string TableAlignment = "C";
        string ColDataAlignment = "T";
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool KeepRowtogether = true;
        string MergeValue = "";
        bool inncol = false;
        byte TopBotBothBorder = 0;
        string CellAlignment = "";
        //for page field
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";
        //to open file
        byte bOpen;
        byte Appends;
        bool OpenReadOnly;
        //to print
        bool AskForPrint = true;
        /// <summary>
        /// Named true and false values exist only so FontBold and FontUnderline, which take a ref
        /// bool, can be given a variable.
        /// </summary>
        bool t = true;
        bool f = false;
        /// <summary>
        /// Stores the caller's DataSet by reference; the first assignment is immediately replaced,
        /// so the field ends up pointing at ds itself.
        /// </summary>
        public ClsForm1(DataSet ds)
        {
            dst = new DataSet();
            dst = ds;
        }
        #region This function will give left position value in arry 
        /// <summary>
        /// Turns column widths into cumulative right-hand edges: each entry after the first is the
        /// previous edge plus its own width, computed through Int16 and stored as a string, while
        /// the first entry is copied unchanged. For example DArrwid(500, 2000, 8300) gives 500,
        /// "2500", "10800"; every call in this file totals 10800, the width used for the one-column
        /// tables. A running total above 32767 makes Convert.ToInt16 throw OverflowException, and
        /// an empty argument list throws on index 0.
        /// </summary>
        object[] DArrwid(params object[] paramVal)
        {
            int iWidth = 0;
            int ArrLength = paramVal.Length;
            object[] prwidth = new object[ArrLength];
            prwidth[0] = paramVal[0];
            for (int i = 1; i < ArrLength; i++)
            {
                iWidth = Convert.ToInt16(paramVal[i]);
                // The previous edge is read back from its stored form, the original number for
                // index 0 and a numeric string after that, so each step depends on the one before
                // it.
                prwidth[i] = Convert.ToString(Convert.ToInt16(prwidth[i - 1]) + iWidth);
            }
            return prwidth;
        }
        #endregion
        #region Close rtf and download
        /// <summary>
        /// Finishes the document through closeRTFWeb, with orientation and the two flags zeroed and
        /// IsWeb true, and hands the returned RTF text to another page through session state
        /// instead of writing it to this response.
        /// </summary>
        private void CloseRTF(ref RTFDoc.RTF ObjRtf)
        {
            byte iorientation = 0;
            byte iLeg = 0;
            bool DosOption = false;
            bool IsWeb = true;
            string sStr = ObjRtf.closeRTFWeb(ref iorientation, ref iLeg, ref DosOption, ref IsWeb);
            // Both session values are written before the redirect because Response.Redirect(url)
            // ends processing of the current request, so nothing after it runs.
            System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
            System.Web.HttpContext.Current.Session["sRtfVal"] = sStr;
            System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
        }
        #endregion
        #region PrintForm1
        /// <summary>
        /// Appends the whole form to mrtf and leaves the document open, so closing it is up to the
        /// caller. ArrPInfo needs Prefix, Name and Status columns; addressOff and addressRes must
        /// each hold at least three '~'-separated parts; rstatusM must not be null, since ToUpper
        /// on null throws; and dst must contain a table. Dataset values come only from row 0 of
        /// table 0 and fall back to an empty string when that table has no rows, but a missing
        /// column name throws.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf, DataRow ArrPInfo,
            string addressOff, string addressRes, string rstatusM, string panno)
        {
            //Assessees Basic details
            string AssName = Convert.ToString(ArrPInfo["Prefix"]) + " " + Convert.ToString(ArrPInfo["Name"]);

            string sFilename = "Form1.rtf";
            // Add is called before any content is written; PageSettings then gets the class-level
            // margins and defaults by ref, so any value it assigns stays in those fields.
            mrtf.Add(ref sFilename);
            //Frame Sets
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin,
                 ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // The title is set at size 14 and bold, then the rule reference at 12 and not bold;
            // the size string goes through FontSizeRTF each time because FontSize takes it by ref.
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "Form 1";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.FontBold(ref f);
            TypeText = "[See rule 3(1)]";
            mrtf.TypeText(ref TypeText);
            
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            TypeText = "FORM OF DECLARATION UNDER SECTION 203 OF THE FINANCE ACT, 2016 IN RESPECT OF THE DIRECT TAX DISPUTE RESOLUTION SCHEME, 2016";
            // Underline is turned on before the first long heading and only turned off after the
            // second heading is typed, so both headings come out underlined.
            mrtf.FontUnderline(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            TypeText = "THE DIRECT TAX DISPUTE RESOLUTION SCHEME RULES, 2016";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref f);
            mrtf.NewParaGraph();
            // The rest of the first page is written at size 10; the size changes again only on the
            // verification page.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // pwidth is never redefined here, and ICols and CAligns are defined once just below;
            // all three go to every AddTable as they are, while prwidth, arrk and SubHeaderOrNot
            // are redefined for each table.
            short[] pwidth = new short[3];
            short[] ICols = new Int16[3];
            short[] CAligns = new short[3];
            short[] prwidth = new short[1];
            short[] SubHeaderOrNot = new short[1];
            short[] arrk = new short[1];
            // arrk and SubHeaderOrNot are always defined as 1..n, where n is the column count of
            // the next table, so they stay the same length as prwidth throughout the method.
            RTFFunc.DefineArray(ref arrk, 1);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1);
            RTFFunc.DefineArray(ref ICols, 0);
            RTFFunc.DefineArray(ref CAligns, 0);
            // The merge settings are cleared once here and not set again in this method, so they
            // are the same for every table in the form.
            MergeRowNo = 0;
            FontRotateOnMergeRow = false;
            // A single edge of 10800 gives a one-column table as wide as the multi-column layouts
            // below, whose DArrwid widths all add up to 10800.
            RTFFunc.DefineArray(ref prwidth, 10800);
            // The border flags go to AddTable by ref, so they are reset before each table to give
            // it false borders whatever an earlier call left in them.
            RightBorder = LeftBorder = BottomBorder = TopBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // PrintInTable takes marker strings such as \\L, \\B or \\C just before the text of
            // each cell, with one text per column; this table has one column, so only one text
            // follows.
            RTFFunc.PrintInTable(ref mrtf, "\\L", "To,");
            // The addressee line is closed in its own table, and the rest of the letter opens a
            // second one-column table with the same settings.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\L", "The Designated Authority");
            // Only the first row of the first table is used; every lookup below repeats the
            // Rows.Count check so an empty table prints blanks instead of throwing.
            System.Data.DataTable dtbl = dst.Tables[0];

            string DA = "";
            if (dtbl.Rows.Count > 0) DA = dtbl.Rows[0]["DesignatedAuthority"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", DA);
            // A call with one empty string adds an empty one-column row, used as vertical space
            // between lines of the letter.
            RTFFunc.PrintInTable(ref mrtf, "");
            RTFFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
            RTFFunc.PrintInTable(ref mrtf, "");
            RTFFunc.PrintInTable(ref mrtf, "\\L", "I hereby make a declaration under section 202 of the Finance Act, 2016.");
            RTFFunc.PrintInTable(ref mrtf, "");

            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "General Information:");
            RTFFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();
            
            // Three columns for number, label and value, with edges 500, 2500 and 10800 from
            // DArrwid(500, 2000, 8300).
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 2000, 8300));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A cell can carry more than one marker, as the value cell does here with \\B and \\L
            // before the name; the texts "1.", the label and the name fill the three columns in
            // order.
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "1.", "\\L", "Name of the declarant", "\\B", "\\L", AssName);

            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            // Split('~') is expected to give address, email and telephone in parts 0, 1 and 2; a
            // string with fewer than two tildes makes the later reads of dAddress[1] or
            // dAddress[2] throw IndexOutOfRangeException, and any extra parts are ignored.
            string[] dAddress = addressOff.Split('~');
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                               "2.", "\\L", "Address: Office", "\\B", "\\L", dAddress[0]);
            mrtf.EndTable();

            // Five columns for the email and telephone line, with edges 500, 1500, 7300, 8800 and
            // 10800; the first cell is left empty so the line sits under the address value.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 1000, 5800, 1500, 2000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Email", "\\B", "\\L", dAddress[1], "\\L", "Telephone No", "\\B", "\\L", dAddress[2]);
            // The spacer row has five empty strings, one for each column of this table.
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 2000, 8300));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, 
      ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The residence string uses the same three-part '~' layout and the same failure on
            // missing parts as the office address.
            string[] dAddress1 = addressRes.Split('~');
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\L", "Residence", "\\B", "\\L", dAddress1[0]);
            mrtf.EndTable();
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 1000, 5800, 1500, 2000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Email", "\\B", "\\L", dAddress1[1], "\\L", "Telephone No", "\\B", "\\L", dAddress1[2]);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 2000, 8300));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "3.", "\\L", "Permanent Account Number (PAN)", "\\B", "\\L", panno);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // Two columns with edges 500 and 10800; item 4's question and answer lines share the
            // wide second column.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 10300));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
      ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string status = "";
            // Maps the trimmed Status code: 01 gives individual, 03 HUF, 05 Firm, and 12, 13 or 14
            // Company; any other code leaves status empty and its value cell prints blank.
            if (ArrPInfo["Status"].ToString().Trim() == "01") status = "individual";
            else if (ArrPInfo["Status"].ToString().Trim() == "03") status = "HUF";
            else if (ArrPInfo["Status"].ToString().Trim() == "05") status = "Firm";
            else  if
                       (ArrPInfo["Status"].ToString().Trim() == "12" || ArrPInfo["Status"].ToString().Trim() == "13" || ArrPInfo["Status"].ToString().Trim() == "14") status = "Company";
   
            
            string ss = "";
            // Compared in upper case, so y and Y both match: Y gives Resident, N Non-Resident, O
            // Not ordinarily resident, anything else an empty string. For Y the separate
            // if/else-if below leaves the value alone because neither N nor O matches.
            if (rstatusM.ToUpper() == "Y")  ss = "Resident";
            if (rstatusM.ToUpper()  == "N") ss = "Non-Resident";
            else  if
                       (rstatusM.ToUpper() == "O") ss = "Not ordinarily resident";

            // Each sub-question takes one row and its answer the row below, with the first column
            // left empty on both.
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "4.", "\\L", "Status of the declarant");
            RTFFunc.PrintInTable(ref mrtf, "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "", "\\L", "(a) State whether individual, HUF, firm, company etc.");
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", status);
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "", "\\L", "(b) State whether Resident/Non-Resident/Not ordinarily resident");
            RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", ss);
            RTFFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // Three columns with edges 500, 7800 and 10800, giving the value column 3000 wide.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 7300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            string Range = "";
            // The range name falls back to an empty string when the table has no rows, like every
            // dataset value in the form.
            if (dtbl.Rows.Count > 0) Range = dtbl.Rows[0]["NameofIncomeRange"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "5.", "\\L", "Name of the Income-tax Range/Circle/Ward where last assessed", 
                       "\\B", "\\L", Range);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();


            // Section headings such as Part-A use the full-width one-column layout with an empty
            // row after the heading.
            RTFFunc.DefineArray(ref prwidth, 10800);
            RTFFunc.DefineArray(ref arrk, 1);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Part-A – Details in respect of tax arrear"); 
            RTFFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 10300));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "1.", "\\L", "Details of appeal pending with CIT (Appeals) as on 29.02.2016:");
            RTFFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // Four columns with edges 500, 1000, 7800 and 10800: an empty indent, the letter, the
            // label and the value.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Amt is reused for every dataset value and reset to empty before each lookup, so with
            // no rows a value never carries over from the previous item.
            string Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Appealreferencenumber"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C","(a)", "\\L", "Appeal reference number", "\\B", "\\L", Amt);
            RTFFunc.PrintInTable(ref mrtf, "","","","");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["assyearappealPend"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(b)", "\\L", "Assessment year to which the appeal relates", "\\B", "\\L", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["secappealPend"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(c)", "\\L", "Section under which the order appealed against is passed", "\\B", "\\L", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["dateappealPend"].ToString();
            // A non-blank date string is parsed by Convert.ToDateTime and printed by
            // ToShortDateString in the current culture's short date pattern, which drops any time
            // part; text that does not parse throws FormatException, while a DBNull field arrives
            // as an empty string and is skipped.
            if (Amt.Trim() != "")
                Amt = Convert.ToDateTime(Amt).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(d)", "\\L", "Date of such order", "\\B", "\\L", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();


            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 10300));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "2.", "\\L", "In case the appeal relates to assessment order:"); 
            RTFFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Asstotalappealrelates"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(a)", "\\L", "Assessed total income or net wealth", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            // Item (b) has no dataset column and is printed with an empty value.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(b)", "\\L", "Amount payable as per the assessment order", "\\B", "\\R", Amt);
            mrtf.EndTable();


            // Five columns with edges 500, 1000, 1500, 7800 and 10800; the two empty leading cells
            // indent the (i) to (iii) lines one step further than the lettered items.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 500, 6300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["tax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(i)", "\\L", "Tax", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["interest"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(ii)", "\\L", "Interest", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Total"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(iii)", "\\L", "Total", "\\B", "\\R", Amt);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            // The DisputedIncome value is read here but printed after the spacer row that follows.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["DisputedIncome"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(c)", "\\L", "Disputed Income", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // Item (d) is a heading printed with an empty amount; its figures appear as (i) to
            // (iii) in the next five-column table.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(d)", "\\L", "Disputed tax and interest:", "\\B", "\\R", Amt);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 500, 6300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["taxDisputed"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(i)", "\\L", "Tax", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["intDisputedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(ii)", "\\L", "Interest upto the date of assessment", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["totalDisputedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(iii)", "\\L", "Total", "\\B", "\\R", Amt);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["demand"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(e)", "\\L", "Demand outstanding out of (d)(iii) above as on the date of making declaration under section 202", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // Item (f) is likewise a heading with an empty amount, followed by its (i) to (iii)
            // lines.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(f)", "\\L", "Amount payable under section 202(I)(a):", "\\B", "\\R", Amt);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 500, 6300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, 
                ref TopBorder, ref BottomBorder, 
                ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, 
                ref CellTopMargin, ref CellBottomMargin, 
                ref KeepRowtogether, inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["amtp"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(i)", "\\L", "Amount as per (e) above", "\\B", "\\R", Amt);
            Amt = "";
            // The amounts are printed as stored; no percentage or sum is worked out here, so
            // penalty and totalP must already hold the derived figures.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["penalty"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(ii)", "\\L", "25% of minimum penalty leviable if (d)(i) is of Rs.10 lakh or more", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["totalP"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(iii)", "\\L", "Total (i) + (ii)", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();


            // Item 3 repeats the heading-then-breakdown pattern of item 2, with a two-column
            // heading table followed by a four-column detail table.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 10300));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
      ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "3.", "\\L", "In case the appeal relates to penalty order:"); 
            RTFFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            // Each penalty-order value follows the same pattern: reset Amt, read the column if a
            // row exists, print the row, then add an empty four-cell spacer row.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["asstotal"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(a)", "\\L", "Assessed total income or net wealth for the assessment year in respect of which penalty has been levied",
                      "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["taxinterest"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(b)", "\\L", "Tax and interest determined on total income", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["taxinterestout"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(c)", "\\L", 
                      "Tax and interest payable that is outstanding as on the date of making declaration under section 202",
                      "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Minimumpenalty"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(d)", "\\L", "Minimum penalty leviable", "\\B", "\\R", Amt);
                
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Penaltylevied"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "", "\\C", "(e)", "\\L", "Penalty levied as per the penalty order", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Amountpaid"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(f)", "\\L", "Amount paid out of (e) above",
                      "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            // Item (g) has no dataset column; the four unnumbered lines under it carry its
            // figures.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\C", "(g)", "\\L", "Amount payable under section 202(I)(b):",
                      "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            // These lines pass an empty letter cell, so the label starts in the third column,
            // level with the lettered labels above.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["amtabove"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "", "\\C", "", "\\L", "Amount as per (c) above",
                       "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["add25"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "", "\\C", "", "\\L", "Add : 25% of (d) above",
                       "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["leaaamt"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                        "", "\\C", "", "\\L", "Less: Amount as per (f) above",
                        "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            Amt = "";
            // Totalpayble is printed as stored and is not checked against the lines above it.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Totalpayble"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                     "", "\\C", "", "\\L", "Total",
                     "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();

            // The Part-B heading uses the same one-column layout and spacer row as the Part-A
            // heading.
            RTFFunc.DefineArray(ref prwidth, 10800);
            RTFFunc.DefineArray(ref arrk, 1);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1);
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
      ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Part-B – Details in respect of specified tax");
            RTFFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 7300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Assessedtotalincome"].ToString();
            // Part-B numbered items use three columns; the value cell gets \\R and \\B before its
            // text.
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "1.", "\\L", "Assessed total income", "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0)Amt = dtbl.Rows[0]["dateAssorder"].ToString();
            if (Amt.Trim() != "")
                Amt = Convert.ToDateTime(Amt).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
               "2.", "\\L", "Date of assessment order and section under which assessed", "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["assyearspecifiedtax"].ToString();
            // Removes every ".00" in the stored value, so a year read as "2015.00" prints as
            // "2015"; a value without ".00" is unchanged.
            Amt = Amt.Replace(".00", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C",
               "3.", "\\L", "Assessment year", "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            // Item 4 has no dataset column and prints with an empty value; its breakdown follows.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
               "4.", "\\L", "Amount payable as per the assessment order/any other order", "\\R", "\\B", Amt);

            // The (i) to (iii) breakdown of item 4 uses the four-column layout with edges 500,
            // 1000, 7800 and 10800.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["taxspecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(i)", "\\L", "Tax", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["interestspecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(ii)", "\\L", "Interest", "\\B", "\\R", Amt);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Totalspecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(iii)", "\\L", "Total", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "",  "");
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 7300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["AmtPaidspecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "5.", "\\L", "Amount paid out of 4(iii) above", "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Demandspecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "6.", "\\L", "Demand outstanding as on the date of making declaration under section 202",
                      "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["amtpayablespecifiedtax"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                     "7.", "\\L", "Amount payable under section 202(II) [4(i) – 5]", "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // Item 8 is a heading with an empty value cell; its answers follow in the next tables.
            Amt = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C","8.", "\\L",
                "Details of pendency as on 29.02.2016, of appeal/ writ filed or proceedings for arbitration/ conciliation/mediation initiated or notice given:",
                "\\R", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Authority"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(i)", "\\L", "Authority or Court", "\\B", "\\R", Amt);
            mrtf.EndTable();

            // Five columns so that (ii)(a) and its sub-line (b) can sit one level deeper than (i).
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 500, 6300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4, 5);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns,
                             ref TopBorder, ref BottomBorder,  ref LeftBorder, ref RightBorder,
                             ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                             ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["appeal"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                 "", "\\C", "(ii)", "\\C", "(a)", "\\L", "Appeal/ writ petition number", "\\B", "\\R", Amt);
            
            Amt = "";
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["Arbitration"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "", "\\C", "(b)", "\\L",
                "Arbitration/ Conciliation/ Mediation reference number", "\\B", "\\R", Amt);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 500, 6800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3, 4);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3, 4);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            // The filing date gets the same parse-and-short-format treatment as the other dates.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["dateoffiling"].ToString();
            if (Amt.Trim() != "") 
            Amt = Convert.ToDateTime(Amt).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                "", "\\C", "(iii)", "\\L", "Date of filing/date on which notice given", "\\B", "\\R", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 7300, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "";
            // Only a stored value of "true", in any letter case, prints Yes; false, an empty field
            // or an empty table all print No.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["yesno1"].ToString();
            if (Amt.ToLower() == "true") Amt = "Yes";
            else  Amt = "No";
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                       "9.", "\\L",
                       "(i) Whether appeal/ writ/ arbitration/ conciliation/ mediation proceedings or notice thereof has been withdrawn",
                       "\\L", "\\B", Amt);

            RTFFunc.PrintInTable(ref mrtf, "", "", "");
        
            Amt = "";
            // The withdrawal date is formatted only when present, so a No answer normally leaves
            // this cell blank.
            if (dtbl.Rows.Count > 0) Amt = dtbl.Rows[0]["dateofwithdrawal"].ToString();
            if (Amt.Trim() != "")
                Amt = Convert.ToDateTime(Amt).ToShortDateString();
            RTFFunc.PrintInTable(ref mrtf, "\\C",
                      "", "\\L", "(ii) If Yes, date of withdrawal (attach proof of the same)",
                      "\\C", "\\B", Amt);
            RTFFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            
            // Signature caption in a two-column table with edges 7800 and 10800, the empty first
            // cell pushing the caption into the right-hand 3000.
            mrtf.NewParaGraph();
            RTFFunc.DefineArray(ref prwidth, DArrwid(7800, 3000));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "Name and signature of the declarant");
            mrtf.EndTable();
            // The verification starts on a new page, with its title at size 12 and the body back
            // at 10.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref prwidth, 10800);
            RTFFunc.DefineArray(ref arrk, 1);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1);

            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Several markers before one text all apply to the single title cell.
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "\\U", "VERIFICATION");
            mrtf.EndTable();
              mrtf.NewParaGraph();
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // The sentence is built from verifyName in upper case and verifyFName as stored; with
            // no rows both are empty and the fixed wording still prints.
            Amt = "I " + (dtbl.Rows.Count > 0 ? dtbl.Rows[0]["verifyName"].ToString().ToUpper() : "") + " (name in block letters) son/daughter of Shri ";
            Amt = Amt + (dtbl.Rows.Count > 0 ? dtbl.Rows[0]["verifyFName"].ToString() : "") + " solemnly declare that to the best of my knowledge and belief, -";
            RTFFunc.PrintInTable(ref mrtf, "\\L", Amt);
            mrtf.EndTable();
            
            mrtf.NewParaGraph();

            // Two columns with edges 500 and 10800 keep the (a) and (b) labels in a narrow left
            // column and the long clauses in the wide right one.
            RTFFunc.DefineArray(ref prwidth, DArrwid(500, 10300));
            RTFFunc.DefineArray(ref arrk, 1, 2);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            Amt = "the information given in this declaration, statements and annexures accompanying it is correct and complete and amount of tax arrear/specified tax and other particulars shown therein are truly stated and related to the previous year relevant to the assessment year indicated in this declaration;";
            RTFFunc.PrintInTable(ref mrtf, "\\L", "(a)","\\L",Amt);
            Amt = "I am not disqualified in any manner from making a declaration under the Scheme with reference to the provisions of section 208 of the Finance Act, 2016.";
            RTFFunc.PrintInTable(ref mrtf, "\\L", "(b)", "\\L", Amt);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            RTFFunc.DefineArray(ref prwidth, 10800);
            RTFFunc.DefineArray(ref arrk, 1);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1);
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The designation comes from verifyDesig and is empty when the table has no rows.
            Amt = "I further declare that I am making this declaration in my capacity as "+  (dtbl.Rows.Count > 0 ? dtbl.Rows[0]["verifyDesig"].ToString() : "");
            Amt += " [(designation) (please specify if you are making a declaration on behalf of declarant)] and that I am competent to make this declaration and verify it.";
            RTFFunc.PrintInTable(ref mrtf, "\\L", Amt);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Place and date table with edges 1000, 8300 and 10800 from DArrwid(1000, 7300, 2500);
            // the labels go left, the values in the middle and the signature caption on the right
            // of the place row.
            RTFFunc.DefineArray(ref arrk, 1, 2, 3);
            RTFFunc.DefineArray(ref SubHeaderOrNot, 1, 2, 3);
            RTFFunc.DefineArray(ref prwidth, DArrwid(1000, 7300, 2500));
            BottomBorder = TopBorder= LeftBorder = RightBorder = false;
            mrtf.AddTable(ref prwidth, ref SubHeaderOrNot, ref arrk, ref pwidth, ref ICols, ref CAligns, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Three texts for three columns: the label, the place value and the signature caption.
            RTFFunc.PrintInTable(ref mrtf, "\\L", "Place ", "\\B", "\\L", 
                (dtbl.Rows.Count > 0 ? dtbl.Rows[0]["verifyplace"].ToString() : ""), "\\L", "Name and signature of the declarant");
            // The verification date is formatted only when non-blank; a value that does not parse
            // as a date throws FormatException.
            string strdate = dtbl.Rows.Count > 0 ? dtbl.Rows[0]["verifyDate"].ToString() : "";
            if (strdate.Trim() != "")
                strdate = Convert.ToDateTime(strdate).ToShortDateString();
            // The last cell is an empty string with no marker, which keeps the date row at three
            // cells.
            RTFFunc.PrintInTable(ref mrtf, "\\L", "Date ", "\\B", "\\L", strdate, "");
            mrtf.EndTable();
            
        }
        #endregion
    }
}
