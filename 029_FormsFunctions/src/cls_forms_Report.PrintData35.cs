/*
 * Writes Form No. 35, the appeal to the Commissioner of Income-tax (Appeals), into the RTF
 * document held in mrtf as a long run of small tables, one section after another, ending with a
 * verification block and, when needed, an annexure page. Field values come from get_data_35: its
 * first table holds id/ElementData rows grouped by FormNoTab, and its second lists the tabs, which
 * are read in order through the cnt cursor. get_data_General supplies the appellant's name parts
 * and status, and get_data_Annex_35old supplies repeating rows keyed by RowIndex. Layout lives in
 * class fields (borders, colwidth, TopLineDisplay, MergeRowNo) that each block sets before
 * AddTable; they keep their values until changed, so each block resets what the previous one
 * altered.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.OleDb;
using System.Security.Cryptography;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Runs top to bottom with no return value, writing every section in place into mrtf. Many
        /// lookups read ist[0] or dtrow[0] without a length check, so the data for those ids must
        /// exist or an IndexOutOfRangeException stops the printout partway, leaving the tables
        /// already written in mrtf. tabs_table needs at least six rows, because cnt reaches 5
        /// before the verification block.
        /// </summary>
        private void print_data_35()
        {
            string dat = "";
            FormsGeneral gen = new FormsGeneral();
            // Portrait setup is fixed here and passed to PageSettings by ref together with the
            // margin and printer fields, so PageSettings can both read and overwrite those class
            // fields.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(
                     ref pageorientation,
                     ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                     ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk
                   );
            // All four border flags start off for the title block. ColumnHeight is set once here
            // and not changed again in this method.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 260;
            
            // The title block writes three rows into a single-column table, each preceded by its
            // own font size call: 16 for the form number, 8 for the rule reference and 12 for the
            // title, with 10 set afterwards for the body.
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // The single title column gets its width of 10800 directly, while the body tables pass
            // their widths through DArrwid. Every width list passed to DArrwid in this method adds
            // up to that same 10800, for example 500 + 2300 + 2200 + 2300 + 1500 + 2000.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10800 });
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "FORM NO. 35" }); 
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "[See rule 45]" });
            fontname = "Arial";            
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "Appeal to the Commissioner of Income-tax (Appeals)" });
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // Two empty paragraphs after the title table separate it from the first section.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The two tables from get_data_35 are renamed on the DataSet itself so they can be
            // fetched by name just below. At least two tables are needed, because Tables[1] throws
            // IndexOutOfRangeException otherwise.
            DataSet _formsData = get_data_35();
            _formsData.Tables[0].TableName = "tbl_frm_AllFormat";
            _formsData.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            // Only the first row of the first table is read, for the name parts and the status.
            // With no table or no row, all four stay empty strings, which later sends the name
            // down the branch for statuses other than "01" and "1".
            DataSet ds = get_data_General();

            string fulname = "";
            string midname = "";
            string lstname = "";
            string statu = "";

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                fulname = ds.Tables[0].Rows[0]["frname"].ToString();
                midname = ds.Tables[0].Rows[0]["mdname"].ToString();
                lstname = ds.Tables[0].Rows[0]["ltname"].ToString();
                statu = ds.Tables[0].Rows[0]["statu"].ToString();
            }
            
            DataTable inft_table = _formsData.Tables["tbl_frm_AllFormat"];
            DataTable tabs_table = _formsData.Tables["tbl_frm_AllFormatTabs"];

            // cnt is the cursor into tabs_table. Each section group re-filters the field rows to
            // the FormNoTab of tabs_table.Rows[cnt], so the row order of that table decides which
            // fields each part of the form reads.
            int cnt = 0;
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // RowFilter is set on the table's DefaultView, which is shared by anything else that
            // uses inft_table.DefaultView. ToTable then copies the matching rows into a new table,
            // so later Select calls search only this tab's fields until the filter is rebuilt.
            DataView tmp = inft_table.DefaultView;
            tmp.RowFilter = "FormNoTab='" + tabs_table.Rows[cnt]["FormNoTab"].ToString() + "'";
            DataTable tbname = tmp.ToTable();

            // Field id 3 fills the last cell of the header row below. Unlike some later lookups it
            // has no length check, so a tab without id 3 throws when ist[0] is read.
            DataRow[] ist = tbname.Select("id=3", "");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // These line-removal and merge settings are class fields. The line-removal lists keep
            // {0} until the verification block replaces them, and MergeCols1 and MergeCols2 keep
            // {1} for the rest of the method.
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,  new object[] { 0 });

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            // The first table of a section uses MergeRowNo 1 and its continuation tables use 2.
            // Each row repeats the section heading as its first cell (\C plus the heading text),
            // the pairing that most sections below follow.
            MergeRowNo = 1;
            FontRotateOnMergeRow = true;
            // Six columns: a narrow heading column, then first, middle and last name, a label
            // column and a value column, 500 + 2300 + 2200 + 2300 + 1500 + 2000 = 10800. The label
            // column carries PAN in this row and TAN in the next, each with its value in the last
            // cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2300, 2200, 2300, 1500, 2000 }));
            // The chained assignment turns top, left and right borders on. The bottom stays off
            // here, and the next table turns its top off instead.
            TopBorder = LeftBorder = RightBorder = true; BottomBorder = false;
            AddTable();
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", @"\L", "First Name", @"\L", "Middle Name", @"\L", "Last Name or Name of Entity", @"\L", "PAN", @"\B", @"\L", dat });
            mrtf.EndTable();
          

            // Continuation table for the name values. TopLineDisplay {5, 6} set here is cleared
            // back to {0} before the address tables, so it does not carry further.
            TopBorder = false; 
            BottomBorder = true; MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 6 });
            AddTable();

             // id 4 is optional: a missing row prints an empty cell instead of throwing. That is
             // the pattern wherever a length check appears in this method.
             ist = tbname.Select("id=4", "");
            if (ist.Length > 0)
                dat = ist[0]["ElementData"].ToString();
            else
                dat = "";

            // Only status "01" or "1" keeps the split first, middle and last names. Any other
            // value, including the empty string left when no general row exists, moves frname into
            // the last-name cell and blanks the first-name cell, while the middle name prints as
            // read. Example: status "02" with frname "X" prints "", the middle name, then "X".
            if (statu != "01" && statu != "1")
            {
                lstname = fulname;
                fulname = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information",
            @"\B", @"\L", fulname,
            @"\B", @"\L", midname,
            @"\B", @"\L", lstname,
            @"\L", "TAN" + System.Environment.NewLine  + "(if available)",
            @"\B", @"\L", dat
             });
            mrtf.EndTable();

            // Four columns for the address labels, 500 + 4500 + 2300 + 3500 = 10800.
            // TopLineDisplay is reset to {0} so the {5, 6} of the name row does not reach these
            // tables.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4500, 2300, 3500 }));
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            // Setting all four borders true and then one side false is the idiom used throughout:
            // label tables drop the bottom border and value tables drop the top, so each label row
            // sits directly above its value row.
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", @"\L", "Flat/ Door/ Block No.", @"\L", "Name of Premises/ Building/ Village", @"\L", "Road/ Street/ Post Office" });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            TopBorder = false;
            AddTable();

            // ids 46, 47 and 48 fill the flat, premises and road cells under the matching labels.
            // Each absent id gives an empty cell rather than an exception.
            ist = tbname.Select("id=46", "");
           if(ist.Length>0)
                dat = ist[0]["ElementData"].ToString();
            else
                dat="";

            string dat1;
            ist = tbname.Select("id=47", "");
            if (ist.Length > 0)
                dat1 = ist[0]["ElementData"].ToString();
            else
                dat1 = "";

            string dat2;
            ist = tbname.Select("id=48", "");
            if (ist.Length > 0)
                dat2 = ist[0]["ElementData"].ToString();
            else
                dat2 = "";

            // The value row puts \B before each value, the flag this method gives to data values,
            // while the label rows above carry no \B.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", 
            @"\B", @"\L", dat,
            @"\B", @"\L", dat1,
            @"\B", @"\L", dat2 });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            // Second address label row, with the same four-column widths still in colwidth from
            // the first address table.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", @"\L", "Area/ Locality", @"\L", "Town/City/District", @"\L", "State" });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            TopBorder = false;
            AddTable();
            // ids 49, 50 and 51 feed locality, town and state, each falling back to an empty
            // string when absent.
            ist = tbname.Select("id=49", "");
            if (ist.Length > 0)
                dat = ist[0]["ElementData"].ToString();
            else
                dat = "";

            ist = tbname.Select("id=50", "");
            if (ist.Length > 0)
                dat1 = ist[0]["ElementData"].ToString();
            else
                dat1 = "";

            ist = tbname.Select("id=51", "");
            if (ist.Length > 0)
                dat2 = ist[0]["ElementData"].ToString();
            else
                dat2 = "";
            // return_state is called on the raw id 51 value even when it is empty, so its handling
            // of an empty code decides what appears in the State cell.
            dat2 = return_state(dat2);

          
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", 
            @"\B", @"\L", dat,
            @"\B", @"\L", dat1, 
            @"\B", @"\L", dat2
            });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            // Five columns for country, pin code, phone and email, 500 + 2300 + 2200 + 2000 + 3800
            // = 10800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2300, 2200, 2000, 3800 }));
            dat = "Whether notices/ communication may be sent on email?";
            // id 110 holds the email-notice answer. The ToUpper comparison makes "y" and "Y" both
            // print Yes, and any other value, including a missing row, prints No. The result stays
            // in dat until the extra row under the email column, since only dat1, dat2, dat2new
            // and dat3 are reassigned in between.
            ist = tbname.Select("id=110", "");
            if (ist.Length > 0)
                dat = ist[0]["ElementData"].ToString();
            else
                dat = "";
            if (dat.ToUpper() == "Y")
                dat = "Yes";
            else
                dat = "No";
           
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", @"\L", "Country", @"\L", "Pin Code", @"\L", "Phone No. with STD code/ Mobile No.", @"\L", "Email Address" });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            // Top and bottom borders are both off, so this value row sits between the label row
            // above and the email-notice row below.
            BottomBorder = TopBorder = false;
            AddTable();
            ist = tbname.Select("id=53", "");
            if (ist.Length > 0)
                dat1 = ist[0]["ElementData"].ToString();
            else
                dat1 = "";
            // The country value from id 53 goes through return_Country before it reaches the cell,
            // in the same way the state code goes through return_state.
            dat1 = return_Country(dat1);

            ist = tbname.Select("id=52", "");
            if (ist.Length > 0)
                dat2 = ist[0]["ElementData"].ToString();
            else
                dat2 = "";

            // The phone cell is built from ids 54, 55 and 56 joined with single spaces, and id 57
            // is the email. None of these four has a length check, so each must exist. Empty parts
            // still add their space: 54 "A", 55 "" and 56 "C" give "A  C".
            ist = tbname.Select("id=54", "");
            string dat2new = ist[0]["ElementData"].ToString();
            ist = tbname.Select("id=55", "");
            
            dat2new += " " + ist[0]["ElementData"].ToString();
            ist = tbname.Select("id=56", "");
            dat2new += " " + ist[0]["ElementData"].ToString();
            ist = tbname.Select("id=57", "");
            string dat3 = ist[0]["ElementData"].ToString();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information", 
            @"\B", @"\L", dat1,
            @"\B", @"\L", dat2, 
            @"\B", @"\L", dat2new, 
            @"\B", @"\L", dat3
            });
            mrtf.EndTable();

            // The closing row of the contact block has three empty cells and the Yes/No from id
            // 110 under the email column. TopLineDisplay {0} and the top border off follow on from
            // the value row above.
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
           
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Personal Information",
            @"\B", @"\L", "",
            @"\B", @"\L", "", 
            @"\B", @"\L", "", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();

            // MergeCols and FontRotateOnMergeRow are set to the values they already hold. The
            // three columns are heading, item number and text, 500 + 500 + 9800 = 10800.
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            FontRotateOnMergeRow = true;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();

            // The instruction text is printed with \J. The order-details labels in this section
            // also use \J, while most other tables use \L for labels.
            dat = "Assessment year in connection with which the appeal is preferred/ Enter financial year in case appeal is filed against an order where assessment year is not relevant";
               
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Order against which" + System.Environment.NewLine + "Appeal is filed", @"\L", "1", @"\J", dat });
            mrtf.EndTable();
            // Four columns for the year rows: heading, number, label and value, 500 + 500 + 7300 +
            // 2500 = 10800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            MergeRowNo = 2;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
            AddTable();

            // id 5 is the assessment year code and must exist. Each words1 entry pairs a code
            // before the caret with display text after it. get_cmbdata receives the stored code
            // together with this list, and its result is what the cell prints.
            ist = tbname.Select("id=5", "");
            dat=ist[0]["ElementData"].ToString();
            string[] words1 = {
               "-1^Select", "2020^2020-21", "2019^2019-20", "2018^2018-19", "2017^2017-18", "2016^2016-17", "2015^2015-16", "2014^2014-15", "2013^2013-14", "2012^2012-13", "2011^2011-12", "2010^2010-11",
                            "2009^2009-10", "2008^2008-09", "2007^2007-08", "2006^2006-07", "2005^2005-06", "2004^2004-05", "2003^2003-04", "2002^2002-03", "2001^2001-02", "2000^2000-01", "1999^1999-00", "1998^1998-99",
                            "1997^1997-98", "1996^1996-97", "1995^1995-96", "1994^1994-95", "1993^1993-94", "1992^1992-93", "1991^1991-92", "1990^1990-91", "1989^1989-90", "1988^1988-89", "1987^1987-88", "1986^1986-87",
                            "1985^1985-86", "1984^1984-85", "1983^1983-84", "1982^1982-83", "1981^1981-82", "1980^1980-81", "1979^1979-80", "1978^1978-79", "1977^1977-78", "1976^1976-77", "1975^1975-76", "1974^1974-75",
                            "1973^1973-74", "1972^1972-73", "1971^1971-72", "1970^1970-71", "1969^1969-70", "1968^1968-69", "1967^1967-68", "1966^1966-67", "1965^1965-66", "1964^1964-65", "1963^1963-64", "1962^1962-63",
                            "1961^1961-62"
                         };
            dat = get_cmbdata(dat, words1);

            // The item-number cell is left empty in these continuation rows, so only the first row
            // of the section shows "1".
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Order against which" + System.Environment.NewLine + "Appeal is filed", @"\L", "", @"\J", "Assesessment Year", @"\B", @"\L", dat });
            mrtf.EndTable();

            ist = tbname.Select("id=120", "");
            dat = ist[0]["ElementData"].ToString();
            // words2 and words3 hold identical entries and are shorter than words1, starting
            // further down the same sequence. Each list is a separate array, so a change to one
            // reaches neither the other nor words1.
            string[] words2 = {
               "-1^Select", "2003^2003-04", "2002^2002-03", "2001^2001-02", "2000^2000-01", "1999^1999-00", "1998^1998-99",
                            "1997^1997-98", "1996^1996-97", "1995^1995-96", "1994^1994-95", "1993^1993-94", "1992^1992-93", "1991^1991-92", "1990^1990-91", "1989^1989-90", "1988^1988-89", "1987^1987-88", "1986^1986-87",
                            "1985^1985-86", "1984^1984-85", "1983^1983-84", "1982^1982-83", "1981^1981-82", "1980^1980-81", "1979^1979-80", "1978^1978-79", "1977^1977-78", "1976^1976-77", "1975^1975-76", "1974^1974-75",
                            "1973^1973-74", "1972^1972-73", "1971^1971-72", "1970^1970-71", "1969^1969-70", "1968^1968-69", "1967^1967-68", "1966^1966-67", "1965^1965-66", "1964^1964-65", "1963^1963-64", "1962^1962-63",
                            "1961^1961-62"
                         };
            dat = get_cmbdata(dat, words2);
            // The block-period start from id 120 has no length check, like the end from id 121
            // below.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Order against which" + System.Environment.NewLine + "Appeal is filed", @"\L", "", @"\J", "Block Period From (AY)", @"\B", @"\L", dat });
            mrtf.EndTable();

            ist = tbname.Select("id=121", "");
            dat = ist[0]["ElementData"].ToString();
            string[] words3 = {
               "-1^Select", "2003^2003-04", "2002^2002-03", "2001^2001-02", "2000^2000-01", "1999^1999-00", "1998^1998-99",
                            "1997^1997-98", "1996^1996-97", "1995^1995-96", "1994^1994-95", "1993^1993-94", "1992^1992-93", "1991^1991-92", "1990^1990-91", "1989^1989-90", "1988^1988-89", "1987^1987-88", "1986^1986-87",
                            "1985^1985-86", "1984^1984-85", "1983^1983-84", "1982^1982-83", "1981^1981-82", "1980^1980-81", "1979^1979-80", "1978^1978-79", "1977^1977-78", "1976^1976-77", "1975^1975-76", "1974^1974-75",
                            "1973^1973-74", "1972^1972-73", "1971^1971-72", "1970^1970-71", "1969^1969-70", "1968^1968-69", "1967^1967-68", "1966^1966-67", "1965^1965-66", "1964^1964-65", "1963^1963-64", "1962^1962-63",
                            "1961^1961-62"
                         };
            dat = get_cmbdata(dat, words3);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Order against which" + System.Environment.NewLine + "Appeal is filed", @"\L", "", @"\J", "Block Period To (AY)", @"\B", @"\L", dat });
            mrtf.EndTable();
            // id 123, the date of search, is printed exactly as stored, without the date
            // conversion used for the order dates.
            ist = tbname.Select("id=123", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Order against which" + System.Environment.NewLine + "Appeal is filed", @"\L", "", @"\J", "Date of Search", @"\B", @"\L", dat });
            mrtf.EndTable();

            // Item 2's heading table has only left and right borders, so it runs on into the
            // sub-rows a to c below.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();
            string head1 = "Order against which" + System.Environment.NewLine + "Appeal is filed";
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "2", 
            @"\L", "Details of the order appealed against"         });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 5 });
            // Five columns add a 250-wide cell for the sub-item letter: 500 + 500 + 250 + 7050 +
            // 2500 = 10800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 250, 7050, 2500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();

            // id 8 holds the section under which the order was passed and must exist. In wordsa
            // the text is the same on both sides of the caret in each entry.
            ist = tbname.Select("id=8", "");
            dat = ist[0]["ElementData"].ToString();
            string[] wordsa = {
               "-1^Select", "92CD^92CD", "144^144", "147^147", "150^150", "154^154", "155^155", "163^163", "171^171", "185^185", "186^186", "195^195", "201^201", "237^237", "270^270", "271^271", "272^272",
               "273^273", "274^274", "275^275", "115VP(3)^115VP(3)", "115WE^115WE", "115WF^115WF", "115WF r.w.s 115WG^115WF r.w.s 115WG", "115WG^115WG", "143(1)^143(1)", "143(1) r.w.s 264^143(1) r.w.s 264",
               "143(1B)^143(1B)", "143(3)^143(3)", "143(3) r.w.s 144C^143(3) r.w.s 144C", "143(3) r.w.s 147^143(3) r.w.s 147",
            "143(3) r.w.s 250^143(3) r.w.s 250", "143(3) r.w.s 254^143(3) r.w.s 254", "143(3) r.w.s 260^143(3) r.w.s 260", "143(3) r.w.s 260A^143(3) r.w.s 260A", "143(3) r.w.s 262^143(3) r.w.s 262",
            "143(3) r.w.s 263^143(3) r.w.s 263", "143(3) r.w.s 264^143(3) r.w.s 264", "143(3) r.w.s 92CA^143(3) r.w.s 92CA", "143(3) r.w.s158BD^143(3) r.w.s158BD", "144 r.w.s 142(1)^144 r.w.s 142(1)",
            "144 r.w.s 250^144 r.w.s 250", "144 r.w.s 263^144 r.w.s 263", "144 r.w.s 264^144 r.w.s 264", "147 r.w.s 143(3)^147 r.w.s 143(3)", "147 r.w.s 144^147 r.w.s 144",
            "147 r.w.s 144C^147 r.w.s 144C", "147 r.w.s 250^147 r.w.s 250", "147 r.w.s 254^147 r.w.s 254", "147 r.w.s 260^147 r.w.s 260", "147 r.w.s 260A^147 r.w.s 260A",
            "147 r.w.s 262^147 r.w.s 262", "147 r.w.s 263^147 r.w.s 263", "147 r.w.s 264^147 r.w.s 264", "147 r.w.s 92CA^147 r.w.s 92CA", "153A^153A", "153A r.w.s 143(3)^153A r.w.s 143(3)",
            "153A r.w.s 144^153A r.w.s 144", "153A r.w.s 144C^153A r.w.s 144C", "153A r.w.s 250^153A r.w.s 250", "153A r.w.s 254^153A r.w.s 254", "153A r.w.s 260^153A r.w.s 260",
            "153A r.w.s 260A^153A r.w.s 260A", "153A r.w.s 262^153A r.w.s 262", "153A r.w.s 263^153A r.w.s 263", "153A r.w.s 264^153A r.w.s 264", "153A r.w.s 92CA^153A r.w.s 92CA",
            "153C^153C", "153C r.w.s 143(3)^153C r.w.s 143(3)", "153C r.w.s 144^153C r.w.s 144", "153C r.w.s 144C^153C r.w.s 144C", "153C r.w.s 250^153C r.w.s 250",
            "153C r.w.s 254^153C r.w.s 254", "153C r.w.s 260^153C r.w.s 260", "153C r.w.s 260A^153C r.w.s 260A", "153C r.w.s 262^153C r.w.s 262", "153C r.w.s 263^153C r.w.s 263",
            "153C r.w.s 264^153C r.w.s 264", "153C r.w.s 92CA^153C r.w.s 92CA", "154 r.w.s. 270A^154 r.w.s. 270A", "154 r.w.s. 271(1)(a)^154 r.w.s. 271(1)(a)", "154 r.w.s. 271AA(1)^154 r.w.s. 271AA(1)",
            "154 r.w.s. 271AA(2)^154 r.w.s. 271AA(2)", "154 r.w.s. 271AAB(1)(c)^154 r.w.s. 271AAB(1)(c)", "154 r.w.s. 271AAB(1A)^154 r.w.s. 271AAB(1A)", "154 r.w.s. 271AAC(1)^154 r.w.s. 271AAC(1)",
            "154 r.w.s. 271DA^154 r.w.s. 271DA", "154 r.w.s. 271GA^154 r.w.s. 271GA", "154 r.w.s. 271GB(1)^154 r.w.s. 271GB(1)", "154 r.w.s. 271GB(2)^154 r.w.s. 271GB(2)", "154 r.w.s. 271GB(3)^154 r.w.s. 271GB(3)",
            "154 r.w.s. 271GB(4)^154 r.w.s. 271GB(4)", "154 r.w.s. 271J^154 r.w.s. 271J", "154 r.w.s. 272A(1)(d)^154 r.w.s. 272A(1)(d)", "154 r.w.s. 273(1)^154 r.w.s. 273(1)", "154 r.w.s. 273(2)^154 r.w.s. 273(2)",
            "158BC^158BC", "158BC r.w.s 144^158BC r.w.s 144", "158BC r.w.s 144C^158BC r.w.s 144C", "158BC r.w.s 254^158BC r.w.s 254", "158BC r.w.s 260^158BC r.w.s 260", "158BC r.w.s 260A^158BC r.w.s 260A",
            "158BC r.w.s 262^158BC r.w.s 262", "158BC r.w.s 263^158BC r.w.s 263", "158BC r.w.s 92CA^158BC r.w.s 92CA", "158BD^158BD", "158BD r.w.s 144^158BD r.w.s 144",
            "158BD r.w.s 144C^158BD r.w.s 144C", "158BD r.w.s 254^158BD r.w.s 254", "158BD r.w.s 260^158BD r.w.s 260", "158BD r.w.s 260A^158BD r.w.s 260A", "158BD r.w.s 262^158BD r.w.s 262",
            "158BD r.w.s 263^158BD r.w.s 263", "158BD r.w.s 92CA^158BD r.w.s 92CA", "158BFA^158BFA", "158BFA(2)^158BFA(2)", "170(2)^170(2)", "170(3)^170(3)", "172(4)^172(4)", "185(1)^185(1)",
            "185(2)^185(2)", "185(3)^185(3)", "185(5)^185(5)", "186(1)^186(1)", "186(2)^186(2)", "200A^200A", "200A(1)^200A(1)", "200A(1) r.w.s 194-IA^200A(1) r.w.s 194-IA", "201(1A)^201(1A)",
            "206C^206C", "206C(6A)^206C(6A)", "206CB(1)^206CB(1)", "221(1)^221(1)", "260A r.w.s. 271(1)(a)^260A r.w.s. 271(1)(a)", "260A r.w.s. 273(1)^260A r.w.s. 273(1)", "260A r.w.s. 273(2)^260A r.w.s. 273(2)",
            "263 r.w.s. 271AA(1)^263 r.w.s. 271AA(1)", "263 r.w.s. 271AA(2)^263 r.w.s. 271AA(2)", "263 r.w.s. 271AAB(1)(c)^263 r.w.s. 271AAB(1)(c)", "263 r.w.s. 271AAB(1A)^263 r.w.s. 271AAB(1A)",
            "263 r.w.s. 271AAC(1)^263 r.w.s. 271AAC(1)", "263 r.w.s. 271DA^263 r.w.s. 271DA", "263 r.w.s. 271GA^263 r.w.s. 271GA", "263 r.w.s. 271GB(1)^263 r.w.s. 271GB(1)", "263 r.w.s. 271GB(2)^263 r.w.s. 271GB(2)",
            "263 r.w.s. 271GB(3)^263 r.w.s. 271GB(3)", "263 r.w.s. 271GB(4)^263 r.w.s. 271GB(4)", "263 r.w.s. 271J^263 r.w.s. 271J", "263 r.w.s. 272A(1)(d)^263 r.w.s. 272A(1)(d)", "263 r.w.s. 273(1)^263 r.w.s. 273(1)",
            "263 r.w.s. 273(2)^263 r.w.s. 273(2)", "264 r.w.s. 270A^264 r.w.s. 270A", "264 r.w.s. 271(1)(a)^264 r.w.s. 271(1)(a)", "264 r.w.s. 271AA(1)^264 r.w.s. 271AA(1)", "264 r.w.s. 271AA(2)^264 r.w.s. 271AA(2)",
            "264 r.w.s. 271AAB(1)(c)^264 r.w.s. 271AAB(1)(c)", "264 r.w.s. 271AAB(1A)^264 r.w.s. 271AAB(1A)", "264 r.w.s. 271AAC(1)^264 r.w.s. 271AAC(1)", "264 r.w.s. 271DA^264 r.w.s. 271DA",
            "264 r.w.s. 271GA^264 r.w.s. 271GA", "264 r.w.s. 271GB(1)^264 r.w.s. 271GB(1)", "264 r.w.s. 271GB(2)^264 r.w.s. 271GB(2)", "264 r.w.s. 271GB(3)^264 r.w.s. 271GB(3)", "264 r.w.s. 271GB(4)^264 r.w.s. 271GB(4)",
            "264 r.w.s. 271J^264 r.w.s. 271J", "264 r.w.s. 272A(1)(d)^264 r.w.s. 272A(1)(d)", "264 r.w.s. 273(1)^264 r.w.s. 273(1)", "264 r.w.s. 273(2)^264 r.w.s. 273(2)", "270A^270A",
            "271(1)(a) r.w.s. 264^271(1)(a) r.w.s. 264", "271(1)(b)^271(1)(b)", "271(1)(c)^271(1)(c)", "271(1)(d)^271(1)(d)", "271A^271A", "271AA^271AA", "271AA(1)^271AA(1)", "271AA(2)^271AA(2)",
            "271AAA^271AAA", "271AAB^271AAB", "271AAB(1)^271AAB(1)", "271AAB(1)(a)^271AAB(1)(a)", "271AAB(1)(b)^271AAB(1)(b)", "271AAB(1)(c)^271AAB(1)(c)", "271AAB(1A)^271AAB(1A)", "271AAC(1)^271AAC(1)",
            "271B^271B", "271BA^271BA", "271BB^271BB", "271C^271C", "271CA^271CA", "271D^271D", "271DA^271DA", "271E^271E", "271F^271F", "271FA^271FA", "271FAA^271FAA", "271FAB^271FAB", "271FB^271FB",
            "271G^271G", "271GA^271GA", "271GB(1)^271GB(1)", "271GB(2)^271GB(2)", "271GB(3)^271GB(3)", "271GB(4)^271GB(4)", "271H^271H", "271I^271I", "271J^271J", "272A^272A", "272A(1)(a)^272A(1)(a)",
            "272A(1)(b)^272A(1)(b)", "272A(1)(c)^272A(1)(c)", "272A(2)(a)^272A(2)(a)", "272A(2)(b)^272A(2)(b)", "272A(2)(c)^272A(2)(c)", "272A(2)(d)^272A(2)(d)", "272A(2)(e)^272A(2)(e)", "272A(2)(f)^272A(2)(f)",
            "272A(2)(g)^272A(2)(g)", "272A(2)(h)^272A(2)(h)", "272A(2)^272A(2)", "272A(2)(j)^272A(2)(j)", "272A(2)(k)^272A(2)(k)", "272A(2)(l)^272A(2)(l)", "272AA^272AA", "272AAB^272AAB", "272B^272B",
            "272B(1)^272B(1)", "272B(2)^272B(2)", "272BB^272BB", "272BBB^272BBB", "273(1) r.w.s. 264^273(1) r.w.s. 264", "273(2) r.w.s. 263^273(2) r.w.s. 263", "273(2) r.w.s. 264^273(2) r.w.s. 264", "273A^273A",
            "273A r.w.s. 270A^273A r.w.s. 270A", "273A r.w.s. 271(1)(d)^273A r.w.s. 271(1)(d)", "273A r.w.s. 271A^273A r.w.s. 271A", "273A r.w.s. 271AA^273A r.w.s. 271AA", "273A r.w.s. 271AA(1)^273A r.w.s. 271AA(1)",
            "273A r.w.s. 271AA(2)^273A r.w.s. 271AA(2)", "273A r.w.s. 271AAA^273A r.w.s. 271AAA", "273A r.w.s. 271AAB(1)^273A r.w.s. 271AAB(1)", "273A r.w.s. 271AAB(1)(c)^273A r.w.s. 271AAB(1)(c)",
            "273A r.w.s. 271AAB(1A)^273A r.w.s. 271AAB(1A)", "273A r.w.s. 271AAC(1)^273A r.w.s. 271AAC(1)", "273A r.w.s. 271B^273A r.w.s. 271B", "273A r.w.s. 271BA^273A r.w.s. 271BA",
            "273A r.w.s. 271D^273A r.w.s. 271D", "273A r.w.s. 271DA^273A r.w.s. 271DA", "273A r.w.s. 271E^273A r.w.s. 271E", "273A r.w.s. 271F^273A r.w.s. 271F", "273A r.w.s. 271FA^273A r.w.s. 271FA",
            "273A r.w.s. 271FAA^273A r.w.s. 271FAA", "273A r.w.s. 271FAB^273A r.w.s. 271FAB", "273A r.w.s. 271FB^273A r.w.s. 271FB", "273A r.w.s. 271G^273A r.w.s. 271G", "273A r.w.s. 271GA^273A r.w.s. 271GA",
            "273A r.w.s. 271GB(1)^273A r.w.s. 271GB(1)", "273A r.w.s. 271GB(2)^273A r.w.s. 271GB(2)", "273A r.w.s. 271GB(3)^273A r.w.s. 271GB(3)", "273A r.w.s. 271GB(4)^273A r.w.s. 271GB(4)", "273A r.w.s. 271I^273A r.w.s. 271I",
            "273A r.w.s. 271J^273A r.w.s. 271J", "273A r.w.s. 272A(1)(a)^273A r.w.s. 272A(1)(a)", "273A r.w.s. 272A(1)(b)^273A r.w.s. 272A(1)(b)", "273A r.w.s. 272A(1)(c)^273A r.w.s. 272A(1)(c)",
            "273A r.w.s. 272A(1)(d)^273A r.w.s. 272A(1)(d)", "273A r.w.s. 272A(2)(a)^273A r.w.s. 272A(2)(a)", "273A r.w.s. 272A(2)(b)^273A r.w.s. 272A(2)(b)", "273A r.w.s. 272A(2)(c)^273A r.w.s. 272A(2)(c)",
            "273A r.w.s. 272A(2)(d)^273A r.w.s. 272A(2)(d)", "273A r.w.s. 272A(2)(e)^273A r.w.s. 272A(2)(e)", "273A r.w.s. 272A(2)(h)^273A r.w.s. 272A(2)(h)", "273A r.w.s. 272AA^273A r.w.s. 272AA", "273A r.w.s. 272B(1)^273A r.w.s. 272B(1)",
            "273A r.w.s. 272B(2)^273A r.w.s. 272B(2)", "273AA^273AA", "273B^273B", "275(1A) r.w.s. 270A^275(1A) r.w.s. 270A", "275(1A) r.w.s. 271AAC(1)^275(1A) r.w.s. 271AAC(1)", "248^248", "272A(1)(d)^272A(1)(d)"

                         };
            dat = get_cmbdata(dat, wordsa);

            // Sub-item rows pass an empty item number, the letter, the label and the bold value in
            // that order, matching the five widths above.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "", 
            @"\L", "a", 
            @"\L", "Section and sub-section of the Income-tax Act,1961", 
            @"\B", @"\L", dat
            });

            // ids 119 (order number) and 124 (DIN) sit in the same table with an empty letter
            // cell, between sub-items a and b. Both must exist.
            ist = tbname.Select("id=119", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "", @"\L", "", 
            @"\L", "Order No", 
            @"\B", @"\L", dat
            });
            ist = tbname.Select("id=124", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "", @"\L", "", 
            @"\L", "Document Identification Number (DIN)", 
            @"\B", @"\L", dat
            });

            // Date of order: a blank or whitespace value is printed as is. Anything else goes
            // through Convert.ToDateTime and ToShortDateString, both of which use the current
            // culture, so text that does not parse as a date throws FormatException.
            ist = tbname.Select("id=9", "");
            dat = ist[0]["ElementData"].ToString();
           

            string tmpchk = dat;
            if (tmpchk.Trim() != "")
            {
                tmpchk = Convert.ToDateTime(tmpchk).ToShortDateString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "", 
            @"\L", "b", 
            @"\L", "Date of Order", 
            @"\B", @"\L", tmpchk
            });

            // The date of service from id 13 uses the same blank-skip and culture-dependent
            // conversion as the order date.
            ist = tbname.Select("id=13", "");
            dat = ist[0]["ElementData"].ToString();
            tmpchk = dat;
            if (tmpchk.Trim() != "")
            {
                tmpchk = Convert.ToDateTime(tmpchk).ToShortDateString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "", 
            @"\L", "c", 
            @"\L", "Date of service of Order / Notice of Demand", 
            @"\B", @"\L", tmpchk
            });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2,3, 4 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();

            // Item 3 uses the four-column layout again. id 6, the authority, must exist and is
            // printed as stored.
            ist = tbname.Select("id=6", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "3", 
            @"\L", "Income-tax Authority passing the order appealed against", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();




            // The Pending Appeal section opens its table before the cursor moves to the next tab.
            // The first row written into it already reads from the new tab.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            AddTable();
         
            // cnt moves to 1, so tabs_table needs a second row. Assigning RowFilter again on the
            // same view and calling ToTable replaces tbname, and ids read from here on come only
            // from this tab.
            ++cnt;
            tmp.RowFilter = "FormNoTab='" + tabs_table.Rows[cnt]["FormNoTab"].ToString() + "'";
            tbname = tmp.ToTable();

            ist = tbname.Select("id=25", "");
            dat = ist[0]["ElementData"].ToString();
            // wordsb offers Select, Yes and No for the pending-appeal question in id 25.
            string[] wordsb = { "-1^Select", "Y^Yes", "N^No" };
            dat = get_cmbdata(dat, wordsb);

            head1 = "Pending Appeal";

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "4", 
            @"\L", "Whether an appeal in relation to any other assessment year/ financial year is pending in the case of the appellant with any Commissioner (Appeals)", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();
            
            // Row 4.1 continues the section with MergeRowNo 2, reusing the widths and borders of
            // the item 4 table.
            MergeRowNo = 2;
            AddTable();


            // Pending-appeal rows come from get_data_Annex_35old("118"). Maintbx is a second
            // reference to the same DataTable, not a copy. Maintb is reassigned to other annex
            // tables later, and the annexure page at the end still needs these rows.
            DataTable Maintb = get_data_Annex_35old("118").Tables[0];
            DataTable Maintbx = Maintb;
            int test1x;
             // test1x counts the id 26 rows, one per pending appeal. With 0, nothing follows row
             // 4.1. With 1, the details print inline as sub-items a to f. With more than 1, this
             // row shows "As per annexure 'A'" and the full list goes on a page at the end.
             test1x= Maintb.Select("id=26", "").Length;

             DataRow[] dtrow = null;

            dat = "";
            if (test1x > 1)
                dat = "As per annexure 'A'";
            
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "4.1", 
            @"\L", "If reply to 4 is Yes, then give following details.-",
            @"\B", @"\L", dat
            });
            mrtf.EndTable();
            // The inline path reads only RowIndex 0, so the single pending appeal must be stored
            // with RowIndex 0. Its id 26 lookup has no length check.
            if (test1x == 1)
            {




                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 5 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 250, 7050, 2500 }));
                TopBorder = BottomBorder = false;
                LeftBorder = RightBorder = true;
                AddTable();

                dtrow = Maintb.Select("RowIndex=0 and id = 26");
                dat = dtrow[0]["ElementData"].ToString();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                @"\L", "", 
                @"\L", "a", 
                @"\L", "Commissioner (Appeals), with whom the appeal is pending", 
                @"\B", @"\L", dat
                });
                // Appeal number (id 58) and filing date (id 59) share one cell, separated by a
                // newline. With no id 59 row only the number is printed. With no id 58 row the
                // cell starts with the newline. The date uses the same blank-skip conversion as
                // the order dates.
                dtrow = Maintb.Select("RowIndex=0 and id = 58");
               
                dat = "";
                if (dtrow.Length > 0)
                {
                    dat = dtrow[0]["ElementData"].ToString();
                }
                dtrow = Maintb.Select("RowIndex=0 and id = 59"); 
                if (dtrow.Length > 0)
                {
                    string tmpdat = dtrow[0]["ElementData"].ToString();
                    if (tmpdat.Trim() != "")
                    {
                        tmpdat = Convert.ToDateTime(tmpdat).ToShortDateString();
                    }
                    dat = dat + System.Environment.NewLine + tmpdat;
                }
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                @"\L", "", 
                @"\L", "b", 
                @"\L", "Appeal No. and date of filing of appeal", 
                @"\B", @"\L", dat
                });
                // The year type from id 60 goes through wordsx, whose Select entry has an empty
                // code. When id 27 exists, the year text is then appended in brackets with no
                // space: a type label L and year text T print as "L(T)".
                dtrow = Maintb.Select("RowIndex=0 and id = 60");
                if (dtrow.Length > 0)
                {
                    dat = dtrow[0]["ElementData"].ToString();
                }
                else
                    dat = "";

                string[] wordsx = { "^Select", "A^Assessment Year", "F^Financial Year" };
                dat = get_cmbdata(dat, wordsx);

                dtrow = Maintb.Select("RowIndex=0 and id = 27");
                if (dtrow.Length > 0)
                {
                    string tmp1 = dtrow[0]["ElementData"].ToString();
                    // words4 holds the same entries as words1 and is written out again in the
                    // annexure loop. The three arrays are independent copies.
                    string[] words4 = {
                       "-1^Select", "2020^2020-21", "2019^2019-20", "2018^2018-19", "2017^2017-18", "2016^2016-17", "2015^2015-16", "2014^2014-15", "2013^2013-14", "2012^2012-13", "2011^2011-12", "2010^2010-11",
                                    "2009^2009-10", "2008^2008-09", "2007^2007-08", "2006^2006-07", "2005^2005-06", "2004^2004-05", "2003^2003-04", "2002^2002-03", "2001^2001-02", "2000^2000-01", "1999^1999-00", "1998^1998-99",
                                    "1997^1997-98", "1996^1996-97", "1995^1995-96", "1994^1994-95", "1993^1993-94", "1992^1992-93", "1991^1991-92", "1990^1990-91", "1989^1989-90", "1988^1988-89", "1987^1987-88", "1986^1986-87",
                                    "1985^1985-86", "1984^1984-85", "1983^1983-84", "1982^1982-83", "1981^1981-82", "1980^1980-81", "1979^1979-80", "1978^1978-79", "1977^1977-78", "1976^1976-77", "1975^1975-76", "1974^1974-75",
                                    "1973^1973-74", "1972^1972-73", "1971^1971-72", "1970^1970-71", "1969^1969-70", "1968^1968-69", "1967^1967-68", "1966^1966-67", "1965^1965-66", "1964^1964-65", "1963^1963-64", "1962^1962-63",
                                    "1961^1961-62"
                                 };
                    dat = dat + "(" + get_cmbdata(tmp1, words4) + ")";
                }
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                @"\L", "", 
                @"\L", "c", 
                @"\L", "Assessment year/ financial year in connection with which the appeal has been preferred", 
                @"\B", @"\L", dat
                });
                // id 28, the authority, prints as stored, and a missing row prints an empty cell.
                dtrow = Maintb.Select("RowIndex=0 and id = 28");
                if (dtrow.Length > 0)
                {
                    dat = dtrow[0]["ElementData"].ToString();
                }
                else
                    dat = "";

                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                @"\L", "", 
                @"\L", "d", 
                @"\L", "Income-tax Authority passing the order appealed against", 
                @"\B", @"\L", dat
                });
                // id 30 is matched against wordsy, whose codes are compact forms that differ from
                // their display texts; for instance the code 1433 pairs with 143(3). The same list
                // is repeated in the annexure loop.
                dtrow = Maintb.Select("RowIndex=0 and id = 30");
                if (dtrow.Length > 0)
                {
                    dat = dtrow[0]["ElementData"].ToString();
                }
                else
                    dat = "";

                string[] wordsy = {
                "-1^Select","1431^143(1)","147^147","144^144","1433^143(3)","143B^143(1B)","201^201","171^171","1703^170(3)","1702^170(2)","163^16(3)","155^155","154^154","150^150",
                "271B^271B","271A^271A","271^271","237^237","221^221","272BB^272BB","272AA^272AA","272A1a^272A(1)(a)","181ii^18(1)(ii)","181iii^18(1)(iii)","18A1a^18A(1)(a)","18A1b^18A(1)(b)",
                "18A1c^18A(1)(c)","18A2^18A(2)","165^16(5)","16A^16A","17^17","163rws17^16(3)r.w.s17","165rws17^16(5)r.w.s17","202^20(2)","22^22","35^35","165rws164i^16(5)r.w.s16(4)(i)",
                "163rws24^16(3)r.w.s24","165rws24^16(5)r.w.s24","17rws24^17r.w.s24","163rws27^16(3)r.w.s27","165rws27^16(5)r.w.s27","17rws27^17r.w.s27","163rws29^16(3)r.w.s29","17rws29^17r.w.s29",
                "32^32","15B3^15B(3)","161^16(1)","162^16(2)","2011A^201(1A)","158BDrws92CA^158BDr.w.s92CA","158BCrws92CA^158BCr.w.s92CA","165rws29^16(5)r.w.s29","37A^37A","37Arws24^37Ar.w.s24",
                "37Arws27^37Ar.w.s27","37Arws29^37Ar.w.s29","272A2j^272A(2)(j)","272A2k^272A(2)(k)","272A2l^272A(2)(l)","272B1^272B(1)","272B2^272B(2)","115WFrws115WG^115WFr.w.s115WG",
                "1433rws144C^143(3)r.w.s144C","1433rws158BD^143(3)r.w.s158BD","1433rws254^143(3)r.w.s254","1433rws260A^143(3)r.w.s260A","1433rws262^143(3)r.w.s262","1433rws263^143(3)r.w.s263",
                "1433rws92CA^143(3)r.w.s92CA","144rws1421^144r.w.s142(1)","147rws144^147r.w.s144","147rws144C^147r.w.s144C","147rws254^147r.w.s254","147rws260A^147r.w.s260A","147rws262^147r.w.s262",
                "147rws263^147r.w.s263","147rws92CA^147r.w.s92CA","153Arws144^153Ar.w.s144","153Arws144C^153Ar.w.s144C","153Arws254^153Ar.w.s254","153Arws260A^153Ar.w.s260A","153Arws262^153Ar.w.s262",
                "153Arws263^153Ar.w.s263","153Arws92CA^153Ar.w.s92CA","153Crws144^153Cr.w.s144","153Crws144C^153Cr.w.s144C","153Crws254^153Cr.w.s254","153Crws260A^153Cr.w.s260A","153Crws262^153Cr.w.s262",
                "153Crws263^153Cr.w.s263","153Crws92CA^153Cr.w.s92CA","158BCrws144^158BCr.w.s144","158BCrws144C^158BCr.w.s144C","158BCrws254^158BCr.w.s254","158BCrws260A^158BCr.w.s260A",
                "158BCrws262^158BCr.w.s262","158BCrws263^158BCr.w.s263","158BD^158BD","158BDrws144^158BDr.w.s144","158BDrws144C^158BDr.w.s144C","158BDrws254^158BDr.w.s254","158BDrws260A^158BDr.w.s260A",
                "158BDrws262^158BDr.w.s262","158BDrws263^158BDr.w.s263","158BFA2^158BFA(2)","1851^185(1)","1852^185(2)","1853^185(3)","1855^185(5)","1861^186(1)","1862^186(2)","195^195",
                "200A1^200A(1)","206C6A^206C(6A)","206CB1^206CB(1)","2711b^271(1)(b)","2711c^271(1)(c)","2711d^271(1)(d)","92CD^92CD","1433rws147^143(3)r.w.s147","147rws1433^147r.w.s143(3)",
                "272AAB^272AAB","272A^272A","153C^153C","272A1b^272A(1)(b)","272A1c^272A(1)(c)","272A2a^272A(2)(a)","272A2b^272A(2)(b)","272A2c^272A(2)(c)","272A2d^272A(2)(d)","272A2e^272A(2)(e)",
                "263^263","264^264","271AAB1a^271AAB(1)(a)","271AAB1b^271AAB(1)(b)","271AAB1c^271AAB(1)(c)","275^275","274^274","273B^273B","273AA^273AA","273A^273A","273^273","272BBB^272BBB",
                "272B^272B","272^272","271H^271H","271G^271G","271FB^271FB","271FAA^271FAA","271FA^271FA","271F^271F","271E^271E","271D^271D","271CA^271CA","271C^271C","271BB^271BB","271BA^271BA",
                "271AAB^271AAB","271AA^271AA","270^270","206C^206C","200A^200A","186^186","185^185","158BFA^158BFA","158BC^158BC","153A^153A","144BA12^144BA(12)","115WG^115WG","115WF^115WF",
                "115WE^115WE","115VP3^115VP(3)","272A2f^272A(2)(f)","272A2g^272A(2)(g)","272A2h^272A(2)(h)","272A2i^272A(2)(i)","1433rws250^143(3)r.w.s250","147rws250^147r.w.s250","144rws250^144r.w.s250",
                "153Arws250^153Ar.w.s250","153Crws250^153Cr.w.s250","1433rws260^143(3)r.w.s260","147rws260^147r.w.s260","153Arws260^153Ar.w.s260","153Crws260^153Cr.w.s260","158BCrws260^158BCr.w.s260",
                "158BDrws260^158BDr.w.s260","153Arws1433^153Ar.w.s143(3)","153Crws1433^153Cr.w.s143(3)","1431rws264^143(1)r.w.s264","1433rws264^143(3)r.w.s264","147rws264^147r.w.s264",
                "153Arws264^153Ar.w.s264","153Crws264^153Cr.w.s264","144rws264^144r.w.s264"
                };

                dat=get_cmbdata(dat, wordsy);

                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                @"\L", "", 
                @"\L", "e", 
                @"\L", "Section and sub-section of the Income-tax Act, 1961, under which the order appealed against has been passed", 
                @"\B", @"\L", dat
                });
                // The order date from id 31 uses the blank-skip conversion. tmpdt takes the
                // converted text so dat keeps the raw value.
                dtrow = Maintb.Select("RowIndex=0 and id = 31");
                if (dtrow.Length > 0)
                {
                    dat = dtrow[0]["ElementData"].ToString();
                }
                else
                    dat = "";

                string tmpdt = dat;
                if (tmpdt.Trim() != "")
                {
                    tmpdt = Convert.ToDateTime(tmpdt).ToShortDateString();
                }
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                @"\L", "", 
                @"\L", "f", 
                @"\L", "Date of such Order", 
                @"\B", @"\L", tmpdt
                });


                // This EndTable closes the table opened at the start of the single-appeal branch.
                // With zero or several appeals, no sub-item table is written at all.
                mrtf.EndTable();



            }

           
            // The first table of Appeal Details holds item 5 from the current tab (cnt 1). The ids
            // 15 and 61 to 69 are read from the same tab as the pending-appeal question.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            AddTable();

            ist = tbname.Select("id=15", "");
            dat = ist[0]["ElementData"].ToString();
            head1 = "Appeal Details";
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "5", 
            @"\L", "Section and sub-section of the Income-tax Act,1961 under which the appeal is preferred", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();


            // The item 6 answer uses wordsc, which adds Not Applicable to the Yes/No choices.
            // wordsd and wordse below hold the same four entries.
            ist = tbname.Select("id=61", "");
            dat = ist[0]["ElementData"].ToString();
            string[] wordsc = { "-1^Select", "Y^Yes", "N^No", "NA^Not Applicable" };
            dat = get_cmbdata(dat, wordsc);
            MergeRowNo = 2;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "6", 
            @"\L", "If appeal relates to any assessment",
            @"\B", @"\L", dat });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 5 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 250, 7050, 2500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            // ids 62 to 66 are amounts and are printed right-aligned with \R, as are the penalty
            // amounts and total tax later. None has a length check, and the text prints as stored,
            // without number formatting.
            ist = tbname.Select("id=62", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "a", 
            @"\L", "Amount of Income Assessed (in Rs.)", 
            @"\B", @"\R", dat
            });

            ist = tbname.Select("id=63", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "b", 
            @"\L", "Total Addition to Income (in Rs.)", 
            @"\B", @"\R", dat
            });
            
            ist = tbname.Select("id=64", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "c", 
            @"\L", "In case of Loss, total disallowance of Loss in assessment (in Rs.)", 
            @"\B", @"\R", dat
            });

            ist = tbname.Select("id=65", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "d", 
            @"\L", "Amount of Addition/ Disallowance of Loss disputed in Appeal (in Rs.)", 
            @"\B", @"\R", dat
            });

            ist = tbname.Select("id=66", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "e", 
            @"\L", "Amount of Disputed Demand (in Rs.) – Enter Nil in case of Loss", 
            @"\B", @"\R", dat
            });
            mrtf.EndTable();


            // Item 7, the penalty question in id 67, follows the same pattern as item 6: a
            // continuation table for the answer, then a sub-item table for its amounts.
            ist = tbname.Select("id=67", "");
            dat = ist[0]["ElementData"].ToString();
            string[] wordsd = { "-1^Select", "Y^Yes", "N^No", "NA^Not Applicable" };
            dat = get_cmbdata(dat, wordsd);
            MergeRowNo = 2;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "7", 
            @"\L", "If appeal relates to penalty:",
            @"\B", @"\L", dat });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 5 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 250, 7050, 2500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            // ids 68 and 69 are the penalty amounts, printed right-aligned as stored. Both must
            // exist.
            ist = tbname.Select("id=68", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "a", 
            @"\L", "Amount of penalty as per Order (in Rs.)", 
            @"\B", @"\R", dat
            });

            ist = tbname.Select("id=69", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "b", 
            @"\L", "Amount of penalty disputed in Appeal (in Rs.)", 
            @"\B", @"\R", dat
            });
            mrtf.EndTable();

            // The Details of Taxes paid table is opened, then cnt moves to 2 and tbname is
            // rebuilt. Ids 16, 71 to 73, 20, 33, 83 and 84 are all read from this third tab.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            AddTable();




            ++cnt;
            tmp.RowFilter = "FormNoTab='" + tabs_table.Rows[cnt]["FormNoTab"].ToString() + "'";
            tbname = tmp.ToTable();

            ist = tbname.Select("id=16", "");
            dat = ist[0]["ElementData"].ToString();
             
            string[] wordse = { "-1^Select", "Y^Yes", "N^No", "NA^Not Applicable" };
            dat = get_cmbdata(dat, wordse);

            head1 = "Details of Taxes paid";

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "8", 
            @"\L", "Where a return has been filed by the appellant for the assessment year in connection with which the appeal is filed, whether tax due on income returned has been paid in full", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();
            MergeRowNo = 2;
            AddTable();
             // Row 8.1 has no value of its own; the return details follow as sub-items a to c,
             // read from ids 71, 72 and 73.
             rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "8.1", 
            @"\L", "If reply to 8 is Yes, then enter details of return and taxes paid",
            "" });
            mrtf.EndTable();
           

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 5 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 250, 7050, 2500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            ist = tbname.Select("id=71", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "a", 
            @"\L", "Acknowledgement number", 
            @"\B", @"\L", dat
            });

            ist = tbname.Select("id=72", "");
            dat = ist[0]["ElementData"].ToString();



            // The date of filing from id 72 uses the same blank-skip, culture-dependent conversion
            // as the other dates.
            tmpchk = dat;
            if (tmpchk.Trim() != "")
            {
                tmpchk = Convert.ToDateTime(tmpchk).ToShortDateString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "b", 
            @"\L", "Date of filing", 
            @"\B", @"\L", tmpchk
            });

            ist = tbname.Select("id=73", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "c", 
            @"\L", "Total tax paid", 
            @"\B", @"\R", dat
            });



            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7300, 2500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();

            // Item 9 reads id 20 through wordsf, which holds the same four choices as wordsc.
            ist = tbname.Select("id=20", "");
            dat = ist[0]["ElementData"].ToString();
            string[] wordsf = { "-1^Select", "Y^Yes", "N^No", "NA^Not Applicable" };
            dat = get_cmbdata(dat, wordsf);

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "9", 
            @"\L", "Where no return has been filed by the appellant for the assessment year, whether an amount equal to the amount of advance tax as per section 249(4)(b) of the Income-tax Act, 1961 has been paid", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            AddTable();
           

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "9.1", @"\L", "If reply to 9 is Yes, then enter details Tax Payments"});
            mrtf.EndTable();




            // Tax payment rows for item 9.1 come from get_data_Annex_35old("21"). From here Maintb
            // points at this table, while Maintbx still points at the pending-appeal rows.
            Maintb = get_data_Annex_35old("21").Tables[0];
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
            // Eight columns, 500 + 500 + 100 + 2300 + 2300 + 2300 + 2300 + 500 = 10800, with four
            // 2300-wide data columns for BSR code, payment date, serial number and amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100,2300, 2300, 2300,2300, 500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();
           

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            "", 
            "", 
            @"\C", "BSR Code",
            @"\C", "Date of payment", 
            @"\C", "Sl. No.",
            @"\C", "Amount", 
            ""
            });
            mrtf.EndTable();

            // The row count comes from id 75, and the loop reads RowIndex 0 to count - 1, so
            // RowIndex values must run from 0 without gaps. All four strings are reset on each
            // pass, so an id missing for a row leaves that cell empty.
            int test1 = Maintb.Select("id=75", "").Length;
            decimal Tot1 = 0;
            string str1, str2, str3, str4;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    string str5 = "";
                    str4 = str5;
                    str3 = str5;
                    str2 = str5;
                    str1 = str5;
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 75");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }


                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 22");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 76");
                    if (dtrow.Length > 0)
                    {
                        str3 = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 23");
                    if (dtrow.Length > 0)
                    {
                        str4 = dtrow[0]["ElementData"].ToString();
                    }


                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", str1,
                    @"\B", @"\L", str2, 
                    @"\B", @"\L", str3,
                    @"\B", @"\R", str4,

                    ""
                    });
                    // Non-blank amounts are added with Convert.ToDecimal under the current
                    // culture, and a value that is not a number throws FormatException. Example:
                    // amounts "100", "" and "250.50" give Tot1 = 350.50, printed as "350.50"
                    // because decimal keeps the two places.
                    if (str4.Trim() != "")
                        Tot1 += Convert.ToDecimal(str4);
                }
                // The Total row is written only when at least one payment exists.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\C", "Total",
                    "", @"",
                    @"\B", @"\R", Tot1.ToString(),

                    ""
                    });
            }
            else
            {
                // With no payments, four empty rows and an empty Total row are written, so the
                // table still shows rows to fill in.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "",
                    "", 
                    "",
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    "",@"",""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   "",@"",""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", @"",
                     @"", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\C", "Total",
                    "", @"",
                    @"\B", @"\R", "", ""
                    });
            }
            mrtf.EndTable();

            // Item 10 uses the three-column layout for its label, followed by the same
            // eight-column header as the payments table.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "10", 
            @"\L", "If the appeal relates to any tax deductible under section 195 of the Income-tax Act, 1961 and borne by the deductor, details of tax deposited under section 195(1)"});
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100, 2300, 2300, 2300,2300, 500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            "", 
            "", 
            @"\C", "BSR Code",
            @"\C", "Date of payment", 
            @"\C", "Sl. No.",
            @"\C", "Amount", 
            ""
            });
            mrtf.EndTable();


            // Section 195 deposits come from get_data_Annex_35old("10"), counted by id 78. Unlike
            // the payments above, this table gets no Total row.
            Maintb = get_data_Annex_35old("10").Tables[0];
            test1 = Maintb.Select("id=78", "").Length;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 78");
                    // The id 78 value is read without a length check, so each RowIndex from 0 to
                    // count - 1 needs an id 78 row. The other three columns fall back to empty
                    // strings.
                    dat = dtrow[0]["ElementData"].ToString();

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 11");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str1 = "";
                    }
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 79");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str2 = "";
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 12");
                    if (dtrow.Length > 0)
                    {
                        str3 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str3 = "";
                    }


                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", dat,
                    @"\B", @"\L", str1, 
                    @"\B", @"\L", str2,
                    @"\B", @"\R", str3,

                    ""
                    });
                }

            }
            else
            {
                // With no deposits, four empty rows keep the table's shape. No empty Total row is
                // added here.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    ""
                    , 
                    "",
                    "", 
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    "",
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   "",
                   "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                     "",
                     "", 
                    ""
                    });
            }
            mrtf.EndTable();


            // Statement of facts uses four columns, 500 + 500 + 9300 + 500 = 10800. The last 500
            // column is left empty in these rows.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            AddTable();

            // The heading text contains a NewLine, which splits it over lines in the heading cell,
            // like the earlier two-line headings.
            head1 = "Statement of facts, Grounds of" + System.Environment.NewLine + "Appeal and additional evidence";
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "11", 
            @"\B", @"\L", "Statement of Facts", 
            ""
            });
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3,4});
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "Facts of the case in brief (not exceeding 1000 words)",
            ""
            });
            mrtf.EndTable();


            // The facts cell uses three columns, so its text gets the full 9800 width.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{ 500, 500, 9800 }));
            AddTable();

            // id 33 holds the facts and must exist.
            ist = tbname.Select("id=33", "");
            dat = ist[0]["ElementData"].ToString();
            // Empty or whitespace-only text, or text under 50 characters, gets five trailing
            // newlines; longer text gets three. The value cell keeps some height either way.
            // Example: a 30-character text becomes those 30 characters plus five NewLine
            // sequences.
            if (dat.Trim() == "" || dat.Length < 50)
                dat += System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            else
                dat += System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();

           // The documentary evidence label row goes back to four columns with MergeRowNo 2 and
           // borders only at the sides.
           MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "",
            @"\B", @"\L", "List of documentary evidence relied upon",
            ""
            });
            mrtf.EndTable();

           

            // This row has an empty item number and empty text beneath the heading, with a
            // three-column layout and no bottom border.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\L", "" 
            
            });
            mrtf.EndTable();


            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4,5,6 });
            // Six columns for document name, description and evidence, 500 + 500 + 100 + 2300 +
            // 2300 + 5100 = 10800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100, 2300, 2300, 5100 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            "", 
            "", 
            @"\C", "Document Name",
            @"\C", "Description", 
            @"\C", "Documentary Evidence"
            });
            mrtf.EndTable();

            // Evidence rows come from get_data_Annex_35old("157"), counted by id 158. ids 159 and
            // 160 fall back to empty strings.
            Maintb = get_data_Annex_35old("157").Tables[0];
            test1 = Maintb.Select("id=158", "").Length;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 158");

                    if (dtrow.Length > 0)
                    {
                        dat = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 159");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str1 = "";
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 160");

                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str2 = "";
                    }

                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", dat,
                    @"\B", @"\L", str1, 
                    @"\B", @"\L", str2
                    });
                }

            }
            else
            {
                // With no evidence rows, four empty rows are written in place of data.
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    ""
                    , 
                    "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                     ""
                    });
            }
            mrtf.EndTable();


            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();

            // Item 12 reads id 83 through wordsh, which holds only Select, Yes and No.
            ist = tbname.Select("id=83", "");
            dat = ist[0]["ElementData"].ToString();
            string[] wordsh = { "-1^Select", "Y^Yes", "N^No" };
            dat = get_cmbdata(dat, wordsh);


            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "12", 
            @"\L", "Whether any documentary evidence other than the evidence produced during the course of proceedings before the Income-tax Authority has been filed in terms of rule 46A", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\B", @"\L","List of documentary evidence relied upon" 
            });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100, 2300, 2300, 5100 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
                "", 
                "", 
                @"\C", "Document Name",
                @"\C", "Description", 
                @"\C", "Documentary Evidence"
            });
            mrtf.EndTable();


            // Rule 46A evidence rows come from get_data_Annex_35old("162"), counted by id 163, in
            // the same three-data-column layout as the first evidence list.
            Maintb = get_data_Annex_35old("162").Tables[0];
            test1 = Maintb.Select("id=163", "").Length;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 163");
                    if (dtrow.Length > 0)
                    {
                        dat = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 164");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str1 = "";
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 165");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str2 = "";
                    }

                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", dat,
                    @"\B", @"\L", str1, 
                    @"\B", @"\L", str2
                    });
                }

            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    ""
                    , 
                    "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                     ""
                    });
            }
            mrtf.EndTable();


            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
          
            // Row 12.1 is a label only. Its text value, id 84, follows in the three-column table
            // below.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "12.1", 
            @"\L", "If reply to12 is Yes, furnish the list of such documentary evidence",
            ""
            });


            



             mrtf.EndTable();

             rtfFunc.DefineArray(ref TopLineDisplay, new object[] {3});
             rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            AddTable();

            // id 84 must exist and is printed in the full-width text cell.
            ist = tbname.Select("id=84", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "", 
            @"\B", @"\L", dat 
             });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            // Item 13 introduces the grounds table. Its header names the section, issue and ground
            // columns.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "13", 
            @"\L", "Grounds of Appeal (each ground not exceeding 100 words)"
             });
            mrtf.EndTable();

            


            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100, 2300, 2300, 5100 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();



            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            "", 
            "", 
            @"\C", "Relevant section (s) of IT/Act",
            @"\C", "Issue", 
            @"\C", "Ground of Appeal"
            });
            mrtf.EndTable();

            // Grounds of appeal come from get_data_Annex_35old("85"), counted by id 86. ids 87 and
            // 88 give the issue and the ground text in the last two columns.
            Maintb = get_data_Annex_35old("85").Tables[0];
            test1 = Maintb.Select("id=86", "").Length;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 86");

                    if (dtrow.Length > 0)
                    {
                        dat = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 87");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str1 = "";
                    }


                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 88");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str2 = "";
                    }

                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", dat,
                    @"\B", @"\L", str1, 
                    @"\B", @"\L", str2
                    });
                }

            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    ""
                    , 
                    "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                     ""
                    });
            }
            mrtf.EndTable();


            head1 = "Appeal filing details";




            // The Appeal filing details table is opened, then cnt moves to 3. ids 90, 91 and the
            // address ids 98 to 109 come from this fourth tab.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] {0});
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();


            ++cnt;
            tmp.RowFilter = "FormNoTab='" + tabs_table.Rows[cnt]["FormNoTab"].ToString() + "'";
            tbname = tmp.ToTable();

            // id 90, whether the appeal is delayed, must exist and is read through word21's Yes/No
            // list.
            ist = tbname.Select("id=90", "");
            dat = ist[0]["ElementData"].ToString();
            string[] word21 = { "-1^Select", "Y^Yes", "N^No" };
            dat = get_cmbdata(dat, word21);


            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "14", 
            @"\L", "Whether there is delay in filing appeal", 
            @"\B", @"\L", dat
            });
            mrtf.EndTable();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            MergeRowNo = 2;

            // Item 15 uses 500 + 500 + 4000 + 5800 = 10800, giving the condonation text from id 91
            // the widest value cell, justified with \J.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 4000, 5800 }));
            AddTable();

            ist = tbname.Select("id=91", "");
            dat = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,
            @"\L", "15", 
            @"\L", "If reply to 14 is Yes, enter the grounds for condonation of delay (not exceeding 500 words)", 
            @"\B", @"\J", dat
            });
            mrtf.EndTable();




            // Item 16 has all four borders on, and TopLineDisplay keeps the {0} set for item 14.
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
            @"\L", "16", 
            @"\L", "Details of Appeal Fees Paid" 
                  });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 100, 2300, 2300, 2300, 2300, 500 }));
            TopBorder = BottomBorder = false;
            LeftBorder = RightBorder = true;
            AddTable();


            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1,  
                    "", 
                    "", 
                    @"\C", "BSR Code",
                    @"\C", "Date of payment", 
                    @"\C", "Sl. No.",
                    @"\C", "Amount", 
                    ""
                    });
            mrtf.EndTable();

            // Fee payments come from get_data_Annex_35old("92"), counted by id 93. id 93 is read
            // without a length check and no Total row is written.
            Maintb = get_data_Annex_35old("92").Tables[0];
            test1 = Maintb.Select("id=93", "").Length;
            dtrow = null;
            if (test1 > 0)
            {
                for (int i = 0; i < test1; i++)
                {
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 93");
                    dat = dtrow[0]["ElementData"].ToString();
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 94");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str1 = "";
                    }
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 95");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str2 = "";
                    }
                    dtrow = Maintb.Select("RowIndex=" + i.ToString() + " and id = 96");
                    if (dtrow.Length > 0)
                    {
                        str3 = dtrow[0]["ElementData"].ToString();
                    }
                    else
                    {
                        str3 = "";
                    }


                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    @"\B", @"\L", dat,
                    @"\B", @"\L", str1, 
                    @"\B", @"\L", str2,
                    @"\B", @"\R", str3,

                    ""
                    });
                }

            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    ""
                    , 
                    "",
                    "", 
                    "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                    "",
                    "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                   "",
                   "",
                    ""
                    });
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", head1, 
                    "", 
                    "", 
                    "", 
                    "", 
                     "", 
                     "",
                    ""
                    });
            }
            mrtf.EndTable();


            MergeRowNo = 1;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9300, 500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            AddTable();
            // Item 17 starts with an empty first entry instead of \C and heading text, so the
            // first cell has no heading text in either of its rows.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"", 
            @"\L", "17", 
            @"\L", "Address to which notices may be sent to the appellant",
            ""
            });

            // Address ids 98 to 109 are joined in the order Select returns them. id 103 goes
            // through return_state and id 105 through return_Country, each after ", ", and the
            // others follow a single space. Example: rows 98 "12", 99 "Main", then 103 give "12
            // Main, " plus the state text. The first row is taken as stored, whatever its id.
            ist = tbname.Select("id>=98 and id<=109", "");
            dat = "";
            if (ist.Length > 0)
            {
                dat = ist[0]["ElementData"].ToString();
                for (int i = 1; i < ist.Length; i++)
                {
                    if (ist[i]["id"].ToString() == "103")
                        dat += ", " + return_state(ist[i]["ElementData"].ToString());
                    else if (ist[i]["id"].ToString() == "105")
                        dat += ", " + return_Country(ist[i]["ElementData"].ToString());
                    else
                        dat += " " + ist[i]["ElementData"].ToString();
                }
                
            }

            // The address value row drops only the top border so it closes the section, and it
            // keeps the four-column widths from item 17.
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            TopBorder = false;
             
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"", 
            @"\L", "", 
            @"\B", @"\L", dat,
            ""
            });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The verification block sets MergeRowNo to 0 and the line-removal lists to {1},
            // replacing values held since the first section. The width is one 10800 column.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 10800});
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", "Form of verification" });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The declaration table is opened before the cursor moves. cnt is then advanced twice,
            // from 3 to 4 and then to 5, so the verification fields come from tabs_table.Rows[5]
            // and the tab at index 4 is not read here.
            AddTable();
        
           
            cnt = ++cnt;
            cnt=++cnt;
            tmp.RowFilter = "FormNoTab='" + tabs_table.Rows[cnt]["FormNoTab"].ToString() + "'";
            tbname = tmp.ToTable();

            // id 36 is the name placed into the fixed declaration sentence and must exist.
            ist = tbname.Select("id=36", "");
            str1 = ist[0]["ElementData"].ToString();
      
            dat = "I " + str1 + " the appellant, do hereby declare that what is stated above is true to the best of my information and belief. It is also certified that no additional evidence other than the evidence stated in row 12.1 above has been filed.";
            rtfFunc.PrintInTable(ref mrtf, new object[] {
            @"\J", dat});
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Place and date use three columns, 1000 + 7300 + 2500 = 10800, with the line-removal
            // lists set to {1, 2, 3} and all borders off.
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 7300, 2500 }));
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            AddTable();

            // id 38 (place) and id 39 (date) must exist. The date uses the same blank-skip,
            // culture-dependent conversion as the others.
            ist = tbname.Select("id=38", "");
            str1 = ist[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "Place ", 
            @"\B", @"\L", str1,
            @"\L", "Signature" });
            ist = tbname.Select("id=39", "");
            str1 = ist[0]["ElementData"].ToString();

            tmpchk = str1;
            if (tmpchk.Trim() != "")
            {
                tmpchk = Convert.ToDateTime(tmpchk).ToShortDateString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "Date ", @"\B", @"\L", tmpchk, "" });
            mrtf.EndTable();

            
            // The page break and paragraph are written before the annexure check, so they appear
            // whether or not the annexure follows.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            // test1 is recounted from Maintbx, the pending-appeal table kept since item 4, so it
            // equals test1x. The annexure loop runs over RowIndex 0 to test1 - 1.
            test1 = Maintbx.Select("id=26", "").Length;


            
            if (test1x > 1)
            {
                dtrow = null;
                MergeRowNo = 0;
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] {1,2});
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2 });
                // The annexure heading table sets its widths directly, without DArrwid, and has
                // all borders off.
                rtfFunc.DefineArray(ref colwidth, new object[] { 1500,10800 });
                TopBorder = BottomBorder = LeftBorder = RightBorder = false;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B",  @"\L", "Annesure 'A'",
                @"\B",  @"\C", "Appeal Details"
                });
                mrtf.EndTable();
                 mrtf.NewParaGraph();
                 // Font size 9 applies to the annexure table and is not set back before the method
                 // ends.
                 FontSize = "9";
                 mrtf.FontSize(ref FontSize, ref temp);
                // Nine columns, 500 + 2200 + 1200 + 1200 + 1200 + 800 + 1500 + 1000 + 1200 =
                // 10800, matching the nine header cells below.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,2200,1200,1200,1200,800,1500,1000,1200 }));

                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                TopBorder = BottomBorder = LeftBorder = RightBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B",@"\C", "SNO.", 
                   @"\B", @"\C", "Commissioner (Appeals), with whom the appeal is pending", 
                @"\B", @"\C", "Appeal No.",
                @"\B", @"\C", "Date of filing of appeal", 
                
                @"\B",@"\C", "Whether Assessment year/ financial year", 
                 
                @"\B", @"\C", "Year",
                @"\B",@"\C", "Income-tax Authority passing the order appealed against", 
                
                @"\B", @"\C", "Section and sub-section of the Income-tax Act, 1961, under which the order appealed against has been passed",
                @"\B", @"\C", "Order date"
                   
             });
                mrtf.EndTable();
                AddTable();



                string str6 = "";
                string ss1,ss2;
                string str8 = str6;
                // Every field is reset to an empty string at the start of each pass, so an id
                // missing for one RowIndex prints an empty cell instead of the previous appeal's
                // value.
                for (int i = 0; i < test1; i++)
                {
                    string str7 = "";
                    ss1 = str7;
                    ss2 = str7;
                    str8 = str7;
                    str1 = str7;
                    str2 = str7;
                    str3 = str7;
                    str4 = str7;
                    dat = str7;
                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 26");
                    if (dtrow.Length>0)
                    {
                        dat = dtrow[0]["ElementData"].ToString();
                    }

                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 58");
                    if (dtrow.Length > 0)
                    {
                        str4 = dtrow[0]["ElementData"].ToString();
                    }

                    // The filing date from id 59 uses the blank-skip conversion, and only when the
                    // row exists.
                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 59");
                    if (dtrow.Length > 0)
                    {
                        str3 = dtrow[0]["ElementData"].ToString();
                        if (str3.Trim() != "")
                        {
                            str3 = Convert.ToDateTime(str3).ToShortDateString();
                        }
                    }


                    // wordsz holds the same entries as wordsx. The year type is looked up only
                    // when id 60 exists, and otherwise stays empty.
                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 60");
                    if (dtrow.Length > 0)
                    {
                        str2 = dtrow[0]["ElementData"].ToString();
                        string[] wordsz = { "^Select", "A^Assessment Year", "F^Financial Year" };
                        str2 = get_cmbdata(str2, wordsz);
                    }

                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 27");
                    if (dtrow.Length > 0)
                    {
                        str1 = dtrow[0]["ElementData"].ToString();
                        string[] words4 = {
                       "-1^Select", "2020^2020-21", "2019^2019-20", "2018^2018-19", "2017^2017-18", "2016^2016-17", "2015^2015-16", "2014^2014-15", "2013^2013-14", "2012^2012-13", "2011^2011-12", "2010^2010-11",
                                    "2009^2009-10", "2008^2008-09", "2007^2007-08", "2006^2006-07", "2005^2005-06", "2004^2004-05", "2003^2003-04", "2002^2002-03", "2001^2001-02", "2000^2000-01", "1999^1999-00", "1998^1998-99",
                                    "1997^1997-98", "1996^1996-97", "1995^1995-96", "1994^1994-95", "1993^1993-94", "1992^1992-93", "1991^1991-92", "1990^1990-91", "1989^1989-90", "1988^1988-89", "1987^1987-88", "1986^1986-87",
                                    "1985^1985-86", "1984^1984-85", "1983^1983-84", "1982^1982-83", "1981^1981-82", "1980^1980-81", "1979^1979-80", "1978^1978-79", "1977^1977-78", "1976^1976-77", "1975^1975-76", "1974^1974-75",
                                    "1973^1973-74", "1972^1972-73", "1971^1971-72", "1970^1970-71", "1969^1969-70", "1968^1968-69", "1967^1967-68", "1966^1966-67", "1965^1965-66", "1964^1964-65", "1963^1963-64", "1962^1962-63",
                                    "1961^1961-62"
                                 };
                        str1 = get_cmbdata(str1, words4);
                    }

                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 28");
                    if (dtrow.Length > 0)
                    {
                        str8 = dtrow[0]["ElementData"].ToString();
                    }

                    // When id 30 is absent, the else branch sets ss2 to an empty string, the same
                    // value it already got from the reset.
                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 30");
                    if (dtrow.Length > 0)
                    {
                        ss2 = dtrow[0]["ElementData"].ToString();
                        string[] wordsy = {
                        "-1^Select","1431^143(1)","147^147","144^144","1433^143(3)","143B^143(1B)","201^201","171^171","1703^170(3)","1702^170(2)","163^16(3)","155^155","154^154","150^150",
                        "271B^271B","271A^271A","271^271","237^237","221^221","272BB^272BB","272AA^272AA","272A1a^272A(1)(a)","181ii^18(1)(ii)","181iii^18(1)(iii)","18A1a^18A(1)(a)","18A1b^18A(1)(b)",
                        "18A1c^18A(1)(c)","18A2^18A(2)","165^16(5)","16A^16A","17^17","163rws17^16(3)r.w.s17","165rws17^16(5)r.w.s17","202^20(2)","22^22","35^35","165rws164i^16(5)r.w.s16(4)(i)",
                        "163rws24^16(3)r.w.s24","165rws24^16(5)r.w.s24","17rws24^17r.w.s24","163rws27^16(3)r.w.s27","165rws27^16(5)r.w.s27","17rws27^17r.w.s27","163rws29^16(3)r.w.s29","17rws29^17r.w.s29",
                        "32^32","15B3^15B(3)","161^16(1)","162^16(2)","2011A^201(1A)","158BDrws92CA^158BDr.w.s92CA","158BCrws92CA^158BCr.w.s92CA","165rws29^16(5)r.w.s29","37A^37A","37Arws24^37Ar.w.s24",
                        "37Arws27^37Ar.w.s27","37Arws29^37Ar.w.s29","272A2j^272A(2)(j)","272A2k^272A(2)(k)","272A2l^272A(2)(l)","272B1^272B(1)","272B2^272B(2)","115WFrws115WG^115WFr.w.s115WG",
                        "1433rws144C^143(3)r.w.s144C","1433rws158BD^143(3)r.w.s158BD","1433rws254^143(3)r.w.s254","1433rws260A^143(3)r.w.s260A","1433rws262^143(3)r.w.s262","1433rws263^143(3)r.w.s263",
                        "1433rws92CA^143(3)r.w.s92CA","144rws1421^144r.w.s142(1)","147rws144^147r.w.s144","147rws144C^147r.w.s144C","147rws254^147r.w.s254","147rws260A^147r.w.s260A","147rws262^147r.w.s262",
                        "147rws263^147r.w.s263","147rws92CA^147r.w.s92CA","153Arws144^153Ar.w.s144","153Arws144C^153Ar.w.s144C","153Arws254^153Ar.w.s254","153Arws260A^153Ar.w.s260A","153Arws262^153Ar.w.s262",
                        "153Arws263^153Ar.w.s263","153Arws92CA^153Ar.w.s92CA","153Crws144^153Cr.w.s144","153Crws144C^153Cr.w.s144C","153Crws254^153Cr.w.s254","153Crws260A^153Cr.w.s260A","153Crws262^153Cr.w.s262",
                        "153Crws263^153Cr.w.s263","153Crws92CA^153Cr.w.s92CA","158BCrws144^158BCr.w.s144","158BCrws144C^158BCr.w.s144C","158BCrws254^158BCr.w.s254","158BCrws260A^158BCr.w.s260A",
                        "158BCrws262^158BCr.w.s262","158BCrws263^158BCr.w.s263","158BD^158BD","158BDrws144^158BDr.w.s144","158BDrws144C^158BDr.w.s144C","158BDrws254^158BDr.w.s254","158BDrws260A^158BDr.w.s260A",
                        "158BDrws262^158BDr.w.s262","158BDrws263^158BDr.w.s263","158BFA2^158BFA(2)","1851^185(1)","1852^185(2)","1853^185(3)","1855^185(5)","1861^186(1)","1862^186(2)","195^195",
                        "200A1^200A(1)","206C6A^206C(6A)","206CB1^206CB(1)","2711b^271(1)(b)","2711c^271(1)(c)","2711d^271(1)(d)","92CD^92CD","1433rws147^143(3)r.w.s147","147rws1433^147r.w.s143(3)",
                        "272AAB^272AAB","272A^272A","153C^153C","272A1b^272A(1)(b)","272A1c^272A(1)(c)","272A2a^272A(2)(a)","272A2b^272A(2)(b)","272A2c^272A(2)(c)","272A2d^272A(2)(d)","272A2e^272A(2)(e)",
                        "263^263","264^264","271AAB1a^271AAB(1)(a)","271AAB1b^271AAB(1)(b)","271AAB1c^271AAB(1)(c)","275^275","274^274","273B^273B","273AA^273AA","273A^273A","273^273","272BBB^272BBB",
                        "272B^272B","272^272","271H^271H","271G^271G","271FB^271FB","271FAA^271FAA","271FA^271FA","271F^271F","271E^271E","271D^271D","271CA^271CA","271C^271C","271BB^271BB","271BA^271BA",
                        "271AAB^271AAB","271AA^271AA","270^270","206C^206C","200A^200A","186^186","185^185","158BFA^158BFA","158BC^158BC","153A^153A","144BA12^144BA(12)","115WG^115WG","115WF^115WF",
                        "115WE^115WE","115VP3^115VP(3)","272A2f^272A(2)(f)","272A2g^272A(2)(g)","272A2h^272A(2)(h)","272A2i^272A(2)(i)","1433rws250^143(3)r.w.s250","147rws250^147r.w.s250","144rws250^144r.w.s250",
                        "153Arws250^153Ar.w.s250","153Crws250^153Cr.w.s250","1433rws260^143(3)r.w.s260","147rws260^147r.w.s260","153Arws260^153Ar.w.s260","153Crws260^153Cr.w.s260","158BCrws260^158BCr.w.s260",
                        "158BDrws260^158BDr.w.s260","153Arws1433^153Ar.w.s143(3)","153Crws1433^153Cr.w.s143(3)","1431rws264^143(1)r.w.s264","1433rws264^143(3)r.w.s264","147rws264^147r.w.s264",
                        "153Arws264^153Ar.w.s264","153Crws264^153Cr.w.s264","144rws264^144r.w.s264"
                        };

                        ss2 = get_cmbdata(ss2, wordsy);
                    }
                    else
                        ss2 = "";

                    dtrow = Maintbx.Select("RowIndex=" + i.ToString() + " and id = 31");
                    if (dtrow.Length > 0)
                    {
                        ss1 = dtrow[0]["ElementData"].ToString();

                        if (ss1.Trim() != "")
                        {
                            ss1 = Convert.ToDateTime(ss1).ToShortDateString();
                        }
                    }

                    // The serial number is i + 1, so RowIndex 0 prints as 1. "\\C" in a normal
                    // string is the same two characters as @"\C" used elsewhere. The columns
                    // follow the order in which the ids were read (26, 58, 59, 60, 27, 28, 30,
                    // 31), even though the variable names run out of sequence.
                    rtfFunc.PrintInTable(ref mrtf, new object[] {"\\C",  Convert.ToString(i + 1),
            "\\L", dat, 
            "\\L", str4,
            "\\L", str3,
            "\\L", str2,
            "\\L", str1,
            "\\L", str8,
            "\\L", ss2,
            "\\L", ss1

                    });

                }
                mrtf.EndTable();
                  
            }
        }
    }
}
