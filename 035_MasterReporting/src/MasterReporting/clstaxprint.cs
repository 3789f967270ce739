/*
 * Builds RTF reports through an RTF writer. One is an email-delivery report whose rows come from a
 * stored procedure. The other is a return-register page header whose column edges are computed
 * from per-column widths. Every AddTable call takes the layout fields (borders, widths, height,
 * alignment) by reference, so a method must set them before each table. print_MailReport fetches
 * the rows, deletes any existing output file and sets page margins. It then writes both header
 * regions through headerFooter_EMAILReport, adds one table row per record and returns the string
 * from CloseRTFweb. The constructor opens two database connections and reads the session, so it
 * needs a live HTTP context.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using CalriMex.CommFunctions;

namespace MasterReporting
{
    public partial class clstaxprint
    {
     
              
        public string SwString;

        /// <summary>
        /// Helper that fills the column-width arrays and prints the cells of a row into the current
        /// table.
        /// </summary>
        RTFFunctions RTFFunc = new RTFFunctions();
        private string Add;
        private short pageorientation;
        private string LeftMargin;
        private string RightMargin;
        private string TopMargin;
        private string BotMargin;
        private bool FirstPage;
        private bool col136printer;
        private short samefontforwhole;
        private byte shirnk;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private bool FontFontUnderline;
        private bool FontItalic;
        private bool FontStrike;
        private string TypeText;
        private string TypeTableText;
        private string TypeTableLogo;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short ColumnHeight;
        private short MergeRowNo;
        private string TableAlignment;
        private string ColDataAlignment;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool KeepRowtogether;
        private bool inncol;
        private string MergeValue;
        private byte TopBotBothBorder;
        private string CellAlignment;
        private bool FontRotateOnMergeRow;
        private string strShowShadow;
        private byte bOpen;
        private byte Appends;
        private bool OpenReadOnly;
        private bool AskForPrint;
        /// <summary>
        /// These one-element arrays go by reference into every AddTable call. The methods below
        /// reassign only Colwidth, so the other arrays keep whatever AddTable leaves in them.
        /// </summary>
        private short[] Colwidth = new short[1];
        private short[] LeftLineRemove = new short[1];
        private short[] RightLineRemove = new short[1];
        private short[] TopLineDisplay = new short[1];
        private short[] MergeCols1 = new short[1];
        private short[] MergeCols2 = new short[1];
        private CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();
        private Database DbTax; 
        private Database DBdata;
        private DbCommand cmd, cmd2,cmd3, cmdminor, cmdtblCT;
        private int UserId;
        private dataConnSQL dcn;
        private string RegName;
        private string sMasterDabaseName;
        private string softwarehead="";
        /// <summary>
        /// Held as a string and starts as "0" until a caller sets it through setrepassyear.
        /// </summary>
        private string repassyear = "0";
        private bool mis_softwareflag = true;
        private bool mis_printUserSystemip;

        public string setsoftwarehead
        {
            set { softwarehead = value; }
            get { return softwarehead; }
        }
        public string setrepassyear
        {
            set { repassyear = value; }
            get { return repassyear; }
        }
        public bool softwareflag
        {
            set { mis_softwareflag = value; }
            get { return mis_softwareflag; }
        }
        public bool printUserSystemip
        {
            get { return mis_printUserSystemip; }
            set { mis_printUserSystemip = value; }
        }

        /// <summary>
        /// Sets page, font and table defaults, then connects to the databases. print_MailReport
        /// overrides the 0.6 margins with its own values.
        /// </summary>
        public clstaxprint()
        {
            SwString = "";
            LeftMargin = "0.6";
            RightMargin = "0.6";
            TopMargin = "0.6";
            BotMargin = "0.6";
            FirstPage = true;
            samefontforwhole = 12;
            FontSizeDOS = 12;
            TableAlignment = "C";
            ColDataAlignment = "T";
            KeepRowtogether = true;
            MergeValue = "";
            CellAlignment = "";
            strShowShadow = "";
            AskForPrint = true;

            DBdata = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            
            dcn = new dataConnSQL(sSoftwares.SOFT_TAXONE);
            DbTax = dcn.entDb;

            // Convert.ToInt16 turns a missing session value into 0. It throws on a non-numeric
            // value or one above 32767. A null HttpContext.Current fails here before any report
            // can run.
            UserId = Convert.ToInt16(HttpContext.Current.Session["userid"]);
            RegName = "";
            sMasterDabaseName = CalriMex.DBConnect.GetDbName();
        }

        /// <summary>
        /// Passes the date bounds to the procedure as raw strings, with no parsing here. The
        /// procedure must return at least one result set, because Tables[0] is renamed to
        /// "tblmailreport" before the DataSet is returned.
        /// </summary>
        public DataSet GetMailReportData(string fromdate, string todate)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand cmd4 = db.GetStoredProcCommand("usp_Mst_getEmail");
            db.AddInParameter(cmd4, "@sMasterD", DbType.String, "calrimex");
            db.AddInParameter(cmd4, "@dtfrom", DbType.String, fromdate);
            db.AddInParameter(cmd4, "@dtto", DbType.String, todate);
            // Fixed values are passed here: the master name "calrimex" and software id 16. Only
            // the association and the TMPL flag vary with the current user settings.
            db.AddInParameter(cmd4, "@softid", DbType.Int16, 16);
            db.AddInParameter(cmd4, "@cmsassid", DbType.Int16,CalriMex.CoUserSettings.UserAssociationId);
            db.AddInParameter(cmd4, "@isTmpl", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
            DataSet dsRetSearch = db.ExecuteDataSet(cmd4);
            dsRetSearch.Tables[0].TableName = "tblmailreport";
            return dsRetSearch;
        }
      
        /// <summary>
        /// Writes one header region. A true fPage opens it with HeaderStart and false with
        /// HeaderFirstPageStart. print_MailReport calls this once with each value, so the first
        /// page and the later pages get the same header content.
        /// </summary>
        private void headerFooter_EMAILReport(ref RTF mrtf, bool fPage, string extra)
        {
            string wrString = "";
            if (fPage == true)
            { mrtf.HeaderStart(); }
            else
            { mrtf.HeaderFirstPageStart(); }

            // One full-width column that holds the spacer row and the date row.
            RTFFunc.DefineArray(ref Colwidth, 10700);

            // Borders are instance fields and persist between calls, so they are cleared here to
            // avoid inheriting the last table's borders.
            TopBorder = false; BottomBorder = false; RightBorder = false; LeftBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10"; ; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName);


            wrString = ""; RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", wrString); mrtf.MoveNextRow();
            // Uses the server's current date, formatted in the thread's current culture, not any
            // date from the data.
            wrString = "Date : " + System.DateTime.Today.ToShortDateString(); RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", wrString); mrtf.MoveNextRow();
            

            // Two-cell row: a right-aligned bold label in the first cell and the page number in
            // the second.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(9600, 1200));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R"); FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS); bool bout = true; mrtf.FontBold(ref bout);

            wrString = "Page No."; mrtf.TypeTableText(ref wrString);
            mrtf.Alignment("C");
            wrString = "";
            // AddPageNo places the page-number field in the current cell, and the empty
            // TypeTableText follows it in that same cell.
            mrtf.AddPageNo(); mrtf.TypeTableText(ref wrString);
            mrtf.MoveNextRow(); mrtf.EndTable();


            Colwidth = new Int16[1];

            RTFFunc.DefineArray(ref Colwidth, 15800);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            // The caller's extra text is appended after a space, so an empty value leaves a
            // trailing space in the title.
            wrString = "Email sending Report " + extra;
            RTFFunc.DefineArray(ref Colwidth, 10800);
            // Only a bottom border, which draws a rule under the centred title.
            BottomBorder = true; TopBorder = false; RightBorder = false; LeftBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", wrString); mrtf.MoveNextRow();
            // These seven widths are repeated exactly for the body table in print_MailReport. A
            // change to one list must be copied to the other, or the headings stop lining up with
            // the data.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1000, 4000, 3500, 1400, 4300,1500));
            // Top and bottom borders box the heading row. The left and right borders stay false
            // from the title table.
            BottomBorder = true; TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            // The heading order must match the cell order printed for each record: serial, code,
            // name, email, date, subject and attachment flag.
            bout = true; mrtf.FontBold(ref bout); RTFFunc.PrintInTable11(ref mrtf, "\\C", "SNo", "\\C", "Codeno", "\\C", "Name", "\\C", "Email", "\\C", "Date", "\\C", "Subject","\\C","File Attach"); mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the header region opened at the start of this method. Everything written
            // since then repeats on each page that uses this header.
            mrtf.HeaderEnd();
        }
        
        /// <summary>
        /// Returns the "E01" message when the query yields no rows; otherwise it returns whatever
        /// CloseRTFweb produces. An existing file at filepath is deleted before the new document is
        /// attached to that path.
        /// </summary>
        public string print_MailReport(string filepath, string extrapara, string datefrom, string dateto)
        {
            DataSet ds = GetMailReportData(datefrom, dateto);
            if (ds.Tables[0].Rows.Count == 0)
            { return "E01 There is no record available to print"; }

            bool fBold = false;

            if (System.IO.File.Exists(filepath))
            { System.IO.File.Delete(filepath); }

            RTF mrtf = new RTF();

            mrtf = new RTF();
            mrtf.Add(ref filepath);
            // Tighter top and bottom margins than the constructor's 0.6.
            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";

            pageorientation = 1;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
           ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName); mrtf.Alignment("C");
            // The first call fills the later-page header and the second fills the first-page
            // header.
            headerFooter_EMAILReport(ref mrtf, true, extrapara);
            headerFooter_EMAILReport(ref mrtf, false, extrapara);

            // Turns off the bold left on by the header's heading row, so the data rows print in
            // normal weight.
            mrtf.FontBold(ref fBold);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1000, 4000, 3500, 1400, 4300, 1500));
            // Body rows have no top or bottom rules; the left and right borders are still false
            // from the header.
            TopBorder = false; BottomBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
        ref RightBorder, ref ColumnHeight, ref MergeRowNo,
        ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            int i = 0;
            // The printed serial number starts at 1 and rises once per row, independently of the
            // zero-based loop index.
            int ind = 1;
            string sno = "";
            string filename = sno;
            string subject = sno;
            string filedate = sno;
            string receiveremail = sno;
            string name = sno;
            string codeno = sno;


            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                sno = ind.ToString();
                codeno = ds.Tables[0].Rows[i]["CodeNo"].ToString();
                name = ds.Tables[0].Rows[i]["name"].ToString();
                receiveremail = ds.Tables[0].Rows[i]["ToMAIL"].ToString();
                filedate = ds.Tables[0].Rows[i]["DeliveryTime"].ToString();
                subject = ds.Tables[0].Rows[i]["subject"].ToString();
                // An empty DeliveryTime stays blank. Any other value is parsed in the current
                // culture and cut down to the short date, which drops the time. A value that
                // cannot be parsed throws FormatException and ends the whole report.
                if (filedate != "")
                {
                    DateTime filed = Convert.ToDateTime(filedate);
                    filedate = filed.ToShortDateString();
                }
                filename=ds.Tables[0].Rows[i]["AttachFile"].ToString();
                // The attachment column shows only Yes or No. An empty or whitespace value, or
                // exactly "0", gives "No" and any other value gives "Yes". For example, " " and
                // "0" give No, while "a.pdf" gives Yes.
                if (filename.Trim() == "" || filename=="0")
                {
                    filename = "No";
                }
                else
                {
                    filename = "Yes";
                }
                

                // One table row per record, with its cells in the same order as the header
                // headings.
                RTFFunc.PrintInTable11(ref mrtf, "\\C", sno, "\\L", codeno, "\\L", name, "\\L", receiveremail, "\\L", filedate, "\\L", subject, "\\C", filename); mrtf.MoveNextRow();
                ind = ind + 1;
            }
            mrtf.EndTable();
       
            // The string from CloseRTFweb is returned unchanged to the caller.
            string ret=CloseRTFweb(ref mrtf);

            return ret;
        }


        /// <summary>
        /// Runs usp_mst_userList on the tax database with query type 2 and the dt string, and
        /// returns the DataSet as the procedure produced it. The command lives in the shared cmd2
        /// field, so each call replaces the one before.
        /// </summary>
        public DataSet Print_ClientlistDobreportMasterSMS( string dt)
        {
            DataSet ds = null;

            cmd2 = DbTax.GetStoredProcCommand("usp_mst_userList");
            // Int32.MaxValue seconds as the timeout makes the call wait practically without limit
            // for the procedure.
            cmd2.CommandTimeout = System.Int32.MaxValue;

            DbTax.AddInParameter(cmd2, "@Qtype", DbType.Int16,2);
            DbTax.AddInParameter(cmd2, "@dt", DbType.String, dt);
           
            ds = DbTax.ExecuteDataSet(cmd2);
            return ds;

        }

        /// <summary>
        /// Turns per-column widths into cumulative right edges. For example, widths of 600, 1000,
        /// 4000, 1200, 1500 and 1500 give edges of 600, 1600, 5600, 6800, 8300 and 9800, and
        /// nTotSPC closes the last column. As in the email header, fPage picks between the
        /// later-page and first-page header regions.
        /// </summary>
        private void headerFooter_ReturnRegister(ref RTF mrtf, short mflag, bool fPage, int srnoSPC, int codeSPC, int nameSPC, int wardSPC, int year1SPC, int year2SPC, int year3SPC, int nTotSPC, int rid, string extra)
        {
            int srnoN = srnoSPC;
            int codeN = srnoSPC + codeSPC;
            int nameN = srnoSPC + codeSPC + nameSPC;
            int wardN = srnoSPC + codeSPC + nameSPC + wardSPC;
            int year1N = srnoSPC + codeSPC + nameSPC + wardSPC + year1SPC;
            int year2N = srnoSPC + codeSPC + nameSPC + wardSPC + year1SPC + year2SPC;

            string wrString = "";

            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            #region Name Of Firm

            // Reset to a single column so the title rows span the full width nTotSPC.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10"; ; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName);
            // Prints whatever RegName holds; the constructor sets it to an empty string.
            wrString = RegName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", wrString); mrtf.MoveNextRow();
            wrString = ""; RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", wrString); mrtf.MoveNextRow();
            wrString = "Date : " + System.DateTime.Today.ToShortDateString(); RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", wrString); mrtf.MoveNextRow();
            

            // With AssYear = Y this gives "Y-(Y+1)". A missing session value throws
            // NullReferenceException, and a non-numeric one throws FormatException from
            // Convert.ToInt16.
            string strfinyear = HttpContext.Current.Session["AssYear"].ToString() + "-" + (Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1);
            wrString = "RETURN REGISTER FOR A.Y. " + strfinyear + " & PREVIOUS 2 YEARS.";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", wrString); mrtf.MoveNextRow();


            #endregion

            // Five columns for the first heading row. The last cell runs from wardN to nTotSPC and
            // sits over all three year columns.
            Colwidth = new Int16[5];
            RTFFunc.DefineArray(ref Colwidth, srnoN, codeN, nameN, wardN, nTotSPC);
            BottomBorder = false;TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            bool bout = true; mrtf.FontBold(ref bout); wrString = "S.No."; string wrString2 = "Code"; string wrString3 = "Name of Assessee"; string wrString4 = "Ward No."; string wrString5 = "Details of Return Date / S.No.";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", wrString, "\\C", wrString2, "\\C", wrString3, wrString4, "\\C", wrString5); mrtf.MoveNextRow();

            // Seven columns for the second heading row. The range from wardN to nTotSPC is split
            // at year1N and year2N into the three year cells.
            Colwidth = new Int16[7];
            RTFFunc.DefineArray(ref Colwidth, srnoN, codeN, nameN, wardN, year1N, year2N, nTotSPC);
            BottomBorder = true; TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove,
        ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin,
        ref KeepRowtogether, this.inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment,
        FontRotateOnMergeRow, ref strShowShadow);
            // The first four cells are blanked so that the year labels appear only under the
            // combined return-details heading.
            bout = true; mrtf.FontBold(ref bout); string wrString11 = ""; wrString4 = wrString11; wrString3 = wrString11; wrString2 = wrString11; wrString = wrString11;
            
            // Counting back from AssYear = Y, the three labels read "(Y-2)-(Y-1)", "(Y-1)-Y" and
            // "Y-(Y+1)". The last one matches the year range in the title.
            string firstyr = (Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) - 2).ToString() + "-" + (Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) - 1).ToString();
            string secondyr = (Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) - 1).ToString() + "-" + Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()).ToString();
            string thirdyr = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()).ToString() + "-" + (Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1).ToString();
            wrString5 = firstyr;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", wrString, "\\C", wrString2, "\\C", wrString3, wrString4, "\\C", "\\B", wrString5, "\\C", "\\B", secondyr, "\\C", "\\B", thirdyr); mrtf.MoveNextRow();
            mrtf.EndTable();
            // Ends the header region, so the column headings repeat above the register rows on
            // each page.
            mrtf.HeaderEnd();
        }
    }//end cls

}
