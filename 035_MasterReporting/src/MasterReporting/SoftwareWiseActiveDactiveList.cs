/*
 * Builds an RTF party report from a stored procedure, filtered by SwString to rows where at least
 * one flag column equals 1. Generate opens the database connection and the RTF document, then
 * calls pageSetting and midSection in that order; both write into the shared obj. midSection
 * fetches the rows, writes the title and heading rows into header blocks, then prints one table
 * row per record. Every table takes its layout from instance fields, so whatever setBorder and the
 * DefineArray calls leave there before an addTable call shapes that table. closeRTFWeb returns the
 * finished document as a string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalriMex;
using CalriMex.CommFunctions;
using RTFDoc;

namespace MasterReporting
{
    public class SoftwareWiseActiveDactiveList
    {
        private Int16 pageorientation;
        private bool col136printer;
        private byte shirnk;
        private string filepath, newfilepath;
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        private Int16 samefontforwhole = 12;
        private string TickMark = char.ConvertFromUtf32(254);

        private string FontSizeRTF, FontName, Align, TypeText;
        private byte FontSizeDOS;
        private bool FontBold;

        private bool TopBorder, BottomBorder, LeftBorder, RightBorder;

        private short ColumnHeight, MergeRowNo, CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;

        private string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BotlineDisplay = new short[0];
        private short[] Mergecol1 = new short[0];
        private short[] Mergecol2 = new short[0];

        private short[] bk = new short[0];
        private string TableAlignment = "C", ColDataAlignment = "C";
        bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";

        RTFFunctions RtfFunc = new RTFFunctions();

        string Tproa = "Y", Tprob = "Y", tpt6 = "", Total25 = "0";
        string sArial = "Arial", sWingdings = "Wingdings", sBlank = "", sData = "";
        public string panMessage = "";
        public string SwString = @"(tax=1 or tds=1 or  srv=1 or bal=1 or fbt=1 or scn=1 or frm=1 or cma=1 or vat=1 or aso=1 or ROC=1 )";
        public string dFrom = "";
        public string dTo = "";
        /// <summary>
        /// Column used for an ascending DataView sort in midSection; the values CodeNo and empty
        /// keep the procedure's own row order.
        /// </summary>
        public String OrderBy = "Code";
        public string Fields = ",tax, tds, srv, bal, fbt, scn, frm, cma, vat, aso, ROC";

        bool bTrue = true;
        private string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24, tpt26, tpt27;
        private long Total281, Total282, Total283, Total284;
        private string tpt2821a, tpt2821b, tpt2821c, tpt2822a, tpt2822b, tpt2822c, tpt2823a, tpt2823b, tpt2823c, tpt2824a, tpt2824b, tpt2824c;

        private string tsignname, tfathernm, tdesignation, tplace;
        private DateTime tdate, tfiledate, tduedate;
        private Int64 tcnt, ttotal;
        private int i;
        /// <summary>
        /// These constants are kept in fields because the RTF calls take them by ref, and C# ref
        /// arguments must be assignable variables.
        /// </summary>
        private bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        private bool bBlankPrinting = false;
        private string path;
        private int chId;
        private int usId;
        RTFDoc.RTF obj;
        dataConnSQL dcn;
        /// <summary>
        /// The .rtf check searches anywhere in the path, ignoring case, so a path that already
        /// contains .rtf, even in mid-name, is left as it is. obj and dcn must be created here
        /// first, because pageSetting and midSection both use them. The EndTable call closes the
        /// last table midSection opened. When the query returns no rows, that is the single-column
        /// table from its first step, so the document is still closed and returned.
        /// </summary>
        public String Generate(string FilePath)
        {
            dcn = new dataConnSQL(sSoftwares.SOFTWARE);
            obj = new RTFDoc.RTF();
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0)
            {
                FilePath = FilePath + ".rtf";
            }

            obj.Add(ref FilePath);

            pageSetting();
            midSection();

            obj.EndTable();

            string r = ""; 
            r = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse); 
            
            return r;
        }
        private void pageSetting()
        {
            // These values replace the field initialisers before PageSettings receives them by
            // ref.
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;

            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }

        private void midSection()
        {
            // The first table is one full-width cell ending at 10100, with only a bottom border.
            RtfFunc.DefineArray(ref colwidth, 10100);
            ColumnHeight = 280;
            inncol = true;
            setBorder(false, true, false, false);
            addTable();

            // These three-column settings and the merge string are first used by the title table
            // opened inside the row check below.
            MergeValue = "1-1~2~3";
            setBorder(true, true, false, false);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            FontSizeRTF = "9";
            FontName = "Arial";

            obj.FontSize(ref FontSizeRTF, ref byZero);

            // Query type 4; the tilde-separated parameter names match the value array by position.
            DataSet ds = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@DFrom~@DTo~@Fields~@cmsassid",
            new object[] { 4, SwString, dFrom, dTo, Fields, CoUserSettings.UserAssociationId});
            // With no result rows, nothing more is written: no header, title or headings.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                int total_columns = ds.Tables[0].Columns.Count;
                string[] dtrow = new string[total_columns];
                obj.HeaderFirstPageStart();
                addTable();
                RtfFunc.PrintInTable(ref obj, "", @"\C", @"Software Wise Active / Dactive Party List", "");
                obj.EndTable();
                colwidth = new short[total_columns + 1];
                // Width values rise across the row, so they read as right-hand edges. Column 0
                // ends at 1200, column 1 at 10100 minus 700 for each column after the first two,
                // and each later column 700 further on. With 13 columns: 10100 - 11*700 = 2400,
                // then 3100, up to 2400 + 11*700 = 10100, the same right edge as the full-width
                // table.
                short firstremarkcolumnwidth = Convert.ToInt16(10100 - ((total_columns - 2) * 700));
                colwidth[0] = 1200;
                colwidth[1] = firstremarkcolumnwidth;
                for (int i = 2; i < total_columns; i++)
                {
                    colwidth[i] = Convert.ToInt16(firstremarkcolumnwidth + ((i - 1) * 700));
                }
                // The line arrays are reset from the title table's values before the heading table
                // is added.
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                addTable();
                // The first two headings are fixed text. The rest take the result's column names,
                // so the procedure's column order decides the order of the flag headings.
                dtrow[0] = "Code No";
                dtrow[1] = "Name";
                
                for (int i = 2; i < total_columns; i++)
                {
                    dtrow[i] = ds.Tables[0].Columns[i].ColumnName;
                }
                RtfFunc.PrintInTable(ref obj, dtrow);
                obj.EndTable();
                obj.HeaderEnd();
                // The same heading row is written again in the block opened by HeaderStart, after
                // the first-page block that also holds the title.
                obj.HeaderStart();
               
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                addTable();
                dtrow[0] = "Code No";
                dtrow[1] = "Name";
     
                for (int j = 2; j < total_columns; j++)
                {
                    dtrow[j] = ds.Tables[0].Columns[j].ColumnName;
                }
                RtfFunc.PrintInTable(ref obj, dtrow);
                obj.EndTable();
                obj.HeaderEnd();
                // One table holds all data rows; the EndTable in Generate closes it.
                addTable();
                DataView dv = ds.Tables[0].DefaultView;
                // OrderBy must name a column of the result table for this sort to apply.
                if (OrderBy != "CodeNo" && OrderBy != "") { dv.Sort = OrderBy + " asc"; }
                for (int i = 0; i < dv.Count; i++)
                {
                    DataRow drow = dv[i].Row;
                    // dtrow is reused for every record, and each cell is overwritten here, so no
                    // value carries over between rows. Boolean flag columns give the strings True
                    // and False, which print as Yes and No; every other value prints as its
                    // ToString text.
                    for (int j = 0; j < total_columns; j++)
                    {
                        if (drow[j].ToString() == "True")
                        {
                            dtrow[j] = "Yes";
                        }
                        else if (drow[j].ToString() == "False")
                        {
                            dtrow[j] = "No";
                        }
                        else
                        {
                            dtrow[j] = drow[j].ToString();
                        }

                    }
                    RtfFunc.PrintInTable(ref obj, dtrow);
                }
            }
        }
        /// <summary>
        /// This only stores the four flags; they take effect at the next addTable.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Passes the current layout fields to AddTable by ref; the empty array bk fills two slots.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
