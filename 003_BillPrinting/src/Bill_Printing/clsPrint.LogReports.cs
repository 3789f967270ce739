/*
 * Builds log reports of deleted bills, debit/credit notes and receipts, either as an RTF document
 * or as a table handed to a spreadsheet export through session state. Each method follows the same
 * path: set up the page and header (RTF) or a title row (table), map nOrder to an order-by
 * fragment, run the stored procedure UspBillOther_Rep with a report-type string, then write one
 * row per result row. The class field ExcelFlag chooses the output for the whole call. The RTF
 * layout values (margins, column widths, borders, font) are class fields that are assigned here
 * and passed by ref to the RTF object. The all-company methods print six columns including the
 * company; the per-company methods look up the company name once and print five columns.
 */
using System;
using System.Web;
using System.Data;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using System.Data.OleDb;
using RTFDoc;

namespace Bill_Printing
{
    public partial class clsPrint
    {       
        /// <summary>
        /// Lists deleted bills across all companies. nOrder picks the sort (1 code, 2 name, 3 date,
        /// 4 total, 5 number), and ascDsc is passed through unchanged to the procedure. filepath is
        /// used only on the RTF path; when ExcelFlag is nonzero the rows go to the session and ""
        /// is returned.
        /// </summary>
        public string Print_LogReportAllComp(string filepath, int nOrder, int ascDsc)
        {
            // Filled only on the export path: the first row holds column titles and later rows
            // hold data, all as strings in columns z1 to z6.
            DataTable tblXL = new DataTable("TblGrd");
            new clsComman();
            Database db;
            int i = 0;
            // Widths of the six printed columns. The same numbers go to the header call as they
            // are and to the body table as running sums.
            int col1 = 1000;
            int col2 = 800;
            int col3 = 4300;
            int col4 = 1800;
            int col5 = 1400;
            int col6 = 1200;
            int colp = col1 + col2 + col3 + col4 + col5 + col6;
            // Running sums of the widths. With the values above they are 1000, 1800, 6100, 7900,
            // 9300 and 10500, and the last equals colp, so each entry is the distance from the
            // table's left edge to that column's right side.
            int way1 = col1;
            int way2 = col1 + col2;
            int way3 = col1 + col2 + col3;
            int way4 = col1 + col2 + col3 + col4;
            int way5 = col1 + col2 + col3 + col4 + col5;
            int way6 = colp;

            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            // Both arguments are 0 here and in every method of this file. The returned Database
            // builds and runs the stored-procedure command below.
            db = fn.GetDatabaseConnection(0, 0);
            RTF rtfh = new RTF();
            string p1 = "", p2 = "", p3 = "", p4 = "", p5 = "", p6 = "";
            // ExcelFlag is read at four points (setup, table, each row, finish), so it must not
            // change during a call or the setup and the output would disagree.
            if (ExcelFlag == 0)
            {
               
                // The RTF object receives the target path before any page settings, header, table
                // or rows are written to it.
                rtfh.Add(ref filepath);

                // These margin fields are reassigned on every call, so values left by an earlier
                // report are overwritten before PageSettings reads them. The other settings passed
                // by ref keep whatever the class already holds.
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfh.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called twice with the same widths, first with true and then with false. The
                // trailing 0 is the one argument the debit/credit variant changes to 1.
                headerLogreport_Allcmp(ref rtfh, true, col1, col2, col3, col4, col5, col6, colp, 0);
                headerLogreport_Allcmp(ref rtfh, false, col1, col2, col3, col4, col5, col6, colp, 0);
            }
            else
            {
                
                tblXL.Columns.Add("z1");
                tblXL.Columns.Add("z2");
                tblXL.Columns.Add("z3");
                tblXL.Columns.Add("z4");
                tblXL.Columns.Add("z5");
                tblXL.Columns.Add("z6");
                // Titles for the export table's first row, in the same order as the values added
                // for each data row below.
                p1 = "Code";
                p2 = "Comp.";
                p3 = "Party Name";
                p4 = "Bill No.";
                p5 = "Date";
                p6 = "Amount";
                tblXL.Rows.Add(p1, p2, p3, p4, p5, p6);
            }
            DataSet dstBase;
            string sOrderBy = "";
            // Values outside 1 to 5 leave sOrderBy empty, and the procedure receives an empty
            // string. The text is passed as a parameter; it is not appended to any SQL here.
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }
            
            // cmd2 is a class field rather than a local, so each call replaces the command left by
            // the previous call.
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");             
            // Reads SoftType from the current HTTP session. ToString is called on it directly, so
            // there must be a live request context and a value under that key.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());         
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "logreportBILL");           
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is the string "1". With no value,
            // or with any other value, the procedure receives no such parameter at all.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // The command timeout is in seconds, so 500000 allows about 5.8 days.
            cmd2.CommandTimeout = 500000;
            // Only the first result table is read. Its rows must carry codeno, companyname, name,
            // no, Date and Grand_Total.
            dstBase = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // A new six-entry array is assigned to the class field on each call and then
                // filled from the running sums.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { way1, way2, way3, way4, way5, way6 });
                                
                // Borders, font size 10 and Courier are set on the class fields and the RTF object
                // before the table is opened.
                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10";
                rtfh.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfh.FontName(ref FontName);
                
                // Opens the body table with the widths above; the other layout arguments are class
                // fields passed as they stand. Every record below is written into this table,
                // which is closed with EndTable before the document is finished.
                rtfh.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                    ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);
            }
            // An empty result still produces the header (RTF) or the title row (export), with no
            // data rows.
            for (i = 0; i <= dstBase.Tables[0].Rows.Count - 1; i++)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so missing text
                // values print blank.
                p1 = Convert.ToString(dstBase.Tables[0].Rows[i]["codeno"]);
                p2 = Convert.ToString(dstBase.Tables[0].Rows[i]["companyname"]);
                p3 = Convert.ToString(dstBase.Tables[0].Rows[i]["name"]);
                p4 = Convert.ToString(dstBase.Tables[0].Rows[i]["no"]);
                // Convert.ToDateTime throws on DBNull, so every row needs a Date. The text uses
                // the current culture's short date format.
                p5 = Convert.ToDateTime(dstBase.Tables[0].Rows[i]["Date"]).ToShortDateString();
                // The "#######" format rounds to a whole number with no separators and prints
                // nothing for zero. For example, 1234.56 becomes "1235", 0 becomes "" and -12.4
                // becomes "-12"; numbers longer than seven digits still print in full.
                p6 = Convert.ToDouble(return_Double(dstBase.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                if (ExcelFlag == 0)
                {
                    // The array alternates a marker and a cell value, one pair per column in
                    // column order. Every column uses "\L" except the amount, which uses "\R".
                    RTFFunc.PrintInTable11(ref rtfh, new object[] { @"\L", p1, @"\L", p2, @"\L", p3, @"\L", p4, @"\L", p5, @"\R", p6 });
                    // Called once per record, after all six of its cells are written.
                    rtfh.MoveNextRow();
                }
                else
                {                    
                    // These are the same formatted strings that are printed in the RTF, so the
                    // export carries the rounded amount and the date text, not the raw values.
                    tblXL.Rows.Add(p1, p2, p3, p4, p5, p6);
                }                
            }
            if (ExcelFlag == 0)
            {
                // EndTable comes before CloseRTFweb, whose result is what this method returns.
                rtfh.EndTable();

                return comanFunc.CloseRTFweb(ref rtfh);               
            }
            else
            {
                // The export path hands back its result through four session keys instead of the
                // return value: two title lines, the column widths and the table, which includes
                // the title row.
                HttpContext.Current.Session["exheader1"] = "All Company";               
                HttpContext.Current.Session["exheader"] = "Deleted Bill Report as on " + DateTime.Today.ToShortDateString();                
                // Six "~"-separated widths, one for each of z1 to z6 in the same order.
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";                
                HttpContext.Current.Session["DtChln"] = tblXL;
                // The empty string marks the export path; the data itself is only in the session.
                return "";
            }
        }
        /// <summary>
        /// Same flow as Print_LogReportAllComp with three differences: the header receives 1
        /// instead of 0, the report type is "logreportDRCR", and the fourth title and the export
        /// heading name debit/credit notes.
        /// </summary>
        public string Print_LogReportDRCRAllComp(string filepath, int nOrder, int ascDsc)
        {
            DataTable tblXL = new DataTable("TblGrd");
            new clsComman();
            Database db;
            int i = 0;
            int col1 = 1000;
            int col2 = 800;
            int col3 = 4300;
            int col4 = 1800;
            int col5 = 1400;
            int col6 = 1200;
            int colp = col1 + col2 + col3 + col4 + col5 + col6;
            int way1 = col1;
            int way2 = col1 + col2;
            int way3 = col1 + col2 + col3;
            int way4 = col1 + col2 + col3 + col4;
            int way5 = col1 + col2 + col3 + col4 + col5;
            int way6 = colp;

            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            db = fn.GetDatabaseConnection(0, 0);
            RTF rtfh = new RTF();
            string p1 = "", p2 = "", p3 = "", p4 = "", p5 = "", p6 = "";
            if (ExcelFlag == 0)
            {
               
                rtfh.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfh.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // The trailing 1 is the only difference from the bill report's header calls.
                headerLogreport_Allcmp(ref rtfh, true, col1, col2, col3, col4, col5, col6, colp, 1);
                headerLogreport_Allcmp(ref rtfh, false, col1, col2, col3, col4, col5, col6, colp, 1);
            }
            else
            {
                
                tblXL.Columns.Add("z1");
                tblXL.Columns.Add("z2");
                tblXL.Columns.Add("z3");
                tblXL.Columns.Add("z4");
                tblXL.Columns.Add("z5");
                tblXL.Columns.Add("z6");
                p1 = "Code";
                p2 = "Comp.";
                p3 = "Party Name";
                // The fourth column is read from the same "no" result column that holds bill
                // numbers in the bill report.
                p4 = "Debit/Credit No.";
                p5 = "Date";
                p6 = "Amount";
                tblXL.Rows.Add(p1, p2, p3, p4, p5, p6);
            }
            DataSet dstBase;
            string sOrderBy = "";
            // Same mapping as the bill report. Any value outside 1 to 5 sends an empty string.
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }
            
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");             
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());           
            // Selects the debit/credit log from the same procedure. The result columns read below
            // have the same names as for bills.
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "logreportDRCR");          
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // As in the bill report, @ArchiveData is sent only when the session holds "1".
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // The timeout is in seconds, as above.
            cmd2.CommandTimeout = 500000;
            dstBase = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { way1, way2, way3, way4, way5, way6 });
                                
                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10";
                rtfh.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfh.FontName(ref FontName);
                
                rtfh.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                    ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);
            }
            for (i = 0; i <= dstBase.Tables[0].Rows.Count - 1; i++)
            {
                p1 = Convert.ToString(dstBase.Tables[0].Rows[i]["codeno"]);
                p2 = Convert.ToString(dstBase.Tables[0].Rows[i]["companyname"]);
                p3 = Convert.ToString(dstBase.Tables[0].Rows[i]["name"]);
                p4 = Convert.ToString(dstBase.Tables[0].Rows[i]["no"]);
                // A DBNull Date throws here as well.
                p5 = Convert.ToDateTime(dstBase.Tables[0].Rows[i]["Date"]).ToShortDateString();
                // Same rounding as the bill report: 0 prints as "" and fractions round to whole
                // numbers.
                p6 = Convert.ToDouble(return_Double(dstBase.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfh, new object[] { @"\L", p1, @"\L", p2, @"\L", p3, @"\L", p4, @"\L", p5, @"\R", p6 });
                    rtfh.MoveNextRow();
                }
                else
                {                    
                    tblXL.Rows.Add(p1, p2, p3, p4, p5, p6);
                }                
            }
            // The RTF path returns CloseRTFweb's result; the export path returns "".
            if (ExcelFlag == 0)
            {
                rtfh.EndTable();

                return comanFunc.CloseRTFweb(ref rtfh);               
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = "All Company";               
                // Only the heading text differs from the bill export.
                HttpContext.Current.Session["exheader"] = "Deleted Dr/Cr Report as on " + DateTime.Today.ToShortDateString();                
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";                
                HttpContext.Current.Session["DtChln"] = tblXL;
                return "";
            }
        }         
        /// <summary>
        /// Lists deleted bills for one company. The company name comes from BillCom before any
        /// output and is used in the RTF header and as the first export heading. The company column
        /// is dropped and its width is added to the party-name column.
        /// </summary>
        public string Print_LogReportComp(string filepath, int Company_Id, int nOrder, int ascDsc)
        {
            DataTable tblXL = new DataTable("TblGrd");
            new clsComman();
            // BillCom is constructed with the id and "GETDETAILS", and only its Name is used here.
            BillCom objapp = new BillCom(Company_Id, "GETDETAILS");
            string comp_Name = objapp.Name;
            Database db;
            int i = 0;
            int col1 = 1000;
            // 5100 is the all-company company width (800) plus its party-name width (4300), so the
            // table still totals 10500.
            int col2 = 5100;
            int col3 = 1800;
            int col4 = 1400;
            int col5 = 1200;
            int colp = col1 + col2 + col3 + col4 + col5;
            // Running sums 1000, 6100, 7900, 9300 and 10500, one for each of the five columns.
            int way1 = col1;
            int way2 = col1 + col2;
            int way3 = col1 + col2 + col3;
            int way4 = col1 + col2 + col3 + col4;
            int way5 = colp;
           
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            db = fn.GetDatabaseConnection(0, 0);
            RTF rtfh = new RTF();
            string p1 = "", p2 = "", p3 = "", p4 = "", p5 = "" ;
            if (ExcelFlag == 0)
            {
               
                rtfh.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfh.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // headerLogreport_cmp also takes the company name. The trailing 0 again marks the
                // bill report.
                headerLogreport_cmp(ref rtfh, true, comp_Name, col1, col2, col3, col4, col5, colp, 0);
                headerLogreport_cmp(ref rtfh, false, comp_Name, col1, col2, col3, col4, col5, colp, 0);
            }
            else
            {
                
                tblXL.Columns.Add("z1");
                tblXL.Columns.Add("z2");
                tblXL.Columns.Add("z3");
                tblXL.Columns.Add("z4");
                tblXL.Columns.Add("z5");
                p1 = "Code";
                p2 = "Party Name";
                p3 = "Bill No.";
                p4 = "Date";
                p5 = "Amount";
                tblXL.Rows.Add(p1, p2, p3, p4, p5);
            }
            DataSet dstBase;
            string sOrderBy = "";
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }

            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());          
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "logreportBILL");
            // @Company_Id is sent only by the per-company methods; the all-company methods never
            // add it.
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);           
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            cmd2.CommandTimeout = 500000;
            dstBase = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // Five entries now, matching the five cells printed for each row.
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { way1, way2, way3, way4, way5 });

                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10";
                rtfh.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfh.FontName(ref FontName);
                
                rtfh.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                    ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            for (i = 0; i <= dstBase.Tables[0].Rows.Count - 1; i++)
            {
                p1 = Convert.ToString(dstBase.Tables[0].Rows[i]["codeno"]);
                p2 = Convert.ToString(dstBase.Tables[0].Rows[i]["name"]);
                p3 = Convert.ToString(dstBase.Tables[0].Rows[i]["no"]);
                p4 = Convert.ToDateTime(dstBase.Tables[0].Rows[i]["Date"]).ToShortDateString();
                p5 = Convert.ToDouble(return_Double(dstBase.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                if (ExcelFlag == 0)
                {
                    // Unlike the all-company report, every cell here is marked "\L", including the
                    // amount.
                    RTFFunc.PrintInTable11(ref rtfh, new object[] { @"\L", p1, @"\L", p2, @"\L", p3, @"\L", p4, @"\L", p5 });
                    rtfh.MoveNextRow();
                }
                else
                {
                    // Five values, matching the five columns z1 to z5.
                    tblXL.Rows.Add(p1, p2, p3, p4, p5);                    
                }                
            }
            if (ExcelFlag == 0)
            {
                rtfh.EndTable();

                return comanFunc.CloseRTFweb(ref rtfh);               
            }
            else
            {
                // The first heading is the company name rather than "All Company".
                HttpContext.Current.Session["exheader1"] = comp_Name;                
                HttpContext.Current.Session["exheader"] = "Deleted Bill Report as on " + DateTime.Today.ToShortDateString();
                // Five widths, one for each of the five columns.
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";                
                HttpContext.Current.Session["DtChln"] = tblXL;
                return "";
            }
        }         
        /// <summary>
        /// Debit/credit version of Print_LogReportComp: the header receives 1, the report type is
        /// "logreportDRCR", and the fourth title and export heading name debit/credit notes.
        /// </summary>
        public string Print_LogReportDRCRComp(string filepath, int Company_Id, int nOrder, int ascDsc)
        {
            DataTable tblXL = new DataTable("TblGrd");
            new clsComman();
            BillCom objapp = new BillCom(Company_Id, "GETDETAILS");
            string comp_Name = objapp.Name;
            Database db;
            int i = 0;
            int col1 = 1000;
            int col2 = 5100;
            int col3 = 1800;
            int col4 = 1400;
            int col5 = 1200;
            int colp = col1 + col2 + col3 + col4 + col5;
            int way1 = col1;
            int way2 = col1 + col2;
            int way3 = col1 + col2 + col3;
            int way4 = col1 + col2 + col3 + col4;
            int way5 = colp;
           
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            db = fn.GetDatabaseConnection(0, 0);
            RTF rtfh = new RTF();
            string p1 = "", p2 = "", p3 = "", p4 = "", p5 = "" ;
            if (ExcelFlag == 0)
            {
               
                rtfh.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfh.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // The trailing 1 is the only difference from the per-company bill header calls.
                headerLogreport_cmp(ref rtfh, true, comp_Name, col1, col2, col3, col4, col5, colp, 1);
                headerLogreport_cmp(ref rtfh, false, comp_Name, col1, col2, col3, col4, col5, colp, 1);
            }
            else
            {
                
                tblXL.Columns.Add("z1");
                tblXL.Columns.Add("z2");
                tblXL.Columns.Add("z3");
                tblXL.Columns.Add("z4");
                tblXL.Columns.Add("z5");
                p1 = "Code";
                p2 = "Party Name";
                p3 = "Debit/Credit No.";
                p4 = "Date";
                p5 = "Amount";
                tblXL.Rows.Add(p1, p2, p3, p4, p5);
            }
            DataSet dstBase;
            string sOrderBy = "";
            // Values outside 1 to 5 send an empty string.
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }

            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            // Same procedure and same company filter; only the report type differs from
            // Print_LogReportComp.
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "logreportDRCR");           
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);            
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is sent only when the session holds "1".
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            cmd2.CommandTimeout = 500000;
            dstBase = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {               
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { way1, way2, way3, way4, way5 });
                
                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10";
                rtfh.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfh.FontName(ref FontName);
                
                rtfh.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                    ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);
            }
            for (i = 0; i <= dstBase.Tables[0].Rows.Count - 1; i++)
            {
                p1 = Convert.ToString(dstBase.Tables[0].Rows[i]["codeno"]);
                p2 = Convert.ToString(dstBase.Tables[0].Rows[i]["name"]);
                p3 = Convert.ToString(dstBase.Tables[0].Rows[i]["no"]);
                p4 = Convert.ToDateTime(dstBase.Tables[0].Rows[i]["Date"]).ToShortDateString();
                // Same rounding rule: 0 prints as "" and fractions round to whole numbers.
                p5 = Convert.ToDouble(return_Double(dstBase.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                if (ExcelFlag == 0)
                {
                    // All five cells are marked "\L", as in the per-company bill report.
                    RTFFunc.PrintInTable11(ref rtfh, new object[] { @"\L", p1, @"\L", p2, @"\L", p3, @"\L", p4, @"\L", p5 });
                    rtfh.MoveNextRow();
                }
                else
                {                    
                    tblXL.Rows.Add(p1, p2, p3, p4, p5);                    
                }                
            }
            // The RTF path returns CloseRTFweb's result; the export path stores the table and
            // returns "".
            if (ExcelFlag == 0)
            {
                rtfh.EndTable();

                return comanFunc.CloseRTFweb(ref rtfh);               
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = comp_Name;                
                // Only the heading text differs from the per-company bill export.
                HttpContext.Current.Session["exheader"] = "Deleted Dr/Cr Report as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";                
                HttpContext.Current.Session["DtChln"] = tblXL;
                return "";
            }
        }
        /// <summary>
        /// Lists deleted receipts for one company. It uses the same five-column layout as
        /// Print_LogReportComp but a separate header method without the report flag, and it sends
        /// "logreportRECEIPT".
        /// </summary>
        public string Print_LogReportCompReceipt(string filepath, int Company_Id,  int nOrder, int ascDsc)
        {
            DataTable tblXL = new DataTable("TblGrd");
            new clsComman();
            BillCom objapp = new BillCom(Company_Id, "GETDETAILS");
            string comp_Name = objapp.Name;
            Database db;
            int i = 0;
            int col1 = 1000;
            int col2 = 5100;
            int col3 = 1800;
            int col4 = 1400;
            int col5 = 1200;
            int colp = col1 + col2 + col3 + col4 + col5;
            int way1 = col1;
            int way2 = col1 + col2;
            int way3 = col1 + col2 + col3;
            int way4 = col1 + col2 + col3 + col4;
            int way5 = colp;
            
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            db = fn.GetDatabaseConnection(0, 0);
            RTF rtfh = new RTF();
            string p1 = "", p2 = "", p3 = "", p4="", p5="";
            if (ExcelFlag == 0)
            {
               
                rtfh.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfh.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // headerLogreport_cmpReceipt takes no trailing flag, unlike headerLogreport_cmp.
                headerLogreport_cmpReceipt(ref rtfh, true, comp_Name, col1, col2, col3, col4, col5, colp);
                headerLogreport_cmpReceipt(ref rtfh, false, comp_Name, col1, col2, col3, col4, col5, colp);
            }
            else
            {
                
                tblXL.Columns.Add("z1");
                tblXL.Columns.Add("z2");
                tblXL.Columns.Add("z3");
                tblXL.Columns.Add("z4");
                tblXL.Columns.Add("z5");
                p1 = "Code";
                p2 = "Party Name";
                // The third column is read from the same "no" result column as the bill and
                // debit/credit numbers.
                p3 = "Receipt No.";
                p4 = "Date";
                p5 = "Amount";
                tblXL.Rows.Add(p1, p2, p3, p4, p5);
            }

            

            string sOrderBy = "";
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }
            // This empty DataSet is replaced by ExecuteDataSet's result a few lines down, so only
            // the procedure's result is read.
            DataSet dstBase = new DataSet();
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());           
            // The receipt log is requested from the same procedure as the other reports, filtered
            // by company.
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "logreportRECEIPT");           
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);            
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is sent only when the session holds "1".
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // The timeout is in seconds, as in the other methods.
            cmd2.CommandTimeout = 500000;
            dstBase = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { way1, way2, way3, way4, way5 });
                                
                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10";
                rtfh.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfh.FontName(ref FontName);
                
                rtfh.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                    ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            for (i = 0; i <= dstBase.Tables[0].Rows.Count - 1; i++)
            {
                p1 = Convert.ToString(dstBase.Tables[0].Rows[i]["codeno"]);
                p2 = Convert.ToString(dstBase.Tables[0].Rows[i]["name"]);
                p3 = Convert.ToString(dstBase.Tables[0].Rows[i]["no"]);
                // A DBNull Date throws here too, so every receipt row needs one.
                p4 = Convert.ToDateTime(dstBase.Tables[0].Rows[i]["Date"]).ToShortDateString();
                p5 = Convert.ToDouble(return_Double(dstBase.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                if (ExcelFlag == 0)
                {
                    // All five cells are marked "\L", including the amount.
                    RTFFunc.PrintInTable11(ref rtfh, new object[] { @"\L", p1, @"\L", p2, @"\L", p3, @"\L", p4, @"\L", p5 });
                    rtfh.MoveNextRow();
                }
                else
                {                    
                    tblXL.Rows.Add(p1, p2, p3, p4, p5);                    
                }                
            }
            // The RTF path returns CloseRTFweb's result after EndTable; the export path returns
            // "".
            if (ExcelFlag == 0)
            {
                rtfh.EndTable();

                return comanFunc.CloseRTFweb(ref rtfh);                
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = comp_Name;                
                // Only the heading text differs from the other per-company exports.
                HttpContext.Current.Session["exheader"] = "Deleted Receipt as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";                
                HttpContext.Current.Session["DtChln"] = tblXL;
                return "";
            }
        }        
    }
}
