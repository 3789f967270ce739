/*
 * Writes the annexure to Form 1 into the shared RTF writer mrtf as a long run of tables:
 * undisclosed income, asset sections, bank accounts, liabilities and a signature block. Flags and
 * totals come from the row dr1, while each list section is fetched through
 * frmg.GetDataForm1_Annexure with the same three party values and a different section key. Every
 * table follows one order: set colwidth and the border arrays, call AddTable, print rows with
 * rtfFunc.PrintInTable, then call mrtf.EndTable. Sections with too many rows to show inline
 * advance the annexure counters and print an "As Per Annexure" reference, and their tables are
 * handed to print_annexureA_form1 at the end.
 */
using System;
using System.Web;
using System.Data;
using System.Linq;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.Configuration;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {

        /// <summary>
        /// Before this runs, CvalIDD, PartyCode and AssYear must already identify the party and
        /// year, because every section query uses them. dr1 must carry the columns read below:
        /// TotalIncome, UndisclosedIncmInvstAssest, Point6Total to Point9Total,
        /// UndisclosedIncmCredited, Liabilityflag, LiabilityLinkedflag, VerPlace and VerDate.
        /// annexidAsPer and annexSTR_asper are not reset here. Numbering therefore continues from
        /// whatever values earlier printing left in them.
        /// </summary>
        private void print_data_1Annesure(FormsGeneral frmg, DataRow dr1)
        {
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            // One column of width 10000 holds the heading. The widths in colwidth must be
            // redefined before any AddTable whose column count changes. Every full-width layout
            // below also adds up to 10000: for example 500 + 7500 + 2000, or 500 + 500 + 7000 +
            // 2000.
            rtfFunc.DefineArray(ref colwidth, 10000);

            AddTable();
            // In each PrintInTable array, the entries written as \B, \R, \C, \L, \U or \J come
            // before a cell's text. The other entries are the cell texts, one for each width in
            // colwidth. Here there is one width and one text. Where a row gives fewer texts than
            // the layout has widths, as in the blank spacer rows, the layout still decides the
            // column count.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\R", @"Annexure to Form 1" });
            
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The heading goes in its own one-column table, with a marker of its own. The two
            // empty paragraphs after it space it from the description block.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\U", @"\C", @"STATEMENT OF UNDISCLOSED INCOME" });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            // FontSize and temp are instance fields passed by reference. This method sets FontSize
            // only here and never sets another size later, so no step below restores an earlier
            // size.
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\J", @"Description of undisclosed income and income declared in the form of investment in assets" + 
                " (use separate sheet in case of multiple assets in the same category)" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Two columns: a narrow 500-wide cell for the roman item number and a 10000-wide text
            // cell. Almost every later layout keeps a 500-wide first column, which holds an item
            // number or stays blank as an indent.
            rtfFunc.DefineArray(ref colwidth, 500,10000);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\C", @"I", @"\L", @"Total undisclosed income" });
            mrtf.EndTable();

            // The border arrays number columns from 1 up to the column count. In this six-column
            // layout, TopLineDisplay lists columns 2 to 6, which is every column except the blank
            // leading one. The same setBorder call and array pattern is set up again for the bank
            // table and the liability table.
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
            // The six widths add up to 10000. The header row that follows gives six cell texts,
            // starting with the blank indent cell, so it matches this layout.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 600, 1500, 2000, 2900, 2500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"", "\\C", "S.No", "\\C", "Assessment year to which the undisclosed income pertains",
                "\\C","Amount of undisclosed income" + Environment.NewLine + "(in Rs.)","\\C",
                "Nature of undisclosed income","\\C","Description (In case of others)" });

            // Only Tables[0] of the returned DataSet is read. Each later section repeats this call
            // with the same CvalIDD, PartyCode and AssYear and changes only the section key
            // string.
            DataSet ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "UndisclosedIncomeDtls");
            DataTable dt = ds.Tables[0];
            int i;

            // These locals are scratch values reused by several sections. title in particular is
            // reset to an empty string before each new section, so a value from the previous
            // section cannot print under the next heading.
            string des = "", ini = "", pan = "", nat = "", val = "", title = "";
            decimal sumval = 0;
            // With no rows, one row of six empty cells is printed so the header still has a body
            // row under it. Both branches close the table, so the totals layout below always
            // starts a new table.
            if (dt.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "","" });
                mrtf.EndTable();
            }
            else
            {
                // The loop walks backwards so that RemoveAt does not shift rows it has not checked
                // yet. It stops at i > 0, so row 0 is always kept, even when blank. Example: three
                // rows where rows 1 and 2 have a blank Column1 gives i=2 removed, then i=1
                // removed, leaving one printed row numbered 1.
                i = dt.Rows.Count - 1;
                for (; i > 0; i--)
                {
                    if (dt.Rows[i]["Column1"].ToString().Trim() == "")
                    {
                        dt.Rows.RemoveAt(i);
                    }
                }
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    // The serial number comes from the position after blank rows have been
                    // removed, so the printed numbers always run 1, 2, 3 with no gaps.
                    val = Convert.ToString(i + 1);
                    ini = dt.Rows[i]["Column1"].ToString(); 
                    pan = dt.Rows[i]["Column2"].ToString();
                    // Only rows with a non-blank assessment year are added to sumval. On such a
                    // row, a blank or non-numeric Column2 adds nothing.
                    if (ini.Trim() != "")
                    {
                        decimal amt;
                        if (decimal.TryParse(pan, out amt))
                            sumval += amt;
                    }
                    nat = dt.Rows[i]["Column3"].ToString();
                    des = dt.Rows[i]["Column4"].ToString();
                    
                    // Each data row has the same six-cell shape as the header. The amount cell
                    // gets \R while the nature and description cells get \L.
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", val, "\\C", ini, "\\R", pan, "\\L", nat, "\\L", des });
                }
                mrtf.EndTable();
            }
            // Five widths replace the six. 2100 equals the S.No and year widths (600 + 1500), so
            // the total's label spans both and the total value lines up under the amount column.
            // Both layouts add up to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2100, 2000, 2900, 2500 }));
            AddTable();
            // The total is not built from the rows printed above; it is read from dr1 and printed
            // as text. Replace drops the text ".00" wherever it appears, so "150000.00" prints as
            // "150000".
            ini = dr1["TotalIncome"].ToString().Replace(".00", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] {"", "\\L", "Total (to be taken to item 7 of the Form)", "\\B", "\\R", ini, "\\R","", "" });
            mrtf.EndTable();
            // Both line-removal arrays now list all five columns. The empty row printed next is a
            // trailing spacer under the totals table.
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4,5);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4,5);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // TopLineDisplay is set back to the single value 0 before the question rows. The same
            // reset is done before the later borderless item tables.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            // setBorder(false, false, false, false) together with line removal on columns 1 to 3
            // sets up the three-column question layout (500, 7500, 2000). Items II, 5, 6 to 9 and
            // V to VII reuse this layout.
            setBorder(false,false,false,false);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
            AddTable();
            // Only "Y" in any letter case prints YES. An empty value, "N" or any other text prints
            // NO.
            title = dr1["UndisclosedIncmInvstAssest"].ToString().ToUpper() == "Y" ? "YES" : "NO";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "II", "\\L", "Whether any part of income referred in (I) above is in form of investment" + 
                " in asset", "\\B", "\\L", title });
            mrtf.EndTable();

            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "III", "\\L", "If reply to (II) above is Yes, furnish description of undisclosed" +
                " income declared in the form of investment in assets" + 
                " (Use separate sheet in case of multiple assets in the same category)" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
            // The previous DataSet is disposed before the variable is pointed at the next
            // section's result. The same dispose-then-fetch step comes before every later section
            // query.
            ds.Dispose();
            ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "ImmovablePropertyDtls");
            dt = ds.Tables[0];
            // dtImmov keeps its own reference to this table because dt is reassigned for every
            // later section. The saved table is one of the ten passed to print_annexureA_form1 at
            // the end.
            DataTable dtImmov = ds.Tables[0];
            title="";
            // More than one property row means the details cannot go inline. The counter advances
            // and this heading prints an annexure reference, while the detail rows below stay
            // blank. With 0 or 1 row the title stays empty.
            if (dt.Rows.Count > 1)
            {
                annexidAsPer++;
                // Each section that overflows appends its own fixed code, "~1*" through "~10*", in
                // the order the sections appear here. Example: if property and gold both overflow,
                // the codes "~1*~2*" are appended in turn and the two references get consecutive
                // annexidAsPer values.
                annexSTR_asper += "~1*";
                title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
            }
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\C", "1.", "\\L",
                "Immovable property (attach valuation report)", "\\L", "\\B", title });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // A four-column layout: a blank indent, the roman sub-item number, the label and a
            // 2000-wide value. The same widths and line-removal arrays are used for jewellery,
            // artistic work and other assets.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
           
            AddTable();
            string AddPro = "", NameUnder = "", PropDt = "", PropAcqCost = "", PropValVal = "";
            string TransVal = "", AddTra = "", TransPanNo = "", Stampval = "", FMVVal = "", IndexValue = "";

            string AdjLocal = "", YearDed = "", DedValue = "", NetValue = "";
            title = "";
            // The detail values are filled only when there is exactly one property row. With zero
            // rows, or with several rows that go to an annexure, every value stays empty, but the
            // full list of labels still prints.
            if (dt.Rows.Count == 1)
            {
                title = "";
                // The type code is trimmed and upper-cased before comparison, so " ld" also prints
                // Land. A code other than LD, BG, FT or OT leaves the nature cell blank.
                if (dt.Rows[0]["Column1"].ToString().Trim().ToUpper() == "LD")
                    title = "Land";
                if (dt.Rows[0]["Column1"].ToString().Trim().ToUpper() == "BG")
                    title = "Building";
                if (dt.Rows[0]["Column1"].ToString().Trim().ToUpper() == "FT")
                    title = "Flat";
                if (dt.Rows[0]["Column1"].ToString().Trim().ToUpper() == "OT")
                    title = "Others";
                // The address joins Column3, Column4 and Column6 with single spaces. Column5 is
                // not read. A blank part leaves a doubled or trailing space in the printed
                // address.
                AddPro = dt.Rows[0]["Column3"].ToString() + " " + dt.Rows[0]["Column4"].ToString() + " " + dt.Rows[0]["Column6"].ToString(); 
                NameUnder = dt.Rows[0]["Column7"].ToString();
                PropDt = dt.Rows[0]["Column8"].ToString();
                PropAcqCost = dt.Rows[0]["Column9"].ToString(); 
                PropValVal = dt.Rows[0]["Column10"].ToString();
                Stampval = dt.Rows[0]["Column11"].ToString();
                FMVVal = dt.Rows[0]["Column12"].ToString();  
                TransVal = dt.Rows[0]["Column16"].ToString();
                AddTra = dt.Rows[0]["Column17"].ToString(); 
                TransPanNo = dt.Rows[0]["Column18"].ToString(); 
                AdjLocal = dt.Rows[0]["Column19"].ToString();
                IndexValue = dt.Rows[0]["Column20"].ToString();
                
               
           // A four-digit year becomes a range: "2014" prints as "2014-2015". A blank value stays
           // blank. A value that is not numeric, or is above Int16's 32767, makes Convert.ToInt16
           // throw, which ends this whole print.
           YearDed = dt.Rows[0]["Column13"].ToString();
          if (YearDed.Trim() != "")
          {
              YearDed = YearDed + "-" + Convert.ToString(Convert.ToInt16(YearDed)+1);
          }
                DedValue = dt.Rows[0]["Column14"].ToString();
                NetValue = dt.Rows[0]["Column15"].ToString();

            }
            // Every labelled row is followed by a spacer row of four empty cells, one per column.
            // A row with an empty second cell, such as the stamp-duty and indexed-value lines, is
            // a sub-line under the numbered item above it.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(i)", "\\L", "Nature of property (land/building/flat etc.)", "\\L", "\\B", title });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(ii)", "\\L", "Address of the property", "\\L", "\\B", AddPro });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iii)", "\\L", "Name(s) under which held", "\\L", "\\B", NameUnder });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iv)", "\\L", "Date of acquisition", "\\L", "\\B", PropDt });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(v)", "\\L", "Total acquisition cost", "\\L", "\\B", PropAcqCost });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(vi)", "\\L", "Value as estimated by the registered valuer on" +
                " 1st June, 2016", "\\L", "\\B", PropValVal });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            // The value cell of item (vii) is always printed empty. Its figures appear on the
            // sub-lines that follow it.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(vii)", "\\L", "Value as per proviso to Rule 3(1)(d)", "\\L", "\\B", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            // Two fields share one cell, separated by Environment.NewLine, so the deed number and
            // date sit on two lines in the same cell.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "Identification number and date of the registered deed", "\\L", "\\B", TransVal + Environment.NewLine + AddTra});
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L",
                "Value adopted for stamp duty,if property is acquired on or after 01.04.1981", 
                "\\L", "\\B", TransPanNo });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "Fair market value as on 01.04.1981, if property acquired" +
                " before 01.04.1981", "\\L", "\\B", AdjLocal });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "Indexed value of the property as on 01.06.2016", "\\L", "\\B", IndexValue });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(viii)", "\\L", "Fair Market value as per Rule 3", "\\L", "\\B", Stampval });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            // The deduction label is joined from several literals into one cell. The value beside
            // it comes from FMVVal, which was read from Column12.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(ix)", "\\L", "Deduction as per rule 4 of the Income Declaration " + 
                "Scheme Rules, 2016 (where part of asset acquired from income " +
                "already assessed Under the Income - tax Act)", "\\L", "\\B", FMVVal });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(x)", "\\L", "Deduction on account of investment made in the asset" + 
                " during the previous year relevant to the assessment year" + 
                " for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax" + 
                " Act is issued", "\\L", "\\B", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "Assessment Year", "\\L", "\\B", YearDed });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "Amount of Deduction", "\\L", "\\B", DedValue });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(xi)", "\\L", "Net Value of undisclosed income declared in the" + 
                " form of investment in asset", "\\L", "\\B", NetValue });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","","", "" });
            mrtf.EndTable();
            mrtf.NewParaGraph();


            ds.Dispose();
            ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "GoldDetails");
            dt = ds.Tables[0];
            // dtGold keeps the gold table for print_annexureA_form1 after dt moves on to the
            // diamond query.
            DataTable dtGold = ds.Tables[0];
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "2.", "\\L", "Jewellery (attach valuation" + 
                " report)" });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            AddTable();
            title = "";
            // Gold allows two inline rows, (I) and (II), so the annexure reference appears only
            // above 2 rows. Example: 3 gold rows print the reference and no inline rows, while 2
            // rows print both inline and no reference.
            if (dt.Rows.Count > 2)
            {
                annexidAsPer++;
                annexSTR_asper += "~2*";
                title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
            }
           
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(a)", "\\L", "Gold", "\\L", "\\B", title });
            mrtf.EndTable();
            


            // Eight columns: two blank indents, then three label and value pairs for purity,
            // weight and value. 500 + 500 + 6 × 1500 = 10000, and each data row below gives
            // exactly eight texts.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500,1500,1500,1500,1500, 1500, 1500 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4,5,6,7,8);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2, 3, 4, 5, 6, 7, 8);
            AddTable();

            string GP = "", GQ = "";
            
            title = "";
            // The first gold row is printed only for 1 or 2 rows. For 0 rows, or more than 2, this
            // table gets no row before it is closed.
            if (dt.Rows.Count > 0 && dt.Rows.Count <= 2)
            {
                title = dt.Rows[0]["Column1"].ToString();
                GP = dt.Rows[0]["Column3"].ToString();
                // The unit code is upper-cased but not trimmed before comparison, so " gm" gets no
                // unit suffix. The weight then prints as the bare Column3 value. Only one of these
                // codes can match, so at most one suffix is appended.
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "MG")
                {
                    GP = GP + " Milligrams";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "GM")
                {
                    GP = GP + " Grams";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "PD")
                {
                    GP = GP + " Pound";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "KG")
                {
                    GP = GP + " Kilograms";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "QT")
                {
                    GP = GP + " Quintal";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "TN")
                {
                    GP = GP + " Ton";
                }
                if (dt.Rows[0]["Column2"].ToString().ToUpper() == "ON")
                {
                    GP = GP + " Ounce";
                }
                GQ = dt.Rows[0]["Column4"].ToString();

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(I)    Purity", "\\L", "\\B", title, "\\L", "Weight", "\\L", "\\B", GP, "\\L", "Value", "\\L", "\\B", GQ });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","","","","" });
            }

            title = "";
            // The second row prints only when there are exactly two rows. GP is reassigned from
            // Column3 before any suffix is added, so the first row's unit does not carry over.
            if (dt.Rows.Count == 2)
            {
                title = dt.Rows[1]["Column1"].ToString();
                GP = dt.Rows[1]["Column3"].ToString();

                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "MG")
                {
                    GP = GP + " Milligrams";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "GM")
                {
                    GP = GP + " Grams";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "PD")
                {
                    GP = GP + " Pound";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "KG")
                {
                    GP = GP + " Kilograms";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "QT")
                {
                    GP = GP + " Quintal";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "TN")
                {
                    GP = GP + " Ton";
                }
                if (dt.Rows[1]["Column2"].ToString().ToUpper() == "ON")
                {
                    GP = GP + " Ounce";
                }
                GQ = dt.Rows[1]["Column4"].ToString();

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(II)    Purity", "\\L", "\\B", title,"\\L","Weight", "\\L", "\\B", GP, "\\L", "Value", "\\L", "\\B", GQ });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","","","","" });
            }
            // This closes the gold detail table. The four-column layout set next is for the
            // diamond heading.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            
            // The table is opened before the diamond data is fetched. The "(b)" heading row
            // printed after the fetch goes into this table, which is closed right after it.
            AddTable();
            ds.Dispose();
            ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "DiamondDetails");
            dt = ds.Tables[0];
            DataTable dtDia = ds.Tables[0];
            title = "";
            // As with gold, two diamonds can print inline, so the annexure reference appears only
            // above 2 rows.
            if (dt.Rows.Count > 2)
            {
                annexidAsPer++;
                annexSTR_asper += "~3*";
                title = " As Per Annexure " +  return_AnnexStr(annexidAsPer);
            }
            
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(b)", "\\L", "Diamond (1 carat or more)", "\\L", "\\B", title });
            mrtf.EndTable();

            // Twelve columns: two blank indents, then five label and value pairs for carat, cut,
            // colour, clarity and value. The widths add up to 10000 and each row gives twelve
            // texts.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 1000, 1000, 500, 500, 1000, 1000, 1000, 1000, 1000, 1000 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);

            AddTable();


            string DU = "", DV = "", DW = "", DX = "";

           
            title = "";
            // The first diamond prints for 1 or 2 rows and the second only for exactly 2, the same
            // rule as gold.
            if (dt.Rows.Count > 0 && dt.Rows.Count <= 2)
            {
                title = dt.Rows[0]["Column1"].ToString();
                DU = dt.Rows[0]["Column2"].ToString();
                DV = dt.Rows[0]["Column3"].ToString();
                DW = dt.Rows[0]["Column4"].ToString();
                DX = dt.Rows[0]["Column5"].ToString();

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(I)   Carat", "\\L", "\\B", title, "\\L", "Cut", "\\L", "\\B", DU, "\\L", "Colour", "\\L", "\\B", DV, "\\L", "Clarity", "\\L", "\\B", DW, "\\L", "Value", "\\L", "\\B", DX});
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "","", "", "", ""});
            }           

            title = "";
            if (dt.Rows.Count == 2)
            {
                title = dt.Rows[1]["Column1"].ToString();
                DU = dt.Rows[1]["Column2"].ToString();
                DV = dt.Rows[1]["Column3"].ToString();
                DW = dt.Rows[1]["Column4"].ToString();
                DX = dt.Rows[1]["Column5"].ToString();

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(II)   Carat", "\\L", "\\B", title, "\\L", "Cut", "\\L", "\\B", DU, "\\L", "Colour", "\\L", "\\B", DV, "\\L", "Clarity", "\\L", "\\B", DW, "\\L", "Value", "\\L", "\\B", DX });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "", "", "", "", "" });
            }
                // The diamond detail table is closed here, whatever the row count. When there are
                // 0 or more than 2 diamonds it is closed with no rows in it.
                mrtf.EndTable();
                mrtf.NewParaGraph();

                 ds.Dispose();
                 ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "DiamondStoneDtls");
                dt = ds.Tables[0];
                title = "";
                // dtStone keeps the smaller-stones table for the closing annexure call.
                DataTable dtStone = ds.Tables[0];

                // The stone section chooses its layout by row count. 0 rows print a three-column
                // heading with no value, 1 row adds a "Value" label and that value, and more than
                // 1 prints an annexure reference. None of the three branches closes its own table.
                if (dt.Rows.Count == 0)
                {
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9000 }));
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(c)", "\\L", "Diamond (less than 1 carat) and other precious stones" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "",  "", "" });
                    
                }

                // Five columns (500, 500, 7000, 1000, 1000) fit the label "Value" and the single
                // stone's Column1 value into the space that the other sections give to one
                // 2000-wide value cell.
                if (dt.Rows.Count == 1)
                {
                    
                    
                  rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 1000, 1000 }));
                  rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                  rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                  
                    AddTable();
                    title = dt.Rows[0]["Column1"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(c)", "\\L", "Diamond (less than 1 carat) and other precious stones",  "\\L", "Value", "\\L", "\\B",title });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "",  "", "", "" });
                }
                // The stone annexure reference is triggered by more than one row, unlike gold and
                // diamonds, because only one stone row is shown inline.
                if (dt.Rows.Count > 1)
                {

                   
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000,2000 }));
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                   
                    AddTable();
                    annexidAsPer++;
                    annexSTR_asper += "~4*";
                    title =  " As Per Annexure " + return_AnnexStr(annexidAsPer);
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(c)", "\\L", "Diamond (less than 1 carat) and other precious stones", "\\L", "\\B", title });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                }
                ds.Dispose();
                 // The stone table above is still open at this point. Each of the three branches
                 // below starts with mrtf.EndTable, and that call is what closes the stone table.
                 // Removing those calls or reordering the two sections changes where the stone
                 // table ends.
                 ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "OthStoneDtls");
                dt = ds.Tables[0];
                title = "";
                DataTable dtOthStone = ds.Tables[0];

                if (dt.Rows.Count == 0)
                {
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 9000 }));
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(d)", "\\L", "Other precious metals"});
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "",  "", "" });
                    
                }
                // The one-row metal layout matches the one-row stone layout: the label "Value" and
                // the Column1 value in the last two narrow columns.
                if (dt.Rows.Count == 1)
                {
                    mrtf.EndTable();
                        
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 1000, 1000 }));
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                    AddTable();
                    title = dt.Rows[0]["Column1"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(d)", "\\L", "Other precious metals", "\\L", "Value", "\\L", "\\B", title });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", ""});
                }
                // More than one metal row appends the fifth section code. The reference prints in
                // the 2000-wide fourth column.
                if (dt.Rows.Count > 1)
                {
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                    AddTable();
                    annexidAsPer++;
                    annexSTR_asper += "~5*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(d)", "\\L", "Other precious metals", "\\L", "\\B", title });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                }
                // This closes whichever of the three metal tables was opened. The artistic work
                // section then starts with a new layout.
                mrtf.EndTable();
                mrtf.NewParaGraph();

                ds.Dispose();

                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "ArtisticWorkDtls");
                dt = ds.Tables[0];
                DataTable dtArt = ds.Tables[0];
                title = "";
                // Artistic work shows one item inline, so the annexure reference appears from two
                // rows up.
                if (dt.Rows.Count > 1)
                {
                    annexidAsPer++;
                    annexSTR_asper += "~6*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                }

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "3.", "\\L", "Artistic work (attach valuation report)" , "\\L", "\\B",title});
                mrtf.EndTable();
                mrtf.NewParaGraph();


                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                string PP="", PQ="", PR="", PS="", PU="";
                title = "";
                // Details are filled only for exactly one row. Zero rows, or several rows sent to
                // an annexure, print the labels with empty values.
                if (dt.Rows.Count == 1)
                {
                    title = dt.Rows[0]["Column1"].ToString();
                    PP = dt.Rows[0]["Column2"].ToString(); 
                    PQ = dt.Rows[0]["Column3"].ToString();
                    PR = dt.Rows[0]["Column4"].ToString(); 
                    PS = dt.Rows[0]["Column5"].ToString();
                    PU = dt.Rows[0]["Column6"].ToString();
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(i)", "\\L", "Nature of artistic work", "\\L", "\\B", title });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(ii)", "\\L", "Name(s) under which held", "\\L", "\\B", PP });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iii)", "\\L", "Date of acquisition", "\\L", "\\B", PQ });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iv)", "\\L", "Cost of acquisition", "\\L", "\\B", PR });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(v)", "\\L", "Value of artistic work as estimated by the registered valuer" , "\\L", "\\B", PS });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(vii)", "\\L", "Fair Market value as per Rule 3", "\\L", "\\B", PU });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });

                mrtf.EndTable();

                // The shares heading has no value cell. Sub-items (a), (b) and (c) follow, each
                // with its own query and table.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "4.", "\\L", "Shares and securities"});
                mrtf.EndTable();
                mrtf.NewParaGraph();

                ds.Dispose();
                // QuotedShare feeds sub-item (a), and its table is kept as dtQutdShr.
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "QuotedShare");
                dt = ds.Tables[0];
                DataTable dtQutdShr = ds.Tables[0];
                title = "";

                if (dt.Rows.Count > 1)
                {
                    
                    annexidAsPer++;
                    annexSTR_asper += "~7*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                }

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(a)", "\\L", "Quoted shares and securities [Rule 3(1)(c)(I)]", "\\L", "\\B", title });
                mrtf.EndTable();

                // Adding a third 500-wide indent column (500 × 3 + 8500 = 10000) pushes the
                // "Description" caption one level further in than the (a) heading.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 8500 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(i)", "\\L", "Description of security/share" });
                mrtf.EndTable();

                // Five columns (500 × 3 + 6500 + 2000) put the (A) to (C) and roman-numbered
                // labels at the third indent level and keep the 2000-wide value column in line
                // with the sections above.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 6500, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                AddTable();
                string IT="", IU="", IV="", IW="", IX="", IY="", IZ="", JA="";

                title = "";
                    // Only a single row is shown inline. Column4 is not read, and the exchange
                    // value IV comes from Column5.
                    if (dt.Rows.Count == 1)
                    {
                        title = dt.Rows[0]["Column1"].ToString();  
                        IT = dt.Rows[0]["Column2"].ToString(); 
                        IU = dt.Rows[0]["Column3"].ToString(); 
                        IV = dt.Rows[0]["Column5"].ToString(); 
                        IW = dt.Rows[0]["Column6"].ToString(); 
                        IX = dt.Rows[0]["Column7"].ToString(); 
                        IY = dt.Rows[0]["Column8"].ToString(); 
                        IZ = dt.Rows[0]["Column9"].ToString();  
                        JA = dt.Rows[0]["Column10"].ToString();

                    }
                   
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(A) Name of issuer", "\\L", "\\B", title});
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(B) Number of securities/shares", "\\L", "\\B", IT });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(C) Type of security/share", "\\L", "\\B", IU });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(ii)", "\\L", "Recognised exchange where quoted", "\\L", "\\B", IV });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iii)", "\\L", "Name(s) under which held", "\\L", "\\B", IW });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iv)", "\\L", "Cost of acquisition", "\\L", "\\B", IX });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(v)", "\\L", "Date(s) of acquisition", "\\L", "\\B", IY });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(vi)", "\\L", "Value as determined under Rule 3(1)(c)(I)(ii)", "\\L", "\\B", IZ });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(vii)", "\\L", "Fair Market value as per Rule 3", "\\L", "\\B", JA });
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","","" });
                    // This closes the quoted-share detail table. A new four-column table is opened
                    // next, before the following query runs.
                    mrtf.EndTable();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                ds.Dispose();
                // The "OtherEquityShare" result feeds sub-item (b) and is kept as dtUnQuotedShr.
                // That variable goes eighth in the final print_annexureA_form1 call.
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "OtherEquityShare");
                dt = ds.Tables[0];
                DataTable dtUnQuotedShr = ds.Tables[0];
                title = "";
                if (dt.Rows.Count > 1)
                {
                    
                    annexidAsPer++;
                    annexSTR_asper += "~8*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] {"\\C", "", "\\C", "(b)", "\\L", "Unquoted equity share [Rule 3(1)(c)(II)] (attach valuation report)", "\\B", "\\L", title });
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 8500 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(i)", "\\L", "Description of share" });
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 6500, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                AddTable();

                string JI = "", JJ = "", JK = "", JL = "", JM = "", JN = "", JO = "";

                title = "";
                // With exactly one row, Column1 to Column8 fill the issuer name, count, type,
                // holder names, cost, date, computed value and fair market value in that order.
                if (dt.Rows.Count == 1)
                {
                    title = dt.Rows[0]["Column1"].ToString();  
                    JI = dt.Rows[0]["Column2"].ToString(); 
                    JJ = dt.Rows[0]["Column3"].ToString(); 
                    JK = dt.Rows[0]["Column4"].ToString();
                    JL = dt.Rows[0]["Column5"].ToString();
                    JM = dt.Rows[0]["Column6"].ToString();
                    JN = dt.Rows[0]["Column7"].ToString();
                    JO = dt.Rows[0]["Column8"].ToString();
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(A) Name of issuer", "\\L", "\\B", title });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(B) Number of shares", "\\L", "\\B", JI });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(C) Type of share", "\\L", "\\B", JJ });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(ii)", "\\L", "Name(s) under which held", "\\L", "\\B", JK});
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iii)", "\\L", "Cost of acquisition", "\\L", "\\B", JL });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iv)", "\\L", "Date(s) of acquisition", "\\L", "\\B", JM });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(v)", "\\L", "Value as determined under Rule 3(1)(c)(I)(ii)", "\\L", "\\B", JN });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(vi)", "\\L", "Fair Market value as per Rule 3", "\\L", "\\B", JO });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

                AddTable();

                ds.Dispose();
                // The "UnquotedShare" result feeds sub-item (c) and is kept as dtOthShr, the ninth
                // argument of the final call.
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "UnquotedShare");
                dt = ds.Tables[0];
                DataTable dtOthShr = ds.Tables[0];
                title = "";
                if (dt.Rows.Count > 1)
                {
                    
                    annexidAsPer++;
                    annexSTR_asper += "~9*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(c)", "\\L", "Unquoted shares and securities other than equity shares in a company [Rule 3(1)(c)(III)] (attach valuation report)" , "\\L", "\\B", title });
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 8500 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(i)", "\\L", "Description of share/security" });
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 500, 6500, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                AddTable();
                string MO = "", MP = "", MQ = "", MR = "", MS = "", MT = "", MU = "";
                title = "";
                // The same single-row rule applies as for (a) and (b). Several rows leave every
                // value blank and rely on the annexure reference.
                if (dt.Rows.Count == 1)
                {
                    title = dt.Rows[0]["Column1"].ToString();
                    MO = dt.Rows[0]["Column2"].ToString();
                    MP = dt.Rows[0]["Column3"].ToString();
                    MQ = dt.Rows[0]["Column4"].ToString();
                    MR = dt.Rows[0]["Column5"].ToString();
                    MS = dt.Rows[0]["Column6"].ToString();
                    MT = dt.Rows[0]["Column7"].ToString();
                    MU = dt.Rows[0]["Column8"].ToString();
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(A) Name of issuer", "\\L", "\\B", title });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(B) Number of securities/shares", "\\L", "\\B", MO });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "", "\\L", "(C) Type of security/share", "\\L", "\\B", MP });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(ii)", "\\L", "Name(s) under which held", "\\L", "\\B", MQ });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iii)", "\\L", "Cost of acquisition", "\\L", "\\B", MR });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(iv)", "\\L", "Date(s) of acquisition", "\\L", "\\B", MS });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(v)", "\\L", "Value as determined under Rule 3(1)(c)(I)(ii)", "\\L", "\\B", MT });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "", "\\L", "(vi)", "\\L", "Fair Market value as per Rule 3", "\\L", "\\B", MU });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                mrtf.EndTable();

                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
                AddTable();
                ds.Dispose();

                // OtherAsset is the last section that can overflow, and it appends "~10*". Its
                // table is kept as dtOtherAsset.
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "OtherAsset");
                dt = ds.Tables[0];
                DataTable dtOtherAsset = ds.Tables[0];
                title = "";
                if (dt.Rows.Count > 1)
                {
                    
                    annexidAsPer++;
                    annexSTR_asper += "~10*";
                    title = " As Per Annexure " + return_AnnexStr(annexidAsPer);
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "5.", "\\L", "Any other asset", "\\L", "\\B", title });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7000, 2000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

                AddTable();
                string NA = "", NB = "", NC = "", ND = "", NE = "";
                title = "";
                // With exactly one row, Column1 to Column6 fill the description, holder names,
                // cost, date, computed value and fair market value.
                if (dt.Rows.Count == 1)
                {
                    title = dt.Rows[0]["Column1"].ToString();
                    NA = dt.Rows[0]["Column2"].ToString();
                    NB = dt.Rows[0]["Column3"].ToString();
                    NC = dt.Rows[0]["Column4"].ToString();
                    ND = dt.Rows[0]["Column5"].ToString();
                    NE = dt.Rows[0]["Column6"].ToString();
                }

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(i)", "\\L", "Description of asset", "\\L", "\\B", title });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(ii)", "\\L", "Name(s) under which held", "\\L", "\\B", NA });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iii)", "\\L", "Cost of acquisition/ investment", "\\L", "\\B", NB });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(iv)", "\\L", "Date of acquisition/ investment", "\\L", "\\B", NC });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(v)", "\\L", "Value as determined under Rule 3(1)(g)(II)", "\\L", "\\B", ND });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\C", "(vii)", "\\L", "Fair market value as per Rule 3", "\\L", "\\B", NE });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","","" });

                mrtf.EndTable();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
                AddTable();
                // Items 6 to 9 print totals straight from dr1. Nothing is summed here, so the
                // "(6-7-8)" in item 9's label is not checked against the other three values.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "6.", "\\L", "Total value of all the assets declared", "\\L", "\\B", dr1["Point6Total"].ToString() });
                mrtf.EndTable();

                mrtf.NewParaGraph();

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "7.", "\\L", "Deduction as per rule 4 of the Income Declaration " +
                    "Scheme Rules, 2016" + Environment.NewLine + "(where part of asset acquired from income " +
                "already assessed under the Income-tax Act) (to be provided in respect of each asset separately)", "\\L", "\\B", dr1["Point7Total"].ToString() });
                mrtf.EndTable();
                
                mrtf.NewParaGraph();

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "8.", "\\L", "Deduction on account of investment made in the asset" +
                    " during the previous year relevant to the assessment year" +
                    " for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax" +
                    " Act is issued", "\\L", "\\B", dr1["Point8Total"].ToString() });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "9.", "\\L", "Total undisclosed income declared in the form of investment" + 
                    " in asset (6-7-8)", "\\L", "\\B", dr1["Point9Total"].ToString() });
                mrtf.EndTable();

                mrtf.NewParaGraph();
                AddTable();
                // The answer follows the same rule as item II: only "Y" in any letter case prints
                // YES.
                title = dr1["UndisclosedIncmCredited"].ToString().ToUpper() == "Y" ? "YES" : "NO";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "IV.", "\\L", "(1) Whether the undisclosed income referred in" +
                    " (I) above had ever been credited in a bank account", "\\L", "\\B", title });
                mrtf.EndTable();

                mrtf.NewParaGraph();
                AddTable();
                // The "If Yes" row always prints with an empty answer cell. The bank table below
                // prints whatever the answer above was.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\L", "(2) If Yes, details of such bank accounts", "\\L", "\\B", "" });
                mrtf.EndTable();

                // The bank table uses the same border pattern as the undisclosed income table: top
                // lines on columns 2 to 6 and a blank first column. Its widths (500, 4000, 1000,
                // 1500, 1500, 1500) also add up to 10000.
                setBorder(false, false, true, true);
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4000, 1000, 1500, 1500, 1500 }));
                AddTable();
                ds.Dispose();
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "BankDtls");
                dt = ds.Tables[0];
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", 
                    "\\C", "Name and address of Bank", "\\C", "IFSC Code", "\\C",
                    "Account holder name(s)","\\C", "Account Number","\\C",
                    "Balance in the Account as on 01.06.2016 (if any)"});

                // Zero bank rows still give one empty six-cell body row under the header, the same
                // fallback as the income table.
                if (dt.Rows.Count == 0)
                {
                    
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "" });
                    mrtf.EndTable();
                }
                else
                {
                    // The same backward pruning as the income rows: blank-Column1 rows are removed
                    // from the end down to index 1, and row 0 is kept even when blank.
                    i = dt.Rows.Count - 1;
                    for (; i > 0; i--)
                    {
                        if (dt.Rows[i]["Column1"].ToString().Trim() == "")
                        {
                            dt.Rows.RemoveAt(i);
                        }
                    }
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        // Column1 and Column2 are joined with a space into the "Name and address
                        // of Bank" cell. The next four columns map one to one onto the remaining
                        // headers.
                        title = dt.Rows[i]["Column1"].ToString()+" "+ dt.Rows[i]["Column2"].ToString();
                        ini = dt.Rows[i]["Column3"].ToString(); pan = dt.Rows[i]["Column4"].ToString();
                        nat = dt.Rows[i]["Column5"].ToString();
                        des = dt.Rows[i]["Column6"].ToString();
                        rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", title, "\\C", ini, "\\L", pan, "\\L", nat, "\\L", des });
                    }
                    mrtf.EndTable();
                }
                // All six columns are listed for line removal before the trailing spacer row that
                // closes off the bank table.
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "" });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
                AddTable();
                title = dr1["Liabilityflag"].ToString().ToUpper() == "Y" ? "YES" : "NO";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "V.", "\\L", "Whether any part of income referred" +
                    " in (I) is in the form of fictitious liability ", "\\L", "\\B", title});
                mrtf.EndTable();
                mrtf.NewParaGraph();

                AddTable();
                // Item VI prints its own flag regardless of item V. Both answers come from dr1 and
                // follow the "Y" rule.
                title = dr1["LiabilityLinkedflag"].ToString().ToUpper() == "Y" ? "YES" : "NO";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "VI.", "\\L", "Whether If reply to (V) is Yes, whether such liability" +
                    " is directly linked to any asset disclosed in the" +
                    " balance sheet ", "\\L", "\\B", title});
                mrtf.EndTable();
                mrtf.NewParaGraph();

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "VII.", "\\L", "If reply to (VI) is No, furnish the" +
                    " following:", ""});
                mrtf.EndTable();

                // The liability table has four columns (500, 5500, 2000, 2000). TopLineDisplay
                // therefore lists only columns 2 to 4, again leaving out the blank first column.
                setBorder(false, false, true, true);
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 5500, 2000, 2000 }));
                AddTable();
                ds.Dispose();
                ds = frmg.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "LiabilityDtls");
                dt = ds.Tables[0];
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", 
                    "\\C", "Nature of liability", "\\C", "Financial year in which the liability was created", "\\C",
                    "Amount of liability" });

                // With no liability rows, one empty four-cell row keeps a body under the header.
                if (dt.Rows.Count == 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                    mrtf.EndTable();
                }
                else
                {
                    // The same backward pruning of blank-Column1 rows, keeping row 0.
                    i = dt.Rows.Count - 1;
                    for (; i > 0; i--)
                    {
                        if (dt.Rows[i]["Column1"].ToString().Trim() == "")
                        {
                            dt.Rows.RemoveAt(i);
                        }
                    }
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        des = dt.Rows[i]["Column1"].ToString();
                        pan = dt.Rows[i]["Column2"].ToString();
                        // A start year becomes a financial-year range, so "2015" prints as
                        // "2015-2016". A non-numeric or out-of-range Column2 makes Convert.ToInt16
                        // throw and stops the print, as with YearDed above.
                        if (pan.Trim() != "")
                        {
                            pan = pan + "-" + Convert.ToString(Convert.ToInt16(pan) + 1);
                        }
                        nat = dt.Rows[i]["Column3"].ToString();
                        rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\L", des, "\\C", pan, "\\R", nat });
                    }
                    mrtf.EndTable();
                }
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                // Borders are turned off and TopLineDisplay is reset next, so the signature block
                // prints without the liability table's lines.
                setBorder(false, false, false, false);

                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                // The 8000-wide blank first cell pushes the "(Signature)" and "(Name)" captions
                // into the right-hand 2000-wide column.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 8000, 2000}));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "(Signature)"});
                mrtf.EndTable();
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "(Name)"});
                mrtf.EndTable();
                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9000 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place", "\\B", "\\L", dr1["VerPlace"].ToString() });
                // A blank date prints blank. Otherwise the text is parsed with Convert.ToDateTime
                // and printed in the short date pattern of the current culture. Text that cannot
                // be parsed throws.
                title = dr1["VerDate"].ToString();
                if (title.Trim() != "")
                    title = Convert.ToDateTime(title).ToShortDateString();
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date", "\\B", "\\L", title });
                mrtf.EndTable();
                // This runs last, after every section has had its chance to advance annexidAsPer
                // and append to annexSTR_asper. The ten tables are passed in section order:
                // property, gold, diamonds, smaller stones, other metals, artistic work, then
                // share sub-items (a), (b) and (c), and other assets.
                print_annexureA_form1(dtImmov, dtGold, dtDia, dtStone, dtOthStone, dtArt, dtQutdShr, dtUnQuotedShr, dtOthShr, dtOtherAsset);
        }

    }
}
