/*
 * Builds an RTF application for declaration forms from a DataSet that is handed over at
 * construction. PrintRTF reads row 0 of three tables: form answers, address parts, and business
 * name with registration number. It upper-cases each nonblank value and joins the address, phone
 * and email parts into display strings. It then writes headings, a series of small bordered
 * tables, the declaration and verification paragraphs, and fixed instructions through the RTF
 * writer and the RTFFunctions helper. Layout settings live in instance fields that are reassigned
 * and passed by reference before every AddTable call, so each table depends on the values set just
 * before it.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using RTFDoc;
using System.Data;
using co_rtfhtm;

namespace ITForms
{
    /// <summary>
    /// Layout fields keep whatever PrintRTF last assigned, so a second PrintRTF on the same
    /// instance starts from changed values. For example, ColumnHeight starts at 100 but ends at
    /// 150, so the first tables of a repeat call use 150.
    /// </summary>
    public class Form16
    {
        #region Private member variables
        /// <summary>
        /// Scratch flag passed by reference to FontBold; it is set immediately before each use, so
        /// its current value only matters for that call.
        /// </summary>
        private bool fontbold = false;
        private bool italic = false;
        /// <summary>
        /// Scratch size string passed by reference to FontSize, always together with fb.
        /// </summary>
        private string fontsize = "";
        /// <summary>
        /// Second argument to every FontSize call; nothing in this class assigns it, so every call
        /// passes 0.
        /// </summary>
        private byte fb = 0;
        private bool uLine = false;
        private bool line = false;
        #endregion
        #region Internal member variables

        /// <summary>
        /// Passed once to PageSettings together with col136printer and the margin, first-page, font
        /// and shrink fields that follow.
        /// </summary>
        internal short pageorientation = 0;
        internal bool col136printer = false;

        /// <summary>
        /// Column values for the next table, refilled with rtfFunc.DefineArray before each
        /// AddTable; the count of values sets how many cells a PrintInTable row fills.
        /// </summary>
        internal short[] colwidth = new short[0];
        /// <summary>
        /// Column numbers whose left or right lines are removed in the next table; LeftLineRemove
        /// and RightLineRemove are redefined for every table.
        /// </summary>
        internal short[] LeftLineRemove = new short[0];
        internal short[] RightLineRemove = new short[0];
        /// <summary>
        /// Column numbers that get a top line in the next table; a single 0 is used for the
        /// borderless signature tables.
        /// </summary>
        internal short[] TopLineDisplay = new short[0];
        internal short[] ButtomLineDisplay = new short[0];
        /// <summary>
        /// No code in this class assigns MergeCols1 or MergeCols2, so every AddTable here receives
        /// the empty arrays set at declaration.
        /// </summary>
        internal short[] MergeCols1 = new short[0];
        internal short[] MergeCols2 = new short[0];
        internal short[] RemoveTopBorder = new short[0];

        /// <summary>
        /// Margins are strings because PageSettings takes them as ref string; they are read only
        /// once, at the start of PrintRTF.
        /// </summary>
        internal string LeftMargin = ".9";
        internal string RightMargin = "1";
        internal string TopMargin = "1";
        internal string BotMargin = "1";

        /// <summary>
        /// Passed by reference to PageSettings with the other page fields.
        /// </summary>
        internal byte shirnk = 0;

        internal bool FirstPage = true;

        /// <summary>
        /// Passed by reference to PageSettings; nothing in this class changes it.
        /// </summary>
        internal short samefontforwhole = 16;

        internal string FontSize = "12";
        internal bool FontBold = true;
        /// <summary>
        /// Outer border switches for the next AddTable, toggled between the boxed item rows and the
        /// borderless spacer and signature tables.
        /// </summary>
        internal bool TopBorder = false;
        internal bool BottomBorder = false;
        internal bool LeftBorder = false;
        internal bool RightBorder = false;
        /// <summary>
        /// Row height for the next table: 100 at first, 10 for the thin spacer tables, and 150 for
        /// the rows that follow them.
        /// </summary>
        internal short ColumnHeight = 100;
        internal short MergeRowNo = 0;
        /// <summary>
        /// Cell padding for the next table; top and bottom go to 0 for spacers and to 10 for the
        /// rows after them.
        /// </summary>
        internal short CellLeftMargin = 0;
        internal short CellRightMargin = 0;
        internal short CellTopMargin = 0;
        internal short CellBottomMargin = 0;
        /// <summary>
        /// Table and cell alignment codes handed unchanged to every AddTable.
        /// </summary>
        internal string TableAlignment = "L";
        internal string ColDataAlignment = "T";
        /// <summary>
        /// Passed by reference to every AddTable along with the merge, shadow and border options
        /// below, none of which PrintRTF reassigns.
        /// </summary>
        internal bool KeepRowtogether = true;
        private string MergeValue = "";
        internal byte TopBotBothBorder = 0;
        internal string CellAlignment = "";
        internal bool FontRotateOnMergeRow = false;
        internal string strShowShadow = "";
        /// <summary>
        /// Passed to AddTable by value, unlike the ref arguments around it.
        /// </summary>
        internal bool inncol = false;
        #endregion
        private byte DosFont = 13;
        /// <summary>
        /// Shared text buffer for TypeText, which needs a variable because it takes the text by
        /// reference.
        /// </summary>
        private string TypeText = "";
        /// <summary>
        /// Buffer used by Check to hand one character to TypeTableText.
        /// </summary>
        private string TypeTableText = "";
        /// <summary>
        /// True and false flags for FontBold and FontUnderline; a ref argument must be a variable,
        /// so these stand in for the literals.
        /// </summary>
        private bool T = true;
        string[] Arr;
        bool FontUnderline = false;
        bool F = false;
        /// <summary>
        /// Source data, replaced by the constructor's argument; PrintRTF expects at least three
        /// tables, with the columns it reads by name.
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Address and dealer strings filled by PrintRTF from tables 1 and 2, then printed in the
        /// address and registration rows.
        /// </summary>
        string Area = "";
        string EmailId = "";
        string street = "";
        string state = "";
        string BuldingName = "";
        string PinNo = "";
        string TelNo = "";
        string FaxNo = "";
        string City = "";
        string TinNo = "";
        string DlrName = "";

        /// <summary>
        /// Supplies DefineArray, which fills the layout arrays, and PrintInTable, which writes one
        /// row into the open table.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Stores the caller's DataSet reference; PrintRTF reads it only when called, so the tables
        /// must be filled by then.
        /// </summary>
        public Form16(DataSet ds)
        {
            Ds = ds;
        }

        /// <summary>
        /// Writes the whole form into mrtf in a fixed order: file and page setup, title lines, data
        /// extraction, item tables 1 to 6, declaration text, a signature block, verification text,
        /// a second signature block, then instructions. Each table follows the same pattern: set
        /// the layout fields, call AddTable, write rows with PrintInTable, then call EndTable.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string FilePath1 = "";

            // Add takes the name by reference, so it goes through a local rather than a literal.
            FilePath1 = "Form23" + ".rtf";
            mrtf.Add(ref FilePath1);

            // Page layout is set once, before any text, from the instance fields; every argument
            // is by reference.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                      ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // Title block: bold, centered, size 14 for the heading, then size 11 regular for the
            // rule reference line.
            fontbold = true; mrtf.FontBold(ref fontbold);

            mrtf.Alignment("C");
            fontsize = "14"; mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "VAT - 16"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            fontbold = false; mrtf.FontBold(ref fontbold);
            fontsize = "11"; mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "[See Rule 21(3)]"; mrtf.Alignment("C");
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            // Bold is switched on through T, because FontBold needs a variable, and stays on for
            // the centered subtitle.
            fontsize = "12"; mrtf.FontBold(ref  T); mrtf.FontSize(ref fontsize, ref fb);
            TypeText = " Application for obtaining declaration forms";
            mrtf.Alignment("C");
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();

            // Turns bold off after the subtitle; the next line turns it back on for the addressee
            // line only.
            mrtf.FontBold(ref  F);

            fontbold = true; mrtf.Alignment("L"); mrtf.FontBold(ref fontbold);
            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "To, "; mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();

            fontbold = false; mrtf.FontBold(ref fontbold);

            mrtf.NewParaGraph();

            // Every field starts blank, so a missing row or a blank column prints an empty cell.
            // For the pronoun fields, blank later turns into the plural form, because only "FALSE"
            // selects the singular.
            string To16 = "", TIN = "", DealerName = "", DeclarationName = "", NOofBooks = "";
            string ChallanDepositDate = "", ChallanDepositAmount = "", Dec_IWe = "", Dec_MyOur = "";
            string Dec2_IWe = "", a_IWe = "", a_MeUs = "", b_IWe = "", b_MeUs = "";
            string c_IWe = "", c_MyOur = "", d_IWe = "", e_Iwe = "";
            string ShriName = "", Shri_IWe = "", Shri_MyOur1 = "", Shri_MyOur2 = "";
            string Place1 = "", Date1 = "", Name1 = "", Date2 = "";
            string Name2 = "", Place2 = "", Status1 = "", Status2 = "";

            // Reads only row 0 of table 0, and each column is looked up by name, so the column
            // must exist in the table. A DBNull value gives "" from ToString and keeps the blank
            // default. Upper-casing also normalises flags, so a stored "False" becomes "FALSE" and
            // matches the pronoun tests further down.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    // Printed bold in the first cell of the first table, beside the registration
                    // label.
                    if (Ds.Tables[0].Rows[0]["To16"].ToString() != "")
                        To16 = Ds.Tables[0].Rows[0]["To16"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["TIN"].ToString() != "")
                        TIN = Ds.Tables[0].Rows[0]["TIN"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["DealerName"].ToString() != "")
                        DealerName = Ds.Tables[0].Rows[0]["DealerName"].ToString().ToUpper();

                    // The column name is spelled "DeclarationNAme" here and must match the DataSet
                    // column as written.
                    if (Ds.Tables[0].Rows[0]["DeclarationNAme"].ToString() != "")
                        DeclarationName = Ds.Tables[0].Rows[0]["DeclarationNAme"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["NOofBooks"].ToString() != "")
                        NOofBooks = Ds.Tables[0].Rows[0]["NOofBooks"].ToString().ToUpper();

                    // Kept as text here and parsed with Convert.ToDateTime only when item 6 is
                    // printed.
                    if (Ds.Tables[0].Rows[0]["ChallanDepositDate"].ToString() != "")
                        ChallanDepositDate = Ds.Tables[0].Rows[0]["ChallanDepositDate"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["ChallanDepositAmount"].ToString() != "")
                        ChallanDepositAmount = Ds.Tables[0].Rows[0]["ChallanDepositAmount"].ToString().ToUpper();

                    // The Dec_, a_ to e_ and Shri_ fields are flag strings; they are turned into
                    // "I"/"We", "my"/"our" or "Me"/"Us" before the declaration paragraphs.
                    if (Ds.Tables[0].Rows[0]["Dec_IWe"].ToString() != "")
                        Dec_IWe = Ds.Tables[0].Rows[0]["Dec_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Dec_MyOur"].ToString() != "")
                        Dec_MyOur = Ds.Tables[0].Rows[0]["Dec_MyOur"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Dec2_IWe"].ToString() != "")
                        Dec2_IWe = Ds.Tables[0].Rows[0]["Dec2_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["a_IWe"].ToString() != "")
                        a_IWe = Ds.Tables[0].Rows[0]["a_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["a_MeUs"].ToString() != "")
                        a_MeUs = Ds.Tables[0].Rows[0]["a_MeUs"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["b_IWe"].ToString() != "")
                        b_IWe = Ds.Tables[0].Rows[0]["b_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["b_MeUs"].ToString() != "")
                        b_MeUs = Ds.Tables[0].Rows[0]["b_MeUs"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["c_IWe"].ToString() != "")
                        c_IWe = Ds.Tables[0].Rows[0]["c_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["c_MyOur"].ToString() != "")
                        c_MyOur = Ds.Tables[0].Rows[0]["c_MyOur"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["d_IWe"].ToString() != "")
                        d_IWe = Ds.Tables[0].Rows[0]["d_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["e_Iwe"].ToString() != "")
                        e_Iwe = Ds.Tables[0].Rows[0]["e_Iwe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Shri_IWe"].ToString() != "")
                        Shri_IWe = Ds.Tables[0].Rows[0]["Shri_IWe"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["ShriName"].ToString() != "")
                        ShriName = Ds.Tables[0].Rows[0]["ShriName"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Shri_MyOur1"].ToString() != "")
                        Shri_MyOur1 = Ds.Tables[0].Rows[0]["Shri_MyOur1"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Shri_MyOur2"].ToString() != "")
                        Shri_MyOur2 = Ds.Tables[0].Rows[0]["Shri_MyOur2"].ToString().ToUpper();

                    // The Place, Date, Name and Status fields ending in 1 fill the declaration
                    // signature block, and those ending in 2 fill the verification block.
                    if (Ds.Tables[0].Rows[0]["Place1"].ToString() != "")
                        Place1 = Ds.Tables[0].Rows[0]["Place1"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Date1"].ToString() != "")
                        Date1 = Ds.Tables[0].Rows[0]["Date1"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Status1"].ToString() != "")
                        Status1 = Ds.Tables[0].Rows[0]["Status1"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Place2"].ToString() != "")
                        Place2 = Ds.Tables[0].Rows[0]["Place2"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Name1"].ToString() != "")
                        Name1 = Ds.Tables[0].Rows[0]["Name1"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Name2"].ToString() != "")
                        Name2 = Ds.Tables[0].Rows[0]["Name2"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Date2"].ToString() != "")
                        Date2 = Ds.Tables[0].Rows[0]["Date2"].ToString().ToUpper();

                    if (Ds.Tables[0].Rows[0]["Status2"].ToString() != "")
                        Status2 = Ds.Tables[0].Rows[0]["Status2"].ToString().ToUpper();
                }
            }
            // bn and Ci take snapshots of the joined building line and the city for the address
            // rows.
            string bn = "", Ci = "";
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[1].Rows.Count > 0)
                {
                    // Reset before joining so the building line is rebuilt from scratch; the parts
                    // keep their stored case, unlike the upper-cased City and state.
                    BuldingName = "";
                    // Each part is added only if nonblank, and ", " is added only when something
                    // is already present. For example, hno "12", flatno blank and bunm "Rose
                    // Court" give "12, Rose Court".
                    if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
                        if (BuldingName.Length > 0)
                            BuldingName += ", " + Ds.Tables[1].Rows[0]["hno"].ToString();
                        else
                            BuldingName += Ds.Tables[1].Rows[0]["hno"].ToString();

                    if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
                        if (BuldingName.Length > 0)
                            BuldingName += ", " + Ds.Tables[1].Rows[0]["flatno"].ToString();
                        else
                            BuldingName += Ds.Tables[1].Rows[0]["flatno"].ToString();

                    if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
                        if (BuldingName.Length > 0)
                            BuldingName += ", " + Ds.Tables[1].Rows[0]["bunm"].ToString();
                        else
                            BuldingName += Ds.Tables[1].Rows[0]["bunm"].ToString();

                    // Area and street go into the building line in their stored case and are also
                    // kept upper-cased in their own fields just below.
                    if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                        if (BuldingName.Length > 0)
                            BuldingName += ", " + Ds.Tables[1].Rows[0]["area"].ToString();
                        else
                            BuldingName += Ds.Tables[1].Rows[0]["area"].ToString();

                    if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                        if (BuldingName.Length > 0)
                            BuldingName += ", " + Ds.Tables[1].Rows[0]["street"].ToString();
                        else
                            BuldingName += Ds.Tables[1].Rows[0]["street"].ToString();

                    if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                        Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                        street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["city"].ToString() != "")
                        City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["pin"].ToString() != "")
                        PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();

                    // The district starts the state line and a nonblank state is appended after ",
                    // ". District "D" and state "S" give "D, S"; a blank district gives just "S".
                    if (Ds.Tables[1].Rows[0]["district"].ToString() != "")
                        state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["state"].ToString() != "")
                        if (state.Length > 0)
                            state += ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                        else
                            state += Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["fax"].ToString() != "")
                        FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();

                    // The STD code is wrapped as "( code )" and held back while the phone list is
                    // built. On the first call with STD "20", phone1 "555" and mobile "999", the
                    // result is "( 20 )555, 999", with no space after the bracket.
                    if (Ds.Tables[1].Rows[0]["STD"].ToString() != "")
                        TelNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
                    string TelNoExist = TelNo;
                    TelNo = "";
                    if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "")
                        TelNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();

                    // phone2 and mobile join the list with ", " only after an earlier number; with
                    // phone1 blank, phone2 starts the list.
                    if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
                        if (TelNo.Length > 0)
                            TelNo += ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                        else
                            TelNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
                        if (TelNo.Length > 0)
                            TelNo += ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                        else
                            TelNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                    // Puts the held-back STD prefix in front of the joined numbers.
                    TelNo = TelNoExist + TelNo;

                    // The two email ids are joined like the phones, for example "A, B", or just
                    // the second one when the first is blank.
                    if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "")
                        EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();

                    if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
                        if (EmailId.Length > 0)
                            EmailId += ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                        else
                            EmailId += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();

                    bn = BuldingName;
                    Ci = City;
                }
            }

            // Table 2 gives the business name shown in item 1 and the registration number printed
            // beside the TIN label.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[2].Rows.Count > 0)
                {

                    if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "")
                        DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString().ToUpper();

                    if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "")
                        TinNo = Ds.Tables[2].Rows[0]["vrn"].ToString().ToUpper();
                }
            }

            // First table: three columns and a right border. It shows the addressee, the label and
            // the number; the left lines of columns 1 and 2 and the right line of column 1 are
            // removed.
            BottomBorder = false;
            RightBorder = true;

            TopBorder = false;
            // Underline and bold are cleared before the table; cell text is emphasised per cell
            // through the marker strings given to PrintInTable.
            rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);

            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            // In every PrintInTable call here, the strings that are not "\\L", "\\B" or "\\R"
            // equal the column count, and each marker comes before the cell text it goes with.
            // Here that is three texts for three columns.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", To16, "\\R", "Registration No. (TIN)", "\\L", "\\B", TinNo);
            mrtf.EndTable();
            // A one-row, three-cell table with every side line removed and a top line on column 3
            // only, placed under the first table.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // From item 1 on, most tables use two columns; only the top line of column 2 is drawn.
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;

            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            // Item 1: the label cell, then the business name from table 2 in bold.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer", "\\B", DlrName);
            mrtf.EndTable();

            // The "2. Address" row removes side lines on both columns, so it reads as a heading
            // above the address rows.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "2. Address", "");
            mrtf.EndTable();

            // Size 9 applies to the three address rows; the spacer below sets size 3 and the next
            // row restores 10.
            fontsize = "9"; mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            BottomBorder = false;
            RightBorder = true;

            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            // bn, Ci and state come from the snapshots and joins built from table 1.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Bldg. No/Name/Area", "\\B", bn);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Town/City", "\\B", Ci);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "District (State)", "\\B", state);

            mrtf.EndTable();

            // Thin spacer: row height 10, no padding, size 3 text and all borders off, so one
            // empty row only adds a small gap. These fields stay in effect until they are restored
            // just below, before the next AddTable reads them.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10;
            fontsize = "3"; mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
ref MergeCols1, ref MergeCols2,
ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
FontRotateOnMergeRow, ref strShowShadow);
            // One marker and two empty texts fill the spacer's two columns.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "");
            mrtf.EndTable();

            // Restores the padding and height that the spacer zeroed, before the pin and email row
            // is laid out.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;

            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);

            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // Four columns: label and value for the pin, then label and value for the email, with
            // top lines over columns 2 and 4.
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);
            mrtf.EndTable();

            // Same thin spacer as above, but across the four-column layout, with side lines
            // removed on all four columns.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10;
            fontsize = "3"; mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
ref MergeCols1, ref MergeCols2,
ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();

            // Restores normal row settings again before the telephone row.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;

            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);

            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // The middle column values differ from the pin row (4500 and 5800 instead of 4000 and
            // 5000), so the telephone and fax cells sit differently.
            rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);
            mrtf.EndTable();

            // Blank four-cell row with all side lines removed, placed under the telephone row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();

            // Item 4: two columns again, with the declaration form name in bold.
            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref colwidth, 5000, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "4. Name of Declaration form required", "\\B", DeclarationName);
            mrtf.EndTable();

            // Blank two-cell row with no side lines between item 4 and item 5.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            // Item 5 uses a narrower second column (5000 to 8000) than item 4.
            rtfFunc.DefineArray(ref colwidth, 5000, 8000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "5. No. of books required containing 25 declaration forms each", "\\B", NOofBooks);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            // Item 6: four columns, with side lines removed on columns 1 to 3 and a top line only
            // over column 4, where the values go.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref colwidth, 3000, 4300, 6000, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            // A nonblank challan date is parsed with Convert.ToDateTime and printed as day,
            // three-letter month and four-digit year. A string that cannot be parsed throws, and a
            // blank date prints an empty cell. The printed value does not follow the "DD / MM /
            // YYYY" label beside it.
            if (ChallanDepositDate != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Details of Challan / receipt", "Deposit date", "DD / MM / YYYY", "\\B", Convert.ToDateTime(ChallanDepositDate).ToString("dd/MMM/yyyy"));
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Details of Challan / receipt", "Deposit date", "DD / MM / YYYY", "\\B", "");

            // Second row of item 6: the label continues, and the amount cell carries "\\R" and
            // "\\B" before its text.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "in support of deposit of requisite fee.", "Amount", "", "\\R", "\\B", ChallanDepositAmount);
            mrtf.EndTable();

            // Blank four-cell row closing item 6, followed by two empty paragraphs before the
            // declaration heading.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
            FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            // Declaration heading: bold through T, size 11, centered; bold is cleared and size 10
            // left alignment is set for the body.
            fontsize = "11"; mrtf.FontBold(ref T); mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "Declaration "; mrtf.Alignment("C"); mrtf.TypeText(ref TypeText); mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontsize = "10"; mrtf.Alignment("L"); mrtf.FontSize(ref fontsize, ref fb);

            // Only the exact text "FALSE" gives the singular form; any other value, including
            // blank and "TRUE", gives the plural. For example, a stored "False" becomes "FALSE"
            // and then "I", while a blank gives "We".
            if (Dec_IWe == "FALSE") Dec_IWe = "I"; else Dec_IWe = "We";
            if (Dec_MyOur == "FALSE") Dec_MyOur = "my"; else Dec_MyOur = "our";
            if (Dec2_IWe == "FALSE") Dec2_IWe = "I"; else Dec2_IWe = "We";
            if (a_IWe == "FALSE") a_IWe = "I"; else a_IWe = "We";
            if (a_MeUs == "FALSE") a_MeUs = "Me"; else a_MeUs = "Us";
            if (c_IWe == "FALSE") c_IWe = "I"; else c_IWe = "We";
            if (c_MyOur == "FALSE") c_MyOur = "my"; else c_MyOur = "our";
            if (b_IWe == "FALSE") b_IWe = "I"; else b_IWe = "We";
            if (b_MeUs == "FALSE") b_MeUs = "Me"; else b_MeUs = "Us";
            if (d_IWe == "FALSE") d_IWe = "I"; else d_IWe = "We";
            if (e_Iwe == "FALSE") e_Iwe = "I"; else e_Iwe = "We";
            if (Shri_IWe == "FALSE") Shri_IWe = "I"; else Shri_IWe = "We";
            if (Shri_MyOur1 == "FALSE") Shri_MyOur1 = "my"; else Shri_MyOur1 = "our";
            if (Shri_MyOur2 == "FALSE") Shri_MyOur2 = "my"; else Shri_MyOur2 = "our";

            // Each declaration sentence goes out as one TypeText followed by NewParaGraph, so each
            // flag pair controls only its own sentence.
            TypeText = Dec_IWe + " " + "declare that " + Dec_MyOur + " " + "Registration Certificate mentioned above is in force and has not been cancelled by this date.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = Dec2_IWe + " " + "further declare that-";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // Items (a) to (e) start with a space; (b), (c) and (d) put two spaces after the
            // letter, while (a) and (e) put one.
            TypeText = " " + "(a)" + " " + a_IWe + " " + "have properly used the declaration forms issued to" + " " + a_MeUs + " " + "in the past (List be enclosed)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " " + "(b)" + "  " + b_IWe + " " + "have no demand outstanding to be payable by" + " " + b_MeUs + ";";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " " + "(c)" + "  " + c_IWe + " " + "have submitted" + " " + c_MyOur + " " + "all due returns along with necessary enclosures;";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " " + "(d)" + "  " + d_IWe + " " + "have deposited the due tax till date; and";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " " + "(e)" + " " + e_Iwe + " " + "have furnished necessary security as demanded by the assessing authority.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // With no authorised name, a row of underscores takes its place so the name can be
            // written in by hand; the rest of the sentence is the same in both branches.
            if (ShriName != "")
                TypeText = Shri_IWe + " " + "authorise Shri" + "    " + ShriName + " " + Shri_MyOur1 + " " + "authorised representative, whose signature is attested below  , to receive the said forms on" + " " + Shri_MyOur2 + " " + "behalf us.";
            else
                TypeText = Shri_IWe + " " + "authorise Shri" + " " + "________________________________________" + " " + Shri_MyOur1 + " " + "authorised representative, whose signature is attested below  , to receive the said forms on" + " " + Shri_MyOur2 + " " + "behalf us.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Declaration signature block: borderless tables with all side lines removed and
            // TopLineDisplay set to 0. The first row holds Place and its value, then "Signature".
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Place  :", "\\B", Place1, "Signature");
            mrtf.EndTable();

            // Four columns for the date and name row and the status row; TopLineDisplay is not
            // redefined, so it keeps the 0 set above.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);
            // Date1 is parsed and formatted like the challan date. A blank date leaves one empty
            // cell and keeps four cells, so the name still lands in column 4.
            if (Date1 != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date  :", "\\B",
                   Convert.ToDateTime(Date1).ToString("dd/MMM/yyyy"), "\\L", "Name:   ", "\\B", Name1);
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date  :", "", "\\L", "Name:   ", "\\B", Name1);

            // Two empty leading cells push the status label and value under the name columns.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status   ", "\\B", Status1);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Verification heading, in the same bold, size 11, centered style as the declaration
            // heading, then size 10 left-aligned body text.
            mrtf.FontBold(ref T);
            fontsize = "11"; mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "Verification "; mrtf.Alignment("C"); mrtf.TypeText(ref TypeText); mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontsize = "10"; mrtf.Alignment("L"); mrtf.FontSize(ref fontsize, ref fb);
            // The verification sentence is split into two paragraphs; the second part starts with
            // a space.
            TypeText = "I verify that the information given in this form and its attachments (if any) is true and correct to the best of";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " my knowledge and belief and nothing has been concealed.";
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Verification signature block, with the same layout as the declaration block but
            // using Place2, Date2, Name2 and Status2.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :  ", "\\B", Place2, "Signature");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);
            // The blank-date branch uses the label "Date : " with one space, while the parsed
            // branch uses "Date :  " with two.
            if (Date2 != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date :  ", "\\B",
                      Convert.ToDateTime(Date2).ToString("dd/MMM/yyyy"), "\\L", "Name :   ", "\\B", Name2);
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date : ", "", "\\L", "Name :   ", "\\B", Name2);

            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status  ", "\\B", Status2);
            mrtf.EndTable();

            // Fixed instruction list, one paragraph per line; item 5b runs over two paragraphs,
            // with the second one indented.
            mrtf.NewParaGraph();
            TypeText = "Instructions:"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "1. Please read the instructions carefully"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "2. All the entries should be filled in capital letters"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "3. Tick[]applicable in option boxes"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "4. Enclose proof of payment of requisite fees"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "5. This Form should be verified and signed by:"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    a. Proprietor, in case of Proprietorship concern"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    b. Managing Partner, in case of Partnership firm and where there is no Managing Partner, by any "; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    other Partner"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    c. Managing Director or authorized signatory, in case of a Company"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    d. Karta, in case of Hindu Undivided Family"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    e. Authorised Signatory, in all other cases"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "    f. Or by the declared Business Manager"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Switches to the "wingdings 2" font, writes the single character with code 82 as table
        /// text, returns to Times New Roman and left alignment, and returns the same mrtf so calls
        /// can be chained. It overwrites the instance field TypeTableText.
        /// </summary>
        public RTF Check(RTF mrtf)
        {
            string fName = "wingdings 2"; mrtf.FontName(ref fName);
            TypeTableText = System.Convert.ToString(System.Convert.ToChar(82)); mrtf.TypeTableText(ref TypeTableText);
            fName = "Times New Roman"; mrtf.FontName(ref fName);
            string align = "L"; mrtf.Alignment(align);
            return mrtf;
        }

        /// <summary>
        /// Static counterpart of Check: the same font switch and restore, but it writes the
        /// character with code 48, uses a local buffer instead of instance state, and returns
        /// nothing.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            string fName = "wingdings 2"; mrtf.FontName(ref fName);
            string TypeTableText = System.Convert.ToString(System.Convert.ToChar(48)); mrtf.TypeTableText(ref TypeTableText);
            fName = "Times New Roman"; mrtf.FontName(ref fName);
            string align = "L"; mrtf.Alignment(align);
        }
    }
}
