/*
 * Builds two RTF tax-form printouts, Form 10BA and Form 10BD, by reading keyed element rows from
 * DataSets and writing title tables, body text and per-row tables into the shared mrtf document.
 * Each print method first sets page and font state on mrtf. It then cycles through DefineArray,
 * setBorder, AddTable, PrintInTable and EndTable, so each table uses whatever widths, line-removal
 * arrays and borders were set just before its AddTable. Values are found by Select on an id
 * column, plus a rowindex column for repeated groups such as properties or donors; a missing id
 * leaves its string at a default. Form10BD_report stores party, year, entry and form ids in fields
 * that get_data_10BD passes to the stored procedure, attaches the output file, then calls
 * print_data_10BD, which calls print_partB for the donor grid.
 */
using System;
using System.Data;
using System.Data.Common;
using CalriMex;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints Form 10BA for the current PartyCode and AssYear into mrtf, so those fields and
        /// mrtf must be set before the call. How many distinct properties exist in the annexure
        /// data decides whether the property and landlord details are written into the declaration
        /// sentence or into a separate Annexure "A".
        /// </summary>
        private void print_data_10BA()
        {
            string StrCon = "";
            FormsGeneral FrmsGen = new FormsGeneral();
            // Orientation, margins and printer options are passed by ref to PageSettings before
            // any table exists, so they govern the whole document.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // The border flags and ColumnHeight are class fields and keep whatever an earlier
            // report left until they are reset here.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            // Name, bold and size are all applied before alignment and before the first table, so
            // the title row picks them up.
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);

            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // One 10000-wide column for the title block; the later two-column tables split the
            // same total (500+9500 and 2000+8000).
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "FORM NO. 10BA" });
            // Size drops to 8 for the rule reference and goes back to 12 for the heading; each
            // font call must come before the PrintInTable it is meant to affect.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "[See rule 11B]" });
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Declaration to be filed by the assessee claiming deduction under section 80GG" });
            mrtf.EndTable();
            // Three empty paragraphs separate the title block from the declaration text.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // get_data_10BA must return at least two tables. Renaming them and then fetching by
            // name returns the same DataTable objects as indexes 0 and 1.
            DataSet ds = get_data_10BA();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dtTabs = ds.Tables["tbl_frm_AllFormatTabs"];

            // cnt starts at 0 so the filter below uses the first tab row; an empty tab table would
            // throw on Rows[0].
            int cnt = 0;
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // RowFilter is set on the table's DefaultView, and ToTable copies only the matching
            // rows, so dt1 holds the element rows of the first tab.
            DataView dw = dt.DefaultView;
            dw.RowFilter = "FormNoTab='" + dtTabs.Rows[cnt]["FormNoTab"].ToString() + "'";
            DataTable dt1 = dw.ToTable();

            // Each annexure row carries an id, a rowindex and ElementData; all rows with the same
            // rowindex describe one property.
            DataTable dt_10BA = get_data_Annex_10BA("7").Tables[0];
            // ToTable with distinct=true yields one row per rowindex value. A count of exactly 1
            // folds that property into the declaration text. A count above 1 leaves the "As per
            // annexure" wording and prints Annexure "A". A count of 0 keeps every default below.
            DataTable dt_propCnt = dt_10BA.DefaultView.ToTable(true, new string[] { "rowindex" });
            // The space-only defaults are what gets printed for any id that has no row.
            String rent = "   ";
            String state = "  ";
            String ppropAdd = "  ";
            DataRow[] dr = dt1.Select("id=3", "");
            String rentper = "  ";
            String payvia = "  ";
            String period = "  ";
            String landannex = "As per annexure \"A\"";
            if (dt_propCnt.Rows.Count == 1)
            {
                // Every lookup in this branch uses the single property's rowindex; an empty Select
                // result leaves the variable unchanged.
                dr = dt_10BA.Select("id=11 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { rent = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=12 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { payvia = dr[0]["ElementData"].ToString(); };
                // period builds the premises address printed after "occupied the premise". Ids 14,
                // 15, 17, 18 and 19 are joined with ", ", then return_state of id 20 followed by
                // id 16, then return_Country of id 13. With 14="A", 15="B", 16="X", 17="C",
                // 18="D", 19="E", and S and K as the two lookups, the result is "A, B, C, D, E, S
                // X, K".
                dr = dt_10BA.Select("id=14 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                // If id 14 is missing, period keeps its two-space default, and the next part turns
                // it into "  , B".
                if (dr.Length != 0) { period = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=15 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { period = period + ", " + dr[0]["ElementData"].ToString(); };
                // ppropAdd is read here but only appended after id 20's state text, so it must be
                // read before that step.
                dr = dt_10BA.Select("id=16 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { ppropAdd = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=17 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { period = period + ", " + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=18 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { period = period + ", " + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=19 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                // Id 19's value is also kept in state, which the (a) clause prints after "at".
                if (dr.Length != 0) { period = period + ", " + dr[0]["ElementData"].ToString(); state = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=20 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { period = period + ", " + return_state(dr[0]["ElementData"].ToString()) + " "+ppropAdd; };
                dr = dt_10BA.Select("id=13 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                // rentper temporarily holds the country for the premises address. It is appended
                // even when id 13 is missing, in which case its two-space default is added.
                if (dr.Length != 0) { rentper = return_Country(dr[0]["ElementData"].ToString()); };
                period = period + ", " + rentper;
                // landannex is cleared and rebuilt as the landlord's name (ids 23 and 24, joined
                // by a space) followed by the landlord address.
                dr = dt_10BA.Select("id=23 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                landannex = "";
                if (dr.Length != 0) { landannex = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=24 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + " " + dr[0]["ElementData"].ToString(); };
                // Clearing rentper here and ppropAdd below keeps premises values out of the
                // landlord address when id 25 or id 28 is missing.
                rentper = "";
                dr = dt_10BA.Select("id=25 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { rentper = return_Country(dr[0]["ElementData"].ToString()); };
                dr = dt_10BA.Select("id=26 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                // Id 26 is appended with no separator, so 23="P", 24="Q", 26="R" gives "P QR";
                // later parts are joined with ", ".
                if (dr.Length != 0) { landannex = landannex + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=27 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + ", " + dr[0]["ElementData"].ToString(); };
                ppropAdd = "";
                dr = dt_10BA.Select("id=28 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { ppropAdd = dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=29 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + ", " + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=30 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + ", " + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=31 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + ", " + dr[0]["ElementData"].ToString(); };
                dr = dt_10BA.Select("id=32 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                if (dr.Length != 0) { landannex = landannex + ", " + return_state(dr[0]["ElementData"].ToString()) + " "+ppropAdd; };
                // The same address order as the premises: ids 26, 27, 29, 30, 31, then
                // return_state of id 32 with id 28, and finally the country from id 25.
                landannex = landannex + ", " + rentper;
            }
            else if (dt_propCnt.Rows.Count > 1)
            {
                // With several properties only state is filled. It reads id 19 at the literal
                // rowindex 0, not at the first value found in dt_propCnt.
                dr = dt_10BA.Select("id=19 and rowindex = 0");
                if (dr.Length != 0) { state = dr[0]["ElementData"].ToString(); };
            }
            // The client row looked up by PartyCode must have the Name, paccno and AadharNo
            // columns, or the indexers below throw.
            DataRow info = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, 0);
            String PartyName = info["Name"].ToString();
            String Pan = info["paccno"].ToString();
            String Aadhar = info["AadharNo"].ToString();
            // The first four characters of AssYear are parsed as Int16 and reduced by one. A
            // shorter AssYear throws ArgumentOutOfRangeException, and non-digit characters throw
            // FormatException.
            int duringYear = Convert.ToInt16(AssYear.Substring(0, 4)) - 1;
            PartyName = PartyName + " Pan no:. " + Pan + " Aadhar no:. " + Aadhar;
            // The declaration sentence is built from the name with PAN and Aadhaar, the computed
            // year, the premises address in period, rent, payvia and the landlord text in
            // landannex.
            StrCon = "I/We " + PartyName + " (Name of the assessee with Permanent Account Number or Aadhaar Number) do hereby certify that during the previous year " + duringYear.ToString();
            StrCon = StrCon + " I/we had occupied the premise " + period;
            StrCon = StrCon + " (full address of the premise) for the purpose of my/our own residence for a period of months and have paid Rs. " + rent + " in " + payvia + " towards payment of rent to " + landannex;
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", StrCon });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "(Name and complete address of the landlord)." });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "It is further certified that no other residential accommodation is owned by" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Two columns: a narrow label cell for "(a)"/"(b)" and a justified text cell; each
            // PrintInTable below supplies one text per column.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)500, (short)9500 }));
            AddTable();
            StrCon = "me/my spouse/my minor child/our family (in case the assessee is HUF), at " + state;
            StrCon = StrCon + " where I/we ordinarily reside/perform duties of office or employment or carry on business or profession, or ";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "(a)", "\\J", StrCon });
            // A row of two empty cells puts a blank line between clauses (a) and (b).
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            StrCon = "me/us at any other place, being accommodation in my occupation, the value of which is to be determined u/s 23(2)(a)(i) or u/s 23(2)(b).";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "(b)", "\\J", StrCon });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // A single empty full-width row puts space after the clauses.
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "" });
            mrtf.EndTable();

            // Annexure "A" appears only when there is more than one property, and it starts on a
            // new page.
            if (dt_propCnt.Rows.Count > 1)
            {
                mrtf.pagebreak();
                mrtf.NewParaGraph();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure \"A\"" });
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);

                // cnt is reused as the property index, and each iteration reads rows for that
                // property's rowindex value. With three properties the headings run "Property 1"
                // to "Property 3".
                for (cnt = 0; cnt < dt_propCnt.Rows.Count; cnt++)
                {
                    // Each property gets its own heading table and its own two-column details
                    // table, both closed before the next iteration.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)10000 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Property " + Convert.ToString(cnt + 1) });
                    mrtf.EndTable();
                    mrtf.NewParaGraph();

                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)2000, (short)8000 }));
                    AddTable();
                    // StrCon is cleared before each lookup, so a missing id prints an empty value
                    // cell rather than the previous field.
                    dr = dt_10BA.Select("id=9 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "From ", "\\B", "\\L", StrCon });
                    // The labels in this loop show the fields the ids carry: 9 and 10 the From and
                    // To cells, 11 the rent, and 12 the payment mode.
                    dr = dt_10BA.Select("id=10 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "To ", "\\B", "\\L", StrCon });
                    dr = dt_10BA.Select("id=11 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Total rent paid (Rs.)", "\\B", "\\L", StrCon });
                    dr = dt_10BA.Select("id=12 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Payment mode", "\\B", "\\L", StrCon });
                    // Country (id 13) and ppropAdd (id 16) are reset for each property so one
                    // property's values cannot carry into the next.
                    rentper = "";
                    dr = dt_10BA.Select("id=13 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { rentper = return_Country(dr[0]["ElementData"].ToString()); };
                    StrCon = "";
                    // The address is built in the same order as the single-property branch, except
                    // that id 14 starts StrCon directly.
                    dr = dt_10BA.Select("id=14 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=15 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    ppropAdd = "";
                    dr = dt_10BA.Select("id=16 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { ppropAdd = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=17 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=18 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=19 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); state = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=20 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + return_state(dr[0]["ElementData"].ToString()) + " "+ppropAdd; };
                    StrCon = StrCon + ", " + rentper;
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Property Address", "\\B", "\\L", StrCon });
                    dr = dt_10BA.Select("id=21 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "PAN of the Landlord", "\\B", "\\L", StrCon });
                    dr = dt_10BA.Select("id=22 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Aadhaar Number", "\\B", "\\L", StrCon });
                    // The landlord name is ids 23 and 24 joined by a space, the same as in the
                    // single-property declaration.
                    dr = dt_10BA.Select("id=23 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    StrCon = "";
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=24 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + " " + dr[0]["ElementData"].ToString(); };

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Name of the Landlord", "\\B", "\\L", StrCon });
                    rentper = "";
                    // The landlord address follows the premises pattern with ids 25 to 32. Id 26
                    // starts the string here, so no text runs into it.
                    dr = dt_10BA.Select("id=25 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { rentper = return_Country(dr[0]["ElementData"].ToString()); };
                    StrCon = "";
                    dr = dt_10BA.Select("id=26 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=27 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    ppropAdd = "";
                    dr = dt_10BA.Select("id=28 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { ppropAdd = dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=29 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=30 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=31 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + dr[0]["ElementData"].ToString(); };
                    dr = dt_10BA.Select("id=32 and rowindex = " + dt_propCnt.Rows[cnt]["rowindex"].ToString());
                    if (dr.Length != 0) { StrCon = StrCon + ", " + return_state(dr[0]["ElementData"].ToString()) + " "+ppropAdd; };
                    StrCon = StrCon + ", " + rentper;
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Landlord Address", "\\B", "\\L", StrCon });
                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                }
            }
        }

        /// <summary>
        /// Entry point for Form 10BD. It copies the arguments into the fields that get_data_10BD
        /// sends as stored-procedure parameters, so they must be assigned before print_data_10BD
        /// runs.
        /// </summary>
        private void Form10BD_report(ref RTFDoc.RTF mrt, String EntryID, String Formid, String Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            string fout;

            // All later drawing goes through mrtf, so it is assigned before the file is attached
            // and before any print call.
            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string fn = "nn";
            // MapPath needs an active HttpContext.Current. "nn" is resolved against the current
            // request, ".rtf" is appended, and the path goes to mrtf.Add before any content is
            // written.
            fout = System.Web.HttpContext.Current.Server.MapPath(fn);
            fout = fout + ".rtf";
            mrtf.Add(ref fout);

            print_data_10BD();
        }
        /// <summary>
        /// Prints Form 10BD: the title, Part A (reporting person's PAN and period from the first
        /// tab), Part B through print_partB, then the declaration and signature block built from
        /// the third tab's rows.
        /// </summary>
        void print_data_10BD()
        {
            FormsGeneral FrmsGen = new FormsGeneral();
            pageorientation = PrintOrientation.Potrait;

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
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

            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            this.setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "FORM NO. 10BD" });
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            // NewLine characters inside the cell text put the rule reference and "[e-Form]" on
            // separate lines within one row.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "(See rule 18AB)" + System.Environment.NewLine + "[e-Form]" + System.Environment.NewLine });

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Statement of particulars to be filed by reporting person under clause (viii) of sub-section (5) of section 80G and clause (i) to sub-section (1A) of section 35 of the Income-tax Act, 1961" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Part A" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The result must hold at least two tables, and the second (the tabs) needs at least
            // three rows because the declaration filters on Rows[2].
            DataSet ds = get_data_10BD();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dtTabs = ds.Tables["tbl_frm_AllFormatTabs"];
            int cnt = 0;
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            DataView dw = dt.DefaultView;
            // The first tab supplies ids 3 and 4, printed below as PAN and Reporting period; if
            // either is missing an empty string is printed.
            dw.RowFilter = "FormNoTab='" + dtTabs.Rows[cnt]["FormNoTab"].ToString() + "'";
            DataTable dt1 = dw.ToTable();
            DataRow[] dr = dt1.Select("ID=3", "");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            string dPAN = "";
            if (dr.Length != 0) { dPAN = dr[0]["ElementData"].ToString(); };
            string drepPeriod = "";
            dr = dt1.Select("ID=4", "");
            if (dr.Length != 0) { drepPeriod = dr[0]["ElementData"].ToString(); };

            // Zero line-remove entries and all four borders turned on make a boxed table. Nothing
            // resets them before the next AddTable, so the three-column table below is boxed too.
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            this.setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of the reporting person reporting the donations" + System.Environment.NewLine + System.Environment.NewLine });
            mrtf.EndTable();

            // Widths 500+2000+7500 fill the 10000 total; each row supplies a number, a label and a
            // value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)500, (short)2000, (short)7500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "1", "\\L", "PAN", "\\L", "\\B", dPAN });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "2", "\\L", "Reporting period", "\\L", "\\B", drepPeriod });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // dt_annex is read through the ElementText column in print_partB, not through
            // ElementData.
            DataTable dt_annex = get_data_Annex_10BD("9").Tables[0];
            DataRow[] drarr = null;

            // The number of id=11 rows gives the donor count, since each donor carries one id=11
            // entry under its own RowIndex.
            drarr = dt_annex.Select("id=11", "");
            print_partB(drarr.Length, dt_annex);
            mrtf.NewParaGraph();

            // print_partB leaves the line-remove arrays at 0 and all borders on, so they are set
            // back to 1 and off for the borderless declaration.
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1 });
            this.setBorder(false, false, false, false);
            AddTable();
            // The shared view is refiltered to the third tab row, replacing the first-tab filter;
            // dt1 becomes a new copy.
            dw.RowFilter = "FormNoTab='" + dtTabs.Rows[2]["FormNoTab"].ToString() + "'";
            dt1 = dw.ToTable();
            // dr[0] is read without a length check, so ids 31 to 35, 40 and 41 must each be
            // present in that tab or IndexOutOfRangeException is thrown.
            dr = dt1.Select("id=31", "");
            var dNam = dr[0]["ElementData"].ToString();
            dr = dt1.Select("id=32", "");
            var dsec = dr[0]["ElementData"].ToString();
            dr = dt1.Select("id=33", "");
            var dpro1 = dr[0]["ElementData"].ToString();

            // With 31="N", 32="S" and 33="P", the sentence starts "I N S of P ,hereby declare…".
            string StrCon = "I " + dNam + " " + dsec + " of " + dpro1;
            StrCon = StrCon + " ,hereby declare that the details given in the form are true and correct to the best of my knowledge and belief.";

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", StrCon });

            dr = dt1.Select("id=34", "");
            var dcapacity = dr[0]["ElementData"].ToString();
            dr = dt1.Select("id=35", "");
            var dpans = dr[0]["ElementData"].ToString();

            dr = dt1.Select("id=40", "");
            var dplace = dr[0]["ElementData"].ToString();
            dr = dt1.Select("id=41", "");
            var ddate = dr[0]["ElementData"].ToString();

            StrCon = "I undertake to communicate forth with any alteration in the particulars submitted,made at any time hereafter." +
"I further declare that I am filing this form in my capacity as " + dcapacity + " (designation)" +
"having Permanent Account Number (PAN) " + dpans + " and that I am competent to file this form and verify it.";

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", StrCon });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Signature row on the right first, then a two-column Date/Place table whose
            // line-remove arrays have one entry per column.
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1 });
            this.setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "Signature:" });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)1000, (short)9700 }));
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)1, (short)2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1, (short)2 });
            this.setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date:", "\\B", "\\L", ddate });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place:", "\\B", "\\L", dplace });
            mrtf.EndTable();

        }

        /// <summary>
        /// Writes Part B: a borderless heading, then a boxed 12-column grid with one header row and
        /// nLen donor rows taken from dt_annex by RowIndex.
        /// </summary>
        void print_partB(int nLen, DataTable dt_annex)
        {
            mrtf.Alignment("C");
            rtfFunc.DefineArray(ref colwidth, new object[] { (short)10000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1 });
            this.setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Part B" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of the donors and donations" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            // The twelve widths add up to 10000
            // (300+800+900+800+1000+800+800+1000+1200+800+800+800) and match the twelve header
            // cells and the twelve values in each donor row.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { (short)300, (short)800, (short)900, (short)800, (short)1000, (short)800, (short)800, (short)1000, (short)1200, (short)800, (short)800, (short)800 }));
            this.setBorder(true, true, true, true);
            AddTable();
            // Size 8 is set before the header so that the twelve narrow columns use the smaller
            // font.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "sno", "\\C", "Pre Acknowledgement No.'s" 
        , "\\C", "Unique Identification Number of the donor", "\\C", "ID code", "\\C", "Section code", "\\C", "Unique Registration Number (URN)"
        , "\\C", "Date of Issuance of Unique Registration Number", "\\C", "Name of donor", "\\C", "Address of donor"
        , "\\C", "Donation Type", "\\C", "Mode of receipt", "\\C", "Amount of donation (Indian rupees)" });
            int cnt = 0;
            string StrCon = "";
            string snumber = StrCon, donor_ackno = StrCon, krapan_id = StrCon, id_code = StrCon, section_code = StrCon, urn = StrCon, urn_date = StrCon, donor_name = StrCon, donor_add = StrCon, doncation_type = StrCon, mode_receipt = StrCon, doncation_amt = StrCon;
            DataRow[] dr = null;
            // Donors are matched by RowIndex equal to the loop counter, so they are expected at
            // RowIndex 0 to nLen-1. With nLen 3, rows 0, 1 and 2 print as sno 1, 2 and 3; any
            // donor at a higher RowIndex is not printed.
            for (cnt = 0; cnt < nLen; cnt++)
            {
                snumber = Convert.ToString(cnt + 1);
                // Every field is cleared at the start of each iteration, so a missing id shows a
                // blank cell instead of the previous donor's value.
                StrCon = "";
                donor_ackno = StrCon;
                krapan_id = StrCon;
                id_code = StrCon;
                section_code = StrCon;
                urn = StrCon;
                urn_date = StrCon;
                donor_name = StrCon;
                donor_add = StrCon;
                doncation_type = StrCon;
                mode_receipt = StrCon;
                doncation_amt = StrCon;

                // Each Select is sorted by id and the first match is used. Ids 10 to 20 map in
                // order to the eleven columns after sno.
                dr = dt_annex.Select("id=10 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { donor_ackno = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=11 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { krapan_id = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=12 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { id_code = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=13 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { section_code = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=14 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { urn = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=15 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { urn_date = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=16 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { donor_name = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=17 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { donor_add = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=18 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { doncation_type = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=19 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { mode_receipt = dr[0]["ElementText"].ToString(); }
                dr = dt_annex.Select("id=20 and RowIndex=" + cnt.ToString(), "id");
                if (dr.Length != 0) { doncation_amt = dr[0]["ElementText"].ToString(); }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", snumber, "\\L", donor_ackno, "\\L", krapan_id, "\\L", id_code, "\\L", section_code, "\\L", urn
    ,"\\L", urn_date, "\\L", donor_name, "\\L", donor_add, "\\L", doncation_type, "\\L", mode_receipt, "\\L", doncation_amt });
            }

            // The grid is closed here, but the border and line-remove settings it used stay in the
            // fields for the caller to reset.
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with query type 6 and the form, party, year and entry fields set
        /// by Form10BD_report, on a fresh database handle for each call. It returns the DataSet
        /// from ExecuteDataSet, whose first two tables print_data_10BD treats as element rows and
        /// tab rows.
        /// </summary>
        private DataSet get_data_10BD()
        {
            DataSet ds = new DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(dcmd, "@QryType", DbType.Int32, 6);
            db.AddInParameter(dcmd, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(dcmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(dcmd, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(dcmd, "@EntryID", DbType.Int32, gsEntryid);
            DataSet ds1 = new DataSet();
            ds1 = db.ExecuteDataSet(dcmd);
            return ds1;
        }
    }

}
