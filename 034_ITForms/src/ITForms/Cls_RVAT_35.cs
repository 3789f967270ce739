/*
 * Builds a printed dispatch-note form headed FORM VAT- 35 by writing a fixed sequence of tables
 * and paragraphs into an RTF object supplied by the caller. The constructor only stores a DataSet.
 * PrintRTF takes header values from the first row of its first table and challan lines from each
 * row of its second table. It takes the principal's address from a separate pmadd query keyed by
 * the session client id. Layout comes from shared fields that are set just before each AddTable
 * call, so each table inherits whatever earlier steps left, including the resets done by blankRow.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Linq.Expressions;
using RTFDoc;
using System.Linq;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Data.SqlTypes;
using System.Xml.Serialization;
namespace ITForms
{
    /// <summary>
    /// The layout fields of one instance are overwritten as PrintRTF runs and are never put back to
    /// their initial values. A second PrintRTF call on the same instance therefore starts from the
    /// state the first call ended in. For example, its first table receives TopLineDisplay as
    /// DefineArray last stored it, not the empty initial array.
    /// </summary>
    public class Cls_RVAT_35
    {
        /// <summary>
        /// Both PrintRTF and blankRow take a parameter of the same name, which hides this field
        /// inside them. Everything they write therefore goes to the RTF object the caller passes,
        /// not to this field.
        /// </summary>
        RTF mrtf;
        /// <summary>
        /// Passed by reference to every FontSize call and not assigned anywhere in this class, so
        /// it keeps the byte default of 0 unless FontSize changes it through the reference.
        /// </summary>
        byte fb;
        /// <summary>
        /// These three settings and the four margin strings are handed, by reference, only to the
        /// single PageSettings call at the start of PrintRTF. They keep their initializer or
        /// default values unless that call changes them.
        /// </summary>
        short pageorientation;
        bool col136printer;
        byte shirnk;
        /// <summary>
        /// The four border flags are reassigned before many tables and passed by reference to every
        /// AddTable call, so each table uses whatever values were set last. blankRow switches all
        /// four off, so any border a caller set before it is lost.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        /// <summary>
        /// All layout arrays start empty and are refilled through rtfFunc.DefineArray before the
        /// tables that need them. In every table here, the number of colwidth entries equals the
        /// number of text cells its PrintInTable calls supply, and the values rise from column to
        /// column.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short MergeRowNo;
        /// <summary>
        /// Empty until PrintRTF assigns a size. It has to be a variable because FontSize takes it
        /// by reference, and the same holds for the font name and the typed-text strings.
        /// </summary>
        string fontsize = "";
        /// <summary>
        /// The margins are strings, not numbers, and go to PageSettings as they stand.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;
        /// <summary>
        /// 150 is the row height that blankRow restores after it has used 10 for its thin row.
        /// CellLeftMargin and CellRightMargin are not initialized, so they stay at 0.
        /// </summary>
        short ColumnHeight = 150, CellLeftMargin, CellRightMargin;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        /// <summary>
        /// blankRow sets these to 0 and then restores them to the literal 10, not to the values
        /// they held before. If these initializers change, blankRow's restore values must change
        /// too, or every table after a blank row gets the old numbers.
        /// </summary>
        short CellTopMargin = 10, CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        string strShowShadow = "";
        /// <summary>
        /// FontBold takes its flag by reference, and a literal cannot be passed by ref. These two
        /// fields are the variables used instead, and the later border assignments reuse them as
        /// plain true and false.
        /// </summary>
        bool t = true, f = false;
        /// <summary>
        /// The constructor replaces this empty DataSet. PrintRTF then requires Tables[0] with at
        /// least one row for the addressid read, and Tables[1] for the challan loop.
        /// </summary>
        DataSet ds_form35 = new DataSet();
        /// <summary>
        /// PrintRTF declares a local named TypeText, so inside PrintRTF every TypeText use means
        /// that local. Only TypeTableText uses this field.
        /// </summary>
        string TypeTableText = "", TypeText = "";
        RTFFunctions rtfFunc = new RTFFunctions();
        string fontname = "";
        /// <summary>
        /// These three initializers run while the object is being built, before the constructor
        /// body. An instance can only be created during a web request whose session holds these
        /// keys. A missing key makes ToString throw, and a FinancialYear value shorter than four
        /// characters makes Substring throw.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// The client id is the CodeNo filter in both pmadd queries in PrintRTF.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();
        /// <summary>
        /// Each header field starts empty. It is filled from the first row of the first table only
        /// when that row exists, so with no row every section prints blank values.
        /// ORIGINALDUPLICATE then also prints blank, because its mapping to a word is skipped.
        /// </summary>
        string SERIALNO = "";
        string DEALERNAME = "";
        string vrn = "";
        string ORIGINALDUPLICATE = "";
        string DATEOFDISPATCHOFGOOD = "";
        string VEHICLEREGNO = "";
        string DISPATCHPLACE = "";
        string DISPATCHDATE = "";
        string DISPATCHNAME = "";
        string DISPATCHSTATUS = "";
        string VERIFYPLACE = "";
        string VERIFYDATE = "";
        string VERIFYNAME = "";
        string VERIFYSTATUS = "";
        string AGENTNAME = "";
        string AGENTREGNO = "";
        /// <summary>
        /// Agent address parts use these indexes: 0 and 1 go to the building line joined by a
        /// comma, 2 is town or city, 3 district, 4 pin code, 5 state, 6 telephone, 7 fax and 8
        /// email. The transporter fields below follow the same mapping.
        /// </summary>
        string AgentAddressText0 = "";
        string AgentAddressText1 = "";
        string AgentAddressText2 = "";
        string AgentAddressText3 = "";
        string AgentAddressText4 = "";
        string AgentAddressText5 = "";
        string AgentAddressText6 = "";
        string AgentAddressText7 = "";
        string AgentAddressText8 = "";
        string TRANSPORTERNAME = "";
        string TransPorterAddressText0 = "";
        string TransPorterAddressText1 = "";
        string TransPorterAddressText2 = "";
        string TransPorterAddressText3 = "";
        string TransPorterAddressText4 = "";
        string TransPorterAddressText5 = "";
        string TransPorterAddressText6 = "";
        string TransPorterAddressText7 = "";
        string TransPorterAddressText8 = "";
        /// <summary>
        /// Overwritten for each row of the challan table, so after the loop they hold the values of
        /// the last row printed.
        /// </summary>
        string ChNo = "", ChDate = "", Name_Commo = "", Quenty_Weight = "", Value_goods = "";
        /// <summary>
        /// Only keeps a reference to the dataset. No table or column is checked here, so a missing
        /// table or column only shows up as an exception once PrintRTF reads it.
        /// </summary>
        public Cls_RVAT_35(DataSet ds)
        {
            ds_form35 = ds;
        }

        /// <summary>
        /// Writes the whole form in reading order. It prints the header, the serial and TIN row,
        /// then sections 1 to 7 (dealer, principal address, agent, dispatch date, challans,
        /// transporter, vehicle), and ends with the dispatcher and verification signature blocks.
        /// Each table follows the same pattern: set fields, call DefineArray, AddTable, one or more
        /// PrintInTable calls, then EndTable. Values are read once near the start into fields, and
        /// the rest of the method only prints them.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            Int32 addressid = 0;
            // An empty addressid leaves 0, which selects the address-type fallback query below.
            // The value is converted directly to Int32.
            if (ds_form35.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(ds_form35.Tables[0].Rows[0]["addressid"]);
            // One connection helper serves whichever of the two address queries is chosen below.
            // Only the first row of the result is used later.
            CalriMex.CommFunctions.dataConnSQL cmd = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet dsAddress = null;
            // A non-zero address id selects that exact address of the client, and zero falls back
            // to the client's row with addresstyp 2. Single quotes in the client id are doubled so
            // they stay inside the SQL literal. The id is an Int32, so it is concatenated only as
            // digits.
            if (addressid != 0)
                dsAddress = cmd.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid + "", CommandType.Text);
            else
                dsAddress = cmd.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
            mrtf.Alignment("L");
            // Add takes its argument by reference, so the name goes through a variable rather than
            // a literal.
            string msg = "";
            string TypeText = "";
            msg = "Form Vat 10.rtf";
            mrtf.Add(ref msg);
            // Page settings are applied once, after Add and before any text, so they cover the
            // whole document.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                    ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // Both checks must pass before any header field is read. Without a row, the fields
            // keep their empty initial values and the form prints only its labels.
            if (ds_form35.Tables.Count > 0)
            {
                if (ds_form35.Tables[0].Rows.Count > 0)
                {
                    SERIALNO = ds_form35.Tables[0].Rows[0]["SrNo"].ToString();
                    DEALERNAME = ds_form35.Tables[0].Rows[0]["DEALERNAME"].ToString();
                    vrn = ds_form35.Tables[0].Rows[0]["vrn"].ToString();
                    AGENTNAME = ds_form35.Tables[0].Rows[0]["AGENTNAME"].ToString();
                    AGENTREGNO = ds_form35.Tables[0].Rows[0]["AGENTREGNO"].ToString();
                    AgentAddressText0 = ds_form35.Tables[0].Rows[0]["AgentAddressText0"].ToString();
                    AgentAddressText1 = ds_form35.Tables[0].Rows[0]["AgentAddressText1"].ToString();
                    AgentAddressText2 = ds_form35.Tables[0].Rows[0]["AgentAddressText2"].ToString();
                    AgentAddressText3 = ds_form35.Tables[0].Rows[0]["AgentAddressText3"].ToString();
                    AgentAddressText4 = ds_form35.Tables[0].Rows[0]["AgentAddressText4"].ToString();
                    AgentAddressText5 = ds_form35.Tables[0].Rows[0]["AgentAddressText5"].ToString();
                    AgentAddressText6 = ds_form35.Tables[0].Rows[0]["AgentAddressText6"].ToString();
                    AgentAddressText7 = ds_form35.Tables[0].Rows[0]["AgentAddressText7"].ToString();
                    AgentAddressText8 = ds_form35.Tables[0].Rows[0]["AgentAddressText8"].ToString();
                    TRANSPORTERNAME = ds_form35.Tables[0].Rows[0]["TRANSPORTERNAME"].ToString();
                    TransPorterAddressText0 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText0"].ToString();
                    TransPorterAddressText1 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText1"].ToString();
                    TransPorterAddressText2 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText2"].ToString();
                    TransPorterAddressText3 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText3"].ToString();
                    TransPorterAddressText4 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText4"].ToString();
                    TransPorterAddressText5 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText5"].ToString();
                    TransPorterAddressText6 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText6"].ToString();
                    TransPorterAddressText7 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText7"].ToString();
                    TransPorterAddressText8 = ds_form35.Tables[0].Rows[0]["TransPorterAddressText8"].ToString();
                    ORIGINALDUPLICATE = ds_form35.Tables[0].Rows[0]["ORIGINALDUPLICATE"].ToString();
                    // The stored code becomes a word: "0" gives ORIGINAL, "1" gives DUPLICATE, and
                    // anything else, including an empty value, gives the text Orignal/Duplicate
                    // exactly as spelled.
                    if (ORIGINALDUPLICATE == "0")
                        ORIGINALDUPLICATE = "ORIGINAL";
                    else if (ORIGINALDUPLICATE == "1")
                        ORIGINALDUPLICATE = "DUPLICATE";
                    else
                        ORIGINALDUPLICATE = "Orignal/Duplicate";
                    // A database null reads as an empty string through ToString, so it takes the
                    // empty branch. Any non-empty value is converted with Convert.ToDateTime and
                    // shown as two-digit day, abbreviated month name and four-digit year. Both the
                    // parsing and the month name follow the current culture.
                    if (ds_form35.Tables[0].Rows[0]["DATEOFDISPATCHOFGOOD"].ToString()!="")
                    DATEOFDISPATCHOFGOOD = Convert.ToDateTime(ds_form35.Tables[0].Rows[0]["DATEOFDISPATCHOFGOOD"]).ToString("dd-MMM-yyyy");
                    else
                    DATEOFDISPATCHOFGOOD = "";
                    VEHICLEREGNO = ds_form35.Tables[0].Rows[0]["VEHICLEREGNO"].ToString();
                    DISPATCHPLACE = ds_form35.Tables[0].Rows[0]["DISPATCHPLACE"].ToString();
                    // Same null-to-empty rule and display format as the date of dispatch above.
                    if (ds_form35.Tables[0].Rows[0]["DISPATCHDATE"].ToString()!="")
                    DISPATCHDATE = Convert.ToDateTime(ds_form35.Tables[0].Rows[0]["DISPATCHDATE"]).ToString("dd-MMM-yyyy");
                    else
                    DISPATCHDATE = "";
                    DISPATCHNAME = ds_form35.Tables[0].Rows[0]["DISPATCHNAME"].ToString();
                    DISPATCHSTATUS = ds_form35.Tables[0].Rows[0]["DISPATCHSTATUS"].ToString();
                    VERIFYPLACE = ds_form35.Tables[0].Rows[0]["VERIFYPLACE"].ToString();
                    // Same null-to-empty rule and display format as the other dates.
                    if (ds_form35.Tables[0].Rows[0]["VERIFYDATE"].ToString()!="")
                    VERIFYDATE = Convert.ToDateTime(ds_form35.Tables[0].Rows[0]["VERIFYDATE"]).ToString("dd-MMM-yyyy");
                    else
                    VERIFYDATE = "";
                    VERIFYNAME = ds_form35.Tables[0].Rows[0]["VERIFYNAME"].ToString();
                    VERIFYSTATUS = ds_form35.Tables[0].Rows[0]["VERIFYSTATUS"].ToString();
                }
            }
            // Set before the first table, so it applies to all text that follows.
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);

            // The header is a borderless three-column table. The line-removal arrays name all
            // three columns.
            BottomBorder = false; RightBorder = false; TopBorder = false; LeftBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 7000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // The three TypeTableText calls fill the three header cells in order: an empty first
            // cell, the centered 15-point bold title, then the right-aligned 10-point regular
            // original or duplicate word. Each cell's alignment, size and weight are set just
            // before its text is typed.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            TypeTableText = "FORM VAT- 35";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            TypeTableText = ORIGINALDUPLICATE;
            mrtf.TypeTableText(ref TypeTableText);
            // The header row is closed with MoveNextRow before EndTable. Later tables use
            // PrintInTable instead, which needs no separate row move here.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            // The text is printed exactly as written, bracket included.
            TypeText = "See Rule 37(1)]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // The title is bold at 14 points, followed by two paragraph breaks for spacing.
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            TypeText = "Dispatch Note From Principal to Agent";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            BottomBorder = false; RightBorder = false; TopBorder = false; LeftBorder = false;
            // This is the last FontSize call in the method, so everything after it is 10 point.
            // Bold is then switched only by the \B tokens inside PrintInTable arguments and by the
            // two FontBold calls around the verification heading.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            // Four columns for the serial and TIN row. LeftLineRemove is not redefined here, so it
            // still holds the three entries set for the header table.
            rtfFunc.DefineArray(ref colwidth, new object[] { 2500, 3500, 6500, 9000 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // The backslash tokens (\L, \C, \R, \B) sit before the text they apply to and are not
            // cells. Counting only the other strings gives Serial Number:, the serial, the TIN
            // label and the vrn value: four cells for the four columns defined above.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Serial Number:", "\\L", "\\B", SERIALNO, "\\R", "\\B", "Registration No.(TIN)", "\\L", vrn);
            mrtf.EndTable();

            // An empty four-cell row follows with lines removed on both sides of every column. It
            // acts as a spacer under the serial row.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Section 1 uses three columns: item number, label and the bold dealer name.
            TableAlignment = "L";
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 2500, 9000 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                    inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", DEALERNAME);
            mrtf.EndTable();


            // Another empty row of the same three columns, with lines removed on all three,
            // separates section 1 from section 2.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            mrtf.EndTable();

            // Section 2's heading row is a borderless two-column table: the item number and the
            // heading text.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 9000 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Principal Place of Business");
            mrtf.EndTable();

            // Three columns with a top line on the third are used for the single-value address
            // rows. The five-column layout is set only for the paired rows further down.
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 9000 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Each address part defaults to empty, so a pmadd column that is empty or null simply
            // prints nothing in its cell.
            string addressLine1 = "";
            string addressLine2 = "";
            string addressLine3 = "";
            string addressLine4 = "";
            string addressLine5 = "";
            string emailid = "";
            string fax = "";
            string telephone = "";
            // Only the first pmadd row is used. With no row, the else branch prints the same
            // labels with empty values. Both branches end with colwidth holding five entries,
            // which the empty five-cell row after this block depends on.
            if (dsAddress.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsAddress.Tables[0].Rows[0];
                #region Address
                //------------------ADDRESS STARTS-----------------------------
                string strAddrPart = "";
                //checking the address components for null
                if (dr["hno"].ToString() != "")
                {
                    if (strAddrPart.Length > 0)
                        strAddrPart += ", " + dr["hno"].ToString();
                    else
                        strAddrPart += dr["hno"].ToString();
                }
                if (dr["flatno"].ToString() != "")
                {
                    if (strAddrPart.Length > 0)
                        strAddrPart += ", " + dr["flatno"].ToString();
                    else
                        strAddrPart += dr["flatno"].ToString();
                }
                if (dr["bunm"].ToString() != "")
                {
                    if (strAddrPart.Length > 0)
                        strAddrPart += ", " + dr["bunm"].ToString();
                    else
                        strAddrPart += dr["bunm"].ToString();
                }

                if (dr["area"].ToString() != "")
                {
                    if (strAddrPart.Length > 0)
                        strAddrPart += ", " + dr["area"].ToString();
                    else
                        strAddrPart += dr["area"].ToString();
                }
                if (dr["street"].ToString() != "")
                {
                    if (strAddrPart.Length > 0)
                        strAddrPart += ", " + dr["street"].ToString();
                    else
                        strAddrPart += dr["street"].ToString();
                }
                addressLine1 = strAddrPart;

                //------------------ADDRESS ENDS-----------------------------

                //---------------------TELEPHONE NO-----------------------------
                string strTel = "";
                // The STD code is upper-cased and wrapped as "( S )". It is copied into strTel
                // before strTelPart is reused for the numbers.
                string strTelPart = "";
                //check for std code
                if (dr["STD"].ToString() != "")
                    strTelPart = "( " + dr["STD"].ToString().ToUpper() + " )";
                strTel = strTelPart;
                strTelPart = "";
                //check if the tel-nos are available
                if (dr["phone1"].ToString() != "")
                    strTelPart += dr["phone1"].ToString().ToUpper();
                if (dr["phone2"].ToString() != "")
                {
                    if (strTelPart.Length > 0)
                        strTelPart += ", " + dr["phone2"].ToString().ToUpper();
                    else
                        strTelPart += dr["phone2"].ToString().ToUpper();
                }
                if (dr["mobile"].ToString() != "")
                {
                    if (strTelPart.Length > 0)
                        strTelPart += ", " + dr["mobile"].ToString().ToUpper();
                    else
                        strTelPart += dr["mobile"].ToString().ToUpper();
                }
                //if no std code, mobile, phones then string will be empty
                strTel += strTelPart;
                #endregion
                telephone = strTel;
                // The street is used again here, although it is also the last part of the building
                // line above. Street and city are joined by a comma with no space, so a street
                // without a city leaves a trailing comma, and a city without a street prints
                // alone.
                if (dsAddress.Tables[0].Rows[0]["street"].ToString() != "")
                    addressLine2 = dsAddress.Tables[0].Rows[0]["street"].ToString() + ",";
                if (dsAddress.Tables[0].Rows[0]["city"].ToString() != "")
                    addressLine2 += dsAddress.Tables[0].Rows[0]["city"].ToString();
                // District, state, pin, email and fax are copied only when non-empty; otherwise
                // they stay at their empty defaults.
                if (dsAddress.Tables[0].Rows[0]["district"].ToString() != "")
                    addressLine3 = dsAddress.Tables[0].Rows[0]["district"].ToString();
                if (dsAddress.Tables[0].Rows[0]["state"].ToString() != "")
                    addressLine4 = dsAddress.Tables[0].Rows[0]["state"].ToString();
                if (dsAddress.Tables[0].Rows[0]["pin"].ToString() != "")
                    addressLine5 = dsAddress.Tables[0].Rows[0]["pin"].ToString();
                if (dsAddress.Tables[0].Rows[0]["mailid1"].ToString() != "")
                    emailid = dsAddress.Tables[0].Rows[0]["mailid1"].ToString();
                if (dsAddress.Tables[0].Rows[0]["fax"].ToString() != "")
                    fax = dsAddress.Tables[0].Rows[0]["fax"].ToString();

                // Each address row is its own one-row table. EndTable closes it, and AddTable
                // reopens a table with the unchanged settings for the next row.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", addressLine1);
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", addressLine2);
                mrtf.EndTable();

                // Five columns hold two label and value pairs per row, with top lines on columns 3
                // and 5.
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // A cell is shown in bold only when \B comes before it, so the labels District and
                // State are regular and their values bold.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", addressLine3, "\\L", "State", "\\L", "\\B", addressLine4);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", addressLine5, "\\L", "Email Id", "\\L", "\\B", emailid);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", telephone, "\\L", "FAX No.", "\\L", "\\B", fax);
                mrtf.EndTable();
            }
            else
            {
                // Without an address row, the same labels print with empty values and without \B
                // tokens, in the same table layout as the filled branch.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area",
                     "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City",
                     "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L",
                     "", "\\L", "State", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L",
                     "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L",
                     "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }

            // An empty five-cell row with side lines removed on every column closes section 2.
            // colwidth still holds the five widths set in whichever address branch ran.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();

            // Top and bottom borders are turned on for section 3. The line-removal arrays are
            // replaced by a single 0 entry instead of column numbers.
            BottomBorder = true; TopBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 2500, 9200 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 3(a) uses three columns: item number, label and the bold agent name.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "(a) Name of Agent", "\\L", "\\B", AGENTNAME);
            mrtf.EndTable();
            // blankRow adds a thin empty row but also switches all four border flags off and
            // replaces colwidth and all three line arrays. The borders just turned on are
            // therefore off for the rows that follow, and the arrays are defined again right
            // after.
            blankRow(mrtf);
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 2800, 6000 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The agent's registration number has no \B token, so unlike the agent name it prints
            // in regular weight.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "(b) Registration No. (TIN)", "\\L", AGENTREGNO);
            mrtf.EndTable();

            TopBorder = false;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // An empty three-cell spacer row with lines removed on all columns ends item 3(b).
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();
            // The agent address heading repeats the borderless two-column layout used for the
            // principal's address heading.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 9000 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Agent Address");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 9000 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Both the table-count and row-count checks must pass for agent values to print.
            // Either failure leads to the same labels with empty values, so the two else branches
            // print identical content.
            if (ds_form35.Tables.Count > 0)
            {
                if (ds_form35.Tables[0].Rows.Count > 0)
                {
                    // The two building parts are always joined with a comma, even when either or
                    // both are empty, so two empty parts print as a lone comma.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", AgentAddressText0 + "," + AgentAddressText1);
                    mrtf.EndTable();
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", AgentAddressText2);
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                    rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                          ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                          ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                          inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // State comes from index 5 and district from index 3, so indexes 4 and 5 are
                    // not in their printed order.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", AgentAddressText3, "\\L", "State", "\\L", "\\B", AgentAddressText5);
                    mrtf.EndTable();

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                          ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                          ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                          inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The pin code comes from index 4 and email from index 8.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", AgentAddressText4, "\\L", "Email Id", "\\L", "\\B", AgentAddressText8);
                    mrtf.EndTable();

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                          ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                          ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                          inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // Telephone comes from index 6 and fax from index 7. Both print as stored,
                    // with none of the STD and separator joining used for the principal's
                    // telephone.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", AgentAddressText6, "\\L", "FAX No.", "\\L", "\\B", AgentAddressText7);
                    mrtf.EndTable();
                }
                else
                {
                    // A first table exists but has no row, so only labels are printed.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area",
                    "\\L", "");
                    mrtf.EndTable();

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                          ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                          ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                          inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City",
                         "\\L", "");
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                    rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                           inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L",
                         "", "\\L", "State", "\\L", "");
                    mrtf.EndTable();

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                           inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L",
                         "", "\\L", "Email Id", "\\L", "");
                    mrtf.EndTable();

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                           inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L",
                         "", "\\L", "FAX No.", "\\L", "");
                    mrtf.EndTable();
                }
            }
            else
            {
                // The dataset has no tables, so only labels are printed. This repeats the no-row
                // branch exactly.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area",
                     "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City",
                     "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L",
                     "", "\\L", "State", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L",
                     "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L",
                     "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }

            // An empty five-cell row closes section 3. All three branches leave colwidth with five
            // entries to match it.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();
            // Top and bottom borders come back on, and the line arrays return to a single 0 entry
            // for section 4.
            BottomBorder = true; TopBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });

            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 4000, 6000, 8500 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Four cells: item number, label, the right-aligned pattern text and the centered bold
            // date. The date is in the dd-MMM-yyyy form produced when the header row was read.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Date of dispatch of goods by the principal", "\\R", "DD / MM / YYYY", "\\C", "\\B", DATEOFDISPATCHOFGOOD);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Section 5's heading is a plain paragraph rather than a table row, followed by two
            // paragraph breaks.
            TypeText = "5. Description of the goods dispatched: (Enclose all challans with the dispatch note)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The challan header row gets all four borders. Every line array holds only 0, and
            // ButtomLineDisplay is set here too but is not among the AddTable arguments.
            LeftBorder = t; BottomBorder = t; RightBorder = t; TopBorder = t;

            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 3000, 6000, 7000, 9200 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref ButtomLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Five header cells match the five column widths above. Each challan row below
            // supplies five values in the same order.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Challan No", "\\C", "Challan No Date", "\\L", "Name of commodity", "\\C", "Quantity/Weight", "\\C", "Estimated Value of goods");
            mrtf.EndTable();

            // The body rows drop top and bottom borders and keep left and right, so challan lines
            // run between the side borders without horizontal rules.
            BottomBorder = f; TopBorder = f;

            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 3000, 6000, 7000, 9200 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Tables[1] is read without any count check, so the dataset must have a second table
            // even when it has no rows. All challan rows go into the one table opened above, and a
            // single EndTable closes it after the loop.
            if (ds_form35.Tables[1].Rows.Count > 0)
            {
                for (int j = 0; j < ds_form35.Tables[1].Rows.Count; j++)
                {
                    ChNo = ds_form35.Tables[1].Rows[j]["ChNo"].ToString();
                    // A null or empty challan date prints blank. Any other value is parsed and
                    // shown as dd-MMM-yyyy in the current culture, like the header dates.
                    if (ds_form35.Tables[1].Rows[j]["ChDate"].ToString()!="")
                    ChDate = Convert.ToDateTime(ds_form35.Tables[1].Rows[j]["ChDate"]).ToString("dd-MMM-yyyy");
                    else
                    ChDate = "";
                    Name_Commo = ds_form35.Tables[1].Rows[j]["Name_Commo"].ToString();
                    // The format has only # digits, so the quantity is rounded to a whole number
                    // and zero prints as empty. For example, 1234.4 gives 1234, 12.5 gives 13, and
                    // 0 gives an empty cell. Integer parts longer than eight digits still print in
                    // full.
                    if (ds_form35.Tables[1].Rows[j]["Quenty_Weight"].ToString()!="")
                    Quenty_Weight = Convert.ToDecimal(ds_form35.Tables[1].Rows[j]["Quenty_Weight"]).ToString("########");
                    else
                    Quenty_Weight = "";
                    // The estimated value is printed exactly as the column converts to text, with
                    // no rounding or formatting, unlike the quantity.
                    Value_goods = ds_form35.Tables[1].Rows[j]["Value_goods"].ToString();
                    // Each call adds one row in the open table, with every value in bold.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", ChNo, "\\C", "\\B", ChDate, "\\L", "\\B", Name_Commo, "\\R", "\\B", Quenty_Weight, "\\L", "\\B", Value_goods);
                }
                mrtf.EndTable();
            }
            else
            {
                // With no challan rows, one empty five-cell row keeps the table from being empty
                // before it is closed.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
                mrtf.EndTable();
            }
            // A final empty five-cell row with a bottom border and no top border closes the
            // challan box under the last line.
            BottomBorder = t; TopBorder = f;


            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 3000, 6000, 7000, 9200 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            TypeText = "6. Details of the transporter carrying the goods";
            mrtf.TypeText(ref TypeText);
            // A thin blank row under the section 6 heading. It also resets borders and arrays,
            // which are set again immediately below.
            blankRow(mrtf);


            // The transporter name uses the same three-column layout as item 3(a). The top and
            // bottom borders are already off here, as the challan box and blankRow left them.
            TableAlignment = "L";
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 2500, 9200 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Name", "\\L", "\\B", TRANSPORTERNAME);
            mrtf.EndTable();

            // An empty three-cell spacer row with lines removed on all columns follows the name.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            mrtf.EndTable();

            // The transporter address heading uses the same borderless two-column layout as the
            // agent address heading.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 9000 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "TransPorter Address");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 9000 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // One combined condition does the same job as the nested table and row checks used for
            // the agent address.
            if (ds_form35.Tables.Count > 0 && ds_form35.Tables[0].Rows.Count > 0)
            {
                // The transporter's parts use the same index mapping and comma join as the
                // agent's, so two empty building parts also print as a lone comma.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", TransPorterAddressText0 + "," + TransPorterAddressText1);
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                    inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", TransPorterAddressText2);
                mrtf.EndTable();

                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", TransPorterAddressText3, "\\L", "State", "\\L", "\\B", TransPorterAddressText5);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", TransPorterAddressText4, "\\L", "Email Id", "\\L", "\\B", TransPorterAddressText8);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", TransPorterAddressText6, "\\L", "FAX No.", "\\L", "\\B", TransPorterAddressText7);
                mrtf.EndTable();
            }
            else
            {
                // Without a header row or table, the transporter labels print with empty values in
                // the same layout.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area",
                     "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City",
                     "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4800, 6000, 9000 });

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L",
                     "", "\\L", "State", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L",
                     "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L",
                     "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }

            // An empty five-cell row closes section 6.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();
            // Section 7 uses top and bottom borders, with a wide middle column for the long label.
            // Only column 2 has its left line removed and only column 1 its right line.
            BottomBorder = true; TopBorder = true;

            mrtf.NewParaGraph();
            TableAlignment = "L";
            rtfFunc.DefineArray(ref colwidth, new object[] { 300, 6000, 9200 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Three cells: item number, the long label and the bold vehicle number.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "Registration number of the vehicle by which goods are dispatched", "\\L", "\\B", VEHICLEREGNO);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Four paragraph breaks leave space above the dispatcher's signature block. All
            // borders are then switched off for it.
            mrtf.NewParaGraph();
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;



            // Three columns: the Date label, the bold dispatch date, and the centered Signature
            // label.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:- ", "\\B", DISPATCHDATE, "\\C", "Signature ");
            mrtf.EndTable();

            // Four columns hold Place and Name with their values, and the status row below uses
            // the same four columns.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 7000, 9000 });

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Two PrintInTable calls before one EndTable give two rows in one table, the same
            // pattern the challan loop uses. The status row starts with two empty cells so its
            // label lines up under Name.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", DISPATCHPLACE, "\\L", "Name:- ", "\\B", DISPATCHNAME);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", DISPATCHSTATUS);
            mrtf.EndTable();



            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The heading is set bold and centered, then bold is switched off and alignment set
            // back to left before the declaration text.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            TypeText = " Verification";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            TypeText = "I verify that the information given on this form and in its enclosures is true and correct to the best of my knowledge and belief and nothing has been concealed.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();
            // The verifier's block repeats the dispatcher's layout exactly, with the verification
            // fields in place of the dispatch ones.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The verification date has the same dd-MMM-yyyy form, or is blank when the stored
            // value is empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:- ", "\\B", VERIFYDATE, "\\C", "Signature ");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 7000, 9000 });

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                      ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                      inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Place, name and status of the verifier follow the dispatcher's row pattern, two rows
            // in one table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", VERIFYPLACE, "\\L", "Name:- ", "\\B", VERIFYNAME);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", VERIFYSTATUS);
            mrtf.EndTable();
        }
         /// <summary>
         /// Adds a single full-width borderless row that is only 10 high with zero top and bottom
         /// cell margins. It does this by changing shared layout fields and then restoring only the
         /// margins and height. Borders stay off, and colwidth and the three line arrays are left
         /// as its own one-column values, so callers must define them again before their next
         /// table.
         /// </summary>
         void blankRow(RTF mrtf)
         {
             CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10;
             LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
             // One column of 9200, the widest value used elsewhere here, so the spacer spans the
             // full form width.
             rtfFunc.DefineArray(ref colwidth, new object[] { 9200 });
             rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
             rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
             rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
             mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                       inncol, ref  MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
             // One alignment token and one empty string give the single empty cell for the single
             // column.
             rtfFunc.PrintInTable(ref mrtf, "\\L", "");
             mrtf.EndTable();
             // The restore uses fixed numbers, not saved copies. It brings back exactly the field
             // initializers 10, 10 and 150, whatever values were in use before the call.
             CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;
         }

    }
}
