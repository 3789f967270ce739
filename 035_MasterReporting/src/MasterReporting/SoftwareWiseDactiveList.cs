/*
 * Builds an RTF party report from a stored procedure, filtered by SwString to rows where at least
 * one flag column equals 0, with four leading columns headed Code No, Name, Mobile and Groupno.
 * Generate opens the connection and the RTF document, then runs pageSetting and midSection, which
 * share obj and the layout fields. midSection writes the title and headings into header blocks,
 * then one table row per record. Each addTable call uses the widths, border flags and line arrays
 * the fields hold at that moment, so the order of the DefineArray and setBorder calls before it
 * matters. closeRTFWeb returns the finished document as a string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalriMex;
using CalriMex.CommFunctions;
using RTFDoc;

namespace MasterReporting
{
    public class SoftwareWiseDactiveList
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
        public string SwString = @"(tax=0 or tds=0 or  srv=0 or bal=0 or fbt=0 or scn=0 or frm=0 or cma=0 or vat=0 or aso=0 or ROC=0 )";
        public string dFrom = "";
        public string dTo = "";
        /// <summary>
        /// Column for the ascending DataView sort in midSection; CodeNo or an empty value keeps the
        /// procedure's row order.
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
        /// These constants live in fields because the RTF calls take them by ref, and ref arguments
        /// must be assignable variables.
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
        /// The .rtf test is a case-insensitive search anywhere in the path, so a path that already
        /// contains .rtf is left unchanged. obj and dcn are created before pageSetting and
        /// midSection because both use them. The EndTable call closes the last table midSection
        /// opened; with no result rows, that is its opening single-cell table, and the document is
        /// still closed and returned.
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
            // Orientation 1 and these margins replace the field initialisers before PageSettings
            // receives them by ref.
            pageorientation =1;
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
            // The opening table is one full-width cell ending at 15800, with only a bottom border.
            RtfFunc.DefineArray(ref colwidth, 15800);
            ColumnHeight = 280;
            inncol = true;
            setBorder(false, true, false, false);
            addTable();

            // These three-column settings and the merge string are first used by the title table
            // inside the row check below.
            MergeValue = "1-1~2~3";
            setBorder(true, true, false, false);
            RtfFunc.DefineArray(ref colwidth, 100, 15000, 15800);

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            FontSizeRTF = "9";
            FontName = "Arial";

            obj.FontSize(ref FontSizeRTF, ref byZero);

            // Query type 4; the tilde-separated parameter names line up by position with the value
            // array.
            DataSet ds = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@DFrom~@DTo~@Fields~@cmsassid",
            new object[] { 4, SwString, dFrom, dTo, Fields, CoUserSettings.UserAssociationId});
            // An empty result writes nothing further: no header, title or data rows.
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
                // Width values rise across the row and act as right-hand edges. The first four are
                // fixed at 1200, 4000, 5500 and 7000. From column 4 on, each edge is 5600 + (i -
                // 1) * 700, so column 4 ends at 7700 and each later column 700 further on. With 15
                // columns, the last ends at 5600 + 13*700 = 14700, inside the 15800 of the
                // full-width tables.
                short firstremarkcolumnwidth = Convert.ToInt16(5600);
                colwidth[0] = 1200;
                colwidth[1] = 4000;
                colwidth[2] = 5500;
                colwidth[3] = 7000;

                for (int i = 4; i < total_columns; i++)
                {
                    colwidth[i] = Convert.ToInt16(firstremarkcolumnwidth + ((i - 1) * 700));
                }
                // The line arrays are reset from the title table's values before the heading table
                // is added.
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                addTable();
                // Columns 0 to 3 get fixed heading text in place of the result's column names.
                // From column 4 on, the result's own names are used, so the procedure's column
                // order sets the order of the flag headings.
                dtrow[0] = "Code No";
                dtrow[1] = "Name";
                dtrow[2] = "Mobile";
                dtrow[3] = "Groupno"; 
                for (int i = 4; i < total_columns; i++)
                {
                    dtrow[i] = ds.Tables[0].Columns[i].ColumnName;
                }
                RtfFunc.PrintInTable(ref obj, dtrow);
                obj.EndTable();
                obj.HeaderEnd();
                // The heading row is written a second time in the block opened by HeaderStart,
                // after the first-page block that also carries the title.
                obj.HeaderStart();
               
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                addTable();
                dtrow[0] = "Code No";
                dtrow[1] = "Name";
                dtrow[2] = "Mobile";
                dtrow[3] = "Groupno";
                for (int j = 4; j < total_columns; j++)
                {
                    dtrow[j] = ds.Tables[0].Columns[j].ColumnName;
                }
                RtfFunc.PrintInTable(ref obj, dtrow);
                obj.EndTable();
                obj.HeaderEnd();
                // A single table holds every data row; Generate's EndTable closes it.
                addTable();
                DataView dv = ds.Tables[0].DefaultView;

                // OrderBy must name a column of the result table for this sort to apply.
                if (OrderBy != "CodeNo" && OrderBy != "") { dv.Sort = OrderBy + " asc"; }
                
                for (int i = 0; i < dv.Count; i++)
                {
                    DataRow drow = dv[i].Row;
                    // dtrow is reused for every record and each cell is overwritten, so nothing
                    // carries over from the previous row. Boolean flag columns give the strings
                    // True and False, printed as Yes and No; other values print as their ToString
                    // text.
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
        /// This only records the four flags; the next addTable applies them.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Hands the current layout fields to AddTable by ref, with the empty array bk in two
        /// slots.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
