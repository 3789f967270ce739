/*
 * Builds three income-tax form printouts as RTF through the shared mrtf writer and the rtfFunc
 * helper: Form 8 from a single row fetched by CvalIDD, Form 9A from stored-procedure data, and the
 * entry point and data readers for Form 9. Every print routine follows the same rhythm: set page
 * and font state, define column widths, AddTable, write rows with PrintInTable, EndTable, then add
 * blank paragraphs as spacing. Form9A_report and Form9_report first copy their arguments into
 * class fields (PartyCode, AssYear, gsEntryid, sFormid) and attach mrtf to an .rtf path. The
 * get_data methods read those fields, so they must be set before any query runs. Column widths in
 * every layout add up to 10000, the width of the single-column tables.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using System.Web;
using RTFDoc;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Lays out Form 8 from one data row, top to bottom: a title block, declaration paragraphs
        /// numbered 1 to 3, a signature and address block, then a verification block with the
        /// place. Font size and border state are class fields that persist across calls, so each
        /// block sets what it needs before it writes.
        /// </summary>
        private void print_data_8()
        {
            FormsGeneral Forms = new FormsGeneral();
            // GetDataForm8 returns one DataRow for the record id in CvalIDD. Every dr["..."] read
            // below indexes that row by column name, so the row must carry each of those columns.
            DataRow dr = Forms.GetDataForm8(Convert.ToInt32(CvalIDD));
            pageorientation = PrintOrientation.Potrait;
            // Page settings are passed by ref and applied before any text, so the whole document
            // uses portrait layout with the class's margin fields.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // row height font
            
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");

            // A single column 10000 wide; later multi-column layouts split this same total, e.g.
            // DArrwid(500, 9500) adds up to 10000.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // The title row is written at size 16. The size then drops to 8 for the rule reference
            // and rises to 12 for the description, all inside the one table opened above.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 8");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 16]");


            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Declaration under section 158A(1) of the Income-tax Act, 1961 to be made by an assessee claiming that identical question of law is pending before the High Court or the Supreme Court.");
            // Closing the table and adding two empty paragraphs separates the title block from the
            // declaration text.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


             AddTable();
            string a = "", b = "";
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // The opening sentence is built from the name, relation, parent or spouse name and
            // capacity fields. A DBNull field becomes an empty string through ToString, so it
            // leaves a gap in the sentence rather than throwing.
            a = "I, " + dr["NameOfAssessee"].ToString() + " " + dr["Relation"].ToString() + " of Shri " + dr["FatherHusbandName"].ToString() + " being the " + dr["Capacity"].ToString() + " of do hereby declare :";
            rtfFunc.PrintInTable(ref mrtf, "\\L", a);
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // Two columns of 500 and 9500: the narrow one holds the paragraph number and the wide
            // one the text. Continuation rows therefore pass "" for the number cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 9500));
            AddTable();
            b = "That the following question(s) of law " + dr["isAre"].ToString() + " pending in " + dr["CaseType"].ToString() + " " + dr["NameOfParty"].ToString() + " before the " + dr["CourtType"].ToString() + " in respect of the assessment year " + dr["AssessmentYear"].ToString() + ".";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "1.", "\\L", b);
            // Rows made only of empty strings act as spacer lines between paragraphs.
            rtfFunc.PrintInTable(ref mrtf, "", "");
            b = "A copy of the statement of the case and the question(s) of law referred to the High Court/Supreme Court is/are enclosed.";
             rtfFunc.PrintInTable(ref mrtf, "", "\\L", b);
             b = "A copy of the judgment of the High Court and grounds of appeal to the Supreme Court is/are enclosed.";
             rtfFunc.PrintInTable(ref mrtf, "", "\\L", b);
             rtfFunc.PrintInTable(ref mrtf, "", "");
             // Paragraph 2 continues on the following row with the party name, year and authority
             // designation; only its first row carries the number "2.".
             b = "That the said question(s) of law " + dr["OrigIsAre"].ToString() + " identical with the question(s) of law arising in " + dr["OrigCaseType"].ToString() + ".";
             rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "2.", "\\L", b);
             b = dr["OrigNameOfParty"].ToString()+ " in respect of the assessment year " + dr["OrigAssessmentYear"].ToString() + " which is pending before " + dr["AuthDesignation"].ToString()+ ".";
             rtfFunc.PrintInTable(ref mrtf, "", "\\L", b);
             rtfFunc.PrintInTable(ref mrtf, "", "");

             // AuthDesignation is used again here, so the authority named in paragraph 2 is the
             // one this undertaking refers to.
             b = "That if the " + dr["AuthDesignation"].ToString() + " agrees to apply to the case referred to in paragraph 2 above the final decision on the question of law in the case referred to in paragraph 1 above, " + dr["IAssessee"].ToString() + " mentioned in paragraphs 1 and 2 above, shall not raise the said question(s) of law in the case referred to in paragraph 2 above in appeal before any appellate authority or for a reference before the High Court under section 256 or the Supreme Court under section 257 or in appeal before the Supreme Court under section 261.";
             rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "3.", "\\L", b);



            mrtf.EndTable();
            // Six empty paragraphs leave space before the signature block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();



             // Three columns of 4000, 3000 and 3000. The left column stays empty, so labels and
             // values sit on the right side of the page.
             rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 3000, 3000));
             AddTable();
            
             rtfFunc.PrintInTable(ref mrtf, "", "", "\\R", "Signature of the declarant");
             rtfFunc.PrintInTable(ref mrtf, "", "", "");
             rtfFunc.PrintInTable(ref mrtf, "", "\\R", "PAN of assessee: ", "\\L", dr["pan"].ToString());
             rtfFunc.PrintInTable(ref mrtf, "", "", "");

             // The address always starts with flatNo. Each later part is appended with ", " only
             // when its trimmed value is not blank, state goes through return_state, and pinCode
             // is appended after a space even when empty. E.g. flatNo F, blank building, street S,
             // blank locality, city C, blank state and pin P give "F, S, C P".
             b = dr["flatNo"].ToString();
             if (dr["buildingName"].ToString().Trim() != "") b = b + ", " + dr["buildingName"].ToString();
             if (dr["streetName"].ToString().Trim() != "") b = b + ", " + dr["streetName"].ToString();
             if (dr["locality"].ToString().Trim() != "") b = b + ", " + dr["locality"].ToString();
             if (dr["city"].ToString().Trim() != "") b = b + ", " + dr["city"].ToString();
             if (dr["state"].ToString().Trim() != "") b = b + ", " + return_state(dr["state"].ToString());
             b = b + " " + dr["pinCode"].ToString();

            // The address row uses the same label and value columns as the PAN row above.
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "Address of assessee: ", "\\L", b);
             mrtf.EndTable();

             mrtf.NewParaGraph();
             mrtf.NewParaGraph();
             rtfFunc.DefineArray(ref colwidth, 10000);
             AddTable();
             // The verification heading is written at size 12, then the body text goes back to
             // size 10.
             FontSize = "12";
             mrtf.FontSize(ref FontSize, ref temp);
             rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");
             rtfFunc.PrintInTable(ref mrtf, "");
             FontSize = "10";
             mrtf.FontSize(ref FontSize, ref temp);
             // The verification names the assessee again and appends verCapacity, so the capacity
             // here can differ from the Capacity field used in the opening declaration.
             a = "I," + dr["NameOfAssessee"].ToString() + ", do hereby declare that to the best of my knowledge and belief what is stated above is correct, complete and is truly stated. I further declare that I am making the declaration in my capacity";
             a = a + " as " + dr["verCapacity"].ToString() + " and that I am competent to make this declaration and verify it. ";
             rtfFunc.PrintInTable(ref mrtf, "\\L", a);
             // Only the day and month come from the row; no year is added to this sentence.
             a = "Verified today the " + dr["verDay"].ToString() + " day of " + dr["verMonth"].ToString();
             rtfFunc.PrintInTable(ref mrtf, "\\L", a);
             rtfFunc.PrintInTable(ref mrtf, "");
             rtfFunc.PrintInTable(ref mrtf, "");
             rtfFunc.PrintInTable(ref mrtf, "");
             mrtf.EndTable();

             // The final two-column table (1000, 9000) puts the place label beside its value, with
             // the closing signature line below it.
             rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
             AddTable();
             rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", dr["place"].ToString());

             rtfFunc.PrintInTable(ref mrtf, "", "\\R", "Signature of the declarant");
             mrtf.EndTable();

        }


        /// <summary>
        /// Entry point for Form 9A. It copies the party code, assessment year, entry id and form id
        /// into class fields, points mrtf at the caller's RTF object, then renders. The fields must
        /// be set here first because get_data_9A and get_data_Annex_9A read them instead of taking
        /// parameters.
        /// </summary>
        private void Form9A_report(ref RTF mrt,string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
        
            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;
           // compuForm here is the class field; the data methods below each open their own local
           // connection of the same library kind.
           compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
         
            string fileName = "nn";
            // MapPath resolves "nn" against the current web request, so this needs a live
            // HttpContext. ".rtf" is appended and the resulting path is handed to mrtf.Add before
            // printing.
            string path = HttpContext.Current.Server.MapPath(fileName);
            path = path + ".rtf";
            mrtf.Add(ref path);
            print_data_9A();
        }
        
        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6 for the current form, party, assessment year and
        /// entry. print_data_9A expects the result to contain at least two tables.
        /// </summary>
        private DataSet get_data_9A()
        {
            DataSet ds = new DataSet();
            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand proc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            // sFormid and gsEntryid are strings sent as Int32 parameters, so they must hold
            // numeric text for the conversion to succeed.
            compuForm.AddInParameter(proc, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(proc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(proc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(proc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(proc, "@EntryID", DbType.Int32, gsEntryid);
            ds = new DataSet();
            ds = compuForm.ExecuteDataSet(proc);
            return ds;

        }

        private DataSet get_data_Annex_9A(string id)
        {
            DataSet ds = new DataSet();
            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand proc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(proc, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(proc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(proc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(proc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(proc, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(proc, "@id", DbType.Int32, id);

            ds = new DataSet();
            ds = compuForm.ExecuteDataSet(proc);
            return ds;

        }

        /// <summary>
        /// Renders Form 9A: the title block, the addressee, the option paragraph, section A income
        /// amounts, section B reasons with an optional annexure grid, then date, signature,
        /// designation and address. Form values are looked up by InputOrder within the rows of the
        /// first tab, and a missing row prints as an empty string.
        /// </summary>
        private void print_data_9A()
        {
            string a,b;
            FormsGeneral Forms = new FormsGeneral();
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // row height font

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");

            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 9A");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 17(1)]");


            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for exercise of option under clause (2) of the Explanation to sub-section(1) of section 11 of the Income - tax Act, 1961.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
             mrtf.NewParaGraph();
            DataSet ds = new DataSet();
            ds = get_data_9A();
            // Tables are renamed by position: table 0 holds the element rows and table 1 the list
            // of tabs. The lookups below therefore depend on the procedure returning them in that
            // order.
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            System.Data.DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            System.Data.DataTable dtNo = ds.Tables["tbl_frm_AllFormatTabs"];
            int n = 0, tab = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            DataView dv = dt.DefaultView;
            // tab stays 0, so only the first tab's FormNoTab is used. The filter copies that tab's
            // rows into dtn, and every later Select runs against this copy. If table 1 has no
            // rows, Rows[0] throws.
            dv.RowFilter = "FormNoTab='" + dtNo.Rows[tab]["FormNoTab"].ToString() + "'";
            System.Data.DataTable dtn = dv.ToTable();
            DataRow[] dr = dtn.Select("InputOrder=6", "");

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assessing Officer,");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            a = "";
            // Each field follows the same pattern: select by InputOrder, take ElementData of the
            // first match, or "" when there is none. InputOrder 6 to 10 fill the blanks of the
            // option paragraph in order.
            if (dr.Length != 0) a = dr[0]["ElementData"].ToString();
            b = "I " + a + " on behalf of [name of the trust/institution/association] ";
            dr = dtn.Select("InputOrder=7", "");
            a = "";
            if (dr.Length != 0)
                a = dr[0]["ElementData"].ToString();
            b = b + a + " Permanent Account Number (PAN) ";
            dr = dtn.Select("InputOrder=8", "");
            a = "";
            if (dr.Length != 0) a = dr[0]["ElementData"].ToString();
            b = b + a;
            b = b + " do hereby wish to exercise the option referred to in clause (2) of the Explanation to sub-section (1) of section 11 of the Income-tax Act, 1961 for an amount of Rs ";
            dr = dtn.Select("InputOrder=9", "");
            a = "";
            if (dr.Length != 0) a = dr[0]["ElementData"].ToString();
            b = b + a;
            b = b + " ( detailed in A below) to be deemed to be the income applied for charitable or religious purposes during the previous year ";
            dr = dtn.Select("InputOrder=10", "");
            a = "";
            if (dr.Length != 0) a = dr[0]["ElementData"].ToString();
            b = b + a;
            b = b + " for the reasons mentioned in B below.";
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\J", b);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A. The details of income in this regard are: ");
            mrtf.EndTable();
            // Three columns (100, 400, 9500): an empty spacer, the centred item label such as
            // "(i)", and the text with its amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 400, 9500));
            AddTable();
            dr = dtn.Select("InputOrder=13", "");
            // From here each lookup is written as a conditional expression. InputOrder 13 to 16
            // fill the four amounts of section A, each appended after "Rs ".
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(i)", "\\L", "Amount of income derived from property held under trust / held under trust in part, during the above mentioned previous year: Rs " + a);
           
            dr = dtn.Select("InputOrder=14", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(ii)", "\\L", "Amount of income [out of (i)] actually applied to charitable or religious purposes in India: Rs " + a);


            dr = dtn.Select("InputOrder=15", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(iii)", "\\L", "Amount of income referred to in (ii) that falls short of 85% of the income referred to in (i) : Rs " + a);


            dr = dtn.Select("InputOrder=16", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(iv)", "\\L", "The amount of income in respect of which the option is being exercised: Rs " + a);
            mrtf.EndTable();
            mrtf.NewParaGraph();



            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "B. The reasons for the shortfall in application of income are as under:— ");
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 400, 9500));

            AddTable();
            dr = dtn.Select("InputOrder=18", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            // Any value other than "y" or "Y", including a missing row, prints as "No"; e.g. "y"
            // gives "Yes", while "N" or "" gives "No".
            a = a.ToUpper() == "Y" ? "Yes" : "No";
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(a)", "\\L", "Whether the income was not received during the previous year? " + a);


            dr = dtn.Select("InputOrder=19", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "", "\\L", "If Yes, the amount of income that was not received: " + a);
            
            dr = dtn.Select("InputOrder=20", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            a = a.ToUpper() == "Y" ? "Yes" : "No";
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(b)", "\\L", "any other reason ? " + a);
            // The annexure grid is printed only when InputOrder 20 resolved to "Yes". This branch
            // closes the current table early, so the EndTable after the block closes whichever
            // table is open on either path.
            if (a == "Yes")
            {
                rtfFunc.PrintInTable(ref mrtf, "", "\\C", "", "\\L", "If yes, then specify the reason and the corresponding amount of income:");
                
                mrtf.EndTable();
                System.Data.DataTable dt21 = get_data_Annex_9A("21").Tables[0];
                // The number of reasons is the count of id=22 rows. For each index n from 0, the
                // id=22 and id=23 rows with that RowIndex give the reason text and the amount.
                // Each lookup takes element [0], so every index below the count must have both
                // rows.
                int num21 = dt21.Select("id=22", "").Length;
                // These border arrays are class fields set before AddTable. They stay in force for
                // later tables until redefined, which is why they are reset before the date table.
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                // Four columns (500, 500, 7000, 2000) with left and right borders on: spacer,
                // serial number, reason and amount. The header row goes in its own table before
                // the data rows.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7000, 2000));
                TopBorder = BottomBorder = false;
                LeftBorder = RightBorder = true;
                AddTable();

                rtfFunc.PrintInTable(ref mrtf, "", "\\C", "Sr. No.", "\\L", "Reason for shortfall ", "\\C", "Amount of Income");

                mrtf.EndTable();
                AddTable();
                if (num21 > 0)
                {
                   
                    for (n = 0; n < num21; n++)
                    {
                        a = dt21.Select("RowIndex=" + n.ToString() + " and id = 22")[0]["ElementData"].ToString();
                        b = dt21.Select("RowIndex=" + n.ToString() + " and id = 23")[0]["ElementData"].ToString();
                        // Serial numbers are n + 1, so RowIndex 0 prints as 1.
                        rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\C", Convert.ToString(n + 1), "\\B", "\\L", a, "\\B", "\\R", b);
                       
                     }
                }
                else
                {
                    // With no reasons recorded, five empty rows leave blank lines in the grid.
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                }


                mrtf.EndTable();
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
               
                BottomBorder = false;

                // One empty row follows the grid with changed per-column line settings. This table
                // stays open until the EndTable after the block.
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                

            }


            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            // The border arrays and border flags are reset here so the date, signature and address
            // tables do not inherit the grid's lines.
            rtfFunc.DefineArray(ref TopLineDisplay,0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            setBorder(false, false, false, false);
            AddTable();
            dr = dtn.Select("InputOrder=25", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date ", "\\L", a);

            mrtf.EndTable();
            // Three columns (6800, 1200, 2000) push signature, designation and address to the
            // right; the signature value cell is left empty.
            rtfFunc.DefineArray(ref colwidth, DArrwid(6800, 1200, 2000));
            
             rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Signature", "\\L", "");
            dr = dtn.Select("InputOrder=27", "");
            a = dr.Length == 0 ? "" : dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Designation", "\\B", "\\L", a);
            a = "";
            // Address parts come from InputOrder 29 to 35 in the order Select returns them. Each
            // part is prefixed with a space, so the result starts with one. InputOrder 34 always
            // goes through return_state, even when blank, while the other parts are skipped when
            // blank.
            dr = dtn.Select("InputOrder>=29 and InputOrder<=35", "");
            if (dr.Length != 0)
            {
                for (n = 0; n < dr.Length; n++)
                {
                    if (dr[n]["InputOrder"].ToString() == "34")
                        a = a + " " + return_state(dr[n]["ElementData"].ToString());
                    else
                        if (dr[n]["ElementData"].ToString().Trim() != "")
                        a = a + " " + dr[n]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Address","\\B","\\L", a);
            mrtf.EndTable();

        }


        /// <summary>
        /// Entry point for Form 9 with the same setup as Form9A_report: copy the arguments into the
        /// shared fields, attach mrtf to the mapped .rtf path, then call print_data_9.
        /// </summary>
        private void Form9_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;

            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string fileName = "nn";
            string path = HttpContext.Current.Server.MapPath(fileName);
            path = path + ".rtf";
            mrtf.Add(ref path);
            print_data_9();
        }
        /// <summary>
        /// Runs the same QryType 6 query as get_data_9A; the form id held in sFormid is what
        /// selects Form 9 data.
        /// </summary>
        private DataSet get_data_9()
        {
            DataSet ds = new DataSet();
            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand proc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(proc, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(proc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(proc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(proc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(proc, "@EntryID", DbType.Int32, gsEntryid);
            ds = new DataSet();
            ds = compuForm.ExecuteDataSet(proc);
            return ds;

        }
        /// <summary>
        /// Runs the same QryType 8 annexure query as get_data_Annex_9A, keyed by the passed id and
        /// the shared fields.
        /// </summary>
        private DataSet get_data_Annex_9(string id)
        {
            DataSet ds = new DataSet();
            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand proc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(proc, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(proc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(proc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(proc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(proc, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(proc, "@id", DbType.Int32, id);
            ds = new DataSet();
            ds = compuForm.ExecuteDataSet(proc);
            return ds;

        }

    }
}
