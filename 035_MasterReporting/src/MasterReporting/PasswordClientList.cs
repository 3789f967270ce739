/*
 * Builds an RTF list of client parties, titled either as password-protected or as without password
 * protection, and returns what closeRTFWeb produces for the finished document. Generate is the
 * only public method: it maps ReportType onto query type 17 or 18, creates the SQL helper and RTF
 * document, and applies page settings. midSection then writes a title table, a first-page header
 * and a repeating header with the column row, and a body of numbered rows. The layout fields are
 * shared state passed by ref to the RTF library on each addTable call, so every DefineArray or
 * setBorder change applies to the next table opened.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Security.Principal;
using System.IO.Compression;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Ionic.Zip;

namespace MasterReporting
{
    public class PasswordClientList
    {
        /////////////////////////////////////////////////object declaration starting here///////////////////////
        short pageorientation = 00;
        bool col136printer = false;
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        bool FirstPage = true;
        short samefontforwhole = 12;
        byte shirnk;
        short[] colwidth = new short[] { }, LeftLineRemove = new short[] { }, RightLineRemove = new short[] { }, TopLineDisplay = new short[] { }, BotlineDisplay = new short[] { }, Mergecol1 = new short[] { }, Mergecol2 = new short[] { }, bk = new short[] { };

        string filepath;
        string newfilepath;

        string FontSizeRTF;
        byte FontSizeDOS;
        string FontName;
        string Align;
        bool FontBold;
        string TypeText;
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short ColumnHeight;
        short MergeRowNo; // number of row to be merged with previous
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;

        string TableAlignment = "C";
        string ColDataAlignment = "C";
        bool KeepRowtogether = true;
        string MergeValue="";
        string CellAlignment = "";
        string strShowShadow="";

        ///////local variable for calculation
        string TickMark = char.ConvertFromUtf32(254);
        string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;
        string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt6 = "";
        string tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10;
        string tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b;
        string tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19;
        string tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24;
        string tpt26, tpt27;
        string Tproa = "Y", Tprob = "Y";
        string Total25 = "0";
        string sBlank = "",sData="";

        long Total281 = 0, Total282 = 0, Total283 = 0, Total284 = 0;

        RTFFunctions RtfFunc = new RTFFunctions();
        string sArial = "Arial";
        string sWingdings = "Wingdings";

        string tpt2821a, tpt2821b, tpt2821c;
        string tpt2822a, tpt2822b, tpt2822c;
        string tpt2823a, tpt2823b, tpt2823c;
        string tpt2824a, tpt2824b, tpt2824c;

        string tsignname, tfathernm, tdesignation, tplace;
        DateTime tdate, tfiledate, tduedate;
        long tcnt = 0, ttotal = 0;
        int i = 00;

        bool bFalse = false, bTrue = true;
        int iZero = 0;
        byte byZero = 0;

        ///////////////////////////////////////////////////////////////variables for the pridedor data
        public string panMessage = "";
        bool bBlankPrinting = false;

        //for bulk variables
        private string path;
        public string SwString = "(tax=1 or tds=1 or  srv=1 or bal=1 or fbt=1 or scn=1 or frm=1 or cma=1 or vat=1 or aso=1 or ROC=1 )";
        public string dFrom = "";
        public string dTo = "";
        /// <summary>
        /// Column sorted ascending in midSection. "CodeNo" or an empty string keeps the procedure's
        /// row order, so the default "Code" always triggers a sort and that column must exist in
        /// the result.
        /// </summary>
        public string OrderBy = "Code";
        int chId = 0;
        int usId = 0;
        public string Fields = ",tax, tds, srv, bal, fbt, scn, frm, cma, vat, aso, ROC";
        /// <summary>
        /// Caller value: Generate adds 17, so 0 gives the password-protected title and 1 the
        /// unprotected one. Any other value prints no title row.
        /// </summary>
        public int ReportType = 0;
                
        ////////////////////////////////////////////////////////////////////for RTF Functions
        RTFDoc.RTF obj;
        CalriMex.CommFunctions.dataConnSQL dcn;
        /// <summary>
        /// Order matters here. obj.Add must come before pageSetting and midSection, which write
        /// into that document. The last EndTable closes whichever table midSection left open before
        /// closeRTFWeb finishes the file.
        /// </summary>
        public string Generate(string FilePath)
        {
            int baseReportType = ReportType;
            // Example: ReportType 1 becomes 18 for the query and title, then is restored to 1 so
            // the instance can be run again.
            ReportType = ReportType + 17;

            dcn = new CalriMex.CommFunctions.dataConnSQL();
            obj = new RTFDoc.RTF();

            // The extension check is case-insensitive and matches anywhere in the path, so
            // "list.RTF" is kept while "list" becomes "list.rtf".
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0) { FilePath = FilePath + ".rtf"; }
            obj.Add(ref FilePath); 
            pageSetting();

            midSection();
            ReportType = baseReportType;

            obj.EndTable();
            string retUrl = "";
            retUrl = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);

            return retUrl;
        }
        /// <summary>
        /// Replaces the field defaults (0.6 margins, samefontforwhole 12) with portrait, 0.8 side
        /// and 0.5 top and bottom margins, and samefontforwhole 17, before any table is added.
        /// </summary>
        private void pageSetting()
        {
            //for page orientation, page margins and font size settings
            pageorientation = 0;  //0 for portrait, 1 for landscape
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
        /// Opens a first table with only a bottom outer border and then fetches data. When the
        /// dataset is null or has no rows, nothing more is written and that table is left for
        /// Generate to close.
        /// </summary>
        private void midSection()
        {
            RtfFunc.DefineArray(ref colwidth, new object[] { (short)100, (short)10000, (short)10100 });
            ColumnHeight = 280;  //minimum height of column 280, if content is more column height increases
            inncol = true;  //inner column show be visible- appear
            setBorder(false, true, false, false);

            addTable();

            MergeValue = "1-1~2~3";
            //merging rows 1 from 1-3, merging more columns are seperated by | (eg.  1-1~2~3|4-1~2)

            setBorder(true, true, false, false);

            RtfFunc.DefineArray(ref colwidth, new object[] { (short)100, (short)10000, (short)10100 });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2, (short)3 });	//inner left line removed of column 2,3
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1, (short)2 });	//inner right line removed of column 1,2
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)1, (short)2, (short)3 });	//inner top line displayed of column 1,2,3
            
            FontSizeRTF = "9";
            FontName = "Arial";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            DataSet ds = new System.Data.DataSet();
            // Parameter names are joined by ~ and matched in order to ReportType, SwString and the
            // user's association id.
            ds = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@cmsassid", ReportType, SwString,CalriMex.CoUserSettings.UserAssociationId);
           
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                // The first-page header holds the title table and a column-heading table; the
                // header block after it repeats only the column headings.
                obj.HeaderFirstPageStart();

                addTable();
                if (ReportType == 17)
                {                    
                    RtfFunc.PrintInTable(ref obj, "", "\\C", "Password Protected Party List", "");
                }
                else if(ReportType ==18)
                {                   
                    RtfFunc.PrintInTable(ref obj, "", "\\C", "Parties without Password Protection", "");
                }
                
                obj.EndTable(); 

                // The three-column layout for Sr. No., Code No. and Name is shared by both headers
                // and the body, so the headings line up with the data. LeftLineRemove and
                // RightLineRemove are reset to {0}.
                RtfFunc.DefineArray(ref colwidth, new object[] { (short)500, (short)2000, (short)10100 });
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)1, (short)2, (short)3 });	//inner top line displayed of column 1,2,3

                addTable();
                
                RtfFunc.PrintInTable(ref obj, "Sr. No.", "Code No.", "Name");
                
                obj.EndTable();
                obj.HeaderEnd();

                obj.HeaderStart();
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)1, (short)2, (short)3 });	//inner top line displayed of column 1,2,3
                addTable();
                RtfFunc.PrintInTable(ref obj, "Sr. No.", "Code No.", "Name");
                
                obj.EndTable();
                obj.HeaderEnd();

                // This body table stays open through the row loop and is closed by Generate.
                addTable();

                //sorting the rows by the selected column
                DataView dv = ds.Tables[0].DefaultView;

                if (OrderBy != "CodeNo" && OrderBy != "")
                {
                    dv.Sort = OrderBy + " asc";
                }
                
                // Rows are read from the view, so the serial number i + 1 follows the sorted
                // order; only the first two result columns are printed.
                for (int i = 0; i <= dv.Count - 1; i++)
                {
                    DataRow dr = dv[i].Row;
                    RtfFunc.PrintInTable(ref obj, (i + 1), dr[0].ToString(), dr[1].ToString());
                }
            }
          }
        /// <summary>
        /// Stores the outer border flags that the next addTable call reads.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Passes the current layout fields by ref to AddTable, using bk for both of those array
        /// slots. Callers set the fields first and then call this.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
