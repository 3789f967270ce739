/*
 * Builds the printed Form 10A application as a rich-text document. It sets page and font options,
 * prints a centered title block, loads the saved answers through get_data_10A and the repeating
 * annexure lists through get_data_Annex_10A, and writes the form as a run of bordered tables.
 * Every table follows the same order of calls: set the shared border, width, merge and
 * line-removal fields, call AddTable, write cells with PrintInTable or TypeTableText and
 * MoveNextRow, then call EndTable. Those layout fields are class state that carries over from one
 * table to the next, so each block sets or resets what it needs before its AddTable. Answers are
 * looked up by id in a filtered copy of one tab's rows, and coded values become labels, ticks,
 * per-character boxes, or state and country names before they are printed.
 */
using System;

using System.Data;
using System.Data.SqlClient;



using Microsoft.Practices.EnterpriseLibrary.Data;
using Ionic.Zip;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Form 10A Print New
        /// </summary>
        private void print_data_10ANew()
        {
            // formmame and tempdata are scratch strings reused throughout the method. At different
            // points they hold a PAN character, a label, a date, a joined address or a declaration
            // sentence. Their value at any point comes from the nearest assignment above it, so
            // read backwards before reusing one.
            string formmame = "";
            string tempdata = "";

            FormsGeneral cls_form = new FormsGeneral();


            // PageSettings receives the orientation and margins by reference, so pageorientation
            // is set to portrait before the call rather than after it.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // primt border
            TopBorder = false;
            // All four outer borders are switched off for the title block only. The first data
            // table turns them back on before its AddTable.
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            ColumnHeight = 260;

            fontname = "Arial";
            FontSize = "16";
            // Font calls take effect on text written after them. FontSize is a string passed
            // together with temp, and each size change below is made before the row it is meant to
            // style.
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);


            mrtf.Alignment("C");
            // The title uses a single column 10000 wide. The column widths of every later table
            // also add up to 10000, for example 600+3000+6400 or 600+400+50+8950, so all tables
            // line up at the same overall width.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            setBorder(false, false, false, false);
            AddTable();

            // In PrintInTable each entry that starts with a backslash is a marker applied to the
            // text after it, and each plain entry fills the next cell. Across the method the
            // number of plain entries in a call matches the number of widths in colwidth, and each
            // call writes one row.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "FORM NO. 10A" });

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "[See rule 17A]" });


            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "Application for registration of charitable or religious trust or institution under clause (aa) of sub-section (1) of section 12A"
                                    + " of the Income-tax Act, 1961." });


            // A table has to be closed with EndTable before the next AddTable opens another. Every
            // block in this method pairs the two calls.
            mrtf.EndTable();

            // get_data_10A must return at least two tables, because indexes 0 and 1 are used. The
            // element table supplies the columns FormNoTab, id, InputOrder and ElementData. Tab
            // rows 0, 1 and 2 are read later, so fewer than three tab rows throws an index
            // exception part way through the print.
            DataSet ds = get_data_10A();

            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            // The tables are read back by the names just assigned, so the renaming above must stay
            // ahead of these two lines.
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dtabs = ds.Tables["tbl_frm_AllFormatTabs"];

            int count = 0, vcount = 0, i = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // dv is the element table's default view. Its RowFilter is reassigned once per tab,
            // and ToTable copies only the matching rows, so GeneralInfoTable holds a single tab's
            // elements at a time.
            DataView dv = dt.DefaultView;


            /*********************************************************************/
            /************************** General Info Table Data ******************/
            /*********************************************************************/

            dv.RowFilter = "FormNoTab='" + dtabs.Rows[vcount]["FormNoTab"].ToString() + "'";
            // vcount is still 0 here, so this first copy holds the rows of the first tab listed in
            // dtabs.
            DataTable GeneralInfoTable = dv.ToTable();

            DataRow[] drs;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);


            // Line 08 Data

            string PANNoT = "";
            // Each lookup follows the same pattern: Select by id and take ElementData from the
            // first match, or keep the empty string when no row has that id. If an id appears
            // twice, only the first row returned is used.
            drs = GeneralInfoTable.Select("id=8", "");
            if (drs.Length > 0) { PANNoT = drs[0]["ElementData"].ToString(); }

            // Line 09 Data

            string NameOfTrust = "";
            drs = GeneralInfoTable.Select("id=9", "");
            if (drs.Length > 0) { NameOfTrust = drs[0]["ElementData"].ToString(); }


            // Line 13 Data

            string Flat = "";
            drs = GeneralInfoTable.Select("id=13", "");
            if (drs.Length > 0) { Flat = drs[0]["ElementData"].ToString(); }

            // Line 14 Data

            string Building = "";
            drs = GeneralInfoTable.Select("id=14", "");
            if (drs.Length > 0) { Building = drs[0]["ElementData"].ToString(); }

            // Line 15 Data

            string Road = "";
            drs = GeneralInfoTable.Select("id=15", "");
            if (drs.Length > 0) { Road = drs[0]["ElementData"].ToString(); }

            // Line 16 Data

            string Area = "";
            drs = GeneralInfoTable.Select("id=16", "");
            if (drs.Length > 0) { Area = drs[0]["ElementData"].ToString(); }

            // Line 17 Data

            string TownCity = "";
            drs = GeneralInfoTable.Select("id=17", "");
            if (drs.Length > 0) { TownCity = drs[0]["ElementData"].ToString(); }


            // Line 18 Data

            string State = "";
            drs = GeneralInfoTable.Select("id=18", "");
            // The stored state value goes through return_state, so the printed text is whatever
            // that method returns for the stored code rather than the raw value.
            if (drs.Length > 0) { State = return_state(drs[0]["ElementData"].ToString()); }


            // Line 19 Data

            string PinCode = "";
            drs = GeneralInfoTable.Select("id=19", "");
            if (drs.Length > 0) { PinCode = drs[0]["ElementData"].ToString(); }


            // Line 20 Data

            string Country = "";
            drs = GeneralInfoTable.Select("id=20", "");
            // The country is converted only when the stored value is non-blank. A blank or missing
            // value leaves Country empty, and return_Country is never called with it.
            if (drs.Length > 0 && drs[0]["ElementData"].ToString().Trim() != "") { Country = return_Country(drs[0]["ElementData"].ToString()); }

            // Line 21 Data

            string Mobile = "";
            drs = GeneralInfoTable.Select("id=21", "");
            if (drs.Length > 0) { Mobile = drs[0]["ElementData"].ToString(); }

            // Line 22 Data

            string Email = "";
            drs = GeneralInfoTable.Select("id=22", "");
            if (drs.Length > 0) { Email = drs[0]["ElementData"].ToString(); }


            // Print


            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            // Setting both merge arrays to column 1 and MergeRowNo to 1 marks this as the opening
            // table of the Basic Information section. The tables that follow in the section switch
            // MergeRowNo to 2, and every row of the section repeats the same label text in its
            // first cell.
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 3000, 6400 }));
            // All four borders are first set to true, and then BottomBorder is cleared. The header
            // row therefore has no bottom line and runs straight into the PAN row below it.
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "Basic Information",
                                                          @"\B", "\\C", "PAN",
                                                          @"\B", @"\L","Name (Auto populated)"});
            mrtf.EndTable();


            MergeRowNo = 2;
            TopBorder = false;

            // Twelve columns: a 600 label column, ten 300 boxes for the PAN characters, and a 6400
            // column for the name. Together they fill the same 10000 width as the three-column
            // header above.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 300, 300, 300, 300, 300, 300, 300, 300, 300, 300, 6400 }));
            AddTable();

            tempdata = "";
            formmame = tempdata;
            String c1 = tempdata;
            String c2 = tempdata;
            String c3 = tempdata;
            String c4 = tempdata;
            String c5 = tempdata;
            String c6 = tempdata;
            String c7 = tempdata;
            String c8 = tempdata;
            String c9 = tempdata;
            String c10 = tempdata;


            // The PAN is spread one character per box. Because the trimmed value is non-empty, the
            // array holds at least one character and rpan[0] is always available. For example,
            // "ABC" gives formmame "A", c1 "B", c2 "C", and c3 to c9 stay empty. Any characters
            // past the tenth are not printed, and c10 is not filled here.
            if (PANNoT.Trim() != "")
            {
                char[] rpan = PANNoT.ToCharArray();
                formmame = rpan[0].ToString();
                c1 = rpan.Length > 1 ? rpan[1].ToString() : "";
                c2 = rpan.Length > 2 ? rpan[2].ToString() : "";
                c3 = rpan.Length > 3 ? rpan[3].ToString() : "";
                c4 = rpan.Length > 4 ? rpan[4].ToString() : "";
                c5 = rpan.Length > 5 ? rpan[5].ToString() : "";
                c6 = rpan.Length > 6 ? rpan[6].ToString() : "";
                c7 = rpan.Length > 7 ? rpan[7].ToString() : "";
                c8 = rpan.Length > 8 ? rpan[8].ToString() : "";
                c9 = rpan.Length > 9 ? rpan[9].ToString() : "";

            }

            // Twelve plain entries fill the twelve columns: the section label, formmame and c1 to
            // c9 as ten boxes, and the trust name left-aligned in the wide column.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\C", formmame,
                                                          @"\C", c1,
                                                          @"\C", c2,
                                                          @"\C", c3,
                                                          @"\C", c4,
                                                          @"\C", c5,
                                                          @"\C", c6,
                                                          @"\C", c7,
                                                          @"\C", c8,
                                                          @"\C", c9,
                                                          "\\L", NameOfTrust});
            mrtf.EndTable();

            // From here on the address rows get both top and bottom borders. The label row and the
            // value row share one four-column layout, so each value sits under its heading.
            TopBorder = BottomBorder = true;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 1000, 4000, 4400 }));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\B", @"\L",    "Flat /Door /BlockNo.",
                                                          @"\B", @"\L",    "Name of Premises / Building / Village",
                                                          @"\B", @"\L",    "Road / Street / Post Office"
            });

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\L", Flat,
                                                          @"\L",    Building,
                                                          @"\L",   Road
            });

            mrtf.EndTable();

            // This second address block uses five columns. The state and country printed in it are
            // the converted names found earlier, not the stored codes.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 2000, 2000, 2000, 3400 }));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\B", @"\C",    "Area / Locality",
                                                          @"\B", @"\L",    "Town/City/District",
                                                          @"\B", @"\L",    "State(Select)",
                                                         @"\B", @"\L",    "Country(Select)"
            });

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\L", Area,
                                                          @"\L",    TownCity,
                                                          @"\L",   State,
                                                          @"\L",   Country
            });

            mrtf.EndTable();

            // LeftLineRemove lists columns 4 to 9 and RightLineRemove lists columns 3 to 8. Each
            // pair (the right side of column k and the left side of column k+1, for k from 3 to 8)
            // names the same inner boundary from both sides, so those boundaries go together.
            BottomBorder = false;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4, 5, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4, 5, 6, 7, 8 });
            // Nine widths hold nine cells written one at a time below: the section label, Pin
            // Code, the trust-type label, and three pairs of option text followed by a narrow 200
            // column in which the check call writes.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 1700, 2300, 1600, 200, 1000, 200, 2200, 200 }));
            AddTable();

            FontBold = true;
            mrtf.FontBold(ref FontBold);

            mrtf.Alignment("L");

            string TrustType = "";
            drs = GeneralInfoTable.Select("id=23", "");
            // TrustType is read here and not with the other fields above, and its value is
            // compared to "1", "2" and "3" to choose which option box is ticked.
            if (drs.Length > 0) { TrustType = drs[0]["ElementData"].ToString(); }

            // TypeTableText writes one cell and moves to the next one. The order of these calls is
            // the column order, so adding or removing a call shifts every later cell by one
            // column.
            tempdata = @"Basic Information";
            mrtf.TypeTableText(ref tempdata);
            tempdata = @"Pin Code";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"Type of Trust/ Institution";
            mrtf.TypeTableText(ref tempdata);

            FontBold = false;
            mrtf.FontBold(ref FontBold);

            // Option texts are right-aligned so that they sit against the box that follows them.
            // Alignment is switched back to left before each check call.
            mrtf.Alignment("R");

            tempdata = @"(Select) Charitable";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("L");

            // Only one of the three boxes gets Check10A, namely the one whose code matches
            // TrustType. Any other value, including an empty or missing one, sends all three boxes
            // through funcheck10A.
            if (TrustType == "1")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            mrtf.Alignment("R");

            tempdata = @"Religious";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("L");

            if (TrustType == "2")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            mrtf.Alignment("R");

            tempdata = @"Religious-cum-Charitable";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("L");

            if (TrustType == "3")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            // MoveNextRow ends the row that was built cell by cell. It comes before EndTable,
            // which matches the order used for every TypeTableText row in this method.
            mrtf.MoveNextRow();

            mrtf.EndTable();

            TopBorder = false;
            // Resetting both removal lists to {0} stops the boundary removal set for the
            // trust-type row from reaching the pin-code table. The layout arrays keep their values
            // across AddTable calls until they are set again.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // The pin row has a 600 label column, six 300 boxes for the digits and a 7600 filler
            // column, which add up to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 300, 300, 300, 300, 300, 300, 7600 }));
            AddTable();

            FontBold = false;
            mrtf.FontBold(ref FontBold);

            // c1 to c6 still hold PAN characters at this point. Clearing them means that a short
            // or missing pin code leaves its boxes blank instead of showing leftover PAN
            // characters.
            tempdata = c1 = c2 = c3 = c4 = c5 = c6 = "";

            // The pin code is split into six boxes in the same way as the PAN. For example, a
            // five-character value leaves c5 empty, and anything past the sixth character is
            // dropped.
            if (PinCode.Trim() != "")
            {
                char[] rpincode = PinCode.ToCharArray();
                tempdata = rpincode[0].ToString();
                c1 = rpincode.Length > 1 ? rpincode[1].ToString() : "";
                c2 = rpincode.Length > 2 ? rpincode[2].ToString() : "";
                c3 = rpincode.Length > 3 ? rpincode[3].ToString() : "";
                c4 = rpincode.Length > 4 ? rpincode[4].ToString() : "";
                c5 = rpincode.Length > 5 ? rpincode[5].ToString() : "";

            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\C", tempdata,
                                                          @"\C", c1,
                                                          @"\C", c2,
                                                          @"\C", c3,
                                                          @"\C", c4,
                                                          @"\C", c5,
                                                          ""});
            mrtf.EndTable();

            TopBorder = true;
            BottomBorder = false;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 3000, 6400 }));
            AddTable();

            // formmame is reused here only as the heading text for the e-mail column. The star in
            // it is part of the printed text.
            tempdata = @"Mobile No. of the Managing Trustee/Chairman/Managing Director/Any authorized person by whatever name called";
            formmame = @"*E-Mail of the Managing Trustee/Chairman/Managing Director/Any authorized person by whatever name called";

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\L", tempdata,
                                                          @"\L", formmame });
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = true;
            // The mobile row reuses the PAN layout: ten 300 boxes for the digits and the 6400
            // column for the e-mail address. BottomBorder is on, so this row closes the Basic
            // Information section.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 300, 300, 300, 300, 300, 300, 300, 300, 300, 300, 6400 }));
            AddTable();


            // Every box variable is cleared before the split, so a short mobile number leaves its
            // trailing boxes blank instead of holding pin-code or PAN characters.
            tempdata = c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = c9 = c10 = "";

            if (Mobile.Trim() != "")
            {
                char[] rcontactpan = Mobile.ToCharArray();
                tempdata = rcontactpan[0].ToString();
                c1 = rcontactpan.Length > 1 ? rcontactpan[1].ToString() : "";
                c2 = rcontactpan.Length > 2 ? rcontactpan[2].ToString() : "";
                c3 = rcontactpan.Length > 3 ? rcontactpan[3].ToString() : "";
                c4 = rcontactpan.Length > 4 ? rcontactpan[4].ToString() : "";
                c5 = rcontactpan.Length > 5 ? rcontactpan[5].ToString() : "";
                c6 = rcontactpan.Length > 6 ? rcontactpan[6].ToString() : "";
                c7 = rcontactpan.Length > 7 ? rcontactpan[7].ToString() : "";
                c8 = rcontactpan.Length > 8 ? rcontactpan[8].ToString() : "";
                c9 = rcontactpan.Length > 9 ? rcontactpan[9].ToString() : "";

            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Basic Information",
                                                          @"\C", tempdata,
                                                          @"\C", c1,
                                                          @"\C", c2,
                                                          @"\C", c3,
                                                          @"\C", c4,
                                                          @"\C", c5,
                                                          @"\C", c6,
                                                          @"\C", c7,
                                                          @"\C", c8,
                                                          @"\C", c9,
                                                          "\\L", Email});
            mrtf.EndTable();

            // A new section begins. MergeRowNo goes back to 1 with the merge arrays on column 1,
            // and the border and rotation settings are set again rather than taken over from the
            // previous section.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 9400 }));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "Legal Status",
                                                          @"\B", @"\L","Please specify whether the Trust/Institution is (Select any one)"});
            mrtf.EndTable();


            // Line 24 Data

            string LegalStatus1 = "";
            drs = GeneralInfoTable.Select("id=24", "");
            // LegalStatus1 holds the code of the chosen legal form. It is compared to "1" through
            // "4" below, and exactly one matching option row gets Check10A.
            if (drs.Length > 0) { LegalStatus1 = drs[0]["ElementData"].ToString(); }


            // Line 25 Data

            string LegalStatus2 = "";
            drs = GeneralInfoTable.Select("id=25", "");
            // Codes "1" to "3" give fixed act names, and code "4" takes free text from id 26. Any
            // other code leaves LegalStatus2 empty. drs is reused inside the code-4 branch, which
            // is safe only because no further test reads it afterwards.
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1") { LegalStatus2 = "Indian Trusts Act, 1882"; }
                if (drs[0]["ElementData"].ToString() == "2") { LegalStatus2 = "Charitable and Religious Trusts Act, 1920"; }
                if (drs[0]["ElementData"].ToString() == "3") { LegalStatus2 = "Bombay Public Trust Act, 1950"; }
                if (drs[0]["ElementData"].ToString() == "4")
                {
                    drs = GeneralInfoTable.Select("id=26", "");
                    if (drs.Length > 0) { LegalStatus2 = drs[0]["ElementData"].ToString(); }
                }

            }

            // Line 27 Data

            string LegalStatus3 = "";
            drs = GeneralInfoTable.Select("id=27", "");
            // LegalStatus3 is appended to the "others" option text whatever option is ticked.
            if (drs.Length > 0) { LegalStatus3 = drs[0]["ElementData"].ToString(); }


            // Print


            MergeRowNo = 2;

            // Three columns: the 600 label, a 300 box and a 9100 text column. Removing the right
            // side of column 2 and the left side of column 3 drops the line between the box and
            // its text.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 300, 9100 }));
            TopBorder = BottomBorder = false;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("L");

            tempdata = @"Legal Status";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("C");

            // When the public-trust option is not chosen, LegalStatus2 is cleared, so an act name
            // appears only on that option's line. For example, with code "2" and id 25 set to "1",
            // the line prints with an empty gap where the act name would go.
            if (LegalStatus1 == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                LegalStatus2 = "";
                funcheck10A(mrtf);
            }

            mrtf.Alignment("L");

            // This text is printed whatever the selection is. Only the act name inside it depends
            // on the choice made above.
            tempdata = @"constituted as Public Trust under " + LegalStatus2 + " (please specify name of Act under which constituted as a Public Trust)";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            /////////////////

            mrtf.Alignment("L");

            tempdata = @"Legal Status";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("C");

            // Each of the four option rows writes the same three cells: the section label, a box
            // and the option text. MoveNextRow after each one keeps every option on its own row.
            if (LegalStatus1 == "2")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            mrtf.Alignment("L");

            tempdata = @"registered under the Societies Registration Act, 1860 (21 of 1860) or under any law corresponding to that Act in force in"
                                    + " any part of India (please specify name of law under which the trust/institution is registered)";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            /////////////////

            mrtf.Alignment("L");

            tempdata = @"Legal Status";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("C");

            if (LegalStatus1 == "3")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            mrtf.Alignment("L");

            tempdata = @"registered under section 8 of the Companies Act, 2013 (18 of 2013) or under section 25 of the Companies Act, 1956 (1 of 1956)";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            /////////////////

            mrtf.Alignment("L");

            tempdata = @"Legal Status";
            mrtf.TypeTableText(ref tempdata);

            mrtf.Alignment("C");

            if (LegalStatus1 == "4")
            {
                Check10A(mrtf);
            }
            else { funcheck10A(mrtf); }

            mrtf.Alignment("L");

            tempdata = @"others (please specify) " + LegalStatus3;
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            mrtf.EndTable();

            /*********************************************************************/
            /********************** General Info Table Data End ******************/
            /*********************************************************************/




            /*********************************************************************/
            /************************** Table 2 Data  ****************************/
            /*********************************************************************/

            MergeRowNo = 1;

            // The Table 2 header uses four columns (label, item number, a 50 spacer and the
            // title). Removing the boundary between columns 3 and 4 lets the title run into the
            // spacer.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3 });
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 8950 }));
            TopBorder = true;
            BottomBorder = false;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust", @"\L", "2.", "", @"\L", "Details of Author(s)/Founder(s)" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // TopLineDisplay names columns 4 to 8, which are the S.No through Address columns of
            // the heading row below, while TopBorder is off for this table.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7, 8 });
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 400, 2000, 1500, 1500, 3550 }));
            MergeRowNo = 2;
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust", @"\L", "",
                                                            "", @"\L", "S." + Environment.NewLine + "No",
                                                            "\\C", "Name",
                                                            "\\C", "PAN",
                                                            "\\C", "Aadhaar No. (if allotted)",
                                                            "\\C", "Address"});


            mrtf.EndTable();

            // Annexure "29" holds the founder entries. Each person is a group of element rows that
            // share one rowindex value, with ids 30 to 40 as that person's fields.
            DataTable dtOfficeBearers = get_data_Annex_10A("29").Tables[0];
            int j = 0;


            // ToTable(true, "rowindex") keeps one row per distinct rowindex. For example, rowindex
            // values 1,1,1,2,2 give two printed rows, one for each person.
            DataTable dtrowidx = dtOfficeBearers.DefaultView.ToTable(true, "rowindex");

            if (dtrowidx.Rows.Count > 0)
            {
                for (vcount = 0; vcount < dtrowidx.Rows.Count; vcount++)
                {

                    // j numbers the printed rows from 1 no matter what the rowindex values are, so
                    // groups with rowindex 3 and 7 are printed as 1 and 2.
                    j++;

                    mrtf.Alignment("L");

                    // Each person's row is eight cells, written in order: the section label, two
                    // empty cells for the 400 and 50 columns, the serial number, then four data
                    // cells.
                    tempdata = @"In case of a Trust";
                    mrtf.TypeTableText(ref tempdata);

                    tempdata = @"";
                    mrtf.TypeTableText(ref tempdata);
                    mrtf.TypeTableText(ref tempdata);

                    tempdata = j.ToString();
                    mrtf.TypeTableText(ref tempdata);



                    // PAN
                    drs = dtOfficeBearers.Select("id=31 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    // The data cells are written in this order: id 31, id 30, id 32, then the
                    // joined address. Each TypeTableText call fills the next column, so changing
                    // the order of these calls moves values between columns.
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    //Name
                    drs = dtOfficeBearers.Select("id=30 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);

                    //Aadhaar
                    drs = dtOfficeBearers.Select("id=32 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    // remaining Address Fields
                    drs = dtOfficeBearers.Select("id>=33 and id<=40 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    // The address joins ids 33 to 40 of this person with single spaces, in the
                    // order Select returns them. The first match is used as it stands, and from
                    // the second match onward id 38 passes through return_state and id 39 through
                    // return_Country.
                    tempdata = @"";
                    if (drs.Length > 0)
                    {
                        tempdata = drs[0]["ElementData"].ToString();
                        for (i = 1; i < drs.Length; i++)
                        {
                            if (drs[i]["id"].ToString() == "38")
                            {
                                tempdata = tempdata + " " + return_state(drs[i]["ElementData"].ToString());
                            }
                            else if (drs[i]["id"].ToString() == "39")
                            {
                                tempdata = tempdata + " " + return_Country(drs[i]["ElementData"].ToString());
                            }
                            else
                            {
                                tempdata = tempdata + " " + drs[i]["ElementData"].ToString();
                            }
                        }
                    }
                    mrtf.TypeTableText(ref tempdata);


                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // When the annexure is empty, two blank rows of eight cells keep the table's
                // shape. Only the section label is filled in these rows.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust", @"", "", "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust", @"", "", "", "", "", "", "" });
            }

            mrtf.EndTable();

            // This closing strip has a bottom border and removes the boundaries between columns 3
            // and 8. It leaves one band under the list, next to the repeated label column.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4, 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 400, 2000, 1500, 1500, 3550 }));
            TopBorder = false;
            BottomBorder = true;
            MergeRowNo = 2;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust", @"\L", "",
                                                            "", "", "", "", "", "",});
            mrtf.EndTable();

            /*********************************************************************/
            /************************** Table 2 Data End*************************/
            /*********************************************************************/




            /*********************************************************************/
            /************************** Table 3 Data  ****************************/
            /*********************************************************************/


            MergeRowNo = 1;

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3 });
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 8950 }));
            TopBorder = true;
            BottomBorder = false;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", @"\L", "3.", "",
                @"\L", "Details of Trustees/Office Bearers/Directors as on the date of filing of application" });
            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7, 8, 9 });
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 400, 1500, 1500, 1500, 1500, 2550 }));
            MergeRowNo = 2;
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", @"\L", "",
                                                            "", @"\L", "S." + Environment.NewLine + "No",
                                                            "\\C", "Name",
                                                            "\\C", "Designation",
                                                            "\\C", "PAN",
                                                            "\\C", "Aadhaar No. (if allotted)",
                                                            "\\C", "Address"});


            mrtf.EndTable();

            // Annexure "41" holds the trustee list. The cells are written as id 43, 44, 42 and 45,
            // then the joined address from ids 46 to 53. Reusing dtOfficeBearers and resetting j
            // starts a fresh list with serial numbers from 1.
            dtOfficeBearers = get_data_Annex_10A("41").Tables[0];
            j = 0;


            dtrowidx = dtOfficeBearers.DefaultView.ToTable(true, "rowindex");

            if (dtrowidx.Rows.Count > 0)
            {
                for (vcount = 0; vcount < dtrowidx.Rows.Count; vcount++)
                {
                    j++;
                    mrtf.Alignment("L");

                    tempdata = @"In case of a Trust/Society/Company/Other Institutions";
                    mrtf.TypeTableText(ref tempdata);

                    tempdata = @"";
                    mrtf.TypeTableText(ref tempdata);
                    mrtf.TypeTableText(ref tempdata);

                    tempdata = j.ToString();
                    mrtf.TypeTableText(ref tempdata);


                    // Name
                    drs = dtOfficeBearers.Select("id=43 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    // Designation
                    drs = dtOfficeBearers.Select("id=44 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    // PAN
                    drs = dtOfficeBearers.Select("id=42 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    //Aadhaar
                    drs = dtOfficeBearers.Select("id=45 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }
                    mrtf.TypeTableText(ref tempdata);


                    // remaining Address Fields
                    drs = dtOfficeBearers.Select("id>=46 and id<=53 and rowindex = " + dtrowidx.Rows[vcount]["rowindex"].ToString(), "");
                    tempdata = @"";
                    if (drs.Length > 0)
                    {
                        tempdata = drs[0]["ElementData"].ToString();
                        for (i = 1; i < drs.Length; i++)
                        {
                            if (drs[i]["id"].ToString() == "51")
                            {
                                tempdata = tempdata + " " + return_state(drs[i]["ElementData"].ToString());
                            }
                            else if (drs[i]["id"].ToString() == "52")
                            {
                                tempdata = tempdata + " " + return_Country(drs[i]["ElementData"].ToString());
                            }
                            else
                            {
                                tempdata = tempdata + " " + drs[i]["ElementData"].ToString();
                            }
                        }
                    }
                    mrtf.TypeTableText(ref tempdata);

                    mrtf.MoveNextRow();
                }
            }
            else
            {

                // Blank rows for an empty trustee list carry nine cells each, to match the
                // nine-column layout.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust/Society/Company/Other Institutions",
                                                            @"\L", "", "", "", "", "", "", "",""});
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust/Society/Company/Other Institutions",
                                                            @"\L", "", "", "", "", "", "", "",""});

            }

            mrtf.EndTable();


            // This closing strip uses nine columns, so the removal and top-line lists run one
            // column further than in the Table 2 strip.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4, 5, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4, 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 400, 1500, 1500, 1500, 1500, 2550 }));
            TopBorder = false;
            BottomBorder = true;
            MergeRowNo = 2;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of a Trust/Society/Company/Other Institutions", @"\L", "",
                                                            "", "", "", "", "", "", "",});
            mrtf.EndTable();

            // This block opens the four-column header table for Table 4 before that section
            // starts. The PrintInTable call at the Purpose header fills it, so moving this block
            // leaves that row without an open table.
            MergeRowNo = 1;

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3 });
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 8950 }));
            TopBorder = true;
            BottomBorder = false;
            AddTable();



            /*********************************************************************/
            /************************** Table 3 Data End*************************/
            /*********************************************************************/


            /*********************************************************************/
            /************************** Table 4 Data  ****************************/
            /*********************************************************************/
            string Purpose1 = "";
            // The element filter switches to the second tab row. GeneralInfoTable is replaced, so
            // every id looked up from here to the declaration comes from that tab.
            dv.RowFilter = "FormNoTab='" + dtabs.Rows[1]["FormNoTab"].ToString() + "'";
            GeneralInfoTable = dv.ToTable();


            // The font size is set after AddTable and before the header row is written, so it
            // applies to that row.
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "Purpose", @"\L", "4.", "",
                @"\L", "In case of Charitable and Religious cum Charitable trusts, please specify the objects of the Trust/Institution (Selection of at least"
                + " one object is mandatory.):" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
            TopBorder = false;

            // Seven columns per row: the label, two spacer cells, and two pairs of box and object
            // text. Each row below therefore lists two options.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 500, 3500, 500, 4450 }));
            MergeRowNo = 2;
            AddTable();

            mrtf.Alignment("L");
            tempdata = @"Purpose";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"";
            mrtf.TypeTableText(ref tempdata);
            mrtf.TypeTableText(ref tempdata);

            // Purpose1 is not cleared between lookups. If an id is missing, the value from the
            // previous lookup is compared instead. For example, if id 56 holds "1" and id 57 is
            // absent, Purpose1 stays "1", which is not "2", so the second box stays unticked.
            drs = GeneralInfoTable.Select("id=56", "");

            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            // Each box is ticked only when its own id holds the code for its position: "1" for id
            // 56, "2" for id 57, and so on up to "8" for id 63.
            if (Purpose1 == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Religious";
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=57", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "2")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Education";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            ///////

            mrtf.Alignment("L");
            tempdata = @"Purpose";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"";
            mrtf.TypeTableText(ref tempdata);
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=58", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "3")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Relief of the Poor";
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=59", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "4")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Medical Relief";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();


            ///////

            mrtf.Alignment("L");
            tempdata = @"Purpose";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"";
            mrtf.TypeTableText(ref tempdata);
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=60", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "5")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Yoga";
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=61", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "6")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Preservation of Monuments or Places or Objects of Artistic or Historic interest";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });
            TopBorder = false;

            // The last two options have longer texts, so this table drops to five columns with one
            // box and one 8450 text cell per row.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 500, 8450 }));
            MergeRowNo = 2;
            AddTable();

            mrtf.Alignment("L");
            tempdata = @"Purpose";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"";
            mrtf.TypeTableText(ref tempdata);
            mrtf.TypeTableText(ref tempdata);

            drs = GeneralInfoTable.Select("id=62", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "7")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Preservation of Environment (including watersheds, forests and wildlife)";
            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            ///////

            mrtf.Alignment("L");
            tempdata = @"Purpose";
            mrtf.TypeTableText(ref tempdata);

            tempdata = @"";
            mrtf.TypeTableText(ref tempdata);
            mrtf.TypeTableText(ref tempdata);



            // tempdata and formmame are cleared so that text left over from the previous option
            // row cannot be appended to the label for the general-utility option.
            tempdata = "";
            formmame = "";
            drs = GeneralInfoTable.Select("id=63", "");
            if (drs.Length > 0) { Purpose1 = drs[0]["ElementData"].ToString(); }
            if (Purpose1 == "8")
            {
                // Annexure "55" rows are joined with newlines, for example "A" and "B" become "A",
                // a line break, then "B". The list is read only when id 63 holds "8".
                dtOfficeBearers = get_data_Annex_10A("55").Tables[0];
                if (dtOfficeBearers.Rows.Count > 0)
                {
                    for (i = 0; i < dtOfficeBearers.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            formmame = dtOfficeBearers.Rows[i]["ElementData"].ToString();
                        }
                        else
                        {
                            formmame = formmame + Environment.NewLine + dtOfficeBearers.Rows[i]["ElementData"].ToString();
                        }
                    }
                }
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            tempdata = @"Advancement of other objects of general public utility (Please specify)";

            // The specified objects are added under the label only when that option is ticked and
            // the joined text is not blank.
            if (Purpose1 == "8" && formmame.Trim() != "") { tempdata = tempdata + Environment.NewLine + formmame; }

            mrtf.TypeTableText(ref tempdata);

            mrtf.MoveNextRow();

            mrtf.EndTable();


            // This closing strip for Table 4 uses the five-column layout and removes the
            // boundaries between columns 3 and 5.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 50, 500, 8450 }));
            TopBorder = false;
            BottomBorder = true;
            MergeRowNo = 2;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "Purpose", "", "", "", "" });
            mrtf.EndTable();

            /*********************************************************************/
            /************************** Table 4 Data End *************************/
            /*********************************************************************/



            /*********************************************************************/
            /************************** Table 5 Data  ****************************/
            /*********************************************************************/

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            // Table 5 resets the removal and top-line lists to {0} and turns both borders on, so
            // none of the Table 4 line settings carry over.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 7900, 1100 }));
            TopBorder = BottomBorder = true;
            MergeRowNo = 1;
            AddTable();

            tempdata = "";
            // id 69 prints "Yes" only for "1". Any other stored value prints "No", and a missing
            // row leaves the cell blank.
            drs = GeneralInfoTable.Select("id=69", "");
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1") { tempdata = "Yes"; }
                else { tempdata = "No"; }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5.",
                                                          "\\L", @"Is this a case of registration under clause (ab) of sub-section (1) of section 12A :",
                                                          "\\L", tempdata });
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 9000 }));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5a.",
                                                          "\\L", @"If Yes, Please provide details of Existing Registration (attach a certified copy of relevant order):" });
            mrtf.EndTable();

            // The heading row gives "Date of Registration" a width of 1600. The value row below
            // splits the same 1600 into eight 200 boxes, so the date digits sit under that
            // heading.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 1600, 1200, 3000, 3200 }));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "",
                                                          "\\L", "Date of Registration", "\\L", "Effective Date",
                                                          "\\L", "Registration No.", "\\L", "Designation of Registering Authority and Station"});




            mrtf.EndTable();


            // Thirteen columns: the label, the number column, eight 200 date boxes, then the
            // effective date, the registration number and the authority, whose widths match the
            // heading row.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 200, 200, 200, 200, 200, 200, 200, 200, 1200, 3000, 3200 }));

            AddTable();


            c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = "";

            tempdata = "";
            drs = GeneralInfoTable.Select("id=71", "");
            if (drs.Length > 0)
            {
                tempdata = drs[0]["ElementData"].ToString();
                if (tempdata.Trim() != "")
                {
                    // Convert.ToDateTime parses using the current culture, and text that is not a
                    // date throws a FormatException, which ends the print. The "dd/MM/yyyy"
                    // pattern puts the day at indexes 0 and 1, the month at 3 and 4 and the year
                    // at 6 to 9, so the separators at 2 and 5 are skipped.
                    tempdata = Convert.ToDateTime(tempdata).ToString("dd/MM/yyyy");
                    char[] rag = tempdata.ToCharArray();

                    c1 = rag[0].ToString();
                    c2 = rag[1].ToString();
                    c3 = rag[3].ToString();
                    c4 = rag[4].ToString();
                    c5 = rag[6].ToString();
                    c6 = rag[7].ToString();
                    c7 = rag[8].ToString();
                    c8 = rag[9].ToString();

                }
            }

            formmame = "";
            drs = GeneralInfoTable.Select("id=72", "");
            if (drs.Length > 0)
            {
                formmame = drs[0]["ElementData"].ToString();
                if (formmame.Trim() != "")
                {
                    // The effective date is normalised to the same pattern but printed whole in a
                    // single cell, not split into boxes.
                    formmame = Convert.ToDateTime(formmame).ToString("dd/MM/yyyy");
                }
            }

            c9 = "";
            drs = GeneralInfoTable.Select("id=73", "");
            if (drs.Length > 0) { c9 = drs[0]["ElementData"].ToString(); }

            c10 = "";
            // The authority cell stacks id 74, id 75, and the state name from id 76 on separate
            // lines. Ids 75 and 76 are read only when id 74 exists, and the state is added only
            // when it is non-blank.
            drs = GeneralInfoTable.Select("id=74", "");
            if (drs.Length > 0)
            {
                c10 = drs[0]["ElementData"].ToString();

                drs = GeneralInfoTable.Select("id=75", "");
                if (drs.Length > 0) { c10 = c10 + Environment.NewLine + drs[0]["ElementData"].ToString(); }

                drs = GeneralInfoTable.Select("id=76", "");
                if (drs.Length > 0 && drs[0]["ElementData"].ToString().Trim() != "") { c10 = c10 + Environment.NewLine + return_state(drs[0]["ElementData"].ToString()); }
            }






            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "",

                "\\C", c1,
                "\\C", c2,
                "\\C", c3,
                "\\C", c4,
                "\\C", c5,
                "\\C", c6,
                "\\C", c7,
                "\\C", c8,
                "\\L", formmame,
                "\\L", c9,
                "\\L", c10});

            mrtf.EndTable();

            /////////////

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 5800, 400, 400, 400, 400, 400, 400, 400, 400 }));

            // Eleven columns: the label, the number "5b.", the 5800 caption, and eight 400 boxes
            // for the modification date.
            AddTable();

            // The registration-date digits are cleared so that a missing modification date leaves
            // these eight boxes blank.
            c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = "";

            tempdata = "";
            drs = GeneralInfoTable.Select("id=77", "");
            if (drs.Length > 0)
            {
                tempdata = drs[0]["ElementData"].ToString();
                if (tempdata.Trim() != "")
                {
                    tempdata = Convert.ToDateTime(tempdata).ToString("dd/MM/yyyy");
                    char[] rag = tempdata.ToCharArray();

                    c1 = rag[0].ToString();
                    c2 = rag[1].ToString();
                    c3 = rag[3].ToString();
                    c4 = rag[4].ToString();
                    c5 = rag[6].ToString();
                    c6 = rag[7].ToString();
                    c7 = rag[8].ToString();
                    c8 = rag[9].ToString();

                }
            }




            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "In case of application under section 12A(1)(ab)", "\\C", "5b.",
                                                          "\\L", @"Date of Modification of Objects",
                                                          "\\C", c1,
                "\\C", c2,
                "\\C", c3,
                "\\C", c4,
                "\\C", c5,
                "\\C", c6,
                "\\C", c7,
                "\\C", c8});
            mrtf.EndTable();

            ///////////////Table/////

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });

            // Each MISCELLANEOUS question uses a four-column row: label, number, question text and
            // a 3200 answer cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 5800, 3200 }));
            TopBorder = BottomBorder = true;
            MergeRowNo = 1;
            AddTable();

            tempdata = "";
            // id 78 maps "1", "2" and "3" to Yes, No and Not Applicable. Any other stored value
            // leaves the answer blank, unlike question 5, which prints No for any value other than
            // "1".
            drs = GeneralInfoTable.Select("id=78", "");
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1") { tempdata = "Yes"; }
                else if (drs[0]["ElementData"].ToString() == "2") { tempdata = "No"; }
                else if (drs[0]["ElementData"].ToString() == "3") { tempdata = "Not Applicable"; }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "6.",
                                                          "\\L", @"Whether the trust deed contains clause that the trust is irrevocable?",
                                                          "\\L", tempdata });
            mrtf.EndTable();


            ////


            MergeRowNo = 2;
            // AddTable reuses the widths set for question 6. Only MergeRowNo changes, because this
            // row continues the same section.
            AddTable();

            tempdata = "";
            drs = GeneralInfoTable.Select("id=79", "");
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1") { tempdata = "Yes"; }
                else if (drs[0]["ElementData"].ToString() == "2") { tempdata = "No"; }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "7.",
                                                          "\\L", @"Whether any application for registration made by the applicant in the past has been rejected?*",
                                                          "\\L", tempdata });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 9000 }));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "7a.",
                                                          "\\L", @"If yes, then please furnish the following details:" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 4200, 1600, 3200 }));

            AddTable();

            // The heading row is written before the values are read. The lookups below do not
            // write anything, so the EndTable after them still closes this heading table.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "",
                                                          "\\L", "Order No.", "\\L", "Order date",
                                                          "\\L", "Authority which passed the order"});

            tempdata = "";
            drs = GeneralInfoTable.Select("id=81", "");
            if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }

            formmame = "";
            drs = GeneralInfoTable.Select("id=82", "");

            // The box variables are cleared before the order date is split, so a missing date
            // leaves blank boxes instead of the modification-date digits.
            c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = "";
            if (drs.Length > 0)
            {
                formmame = drs[0]["ElementData"].ToString();
                if (formmame.Trim() != "")
                {
                    formmame = Convert.ToDateTime(formmame).ToString("dd/MM/yyyy");

                    char[] rgag = formmame.ToCharArray();

                    c1 = rgag[0].ToString();
                    c2 = rgag[1].ToString();
                    c3 = rgag[3].ToString();
                    c4 = rgag[4].ToString();
                    c5 = rgag[6].ToString();
                    c6 = rgag[7].ToString();
                    c7 = rgag[8].ToString();
                    c8 = rgag[9].ToString();
                }
            }

            c9 = "";
            // The authority text stacks ids 83, 84 and the state from id 85 on separate lines, in
            // the same way as the registering-authority cell in question 5a.
            drs = GeneralInfoTable.Select("id=83", "");
            if (drs.Length > 0)
            {
                c9 = drs[0]["ElementData"].ToString();

                drs = GeneralInfoTable.Select("id=84", "");
                if (drs.Length > 0) { c9 = c9 + Environment.NewLine + drs[0]["ElementData"].ToString(); }

                drs = GeneralInfoTable.Select("id=85", "");
                if (drs.Length > 0 && drs[0]["ElementData"].ToString().Trim() != "") { c9 = c9 + Environment.NewLine + return_state(drs[0]["ElementData"].ToString()); }

            }

            mrtf.EndTable();



            // The widths 4200, eight 200 boxes and 3200 line up under the heading widths 4200,
            // 1600 and 3200. The order-date digits therefore sit under "Order date".
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 4200,

                                                    200, 200, 200, 200,
                                                    200, 200, 200, 200,

                                                    3200 }));

            AddTable();



            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "",
                                                          "\\L", tempdata,
                                                          "\\C", c1,
                "\\C", c2,
                "\\C", c3,
                "\\C", c4,
                "\\C", c5,
                "\\C", c6,
                "\\C", c7,
                "\\C", c8,
                "\\L", c9
                                                        });

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 6600, 2400 }));

            AddTable();

            tempdata = "";
            // id 86 gives Yes for "1" and No for "2". Any other value leaves the FCRA answer
            // blank.
            drs = GeneralInfoTable.Select("id=86", "");
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1") { tempdata = "Yes"; }
                else if (drs[0]["ElementData"].ToString() == "2") { tempdata = "No"; }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "8.",
                                                          "\\L", @"Whether the applicant is registered under the FCRA, 2010?",
                                                          "\\L", tempdata });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 600, 400, 3600, 3000, 2400 }));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "8a.",
                                                          "\\L", @"If Yes, then please furnish the following details:","\\C",
                                                          "Registration No.", "\\C",
                                                          "Date of Registration"});


            mrtf.EndTable();


            // The value row splits the 2400 "Date of Registration" heading into eight 300 boxes:
            // 600+400+3600+3000+2400 is 10000, so the digits line up under that heading.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {    600, 400, 3600, 3000, 
                                                                        300,300,300,300,300,300,300,300}));

            AddTable();

            tempdata = "";
            drs = GeneralInfoTable.Select("id=88", "");
            if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }

            formmame = "";
            drs = GeneralInfoTable.Select("id=89", "");

            c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = "";
            if (drs.Length > 0)
            {
                formmame = drs[0]["ElementData"].ToString();
                if (formmame.Trim() != "")
                {
                    formmame = Convert.ToDateTime(formmame).ToString("dd/MM/yyyy");
                    char[] rram = formmame.ToCharArray();

                    c1 = rram[0].ToString();
                    c2 = rram[1].ToString();
                    c3 = rram[3].ToString();
                    c4 = rram[4].ToString();
                    c5 = rram[6].ToString();
                    c6 = rram[7].ToString();
                    c7 = rram[8].ToString();
                    c8 = rram[9].ToString();
                }
            }

            // The third column is left empty on purpose, and the registration number goes in the
            // 3000 column under its heading.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", "\\C", "MISCELLANEOUS", "\\C", "", "\\L","",
                                                          "\\C", tempdata,
                                                          "\\C", c1,
                                                          "\\C", c2,
                                                          "\\C", c3,
                                                          "\\C", c4,
                                                          "\\C", c5,
                                                          "\\C", c6,
                                                          "\\C", c7,
                                                          "\\C", c8
                                                        });

            mrtf.EndTable();


            /*********************************************************************/
            /************************** Table 5 Data End *************************/
            /*********************************************************************/




            /*********************************************************************/
            /************************** Table 6 Data  ****************************/
            /*********************************************************************/

            mrtf.NewParaGraph();
            // Two empty paragraphs separate the declaration from the last table.
            mrtf.NewParaGraph();

            // All shared table state is reset for plain declaration text: no merge row, no
            // rotation, no borders, a single 10000 column, and line removal limited to column 1.
            FontRotateOnMergeRow = false;
            MergeRowNo = 0;
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });

            AddTable();

            // The third tab row supplies the declaration and signature fields. GeneralInfoTable is
            // replaced again.
            dv.RowFilter = "FormNoTab='" + dtabs.Rows[2]["FormNoTab"].ToString() + "'";
            GeneralInfoTable = dv.ToTable();

            // The sentence is built from id 92, then " son of " when id 94 is "1" and " daughter
            // of " for any other stored value, then id 95. If id 94 is missing, neither phrase is
            // added.
            tempdata = "I ";
            drs = GeneralInfoTable.Select("id=92", "");
            if (drs.Length > 0)
            {
                tempdata = tempdata + drs[0]["ElementData"].ToString();
            }

            drs = GeneralInfoTable.Select("id=94", "");
            if (drs.Length > 0)
            {
                if (drs[0]["ElementData"].ToString() == "1")
                {
                    tempdata = tempdata + " son of ";
                }
                else
                {
                    tempdata = tempdata + " daughter of ";
                }

            }

            drs = GeneralInfoTable.Select("id=95", "");
            if (drs.Length > 0) { tempdata = tempdata + drs[0]["ElementData"].ToString(); }

            tempdata = tempdata + " hereby declare that the details given in the application are true and correct to the best of my knowledge and belief.";
            // The \J marker is used for all three declaration paragraphs, and each call prints one
            // row of the one-column table.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\J", tempdata });

            tempdata = "I undertake to communicate forthwith any alteration in the terms of the trust/society/non-profit company,"
                                                    + " or in the rules governing the Institution, made at any time hereafter.";
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\J", tempdata });

            tempdata = "I further declare that I am making this application in my capacity as ";
            // The capacity from id 96 is inserted between the fixed opening and closing phrases. A
            // missing id leaves a gap before "(designation)".
            drs = GeneralInfoTable.Select("id=96", "");
            if (drs.Length > 0)
            {
                tempdata = tempdata + drs[0]["ElementData"].ToString();
            }

            tempdata = tempdata + " (designation) and that I am competent to make this application and verify it.";
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\J", tempdata });


            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Line 98 Data
            tempdata = "";
            formmame = "";
            // Place comes from id 98 and date from id 97. The date is reformatted to the same
            // pattern as above, so it can throw on text that is not a date.
            drs = GeneralInfoTable.Select("id=98", "");
            if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }

            // Line 97 Data

            drs = GeneralInfoTable.Select("id=97", "");
            if (drs.Length > 0)
            {
                formmame = drs[0]["ElementData"].ToString();
                if (formmame.Trim() != "")
                {
                    formmame = Convert.ToDateTime(formmame).ToString("dd/MM/yyyy");
                }
            }


            // Six columns hold the Place, Date and Signature pairs. All inner boundaries 1 to 6
            // are listed for removal, and the widths add up to 10000.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 1000, 2000, 1500, 3000 }));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "Place:", @"\B", @"\L", tempdata,
                @"\L","Date:",@"\B", @"\L", formmame,
                @"\L","Signature",""});

            tempdata = "";
            drs = GeneralInfoTable.Select("id=99", "");
            if (drs.Length > 0) { tempdata = drs[0]["ElementData"].ToString(); }


            // The second and third signature rows keep the first four cells empty, so the
            // Designation and Address pairs line up under Signature in columns 5 and 6.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "", @"\B", @"\L", "",
                @"\L","",@"\B", @"\L", "",
                @"\L","Designation",
                @"\L",@"\B",tempdata});


            // Line 101 to 108 Data

            drs = GeneralInfoTable.Select("InputOrder>=101 and InputOrder<=108 ", "");

            // The signer's address is selected by InputOrder 101 to 108 rather than by id. The
            // values are joined with spaces, and from the second match onward InputOrder 106 is
            // converted with return_state and 108 with return_Country.
            tempdata = "";
            if (drs.Length > 0)
            {
                tempdata = drs[0]["ElementData"].ToString();
                for (i = 1; i < drs.Length; i++)
                {
                    if (drs[i]["InputOrder"].ToString() == "106")
                    {
                        tempdata = tempdata + " " + return_state(drs[i]["ElementData"].ToString());
                    }
                    else if (drs[i]["InputOrder"].ToString() == "108")
                    {
                        tempdata = tempdata + " " + return_Country(drs[i]["ElementData"].ToString());
                    }
                    else
                    {
                        tempdata = tempdata + " " + drs[i]["ElementData"].ToString();
                    }
                }
            }



            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "", @"\B", @"\L", "",
                @"\L","",@"\B", @"\L", "",
                @"\L","Address",
                @"\L",@"\B",tempdata});

            // EndTable closes the signature table, which is the last table the method writes.
            mrtf.EndTable();

            /*********************************************************************/
            /************************** Table 6 Data End *************************/
            /*********************************************************************/
        }

    }
}
