/*
 * Builds two RTF reports through the RTF library: a phone directory and a list of newly added
 * clients. In both classes, Generate opens the output file, applies page settings and calls
 * midSection. midSection prints a first-page header (a title plus a line describing the software
 * filter), then reads rows from usp_Mst_ProcRTF and prints one table row per record, sorted by
 * OrderBy. Table layout is held in fields (column widths, line arrays, borders, MergeValue) that
 * addTable passes to AddTable by reference, so each layout must be set before the addTable call
 * that uses it. Callers set SwString, OrderBy and, for client lists, dFrom and dTo before calling
 * Generate.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using System.IO;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.SqlClient;

namespace MasterReporting
{
    /// <summary>
    /// Phone directory report. Callers set SwString and OrderBy, then call Generate once; each call
    /// creates its own RTF writer and database connection.
    /// </summary>
    public class PhoneDirectory
    {
        #region Declaration
        /// <summary>
        /// Default margins; pageSetting overwrites all four before passing them to PageSettings.
        /// </summary>
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private short pageorientation;
        private bool FirstPage = true;
        private short samefontforwhole = 12;
        private bool col136printer;
        private byte shirnk;
        private string TickMark = Char.ConvertFromUtf32(254).ToString();
        /// <summary>
        /// Starts as empty arrays rather than null so AddTable always gets an array; bk is never
        /// filled and is passed for two of AddTable's array arguments.
        /// </summary>
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BotlineDisplay = new short[0];
        private short[] Mergecol1 = new short[0];
        private short[] Mergecol2 = new short[0];
        private short[] bk = new short[0];
        string filepath;
        string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private string TypeText;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        /// <summary>
        /// Set to 280 in midSection and kept for every table after that.
        /// </summary>
        private short ColumnHeight;
        private short MergeRowNo;
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool KeepRowtogether = true;
        private bool inncol;
        /// <summary>
        /// Empty for the first table only; midSection assigns a value after that, and every later
        /// addTable passes the same value.
        /// </summary>
        private string MergeValue = "";
        private byte TopBotBothBorder;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow;
        private string strShowShadow = "";
        private string Tproa = "Y", Tprob = "Y";
        #endregion
        string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, tpt6 = "";
        string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24, tpt26, tpt27;
        long Total281, Total282, Total283, Total284;
        string tpt2821a, tpt2821b, tpt2821c;
        string tpt2822a, tpt2822b, tpt2822c;
        string tpt2823a, tpt2823b, tpt2823c;
        string tpt2824a, tpt2824b, tpt2824c;
        string tsignname, tfathernm, tdesignation, tplace;
        DateTime tdate, tfiledate, tduedate;
        string Total25 = "0";
        string sBlank = "", sData = "";
        long tcnt, ttotal;
        int i;
        bool bFalse = false;
        int iZero = 0;
        /// <summary>
        /// Passed by reference for both byte arguments of FontSize and closeRTFWeb.
        /// </summary>
        byte byZero = 0;
        bool bBlankPrinting = false;
        string path;
        int chId = 0, usId = 0;
        RTF obj;
        dataConnSQL dcn;
        RTFFunctions RtfFunc = new RTFFunctions();
        string sArial = "Arial", sWingdings = "Wingdings";
        bool bTrue = true;
        public string panMessage = "";
        /// <summary>
        /// Filter string, passed unchanged to the stored procedure and rewritten into the header's
        /// "Software for" line.
        /// </summary>
        public string SwString = "";
        /// <summary>
        /// Used as the DataView.Sort expression, so it must name columns in the returned table;
        /// setting Sort to a missing column throws.
        /// </summary>
        public string OrderBy = "Code";
        /// <summary>
        /// Order matters: obj.Add must run before pageSetting and midSection write to the document,
        /// and the final EndTable closes the data table that midSection leaves open. Returns
        /// whatever closeRTFWeb returns.
        /// </summary>
        public string Generate(string FilePath)
        {
            dcn = new dataConnSQL(sSoftwares.SOFTWARE_MST);
            obj = new RTF();
            // Case-insensitive match anywhere in the path, not only at the end: "out" becomes
            // "out.rtf", while "a.RTF.bak" is left as it is.
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0)
            {
                FilePath = FilePath + ".rtf";
            }
            obj.Add(ref FilePath);
            pageSetting();
            midSection();
            obj.EndTable();
            string ff = "";
            ff = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
            return (ff);
        }
        /// <summary>
        /// Overwrites the field defaults with portrait orientation and 0.8/0.5 margins, then hands
        /// them to the writer; it must run after obj.Add.
        /// </summary>
        private void pageSetting()
        {
            pageorientation = 0;//Portrait-0   Landscape-1
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true; //false means firstpageheader not associated and true associated
            samefontforwhole = 17; //17--Need to use the samefont for the whole document
            shirnk = 1;  //Do not change, this character is used for replacing enter string from Rich textbox
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }
        /// <summary>
        /// Builds the first-page header (title table and column headings). If rows are returned, it
        /// also repeats the headings in the header for later pages and prints the data rows. The
        /// last row table stays open for Generate to end.
        /// </summary>
        private void midSection()
        {
            RtfFunc.DefineArray(ref colwidth, 10100);
            ColumnHeight = 280;
            inncol = true;

            // The first table is a single 10100-wide column with all borders off and no merge
            // value, because MergeValue is only assigned after this call.
            setBorder(false, false, false, false);
            addTable();
            MergeValue = "1-1~2~3";
            setBorder(true, false, false, false);
            // The last width, 10100, matches the single column above, so the title table has the
            // same right edge.
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            FontSizeRTF = "9";
            FontName = "Arial";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.HeaderFirstPageStart();

            addTable();

            RtfFunc.PrintInTable(ref obj, "", "\\C", "Phone Directory", "");
            // Turns the filter into display text. For example, "(srv=1 or scn=1)" loses its
            // brackets and "=1", giving "srv or scn", then "srv \ scn", then "SRV \ SCN", then
            // "SERVE \ SCAN". The "or" replacement is case-sensitive, runs before ToUpper, and
            // also hits "or" inside words.
            string sPan = SwString;
            sPan = sPan.Replace("(", "");
            sPan = sPan.Replace(")", "");
            sPan = sPan.Replace("=1", "");
            sPan = sPan.Replace("or", "\\");
            sPan = sPan.ToUpper();
            sPan = sPan.Replace("SRV", "SERVE");
            sPan = sPan.Replace("SCN", "SCAN");
            // An empty or whitespace-only filter prints as "Software for All".
            if (sPan.Trim().Equals(""))
            {
                sPan = "All";
            }
            sPan = "Software for " + sPan;
            RtfFunc.PrintInTable(ref obj, "", "\\C", sPan, "");

            obj.EndTable();

            // Seven columns ending at 10100; a single 0 entry replaces the earlier line-removal
            // lists.
            RtfFunc.DefineArray(ref colwidth, 1200, 3200, 5000, 5700,7500,9300,10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            addTable();

            RtfFunc.PrintInTable(ref obj, "CodeNo", "Name","Contact Person", "Std", "Phone", "Mobile", "Fax");

            obj.EndTable();
            obj.HeaderEnd();

            // Same layout as the header's column headings, so data cells line up under them.
            RtfFunc.DefineArray(ref colwidth, 1200, 3200, 5000, 5700, 7500, 9300, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            // Parameter names joined by "~" are matched in order to the values that follow; query
            // type 1 selects the directory rows. If no table or no rows come back, nothing below
            // is printed, but Generate still ends a table and closes the document.
            DataSet dsaf = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@cmsassid", 1, SwString, CoUserSettings.UserAssociationId);
            if (dsaf != null && dsaf.Tables.Count > 0 && dsaf.Tables[0].Rows.Count > 0)
            {
                // Repeats the column headings in the header for pages after the first, since the
                // first page uses the header built above.
                obj.HeaderStart();
                addTable();
                RtfFunc.PrintInTable(ref obj, "CodeNo", "Name", "Contact Person", "Std", "Phone", "Mobile", "Fax");
                obj.EndTable();
                obj.HeaderEnd();
                addTable();

                DataView dv = dsaf.Tables[0].DefaultView;
                // The sort only changes the order of the view; the table rows are not reordered.
                dv.Sort = OrderBy;

                for (int ik = 0; ik < dv.Count; ik++)
                {
                    DataRow drr = dv[ik].Row;
                    // Each named column must exist in the result or the DataRow indexer throws;
                    // DBNull values print as empty strings.
                    RtfFunc.PrintInTable(ref obj, drr["CodeNo"].ToString(), drr["Name"].ToString(), drr["namecont"].ToString(), drr["std"].ToString(), drr["phone"].ToString(), drr["mobile"].ToString(), drr["fax"].ToString());
                }
            }
        }
        /// <summary>
        /// Stores the four border flags that the next addTable call passes on.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Passes the current layout fields to AddTable. Every field except inncol and
        /// FontRotateOnMergeRow is passed by reference, so the layout must be changed before the
        /// call, not after. FontRotateOnMergeRow is never assigned and stays false.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
    /// <summary>
    /// Newly added client report. It follows the same steps as PhoneDirectory but queries with type
    /// 2 and a date range, and prints its column headings once, only when rows exist.
    /// </summary>
    public class AddClientList
    {
        #region Declaration
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private short pageorientation;
        private bool FirstPage = true;
        private short samefontforwhole = 12;
        private bool col136printer;
        private byte shirnk;
        private string TickMark = Char.ConvertFromUtf32(254).ToString();
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BotlineDisplay = new short[0];
        private short[] Mergecol1 = new short[0];
        private short[] Mergecol2 = new short[0];
        private short[] bk = new short[0];
        string filepath;
        string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private string TypeText;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short ColumnHeight;
        private short MergeRowNo;
        private string TableAlignment = "C";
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
        private string Tproa = "Y", Tprob = "Y";
        #endregion
        string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, tpt6 = "";
        string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24, tpt26, tpt27;
        long Total281, Total282, Total283, Total284;
        string tpt2821a, tpt2821b, tpt2821c;
        string tpt2822a, tpt2822b, tpt2822c;
        string tpt2823a, tpt2823b, tpt2823c;
        string tpt2824a, tpt2824b, tpt2824c;
        string tsignname, tfathernm, tdesignation, tplace;
        DateTime tdate, tfiledate, tduedate;
        string Total25 = "0";
        string sBlank = "", sData = "";
        long tcnt, ttotal;
        int i;
        bool bFalse = false;
        int iZero = 0;
        byte byZero = 0;
        bool bBlankPrinting = false;
        string path;
        int chId = 0, usId = 0;
        RTF obj;
        dataConnSQL dcn;
        RTFFunctions RtfFunc = new RTFFunctions();
        string sArial = "Arial", sWingdings = "Wingdings";
        bool bTrue = true;
        public string panMessage = "";
        /// <summary>
        /// Filter string, passed to the stored procedure and rewritten into the header's "Software
        /// for" line.
        /// </summary>
        public string SwString = "";
        /// <summary>
        /// Passed to the procedure as given; no parsing or checking happens here.
        /// </summary>
        public string dFrom = "";
        public string dTo = "";
        public string OrderBy = "Code";
        public string Generate(string FilePath)
        {
            dcn = new dataConnSQL(sSoftwares.SOFTWARE_MST);
            obj = new RTF();
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0)
            {
                FilePath = FilePath + ".rtf";
            }
            obj.Add(ref FilePath);

            pageSetting();
            // midSection ends the tables it opens around the data, and this EndTable adds one more
            // close before the document is finished.
            midSection();

            obj.EndTable();
            string ff = "";
            ff = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
            return (ff);
        }
        private void pageSetting()
        {
            pageorientation = 0;//Portrait-0   Landscape-1
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true; //false means firstpageheader not associated and true associated
            samefontforwhole = 17; //17--Need to use the samefont for the whole document
            shirnk = 1;  //Do not change, this character is used for replacing enter string from Rich textbox
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }
        private void midSection()
        {
            RtfFunc.DefineArray(ref colwidth, 10100);
            ColumnHeight = 280;
            inncol = true;

            // Unlike the phone directory, the outer table and the title table both have a bottom
            // border.
            setBorder(false, true, false, false);
            addTable();
            MergeValue = "1-1~2~3";
            setBorder(true, true, false, false);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            FontSizeRTF = "9";
            FontName = "Arial";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.HeaderFirstPageStart();

            addTable();

            RtfFunc.PrintInTable(ref obj, "", "\\C", "Add Client List", "");
            string sPan = SwString;
            sPan = sPan.Replace("(", "");
            sPan = sPan.Replace(")", "");
            sPan = sPan.Replace("=1", "");
            sPan = sPan.Replace("or", "\\");
            sPan = sPan.ToUpper();
            sPan = sPan.Replace("SRV", "SERVE");
            sPan = sPan.Replace("SCN", "SCAN");
            if (sPan.Trim().Equals(""))
            {
                sPan = "All";
            }
            sPan = "Software for " + sPan;
            RtfFunc.PrintInTable(ref obj, "", "\\C", sPan, "");

            obj.EndTable();
            // The header ends after the title lines, so later pages carry no column headings.
            obj.HeaderEnd();

            // Opened whether or not the query returns rows; the EndTable at the end of midSection
            // closes it.
            addTable();

            // Query type 2, with dFrom and dTo placed between the filter and the association id,
            // in the same order as the "~" name list.
            DataSet dsaf = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@DFrom~@DTo~@cmsassid", 2, SwString, dFrom, dTo, CoUserSettings.UserAssociationId);
            if (dsaf != null && dsaf.Tables.Count > 0 && dsaf.Tables[0].Rows.Count > 0)
            {
                // Opened with the three-column title layout that is still current, so the "Newely
                // Added List" line spans the same width as the title; the six-column layout is
                // only defined after this line is printed.
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Newely Added List", "");
                // Six columns ending at 10100, the same right edge as the tables above.
                RtfFunc.DefineArray(ref colwidth, 1200, 3200, 4700, 5400, 9000, 10100);
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                
                addTable();
                // Headings are printed once, as the first row of the data table, and are not
                // repeated on later pages.
                RtfFunc.PrintInTable(ref obj, "CodeNo", "Name", "Pan", "Status", "Address", "Addition Date");

                DataView dv = dsaf.Tables[0].DefaultView;
                dv.Sort = OrderBy;

                for (int ik = 0; ik < dv.Count; ik++)
                {
                    DataRow drr = dv[ik].Row;
                    // Each column must exist in the result; entrydate prints in whatever form
                    // ToString gives for its stored type, and DBNull prints as an empty string.
                    RtfFunc.PrintInTable(ref obj, drr["CodeNo"].ToString(), drr["Name"].ToString(), drr["paccno"].ToString(), drr["statu"].ToString(),  drr["address"].ToString(), drr["entrydate"].ToString());
                }
                // Ends the six-column data table opened just above, before midSection's final
                // EndTable.
                obj.EndTable();
            }
            obj.EndTable();
        }
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Same call as in PhoneDirectory: the current layout fields are passed to AddTable, most
        /// of them by reference, so set them before calling.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
