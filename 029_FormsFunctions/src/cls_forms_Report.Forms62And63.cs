/*
 * Renders two statutory forms, numbers 62 and 63, into the shared RTF document held in mrtf, plus
 * a bordered annexure table when there are several entries. Form 63's public entry stores the
 * party, assessment year, entry and form ids in fields that its query methods read as
 * stored-procedure parameters, then opens the output file and prints. Each print method sets fonts
 * and page settings, fetches a data set, names its first two tables, and filters the format rows
 * down to one tab. It then prints a run of tables, each built the same way: define column widths,
 * set borders, AddTable, print rows, EndTable. Values are looked up by their InputOrder in the tab
 * rows, or by id and RowIndex in the annexure rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

using RTFDoc;
using CalriMex;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {

        #region  SEC 10CCE - Form 62

        /// <summary>
        /// Prints Form 62 into mrtf, which must already be open. Answers come from get_data_62 (the
        /// main format rows) and get_data_Annex_62("15") (the amalgamating company rows). When more
        /// than one company is present, the details go to an annexure that is printed after the
        /// verification page.
        /// </summary>
        private void print_data_62()
        {
            string fVal = "";

            FormsGeneral fGen = new FormsGeneral();

            // The orientation and the page fields are passed by ref, so PageSettings receives the
            // current values of the class fields.
            pageorientation = PrintOrientation.Potrait;

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // 13 * 20 gives a column height of 260.
            ColumnHeight = 13 * 20;

            fontname = "Arial";
            FontSize = "16";

            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // This is one full-width column of 10000; most multi-column layouts below also add up
            // to 10000, e.g. 1000 + 3000 + 6000.
            rtfFunc.DefineArray(ref colwidth, (short)10000);
            setBorder(false, false, false, false);

            AddTable();

            // Each cell's text is preceded by its format codes, such as bold and centred here, so
            // the argument count grows with the number of cells.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 62");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 9C]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);

            // The title is printed at size 12, set just above; the body drops to size 9 before any
            // data rows.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C",
                "Certificate from the principal officer of the amalgamated company and duly verified by an accountant † regarding achievement of the prescribed level"
                + " of production and continuance of such level of production in subsequent years"
                );

            // Every header row goes in one borderless table, which must be closed before the next
            // table with different widths is defined.
            mrtf.EndTable();

            // Get data from SP
            DataSet dsFrmAll = get_data_62();
            // The tables are renamed by position, so the procedure must return the format rows
            // first and the tab list second; a missing second table throws here.
            dsFrmAll.Tables[0].TableName = "tbl_frm_AllFormat";
            dsFrmAll.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            DataTable dtFormat = dsFrmAll.Tables["tbl_frm_AllFormat"];
            DataTable dtFormatTab = dsFrmAll.Tables["tbl_frm_AllFormatTabs"];
            int i = 0;


            // For form
            int TabKey = 0;

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView viewAll = dtFormat.DefaultView;
            // Only rows of the first tab (TabKey 0) are kept. The value is wrapped in single
            // quotes because the filter compares FormNoTab as a string.
            viewAll.RowFilter = "FormNoTab='" + dtFormatTab.Rows[TabKey]["FormNoTab"].ToString() + "'";
            // ToTable takes a snapshot, so later changes to the view's RowFilter do not affect
            // dtFormatRows.
            DataTable dtFormatRows = viewAll.ToTable();

            // DATA FROM DATATABLE
            DataRow[] foundRows;
            // InputOrder 2 holds the company name; it is read later when item 1(a) is printed.
            foundRows = dtFormatRows.Select("InputOrder=2", "");
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);


            rtfFunc.DefineArray(ref colwidth, (short)(500), (short)(10000));
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Particulars of the amalgamated company :");
            mrtf.EndTable();

            // Three columns are used: an indent of 1000, the label at 3000 and the value at 6000.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(1000), (short)(3000), (short)(6000)));
            setBorder(false, false, false, false);
            AddTable();
            // Only the first matching row is used; the same applies to every later Select(...)[0]
            // lookup.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(a) Name", "\\B", "\\L", foundRows[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            fVal = "";
            //Address
            foundRows = dtFormatRows.Select("InputOrder>=6 and InputOrder<=12", "");
            if (foundRows.Length != 0)
            {
                for (i = 0; i < foundRows.Length; i++)
                {
                    // InputOrder 11 holds a state code, which return_state turns into the printed
                    // text. It is appended even when blank, while other parts are skipped when
                    // they are blank or whitespace.
                    if (foundRows[i]["InputOrder"].ToString() == "11")
                    {
                        //state
                        fVal = fVal + " " + return_state(foundRows[i]["ElementData"].ToString());

                    }
                    else if (foundRows[i]["ElementData"].ToString().Trim() != "")
                    {
                        // Every appended part gets a leading space. For example, parts "A", "" and
                        // "B" give " A B", so the printed address starts with a space.
                        fVal = fVal + " " + foundRows[i]["ElementData"].ToString();
                    }
                }
            }

            // A blank row after each item separates the entries visually; the same pattern repeats
            // through both forms.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(b) Address", "\\B", "\\L", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            foundRows = dtFormatRows.Select("InputOrder=13", "");
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(c) Permanent account number", "\\B", "\\L", foundRows[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dtFormatRows.Select("InputOrder=14", "");
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(d) Nature and details of business", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(500), (short)(4500), (short)(5000)));
            setBorder(false, false, false, false);
            AddTable();


            // The annexure data holds one row per field per company. id tells which field it is,
            // 16 to 20, and RowIndex groups the fields of one company.
            DataTable dt_2 = get_data_Annex_62("15").Tables[0];
            DataRow[] foundRows_2 = null;

            // Counting id 16 rows counts the companies, since each company has one name row.
            foundRows_2 = dt_2.Select("id=16", "");
            bool b_Annex = false;
            // Two or more companies make b_Annex true. Item 2 then refers to the annexure, and
            // sub-items (a) to (e) print empty.
            if (foundRows_2.Length > 1)
            {
                b_Annex = true;
                fVal = "As per annexure 'A'";
            }
            else
            {
                fVal = "";
            }
            

            // Char 13 inserts a line break inside the cell, so the note prints under the label.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L",
                "Details of the amalgamating company(ies) :" + Convert.ToChar(13).ToString() + "(Please attach separate sheets, if necessary)", 
                "\\B", "\\L", fVal
                );
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(1000), (short)(4000), (short)(5000)));
            setBorder(false, false, false, false);
            AddTable();

            fVal = "";
            // With a single company, each sub-item reads its field id straight from dt_2: name 16,
            // address 17, PAN 18, business 19 and capacity 20.
            if (!b_Annex)
            {
                foundRows_2 = dt_2.Select("id=16", "");
                fVal = foundRows_2[0]["ElementData"].ToString();
            }
            // Here the bold and alignment codes come in the opposite order to rows (c) to (e);
            // both orders appear in this file.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(a) Name", "\\L", "\\B", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            fVal = "";
            if (!b_Annex)
            {
                foundRows_2 = dt_2.Select("id=17", "");
                fVal = foundRows_2[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(b) Address", "\\L", "\\B", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            fVal = "";
            if (!b_Annex)
            {
                foundRows_2 = dt_2.Select("id=18", "");
                fVal = foundRows_2[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(c) Permanent account number", "\\B", "\\L", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            fVal = "";
            if (!b_Annex)
            {
                foundRows_2 = dt_2.Select("id=19", "");
                fVal = foundRows_2[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(d) Nature and details of business", "\\B", "\\L", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            fVal = "";
            if (!b_Annex)
            {
                foundRows_2 = dt_2.Select("id=20", "");
                fVal = foundRows_2[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(e) Installed capacity of production on the date of amalgamation", "\\B", "\\L", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();




            // Only the widths change; borders stay off from the previous setBorder call.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(500), (short)(4500), (short)(5000)));
            AddTable();
            foundRows = dtFormatRows.Select("InputOrder=21", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Date of amalgamation", "\\L", "\\B", foundRows[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // InputOrder 23 and 24 are printed in one cell as two lines, joined by a carriage
            // return.
            foundRows = dtFormatRows.Select("InputOrder=23", "");
            fVal = foundRows[0]["ElementData"].ToString();


            foundRows = dtFormatRows.Select("InputOrder=24", "");
            fVal = fVal + Convert.ToChar(13).ToString() + foundRows[0]["ElementData"].ToString();
            
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L",
                "Date and period during which 50% of the installed capacity of production is achieved"
                ,
                "\\B", "\\L", fVal);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The answer to item 5 comes from InputOrder 25.
            foundRows = dtFormatRows.Select("InputOrder=25", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L",
                "Whether the prescribed level of production has been maintained in subsequent years :"
                + "(till the end of five years from the date of amalgamation)"
                ,
                "\\B", "\\L", foundRows[0]["ElementData"].ToString());
                

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            // Place (26) and date (27) are printed as two-column rows: a label of 1000 and a value
            // of 9000.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(1000), (short)(9000)));
            AddTable();
            foundRows = dtFormatRows.Select("InputOrder=26", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "");
            foundRows = dtFormatRows.Select("InputOrder=27", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
            // Two equal columns are used; the left stays empty so the signature block sits in the
            // right half.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(5000), (short)(5000)));
            AddTable();
            foundRows = dtFormatRows.Select("InputOrder=28", "");
            // InputOrder 28 is printed in bold above the signature caption.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\C", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C",
                "(Signature with name of the principal officer of" + Convert.ToChar(13).ToString() +
                "the Amalgamated Company)");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // The accountant's verification always starts on a new page.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, (short)10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            AddTable();
            // The verification text is fixed and uses no data. The run of spaces leaves room for a
            // handwritten name.
            fVal = "I/We                                [name] have examined the books of"
                + " account and other documents showing the particulars of production of the"
                + " company/companies referred to in above items 1 and 2 for the relevant period.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);
            fVal = "2. I/We have obtained all the information and explanations which are to the"
                + " best of my/our knowledge and belief necessary for the purposes of ascertaining"
                + " the actual attainment/continuance of prescribed level of production.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);
            fVal = "3. * I/We declare that the above particulars are true and correct to the"
                + " best of * my/our knowledge and belief.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);
            mrtf.EndTable();

            mrtf.NewParaGraph(); mrtf.NewParaGraph();



            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(1000), (short)(9000)));
            AddTable();
            // Place and date for the accountant are printed empty, to be filled in by hand.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // This signature table is left open. Either the else branch below closes it, or
            // print_annexureA_62 closes it as its first step.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(5000), (short)(5000)));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "(Signature with name of the † Accountant)");
            rtfFunc.PrintInTable(ref mrtf, "", "");


            // The count is taken again from dt_2, so the annexure loop gets the number of
            // companies, e.g. 3 name rows give RowIndex 0, 1 and 2.
            foundRows_2 = dt_2.Select("id=16", "");

            // b_Annex was set from this same count being above 1, so print_annexureA_62 always
            // receives at least 2 here.
            if (b_Annex)
            {
                print_annexureA_62(foundRows_2.Length, dt_2);
            }
            else
            {
                mrtf.EndTable();
            }
        }

        /// <summary>
        /// Prints the company table for Form 62 on a new page. nLen is the number of companies, and
        /// dt_annex holds their field rows keyed by id and RowIndex. The caller must leave its last
        /// table open, because this method ends it first.
        /// </summary>
        private void print_annexureA_62(int nLen, DataTable dt_annex)
        {
            DataRow[] foundRows = null;
            // When nLen is zero, nothing is printed and the caller's open table stays open.
            if (nLen > 0)
            {
                // This closes the signature table that print_data_62 left open.
                mrtf.EndTable();
                mrtf.pagebreak();
                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, (short)10000);
                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure 'A'");
                
                mrtf.EndTable();
                mrtf.NewParaGraph();


                FontSize = "9";
                mrtf.FontSize(ref FontSize, ref temp);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "2. Details of the amalgamating company(ies) :");
                mrtf.EndTable();
                mrtf.NewParaGraph();


                string fId = "", ElemVal = "";
                string _Inst = fId;
                string _o = fId;
                string _Pan = fId;
                string _NA = fId;
                string _name = fId;

                int i = 0, j = 0;

                mrtf.EndTable();

                // Five bordered columns are used, 1500 + 2500 + 1500 + 3000 + 1500 = 10000, one
                // for each of ids 16 to 20.
                rtfFunc.DefineArray(ref colwidth, DArrwid(
                    (short)(1500), (short)(2500), (short)(1500), (short)(3000), (short)(1500)));
                // The line-removal arrays are set to 0 before this bordered table, in the same way
                // Form 63 sets them before its bordered table.
                rtfFunc.DefineArray(ref LeftLineRemove, (short)(0));
                rtfFunc.DefineArray(ref RightLineRemove, (short)(0));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Name",
                    "\\B", "\\L", "Address",
                    "\\B", "\\L", "Permanent account number",
                    "\\B", "\\L", "Nature and details of business",
                    "\\B", "\\L", "Installed capacity of production on the date of amalgamation"
                    );

                // Companies are read by RowIndex from 0 to nLen - 1. A company whose RowIndex is
                // outside that range is not printed.
                for (i = 0; i < nLen; i++)
                {
                    // Sorting by id gives a fixed order, although each field is placed by its id
                    // and not by its position.
                    foundRows = dt_annex.Select("RowIndex=" + i.ToString(), "id");
                    
                    ElemVal = fId = "";

                    // The fields are reset for each company, so a missing field prints empty
                    // instead of repeating the previous company's value.
                    _Inst = _o = _Pan = _NA = _name = fId;
                    for (j = 0; j < foundRows.Length; j++)
                    {
                        // Each id goes to its own column; an id outside 16 to 20 is ignored.
                        if (foundRows[j]["id"].ToString() == "16")
                        {
                            _name = foundRows[j]["ElementData"].ToString();
                        }
                        if (foundRows[j]["id"].ToString() == "17")
                        {
                            _o = foundRows[j]["ElementData"].ToString();
                        }
                        if (foundRows[j]["id"].ToString() == "18")
                        {
                            _Pan = foundRows[j]["ElementData"].ToString();
                        }
                        if (foundRows[j]["id"].ToString() == "19")
                        {
                            _NA = foundRows[j]["ElementData"].ToString();
                        }
                        if (foundRows[j]["id"].ToString() == "20")
                        {
                            _Inst = foundRows[j]["ElementData"].ToString();
                        }
                    }
                    // One table row is printed per company, with left-aligned cells in the order
                    // of the header.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", _name,
                            "\\L", _o,
                            "\\L", _Pan,
                            "\\L", _NA,
                            "\\L", _Inst);
                }
                mrtf.EndTable();
            }
        }


        #endregion

        #region  SEC 10CCE - Form 63

        /// <summary>
        /// Entry point for Form 63. It stores the party code, assessment year, entry id and form id
        /// in the fields read by get_data_63 and get_data_Annex_63. It then adopts the caller's RTF
        /// object, opens the output file and prints the form. It must be called before either query
        /// method, because they read these fields.
        /// </summary>
        public void Form63_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;

            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;

            // This sets the compuForm field. The query methods below each open their own local
            // connection rather than using it.
            CalriMex.Function.Function f = new CalriMex.Function.Function();
            compuForm = f.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);


            // The output path is the mapped server path of "nn" with ".rtf" appended. It depends
            // on HttpContext.Current, so it works only inside a web request.
            string FileName = "nn";
            string myDocumentPath = HttpContext.Current.Server.MapPath(FileName);

            myDocumentPath += ".rtf";
            mrtf.Add(ref myDocumentPath);

            // Printing writes into the object passed as mrt, because mrtf now refers to it.
            print_data_63();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with query type 6 for the stored form, party, year and entry. It
        /// returns the format rows and the tab list that print_data_63 renames by position.
        /// </summary>
        private DataSet get_data_63()
        {
            DataSet ds = new DataSet();

            CalriMex.Function.Function f = new CalriMex.Function.Function();
            Database compuForm = f.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            // A stored-procedure command is built on a new connection for each call.
            System.Data.Common.DbCommand dbc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            // Form id and entry id are sent as Int32 from string fields, so they must hold numeric
            // text.
            compuForm.AddInParameter(dbc, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(dbc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(dbc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(dbc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(dbc, "@EntryID", DbType.Int32, gsEntryid);

            ds = new DataSet();
            // The executed data set is returned directly; the ds built earlier is not used.
            return compuForm.ExecuteDataSet(dbc);
        }

        private DataSet get_data_Annex_63(string id)
        {
            DataSet ds = new DataSet();

            CalriMex.Function.Function f = new CalriMex.Function.Function();
            Database compuForm = f.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            System.Data.Common.DbCommand dbc = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            // Apart from @QryType and @id, the parameters are the same as in get_data_63.
            compuForm.AddInParameter(dbc, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(dbc, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(dbc, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(dbc, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(dbc, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(dbc, "@id", DbType.Int32, id);

            ds = new DataSet();
            return compuForm.ExecuteDataSet(dbc);
        }


        /// <summary>
        /// Prints Form 63. The items come from the first format tab. Office bearers come from
        /// annexure group 11 and the distribution table from group 17. The declaration comes from
        /// the second format tab, and the accountant's verification is printed on a new page.
        /// Annexure output goes to print_annexureA_63 when there are office bearer rows.
        /// </summary>
        private void print_data_63()
        {
            string fVal = "";

            FormsGeneral fGen = new FormsGeneral();

            pageorientation = PrintOrientation.Potrait;

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 13 * 20;

            fontname = "Arial";
            FontSize = "16";

            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            rtfFunc.DefineArray(ref colwidth, (short)10000);
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 63");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);

            // The rule reference prints at size 8, and the title that follows at size 10.
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 12B]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // The empty row printed after the title adds spacing before the table is closed.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C",
                "Statement to be furnished to the Assessing Officer designated under rule 12B of the Income-tax Rules, 1962,"
                + " in respect of income distributed by the Unit Trust of India"
                );
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(Separate forms to be filled up for each scheme)");
            rtfFunc.PrintInTable(ref mrtf, "");

            mrtf.EndTable();

            // Get data from SP
            DataSet dsFrmAll = get_data_63();
            // The data set is expected in the same order as Form 62's: format rows first, then
            // tabs.
            dsFrmAll.Tables[0].TableName = "tbl_frm_AllFormat";
            dsFrmAll.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            DataTable dtFormat = dsFrmAll.Tables["tbl_frm_AllFormat"];
            DataTable dtFormatTab = dsFrmAll.Tables["tbl_frm_AllFormatTabs"];
            int i = 0;


            // For form
            int TabKey = 0;

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView viewAll = dtFormat.DefaultView;
            // Tab 0 holds items 1 to 9; tab 1 is used later for the declaration.
            viewAll.RowFilter = "FormNoTab='" + dtFormatTab.Rows[TabKey]["FormNoTab"].ToString() + "'";
            DataTable dtFormatRows = viewAll.ToTable();

            // DATA FROM DATATABLE
            DataRow[] foundRows;
            foundRows = dtFormatRows.Select("InputOrder=2", "");
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.DefineArray(ref colwidth, DArrwid(
                (short)(500), (short)(3500), (short)(6000)));
            setBorder(false, false, false, false);

            AddTable();

            fVal = "";
            // InputOrder 2 to 8 make up the registered address, with the state code at 7. Blank
            // parts are skipped, and every kept part gets a leading space.
            foundRows = dtFormatRows.Select("InputOrder>=2 and InputOrder<=8", "");
            if (foundRows.Length != 0)
            {
                for (i = 0; i < foundRows.Length; i++)
                {
                    if (foundRows[i]["InputOrder"].ToString() == "7")
                    {
                        //state
                        fVal = fVal + " " + return_state(foundRows[i]["ElementData"].ToString());

                    }
                    else if (foundRows[i]["ElementData"].ToString().Trim() != "")
                    {
                        fVal = fVal + " " + foundRows[i]["ElementData"].ToString();
                    }
                }
            }

            // Item numbers are right-aligned in a column of 500; the labels use 3500 and the
            // values 6000.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "Address of Registered Office", "\\B", "\\L", fVal);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dtFormatRows.Select("InputOrder=9", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "Permanent Account Number", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            foundRows = dtFormatRows.Select("InputOrder=10", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", "Previous Year ending", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            string sAnnex = "";
            int iAnnex = 1;
            // The office bearer rows (group 11) are fetched once and reused at the end to decide
            // whether the annexure is printed.
            DataTable dt_2 = get_data_Annex_63("11").Tables[0];

            fVal = "Name and address of the office bearers";
            // With no office bearer rows, item 4 prints only its label and one empty value cell,
            // and it does not point to an annexure.
            if (dt_2.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "4.", "\\L", fVal, "");
            }
            else
            {
                // sAnnex records which groups were moved to an annexure, and iAnnex numbers them
                // from 1 in order of use.
                sAnnex = sAnnex + "~11";
                rtfFunc.PrintInTable(ref mrtf, "\\R", "4.", "\\L", fVal, "\\B", "\\L", "As per annexure " + return_AnnexStr(iAnnex));
            
                // This is the next annexure number, which would go to any later group moved to an
                // annexure.
                iAnnex++;
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dtFormatRows.Select("InputOrder=14", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", "Name of Scheme", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dtFormatRows.Select("InputOrder=15", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "6.", "\\L", "Face Value of Unit", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dtFormatRows.Select("InputOrder=16", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "7.", "\\L", "Total No. of Units", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\R", "8.", "\\L", "Details of income distributed :—", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            // The line-removal arrays are set to 0 before the bordered income tables.
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
            // There are four header columns, and the next table splits the first and last in two:
            // 3200 = 1600 + 1600, and 3600 = 1800 + 1800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(
                (short)(3200), (short)(1600), (short)(1600), (short)(3600)));
            setBorder(true, true, true, true);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Distribution or Payment of Income",
                "\\C", "Tax payable under section 115R",
                "\\C", "Interest chargeable under section 115S, if any",
                "\\C", "Payment towards tax and interest under section 115S (Attach a copy of challans)"
                );

            mrtf.EndTable();

            // Six columns of 1600, 1600, 1600, 1600, 1800 and 1800 line up under the four header
            // cells above.
            rtfFunc.DefineArray(ref colwidth, DArrwid(
                (short)(1600), (short)(1600), (short)(1600), (short)(1600), (short)(1800), (short)(1800)));
            AddTable();
            // The two middle cells stay empty because tax and interest have no date/amount split.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Date(s)", "\\C", "Amount(s)",
                "\\L", "", "\\L", "",
                "\\C", "Date(s)", "\\C", "Amount(s)"
                );

            // Distribution rows come from group 17. Each line has fields with ids 18 to 23,
            // grouped by RowIndex.
            DataTable dt_3 = get_data_Annex_63("17").Tables[0];
            DataRow[] foundRows_3 = dt_3.Select("id=18", "");
            // The number of lines is the number of id 18 rows, e.g. two rows with id 18 print
            // RowIndex 0 and 1.
            int nLen = foundRows_3.Length;

            int j = 0;
            string ElemVal=""; 
            string col6, col5, col4, col3, col2, col1;
            ElemVal = col6 = col5 = col4 = col3 = col2 = col1 = "";
            if (nLen > 0)
            {
                for (i = 0; i < nLen; i++)
                {
                    // dt_3 is filtered again per line. foundRows_3 now holds only that line's
                    // fields, sorted by id.
                    foundRows_3 = dt_3.Select("RowIndex=" + i.ToString(), "id");

                    // Columns are reset per line, so a missing field prints empty instead of
                    // carrying over from the previous line.
                    ElemVal = col6 = col5 = col4 = col3 = col2 = col1 = "";
                    j = 0;
                    for (j = 0; j < foundRows_3.Length; j++)
                    {
                        if (foundRows_3[j]["id"].ToString() == "18")
                        {
                            col1 = foundRows_3[j]["ElementData"].ToString();
                        }
                        if (foundRows_3[j]["id"].ToString() == "19")
                        {
                            col2 = foundRows_3[j]["ElementData"].ToString();
                        }
                        if (foundRows_3[j]["id"].ToString() == "20")
                        {
                            col3 = foundRows_3[j]["ElementData"].ToString();
                        }
                        if (foundRows_3[j]["id"].ToString() == "21")
                        {
                            col4 = foundRows_3[j]["ElementData"].ToString();
                        }
                        if (foundRows_3[j]["id"].ToString() == "22")
                        {
                            col5 = foundRows_3[j]["ElementData"].ToString();
                        }
                        if (foundRows_3[j]["id"].ToString() == "23")
                        {
                            col6 = foundRows_3[j]["ElementData"].ToString();
                        }
                    }
                    // Dates (ids 18 and 22) are centred, and amounts are right-aligned.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", col1,
                        "\\B", "\\R", col2,
                        "\\B", "\\R", col3,
                        "\\B", "\\R", col4,
                        "\\B", "\\C", col5,
                        "\\B", "\\R", col6
                        );
                }
            }
            else
            {
                // When there are no distribution lines, one empty six-cell row keeps the grid
                // visible under the headers.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The line-removal arrays are set to 1, 2 and 3 for the borderless tables that follow,
            // in place of the 0 used by the bordered table.
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(
                (short)(500), (short)(3500), (short)(6000)));
            setBorder(false, false, false, false);

            AddTable();

            foundRows = dtFormatRows.Select("InputOrder=24", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "9.", "\\L", "Tax payable on income distributed to the Unit holders.", "\\B", "\\L", foundRows[0]["ElementData"].ToString());

            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref RightLineRemove, (short)1);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            rtfFunc.DefineArray(ref colwidth, (short)10000);
            setBorder(false, false, false, false);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\J", "Enclose audited accounts including balance sheet, annual report, if any, with certified copies of income and appropriation towards distribution of income.");


            // The same view is filtered again to the second tab, since the declaration fields are
            // stored there. dtFormatRows is replaced, so any later InputOrder lookup reads tab 1.
            viewAll.RowFilter = "FormNoTab='" + dtFormatTab.Rows[1]["FormNoTab"].ToString() + "'";
            dtFormatRows = viewAll.ToTable();
            foundRows = dtFormatRows.Select("InputOrder=26", "");
            // The declaration is built from InputOrder 26 (name), 27 (relation) and 29
            // (designation), with fixed legal text between them.
            fVal = "I," + foundRows[0]["ElementData"].ToString() + " (Name in full and in block letters) ";
            
            foundRows = dtFormatRows.Select("InputOrder=27", "");
            fVal = fVal + "son/daughter/wife of " + foundRows[0]["ElementData"].ToString() + " do hereby solemnly declare"
                + " that to the best of my knowledge and belief what is stated above and in the annexure(s), including the"
                + " documents accompanying such annexure(s), is correct and complete. I further declare that I" 
                + " am furnishing such statement in my capacity as ";
            foundRows = dtFormatRows.Select("InputOrder=29", "");
            fVal = fVal + foundRows[0]["ElementData"].ToString() + " (designation) and that I am competent"
                + " to furnish this statement and verify it.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);
            rtfFunc.PrintInTable(ref mrtf, "");

            // InputOrder 31 and 32 fill the day and the month of "Verified today the ... day of
            // ...".
            foundRows = dtFormatRows.Select("InputOrder=31", "");
            fVal = "Verified today the " + foundRows[0]["ElementData"].ToString() + " day of ";
            foundRows = dtFormatRows.Select("InputOrder=32", "");
            fVal = fVal + foundRows[0]["ElementData"].ToString() + " ";

            rtfFunc.PrintInTable(ref mrtf, fVal);

            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(
                (short)(1000), (short)(7000), (short)(2000)));
            setBorder(false, false, false, false);

            AddTable();

            // Place comes from InputOrder 33; the right column of 2000 holds the signature caption
            // on the next row.
            foundRows = dtFormatRows.Select("InputOrder=33", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", "\\B", foundRows[0]["ElementData"].ToString(), "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "Signature");

            mrtf.EndTable();

            // As in Form 62, the accountant's verification starts on a new page.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, (short)10000);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");

            mrtf.EndTable();
            mrtf.NewParaGraph();

            AddTable();
            // The spaces leave room for the accountant's name, and the sentence ends without a
            // date; neither is filled from data.
            fVal = "I/We                                have examined the books of" 
                +" account and other documents showing the particulars of income earned"
                +" and the income distributed to the unit holders by the Unit Trust of India"
                +" for the previous year ending ";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);

            fVal = "2. I/We declare that the above particulars are true and correct to the best of my/our knowledge and belief.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", fVal);
            mrtf.EndTable();

            mrtf.NewParaGraph(); mrtf.NewParaGraph();

            // Place and date for the accountant are printed empty.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(1000), (short)(9000)));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // This signature table stays open until the annexure decision below closes it.
            rtfFunc.DefineArray(ref colwidth, DArrwid((short)(5000), (short)(5000)));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "(Signature with name of the Accountant)");
            rtfFunc.PrintInTable(ref mrtf, "", "");

            // The office bearer group is checked by counting id 12 rows in dt_2. Any such row
            // sends the count and table on to print_annexureA_63.
            DataRow[] foundRows_2 = dt_2.Select("id=12", "");
            if (foundRows_2.Length != 0)
            {
                // The signature table is left open for print_annexureA_63, matching how
                // print_annexureA_62 ends the caller's open table first.
                print_annexureA_63(foundRows_2.Length, dt_2);
            }
            else
            {
                mrtf.EndTable();
            }
        }

        #endregion

	}
}
