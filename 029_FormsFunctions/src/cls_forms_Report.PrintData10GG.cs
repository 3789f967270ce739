/*
 * Renders a Form No. 10G application, per the headings it prints, as a run of bordered tables
 * written into the shared mrtf document: sections A to J, then a declaration, signature block and
 * attachment list. Single answers come from get_data_10G, where a DataView filtered to one tab
 * yields dtstd and each value is picked by InputOrder. Repeating grids come from
 * get_data_Annex_10G, with rows grouped into printed lines by RowIndex and into cells by id.
 * Layout travels through class fields (colwidth, border flags, merge and line arrays, MergeRowNo)
 * that are set before each AddTable and hold until EndTable.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Builds the whole report in one pass with no return value; all output goes through mrtf
        /// and the class's layout fields. Many single-value reads index r[0] without a length
        /// check, so those InputOrder rows must exist in their tab or the method throws partway
        /// through, leaving a partly written document.
        /// </summary>
        void print_data_10GG()
        {
            // Scratch strings reused by many sections. dataValue matters most: it is passed as the
            // first cell of every row in a section, so each section assigns its own label to it
            // before printing its rows.
            string data = "";
            string dataval = "";           
            string dataValue = "";
            FormsGeneral ObjGen = new FormsGeneral();
            // Passed by ref below, so PageSettings can both read this portrait value and overwrite
            // it along with the margin and printer fields.
            pageorientation = PrintOrientation.Potrait;

            //*************************** Set Page Settings ********
            mrtf.PageSettings(ref pageorientation,
                ref LeftMargin, ref RightMargin, ref TopMargin,
                ref BotMargin, ref FirstPage, ref col136printer,
                ref samefontforwhole, ref shirnk);
            // The title block is printed with no borders; the flags are class fields read when the
            // next table is added, so they must be set before AddTable.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // FontSize is kept as a string and passed by ref with temp. Each change of size or
            // font only takes effect after the matching mrtf call that follows the assignment.
            ColumnHeight = 260;
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // One full-width column of 10800. Every width list passed through DArrwid later in
            // this method also sums to 10800 (for example 500 + 4500 + 5800), so all tables line
            // up with the title block.
            this.rtfFunc.DefineArray(ref colwidth, 10800);
            // Clears the borders again just before AddTable, because AddTable picks up whatever
            // border state is current.
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 10G");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 11AA]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);         
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for grant of approval or continuance thereof to institution or fund under section 80G(5)(vi) of the Income-tax Act, 1961");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Table 0 is renamed so the element rows can be found by name, and table 1 lists the
            // tabs. Both indexes must exist, and dtTabs needs at least four rows because tab rows
            // 0 to 3 are read later.
            DataSet ds = get_data_10G();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";


            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dtTabs = ds.Tables["tbl_frm_AllFormatTabs"];
            // i is reused later as the loop counter for every annex grid, and its final value is
            // also printed as a serial number inside those loops; w selects tab row 0 for sections
            // A and B.
            int i = 0;
            int w = 0;
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            
            // dv is the table's DefaultView, so this filter and the later refilters change the
            // same view. The tab value is concatenated into the filter text, so it must not
            // contain a single quote.
            DataView dv = dt.DefaultView;
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[w]["FormNoTab"].ToString() + "'";

            // ToTable takes a snapshot of the filtered rows. Later Select calls on dtstd see only
            // this tab until dtstd is rebuilt after the next refilter.
            DataTable dtstd = dv.ToTable();
            DataRow[] r = dtstd.Select("InputOrder=3", "");

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            AddTable();
            // Three columns for the section A header row: a 500-wide label column, then 4500 and
            // 5800. Column 1 is named in both merge arrays, and MergeRowNo 1 is set for the first
            // table of the section.
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4500, 5800 }));
            this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                  this.rtfFunc.DefineArray(ref MergeCols2, new object[]{1});
                  MergeRowNo = 1;
                  
            // Chained assignment turns on all four borders for section A's grid.
            TopBorder = BottomBorder = RightBorder = LeftBorder =true;

             AddTable();

        
                  // The label is split with NewLine after every word so it can stack inside the
                  // 500-wide first column. The same string is repeated as the first cell of each
                  // section A row.
                  dataValue = "A." + System.Environment.NewLine +"Details" + System.Environment.NewLine +"of" + System.Environment.NewLine + "Regis-" + System.Environment.NewLine +"tered" + System.Environment.NewLine +"Office" ;
               
                    
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue, "\\C", "PAN",
                        "\\C", "Name of the Fund/Institution" + System.Environment.NewLine + "(Auto populated)");

             mrtf.EndTable();


             // The follow-on tables of a section use MergeRowNo 2. The new widths give one label
             // cell, ten 450-wide cells (4500 total, matching the PAN column above) and the 5800
             // name column.
             MergeRowNo = 2;
             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 450,450,450,450,450,450,450,450,450,450, 5800 }));
             AddTable();

                    // InputOrder 2 is uppercased and split into characters so each character gets
                    // its own cell under the PAN heading.
                    r = dtstd.Select("InputOrder=2", "");

                    char[] letters = r[0]["ElementData"].ToString().ToUpper().ToCharArray();

                    // A new string array is filled with nulls. Presetting every slot to an empty
                    // string means a short value still passes ten non-null cells to PrintInTable.
                    string[] pan = new string[10];

                    for (int lr = 0; lr < pan.Length; lr++)
                    {
                        pan[lr] = "";
                    }


                    // Copies one character per slot. The value can be at most ten characters long,
                    // because an eleventh would index past pan and throw IndexOutOfRangeException.
                    for (int j = 0; j < letters.Length; j++)
                    {
                        pan[j] = letters[j].ToString();
                    }

                    r = dtstd.Select("InputOrder=3", "");
                    string name = r[0]["ElementData"].ToString().ToUpper();

                    // Example: an input of "ab12" becomes pan = "A","B","1","2" followed by six
                    // empty strings, so the row prints four filled boxes, six blank ones and then
                    // the uppercased name from InputOrder 3.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                        "\\B", "\\C", pan[0].ToString(),
                        "\\B", "\\C", pan[1].ToString(),
                        "\\B", "\\C", pan[2].ToString(),
                        "\\B", "\\C", pan[3].ToString(),
                        "\\B", "\\C", pan[4].ToString(),
                        "\\B", "\\C", pan[5].ToString(),
                        "\\B", "\\C", pan[6].ToString(),
                        "\\B", "\\C", pan[7].ToString(),
                        "\\B", "\\C", pan[8].ToString(),
                        "\\B", "\\C", pan[9].ToString(),
                        "\\B", "\\L", name
                        );

                    mrtf.EndTable();

                          
          
            // InputOrders 6, 7, 8 and 10 fill the four address columns of the next table. Each is
            // read with r[0] unchecked and uppercased, so each row must exist.
            r=dtstd.Select("InputOrder=6", "");
            string adrline1 = r[0]["ElementData"].ToString().ToUpper();
            r=dtstd.Select("InputOrder=7", "");
            string adrline2 = r[0]["ElementData"].ToString().ToUpper();

            r=dtstd.Select("InputOrder=8", "");  
            string adrline3 =  r[0]["ElementData"].ToString().ToUpper();

            r=dtstd.Select("InputOrder=10", "");
            string streetname =  r[0]["ElementData"].ToString().ToUpper();

            // Five columns: label plus 2000, 3800, 2500 and 2000, totalling 10800.
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2000, 3800,2500,2000}));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, 
             "\\B", "\\C", dataValue,
             "\\B", "\\L", adrline1,
             "\\B", "\\L", adrline2,
             "\\B", "\\L", adrline3,
            "\\B", "\\L", streetname);

            mrtf.EndTable();

        
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2000,2000, 1800,2500, 2000 }));
            AddTable();

            // InputOrder 9 is kept in dataval rather than printed here; the next table spreads its
            // characters under this row's "PIN Code" cell.
            r = dtstd.Select("InputOrder=9", "");
            dataval = r[0]["ElementData"].ToString().ToUpper();
            r = dtstd.Select("InputOrder=11", "");
            string ph1 = r[0]["ElementData"].ToString().ToUpper();
            r = dtstd.Select("InputOrder=12", "");
            string ph2 = r[0]["ElementData"].ToString().ToUpper();
            r = dtstd.Select("InputOrder=13", "");
            // A value of "-1" means nothing was chosen and prints as blank; any other code is
            // passed to return_state, and return_Country handles the country the same way, with
            // the returned text printed.
            string stCode = r[0]["ElementData"].ToString() == "-1" ? "" : return_state(r[0]["ElementData"].ToString());
            r = dtstd.Select("InputOrder=14", "");
            string cnCode = r[0]["ElementData"].ToString() == "-1" ? "" : return_Country(r[0]["ElementData"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, 
                        "\\B", "\\C", dataValue,
                        "\\B", "\\L", ph1,
                        "\\B", "\\L", ph2,
                        "\\B", "\\L", "PIN Code",
                        "\\B", "\\L", stCode,
                        "\\B", "\\L", cnCode);

             mrtf.EndTable();

                    // Six 300-wide cells add up to 1800, the width of the "PIN Code" column in the
                    // row above. Each character of the InputOrder 9 value therefore sits under
                    // that heading, with blank cells on either side.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2000,2000, 300, 300, 300, 300, 300, 300, 2500, 2000 }));
             AddTable();

                    // Same scheme as the PAN boxes but with six slots. A value longer than six
                    // characters would throw; a shorter one leaves trailing boxes empty.
                    char[] letters1 = dataval.ToCharArray();

                    string[] phon = new string[6];

                    for (int lr = 0; lr < phon.Length; lr++)
                    {
                        phon[lr] = "";
                    }


                    for (int j = 0; j < letters1.Length; j++)
                    {
                        phon[j] = letters1[j].ToString();
                    }
           
                     rtfFunc.PrintInTable(ref mrtf, 
                        "\\B", "\\C", dataValue,
                        "\\B", "\\L","",
                        "\\B", "\\L","",
                        "\\B", "\\L", phon[0].ToString(),
                        "\\B", "\\L", phon[1].ToString(),
                        "\\B", "\\L", phon[2].ToString(),
                        "\\B", "\\L", phon[3].ToString(),
                        "\\B", "\\L", phon[4].ToString(),
                        "\\B", "\\L", phon[5].ToString(),
                        "\\B", "\\L", "",
                        "\\B", "\\L", "");

             mrtf.EndTable();

               
                    // InputOrders 15 to 22 are read as they are, not uppercased as section A's
                    // earlier values are. Each must exist because r[0] is read without a length
                    // check.
                    r = dtstd.Select("InputOrder=15", "");
                    string firstname = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=16", "");
                    string midlename = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=17", "");
                    string lastname = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=18", "");
                    string Designation = r[0]["ElementData"].ToString();

                    r = dtstd.Select("InputOrder=19", "");
                    string firstname1 = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=20", "");
                    string lastname1 = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=21", "");
                    string Email = r[0]["ElementData"].ToString();
                    r = dtstd.Select("InputOrder=22", "");
                    string Email2 = r[0]["ElementData"].ToString();

                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4500, 5800 }));
                    AddTable();
                    // The two rows split the names across lines. The first row carries InputOrders
                    // 15 and 16 in the middle column and 18 and 19 in the right column, while the
                    // second row carries 17 and 21's neighbours, lastname and lastname1
                    // (InputOrders 17 and 20).
                    rtfFunc.PrintInTable(ref mrtf, 
                            "\\B", "\\C", dataValue,
                            "\\B", "\\C", firstname + " " + midlename ,
                            "\\B", "\\C", Designation + " "+ firstname1 );

                     rtfFunc.PrintInTable(ref mrtf, 
                            "\\B", "\\C", dataValue,
                            "\\B", "\\C", lastname ,
                            "\\B", "\\C", lastname1 );
                     mrtf.EndTable();

                     this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3000,7300 }));
                     AddTable();

              // The middle cell passes a single flag string before its text while the value cell
              // passes two; PrintInTable takes a variable list, so each row's own flags decide its
              // formatting.
              rtfFunc.PrintInTable(ref mrtf, 
                  "\\B", "\\C", dataValue,
                   "\\L", "Email Address 1",
                   "\\B", "\\L", Email);

               rtfFunc.PrintInTable(ref mrtf, 
                    "\\B", "\\C", dataValue,
                    "\\L", "Email Address 2",
                    "\\B", "\\L", Email2);

                mrtf.EndTable();


              // A new paragraph separates sections. The following block repeats section A's setup
              // pattern: widths, merge arrays with column 1, MergeRowNo 1, then borders.
              mrtf.NewParaGraph();

              this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10300 }));
              this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
              this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
              MergeRowNo = 1;

            TopBorder = BottomBorder = RightBorder = LeftBorder = true;
            AddTable();
            
             dataValue = "B." + System.Environment.NewLine +"Legal" + System.Environment.NewLine +"Status";
            
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", dataValue,
                            "\\B", "\\L", "Please specify whether the Fund/Institution is- (select any one)");

            mrtf.EndTable();

            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 10300 }));
            MergeRowNo = 2;
               TopBorder = BottomBorder = RightBorder = LeftBorder = true;
              AddTable();


                    // InputOrder 24 holds the legal-status option code; "-1" becomes empty so it
                    // matches none of the options below.
                    r = dtstd.Select("InputOrder=24", "");
                    data =  r[0]["ElementData"].ToString() == "-1" ? "" : r[0]["ElementData"].ToString();

                    // InputOrder 25 is copied into det1 for option 1 or det2 for option 2. For
                    // every other option it is read but not printed.
                    r = dtstd.Select("InputOrder=25", "");
                    dataval = r[0]["ElementData"].ToString();

                    string det1="";
                    string det2="";

                    if(data=="1")
                        det1=dataval;
                    if(data=="2")
                     det2=dataval;

                    // Maps option codes "1" to "8" to their sentences. Any other value, including
                    // the empty string made from "-1", leaves dataval1 empty and the row prints
                    // blank.
                    string dataval1 = "";

                    if (data == "1") //constituted as Public Trust under ____ (please specify name of Act under which constituted as a Public Trust)
                        
                        dataval1 = "constituted as Public Trust under "+det1 + " (please specify name of Act under which constituted as a Public Trust)";

                    if (data == "2")//registered under the Societies Registration Act, 1860 (21 of 1860) or under any law corresponding to that Act in force in any part of India __________ (please specify name of the law under which registered)
                        dataval1 = "registered under the Societies Registration Act, 1860 (21 of 1860) or under any law corresponding to that Act in force in any part of India " + det2 + System.Environment.NewLine + " (please specify name of the law under which registered)";

                    if (data == "3") //registered under section 8 of the Companies Act, 2013 (18 of 2013) or under section 25 of the Companies Act, 1956(1 of 1956)
                        dataval1 = "registered under section 8 of the Companies Act, 2013 (18 of 2013) or under section 25 of the Companies Act, 1956(1 of 1956)";

                    if (data == "4") //a University established by law
                        dataval1 = "a University established by law";

                    if (data == "5") //any other educational institution recognised by the Government or by any University established by law, or affiliated to any University established law.
                        dataval1 = "any other educational institution recognised by the Government or by any University established by law, or affiliated to any University established law.";

                    if (data == "6")//An Institution financed wholly or in part by the Government or a local authority
                        dataval1 = "An Institution financed wholly or in part by the Government or a local authority";

                    if (data == "7")//A Regimental Fund or Non-Public Fund established by the Armed Forces of the Union for the welfare of the past and present members of such forces or their dependants
                        dataval1 = "A Regimental Fund or Non-Public Fund established by the Armed Forces of the Union for the welfare of the past and present members of such forces or their dependants";

                    // InputOrder 27 is read whatever the option is, so that row must exist even
                    // when the option is not "8".
                    r = dtstd.Select("InputOrder=27", "");
                    string detin = r[0]["ElementData"].ToString();

                    if (data == "8")
                        dataval1 = "Others (please specify) " + detin;
                     
                     rtfFunc.PrintInTable(ref mrtf, 
                     "\\B", "\\C", dataValue,
                     "\\L", dataval1 );
                     mrtf.EndTable();

                     mrtf.NewParaGraph();

                     this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10300 }));
                     this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                     this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                     MergeRowNo = 1;

            TopBorder = BottomBorder = RightBorder = LeftBorder = true;
            AddTable();
            
             // Section C lists purposes as a checkbox grid. The header row uses the two-column
             // layout still defined from section B.
             dataValue = "C." + System.Environment.NewLine + "Purpose";
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                            "\\B", "\\L", "Please select from the following (at least one):");

            mrtf.EndTable();

            // The line-removal arrays and the bottom-border setting stay in force for the three
            // purpose tables that follow, until they are redefined for question 1a.
            LeftBorder = RightBorder = true;       
            this.rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3, 4, 5, 6 });
            this.rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2, 3, 4, 5 });
            BottomBorder = false;
            // Six columns: label, number, box, 3000-wide text, box, 5800-wide text. Each printed
            // row therefore holds two purposes side by side.
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 3000,500, 5800 }));
            MergeRowNo = 2;
               
            AddTable();

                                     
                    // Annex "29" returns one row per selected purpose. Codes "1" to "7" each set
                    // one flag, other values are ignored, and repeats only set the same flag
                    // again.
                    DataTable dtch = get_data_Annex_10G("29").Tables[0];

                    // Code-to-label pairing as printed below: 1 poor relief, 5 environment, 2
                    // education, 6 monuments, 3 yoga, 7 other public utility, 4 medical relief.
                    // The flag names do not follow that order, so the mapping is the guide.
                    bool chkAVOP = false, chkPE = false, chkY = false, chkRF = false, chkER = false, chkPC = false, chkMR = false;

                    for (int i1 = 0; i1 < dtch.Rows.Count; i1++)
                    {
                        if (dtch.Rows[i1]["ElementData"].ToString() == "1")
                        {
                            chkAVOP = true;
                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "2")
                        {
                            chkPE = true;
                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "3")
                        {
                            chkY = true;
                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "4")
                        {
                            chkRF = true;
                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "5")
                        {
                            chkER = true;

                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "6")
                        {
                            chkPC = true;

                        }
                        if (dtch.Rows[i1]["ElementData"].ToString() == "7")
                        {
                            chkMR = true;
                        }
                    }
             // The purpose rows are typed cell by cell. Bold is switched on only for the label
             // cell, and the box cell is written by Check when the flag is set and by funcheck
             // otherwise.
             FontBold = true;
             mrtf.FontBold(ref FontBold); 
             mrtf.Alignment("C");
             mrtf.TypeTableText(ref dataValue);
             FontBold = false;
             mrtf.FontBold(ref FontBold);
             dataValue = "1.";
             mrtf.TypeTableText(ref dataValue);
             
             if (chkAVOP)
                 Check(mrtf);
             else
                 funcheck(mrtf);
            
             // The font size is set to 8 again after every box cell, just before each purpose text
             // is typed.
             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Relief of the poor";
             mrtf.TypeTableText(ref dataValue);

             if (chkER)
                 Check(mrtf);
             else
                 funcheck(mrtf);

             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue ="Preservation of environment (including watersheds, forests and wildlife)";
             mrtf.TypeTableText(ref dataValue);

             // MoveNextRow closes the row before EndTable. The next table clears only the top
             // border so it joins this one as one framed block.
             mrtf.MoveNextRow();
             mrtf.EndTable();

             TopBorder = false;
             AddTable();

             FontBold = true;
             mrtf.FontBold(ref FontBold); 
             mrtf.Alignment("C");
             mrtf.TypeTableText(ref dataValue);
             FontBold = false;
             mrtf.FontBold(ref FontBold);
             // Rows two and three leave the number cell empty; only the first purpose row carries
             // "1.".
             dataValue = "";
             mrtf.TypeTableText(ref dataValue);
            if (chkPE)
                 Check(mrtf);
             else
                 funcheck(mrtf);

            
             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Education";
             mrtf.TypeTableText(ref dataValue);
            if (chkPC)
                 Check(mrtf);
             else
                 funcheck(mrtf);

            
             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Preservation of monuments or places or objects of artistic or historic interest";
             mrtf.TypeTableText(ref dataValue);

             mrtf.MoveNextRow();

             FontBold = true;
             mrtf.FontBold(ref FontBold); 
             mrtf.Alignment("C");
             mrtf.TypeTableText(ref dataValue);
             FontBold = false;
             mrtf.FontBold(ref FontBold);
             dataValue = "";
             mrtf.TypeTableText(ref dataValue);
            if (chkY)
                 Check(mrtf);
             else
                 funcheck(mrtf);

            
             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Yoga";
             mrtf.TypeTableText(ref dataValue);

            if (chkMR)
                 Check(mrtf);
             else
                 funcheck(mrtf);

             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Advancement of any other object of general public utility";
             mrtf.TypeTableText(ref dataValue);

             mrtf.MoveNextRow();
            
             mrtf.EndTable();


             // The last purpose table turns the bottom border back on, so only the final row
             // closes the frame.
             BottomBorder = true;
               
             AddTable();

             FontBold = true;
             mrtf.FontBold(ref FontBold); 
             mrtf.Alignment("C");
             mrtf.TypeTableText(ref dataValue);
             FontBold = false;
             mrtf.FontBold(ref FontBold);
             dataValue = "";
             mrtf.TypeTableText(ref dataValue);

            if (chkRF)
                 Check(mrtf);
             else
                 funcheck(mrtf);

            
             FontSize = "8";
             mrtf.FontSize(ref FontSize, ref temp);
             dataValue = "Medical relief";
             mrtf.TypeTableText(ref dataValue);

             // Only medical relief fills the last row, so two empty cells complete the second box
             // and text columns.
             dataValue = "";
             mrtf.TypeTableText(ref dataValue);

             dataValue = "";
             mrtf.TypeTableText(ref dataValue);


             mrtf.MoveNextRow();

             mrtf.EndTable();


            LeftBorder = RightBorder = true;
            // For the 1a block the removal arrays change to columns {4,5} and {3,4}, in a
            // five-column layout whose 8800-wide text column takes the question.
            this.rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4,5 });
            this.rtfFunc.DefineArray(ref RightLineRemove, new object[] { 3,4 });
              BottomBorder = false;
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500,500,8800,500 }));
              
            AddTable();

                    // dataValue is empty at this point, set while the last purpose row was typed,
                    // so the label cell of the 1a rows is blank.
                    rtfFunc.PrintInTable(ref mrtf, 
                        "\\B", "\\C", dataValue,
                        "\\C", "1a",
                        "\\C", "",
                        "\\L", "In case of 'advancement of any other object of general public utility', please provide following:",
                        "");

            mrtf.EndTable();


            TopBorder = false;
            AddTable();
   
            // Switches the view to tab row 1. Sub-questions 1a(i)–(iii) and all of section G are
            // read from this snapshot.
            dv.RowFilter = "";
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[1]["FormNoTab"].ToString() + "'";

            dtstd = dv.ToTable();
            
            // Unlike section A, this read checks r.Length first, so a missing row prints blank.
            // Otherwise "Y"/"y" becomes "Yes", "N"/"n" becomes "NO", "-1" becomes empty, and any
            // other value prints unchanged.
            r = dtstd.Select("InputOrder=32", "");
            dataval = "";
            if (r.Length != 0)
            {
                dataval = r[0]["ElementData"].ToString();
                if (dataval.ToUpper() == "Y")
                    dataval = "Yes";
                if (dataval.ToUpper() == "N")
                    dataval = "NO";
                if (dataval.ToUpper() == "-1")
                    dataval = "";
            }
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", dataValue,
                "\\C", "",
                "\\C", "(i)",
                "\\L", "Whether it involves the carrying on of any activity in the nature of trade, commerce or business, or any activity of rendering any service in relation to any trade, commerce or business, for a cess or fee or any other consideration?",
                "\\B", "\\L", dataval);
           
            r = dtstd.Select("InputOrder=33", "");
            dataval = "";
            if (r.Length != 0)
            {
                dataval = r[0]["ElementData"].ToString();
                if(dataval.ToUpper()=="Y")
                    dataval="Yes";
                if(dataval.ToUpper()=="N")
                    dataval="NO";
                if(dataval.ToUpper()=="-1")
                    dataval="";
            }
            rtfFunc.PrintInTable(ref mrtf,
               "\\B", "\\C", dataValue,
               "\\C", "",
               "\\C", "(ii)",
              "\\L", "Whether the activity is undertaken in the course of actual carrying out of such advancement of any other object of general public utility; and",
               "\\B", "\\L", dataval);

            rtfFunc.PrintInTable(ref mrtf,
            "\\B", "\\C", dataValue,
            "\\C", "",
            "\\C", "(iii)",
            "\\L", "Details of receipts from such activity:",
            "\\L", "");

            mrtf.EndTable();


            LeftBorder = RightBorder = true;
            // Resets both removal arrays to {0} and marks columns 4 to 8 in TopLineDisplay for the
            // receipts grid. Eight columns: three narrow lead cells, then serial number and four
            // data columns.
            this.rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0});
            this.rtfFunc.DefineArray(ref RightLineRemove, new object[]{0});
            this.rtfFunc.DefineArray(ref TopLineDisplay, new object[]{4,5, 6,7,8});
            BottomBorder = false;
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500,500,500, 2000,2000,2000,2800}));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, 
                "\\B", "\\C", dataValue,
                "\\C", "",
                "\\C", "",
                "\\L", "S." + System.Environment.NewLine + "No.",
                "\\C", "Total"+System.Environment.NewLine+"Receipts",
                "\\C", "Aggregate" + System.Environment.NewLine + "Receipts from" + System.Environment.NewLine + "the Activity",
                "\\C", "Percentage"+System.Environment.NewLine+"to Total" + System.Environment.NewLine + "Receipts",
                "\\C", "Remarks,"+System.Environment.NewLine+"if any");

            // The local names below are reused buffers and do not describe their contents. Here id
            // 35 is printed under Total Receipts, 36 under Aggregate Receipts, 37 under Percentage
            // and 38 under Remarks.
            DataTable dtttl1 = get_data_Annex_10G("34").Tables[0];

            dataval="";
            string SectionName="",
                   PAN="",
                   TotalReciepts="",
                   AggrReciepts="",
                   DateAuthorise="";
            
            // With no annex rows, the open table is closed and a bottom-bordered one is started
            // for a single blank eight-cell row, so the grid still shows a closed empty line under
            // its header.
            if (dtttl1.Rows.Count == 0)
            {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, 
                    "\\B", "\\C", dataValue,
                    "\\C", "",
                    "\\C", "",
                    "\\L", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "");
            }
            else
            {
                // The number of printed lines is the count of id 35 rows, and each line gathers
                // the rows sharing RowIndex i. Indexes are assumed to run 0 to rowCount-1: a
                // record with no id 35 is not counted, and an index at or above rowCount is never
                // printed.
                int rowCount = dtttl1.Select("id=35").Length;

                for (i = 0; i < rowCount; i++)
                {

                    DataRow[] drlstttl1 = dtttl1.Select("RowIndex=" + i.ToString());

                    SectionName = "";
                    AggrReciepts = "";
                    TotalReciepts = "";
                    PAN = "";

                    // Sorts each cell of the line into a buffer by id. A missing id leaves that
                    // buffer empty because all four are cleared before the loop.
                    for (int j = 0; j < drlstttl1.Length; j++)
                    {
                        if (drlstttl1[j]["id"].ToString() == "35")
                        {
                            PAN = drlstttl1[j]["ElementData"].ToString();
                        }
                        if (drlstttl1[j]["id"].ToString() == "36")
                        {
                            TotalReciepts = drlstttl1[j]["ElementData"].ToString();
                        }
                        if (drlstttl1[j]["id"].ToString() == "37")
                        {
                            AggrReciepts = drlstttl1[j]["ElementData"].ToString();
                        }
                        if (drlstttl1[j]["id"].ToString() == "38")
                        {
                            SectionName = drlstttl1[j]["ElementData"].ToString();
                        }

                    }


                    if (i == rowCount - 1)
                    {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();

                        }

                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "\\C", "",
                          "\\C", "",
                          "\\B", "\\L", Convert.ToString(i + 1),
                          "\\B", "\\R", PAN,
                          "\\B", "\\R", TotalReciepts,
                          "\\B", "\\R", AggrReciepts,
                          "\\B", "\\L",SectionName );
                    

                }


            }

                    mrtf.EndTable();
                    mrtf.NewParaGraph();

                    // Section D uses the three-column header layout (label, number, text) with
                    // MergeCols on column 1 and MergeRowNo 1, the same pattern as the earlier
                    // sections.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
                    this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                    this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                    MergeRowNo = 1;
                    
            TopBorder = BottomBorder = RightBorder = LeftBorder = true;
            AddTable();
            
            dataValue = "D." + System.Environment.NewLine +"In" + System.Environment.NewLine +"case" + System.Environment.NewLine +"of a" + System.Environment.NewLine +"trust";
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                            "\\L", "1.",
                            "\\L", "Details of Author (s)/Founder (s)/Settlor (s):");

            mrtf.EndTable();

             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,500,500, 2300,1500,1500, 4000 }));
             MergeRowNo = 2;  
             AddTable();

            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", dataValue,
                "\\L", "",
                "\\C", "S." + System.Environment.NewLine+"No.",
                "\\C", "Name",
                "\\C", "Pan",
                "\\C", "Aadhaar No."+System.Environment.NewLine+"(if allotted)",
                "\\C", "Address");

            mrtf.EndTable();

            // Annex "40" feeds the founders grid. Id 41 goes under Name, 42 under Pan, 43 under
            // Aadhaar, and ids 45–51 are joined into the Address cell.
            DataTable dtsett = get_data_Annex_10G("40").Tables[0];

            data= "";
            name = "";
            PAN = "";
            TotalReciepts = "";
            AggrReciepts = "";
            SectionName = "";

            // With no records, two blank seven-cell rows are printed in a bottom-bordered table so
            // the empty grid still has space to fill in.
            if (dtsett.Rows.Count == 0)
            {
                   
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, 
                    "\\B", "\\C", dataValue,
                    "\\C", "",
                    "\\C", "",
                    "\\L", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "");
                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "\\C", "",
                          "\\C", "",
                          "\\L", "",
                          "\\C", "",
                          "\\C", "",
                          "\\C", "");
            }
            else
            {

                // Lines are counted by id 41, with the same RowIndex 0 to rowCount-1 assumption as
                // the receipts grid.
                int rowCount = dtsett.Select("id=41").Length;

                for (i = 0; i < rowCount; i++)
                {

                    DataRow[] drlstsett = dtsett.Select("RowIndex=" + i.ToString());

                    SectionName = "";
                    AggrReciepts = "";
                    TotalReciepts = "";
                    PAN = "";
                    data = "";
                    dataval = "";

                    for (int j = 0; j < drlstsett.Length; j++)
                    {
                        if (drlstsett[j]["id"].ToString() == "41")
                        {
                            PAN = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "42")
                        {
                            TotalReciepts = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "43")
                        {
                            AggrReciepts = drlstsett[j]["ElementData"].ToString();
                        }
                        // Address parts are appended with a leading space in the order Select
                        // returns the rows. Id 47 is held aside and placed after id 50's text, so
                        // it appears only if its row comes first. Example: 45 "A", 46 "B", 47 "P",
                        // 48 "C", 49 "D", 50 "E" gives " A B C D E P".
                        if (drlstsett[j]["id"].ToString() == "45")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "46")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }

                        if (drlstsett[j]["id"].ToString() == "47")
                        {
                            dataval = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "48")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "49")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "50")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString() + " " + dataval;
                        }
                        // A state code of "-1" adds nothing; any other code adds the text
                        // return_state gives back.
                        if (drlstsett[j]["id"].ToString() == "51" && drlstsett[j]["ElementData"].ToString() != "-1")
                        {
                            data += " " + return_state(drlstsett[j]["ElementData"].ToString());
                        }
                       
                    }


                    if (i == rowCount - 1)
                    {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();

                        }

                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "\\C", "",
                          "\\B", "\\L", Convert.ToString(i + 1),
                          "\\B", "\\L", PAN,
                          "\\B", "\\L", TotalReciepts,
                          "\\B", "\\L", AggrReciepts,
                          "\\B", "\\L", data);
                    

                }


            }

                    mrtf.EndTable();
                    mrtf.EndTable();
                    mrtf.NewParaGraph();

                    // Section E repeats section D's header layout; its label is broken into short
                    // NewLine-separated pieces to fit the narrow first column.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
                    this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                    this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                    MergeRowNo = 1;
                    
            TopBorder = BottomBorder = RightBorder = LeftBorder = true;
            AddTable();
            
            dataValue = "E." + System.Environment.NewLine +"In" + System.Environment.NewLine +"case" + System.Environment.NewLine +"of a" + System.Environment.NewLine +"trust" + System.Environment.NewLine + "Society/" + System.Environment.NewLine +"Com" + System.Environment.NewLine +"pany" + System.Environment.NewLine +"other"
            + System.Environment.NewLine +"Instit" + System.Environment.NewLine +"utions";
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                            "\\L", "1.",
                            "\\L", "Details of Trustee (s)/Members of the Governing Council/Director (s)/ Office Bearer (s):");

            mrtf.EndTable();

             // Eight columns, because this grid adds a Designation column between Name and Pan.
             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500,500, 2300,1500,1500, 1500, 2500 }));
             MergeRowNo = 2;  
             AddTable();

            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", dataValue,
                "\\L", "",
                "\\C", "S." + System.Environment.NewLine+"No.",
                "\\C", "Name",
                "\\C", "Designation",
                "\\C", "Pan",
                "\\C", "Aadhaar No."+System.Environment.NewLine+"(if allotted)",
                "\\C", "Address");

            mrtf.EndTable();

            // Annex "53" feeds the trustees grid. Id 54 goes under Name, 55 under Designation, 56
            // under Pan, 57 under Aadhaar, and the address comes from 59, 60, 62, 63 and 64, then
            // the id 61 value, then the state from id 65.
            DataTable dtsoc = get_data_Annex_10G("53").Tables[0];

             data = "";
             PAN = "";
             TotalReciepts = "";
             AggrReciepts = "";
             dataval = "";

            if (dtsoc.Rows.Count == 0)
            {

                mrtf.EndTable();
                BottomBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, 
                "\\B", "\\C", dataValue,
                "\\C", "",
                "\\C","",
                "\\C","",
                "\\L", "",
                "\\C", "",
                "\\C", "",
                "\\C", "");
                rtfFunc.PrintInTable(ref mrtf, 
                      "\\B", "\\C", dataValue,
                      "\\C", "",
                      "\\C","",
                      "\\C","",
                      "\\L", "",
                      "\\C", "",
                      "\\C", "",
                      "\\C", "");

            }
            else
            {

                int rowCount = dtsoc.Select("id=54").Length;
                name = "";
                for (i = 0; i < rowCount; i++)
                {

                    DataRow[] drlstsett = dtsoc.Select("RowIndex=" + i.ToString());

                    
                    AggrReciepts = "";
                    TotalReciepts = "";
                    PAN = "";
                    dataval = "";
                    data = "";
                    // name is reused here as a holder for id 61 and cleared for each line. Its
                    // text is appended after id 64's value, so it lands in the address only if the
                    // id 61 row comes first.
                    name = "";
                    for (int j = 0; j < drlstsett.Length; j++)
                    {
                        if (drlstsett[j]["id"].ToString() == "54")
                        {
                            PAN = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "55")
                        {
                            TotalReciepts = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "56")
                        {
                            AggrReciepts = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "57")
                        {
                            dataval = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "59")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "60")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }

                        if (drlstsett[j]["id"].ToString() == "61")
                        {
                            name = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "62")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "63")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "64")
                        {
                            data += " " + drlstsett[j]["ElementData"].ToString() + " " + name;
                        }
                        if (drlstsett[j]["id"].ToString() == "65" && drlstsett[j]["ElementData"].ToString() != "-1")
                        {
                            data += " " + return_state(drlstsett[j]["ElementData"].ToString());
                        }
                      

                    }

                    if (i == rowCount - 1)
                    {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();

                        }

                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "\\C", "",
                          "\\B", "\\L", Convert.ToString(i + 1),
                          "\\B", "\\L", PAN,
                          "\\B", "\\L", TotalReciepts,
                          "\\B", "\\L", AggrReciepts,
                          "\\B", "\\L", dataval,
                          "\\B", "\\L", data);
                    

                }


            }

                    mrtf.EndTable();
                    
                    
                    // Annex "68" is fetched before section F's header is printed; its rows fill
                    // the grid under that header.
                    DataTable dtothd = get_data_Annex_10G("68").Tables[0];
                     mrtf.EndTable();
                    mrtf.NewParaGraph();

                    // Two 4900-wide text columns let the header row set question 1 beside the
                    // approval-status heading, and the data lines fill the same two columns.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 4900, 4900 }));
                    this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                    this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                    MergeRowNo = 1;
                    
            TopBorder = BottomBorder = RightBorder = LeftBorder = true;
            AddTable();
            
            dataValue ="F."+ System.Environment.NewLine +"Exem" + System.Environment.NewLine +"ption/" + System.Environment.NewLine +"Exem" + System.Environment.NewLine +"Appr-" + System.Environment.NewLine +"oval/" + System.Environment.NewLine +"Regist-" + System.Environment.NewLine +"ration" + System.Environment.NewLine +"Details";
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                            "\\L", "1.",
                            "\\L", "Please provide the relevant provision under which the income of the applicant would not be liable to inclusion in its total income",
                            "\\L", "Status of approval or registration of the fund or institution:");

            mrtf.EndTable();
              
             MergeRowNo = 2;  
             AddTable();

             // With no records, two blank four-cell rows keep the empty grid visible.
             if (dtothd.Rows.Count == 0)
             {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, 
                    "\\B", "\\C", dataValue,
                    "\\C", "",
                    "\\C", "",
                    "\\C", "");
                    rtfFunc.PrintInTable(ref mrtf, 
                         "\\B", "\\C", dataValue,
                         "\\C", "",
                         "\\C", "",
                         "\\C", "");
             }
             else
             {

                    int rowCount = dtothd.Select("id=69").Length;

                    for (i = 0; i < rowCount; i++)
                    {

                        DataRow[] drlstsett = dtothd.Select("RowIndex=" + i.ToString());

                       
                        TotalReciepts = "";
                        AggrReciepts = "";
                                            
                        for (int j = 0; j < drlstsett.Length; j++)
                        {
                            if (drlstsett[j]["id"].ToString() == "69")
                            {
                                // Id 69 goes through getrelevantprovision and id 70 through
                                // getStatusofapproval, and the returned text is printed. Lines are
                                // counted by id 69.
                                TotalReciepts = getrelevantprovision(drlstsett[j]["ElementData"].ToString());
                            }

                            if (drlstsett[j]["id"].ToString() == "70")
                            {
                                AggrReciepts = getStatusofapproval(drlstsett[j]["ElementData"].ToString());
                            }

                        }


                        if (i == rowCount - 1)
                        {
                            mrtf.EndTable();
                            BottomBorder = true;
                            AddTable();

                        }

                        rtfFunc.PrintInTable(ref mrtf, 
                              "\\B", "\\C", dataValue,
                              "\\C", "",
                              "\\B", "\\L",TotalReciepts,
                              "\\B", "\\L", AggrReciepts);
                        

                    }


            }

                    mrtf.EndTable();
                    
                    // The 2b grid follows with no paragraph break and no reset of MergeRowNo, so
                    // it keeps the value 2 from the previous grid. Six columns: label, "2b."
                    // marker, serial, section, number, date.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 3000, 3300,3000 }));
                    TopBorder = BottomBorder = RightBorder = LeftBorder = true;       
            AddTable();

                    rtfFunc.PrintInTable(ref mrtf,
                    "\\B", "\\C", dataValue,
                    "\\L", "2b.",
                    "\\L","S."+ System.Environment.NewLine+"No.",
                    "\\C", "Section",
                    "\\C", "Registration/"+ System.Environment.NewLine +"Application Number",
                    "\\C", "Date of Registration/"+ System.Environment.NewLine + "Approval/Application");
                  
             // Annex "72": id 73 is turned into text by getSection, id 74 is the registration or
             // application number, and id 75 is the date. Lines are counted by id 73.
             DataTable dtsec = get_data_Annex_10G("72").Tables[0];

             TotalReciepts = "";
             AggrReciepts = "";
             DateAuthorise = "";
             SectionName = "";

             if (dtsec.Rows.Count == 0)
             {

                        mrtf.EndTable();
                        BottomBorder = true;
                        AddTable();

                    rtfFunc.PrintInTable(ref mrtf, 
                    "\\B", "\\C", dataValue,
                    "\\C", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "");
                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "\\C", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "",
                    "\\C", "");
             }
             else
             {

                int rowCount = dtsec.Select("id=73").Length;

                for (i = 0; i < rowCount; i++)
                {

                    DataRow[] drlstsett = dtsec.Select("RowIndex=" + i.ToString());

                    SectionName = "";
                    AggrReciepts = "";
                    TotalReciepts = "";
                    DateAuthorise = "";

                   
                    for (int j = 0; j < drlstsett.Length; j++)
                    {
                        if (drlstsett[j]["id"].ToString() == "73")
                        {
                            SectionName = getSection(drlstsett[j]["ElementData"].ToString());
                        }
                        if (drlstsett[j]["id"].ToString() == "74")
                        {
                            AggrReciepts = drlstsett[j]["ElementData"].ToString();
                        }
                        if (drlstsett[j]["id"].ToString() == "75")
                        {
                            DateAuthorise = drlstsett[j]["ElementData"].ToString();
                        }
                       
                    }


                    if (i == rowCount - 1)
                    {
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();

                        }

                    rtfFunc.PrintInTable(ref mrtf, 
                          "\\B", "\\C", dataValue,
                          "","\\C", Convert.ToString(i + 1),
                          "\\B", "\\L",SectionName,
                          "\\B", "\\L", AggrReciepts,
                          "\\B", "\\L", DateAuthorise );
                    

                }


            }

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Section G's yes/no questions use a four-column layout. MergeRowNo 1 applies to the
            // first question only; the table is then reopened with 2 for questions 1a to 6.
            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500,  500, 6300, 3500 }));
            LeftBorder = RightBorder = true;
            MergeRowNo = 1;
            AddTable();

            // dtstd still holds tab row 1 here, so InputOrders 78 to 85 are read from the same
            // snapshot as question 1a.
            r = dtstd.Select("InputOrder=78", "");
            dataval = "";
            if (r.Length != 0)
            {
                dataval = r[0]["ElementData"].ToString();
                if (dataval.ToUpper() == "Y")
                    dataval = "Yes";
                if (dataval.ToUpper() == "N")
                    dataval = "NO";
                if (dataval.ToUpper() == "-1")
                    dataval = "";
            }

            dataValue = "G." + System.Environment.NewLine + "Details of" + System.Environment.NewLine + "Business";
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                                "\\C", "1.",
                 "\\L", "Whether the applicant derives any income being profits and gains of business?",
                                "\\B", "\\L", dataval);
            r = dtstd.Select("InputOrder=79", "");
            dataval = "";
            if (r.Length != 0)
            {
                // InputOrder 79 prints blank for "-1" and otherwise goes through
                // getnatureofbusiness. It is read before the first table is closed but printed in
                // the next one.
                dataval = r[0]["ElementData"].ToString() == "-1" ? "" : getnatureofbusiness(r[0]["ElementData"].ToString());
               
            }

            mrtf.EndTable();
            MergeRowNo = 2;
            AddTable();
            
               rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                   "\\C", "1a.",
                   "\\L", "If yes, please provide the nature of business.",
                   "\\B", "\\L", dataval);

                // Questions 2 to 6 each repeat the checked read and the Y/N/-1 mapping. A missing
                // row or an unrecognised value passes through as blank or unchanged.
                r = dtstd.Select("InputOrder=81", "");
                dataval = "";
                if (r.Length != 0)
                {
                    dataval = r[0]["ElementData"].ToString();
                    if (dataval.ToUpper() == "Y")
                        dataval = "Yes";
                    if (dataval.ToUpper() == "N")
                        dataval = "NO";
                    if (dataval.ToUpper() == "-1")
                        dataval = "";
                }


                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                    "\\C", "2.",
                        "\\L", "Whether the applicant maintains separate books of account in respect of such business?",
                                "\\B", "\\L", dataval);

                r = dtstd.Select("InputOrder=82", "");
                dataval = "";
                if (r.Length != 0)
                {
                    dataval = r[0]["ElementData"].ToString();
                    if (dataval.ToUpper() == "Y")
                        dataval = "Yes";
                    if (dataval.ToUpper() == "N")
                        dataval = "NO";
                    if (dataval.ToUpper() == "-1")
                        dataval = "";
                }

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                    "\\C", "3.",
                   "\\L", "Whether the donations received are used, directly or indirectly, for the purposes of such business?",
                                "\\B", "\\L", dataval);

                r = dtstd.Select("InputOrder=83", "");
                dataval = "";
                if (r.Length != 0)
                {
                    dataval = r[0]["ElementData"].ToString();
                    if (dataval.ToUpper() == "Y")
                        dataval = "Yes";
                    if (dataval.ToUpper() == "N")
                        dataval = "NO";
                    if (dataval.ToUpper() == "-1")
                        dataval = "";
                }

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                    "\\C", "4.",
                   "\\L", "Whether the instrument under which the institution or fund is constituted, or the rules governing the institution or fund, contains any provision for the transfer or application at any time of the whole or any part of the income or assets of the institution or fund for any purpose other than a charitable purpose?",
                                "\\B", "\\L", dataval);

                r = dtstd.Select("InputOrder=84", "");
                dataval = "";
                if (r.Length != 0)
                {
                    dataval = r[0]["ElementData"].ToString();
                    if (dataval.ToUpper() == "Y")
                        dataval = "Yes";
                    if (dataval.ToUpper() == "N")
                        dataval = "NO";
                    if (dataval.ToUpper() == "-1")
                        dataval = "";
                }


                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                       "\\C", "5.",
                   "\\L", "Whether institution or fund is expressed to be for the benefit of any particular religious community or caste?",
                                "\\B", "\\L", dataval);


                r = dtstd.Select("InputOrder=85", "");
                dataval = "";
                if (r.Length != 0)
                {
                    dataval = r[0]["ElementData"].ToString();
                    if (dataval.ToUpper() == "Y")
                        dataval = "Yes";
                    if (dataval.ToUpper() == "N")
                        dataval = "NO";
                    if (dataval.ToUpper() == "-1")
                        dataval = "";
                }


                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                    "\\C", "6.",
                  "\\L", "Whether the institution or fund maintains regular accounts of its receipts and expenditure?",
                               "\\B", "\\L", dataval);

            mrtf.EndTable();

            mrtf.NewParaGraph();

            this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 6300, 3500 }));
            LeftBorder = RightBorder = true;
            // MergeRowNo 0 for section H's single yes/no row, unlike the 1 and 2 used elsewhere.
            MergeRowNo = 0;
            AddTable();

            dv.RowFilter = "";
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[2]["FormNoTab"].ToString() + "'";

            dtstd = dv.ToTable();

            r = dtstd.Select("InputOrder=87", "");
            dataval = "";
            if (r.Length != 0)
            {
                dataval = r[0]["ElementData"].ToString();
                if (dataval.ToUpper() == "Y")
                    dataval = "Yes";
                if (dataval.ToUpper() == "N")
                    dataval = "NO";
                if (dataval.ToUpper() == "-1")
                    dataval = "";
            }

            dataValue = "H.";
           
              rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                  "\\C", "1.",
                   "\\L", "In case of 'advancement of any other object of general public utility',please provide following:",
                                "\\B", "\\L", dataval);
                  
            mrtf.EndTable();

                    MergeRowNo = 1;
                    // The merge arrays now name columns 1 and 2. Both the label cell and the "1a."
                    // cell repeat down the demand grid, with one 9800-wide text column for the
                    // prompt.
                    this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1, 2 });
                    this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1, 2 });
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
                    AddTable();

                    // dataValue now holds the "Details of Demand" label, which becomes the first
                    // cell of the header and every data line below.
                    dataValue ="Details" + System.Environment.NewLine +"of" + System.Environment.NewLine +"Demand";
            
                     rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                            "\\C", "1a.",
                            "\\L", "If yes, please provide the following details:");
                        

                    mrtf.EndTable();

                    this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,500,500, 2000,2000, 3300, 2000 }));
             MergeRowNo = 2;  
             AddTable();




               rtfFunc.PrintInTable(ref mrtf,
                   "\\B", "\\C", dataValue,
                    "\\C", "1a.",
                    "\\C", "S."+System.Environment.NewLine+"No.",
                    "\\C", "Assessment" + System.Environment.NewLine +"year",
                    "\\C", "Demand",
                    "\\C", "Nature of Demand",
                    "\\C", "Penalty" + System.Environment.NewLine + "imposed, if any");
  



                        // Annex "90": id 91 goes under Assessment year, 92 under Demand, 93 under
                        // Nature of Demand and 94 under Penalty. Lines are counted by id 91.
                        DataTable dtdmd = get_data_Annex_10G("90").Tables[0];

                        TotalReciepts = "";
                        AggrReciepts = "";
                        DateAuthorise = "";
                        SectionName = "";

                     


                        if (dtdmd.Rows.Count == 0)
                        {
                           
                                mrtf.EndTable();
                                BottomBorder = true;
                                AddTable();
                                rtfFunc.PrintInTable(ref mrtf, 
                                "\\B", "\\C", dataValue,
                                "\\C", "1a.",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "");
                                rtfFunc.PrintInTable(ref mrtf, 
                                "\\B", "\\C", dataValue,
                                "\\C", "1a.",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "");
                                        
                        }
                        else
                        {

                            int rowCount = dtdmd.Select("id=91").Length;

                            for (i = 0; i < rowCount; i++)
                            {

                                DataRow[] drlstdmd= dtdmd.Select("RowIndex=" + i.ToString());

                                SectionName = "";
                                AggrReciepts = "";
                                TotalReciepts = "";
                                DateAuthorise = "";


                                for (int j = 0; j < drlstdmd.Length; j++)
                                {
                                    if (drlstdmd[j]["id"].ToString() == "91")
                                    {
                                        SectionName = drlstdmd[j]["ElementData"].ToString();
                                    }
                                    if (drlstdmd[j]["id"].ToString() == "92")
                                    {
                                        AggrReciepts = drlstdmd[j]["ElementData"].ToString();
                                    }
                                    if (drlstdmd[j]["id"].ToString() == "93")
                                    {
                                        DateAuthorise = drlstdmd[j]["ElementData"].ToString();
                                    }

                                    if (drlstdmd[j]["id"].ToString() == "94")
                                    {
                                        TotalReciepts = drlstdmd[j]["ElementData"].ToString();
                                    }

                                }


                                // Same last-line split as the other grids: the final line is
                                // printed in a table reopened with a bottom border.
                                if (i == rowCount - 1)
                                {
                                    mrtf.EndTable();
                                    BottomBorder = true;
                                    AddTable();

                                }

                                rtfFunc.PrintInTable(ref mrtf, 
                                      "\\B", "\\C", dataValue,
                                      "\\C", "1a.",
                                      "\\C", Convert.ToString(i + 1),
                                      "\\B", "\\L", SectionName,
                                      "\\B", "\\R", AggrReciepts,
                                      "\\B", "\\L", DateAuthorise,
                                      "\\B", "\\R", TotalReciepts);


                            }


                        }

             mrtf.EndTable();

             mrtf.NewParaGraph();

             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 6300, 3500 }));
             LeftBorder = RightBorder = true;
             MergeRowNo = 0;
             AddTable();


             // Rebuilds dtstd from tab row 2 again, the same tab section H used, so InputOrders 99
             // and 111 come from it.
             dv.RowFilter = "";
             dv.RowFilter = "FormNoTab='" + dtTabs.Rows[2]["FormNoTab"].ToString() + "'";

             dtstd = dv.ToTable();

             r = dtstd.Select("InputOrder=99", "");
             dataval = "";
             if (r.Length != 0)
             {
                 dataval = r[0]["ElementData"].ToString();
                 if (dataval.ToUpper() == "Y")
                     dataval = "Yes";
                 if (dataval.ToUpper() == "N")
                     dataval = "NO";
                 if (dataval.ToUpper() == "-1")
                     dataval = "";
             }

             dataValue = "I.";

             rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                 "\\C", "1.",
                  "\\L", "In case of 'advancement of any other object of general public utility',please provide following:",
                               "\\B", "\\L", dataval);

             mrtf.EndTable();

             MergeRowNo = 1;
             this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1, 2 });
             this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1, 2 });
             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
             AddTable();

             dataValue = "Details" + System.Environment.NewLine + "of" + System.Environment.NewLine + "Religious" + System.Environment.NewLine + "Expenses";

             rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                    "\\C", "1a.",
                    "\\L", "If yes, please provide the following details:");


             mrtf.EndTable();

             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 2000, 2000, 3300, 2000 }));
             MergeRowNo = 2;
             AddTable();




             rtfFunc.PrintInTable(ref mrtf,
                 "\\B", "\\C", dataValue,
                 "\\C", "1a.",
                 "\\C", "S." + System.Environment.NewLine + "No.",
                 "\\C", "Assessment" + System.Environment.NewLine + "year",
                 "\\C", "Total Income",
                 "\\C", "Expenditure" + System.Environment.NewLine + "of Religious" + System.Environment.NewLine + "Nature",
                 "\\C", "Percentage" + System.Environment.NewLine + "to Total" + System.Environment.NewLine + "income");




             // Annex "100": id 101 goes under Assessment year, 102 under Total Income, 103 under
             // the religious expenditure column and 104 under Percentage. Lines are counted by id
             // 101.
             DataTable dtrelexp = get_data_Annex_10G("100").Tables[0];

             TotalReciepts = "";
             AggrReciepts = "";
             DateAuthorise = "";
             SectionName = "";




             if (dtrelexp.Rows.Count == 0)
             {

                 mrtf.EndTable();
                 BottomBorder = true;
                 AddTable();
                 rtfFunc.PrintInTable(ref mrtf, 
                 "\\B", "\\C", dataValue,
                 "\\C", "1a.",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "");
                 rtfFunc.PrintInTable(ref mrtf, 
                 "\\B", "\\C", dataValue,
                 "\\C", "1a.",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "",
                 "\\C", "");

             }
             else
             {

                 int rowCount = dtrelexp.Select("id=101").Length;

                 for (i = 0; i < rowCount; i++)
                 {

                     DataRow[] drlstrelexp = dtrelexp.Select("RowIndex=" + i.ToString());

                     SectionName = "";
                     AggrReciepts = "";
                     TotalReciepts = "";
                     DateAuthorise = "";


                     for (int j = 0; j < drlstrelexp.Length; j++)
                     {
                         if (drlstrelexp[j]["id"].ToString() == "101")
                         {
                             SectionName = drlstrelexp[j]["ElementData"].ToString();
                         }
                         if (drlstrelexp[j]["id"].ToString() == "102")
                         {
                             AggrReciepts = drlstrelexp[j]["ElementData"].ToString();
                         }
                         if (drlstrelexp[j]["id"].ToString() == "103")
                         {
                             DateAuthorise = drlstrelexp[j]["ElementData"].ToString();
                         }

                         if (drlstrelexp[j]["id"].ToString() == "104")
                         {
                             TotalReciepts = drlstrelexp[j]["ElementData"].ToString();
                         }

                     }


                     if (i == rowCount - 1)
                     {
                         mrtf.EndTable();
                         BottomBorder = true;
                         AddTable();

                     }

                     rtfFunc.PrintInTable(ref mrtf, 
                           "\\B", "\\C", dataValue,
                           "\\C", "1a.",
                           "\\C", Convert.ToString(i + 1),
                           "\\B", "\\L", SectionName,
                           "\\B", "\\R", AggrReciepts,
                           "\\B", "\\R", DateAuthorise,
                           "\\B", "\\C", TotalReciepts);


                 }
                 
             }

             mrtf.EndTable();

             mrtf.NewParaGraph();

             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 6300, 3500 }));
        LeftBorder = RightBorder = true;
        MergeRowNo = 0;
        AddTable();


             // This answer also accepts "NA", printed as "Not Applicable", on top of the Y, N and
             // -1 mapping used elsewhere.
             r = dtstd.Select("InputOrder=111", "");
             dataval = "";
             if (r.Length != 0)
             {
                 dataval = r[0]["ElementData"].ToString();
                 if (dataval.ToUpper() == "Y")
                     dataval = "Yes";
                 if (dataval.ToUpper() == "N")
                     dataval = "NO";
                 if (dataval.ToUpper() == "NA")
                     dataval = "Not Applicable";
                 if (dataval.ToUpper() == "-1")
                     dataval = "";
             }

            dataValue = "J.";
            
              rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", dataValue,
                  "\\C", "1.",
                   "\\L", "Whether the trust deed contains clause that the trust is irrevocable?:",
                                "\\B", "\\L", dataval);
                 
            mrtf.EndTable();

                MergeRowNo = 1;
                this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 1, 2 });
                this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 1, 2 });
                this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9800 }));
                AddTable();

                // The label cell is emptied, so neither the J.2 prompt nor its grid lines repeat a
                // section label.
                dataValue = "";
            
                 rtfFunc.PrintInTable(ref mrtf, 
                        "\\B", "\\C", dataValue,
                        "\\C", "2.",
                        "\\L", "Details of, approval under sub-clause (iv), sub-clause (v), sub-clause (vi) or subclause (via) of clause (23C) of section 10, registration under section 12A or 12AA, rejection of application for approval/cancellation of approval under section 80G:");
                        

                    mrtf.EndTable();

             this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,500,500, 1500,2000,2000,1800, 2000 }));
             MergeRowNo = 2;  
             AddTable();
        


               rtfFunc.PrintInTable(ref mrtf,
                    "\\B", "\\C", dataValue,
                    "\\C", "2",
                    "\\C", "S."+System.Environment.NewLine+"No.",
                    "\\C", "Section/Clause/Subclauseetc"+"(Drop Downt to be provided in utility)",
                    "\\C", "Approval/Registration/Rejection of application for approval/Cancellation of approval etc (Drop Down to be provided in utility)",
                    "\\C", "Order No.",
                    "\\C", "Order date",
                    "\\C", "Authority issuing the order");
            

                        // Annex "112": id 113 goes through getsectionpointj, 114 through
                        // getApprovalpointj, 115 is the order number, 116 the order date and 117
                        // the issuing authority. Lines are counted by id 113.
                        DataTable dtsecpointj = get_data_Annex_10G("112").Tables[0];

                        SectionName = "";
                        DateAuthorise = "";
                        AggrReciepts = "";
                        TotalReciepts = "";
                        dataval = "";

                         
                        if (dtsecpointj.Rows.Count == 0)
                        {
                           
                                mrtf.EndTable();
                                BottomBorder = true;
                                AddTable();
                                rtfFunc.PrintInTable(ref mrtf, 
                                "\\B", "\\C", dataValue,
                                "\\C", "2.",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "");
                                rtfFunc.PrintInTable(ref mrtf, 
                                "\\B", "\\C", dataValue,
                                "\\C", "2.",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "",
                                "\\C", "");
                                               
                        }
                        else
                        {

                            int rowCount = dtsecpointj.Select("id=113").Length;

                            for (i = 0; i < rowCount; i++)
                            {

                                DataRow[] drlstsecpointj = dtsecpointj.Select("RowIndex=" + i.ToString());

                               
                                TotalReciepts = "";
                                AggrReciepts = "";
                                DateAuthorise = "";
                                SectionName = "";
                                dataval = "";


                                for (int j = 0; j < drlstsecpointj.Length; j++)
                                {
                                    if (drlstsecpointj[j]["id"].ToString() == "113")
                                    {
                                        SectionName = getsectionpointj(drlstsecpointj[j]["ElementData"].ToString());
                                    }
                                    if (drlstsecpointj[j]["id"].ToString() == "114")
                                    {
                                        TotalReciepts = getApprovalpointj(drlstsecpointj[j]["ElementData"].ToString());
                                    }
                                    if (drlstsecpointj[j]["id"].ToString() == "115")
                                    {
                                        AggrReciepts = drlstsecpointj[j]["ElementData"].ToString();
                                    }

                                    if (drlstsecpointj[j]["id"].ToString() == "116")
                                    {
                                        DateAuthorise = drlstsecpointj[j]["ElementData"].ToString();
                                    }
                                    if (drlstsecpointj[j]["id"].ToString() == "117")
                                    {
                                        dataval = drlstsecpointj[j]["ElementData"].ToString();
                                    }
                                    

                                }


                                if (i == rowCount - 1)
                                {
                                    mrtf.EndTable();
                                    BottomBorder = true;
                                    AddTable();

                                }

                                rtfFunc.PrintInTable(ref mrtf, 
                                      "\\B", "\\C", dataValue,
                                      "\\C", "2.",
                                      "\\C", Convert.ToString(i + 1),
                                      "\\B", "\\L", SectionName,
                                      "\\B", "\\L", TotalReciepts,
                                      "\\B", "\\L", AggrReciepts,
                                      "\\B", "\\L", DateAuthorise,
                                      "\\B", "\\L", dataval );
                                        

                            }
                           

                        }
             mrtf.EndTable();
                        
             mrtf.NewParaGraph();

                        // Switches to tab row 3. The declaration, place, date, signature
                        // designation and address are read from it.
                        dv.RowFilter = "";
                        dv.RowFilter = "FormNoTab='" + dtTabs.Rows[3]["FormNoTab"].ToString() + "'";

                        dtstd = dv.ToTable();

                        string decPlace = "";
                        string fdecDate= "";
                        string spouse = "";
                        string fspouse = "";
                        string Dessg = "";
                        string Pan = "";

                        // Select with only a filter; every read below checks the length, so a
                        // missing answer leaves its string empty.
                        r = dtstd.Select("InputOrder=122");
                        if (r.Length != 0)
                        {
                            decPlace = r[0]["ElementData"].ToString();
                        }
                        
                        // InputOrders 124 and 125 map "1" to "Son" and "2" to "Daughter"; any
                        // other value is printed as it stands.
                        r = dtstd.Select("InputOrder=124");
                        if (r.Length != 0)
                        {
                            spouse = r[0]["ElementData"].ToString();
                            if (spouse == "1")
                                spouse = "Son";
                            if (spouse == "2")
                                spouse = "Daughter";
                            if (spouse == "")
                                spouse = "";
                        }
                        r = dtstd.Select("InputOrder=125");
                        if (r.Length != 0)
                        {
                            fspouse = r[0]["ElementData"].ToString();
                            if (fspouse == "1")
                                fspouse = "Son";
                            if (fspouse == "2")
                                fspouse = "Daughter";
                            
                        }
                        r = dtstd.Select("InputOrder=126");
                        if (r.Length != 0)
                        {
                            Dessg = r[0]["ElementData"].ToString();
                        }
                       

                        mrtf.NewParaGraph();

                        // A borderless single 10800 column for the declaration text. The merge
                        // arrays are reset to {0} so no label column repeats, and MergeRowNo 0 is
                        // set as well.
                        MergeRowNo = 0;
                        LeftBorder = RightBorder = BottomBorder = TopBorder=false;
                        this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                        this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                        this.rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1});
                        this.rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1});
                        this.rtfFunc.DefineArray(ref colwidth, new object[] {  10800 });
                        AddTable();

                        // Example: decPlace "X", spouse "Son" and fspouse "Y" give "I X, Son of Y
                        // , hereby declare…". decPlace holds InputOrder 122 here and is reused for
                        // the place below.
                        dataValue = "I "+decPlace +", "+spouse+ " of "+fspouse+" , hereby declare that the details given in the application are true and correct to the best of my knowledge and belief."
                   ;
                 
                     rtfFunc.PrintInTable(ref mrtf,
                            "\\L", dataValue);



                    dataValue =  "I undertake to communicate forthwith any alteration in the terms of the trust/society/non-profit company, or in the rules governing the Institution, made at any time hereafter."
                   ;
                 
                     rtfFunc.PrintInTable(ref mrtf,
                            "\\L", dataValue);

                     dataValue =  "I further declare that I am making this application in my capacity as "+Dessg+" (designation) and that I am competent to make this application and verify it."
                    ;
                 
                     rtfFunc.PrintInTable(ref mrtf, 
                            "\\L", dataValue);
                        

                    mrtf.EndTable();

                            mrtf.NewParaGraph();
                    MergeRowNo = 0;
                    LeftBorder = RightBorder = BottomBorder = TopBorder=false;
                    this.rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                    this.rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                    this.rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2});
                    this.rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2});
                    // Two columns, 2000 for the caption and 8800 for the value, used for the Place
                    // and Date lines.
                    this.rtfFunc.DefineArray(ref colwidth, DArrwid (new object[] { 2000, 8800 }));
              
                    AddTable();

                    // decPlace is cleared because it still holds the declarant value; with no
                    // InputOrder 127 row the place prints blank.
                    decPlace = "";
                    r = dtstd.Select("InputOrder=127");
                    if (r.Length != 0)
                    {
                        decPlace = r[0]["ElementData"].ToString();
                    }


                    r = dtstd.Select("InputOrder=128");
                    if (r.Length != 0)
                    {
                        fdecDate = r[0]["ElementData"].ToString();
                    }
                        rtfFunc.PrintInTable(ref mrtf, 
                            "\\L", "Place:",
                            "\\L", "\\B", decPlace);

                        rtfFunc.PrintInTable(ref mrtf, 
                            "\\L", "Date:",
                            "\\L", "\\B",fdecDate);
                        

                    mrtf.EndTable();
                    mrtf.NewParaGraph();


                     this.rtfFunc.DefineArray(ref colwidth, DArrwid (new object[] { 5000,5800 }));
                    AddTable();

                                dataValue = "";

                                // InputOrder 129 is printed beside the "Designation" caption in
                                // the signature block; if it is missing, an empty string is
                                // printed.
                                r = dtstd.Select("InputOrder=129");
                                if (r.Length != 0)
                                {
                                    dataValue = r[0]["ElementData"].ToString();
                                }
                                    
                                // The address is built with leading spaces from 132, 133, 135, 136
                                // and 138. The 134 value is held in data and placed after 138, and
                                // then the state from 139 is added unless it is "-1". Example: 132
                                // "A", 134 "P", 138 "E" gives " A E P".
                                string address = "";
                          
                                     r = dtstd.Select("InputOrder=132");
                                if (r.Length != 0)
                                {
                                   
                                    address += " " + r[0]["ElementData"].ToString();
                                }
                                     r = dtstd.Select("InputOrder=133");
                                if (r.Length != 0)
                                {
                                    
                                    address += " " + r[0]["ElementData"].ToString();
                                }

                                     data = "";
                                     r = dtstd.Select("InputOrder=134");
                                if (r.Length != 0)
                                {
                                    data = r[0]["ElementData"].ToString();
                                }
                                     r = dtstd.Select("InputOrder=135");
                                if (r.Length != 0)
                                {
                                    address += " " + r[0]["ElementData"].ToString();
                                }
                                     r = dtstd.Select("InputOrder=136");
                                if (r.Length != 0)
                                {
                                    address += " " + r[0]["ElementData"].ToString();
                                }
                                     r = dtstd.Select("InputOrder=138");
                                if (r.Length != 0)
                                {
                                    address += " " + r[0]["ElementData"].ToString()+" "+data;
                                }
                                                
                                     r = dtstd.Select("InputOrder=139");
                                if (r.Length != 0 && r[0]["ElementData"].ToString() != "-1")
                                {
                                    address += " "+return_state(r[0]["ElementData"].ToString());
                                                
                                }
                                

                        // The signature cell is left empty.
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R",  "Signature",
                        "\\L", "\\B", "");

                        rtfFunc.PrintInTable(ref mrtf, 
                            "\\R", "Designation",
                            "\\L", "\\B", dataValue);

                          rtfFunc.PrintInTable(ref mrtf, 
                            "\\R", "Address",
                            "\\L", "\\B", address);

                    mrtf.EndTable();
                    mrtf.NewParaGraph();

                        this.rtfFunc.DefineArray(ref colwidth, new object[] { 10800 });
                        AddTable();

                        rtfFunc.PrintInTable(ref mrtf, 
                            "\\B", "\\L", "Attachments:");

                        mrtf.EndTable();

                        this.rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10300 }));
                        AddTable();
                        // The attachment lines are fixed text. Locals such as Email, Pan and
                        // firstname are reused only as holders for items (d) to (h) and no longer
                        // carry form answers.
                        dataValue = "";
                        string data1="";
                        data = "the instrument/document evidencing the creation or establishment of the fund or institution, being the applicant, such as, memorandum of association, articles of association, trust deed, rules/regulations of applicant and those of other institutions like schools, hospitals, etc., managed by the applicant, as applicable;";
                        
                        data1 = "certificate of registration with Registrar of Companies/Firms/Societies/Public Trusts etc, wherever applicable;";

                        dataval = "accounts and balance sheet (audited accounts and balance sheet along with the audit report, where audit is required under the relevant laws) for the preceding three previous years or since inception, whichever is less; along with a note on the activities as reflected in the accounts and the annual reports with special reference to the appropriation of income towards purposes of the applicant, if applicable;";
                        
                        Email = "order granting approval under sub-clause (iv), sub-clause (v), sub-clause (vi) or sub-clause (via) of clause (23C) of section 10, as the case may be, if any;";
                        
                        Email2 = "order granting registration under section 12A or section 12AA, as the case may be, if any;";

                        Pan = "order rejecting the application for grant of approval under section 80G, if any;";
                        
                        firstname = "order cancelling the registration granted under section 80G, if any; and";

                        midlename = "application in case applied for approval under sub-clause (iv), sub-clause (v), sub-clause (vi) or sub-clause (via) of clause (23C) of section 10 or for registration under section 12AA, as applicable.";

                        // Each row pairs a short marker with its text. Items (a) to (c) pass a
                        // different first flag from (d) to (h), and items 2 and 3 close the list.
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\L", "1.",
                        "\\L", "Self-certified copy of-");

                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(a)",
                        "\\J", data);

                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(b)",
                        "\\J", data1);
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(c)",
                        "\\J",dataval );
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(d)",
                        "\\L", Email);
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(e)",
                        "\\L", Email2);
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(f)",
                        "\\L", Pan);
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(g)",
                        "\\L", firstname);

                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\R", "(h)",
                        "\\L", midlename);

                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\L", "2.",
                        "\\L", "Note on the activities of the applicant.");
                        rtfFunc.PrintInTable(ref mrtf, 
                        "\\L", "3.",
                        "\\L", "Any other (please specify)");
         
                        mrtf.EndTable();
          
        }

    }
}
