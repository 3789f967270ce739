/*
 * Renders a cross-objection memorandum into a caller-supplied RTF document as a fixed sequence of
 * tables. The constructor takes a DataSet: row 0 of its first table supplies the single-valued
 * fields, and its second table supplies repeating relief rows. printRTF then writes everything in
 * one pass. The postal address is read separately from the database, using the client code held in
 * session. Layout state lives in fields passed by ref to every AddTable call, so a border flag or
 * line array set for one table stays in force for later tables until the code reassigns it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using RTFDoc;
namespace ITForms
{
    /// <summary>
    /// One instance renders one form from the DataSet given to its constructor. The values copied
    /// out of that DataSet remain in fields after printing.
    /// </summary>
    public class Form_30
    {

        /// <summary>
        /// Table layout settings handed to AddTable by ref. This class never assigns them, so any
        /// value other than the default (zero, null or false) can only come from the callee writing
        /// back through the ref parameters.
        /// </summary>
        private short ColsHight;
        private short MergeRowNo;
        private string TableAlignment;
        private string ColDataAlignment;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool KeepRowTogether;
        /// <summary>
        /// Passed to AddTable by value, unlike the ref settings around it, so the callee cannot
        /// change this field.
        /// </summary>
        private bool inncol;
        private string MergeValue;
        private byte TopBotBothBorder;
        private string CellAllignment;
        private bool FontRotateOnMergeRow;
        private string strShowShadow;
        /// <summary>
        /// PageOrientation and the settings down to Shink go to PageSettings by ref together with
        /// the margin strings. PageOrientation itself is never assigned in this class.
        /// </summary>
        private short PageOrientation;
        private bool FirstPage;
        private bool Col136Printer;
        private short SameFontsizeincpiforwhole;
        private byte Shink;
        /// <summary>
        /// Reassigned before each FontSize call: 13 for the two title tables and 11 for the rest.
        /// It has to be a variable because FontSize takes it by ref.
        /// </summary>
        private string FontSizeSizeStr;
        private byte InCPI;
        private bool f;
        private bool t = true;
        /// <summary>
        /// Helper used for DefineArray, which refills the layout arrays, and PrintInTable, which
        /// writes table rows through the RTF object.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Column and line arrays start empty and are refilled by DefineArray before the tables
        /// that need them. Each is passed by ref to AddTable, so a table gets whatever contents are
        /// current at its AddTable call.
        /// </summary>
        private short[] colswidth = new short[0];
        private short[] RemoveLeftLine = new short[0];
        private short[] RemoveRightLine = new short[0];
        private short[] DisplayTopLine = new short[0];
        private short[] MergeColsOfFirRow = new short[0];
        private short[] MergeColsOfSecRow = new short[0];
        /// <summary>
        /// TopLineDisplay is a separate array from DisplayTopLine. Only the address tables and the
        /// blank row after them pass this one.
        /// </summary>
        private short[] TopLineDisplay = new short[0];
        private short[] BottomLineDisplay = new short[0];
        /// <summary>
        /// Border flags start true, but FormCST_30 clears all four before its first table.
        /// </summary>
        private bool LeftBorder = true;
        private bool RightBorder = true;
        private bool BottomBorder = true;
        private bool TopBorder = true;
        /// <summary>
        /// Page margins are held as strings and passed by ref to PageSettings.
        /// </summary>
        private string PageLeftMargin = ".8";
        private string PageRightMargin = ".8";
        private string PageTopMargin = ".8";
        private string PageBottomMargin = ".8";
        /// <summary>
        /// Form values default to empty strings. A column that is blank or DBNull leaves its field
        /// empty, and its cell prints with no text.
        /// </summary>
        string Appellants = string.Empty;
        string of = string.Empty;
        string Value_20 = string.Empty;
        string Appellant_s = string.Empty;
        string Respondent_s = string.Empty;
        string ReciptDate = string.Empty;
        string DisputeRelease_From = string.Empty;
        string DisputeRelease_To = string.Empty;
        /// <summary>
        /// G_4_a_1 through G_4_c_2 hold whole-number strings built with the ######## format.
        /// G_4_c_3 is copied as plain text.
        /// </summary>
        string G_4_a_1 = string.Empty;
        string G_4_a_2 = string.Empty;
        string G_4_b_1 = string.Empty;
        string G_4_b_2 = string.Empty;
        string G_4_c_1 = string.Empty;
        string G_4_c_2 = string.Empty;
        string G_4_c_3 = string.Empty;
        string G_4_D_All_Desc = string.Empty;
        string G_4_D_All_Value = string.Empty;
        string Summary_CrossObjectio = string.Empty;
        string Summary_CrossObjectio_Annexure = string.Empty;
        string I_CrossObjector = string.Empty;
        string II_Appellant = string.Empty;
        string Place1 = string.Empty;
        string Date1 = string.Empty;
        string Name1 = string.Empty;
        string Status1 = string.Empty;
        string Place2 = string.Empty;
        string Date2 = string.Empty;
        string Name2 = string.Empty;
        string Status2 = string.Empty;
        string TypeTableText = "";

        DataSet dsForm_30 = new DataSet();
        /// <summary>
        /// Field initializers read the session when the object is constructed. Construction
        /// therefore needs a current HTTP context whose session holds FinancialYear, ClientId and
        /// ITUserId; a missing key makes ToString throw a NullReferenceException. Substring(0, 4)
        /// keeps the first four characters and throws when the stored year string is shorter.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// The client code selects the address rows in FormCST_30.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// The given DataSet replaces the empty one created by the field initializer. FormCST_30
        /// reads table 0 for the form fields and table 1 for the extra relief rows.
        /// </summary>
        public Form_30(DataSet ds)
        {
            dsForm_30 = ds;
        }

        /// <summary>
        /// Public entry point; all output comes from FormCST_30.
        /// </summary>
        public void printRTF(RTF mrtf)
        {
            FormCST_30(mrtf);
        }

        /// <summary>
        /// Writes the whole form in document order. It looks up the address, sets page and font,
        /// copies table 0 into fields, then emits the heading, party, address, relief, summary,
        /// signature, verification and instruction tables. Most tables follow one pattern: set
        /// colswidth and any line arrays, call AddTable, call PrintInTable once per row, then call
        /// EndTable.
        /// </summary>
        void FormCST_30(RTF mrtf)
        {
            // A blank addressid leaves addId at 0, and a stored 0 gives the same result. Both fall
            // through to the address-type query below.
            int addId = 0;
            if (dsForm_30.Tables[0].Rows[0]["addressid"].ToString() != "")
                addId = Convert.ToInt32(dsForm_30.Tables[0].Rows[0]["addressid"]);
            // Each FillDataset call below runs its text as a plain SQL command and returns a
            // DataSet.
            CalriMex.CommFunctions.dataConnSQL db = new CalriMex.CommFunctions.dataConnSQL(0, 0);

            // Doubling each single quote stops a quote inside the client code from ending the SQL
            // string literal early. For example, O'K becomes O''K.
            string safeCodeNo = sCodeNo.Replace("'", "''");
            DataSet dsadd = null;
            // A non-zero addressid picks that specific address row. Without one, the client's row
            // with addresstyp=2 is used. Only row 0 of the result is read below.
            if (addId != 0)
                dsadd = db.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + addId + "", CommandType.Text);
            else
                dsadd = db.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addresstyp=2", CommandType.Text);

            
            // Set before PageSettings, which receives it by ref along with the orientation and
            // margins.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            // Heading size for the title table. Body text switches to 11 right after it.
            FontSizeSizeStr = "13";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            #region Set Master Form
            // Passed by ref to Add, so it must be a variable rather than a literal.
            string StrRTF_FilePath1 = "form24.rtf";
            mrtf.Add(ref StrRTF_FilePath1);
            #endregion
            // Copies row 0 of table 0 into fields. The != "" guards also skip DBNull values,
            // because DBNull.Value.ToString() returns an empty string; a guarded field then keeps
            // its empty default.
            if (dsForm_30.Tables[0].Rows.Count > 0)
            {
                Appellants = dsForm_30.Tables[0].Rows[0]["Appellants"].ToString();
                of = dsForm_30.Tables[0].Rows[0]["of"].ToString();
                Value_20 = dsForm_30.Tables[0].Rows[0]["Value_20"].ToString();
                Appellant_s = dsForm_30.Tables[0].Rows[0]["Appellant_s"].ToString();
                Respondent_s = dsForm_30.Tables[0].Rows[0]["Respondent_s"].ToString();
                // The ######## custom format prints the integer part with no group separators and
                // no decimals. For example, 12345.6 becomes 12346, and 123456789 keeps all nine
                // digits. Zero becomes an empty string because no digit placeholder is required. A
                // non-numeric string makes Convert.ToDecimal throw a FormatException.
                if (dsForm_30.Tables[0].Rows[0]["G_4_a_1"].ToString() != "")
                G_4_a_1 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_a_1"]).ToString("########");
                if (dsForm_30.Tables[0].Rows[0]["G_4_a_2"].ToString() != "")
                G_4_a_2 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_a_2"]).ToString("########");
                if (dsForm_30.Tables[0].Rows[0]["G_4_b_1"].ToString() != "")
                G_4_b_1 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_b_1"]).ToString("########");
                if (dsForm_30.Tables[0].Rows[0]["G_4_b_2"].ToString() != "")
                G_4_b_2 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_b_2"]).ToString("########");
                if (dsForm_30.Tables[0].Rows[0]["G_4_c_1"].ToString() != "")
                G_4_c_1 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_c_1"]).ToString("########");
                if (dsForm_30.Tables[0].Rows[0]["G_4_c_2"].ToString() != "")
                G_4_c_2 = Convert.ToDecimal(dsForm_30.Tables[0].Rows[0]["G_4_c_2"]).ToString("########");
                // This field and the ones below are copied as text with no conversion.
                G_4_c_3 = dsForm_30.Tables[0].Rows[0]["G_4_c_3"].ToString();
                G_4_D_All_Desc = dsForm_30.Tables[0].Rows[0]["G_4_D_All_Desc"].ToString();
                G_4_D_All_Value = dsForm_30.Tables[0].Rows[0]["G_4_D_All_Value"].ToString();
                Summary_CrossObjectio = dsForm_30.Tables[0].Rows[0]["Summary_CrossObjectio"].ToString();
                Summary_CrossObjectio_Annexure = dsForm_30.Tables[0].Rows[0]["Summary_CrossObjectio_Annexure"].ToString();
                I_CrossObjector = dsForm_30.Tables[0].Rows[0]["I_CrossObjector"].ToString();
                II_Appellant = dsForm_30.Tables[0].Rows[0]["II_Appellant"].ToString();
                Place1 = dsForm_30.Tables[0].Rows[0]["Place1"].ToString();
                Name1 = dsForm_30.Tables[0].Rows[0]["Name1"].ToString();
                Status1 = dsForm_30.Tables[0].Rows[0]["Status1"].ToString();
                Place2 = dsForm_30.Tables[0].Rows[0]["Place2"].ToString();
                Name2 = dsForm_30.Tables[0].Rows[0]["Name2"].ToString();
                Status2 = dsForm_30.Tables[0].Rows[0]["Status2"].ToString();
                // Dates print as a two-digit day, an abbreviated month name and a four-digit year,
                // joined by hyphens. Day 5 of March shows as 05-Mar- followed by the year. The
                // month name follows the current culture, as does Convert.ToDateTime when the
                // stored value is a string.
                if (dsForm_30.Tables[0].Rows[0]["Date1"].ToString() != "")
                Date1 = Convert.ToDateTime(dsForm_30.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy"); else Date1 = "";
                if (dsForm_30.Tables[0].Rows[0]["Date2"].ToString() != "")
                Date2 = Convert.ToDateTime(dsForm_30.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy"); else Date2 = "";

                if (dsForm_30.Tables[0].Rows[0]["ReciptDate"].ToString() != "")
                ReciptDate = Convert.ToDateTime(dsForm_30.Tables[0].Rows[0]["ReciptDate"]).ToString("dd-MMM-yyyy"); else ReciptDate = "";
                if (dsForm_30.Tables[0].Rows[0]["DisputeRelease_From"].ToString() != "")
                DisputeRelease_From = Convert.ToDateTime(dsForm_30.Tables[0].Rows[0]["DisputeRelease_From"]).ToString("dd-MMM-yyyy"); else DisputeRelease_From = "";
                if (dsForm_30.Tables[0].Rows[0]["DisputeRelease_To"].ToString() != "")
                DisputeRelease_To = Convert.ToDateTime(dsForm_30.Tables[0].Rows[0]["DisputeRelease_To"]).ToString("dd-MMM-yyyy"); else DisputeRelease_To = "";

            }

            // All four border flags go off here. Top and bottom stay off until the signature block
            // turns them back on.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            // One width value and one text per row below give a single-column title table.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // PrintInTable takes the RTF object by ref, then a list of strings in which short
            // backslash tokens such as \C, \L, \R and \B are mixed with cell texts. This row
            // passes two tokens before its one text.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "FormVAT-30");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Body size for the office-use block. The memorandum title switches back to 13.
            FontSizeSizeStr = "11";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Four one-column rows share this single table.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 31 (1)]");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "For office use only");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Cross-objection No..................");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date of filing...................");
            mrtf.EndTable();
            mrtf.NewParaGraph();            

            // Heading size again, for the memorandum title only.
            FontSizeSizeStr = "13";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Memorandum of Cross-Objections to the Tax Board");
            mrtf.EndTable();
            // Body size from here to the end; no later FontSize call changes it.
            FontSizeSizeStr = "11";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            // Four columns for two rows. Each row passes four texts: label, value, label, value.
            rtfFunc.DefineArray(ref colswidth, 2000, 5000, 7500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // of and Value_20 are joined with no separator, and together they fill the last cell.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Appeal No.:-", Appellants ?? "", "of :-", "\\L", (of + Value_20));
            // Second party row, with the appellant and respondent values in the two value cells.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Appellant's", Appellant_s ?? "", "Respondent's", "\\L", Respondent_s ?? "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Single-column heading block. No NewParaGraph follows its EndTable, so the
            // dealer-name table comes directly after it.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "In the Rajasthan Tax Board, Ajmer");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Ref.: MEMORANDUM OF CROSS-OBJECTIONS SUB-SECTION (4) & (5) OF SECTION 83");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "RAJASTHAN VAT ACT, 2003");
            mrtf.EndTable();

            // Line arrays for the dealer-name row: DisplayTopLine 3, RemoveLeftLine 1 and 2,
            // RemoveRightLine 1. They go with the three-column widths set just below. The values
            // all fall within those three columns.
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1);
            rtfFunc.DefineArray(ref colswidth, 500, 3000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three texts fill the three columns: item number, label and dealer name. The dealer
            // name is read straight from row 0 of table 0 rather than from a field.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer/ Person", "\\L", "\\B", dsForm_30.Tables[0].Rows[0]["DealerName"].ToString() ?? "");
            mrtf.EndTable();
            // DisplayTopLine is redefined and TopBorder cleared for the next table, which reuses
            // the three-column widths.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            TopBorder = false;
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // These arrays are refilled after this AddTable has already received the earlier ones.
            // They are redefined again before the next AddTable call.
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            // An empty three-cell row: the first cell gets \R and the other two get \L.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();
            // Each array is first given a single 0. The two remove arrays are then redefined to 1
            // and 2 for the two-column heading below.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref RemoveLeftLine, 0);
            rtfFunc.DefineArray(ref RemoveRightLine, 0);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            // Two columns: the item number and the heading for the address block.
            rtfFunc.DefineArray(ref colswidth, 500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Principal Place of Business");
            mrtf.EndTable();
            // Back to three columns for the first address row. DisplayTopLine 3 reaches only this
            // AddTable, because the later address tables pass TopLineDisplay instead.
            rtfFunc.DefineArray(ref colswidth, 500, 3000, 9000);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            // This table is opened before the branch. In either branch, the first PrintInTable
            // supplies its only row and the EndTable after it closes the table.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Address parts default to empty strings. They are filled only when the address query
            // returns a row.
            string strbuilding = "", strcity = "", strdist = "", strstate = "", strpin = "", strstd = "", stremail = "", strphone = "", strfax = "";
            
            // Only row 0 of the address result is used, even if several rows match.
            if (dsadd.Tables[0].Rows.Count > 0)
            {
                // Builds the building line from hno, flatno, bunm, area and street, in that order.
                // A ", " is added before a part only when strBuild already has text, so blank
                // parts leave no stray commas. For example, hno A, a blank flatno and bunm B give
                // "A, B".
                string strBuild = "";
                if (dsadd.Tables[0].Rows[0]["hno"].ToString() != "")
                    if (strBuild.Length > 0)
                        strBuild = strBuild + ", " + dsadd.Tables[0].Rows[0]["hno"].ToString();
                    else
                        strBuild = strBuild + dsadd.Tables[0].Rows[0]["hno"].ToString();
                if (dsadd.Tables[0].Rows[0]["flatno"].ToString() != "")
                    if (strBuild.Length > 0)
                        strBuild = strBuild + ", " + dsadd.Tables[0].Rows[0]["flatno"].ToString();
                    else
                        strBuild = strBuild + dsadd.Tables[0].Rows[0]["flatno"].ToString();
                if (dsadd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    if (strBuild.Length > 0)
                        strBuild = strBuild + ", " + dsadd.Tables[0].Rows[0]["bunm"].ToString();
                    else
                        strBuild = strBuild + dsadd.Tables[0].Rows[0]["bunm"].ToString();
                if (dsadd.Tables[0].Rows[0]["area"].ToString() != "")
                    if (strBuild.Length > 0)
                        strBuild = strBuild + ", " + dsadd.Tables[0].Rows[0]["area"].ToString();
                    else
                        strBuild = strBuild + dsadd.Tables[0].Rows[0]["area"].ToString();
                if (dsadd.Tables[0].Rows[0]["street"].ToString() != "")
                    if (strBuild.Length > 0)
                        strBuild = strBuild + ", " + dsadd.Tables[0].Rows[0]["street"].ToString();
                    else
                        strBuild = strBuild + dsadd.Tables[0].Rows[0]["street"].ToString();

                // Stored in the outer variable so the building row below can print it.
                strbuilding = strBuild;
                // Builds the phone line: the STD code in brackets, followed by phone1, phone2 and
                // mobile joined with ", ".
                string strstd1 = "", strphone1 = "";
                if (dsadd.Tables[0].Rows[0]["STD"].ToString() != "")
                    strphone1 = "( " + dsadd.Tables[0].Rows[0]["STD"].ToString().ToUpper() + " )";
                // The bracketed STD text is moved out and strphone1 is cleared, so the comma
                // checks below count only actual numbers. Without this, phone2 would get a comma
                // straight after the bracket whenever phone1 is blank: "( S ), P2" instead of "( S
                // )P2".
                strstd1 = strphone1; strphone1 = "";
                if (dsadd.Tables[0].Rows[0]["phone1"].ToString() != "")
                    strphone1 = strphone1 + dsadd.Tables[0].Rows[0]["phone1"].ToString().ToUpper();
                if (dsadd.Tables[0].Rows[0]["phone2"].ToString() != "")
                    if (strphone1.Length > 0)
                        strphone1 = strphone1 + ", " + dsadd.Tables[0].Rows[0]["phone2"].ToString().ToUpper();
                    else
                        strphone1 = strphone1 + dsadd.Tables[0].Rows[0]["phone2"].ToString().ToUpper();
                if (dsadd.Tables[0].Rows[0]["mobile"].ToString() != "")
                    if (strphone1.Length > 0)
                        strphone1 = strphone1 + ", " + dsadd.Tables[0].Rows[0]["mobile"].ToString().ToUpper();
                    else
                        strphone1 = strphone1 + dsadd.Tables[0].Rows[0]["mobile"].ToString().ToUpper();
                // The STD prefix is joined with no space. STD S, phone1 P1 and mobile M give "( S
                // )P1, M". STD alone gives "( S )", and no STD gives just the numbers.
                strphone1 = strstd1 + strphone1;
                strphone = strphone1;
                // The remaining parts are copied as stored. Each guard leaves its value at the
                // empty default when the column is blank.
                if (dsadd.Tables[0].Rows[0]["city"].ToString() != "")
                    strcity = dsadd.Tables[0].Rows[0]["city"].ToString();
                if (dsadd.Tables[0].Rows[0]["district"].ToString() != "")
                    strdist = dsadd.Tables[0].Rows[0]["district"].ToString();
                if (dsadd.Tables[0].Rows[0]["state"].ToString() != "")
                    strstate = dsadd.Tables[0].Rows[0]["state"].ToString();
                if (dsadd.Tables[0].Rows[0]["pin"].ToString() != "")
                    strpin = dsadd.Tables[0].Rows[0]["pin"].ToString();
                if (dsadd.Tables[0].Rows[0]["mailid1"].ToString() != "")
                    stremail = dsadd.Tables[0].Rows[0]["mailid1"].ToString();
                if (dsadd.Tables[0].Rows[0]["fax"].ToString() != "")
                    strfax = dsadd.Tables[0].Rows[0]["fax"].ToString();

                // This building row is the only row of the table opened before the branch, and the
                // EndTable after it closes that table.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", strbuilding ?? "");
                mrtf.EndTable();
                // From here the address tables pass TopLineDisplay. For this Town/City table it
                // still holds the empty array from its initializer.
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", strcity ?? "");
                mrtf.EndTable();
                // TopLineDisplay is defined with 0 and then with 3 and 5 before the five-column
                // rows.
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                // Five columns: spacer, label, value, label, value. Each PrintInTable in this
                // branch after this point passes five texts.
                rtfFunc.DefineArray(ref colswidth, 500, 2500, 4800, 6000, 9000);
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", strdist ?? "", "\\L", "State", "\\L", "\\B", strstate ?? "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", strpin ?? "", "\\L", "Email Id", "\\L", "\\B", stremail ?? "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", strphone ?? "", "\\L", "FAX No.", "\\L", "\\B", strfax ?? "");
                mrtf.EndTable();
            }
            else
            {
                // With no address row, the same labels print with empty value cells. Widths and
                // line arrays follow the same sequence as the branch above, so both branches end
                // with the same layout state.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                rtfFunc.DefineArray(ref colswidth, 500, 2500, 4800, 6000, 9000);
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "", "\\L", "State", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }
            // Both branches leave colswidth at five columns. This blank closing row relies on
            // that, since it passes five empty texts.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            // All five column numbers are listed in both remove arrays for the blank row.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3, 4, 5);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref TopLineDisplay, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();

            // Line arrays for the numbered items: RemoveLeftLine and RemoveRightLine 1 and 2,
            // DisplayTopLine 0. No later call redefines these three arrays, so every remaining
            // table receives them.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            mrtf.NewParaGraph();
            // Four columns: number, label, format hint and receipt date.
            rtfFunc.DefineArray(ref colswidth, 500, 5000, 7000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Date of receipt of notice of the Tax Board", "\\L", "(DD / MM / YYYY)", "\\L", "\\B", ReciptDate ?? "");
            mrtf.EndTable();
            // Six columns for the period row: number, label, From, start date, To, end date.
            rtfFunc.DefineArray(ref colswidth, 500, 4000, 4700, 6500, 7000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Period to which dispute relate:", "\\L", "From", "\\L", DisputeRelease_From ?? "", "To", "\\L", "\\B", DisputeRelease_To ?? "");
            mrtf.EndTable();
            // Four columns for item 4: number, label, the Rs. marker, and the amount cell, which
            // is preceded by \R.
            rtfFunc.DefineArray(ref colswidth, 500, 6000, 7000, 9000);
            // This table stays open through the fixed relief rows and the table-1 rows below, and
            // it is closed once after the loop.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Relief claimed in the memorandum of cross objections", "\\L", "", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "a) If turnover is disputed", "\\L", "", "\\L", "");
            // The amounts come from the ######## formatting above, so a zero or blank amount shows
            // an empty cell after the Rs. marker.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Disputed turnover", "\\L", "Rs.", "\\R", "\\B", G_4_a_1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Tax due on disputed turnover", "\\L", "Rs.", "\\R", "\\B", G_4_a_2 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "b) If rate of tax is disputed", "\\L", "", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Turnover", "\\L", "Rs.", "\\R", "\\B", G_4_b_1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of tax disputed", "\\L", "Rs.", "\\R", "\\B", G_4_b_2 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "c) If order of penalty/ interest is disputed", "\\L", "", "\\L", "");
            // The section text for penalty or interest goes in the amount column, with no Rs.
            // marker before it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "   Section under which penalty/ interest is imposed", "\\L", "", "\\R", G_4_c_3 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of penalty in dispute", "\\L", "Rs.", "\\R", "\\B", G_4_c_1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of interest in dispute", "\\L", "Rs.", "\\R", G_4_c_2 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "d) Any other relief claimed", "\\L", "", "\\L", "");

            // Table 1 supplies the free-form other-relief lines. Each of its rows becomes one more
            // row of the open item-4 table.
            if (dsForm_30.Tables[1].Rows.Count > 0)
            {
                string Particular = string.Empty;
                string Amount = string.Empty;

                for (int i = 0; i < dsForm_30.Tables[1].Rows.Count; i++)
                {
                    Particular = dsForm_30.Tables[1].Rows[i]["Particular"].ToString();
                    // Particular and Amount print as stored, without the whole-number formatting
                    // used for the fixed amounts. A DBNull value prints as an empty cell.
                    Amount = dsForm_30.Tables[1].Rows[i]["Amount"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", (Particular ?? ""), "\\L", "Rs.", "\\R", "\\B", (Amount ?? ""));
                }
            }
            else
            {
                // When table 1 has no rows, two rows with empty particulars and only the Rs.
                // marker are printed instead.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "Rs.", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "Rs.", "\\L", "");
            }
            // Closes the item-4 table that was opened before the fixed relief rows.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Two columns for items 5 and 6: number and text. The summary text sits in the second
            // column of its own row.
            rtfFunc.DefineArray(ref colswidth, 500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Summary of Cross-objections");
            // The summary text is preceded by \B, like the other data values in the form.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", Summary_CrossObjectio ?? "");

            // Item 6's heading shares the two-column table with item 5. Its addresses follow in a
            // three-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "Addresses to which notices may be sent to the Cross-Objector(s) and appellant(s)");
            mrtf.EndTable();

            // Three columns: spacer, party label and address text.
            rtfFunc.DefineArray(ref colswidth, 500, 4000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Both party addresses come from form fields, not from the address lookup used for the
            // place of business.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "(i) Cross Objector", "\\L", "\\B", I_CrossObjector ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "(ii) Appellant", "\\L", "\\B", II_Appellant ?? "");
            mrtf.EndTable();
            // The top and bottom flags turn on here, and nothing later changes any border flag.
            // The signature, verification and instruction tables therefore all get top and bottom
            // on, left and right off.
            TopBorder = true; BottomBorder = true; LeftBorder = false; RightBorder = false;
            // Four columns: label, value, spacer, label. The date, name and status table that
            // follows reuses the same widths.
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 7000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The row passes four texts, leaving the third cell empty before the Signature label.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", Place1 ?? "", "", "Signature");
            mrtf.EndTable();

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Date1 and Name1 each follow \B. The row passes four texts for the four columns.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1 ?? "", "\\L", "Full Name :- ", "\\B", Name1 ?? "");
            // The status row leaves its last two cells empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\B", Status1 ?? "", "", "");
            mrtf.EndTable();
            // Three empty paragraphs separate the signature block from the verification heading.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // A single column for the verification heading and its two lines of text.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Verification");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "I verify that the above information and its enclosures (if any) is true and correct to the best");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "of my knowledge and belief and nothing has been concealed");

            mrtf.EndTable();

            // The same four-column signature layout as the first block, filled from Place2, Date2,
            // Name2 and Status2.
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 7000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\B", Place2 ?? "", "", "Signature");
            mrtf.EndTable();

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date2 ?? "", "\\L", "Full Name:- ", "\\B", Name2 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\B", Status2 ?? "", "", "");
            mrtf.EndTable();
            // A paragraph break separates the second signature block from the instructions.
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Fixed instruction text, one row per line in a single-column table. None of it
            // depends on the data.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Instructions :-");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Please read the instructions carefully");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2. All the entries should be filled in capital letters");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Tick applicable in option boxes");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4. The memorandum should be filed in triplicate");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5. This Form should be verified and signed by.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(a) Proprietor, in case of Proprietorship concern.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(b) Managing Partner, in case of Partnership firm and where there is no Managing Partner, by all the partners if there is no registered partnership deed and in case of a registered partnership deed by any one of them.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(c) Managing Director or authorized signatory, in case of a Company.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(d) Karta, in case of Hindu Undivided Family.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(e) Authorised Signatory, in all other cases.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Enclose additional sheet(s) in case this space is not sufficient");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7. Enclose all documents/ evidence that you want to be considered");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8. The No. and year of cross objection shall be filed in the office of the Tax Board.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9. The No. and year of the appeal as alloted by the Tax Board and appearing in the notice of appeal received by the respondent is to be filled in by the Respondent.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10. Enclose original or certified copy along with two true copies of the order appealed against.");
            // A final paragraph follows the last table.
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
}
