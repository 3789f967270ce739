/*
 * Writes the tabular annexures of a declaration form into the document built through mrtf and
 * rtfFunc, taking one DataTable per asset schedule. Each of the ten schedules prints only when its
 * table has enough rows and annexSTR_asper contains that schedule's number followed by '*'.
 * Schedule 1, immovable property, is laid out in a landscape section and the others follow in a
 * portrait section. Each printed schedule gets a centred 'Annexure' title numbered by
 * return_AnnexStr from a running counter, a bold caption, a bordered header row and one row per
 * DataRow. Cell text is read as strings from generic columns named Column1, Column2 and so on,
 * with a few codes turned into words and some dates rewritten as dd/MM/yyyy. Page settings, font
 * size, column widths and border arrays are class-level state that each table sets before calling
 * AddTable.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Runtime.InteropServices; //this is used for dll import

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// The ten tables arrive in annexure order. None may be null, because every one has its
        /// Rows.Count read in the flag tests before anything is printed.
        /// </summary>
        private void print_annexureA_form1(DataTable dt1, DataTable dt2, System.Data.DataTable dt3, System.Data.DataTable dt4, System.Data.DataTable dt5, System.Data.DataTable dt6, System.Data.DataTable dt7, DataTable dt8, DataTable dt9, DataTable dt10)
        {

            

            string val1 = "";
            // Reusable cell buffers shared by all schedules. Each block reloads the ones it prints
            // on every row, so a name like weight or pan only means what the current block stores
            // in it.
            string type = val1, weight = val1, value = val1, invyear = val1, desc = val1, acqcost = val1, dateofacqu = val1, fmv = val1, estfguser = val1, esttotguser = val1, invdate = val1, de = val1, pan = val1, add = val1, dedted = val1, attyear = val1, netvalue = val1;
            // val is the row index for schedules 1, 7, 8 and 9; the other loops declare their own
            // local i.
            int val = 0;


            

            string[] spannex = annexSTR_asper.Split('~');

            // Annexure A1
            bool Annex_A1_print = false;
            bool Annex_A2_print = false;
            bool Annex_A3_print = false;
            bool Annex_A4_print = false;
            bool Annex_A5_print = false;
            bool Annex_A6_print = false;
            bool Annex_A7_print = false;
            bool Annex_A8_print = false;
            bool Annex_A9_print = false;
            bool Annex_A10_print = false;

            // A schedule prints only when its table has more than one row and its marker appears
            // in annexSTR_asper. IndexOf is a plain substring search, so '1*' is also found inside
            // '10*'. If annexSTR_asper holds only '10*', the schedule 1 test still passes whenever
            // dt1 has two or more rows.
            if (dt1.Rows.Count > 1 && annexSTR_asper.IndexOf("1*") != -1) Annex_A1_print = true;
            // Schedules 2 and 3 need more than two rows, so a two-row dt2 or dt3 is not printed.
            if (dt2.Rows.Count > 2 && annexSTR_asper.IndexOf("2*") != -1) Annex_A2_print = true;
            if (dt3.Rows.Count > 2 && annexSTR_asper.IndexOf("3*") != -1) Annex_A3_print = true;
            if (dt4.Rows.Count > 1 && annexSTR_asper.IndexOf("4*") != -1) Annex_A4_print = true;
            if (dt5.Rows.Count > 1 && annexSTR_asper.IndexOf("5*") != -1) Annex_A5_print = true;
            if (dt6.Rows.Count > 1 && annexSTR_asper.IndexOf("6*") != -1) Annex_A6_print = true;
            if (dt7.Rows.Count > 1 && annexSTR_asper.IndexOf("7*") != -1) Annex_A7_print = true;
            if (dt8.Rows.Count > 1 && annexSTR_asper.IndexOf("8*") != -1) Annex_A8_print = true;
            if (dt9.Rows.Count > 1 && annexSTR_asper.IndexOf("9*") != -1) Annex_A9_print = true;
            if (dt10.Rows.Count > 1 && annexSTR_asper.IndexOf("10*") != -1) Annex_A10_print = true;

            // annexCNT numbers only the annexures actually printed. It starts at 1, and each
            // printed block uses the current value and then adds one. With only schedules 2 and 4
            // selected, their titles come from return_AnnexStr(1) and return_AnnexStr(2).
            int annexCNT = 1;


            // If no schedule is selected, the method writes nothing at all, not even the page
            // break below.
            if (Annex_A1_print == true || Annex_A2_print == true || Annex_A3_print == true || Annex_A4_print == true || Annex_A5_print == true || Annex_A6_print == true || Annex_A7_print == true || Annex_A8_print == true || Annex_A9_print == true || Annex_A10_print == true)
            {

                // Schedule 1 opens a new landscape section with a '.5' left margin. Otherwise the
                // annexures start on a new page in the current layout.
                if (Annex_A1_print == true)
                {
                    FirstPage = false;
                    pageorientation = PrintOrientation.Landscape;
                    LeftMargin = ".5";
                    mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    mrtf.Alignment("C");
                    mrtf.NewParaGraph();

                    // LeftMargin is changed only after PageSettings has run, so '.5' applies to
                    // the landscape section. '1' is the value the portrait PageSettings call
                    // further down passes.
                    LeftMargin = "1";
                }
                else
                {
                    mrtf.pagebreak();
                    mrtf.NewParaGraph();
                }



                if (Annex_A1_print == true)
                {

                    // Title table: one borderless column 15800 wide, the same total as the header
                    // and data widths that follow.
                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 15800 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

                    // Prints the label for the current counter value, then advances the counter
                    // for the next printed schedule.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    // Bold caption in its own table, printed before the bordered grid.
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1. Immovable property (attach valuation report)");
                

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    // Clears every cell buffer before the grid is built, so values from earlier
                    // output cannot reach the first data row.
                    type = val1; weight = val1; value = val1; invyear = val1; desc = val1; acqcost = val1; dateofacqu = val1; fmv = val1; estfguser = val1; esttotguser = val1; invdate = val1; de = val1; pan = val1; add = val1; dedted = val1; attyear = val1; netvalue = val1;
                    val = 0;

                    mrtf.EndTable();

                    // First header row with eleven headings, (i) to (xi). The second row splits
                    // some of them while keeping the total width of 15800. Heading (vii), 4200
                    // wide, becomes four cells of 1200+1000+1000+1000. Heading (x), 1800 wide,
                    // becomes two cells of 800+1000. That gives fifteen cells, lined up with the
                    // data rows.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1800, 1000, 1200, 800, 1000, 4200, 1000, 1000, 1800, 1000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(i) Nature of property (land/building/flat etc.)", "\\B", "\\L", "(ii) Address of the property", "\\B", "\\L", "(iii) Name(s) under which held", "\\B", "\\L", "(iv) Date of acquisition", "\\B", "\\L", "(v) Total acquisition cost", "\\B", "\\L", "(vi) Value as estimated by the registered valuer on 1st June, 2016", "\\B", "\\L", "(vii) Value as per proviso to Rule 3(1)(d)", "\\B", "\\L", "(viii) Fair Market value as per Rule 3", "\\B", "\\L", "(ix) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed Under the Income - tax Act)", "\\B", "\\L", "(x) Deduction on account of investment made in the ass.. during the previous year relevant to the assessment year of which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued", "\\B", "\\L", "(xi) Net Value of undisclosed income declared in the form of investment in asset");
                    mrtf.EndTable();

                   
                    //Print table1
                    rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1800, 1000, 1200, 800, 1000, 1200, 1000, 1000, 1000, 1000, 1000, 800, 1000, 1000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();
                    // Blank cells sit under headings that have no sub-heading. The four captions
                    // under (vii) and the two under (x) fill the split cells.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "Identification number and date of the registered deed", "\\B", "\\L", "Value adopted for stamp duty,if property is acquired on or after 01.04.1981", "\\B", "\\L", "Fair market value as on 01.04.1981, if property acquired before 01.04.1981", "\\B", "\\L", "Indexed value of the property as on 01.06.2016", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "Assessment Year", "\\B", "\\L", "Amount of Deduction", "\\B", "\\L", "");
                    mrtf.EndTable();


                    string cnt2 = "";

                    // One output row per DataRow, starting at index 0, so every row in dt1 is
                    // printed.
                    for (val = 0; val < dt1.Rows.Count; val++)
                    {
                        type = "";

                        // Property codes are trimmed and upper-cased before matching, so ' ld '
                        // gives 'Land'. Any other code leaves the first cell empty.
                        if (dt1.Rows[val]["Column1"].ToString().Trim().ToUpper() == "LD")
                        {
                            type = "Land";
                        }
                        if (dt1.Rows[val]["Column1"].ToString().Trim().ToUpper() == "BG")
                        {
                            type = "Building";
                        }
                        if (dt1.Rows[val]["Column1"].ToString().Trim().ToUpper() == "FT")
                        {
                            type = "Flat";
                        }
                        if (dt1.Rows[val]["Column1"].ToString().Trim().ToUpper() == "OT")
                        {
                            type = "Others";
                        }


                        // The address cell joins Column3, Column4 and Column6 with single spaces;
                        // Column5 is not read.
                        desc = dt1.Rows[val]["Column3"].ToString() + " " + dt1.Rows[val]["Column4"].ToString() + " " + dt1.Rows[val]["Column6"].ToString();
                        dateofacqu = dt1.Rows[val]["Column7"].ToString();

                        // Column8 is parsed by Convert.ToDateTime under the current culture and
                        // rewritten as dd/MM/yyyy, so a value read as 7 March 2015 becomes
                        // '07/03/2015'. Text that does not parse throws, which ends the whole
                        // printout.
                        invdate = dt1.Rows[val]["Column8"].ToString();
                        if (invdate.Trim() != "")
                        {
                            invdate = Convert.ToDateTime(invdate).ToString("dd/MM/yyyy");
                        }
                        acqcost = dt1.Rows[val]["Column9"].ToString();
                        fmv = dt1.Rows[val]["Column10"].ToString();

                        // ParseExact reads the string just produced back with the same pattern and
                        // the current culture (null provider), so the text comes out unchanged,
                        // e.g. '07/03/2015' stays '07/03/2015'.
                        if (invdate.Trim() != "")
                        {
                            invdate = DateTime.ParseExact(invdate, "dd/MM/yyyy", null).ToString("dd/MM/yyyy");
                        }

                        // Column17 is an optional date printed on a second line beneath Column16
                        // in the seventh cell. When it is empty, the conversion is skipped and the
                        // cell ends with a bare line break.
                        cnt2 = dt1.Rows[val]["Column17"].ToString();

                        if (cnt2.Trim() != "")
                        {
                            cnt2 = Convert.ToDateTime(cnt2).ToString("dd/MM/yyyy");
                        }

                        estfguser = dt1.Rows[val]["Column16"].ToString() + System.Environment.NewLine + cnt2;
                        de = dt1.Rows[val]["Column18"].ToString();
                        dedted = dt1.Rows[val]["Column19"].ToString();
                        pan = dt1.Rows[val]["Column20"].ToString();
                        add = dt1.Rows[val]["Column11"].ToString();
                        weight = dt1.Rows[val]["Column12"].ToString();
                        attyear = dt1.Rows[val]["Column13"].ToString();
                        // A year such as '2016' is shown as the range '2016-2017'. Convert.ToInt16
                        // throws if the text is not a whole number within the Int16 range.
                        if (attyear.Trim() != "")
                        {
                            attyear = attyear + "-" + Convert.ToString(Convert.ToInt16(attyear) + 1);
                        }

                        invyear = dt1.Rows[val]["Column14"].ToString();
                        netvalue = dt1.Rows[val]["Column15"].ToString();

                        // Cells go out in table order, not column-number order: Column18 lands in
                        // the eighth cell and Column11 in the eleventh. The fifteen values match
                        // the fifteen widths. Amounts are right-aligned, the year range is centred
                        // and text is left-aligned.
                        rtfFunc.PrintInTable(ref mrtf, "\\L", type, "\\L", desc, "\\L", dateofacqu, "\\L", invdate, "\\R", acqcost, "\\R", fmv, "\\L", estfguser, "\\R", de, "\\R", dedted, "\\R", pan, "\\R", add, "\\R", weight, "\\C", attyear, "\\R", invyear, "\\R", netvalue);

                    }



                    mrtf.EndTable();

                }

                // After the landscape schedule, the code switches to a portrait section only if a
                // later schedule will print. If schedule 1 is the only one selected, no further
                // section is started.
                if (Annex_A1_print == true)
                {
                    if (Annex_A2_print == true || Annex_A3_print == true || Annex_A4_print == true || Annex_A5_print == true || Annex_A6_print == true || Annex_A7_print == true || Annex_A8_print == true || Annex_A9_print == true || Annex_A10_print == true)
                    {

                        FirstPage = false;
                        pageorientation = PrintOrientation.Potrait;
                        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                        mrtf.Alignment("C");
                        mrtf.NewParaGraph();
                    }
                }

                // Each portrait schedule opens with two empty paragraphs and a borderless title
                // table 10000 wide, then drops to a smaller body font for its caption and grid.
                if (Annex_A2_print == true)
                {
                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "10";
                    mrtf.FontSize(ref FontSize, ref temp);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2. Jewellery (attach valuation report)");
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(a) Gold");
                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    // Four widths: a serial number plus three data cells.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2000, 2000, 2000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "SNO", "\\B", "\\L", "Purity", "\\B", "\\L", "Weight", "\\B", "\\L", "Value");

                    int i = 0; desc = acqcost = desc; type = acqcost = type; value = acqcost = value;

                    // The serial number is i + 1, so numbering restarts at 1 in each schedule and
                    // counts every row of dt2.
                    for (i = 0; i < dt2.Rows.Count; i++)
                    {
                        // Cells fill the headings in order: Column1 under Purity, Column3 with its
                        // unit under Weight, and Column4 under Value.
                        value = dt2.Rows[i]["Column1"].ToString();
                        type = dt2.Rows[i]["Column3"].ToString();

                        // Unit codes in Column2 are upper-cased but not trimmed. With Column3 '25'
                        // and Column2 'gm' the weight reads '25 Grams'. An unlisted or padded code
                        // leaves the bare number.
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "MG")
                        {
                            type = type + " Milligrams";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "GM")
                        {
                            type = type + " Grams";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "PD")
                        {
                            type = type + " Pound";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "KG")
                        {
                            type = type + " Kilograms";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "QT")
                        {
                            type = type + " Quintal";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "TN")
                        {
                            type = type + " Ton";
                        }
                        if (dt2.Rows[i]["Column2"].ToString().ToUpper() == "ON")
                        {
                            type = type + " Ounce";
                        }

                        desc = dt2.Rows[i]["Column4"].ToString();

                        rtfFunc.PrintInTable(ref mrtf, "\\C", System.Convert.ToString(i + 1), "\\L", value, "\\L", type, "\\L", desc);

                    }

                }


                // Diamonds of one carat or more. The title uses the running counter, so its number
                // depends on which earlier schedules printed.
                if (Annex_A3_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "10";
                    mrtf.FontSize(ref FontSize, ref temp);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(b) Diamond (1 carat or more)");
                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    // Six widths: a serial number and five data cells.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2000, 1500, 2000, 2000, 2000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "SNO", "\\B", "\\L", "Carat", "\\B", "\\L", "Cut", "\\B", "\\L", "Colour", "\\B", "\\L", "Clarity", "\\B", "\\L", "Value");

                    int i = 0; desc = acqcost = desc; type = acqcost = type; value = acqcost = value; invdate = value; invyear = invdate; weight = invyear;

                    for (i = 0; i < dt3.Rows.Count; i++)
                    {

                        // Column1 to Column5 fill Carat, Cut, Colour, Clarity and Value in that
                        // order; only Value is right-aligned.
                        value = dt3.Rows[i]["Column1"].ToString();
                        type = dt3.Rows[i]["Column2"].ToString();
                        desc = dt3.Rows[i]["Column3"].ToString();
                        invdate = dt3.Rows[i]["Column4"].ToString();
                        invyear = dt3.Rows[i]["Column5"].ToString();

                        rtfFunc.PrintInTable(ref mrtf, "\\C", System.Convert.ToString(i + 1), "\\L", value, "\\L", type, "\\L", desc, "\\L", invdate, "\\R", invyear);

                    }
                }


                // Schedules 4 and 5 share the same two-column layout and differ only in caption
                // and source table.
                if (Annex_A4_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "10";
                    mrtf.FontSize(ref FontSize, ref temp);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(c) Diamond (less than 1 carat) and other precious stones");
                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    // Two widths: a serial number and a single value cell.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 5000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "SNO", "\\B", "\\L", "Value");

                    int i = 0; desc = "";

                    for (i = 0; i < dt4.Rows.Count; i++)
                    {

                        // Column1 is the only field read from dt4.
                        desc = dt4.Rows[i]["Column1"].ToString();

                        rtfFunc.PrintInTable(ref mrtf, "\\C", System.Convert.ToString(i + 1), "\\L", desc);

                    }
                }

                if (Annex_A5_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "10";
                    mrtf.FontSize(ref FontSize, ref temp);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(d) Other precious metals");
                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 5000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "SNO", "\\B", "\\L", "Value");

                    int i = 0; desc = "";

                    for (i = 0; i < dt5.Rows.Count; i++)
                    {

                        // Column1 is the only field read from dt5.
                        desc = dt5.Rows[i]["Column1"].ToString();

                        rtfFunc.PrintInTable(ref mrtf, "\\C", System.Convert.ToString(i + 1), "\\L", desc);

                    }
                }

                // Artistic works: there is no serial column, and the first data cell holds the
                // nature of the work.
                if (Annex_A6_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);

    
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;

                    

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3. Artistic work (attach valuation report)");


                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    desc = acqcost = desc; type = acqcost = type; value = acqcost = value; invdate = value; invyear = invdate; estfguser = value; esttotguser = invdate;

                    int i = 0;


                    mrtf.EndTable();

                    // Six widths for six headings. dt6 Column1 to Column6 fill them from left to
                    // right.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 2600, 1500, 1400, 1500, 1500));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Nature of artistic work", "\\B", "\\L", "Name(s) under which held", "\\B", "\\L", "Date of acquisition", "\\B", "\\L", "Cost of acquisition", "\\B", "\\L", "Value of artistic work as estimated by the registered valuer", "\\B", "\\L", "Fair Market value as per Rule 3");

                    for (i = 0; i < dt6.Rows.Count; i++)
                    {

                        desc = dt6.Rows[i]["Column1"].ToString();
                        type = dt6.Rows[i]["Column2"].ToString();
                        invdate = dt6.Rows[i]["Column3"].ToString();
                        invyear = dt6.Rows[i]["Column4"].ToString();
                        estfguser = dt6.Rows[i]["Column5"].ToString();
                        esttotguser = dt6.Rows[i]["Column6"].ToString();
                        // The nature cell is centred and the three amount cells are right-aligned.
                        rtfFunc.PrintInTable(ref mrtf, "\\C", desc, "\\L", type, "\\L", invdate, "\\R", invyear, "\\R", estfguser, "\\R", esttotguser);

                    }

                    mrtf.EndTable();
                }



                if (Annex_A7_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);


                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;



                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. Shares and securities");

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(a) Quoted shares and securities [Rule 3(1)(c)(I)]");

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    pan = val1; type = val1; value = val1; invyear = val1; desc = val1; acqcost = val1; dateofacqu = val1; fmv = val1; estfguser = val1; esttotguser = val1; dedted = val1;

                    val = 0;


                    mrtf.EndTable();

                    // Seven widths for seven headings. The first heading stacks four captions with
                    // line breaks in one cell, matching the data cell that joins Column1 to
                    // Column3 with spaces.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(2000, 1500, 2000, 1000, 1400, 1100, 1000));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Description of security/share"  + System.Environment.NewLine + "Name of issuer" + System.Environment.NewLine + "Number of securities/shares" + System.Environment.NewLine + "Type of security/share", "\\B", "\\L", "Recognised exchange where quoted", "\\B", "\\L", "Name(s) under which held", "\\B", "\\L", "Cost of acquisition", "\\B", "\\L", "Date(s) of acquisition", "\\B", "\\L", "Value as determined under Rule 3(1)(c)(I)(ii)", "\\B", "\\L", "Fair Market value as per Rule 3");

                    for (val = 0; val < dt7.Rows.Count; val++)
                    {

                        // Column4 is not read. Column5 to Column10 fill the remaining six cells in
                        // order.
                        value = dt7.Rows[val]["Column1"].ToString()+ " " + dt7.Rows[val]["Column2"].ToString() + " " + dt7.Rows[val]["Column3"].ToString();
                        type = dt7.Rows[val]["Column5"].ToString();
                        weight = dt7.Rows[val]["Column6"].ToString();
                        acqcost = dt7.Rows[val]["Column7"].ToString();
                        dateofacqu = dt7.Rows[val]["Column8"].ToString();
                        estfguser = dt7.Rows[val]["Column9"].ToString();
                        esttotguser = dt7.Rows[val]["Column10"].ToString();

                        rtfFunc.PrintInTable(ref mrtf, "\\L", value, "\\L", type, "\\L", weight, "\\R", acqcost, "\\L", dateofacqu, "\\R", estfguser, "\\R", esttotguser);
                    }
                    mrtf.EndTable();
                }



                if (Annex_A8_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);


                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;



                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(b) Unquoted equity share [Rule 3(1)(c)(II)] (attach valuation report)");

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    pan = val1; type = val1; value = val1; invyear = val1; desc = val1; acqcost = val1; dateofacqu = val1; fmv = val1; estfguser = val1; esttotguser = val1; dedted = val1;

                    val = 0;


                    mrtf.EndTable();

                    // Six widths and six headings. As in schedule 7, the first cell joins Column1
                    // to Column3, and Column4 to Column8 follow.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 1500, 1500, 1500, 1400, 1100));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Description of share" + System.Environment.NewLine + "Name of issuer" + System.Environment.NewLine + "Number of shares" + System.Environment.NewLine + "Type of share", "\\B", "\\L", "Name(s) under which held", "\\B", "\\L", "Cost of acquisition", "\\B", "\\L", "Date(s) of acquisition", "\\B", "\\L", "Value as determined under Rule 3(1)(c)(II)(ii)", "\\B", "\\L", "Fair Market value as per Rule 3");

                    for (val = 0; val < dt8.Rows.Count; val++)
                    {

                        value = dt8.Rows[val]["Column1"].ToString() + " " + dt8.Rows[val]["Column2"].ToString() + " " + dt8.Rows[val]["Column3"].ToString(); ;
                        type = dt8.Rows[val]["Column4"].ToString();
                        weight = dt8.Rows[val]["Column5"].ToString();
                        acqcost = dt8.Rows[val]["Column6"].ToString();
                        dateofacqu = dt8.Rows[val]["Column7"].ToString();
                        estfguser = dt8.Rows[val]["Column8"].ToString();


                        // Buffer names do not follow the headings here. weight carries Column5
                        // under Cost of acquisition, right-aligned, and acqcost carries Column6
                        // under Date(s) of acquisition, centred.
                        rtfFunc.PrintInTable(ref mrtf, "\\L", value, "\\L", type, "\\R", weight, "\\C", acqcost, "\\R", dateofacqu, "\\R", estfguser);
                    }
                    mrtf.EndTable();
                }


                if (Annex_A9_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);


                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;



                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "(c) Unquoted shares and securities other than equity shares in a company [Rule 3(1)(c)(III)] (attach valuation report)");

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    pan = val1; type = val1; value = val1; invyear = val1; desc = val1; acqcost = val1; dateofacqu = val1; fmv = val1; estfguser = val1; esttotguser = val1; dedted = val1;

                    val = 0;


                    mrtf.EndTable();

                    // Same layout and column mapping as schedule 8, but read from dt9.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 1500, 1500, 1500, 1400, 1100));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Description of share" + System.Environment.NewLine + "Name of issuer" + System.Environment.NewLine + "Number of shares" + System.Environment.NewLine + "Type of share", "\\B", "\\L", "Name(s) under which held", "\\B", "\\L", "Cost of acquisition", "\\B", "\\L", "Date(s) of acquisition", "\\B", "\\L", "Value as determined under Rule 3(1)(c)(II)(ii)", "\\B", "\\L", "Fair Market value as per Rule 3");

                    for (val = 0; val < dt9.Rows.Count; val++)
                    {

                        value = dt9.Rows[val]["Column1"].ToString() + " " + dt9.Rows[val]["Column2"].ToString() + " " + dt9.Rows[val]["Column3"].ToString(); ;
                        type = dt9.Rows[val]["Column4"].ToString();
                        weight = dt9.Rows[val]["Column5"].ToString();
                        acqcost = dt9.Rows[val]["Column6"].ToString();
                        dateofacqu = dt9.Rows[val]["Column7"].ToString();
                        estfguser = dt9.Rows[val]["Column8"].ToString();


                        rtfFunc.PrintInTable(ref mrtf, "\\L", value, "\\L", type, "\\R", weight, "\\C", acqcost, "\\R", dateofacqu, "\\R", estfguser);
                    }
                    mrtf.EndTable();
                }


                if (Annex_A10_print == true)
                {

                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();

                    LeftLineRemove = new short[1] { 1 };
                    RightLineRemove = new short[1] { 1 };
                    colwidth = new short[1] { 10000 };
                    setBorder(false, false, false, false);
                    AddTable();
                    FontSize = "12";
                    mrtf.FontSize(ref FontSize, ref temp);


                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(annexCNT));
                    annexCNT += 1;



                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    //end of first table
                    FontSize = "9";
                    mrtf.FontSize(ref FontSize, ref temp);

                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.  Any other asset");

                    mrtf.EndTable();
                    mrtf.NewParaGraph();
                    desc = acqcost = desc; type = acqcost = type; value = acqcost = value; invdate = value; dateofacqu = value; fmv = value; estfguser = value;

                    int i = 0;


                    mrtf.EndTable();

                    // Six widths for six headings, read from dt10 Column1 to Column6.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 1500, 1500, 1500, 1400, 1100));
                    LeftLineRemove = new short[1] { 0 };
                    RightLineRemove = new short[1] { 0 };
                    setBorder(true, true, true, true);
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Description of asset", "\\B", "\\L", "Name(s) under which held", "\\B", "\\L", "Cost of acquisition/ investment", "\\B", "\\L", "Date of acquisition/ investment", "\\B", "\\L", "Value as determined under Rule 3(1)(g)(II)", "\\B", "\\L", "Fair market value as per Rule 3");

                    for (i = 0; i < dt10.Rows.Count; i++)
                    {

                        // The mapping is positional: Column3 (in weight) falls under cost and is
                        // right-aligned, and Column4 (in acqcost) falls under date and is centred.
                        desc = dt10.Rows[i]["Column1"].ToString();
                        type = dt10.Rows[i]["Column2"].ToString();
                        weight = dt10.Rows[i]["Column3"].ToString();
                        acqcost = dt10.Rows[i]["Column4"].ToString();
                        dateofacqu = dt10.Rows[i]["Column5"].ToString();
                        fmv = dt10.Rows[i]["Column6"].ToString();


                        rtfFunc.PrintInTable(ref mrtf, "\\L", desc, "\\L", type, "\\R", weight, "\\C", acqcost, "\\R", dateofacqu, "\\R", fmv);

                    }

                    mrtf.EndTable();
                }


                // Runs once after the last selected schedule, whichever one that was, before the
                // method returns.
                mrtf.EndTable();

            }

        }
    }

}
