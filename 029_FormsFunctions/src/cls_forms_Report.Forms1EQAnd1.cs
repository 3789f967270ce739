/*
 * Builds the RTF output for the equalisation-levy statement (Form No. 1) of one entry.
 * Form1EQ_report copies its arguments into shared class fields, sets the database connection,
 * hands a mapped server path to the RTF object and then calls print_dataEQ_1. print_dataEQ_1
 * prints the heading, PART-A, PART-B and the verification block in that order. It pulls data
 * through the three helpers, which all call the stored procedure usp_frm_AllFormat with a
 * different @QryType and read the shared fields, so those fields must be set before any helper
 * runs. Form1_report follows the same setup pattern but stores the entry id in a different field
 * and prints through print_data_1.
 */
using System;
using System.Web;
using System.Data;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;
using CalriMex.Function;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Sets PartyCode, AssYear, gsEntryid, sFormid and mrtf before printing, because
        /// print_dataEQ_1 and every data helper read these fields rather than taking parameters.
        /// </summary>
        private void Form1EQ_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            Function fn = new CalriMex.Function.Function();
            compuForm = fn.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string str2touse;

            str2touse = "nn";
            // MapPath resolves against the current ASP.NET request, so this must run inside a
            // request where HttpContext.Current is set; ".rtf" is appended to the mapped path
            // before it is passed by ref to the RTF object's Add.
            string MapF = System.Web.HttpContext.Current.Server.MapPath(str2touse);
            MapF += ".rtf";
            mrtf.Add(ref MapF);

            // Printing runs last, once every shared field and mrtf are in place.
            print_dataEQ_1();

        }


        /// <summary>
        /// Report1
        /// report type :Form 1EQ
        /// Form 1EQ 
        /// </summary>
        /// <returns></returns>

        private DataSet get_data_1EQ()
        {
            // Runs usp_frm_AllFormat with query type 6 for the current form, party, year and
            // entry. print_dataEQ_1 expects at least two tables back: the element rows (id,
            // FormNoTab, ElementData) and the list of tabs. sFormid and gsEntryid are sent as
            // Int32 parameters, so they are expected to hold whole-number text.
            DataSet objDataSet = new DataSet();
            Function function = new CalriMex.Function.Function();
            Database objBaseData = function.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = objBaseData.GetStoredProcCommand("usp_frm_AllFormat");
            objBaseData.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 6);
            objBaseData.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, sFormid);
            objBaseData.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            objBaseData.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
            objBaseData.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            DataSet ds = new DataSet();
            return objBaseData.ExecuteDataSet(cmd);
        }


        private DataSet get_data_1EQ_CHALLAN(int j)
        {
            DataSet objDataSet = new DataSet();
            Function function = new CalriMex.Function.Function();
            Database objBaseData = function.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = objBaseData.GetStoredProcCommand("usp_frm_AllFormat");
            objBaseData.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 23);
            objBaseData.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, sFormid);
            objBaseData.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            objBaseData.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
            objBaseData.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            objBaseData.AddInParameter(cmd, "@RowIndex", System.Data.DbType.Int32, j);

            DataSet ds = new DataSet();
            return objBaseData.ExecuteDataSet(cmd);
        }

        private DataSet get_data_Annex_1EQ(string id)
        {
            DataSet objDataSet = new DataSet();
            Function function = new CalriMex.Function.Function();
            Database objBaseData = function.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = objBaseData.GetStoredProcCommand("usp_frm_AllFormat");
            objBaseData.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 8);
            objBaseData.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, sFormid);
            objBaseData.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            objBaseData.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
            objBaseData.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            objBaseData.AddInParameter(cmd, "@id", System.Data.DbType.Int32, id);

            DataSet ds = new DataSet();
            return objBaseData.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Turns a start year into a "YYYY-YY" financial-year label, e.g. "2016": Substring(2,2)
        /// gives "16", plus 1 gives 17, so the result is "2016-17". Blank or whitespace input
        /// returns "". Otherwise str must be non-null and at least four characters long, with
        /// digits in positions 2 and 3.
        /// </summary>
        private string getFinYear(string str)
        {
            string getfinyear="";
            if (str.Trim() == "")
            {
                return "";
            }
            else
            {
                getfinyear = str + "-" + Convert.ToString(Convert.ToInt16(str.Substring(2,2) ) +1);
                return getfinyear;
            }
        }
        /// <summary>
        /// Writes the whole report into mrtf strictly top to bottom: heading, PART-A, then PART-B
        /// on a new page, then verification. Throughout, colwidth and the borders are set before
        /// each AddTable, and each table is closed with EndTable before spacing paragraphs are
        /// added.
        /// </summary>
        private void print_dataEQ_1()
        {

            #region "Orientation/margin/border initialization"
            // Portrait page with margins passed as strings; PageSettings also receives the shared
            // FirstPage, col136printer, samefontforwhole and shirnk fields by ref.
            pageorientation = PrintOrientation.Potrait;
            LeftMargin = ".4";
            RightMargin = ".4";
            BotMargin = ".20";
            TopMargin = ".20";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            #endregion

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            fontname = "Arial"; FontBold = false;
            

            // These calls apply whatever FontBold and FontSize hold at this point; the heading
            // rows below set FontSize explicitly before each size change.
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");
            // A single 10800-wide column for the centred heading rows; PART-A's three columns
            // below add up to the same width.
            rtfFunc.DefineArray(ref colwidth, 10800);
            setBorder(false, false, false, false);
            AddTable();
            fontname = "Arial";

                mrtf.FontName(ref fontname); FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);
                // The backslash codes before each text are per-cell formatting flags for
                // PrintInTable; in the tables below, the alignment flag sits immediately before
                // each cell's text.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 1");
                FontSize = "8";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 4 of Equalisation levy Rules,16]");
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "STATEMENT OF SPECIFIED SERVICES");
            

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            AddTable();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\U", "\\B", "\\C", "PART-A");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The tables are renamed so that the lookups below can use names instead of positions;
            // this assumes the procedure returned at least two tables.
            DataSet ds = get_data_1EQ();

            #region Rename DStables
            ds.Tables[0].TableName = "tbl_frm_AllFormat";

            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            #endregion
            DataTable mainTable = ds.Tables["tbl_frm_AllFormat"];
            DataTable TabTable = ds.Tables["tbl_frm_AllFormatTabs"];

            DataRow[] drows;
            int i;
            #region "PART-A"
            int j = 0;
            // The table's DefaultView is reused for both filtered copies; here the filter keeps
            // only the rows whose FormNoTab matches the first tab row, and ToTable copies them
            // into dt.
            DataView dv = mainTable.DefaultView;
            dv.RowFilter = "FormNoTab='" + TabTable.Rows[j]["FormNoTab"].ToString() + "'";
            DataTable dt = dv.ToTable();
            // Every PART-A lookup reads drows[0] without a length check, so each id used in this
            // section must exist in the first tab's rows or an IndexOutOfRangeException is thrown.
            drows = dt.Select("id=1", "");

            // Three columns of 250 (item number), 4750 (label) and 5800 (value), 10800 in total.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 4750, 5800));
            
            #region ROW 1
            AddTable();
            // A line break is appended after the name, so this cell prints an extra blank line.
            string tmp = drows[0]["ElementData"].ToString()+System.Environment.NewLine;
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Name of the Assessee", "\\L", "\\B", tmp);
            #endregion
            #region ROW2
            // A row of three empty cells spaces out the items; each later item is preceded by one.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Address of the assessee", "");

            drows = dt.Select("id=3", "");
            tmp = drows[0]["ElementData"].ToString();
            // Items 3 to 10 supply the address parts, one table row each, under the single "2."
            // label.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Flat/ Door/ Block No.*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 3
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=4", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Name of premises/ Building/ Village", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 4
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=5", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Road/ Street /Post Office", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 5
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=6", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Area/ Locality*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 6
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=7", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Town/ City / District*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 7
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=8", "");
            tmp = drows[0]["ElementData"].ToString();
            // Stored state and country values are passed through return_state and return_Country
            // instead of being printed as stored.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "State*", "\\L", "\\B", return_state(tmp));

            #endregion
            #region ROW 8
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=9", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Country*", "\\L", "\\B", return_Country(tmp) );
            
            #endregion
            #region ROW 9
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=10", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "", "\\L", "Pincode/Zipcode", "\\L", "\\B", tmp );
            #endregion
            #region ROW 10
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=14", "");

            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Permanent Account Number (PAN)*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 11
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=15", "");
            tmp = drows[0]["ElementData"].ToString();

            // Only a non-blank value other than "-1" is expanded into a year range, e.g. "2016"
            // becomes "2016-17"; "-1" and blanks are printed unchanged.
            if ((tmp.Trim() != "") && (tmp.Trim() != "-1"))
            { tmp=getFinYear(tmp) ;}

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Financial Year"+System.Environment.NewLine + "(Specified services relating to which are reported)*", "\\L", "\\B", tmp );
            
            #endregion
            #region ROW 12
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=16", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Ward/ Circle/ Range *", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 13
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=17", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Total amount of consideration for specified services paid/credited(in Rs.)", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 14
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=18", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Equalisation levy deductible on item 6*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 15
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=19", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Total Equalisation Levy Deducted*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 16
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=20", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\L", "Total Equalisation Levy Paid *", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 17
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=21", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10.", "\\L", "Equalisation levy payable/Refundable (7-9)*", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 18
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=22", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11.", "\\L", "Interest payable under section 167", "\\L", "\\B", tmp);
            
            #endregion
            #region ROW 19
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            drows = dt.Select("id=23", "");
            tmp = drows[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "12.", "\\L", "Interest paid", "\\L", "\\B", tmp);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            
            #endregion

            // Ends the PART-A table, which has been open since the ROW 1 AddTable.
            mrtf.EndTable();
            #endregion

            #region "PART-B"
            // PART-B starts on a new page with a single 10900-wide column for its titles.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            
            rtfFunc.DefineArray(ref colwidth,10900);
            AddTable();
           
                FontSize = "9";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\U", "\\B", "\\C", "PART-B");
                
            
            mrtf.EndTable();
            mrtf.NewParaGraph(); 
            
            #region heading1
            AddTable();
            tmp = "DETAILS OF EQUALISATION LEVY DEDUCTED AND PAID TO THE CREDIT OF THE CENTRAL GOVERNMENT";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", tmp);
            mrtf.EndTable();
            // Borders are switched on for the grid. The twelve widths
            // 300+1200+1500+1000+900+1000+800×5+1000 add up to 10900, the same width as the
            // titles.
            setBorder(true, true, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(300, 1200, 1500, 1000, 900, 1000, 800,800,800,800,800,1000));
            AddTable();
            #endregion
            #region TableHeadingRow
            // The cl variables first hold the header texts and are then reused as the cell values
            // of every data row.
            tmp = "SL"+System.Environment.NewLine+"No";
            string cl2 = "Name of the non-resident providing specified service";
            string cl3 = "Address of the non-resident referred to in column 2";
            string cl4 = "PAN if available of non-resident referred to in column 2";
            string cl5 = "Amount of consideration for specified service paid/credited";
            string cl6 = "Date of payment/credit of amount of consideration for specified service";
            string cl7 = "Equalisation levy";
            string cl8 = "Interest";
            string cl9 = "Penalty";
            string cl10 = "BSR Code";
            string cl11 =  "Challan" +System.Environment.NewLine +"Sl. No";
            string cl12 =  "Date on which amount deposited";

            rtfFunc.PrintInTable(ref mrtf, "\\C", tmp,
                "\\C", cl2,
                "\\C", cl3,
                "\\C", cl4,
                "\\C", cl5,
                "\\C", cl6,
                "\\C", cl7,
                "\\C", cl8,
                "\\C", cl9,
                "\\C", cl10,
                "\\C", cl11,
                "\\C", cl12
                );

            // A second header row numbers the columns (1) to (12).
            rtfFunc.PrintInTable(ref mrtf ,"\\C","(1)",
                "\\C", "(2)",
                "\\C", "(3)",
                "\\C", "(4)",
                "\\C", "(5)",
                "\\C", "(6)",
                "\\C", "(7)",
                "\\C", "(8)",
                "\\C", "(9)",
                "\\C", "(10)",
                "\\C", "(11)",
                "\\C", "(12)"
                );
            
                mrtf.EndTable();
            #endregion


            // Each non-resident entry is stored as a set of rows in this table that share one
            // RowIndex value, one row per field id.
            DataTable dt_26 = get_data_Annex_1EQ("26").Tables[0];

            // The number of entries is the count of name rows (id 28). The loop then selects
            // RowIndex 0 to tcnt-1, so entries are expected to be indexed consecutively from 0.
            int tcnt = dt_26.Select("id=28", "").Length;
            string id_ch = "";
            string[] ch;
            DataSet dsChallan;
            DataRow[] drows1;
            

            for (i = 0; i < tcnt; i++)
            {
                string cc;
                cc = "";
                // All cells are cleared at the start of each entry so that nothing carries over
                // from the previous entry's values.
                cl12 = cc; cl11 = cc; cl10 = cc; cl9 = cc; cl8 = cc; cl7 = cc; cl6 = cc; cl5 = cc; cl4 = cc; cl3 = cc; cl2 = cc; tmp = cc;
                
                drows = dt_26.Select("RowIndex=" + ((i).ToString()));
                
                

                // The serial number is 1-based, while RowIndex is 0-based.
                tmp = Convert.ToString(i+1);

                id_ch = "";
                j = 0;
                // Field ids are mapped to columns: 28 name, 29 to 36 address, 37 PAN, 38 amount,
                // 39 payment date, 40 levy, 41 interest, 42 penalty, 43 challan references.
                // Address parts are joined in the order the rows arrive, and blank parts are
                // skipped. Id 29 assigns rather than appends, so it is expected first; for example
                // 29="12", 30="" and 31="Main Rd" give "12 Main Rd".
                while(j < drows.Length)
                {
                    if (drows[j]["id"].ToString() == "28")
                        cl2 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "29")
                        cl3 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "30")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + drows[j]["ElementData"].ToString() : "");
                    if (drows[j]["id"].ToString() == "31")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + drows[j]["ElementData"].ToString() : "");
                    if (drows[j]["id"].ToString() == "32")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + drows[j]["ElementData"].ToString() : "");
                    if (drows[j]["id"].ToString() == "33")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + drows[j]["ElementData"].ToString() : "");
                    if (drows[j]["id"].ToString() == "34")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + return_state(drows[j]["ElementData"].ToString()) : "");
                    if (drows[j]["id"].ToString() == "35")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + return_Country(drows[j]["ElementData"].ToString()) : "");
                    if (drows[j]["id"].ToString() == "36")
                        cl3 = cl3 + ((drows[j]["ElementData"].ToString().Trim() != "") ? " " + drows[j]["ElementData"].ToString() : "");
				    if (drows[j]["id"].ToString() == "37")
					    cl4 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "38")
					    cl5 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "39")
					    cl6 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "40")
					    cl7 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "41")
					    cl8 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "42")
					    cl9 = drows[j]["ElementData"].ToString();
                    if (drows[j]["id"].ToString() == "43")
					    id_ch = drows[j]["ElementData"].ToString();

                    // The challan columns are left empty inside the loop; they are filled only
                    // after it, from the challan query.
                    cl12 = ""; cl11 = ""; cl10 = "";

                    j++;
                }

                // Fetches the challan rows for this entry's RowIndex, even when the entry lists no
                // challan references.
                dsChallan = get_data_1EQ_CHALLAN(i);

                ch = null;
                // id_ch is a comma-separated list of RI values, e.g. "3,5". The first one fills
                // the entry's own row. If no challan row matches, the three challan cells stay
                // blank.
                if (id_ch.Trim() != "")
                {
                    ch = id_ch.Split(',');
                    drows1 = dsChallan.Tables[0].Select("RI=" + ch[0]);
                    if (drows1.Length > 0)
                    {
                        cl10 = drows1[0]["BSRCode"].ToString();
                        cl11 = drows1[0]["ChallanSlNo"].ToString();
                        cl12 = drows1[0]["ChallanDate"].ToString();
                    }
                }

                // The amount, levy, interest and penalty cells are right-aligned in the entry's
                // row.
                rtfFunc.PrintInTable(ref mrtf, "\\C", tmp,
                    "\\L", cl2,
                    "\\L", cl3,
                    "\\L", cl4,
                    "\\R", cl5,
                    "\\L", cl6,
                    "\\R", cl7,
                    "\\R", cl8,
                    "\\R", cl9,
                    "\\L", cl10,
                    "\\L", cl11,
                    "\\L", cl12);

                

                // Each extra challan reference (ch[1] onward) prints a further row that is blank
                // except for its challan columns. For "3,5", RI 3 goes on the entry row and RI 5
                // on one extra row. With a single reference, the loop adds nothing.
                if (ch != null)
                {
                    cl12 = ""; cl11 = ""; cl10 = cc; cl9 = cc; cl8 = cc; cl7 = cc; cl6 = cc; cl5 = cc; cl4 = cc; cl3 = cc; cl2 = cc; tmp = cc;
                    for (j = 1; j < ch.Length; j++)
                    {
                        cl12 = ""; cl11 = ""; cl10 = "";
                        drows1 = dsChallan.Tables[0].Select("RI=" + ch[j]);
                        if (drows1.Length > 0)
                        {
                            cl10 = drows1[0]["BSRCode"].ToString();
                            cl11 = drows1[0]["ChallanSlNo"].ToString();
                            cl12 = drows1[0]["ChallanDate"].ToString();
                        }
                        rtfFunc.PrintInTable(ref mrtf, "\\C", tmp,
                            "\\L", cl2,
                            "\\L", cl3,
                            "\\L", cl4,
                            "\\L", cl5,
                            "\\L", cl6,
                            "\\L", cl7,
                            "\\L", cl8,
                            "\\L", cl9,
                            "\\L", cl10,
                            "\\L", cl11,
                            "\\L", cl12);
                    }
                }
            }
            // Closes the PART-B grid after the last entry and its challan rows.
            mrtf.EndTable();

            #endregion

            #region "Verification"
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();
            // The verification section goes back to a borderless single 10900-wide column.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
         
                FontSize = "9";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\U", "\\B", "\\C", "VERIFICATION");
            
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            string s54 = "", s55 = "";
            string s56 = "";
            string s59 = "";
            string gender = "";
            string guardian = "";

            // Tab row 2 holds the verification fields. Reassigning RowFilter on the same view
            // replaces the PART-A filter before dt is rebuilt.
            j = 2;
            dv.RowFilter = "FormNoTab='" + TabTable.Rows[j]["FormNoTab"].ToString() + "'";
            dt = dv.ToTable();
           
            // Unlike PART-A, each lookup here checks Length, so a missing id leaves its text
            // empty. Ids 52 to 56 give the name, gender, guardian, PAN and capacity, 58 the place
            // and 59 the date.
            drows = dt.Select("id=" + "52" + "", "");
            if (drows.Length != 0)
            {
                s54 = drows[0]["ElementData"].ToString();
            }
            drows = dt.Select("id=" + "53" + "", "");
            if (drows.Length != 0)
            {
                gender = drows[0]["ElementData"].ToString();
            }
            drows = dt.Select("id=" + "54" + "", "");
            if (drows.Length != 0)
            {
                guardian = drows[0]["ElementData"].ToString();
            }
            drows = dt.Select("id=" + "55" + "", "");
            if (drows.Length != 0)
            {
                s55 = drows[0]["ElementData"].ToString();
            }
            drows = dt.Select("id=" + "56" + "", "");
            if (drows.Length != 0)
            {
                s56 = drows[0]["ElementData"].ToString();
            }
            string ss58 = "";
            drows = dt.Select("id=" + "58" + "", "");
            if (drows.Length != 0)
            {
                ss58 = drows[0]["ElementData"].ToString();
            }

            drows = dt.Select("id=" + "59" + "", "");
            if (drows.Length != 0)
            {
                s59 = drows[0]["ElementData"].ToString();
            }
            // "S" prints "Son"; any other value, including an empty one, prints "Daughter".
            gender = (gender == "S") ? "Son" : "Daughter";

            AddTable();
            // Only the declarant's name is upper-cased; guardian, PAN and capacity are inserted as
            // stored.
            tmp = "I, " + s54.ToUpper() + " , (full name in block letters), "+gender+" of " + guardian + " having permanent account number " + s55 + " solemnly declare that to the best of my knowledge and belief the information given in this statement is correct and complete and in accordance with provisions of Chapter VIII of the Finance Act,2016 and Equalisation Levy Rules,2016";
            rtfFunc.PrintInTable(ref mrtf, "\\L", tmp);
            tmp = "I further declare that I am making this statement in my capacity as " + s56 + " and i am competent to make this statement and verify it.";
            rtfFunc.PrintInTable(ref mrtf, "\\L", tmp);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The date line uses a 1000-wide label and a 9900-wide value, again 10900 in total.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9900));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\L", s59);
            mrtf.EndTable();

            // The place line uses 1000+1500+8400 = 10900, with the signature caption right-aligned
            // in the wide last cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1500, 8400));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", ss58, "\\R", "(Name and Signature)");
            mrtf.EndTable();

            #endregion

        }

        /// <summary>
        /// Follows the same setup as Form1EQ_report, but the entry id goes into CvalIDD rather than
        /// gsEntryid and no form id is stored, so the helpers in this file would still see whatever
        /// values those fields last held.
        /// </summary>
        private void Form1_report(ref RTF mrt, string EntryID, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            CvalIDD = EntryID;
            mrtf = mrt;
            Function fn = new CalriMex.Function.Function();
            compuForm = fn.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string str2touse;

            str2touse = "nn";
            // Builds the same request-relative path as Form1EQ_report, which again needs
            // HttpContext.Current.
            string MapF = System.Web.HttpContext.Current.Server.MapPath(str2touse);
            MapF += ".rtf";
            mrtf.Add(ref MapF);

            // The print step runs only after every field and mrtf have been assigned.
            print_data_1();

        }

    }

}
