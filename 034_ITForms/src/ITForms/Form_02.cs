/*
 * Builds one business-manager declaration form as a series of small tables on an RTF document,
 * filled from a DataSet. printRTF passes a row index to Form02. Form02 reads header values from
 * that row of the first table, lays out the numbered items, and calls Address twice for two
 * address blocks. It then lists every row of the second table in a signature grid. All table
 * layout lives in fields that each AddTable call receives by reference, so each table inherits
 * what the earlier steps left, and the order of DefineArray calls and flag changes decides how
 * each table looks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

namespace ITForms
{
    public class Form_02
    {
        /// <summary>
        /// Helper that builds the column arrays and prints rows into whichever table is open; one
        /// instance serves every table this object draws.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Per-table format settings handed by reference to every AddTable call. This class never
        /// assigns them, so they keep their default values unless AddTable writes back through the
        /// references.
        /// </summary>
        short ColsHight;
        short MergeRowNo;
        string TableAlignment;
        string ColDataAlignment;
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool KeepRowTogether;
        bool inncol;
        string MergeValue;
        byte TopBotBothBorder;
        string CellAllignment;
        bool FontRotateOnMergeRow;
        string strShowShadow;
        /// <summary>
        /// Column lists start empty and are refilled by DefineArray before tables. In this class
        /// every colswidth list holds rising values ending at 10500, so every table shares the same
        /// right-hand value.
        /// </summary>
        short[] colswidth = new short[0];
        /// <summary>
        /// These three lists of column numbers persist from table to table, so each AddTable uses
        /// whatever values were last set, even from a much earlier step.
        /// </summary>
        short[] RemoveLeftLine = new short[0];
        short[] RemoveRightLine = new short[0];
        short[] DisplayTopLine = new short[0];
        /// <summary>
        /// These are only ever passed to AddTable, never set here, so they stay as the empty arrays
        /// created at construction unless AddTable replaces them.
        /// </summary>
        short[] MergeColsOfFirRow = new short[0];
        short[] MergeColsOfSecRow = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BottomLineDisplay = new short[0];
        /// <summary>
        /// Outer border flags for the next table. They start true, but Form02 sets all four at its
        /// start, so a second form on the same object begins from the same border state as the
        /// first.
        /// </summary>
        bool LeftBorder = true;
        bool RightBorder = true;
        bool BottomBorder = true;
        bool TopBorder = true;

        /// <summary>
        /// Page margins kept as strings, plus page flags, all handed by reference to PageSettings
        /// once per form.
        /// </summary>
        string PageLeftMargin = ".5", PageRightMargin = ".5", PageTopMargin = ".5", PageBottomMargin = ".5";
        short PageOrientation;
        bool FirstPage = false;
        bool Col136Printer;
        short SameFontsizeincpiforwhole;
        byte Shink;
        bool t = true;
        string FontSizeSizeStr;
        byte InCPI;
        bool f = false;

        /// <summary>
        /// Header values copied from the chosen row of table 0. All nine are reassigned whenever
        /// table 0 has rows, so a repeated call does not show the earlier form's values in that
        /// case.
        /// </summary>
        string Busi_Manager_Name = "";
        string Date_authorised = "";
        string decl_filedregis = "";
        string decl_iwe = "";
        string decl_meus = "";
        string Place = "";
        string Date1 = "";
        string Name = "";
        string Status = "";

        /// <summary>
        /// Scratch values for one signatory row of table 1, overwritten on every pass of the loop.
        /// </summary>
        string Name1 = "";
        string Status1 = "";
        string Interest = "";

        /// <summary>
        /// Field initializers run before the constructor body, so creating this object reads three
        /// session keys from the current HTTP context. FinancialYear must have at least four
        /// characters, because Substring(0, 4) throws on a shorter string.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0,4);
        /// <summary>
        /// Client code that Address passes to the address lookup together with an address id.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();
        

        /// <summary>
        /// Address ids for items 3 and 4; Form02 falls back to 7 whenever the row's cell is empty.
        /// </summary>
        int addressid = 7;
        int addressid1 = 7;

        /// <summary>
        /// Replaced by the constructor's DataSet. Table 0 supplies the header fields and the row
        /// chosen by RowNo; table 1 supplies the signatory rows with Name, Status and Interest.
        /// </summary>
        DataSet dsForm_02 = new DataSet();
        /// <summary>
        /// Keeps a reference to the caller's DataSet without reading it; nothing is read until
        /// printRTF runs.
        /// </summary>
        public Form_02(DataSet ds)
        {
            dsForm_02 = ds;
        }
        /// <summary>
        /// Prints the form for the first row of table 0.
        /// </summary>
        public void printRTF(RTFDoc.RTF mrtf)
        {
            printRTF(mrtf, 0);
        }
        /// <summary>
        /// Entry point for a chosen row; each call appends one complete form to mrtf.
        /// </summary>
        public void printRTF(RTFDoc.RTF mrtf, int RowNo)
        {
            Form02(mrtf, RowNo);
        }
        /// <summary>
        /// Private shorthand for row 0, matching printRTF(mrtf).
        /// </summary>
        private void Form02(RTFDoc.RTF mrtf)
        {
            Form02(mrtf, 0);
        }
        /// <summary>
        /// Emits the whole form as a fixed sequence of tables. RowNo must index an existing row of
        /// table 0, because the address id columns are read from it first. Every AddTable here is
        /// matched by one EndTable, except before each Address call, where Address does the
        /// closing.
        /// </summary>
        private void Form02(RTFDoc.RTF mrtf, int RowNo)
        {
            // An empty cell gives the default id, whatever an earlier row held.
            if (dsForm_02.Tables[0].Rows[RowNo]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(dsForm_02.Tables[0].Rows[RowNo]["addressid"]);
            else
                addressid = 7;
            // The two ids decide which stored address Address fetches for items 3 and 4
            // respectively.
            if (dsForm_02.Tables[0].Rows[RowNo]["addressid1"].ToString() != "")
                addressid1 = Convert.ToInt32(dsForm_02.Tables[0].Rows[RowNo]["addressid1"]);
            else
                addressid1 = 7;

            // PageSettings takes FirstPage by reference, so it is set true just before each call
            // rather than trusting what an earlier form left.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            // FontSize takes the size string and InCPI by reference. Each size holds until the
            // next FontSize call, so every table in between uses it.
            FontSizeSizeStr = "14";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            string s = "form24.rtf";
            mrtf.Add(ref s);

            // Title block: only the right border flag is on, with two columns at 8300 and 10500.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = true;
            rtfFunc.DefineArray(ref colswidth, 8300, 10500);
            rtfFunc.DefineArray(ref DisplayTopLine, 2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Two text cells to match the two columns: the title and an empty cell.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-02", "");
            mrtf.EndTable();

            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            // The subtitle table reuses the same two column positions, because colswidth is
            // unchanged since the title.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 13 (1)]", "");
            mrtf.EndTable();

            FontSizeSizeStr = "14";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // A heading followed by three blank rows in the same table, adding vertical space
            // before the boxed items.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Declaration of Business Manager", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "");
            mrtf.EndTable();

            // A one-row blank table with new line lists closes this upper block, followed by a
            // paragraph break.
            rtfFunc.DefineArray(ref DisplayTopLine, 2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            RightBorder = false;
            // Header values are copied only when table 0 has rows. DBNull cells give empty strings
            // through ToString, so the empty-string tests below also catch nulls.
            if (dsForm_02.Tables[0].Rows.Count > 0)
            {
                Busi_Manager_Name = dsForm_02.Tables[0].Rows[RowNo]["Busi_Manager_Name"].ToString();

                // A non-empty date is parsed by Convert.ToDateTime and printed as day, abbreviated
                // month and four-digit year. For example, 5 March 2010 gives 05/Mar/2010 under an
                // English culture. Text it cannot parse throws.
                if (dsForm_02.Tables[0].Rows[RowNo]["Date_authorised"].ToString() != "") Date_authorised = Convert.ToDateTime(dsForm_02.Tables[0].Rows[RowNo]["Date_authorised"]).ToString("dd/MMM/yyyy");
                else Date_authorised = "";

                // Only the exact text "0" picks the first wording; any other value, empty
                // included, picks the second. For example, decl_iwe "1" prints We and decl_meus
                // "1" prints us.
                if (dsForm_02.Tables[0].Rows[RowNo]["decl_filedregis"].ToString() == "0") decl_filedregis = "filed";
                else decl_filedregis = "is registered";

                if (dsForm_02.Tables[0].Rows[RowNo]["decl_iwe"].ToString() == "0") decl_iwe = "I";
                else decl_iwe = "We";

                if (dsForm_02.Tables[0].Rows[RowNo]["decl_meus"].ToString() == "0") decl_meus = "me";
                else decl_meus = "us";

                Place = dsForm_02.Tables[0].Rows[RowNo]["Place"].ToString();
                if (dsForm_02.Tables[0].Rows[RowNo]["Date1"].ToString() != "") Date1 = Convert.ToDateTime(dsForm_02.Tables[0].Rows[RowNo]["Date1"]).ToString("dd/MMM/yyyy");
                else Date1 = "";
                Name = dsForm_02.Tables[0].Rows[RowNo]["Name"].ToString();
                Status = dsForm_02.Tables[0].Rows[RowNo]["Status"].ToString();
            }

            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            // Registration row: two columns at 6000 and 10500, with the label in the left cell and
            // VAT_Regi_No in the right one.
            LeftBorder = true; RightBorder = true;

            rtfFunc.DefineArray(ref DisplayTopLine, 2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1);
            rtfFunc.DefineArray(ref RemoveRightLine, 0);

            rtfFunc.DefineArray(ref colswidth, 6000, 10500);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Markers and texts are mixed in the argument list; the two texts here match the two
            // columns.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Registration No. (TIN)  ", "\\L", "\\B", dsForm_02.Tables[0].Rows[RowNo]["VAT_Regi_No"].ToString());
            mrtf.EndTable();

            // A blank row with changed side-line lists closes the registration box.
            rtfFunc.DefineArray(ref RemoveRightLine, 1,2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1,2);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "");
            mrtf.EndTable();

            // Items 1 and 2 share one pattern: a labelled row, a blank row with TopBorder off,
            // then a blank closing row with all side-line lists set.
            BottomBorder = false;

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1);
            
            // Three columns at 500, 2500 and 10500 hold the item number, the label and the value.
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 10500);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", dsForm_02.Tables[0].Rows[RowNo]["DealerName"].ToString());
            mrtf.EndTable();

            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            // TopBorder stays false for every later table until the signature grid sets it true
            // again.
            TopBorder = false;

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            BottomBorder = false;

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1);
            
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 10500);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Name of the Business", "\\L", "\\B", Busi_Manager_Name);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            TopBorder = false;

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Manager", "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            // Item 3 heading: all four outer flags off, with two columns for the number and a text
            // running to 10500.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 500, 10500);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Permanent Residential Address of Business Manager");
            mrtf.EndTable();

            // Address needs a table already open with these three column positions. It fills that
            // table's first row and closes it, then opens its own further tables.
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 10500);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Address returns with colswidth at five columns and DisplayTopLine reset, so both are
            // redefined before the next table.
            Address(mrtf, addressid);
            

            rtfFunc.DefineArray(ref colswidth, 500, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Present Residential Address of Business Manager");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The second address block uses addressid1 under the same contract: the table must be
            // open on entry, and colswidth must be redefined afterwards.
            Address(mrtf, addressid1);

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            // Item 5 moves the second position to 7000, so the middle cell runs from 500 to 7000
            // for the long date caption.
            rtfFunc.DefineArray(ref colswidth, 500, 7000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5", "\\L", "Date from which authorised to act as a Business Manager (DD / MM / YYYY)", "\\L", "\\B", Date_authorised);
            mrtf.EndTable();

            // A blank closing row for item 5 with three empty cells and all side-line lists set.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // Declaration block: a single column and no outer borders, with the heading at size 12
            // and the text back at size 10.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1);
            rtfFunc.DefineArray(ref RemoveRightLine, 1);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            rtfFunc.DefineArray(ref colswidth, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Declaration");
            mrtf.EndTable();

            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", decl_iwe + " declare that the person named above is authorised to act as a Business Manager for");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "the above referred business, for which application for registration is being " + decl_filedregis);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "under Rajasthan VAT Act, 2003. His all actions in relation to this business will be binding on");
            rtfFunc.PrintInTable(ref mrtf, "\\L", decl_meus + ".");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Detail of signature");
            mrtf.EndTable();

            // Signature grid: four columns at 3500, 7000, 9000 and 10500 with all outer borders
            // on, header row first.
            rtfFunc.DefineArray(ref RemoveLeftLine, 0);
            rtfFunc.DefineArray(ref RemoveRightLine, 0);
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
            rtfFunc.DefineArray(ref colswidth, 3500, 7000, 9000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Full Name", "Signature", "Status", "Extent of interest in business (%)");
            mrtf.EndTable();

            // The body table for signatories, with top and bottom flags off. It stays open for the
            // whole loop, so each signatory becomes one row of this table.
            TopBorder = false; BottomBorder = false;
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            if (dsForm_02.Tables[1].Rows.Count > 0)
            {
                // Each row of table 1 prints Name, an empty signature cell, Status and Interest;
                // two rows in table 1 give two body rows.
                for (int i = 0; i < dsForm_02.Tables[1].Rows.Count; i++)
                {
                    Name1 = dsForm_02.Tables[1].Rows[i]["Name"].ToString();
                    Status1 = dsForm_02.Tables[1].Rows[i]["Status"].ToString();
                    Interest = dsForm_02.Tables[1].Rows[i]["Interest"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Name1, "", "\\B", Status1, "\\R", "\\B", Interest);
                }
                mrtf.EndTable();
            }
            else
            {
                // With no signatories, one row of four empty cells is printed, so the table always
                // holds a row before EndTable.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                mrtf.EndTable();
            }
            // A closing row with only the bottom flag on ends the grid below the last body row.
            TopBorder = false;BottomBorder = true;
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();

            // Acceptance item: two borderless columns for the number and the text, with the second
            // row's sentence in the wide cell.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3, 4);

            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 500, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "Acceptance as a Business Manager");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "I, accept to act as a Business Manager for the above referred business.");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Place value and the signature caption share one three-column row; the place text
            // gets a leading space.
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\B", " " + Place, "\\L", "Signature");
            mrtf.EndTable();

            // Four columns: the date and name on the first row, and the status on a second row
            // whose first two cells are blank.
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 6000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1, "\\L", "Name :- ", "\\B", Name);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status :- ", "\\B", Status);
            mrtf.EndTable();
            // A closing paragraph follows the form, so the next form appended to mrtf starts
            // separately.
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Prints one address block, starting in the table the caller opened, then adds four tables
        /// of its own. It looks up the address row for sCodeNo and the given id. When the lookup
        /// gives null, every value stays empty, but all rows still print with their labels.
        /// </summary>
        private void Address(RTFDoc.RTF mrtf, int addid)
        {
            

            string Add1 = "";
            string City = "";
            string State = "";
            string Pincode = "";
            string Email = "";
            string TeleNo = "";
            string FaxNo = "";

            // The result may be null; only the block below reads its columns.
            DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addid, 0);

            if (dr != null)
            {
                // Joins the non-empty values of hno, flatno, bunm, area and street, in that order,
                // with a comma and space, and never leaves a doubled separator. For example, 12,
                // empty, Tower A, empty and Main Rd give 12, Tower A, Main Rd.
                var builder1 = new System.Text.StringBuilder();
                    if (dr["hno"].ToString() != "")
                        if (builder1.Length > 0)
                            builder1.Append(", " + dr["hno"].ToString());
                        else
                            builder1.Append(dr["hno"].ToString());

                    if (dr["flatno"].ToString() != "")
                        if (builder1.Length > 0)
                            builder1.Append(", " + dr["flatno"].ToString());
                        else
                            builder1.Append(dr["flatno"].ToString());

                    if (dr["bunm"].ToString() != "")
                        if (builder1.Length > 0)
                            builder1.Append(", " + dr["bunm"].ToString());
                        else
                            builder1.Append(dr["bunm"].ToString());

                    if (dr["area"].ToString() != "")
                        if (builder1.Length > 0)
                            builder1.Append(", " + dr["area"].ToString());
                        else
                            builder1.Append(dr["area"].ToString());

                    if (dr["street"].ToString() != "")
                        if (builder1.Length > 0)
                            builder1.Append(", " + dr["street"].ToString());
                        else
                            builder1.Append(dr["street"].ToString());

                // An empty builder leaves Add1 as the empty string it started with.
                if (builder1.Length > 0)
                    Add1 = builder1.ToString();

                var builder2 = new System.Text.StringBuilder();
                    // A present STD code is wrapped as ( code ) and placed directly before the
                    // number list with no space. phone1, phone2 and mobile are joined by a comma
                    // and space and upper-cased. For example, STD 141, phone1 empty, phone2 2345
                    // and mobile 9876 give ( 141 )2345, 9876.
                    var std = "";
                    if (dr["STD"].ToString() != "")
                        std = "( " + dr["STD"].ToString().ToUpper() + " )";

                    if (dr["phone1"].ToString() != "")
                        builder2.Append(dr["phone1"].ToString().ToUpper());

                    if (dr["phone2"].ToString() != "")
                        if (builder2.Length > 0)
                            builder2.Append(", " + dr["phone2"].ToString().ToUpper());
                        else
                            builder2.Append(dr["phone2"].ToString().ToUpper());

                    if (dr["mobile"].ToString() != "")
                        if (builder2.Length > 0)
                            builder2.Append(", " + dr["mobile"].ToString().ToUpper());
                        else
                            builder2.Append(dr["mobile"].ToString().ToUpper());
                TeleNo = std + builder2.ToString();

                // City, state, pin, first mail id and fax are copied as they stand; DBNull gives
                // empty text.
                City = dr["city"].ToString();
                State = dr["state"].ToString();
                Pincode = dr["pin"].ToString();
                Email = dr["mailid1"].ToString();
                FaxNo = dr["fax"].ToString();
            }

            // This first row goes into the caller's table, which this method then closes, so the
            // caller must not call EndTable for it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", Add1);
            mrtf.EndTable();
            // The Town/City row reuses the caller's three column positions and line lists.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", City);
            mrtf.EndTable();
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            // Five columns for the paired rows: a blank cell, then a label and value, then a
            // second label and value running from 6000 to 10500.
            rtfFunc.DefineArray(ref DisplayTopLine, 3, 5);
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 4800, 6000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", City, "\\L", "State", "\\L", "\\B", State);
            mrtf.EndTable();

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", Pincode, "\\L", "Email Id", "\\L", "\\B", Email);
            mrtf.EndTable();

             mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
             rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", TeleNo, "\\L", "FAX No.", "\\L", "\\B", FaxNo);
            mrtf.EndTable();

            // A closing blank row of five empty cells with all side-line lists set.
            rtfFunc.DefineArray(ref DisplayTopLine, 3, 5);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();

            // On return, RemoveLeftLine and RemoveRightLine hold 1, 2 and DisplayTopLine is reset,
            // while colswidth keeps the five-column value the caller must replace.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);

            rtfFunc.DefineArray(ref DisplayTopLine, 0);
        }
    }
}
