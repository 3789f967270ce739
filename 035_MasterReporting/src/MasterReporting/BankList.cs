/*
 * Builds an RTF bank list and returns the result of closing the document. Generate creates the
 * database connection and RTF document, applies the page settings, and then runs midSection, which
 * reads every bank through a stored procedure and writes one table row per bank. All table calls
 * go through addTable, which passes the layout fields (column widths, line arrays, border flags,
 * height) by reference, so each table's fields must be set before it is added. Generate must run
 * first, because the other methods use the obj and dcn fields it assigns.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web;

namespace MasterReporting
{
    public class BankList
    {
        #region setting page variables
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        bool FirstPage = true;
        short pageorientation;
        short samefontforwhole = 12;
        bool col136printer;
        string TickMark = char.ConvertFromUtf32(0xFE);
        byte shirnk;
        string filepath;
        string newfilepath;
        #endregion

        #region Colwidth Define
        /// <summary>
        /// These arrays start empty rather than null, so they can always be passed by ref to
        /// AddTable; bk is never reassigned here.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        short[] bk = new short[0];
        #endregion

        #region TableDef
        string FontSizeRTF;
        byte FontSizeDOS;
        string FontName, Align;
        bool FontBold;
        string TypeText;
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        short ColumnHeight, MergeRowNo;
        string TableAlignment = "C", ColDataAlignment = "C";
        short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        bool KeepRowtogether = true;
        bool inncol;
        string MergeValue = "";
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow;
        string strShowShadow = "";
        #endregion

        #region Text Variable
        private string Tproa = "Y", Tprob = "Y",
            c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d,
            tpt3e, tpt3f, tpt4, tpt5, tpt6 = "";
        private string
           tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b,
            tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23,
            tpt24, tpt26, tpt27;
        private string Total25 = "0";
        #endregion

        private long Total281;
        private long Total282;
        private long Total283;
        private long Total284;

        private string tpt2821a, tpt2821b, tpt2821c, tpt2822a, tpt2822b, tpt2822c,
                       tpt2823a, tpt2823b, tpt2823c, tpt2824a, tpt2824b, tpt2824c;

        private string tsignname, tfathernm, tdesignation, tplace;
        private DateTime tdate, tfiledate, tduedate;
        private long tcnt, ttotal;
        int i;

        private string sBlank = "", sData = "";

        RTFFunctions RtfFunc = new RTFFunctions();

        string sArial = "Arial", sWingdings = "Wingdings";

        /// <summary>
        /// These exist as variables because the RTF methods take ref parameters, and C# cannot pass
        /// literals by ref.
        /// </summary>
        bool bFalse = false, bTrue = true;
        int iZero = 0;
        byte byZero = 0;
        bool bBlankPrinting;
        string path;
        int chId, usId;
        RTFDoc.RTF obj;
        CalriMex.CommFunctions.dataConnSQL dcn;

        public string panMessage = "";

        public string Generate(string FilePath)
        {
            dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All);
            obj = new RTFDoc.RTF();
            // The match is case-insensitive and looks anywhere in the path, not only at its end,
            // so "list.rtf.bak" is left without an added ".rtf".
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0)
                FilePath = FilePath + ".rtf";           

            obj.Add(ref FilePath);
            pageSetting();
            midSection();

            obj.EndTable();
            string retvalue = "";
            // The string returned by closeRTFWeb becomes Generate's result; the same byZero and
            // bFalse variables fill both pairs of ref slots.
            retvalue = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
                        
            return retvalue;
        }
        private void pageSetting()
        {
            // These values replace the field defaults: margins become 0.8 on the sides and 0.5 at
            // top and bottom, the whole-document font becomes 17, and col136printer stays at its
            // default false.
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
        /// <summary>
        /// Turns relative column widths into cumulative right edges. The first value is copied
        /// unchanged, and each later slot holds the previous edge plus its own width as a string.
        /// For example, (400, 1900, 1500) gives 400, "2300", "3800". At least one value is
        /// required, and every width and running sum must fit in a short, or Convert.ToInt16
        /// throws.
        /// </summary>
        object[] DArrwid(params object[] paramVal) //DefineArray_RelativeWidths
        {
            int cumlen = 0;
            int tot = paramVal.Length;
            object[] param = new object[tot];
            param[0] = paramVal[0];
            for (int i = 1; i < tot; i++)
            {
                cumlen = Convert.ToInt16(paramVal[i]);
                param[i] = Convert.ToString(Convert.ToInt16(param[i - 1]) + cumlen);
            }
            return param;
        }

        private void midSection()
        {
            //bottom
            RtfFunc.DefineArray(ref colwidth, 10700);
            // The first table is a single 10700-wide column with a 280 row height, and only its
            // bottom border is set.
            ColumnHeight = 280;
            setBorder(false, true, false, false);
            addTable();

            //uppper
            setBorder(true, true, false, false);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10700);

            //These arrays are Left & Right Line Remove from Merge Cell
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            FontSizeRTF = "9";
            FontName = "Arial";
            obj.FontSize(ref FontSizeRTF, ref byZero);
           

            // Headers and bank rows are written only when the query returns at least one row. With
            // a null or empty result, only the single-cell table above is written, and Generate
            // still ends the table and closes the document.
            DataSet ds = dcn.FillDataset("uspGetAllBank", "@QryType", 1);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // true writes the first-page header and false the header for later pages, so both
                // carry the same title and column headings.
                printHeader(true);
                printHeader(false);
                // The body table reuses the eight-column layout that printHeader leaves in
                // colwidth and the line arrays, so it must follow those calls.
                addTable();
                // An empty filter keeps every row, and the sort string orders them by the bank
                // column in ascending order.
                DataRow[] dr = ds.Tables[0].Select("", "bank");
                
                for (int i = 0; i < dr.Length; i++)
                {
                    // The first cell is the 1-based serial number with no alignment code, followed
                    // by seven left-aligned data cells, for eight in all to match the header
                    // layout.
                    RtfFunc.PrintInTable(ref obj, i + 1, "\\L", dr[i]["bank"].ToString(), "\\L", dr[i]["bankbranch"].ToString(), "\\L",
                        dr[i]["bankad"].ToString(), "\\L", dr[i]["bankcity"].ToString(), "\\L", dr[i]["bsr_code"].ToString(), "\\L",
                        dr[i]["bankmicr"].ToString(), "\\L", dr[i]["IFSCCode"].ToString());
                }
            }          
           

        }
        private void printHeader(bool flag)
        {
            //Set All Left Right Border
            setBorder(true, true, false, false);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10800);

            //These arrays are Left & Right Line Remove from Merge Cell
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            FontSizeRTF = "9";
            FontName = "Arial";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            // The flag only picks which header section the following tables go into; the content
            // written is the same either way.
            if (flag)
                obj.HeaderFirstPageStart();
            else
                obj.HeaderStart();
            addTable();
            // The bold, centred title goes in the wide middle cell of the three-column table set
            // just above.
            RtfFunc.PrintInTable(ref obj, "", "\\B", "\\C", "Bank List", "");

           obj.EndTable();
           // Cumulative edges here are 400, 2300, 3800, 6300, 7300, 8300, 9300 and 10800, giving
           // the eight heading columns.
           RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1900, 1500, 2500, 1000,1000, 1000,1500));

           //These arrays are Left & Right Line Remove from Merge Cell
           RtfFunc.DefineArray(ref LeftLineRemove, 0);
           RtfFunc.DefineArray(ref RightLineRemove, 0);
           RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5, 6, 7, 8);
            addTable();
            RtfFunc.PrintInTable(ref obj,"\\C","\\B","Sr. No.","\\C","\\B","Bank","\\C","\\B","Branch","\\C","\\B","Address","\\C","\\B","City",
                "\\C","\\B","BSR code","\\C","\\B","MICR","\\C","\\B","IFSC code");
            obj.EndTable();
            // The header section is closed only after both the title table and the heading table
            // have ended.
            obj.HeaderEnd();
        }
        /// <summary>
        /// Only stores the flags; they take effect at the next addTable call.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        private void addTable()
        {
            // bk fills the two slots where the bulk-status report passes MergeCols1 and
            // MergeCols2. Every other layout value comes from the fields as they stand at call
            // time.
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder,
               ref   BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
               ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
               ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        }

    }
}
