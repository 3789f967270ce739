/*
 * Builds an RTF page for an application for determination of a disputed tax question, filling its
 * blanks from the DataSet given to the constructor. PrintRTF prints the title lines, then copies
 * row 0 of table 0 (answers, dates, declaration and verification details), row 0 of table 1
 * (address and contact parts, joined into display strings) and row 0 of table 2 (dealer name and
 * registration number) into instance fields. It then writes the addressee block, a long fixed
 * sequence of tables and free text, and the two signature blocks through the RTF object, top to
 * bottom. Every AddTable call takes the same set of layout fields, and these are reassigned
 * piecemeal between tables, so each table inherits whatever the earlier steps left in them. Check
 * and funcheck each write one symbol-font character into the current table cell; for each answer
 * PrintRTF calls Check for the given answer and funcheck for the other.
 */
using System;
using System.Data;

namespace ITForms
{
    /// <summary>
    /// All values live in instance fields, so a second PrintRTF call on the same object starts from
    /// whatever the first call left; columns copied behind a non-empty guard keep that earlier
    /// value when the new row's column is empty.
    /// </summary>
    public class Form59
    {
        /// <summary>
        /// Scratch flag handed by reference to FontBold; it is set to the wanted value right before
        /// each use.
        /// </summary>
        private bool fontbold;
        private bool italic;
        /// <summary>
        /// Handed with every FontSize call and never assigned anywhere in this class.
        /// </summary>
        private byte fb;
        private bool uLine;
        private bool line;
        /// <summary>
        /// pageorientation, col136printer, shirnk, the four margin strings, FirstPage and
        /// samefontforwhole are passed by reference to the single PageSettings call in PrintRTF;
        /// the first three are never assigned here, so they keep their type defaults.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// Set just before each FontSize call; PrintRTF steps it through "14", "11", "12", "10",
        /// "9" and "3", the last only for the spacer tables.
        /// </summary>
        private string fontsize = "";
        private string LeftMargin = ".9";
        private string RightMargin = "1";
        private string TopMargin = "1";
        private string BotMargin = "1";
        private bool FirstPage = true;
        private short samefontforwhole = 16;
        private string FontSize = "12";
        private bool FontBold = true;
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        /// <summary>
        /// Column widths for the next AddTable. DefineArray replaces the array before most tables,
        /// and a table added without a new DefineArray reuses the last widths, as the Yes/No tables
        /// after section 3 and the section 9 table do.
        /// </summary>
        private short[] colwidth = new short[] { };
        /// <summary>
        /// Lists of column numbers for the border options named by these fields; every list
        /// PrintRTF builds stays within the current column count (for example 1, 2, 3, 4 for a
        /// four-column table), and TopLineDisplay is also given a single 0.
        /// </summary>
        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] ButtomLineDisplay = new short[] { };
        /// <summary>
        /// Never filled in this class, so every table is added with empty merge lists.
        /// </summary>
        private short[] MergeCols1 = new short[] { };
        private short[] MergeCols2 = new short[] { };
        private short[] RemoveTopBorder = new short[] { };
        /// <summary>
        /// Row height for AddTable: tables before the first spacer use 100, spacer tables use 10
        /// and the data tables after them 150, and from the second restore onward it stays at 150
        /// to the end.
        /// </summary>
        private short ColumnHeight = 100;
        private short MergeRowNo = 0;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        /// <summary>
        /// Cell margins start at 0; PrintRTF sets the top and bottom ones to 0 for each spacer and
        /// 10 for the data rows after it, and they remain 10 from the second restore onward.
        /// </summary>
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool KeepRowtogether = true;
        private bool inncol = false;
        private string MergeValue = "";
        private byte TopBotBothBorder = 0;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow = false;
        private string TypeText;
        private string TypeTableText;
        private string strShowShadow = "";
        private byte DosFont = 13;
        /// <summary>
        /// Shared flags passed by reference to FontBold and FontUnderline: T is true, and F is
        /// never assigned, so it keeps the default false.
        /// </summary>
        private bool T = true;
        private bool F;
        /// <summary>
        /// The constructor replaces this with the caller's DataSet reference; a null argument is
        /// stored as given and fails with NullReferenceException at the first Ds.Tables access in
        /// PrintRTF.
        /// </summary>
        private DataSet Ds = new DataSet();
        /// <summary>
        /// Only keeps the reference; nothing is read until PrintRTF, so rows changed in the DataSet
        /// between construction and printing are printed in their changed form.
        /// </summary>
        public Form59(DataSet ds)
        {
            Ds = ds;
        }
        /// <summary>
        /// Contact and dealer fields, filled from row 0 of tables 1 and 2; most table-1 values are
        /// upper-cased as they are copied.
        /// </summary>
        private string Area = "";
        private string EmailId = "";
        private string street = "";
        private string state = "";
        private string BuldingName = "";
        private string PinNo = "";
        private string TelNo = "";
        private string FaxNo = "";
        private string City = "";
        private string TinNo = "";
        private string DlrName = "";
        /// <summary>
        /// Fields filled from row 0 of table 0: those ending in NO are the Yes/No flags compared
        /// against "0", the others hold the free text printed after the questions and in the
        /// signature blocks.
        /// </summary>
        private string CourtProcedings3NO = "";
        private string CourtProcedings3 = "";
        private string AnyProceding4NO = "";
        private string AnyProceding4 = "";
        private string OrderPassed5NO = "";
        private string OrderPassed5 = "";
        private string TransactionQuestion7NO = "";
        private string TransactionPlace7NO = "";
        private string TransactionFrom = "";
        private string TransactionTO = "";
        private string DisputedQuestions8 = "";
        private string Determination9NO = "";
        private string TDTDeclarationDate = "";
        private string Determinationt = "";
        private string DeclarationPlace = "";
        private string DeclarationStatus = "";
        private string DeclarationName = "";
        private string VerifyName = "";
        private string DtVerifyDate = "";
        private string VerifyPlace = "";
        private string VerifyStatus = "";
        /// <summary>
        /// One flag per checklist line in section 6, read at indexes 0 to 5 and compared with
        /// uppercase 'Y' only. None of the ten default characters is 'Y', so an empty column leaves
        /// every line unmarked. A non-empty column replaces the array with that string's
        /// characters, so it must then be at least six characters long.
        /// </summary>
        private char[] WhetherQuestions = new char[10];
        bool FontUnderline;
        /// <summary>
        /// Supplies DefineArray, which refills a short array from the listed numbers, and
        /// PrintInTable, which takes mrtf by reference followed by cell texts mixed with backslash
        /// tokens.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        string[] Arr;
       /// <summary>
       /// The data is read after the three title lines and before anything else is written, so
       /// every field the body prints is settled before the first table is added. All output goes
       /// into mrtf and nothing is returned.
       /// </summary>
       public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string Name;
            string FilePath;

            // Name and FilePath serve as ref buffers because Add and TypeText take their string by
            // reference; FilePath is reused for every text line below.
            Name = "FormVAt59.rtf";
            mrtf.Add(ref Name);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // Title block: bold centred size 14 title, a non-bold size 11 line, then bold size 12
            // subtitle, bold being switched back on through the shared T flag.
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            // The form title is typed into the document; the file name passed to Add is a separate
            // string.
            FilePath = "Form VAT - 59";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            FilePath = "[See Rule 73]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            fontsize = "12";
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            FilePath = "Application for Determination of Disputed Question";
            mrtf.Alignment("C");
            mrtf.TypeText(ref FilePath);

            // Only row 0 of table 0 is read, and any further rows are ignored. When table 0 has no
            // rows, every answer field keeps its current value, which on a first call is the empty
            // initializer.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    // Each guarded copy leaves the field alone when the column text is empty, and
                    // a DBNull column also reads as empty through ToString.
                    if (Ds.Tables[0].Rows[0]["CourtProcedings3NO"].ToString() != "") { CourtProcedings3NO = Ds.Tables[0].Rows[0]["CourtProcedings3NO"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["CourtProcedings3"].ToString() != "") { CourtProcedings3 = Ds.Tables[0].Rows[0]["CourtProcedings3"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["AnyProceding4NO"].ToString() != "") { AnyProceding4NO = Ds.Tables[0].Rows[0]["AnyProceding4NO"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["AnyProceding4"].ToString() != "") { AnyProceding4 = Ds.Tables[0].Rows[0]["AnyProceding4"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["OrderPassed5NO"].ToString() != "") { OrderPassed5NO = Ds.Tables[0].Rows[0]["OrderPassed5NO"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["OrderPassed5"].ToString() != "") { OrderPassed5 = Ds.Tables[0].Rows[0]["OrderPassed5"].ToString(); }
                    // Example: a stored "YNNYNN" gives characters where indexes 0 and 3 are 'Y',
                    // so only the first and fourth checklist lines get Check.
                    if (Ds.Tables[0].Rows[0]["WhetherQuestions"].ToString() != "") { WhetherQuestions = Ds.Tables[0].Rows[0]["WhetherQuestions"].ToString().ToCharArray(); }
                    if (Ds.Tables[0].Rows[0]["TransactionQuestion7NO"].ToString() != "") { TransactionQuestion7NO = Ds.Tables[0].Rows[0]["TransactionQuestion7NO"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["TransactionPlace7NO"].ToString() != "") { TransactionPlace7NO = Ds.Tables[0].Rows[0]["TransactionPlace7NO"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["TransactionFrom"].ToString() != "") { TransactionFrom = Ds.Tables[0].Rows[0]["TransactionFrom"].ToString(); }
                    // Parsed by Convert.ToDateTime under the current culture and reprinted as
                    // dd/MMM/yyyy; text that does not parse throws FormatException, which ends the
                    // whole print. TransactionTO below is handled the same way.
                    if (TransactionFrom != "") { TransactionFrom = Convert.ToDateTime(TransactionFrom).ToString("dd/MMM/yyyy"); }
                    if (Ds.Tables[0].Rows[0]["TransactionTO"].ToString() != "") { TransactionTO = Ds.Tables[0].Rows[0]["TransactionTO"].ToString(); }
                    if (TransactionTO != "") { TransactionTO = Convert.ToDateTime(TransactionTO).ToString("dd/MMM/yyyy"); }
                    if (Ds.Tables[0].Rows[0]["DisputedQuestions8"].ToString() != "") { DisputedQuestions8 = Ds.Tables[0].Rows[0]["DisputedQuestions8"].ToString(); }
                    if (Ds.Tables[0].Rows[0]["Determination9NO"].ToString() != "") { Determination9NO = Ds.Tables[0].Rows[0]["Determination9NO"].ToString(); }
                    // These seven columns are copied without a guard; Convert.ToString gives an
                    // empty string for DBNull, so a null column blanks the field instead of
                    // keeping an earlier value. The column names, including "VerifyNames" and
                    // "VerifyStatu", must match the table exactly, since DataRow throws
                    // ArgumentException for a name it does not have.
                    Determinationt = Convert.ToString(Ds.Tables[0].Rows[0]["Determination"]);
                    DeclarationPlace = Convert.ToString(Ds.Tables[0].Rows[0]["DeclarationPlace"]);
                    DeclarationName = Convert.ToString(Ds.Tables[0].Rows[0]["DeclarationName"]);
                    VerifyName = Convert.ToString(Ds.Tables[0].Rows[0]["VerifyNames"]);
                    VerifyPlace = Convert.ToString(Ds.Tables[0].Rows[0]["VerifyPlace"]);
                    VerifyStatus = Convert.ToString(Ds.Tables[0].Rows[0]["VerifyStatu"]);
                    DeclarationStatus = Convert.ToString(Ds.Tables[0].Rows[0]["DeclarationStatus"]);
                    // Trim makes a whitespace-only date count as absent, leaving the date field
                    // unchanged. The result is stored as dd-MMM-yyyy text, which the signature
                    // block parses again later.
                    if (Ds.Tables[0].Rows[0]["DeclarationDate"].ToString().Trim() != "")
                    {
                        TDTDeclarationDate = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DeclarationDate"]).ToString("dd-MMM-yyyy");
                    }

                    if (Ds.Tables[0].Rows[0]["VerifyDate"].ToString().Trim() != "")
                    {
                        DtVerifyDate = Convert.ToDateTime(Ds.Tables[0].Rows[0]["VerifyDate"]).ToString("dd-MMM-yyyy");
                    }
                }
            }
            // Local copies of the joined address and the city for the address rows; they stay
            // empty when table 1 has no rows, whereas the other contact fields then keep their
            // current values.
            string addressGlobal = "";
            string cityGlobal = "";


            // Once any table exists, tables 1 and 2 are indexed directly, so this branch requires
            // the data set to carry at least three tables.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[1].Rows.Count > 0)
                {
                    // Reset first so a repeated call does not append to an earlier address. hno,
                    // flatno, bunm, area and street are appended in that order with ", " only
                    // between non-empty parts: hno "A", flatno empty, bunm "B", area empty, street
                    // "C" gives "A, B, C". Unlike the fields below, the parts keep their original
                    // case.
                    BuldingName = "";
                    if (Ds.Tables[1].Rows[0]["hno"].ToString() != "") { if (BuldingName.Length > 0) { BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["hno"].ToString(); } else { BuldingName = BuldingName + Ds.Tables[1].Rows[0]["hno"].ToString(); } }
                    if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "") { if (BuldingName.Length > 0) { BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["flatno"].ToString(); } else { BuldingName = BuldingName + Ds.Tables[1].Rows[0]["flatno"].ToString(); } }
                    if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "") { if (BuldingName.Length > 0) { BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["bunm"].ToString(); } else { BuldingName = BuldingName + Ds.Tables[1].Rows[0]["bunm"].ToString(); } }
                    if (Ds.Tables[1].Rows[0]["area"].ToString() != "") { if (BuldingName.Length > 0) { BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["area"].ToString(); } else { BuldingName = BuldingName + Ds.Tables[1].Rows[0]["area"].ToString(); } }
                    if (Ds.Tables[1].Rows[0]["street"].ToString() != "") { if (BuldingName.Length > 0) { BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["street"].ToString(); } else { BuldingName = BuldingName + Ds.Tables[1].Rows[0]["street"].ToString(); } }
                    // Upper-cased copies of single columns, each kept unchanged when its column is
                    // empty.
                    if (Ds.Tables[1].Rows[0]["area"].ToString() != "") { Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["street"].ToString() != "") { street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["city"].ToString() != "") { City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["pin"].ToString() != "") { PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper(); }
                    // District first, then state, joined with ", " when both are present, both
                    // upper-cased; the result is printed as the District (State) line.
                    if (Ds.Tables[1].Rows[0]["district"].ToString() != "") { state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["state"].ToString() != "") { if (state.Length > 0) { state = state + ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper(); } else { state = state + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper(); } }
                    if (Ds.Tables[1].Rows[0]["fax"].ToString() != "") { FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper(); }
                    // The STD part is wrapped as "( S )" and parked in Tels while TelNo is cleared
                    // and rebuilt from phone1, phone2 and mobile. When STD is empty, Tels takes
                    // TelNo's current value, which on a first call is the empty initializer.
                    if (Ds.Tables[1].Rows[0]["STD"].ToString() != "") { TelNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )"; }
                    string Tels = TelNo;
                    TelNo = "";
                    if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "") { TelNo = TelNo + Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "") { if (TelNo.Length > 0) { TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper(); } else { TelNo = TelNo + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper(); } }
                    if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "") { if (TelNo.Length > 0) { TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper(); } else { TelNo = TelNo + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper(); } }

                    // The STD prefix goes in front with no separator: STD "S", phone1 "P", phone2
                    // empty, mobile "M" gives "( S )P, M".
                    TelNo = Tels + TelNo;

                    // mailid1 then mailid2, upper-cased and joined with ", " only when both give
                    // text.
                    if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "") { EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper(); }
                    if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "") { if (EmailId.Length > 0) { EmailId = EmailId + ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper(); } else { EmailId = EmailId + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper(); } }
                    addressGlobal = BuldingName;
                    cityGlobal = City;

                }
                // Row 0 of table 2 provides the dealer name for section 1 and the registration
                // number shown in the first table.
                if (Ds.Tables[2].Rows.Count > 0)
                {
                    if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "") { DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString(); }
                    if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "") { TinNo = Ds.Tables[2].Rows[0]["vrn"].ToString(); }
                }
            }

            // Addressee block: left aligned, bold, size 10, with an empty paragraph after "To,"
            // and each later line in its own paragraph; bold is turned off again before the
            // tables.
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontbold = true;
            mrtf.Alignment("L");
            mrtf.FontBold(ref fontbold);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            FilePath = "To, ";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            FilePath = "Commissioner, ";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            FilePath = "Commercial Taxes, ";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            FilePath = "Rajasthan, Jaipur ";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            mrtf.NewParaGraph();
            // The border flags are shared by every AddTable below. Each section sets only the ones
            // it needs, so the others carry over from earlier tables; LeftBorder, for instance,
            // stays false throughout.
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            // Three columns defined by 4000, 6000 and 9200: the first cell stays empty, the middle
            // one holds the TIN label and the last holds TinNo.
            rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
            // Underline and bold are both switched off through F before the first table.
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            // AddTable receives every layout field by reference, with inncol and
            // FontRotateOnMergeRow by value. The same long argument list is repeated for each
            // table, so a new layout setting has to be added to every call.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Backslash tokens such as "\\L", "\\B", "\\R" and "\\C" are passed to PrintInTable
            // mixed with the cell texts, each just ahead of the text it goes with.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Registration No. (TIN)", "\\C", "\\B", TinNo);
            // Every AddTable here is closed by EndTable before any plain text or the next AddTable
            // is written.
            mrtf.EndTable();

            // A second three-column table with one row of empty cells follows the TIN row, its
            // left and right lists covering all three columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three empty strings, one per column of this table.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            // Two columns, 2000 and 9200, with the label in the first cell and the bold value in
            // the second; the same layout is used for the dealer name and the address lines.
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // DlrName is empty when table 2 had no rows, leaving the value cell blank.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer", "\\B", DlrName);
            mrtf.EndTable();

            // The "2. Address" heading row has an empty value cell, and both lists cover both
            // columns, unlike the name row's single entry.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "2. Address", "");
            mrtf.EndTable();
            // The address detail rows are printed at size 9, and all three PrintInTable calls go
            // into the one table added below, one per address line.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // These rows print the local addressGlobal and cityGlobal copies together with the
            // state field built while reading table 1.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Bldg. No/Name/Area", "\\B", addressGlobal);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "    Town/City", "\\B", cityGlobal);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "    District (State)", "\\B", state);
            mrtf.EndTable();


            // Spacer table: size 3, row height 10, zero cell margins and all four border flags
            // off. These values stay in the shared fields, so the next block has to set margins
            // 10, height 150, size 10 and RightBorder again.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Still two columns from the address layout; only the lists and the sizing fields were
            // changed for this spacer.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "");
            mrtf.EndTable();

            // Restores the data-row settings after the spacer; LeftBorder, TopBorder and
            // BottomBorder stay false.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // Four columns, 2000, 4000, 5000 and 9200, holding Pin Code, PinNo, Email Id and
            // EmailId in that order.
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Without the "\\B" tokens ahead of them, the labels are printed plain and the values
            // follow as the bold cells.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "    Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);
            mrtf.EndTable();

            // A second spacer with the same settings as the first, this time with four-column
            // lists to match the Pin/Email widths still in colwidth.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();

            // The restored values stay in effect from here to the end of the form, because no
            // later step changes the margins or the height again.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // New widths 2000, 4500, 5800 and 9200 for the telephone row, which holds a label and
            // value pair on each side.
            rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // TelNo is the joined string built from STD, phone1, phone2 and mobile; FaxNo is the
            // upper-cased fax column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);
            mrtf.EndTable();

            // An empty four-cell row under the telephone row, reusing its widths, with both lists
            // covering every column.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            // Six columns for a Yes/No row. The six cell writes below (question, "Yes", a mark, an
            // empty cell, "No", a mark) match these six widths, and MoveNextRow closes the row.
            rtfFunc.DefineArray(ref colwidth, 6000, 6500, 7000, 7500, 8000, 8500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The question text goes into the first, widest cell through TypeTableText; the
            // shorter cells after it hold the answer labels and their marks.
            TypeTableText = "3. Has the question arisen before any court proceedings ?";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // Exactly one of the two marks comes from Check: a flag of "0" gives the Yes cell
            // funcheck and the No cell Check, and a flag of "1" gives the reverse.
            if (CourtProcedings3NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (CourtProcedings3NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            // Closes the single row before EndTable; each Yes/No table here holds exactly one row.
            mrtf.MoveNextRow();

            mrtf.EndTable();
            // The stored text is printed after the label and padding; with no text an underline
            // stands in the answer's place.
            if (CourtProcedings3 != "")
            {
                FilePath = "If yes specify                                               " + CourtProcedings3;
            }
            else
            {
                FilePath = "If yes specify                     ______________________________________";
            }
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();

            // Reuses the six-column settings from section 3 unchanged, since nothing between that
            // EndTable and this call reassigns them.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Same six-cell pattern as section 3, driven by AnyProceding4NO.
            TypeTableText = "4 Has the question arisen in any proceeding";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            if (AnyProceding4NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (AnyProceding4NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            mrtf.MoveNextRow();

            mrtf.EndTable();
            // The rest of the section 4 question, printed as plain text below its table.
            FilePath = "under Sec 22, 24,25 and 26";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();

            // AnyProceding4 is filled the same way as in section 3, from its own column in table
            // 0.
            if (AnyProceding4 != "")
            {
                FilePath = "If yes specify                                               " + AnyProceding4;
            }
            else
            {
                FilePath = "If yes specify                     ______________________________________";
            }
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Same six-cell pattern again, driven by OrderPassed5NO, and the table again reuses
            // the section 3 layout.
            TypeTableText = "5. Does the question arise from any order already passed ?";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            if (OrderPassed5NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (OrderPassed5NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Unlike the two earlier lines, the filled form of this line starts with a lowercase
            // "if".
            if (OrderPassed5 != "")
            {
                FilePath = "if yes specify                                               " + OrderPassed5;
            }
            else
            {
                FilePath = "If yes specify                     ______________________________________";
            }
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            // The section 6 heading is plain text; its checklist table follows.
            FilePath = "6. What does the question relate to: Whether:";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();

            // Checklist table: a narrow 500 column for the mark and a 9200 column for the line
            // text. Each row writes the mark first, then the text, then MoveNextRow, all six rows
            // in one table.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // WhetherQuestions indexes 0 to 5 map in order to the six checklist lines; any
            // character other than uppercase 'Y' gives funcheck.
            if (WhetherQuestions[0].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            // Written into the second, wide column, after the mark cell of the same row.
            TypeTableText = "Any person is a dealer";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();

            if (WhetherQuestions[1].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            TypeTableText = "Any particular dealer is required to be registered;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (WhetherQuestions[2].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            TypeTableText = "Any transaction is a sale, and if so the sale price thereof;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (WhetherQuestions[3].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            TypeTableText = "Any tax is payable in respect of any particular sale or purchase or if tax is payable, the point and the rate thereof;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (WhetherQuestions[4].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            TypeTableText = "Any particular thing done to any goods amounts to or results in the manufacture of goods";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            // Index 5 is the last flag read, so characters from the seventh onward are never
            // printed.
            if (WhetherQuestions[5].Equals('Y'))
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            TypeTableText = "Any dealer is entitled to any particular amount of input tax credit";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Back to the six-column Yes/No layout; all four arrays are reset because the
            // checklist table changed them.
            rtfFunc.DefineArray(ref colwidth, 6000, 6500, 7000, 7500, 8000, 8500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Section 7 uses the same six-cell row as sections 3 to 5.
            TypeTableText = "7. Does the question relate to a transaction?";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // Like sections 3, 4, 5, (i) and 9, this flag marks No on "0" and Yes on anything
            // else, including empty.
            if (TransactionQuestion7NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (TransactionQuestion7NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            mrtf.MoveNextRow();

            mrtf.EndTable();
            // Plain text introducing parts (i) and (ii) below.
            FilePath = "If yes, then.-";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();

            // Part (i) reuses section 7's six-column layout without any DefineArray.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "   (i) Whether the transaction has taken place?";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            if (TransactionPlace7NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (TransactionPlace7NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // Part (ii) label printed as plain text before the period table.
            FilePath = "   (ii) If yes, then specify the tax period that the transaction relates to";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            // Four columns, 1000, 2500, 3500 and 5000, for From, TransactionFrom, To and
            // TransactionTO. These widths remain in colwidth and are used again by the section 9
            // table.
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref colwidth, 1000, 2500, 3500, 5000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Both dates are already dd/MMM/yyyy text from the read step, or empty when the column
            // was empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "From", "\\B", TransactionFrom, "To", "\\B", TransactionTO);
            mrtf.EndTable();

            // An empty four-cell row beneath the period row, as under the telephone row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The section 8 question is plain text and its answer is not placed in a table.
            FilePath = "8. Which are the disputed questions, on which determination is sought? Please explain it in detail.";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            // Prints the stored text indented by four spaces, or three underline lines when it is
            // empty; the NewParaGraph after the if closes either branch.
            if (DisputedQuestions8 != "")
            {
                FilePath = "    " + DisputedQuestions8;
                mrtf.TypeText(ref FilePath);
            }
            else
            {
                FilePath = "_________________________________________________________________________________";
                mrtf.TypeText(ref FilePath);
                mrtf.NewParaGraph();
                FilePath = "_________________________________________________________________________________";
                mrtf.TypeText(ref FilePath);
                mrtf.NewParaGraph();
                FilePath = "_________________________________________________________________________________";
                mrtf.TypeText(ref FilePath);
            }

            mrtf.NewParaGraph();
            // The section 9 question is printed as plain text, and its table holds only the answer
            // cells.
            FilePath = "9. Have you previously applied for determination on similar issue(s) ?";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            // The section 9 row has four cells (Yes, mark, No, mark) and uses the four widths left
            // from the tax period table; only TopLineDisplay is reset here.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // Same rule as the other Yes/No flags: "0" puts Check on No, and any other value puts
            // it on Yes.
            if (Determination9NO == "0")
            { funcheck(mrtf); }
            else
            { Check(mrtf); }
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (Determination9NO == "0")
            { Check(mrtf); }
            else
            { funcheck(mrtf); }
            mrtf.MoveNextRow();

            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The section 10 heading; its answer comes from the Determination column.
            FilePath = "10. If yes, then give details of determination ";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();

            // With text, Determinationt is typed once by the TypeText after the if. When it is
            // empty, two underline lines are typed inside the else, and the third is left in
            // FilePath for that same TypeText.
            if (Determinationt != "")
            {
                FilePath = Determinationt;
            }
            else
            {
                FilePath = "_________________________________________________________________________________";
                mrtf.TypeText(ref FilePath);
                mrtf.NewParaGraph();
                FilePath = "_________________________________________________________________________________";
                mrtf.TypeText(ref FilePath);
                mrtf.NewParaGraph();
                FilePath = "_________________________________________________________________________________";
            }
            mrtf.TypeText(ref FilePath);
            // Two empty paragraphs separate section 10 from the declaration block.
            mrtf.NewParaGraph(); mrtf.NewParaGraph();

            // Declaration block: three columns, 1000, 5000 and 9200, for the Place label,
            // DeclarationPlace and the Signature caption, with all border flags off.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // "Signature" has no token in front of it, so it is printed only as a caption in the
            // third cell, with no value after it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place  :", "\\B", DeclarationPlace, "Signature");
            mrtf.EndTable();

            // Four columns for the Date label, the date, the Name label and the name;
            // TopLineDisplay stays 0 from the Place table.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // TDTDeclarationDate holds dd-MMM-yyyy text from the read step; it is parsed again
            // under the current culture and printed as dd/MMM/yyyy. DeclarationName is printed
            // upper-cased.
            if (TDTDeclarationDate != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date  :", "\\B", (Convert.ToDateTime(TDTDeclarationDate).ToString("dd/MMM/yyyy")), "\\L", "Name:   ", "\\B", DeclarationName.ToUpper());
            }
            else
            {
                // The empty string fills the date cell, so the Name label and value still fall in
                // the third and fourth columns.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date  :", "", "\\L", "Name:   ", "\\B", DeclarationName.ToUpper());
            }
            // Second row: two empty cells, then the Status label and DeclarationStatus in the
            // right-hand pair.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status   ", "\\B", DeclarationStatus);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Verification heading: bold, size 11, centred, followed by two empty paragraphs.
            mrtf.FontBold(ref T);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            FilePath = "Verification ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref FilePath);
            mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Back to non-bold, left aligned, size 10 for the verification text, which is split
            // over two paragraphs.
            mrtf.FontBold(ref F);
            fontsize = "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            FilePath = "I verify that the above information and its enclosures (if any) is true and correct to the best of my knowledge and";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            FilePath = " belief and nothing has been concealed";
            mrtf.TypeText(ref FilePath);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The verification block repeats the declaration layout with VerifyPlace,
            // DtVerifyDate, VerifyName and VerifyStatus.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Same three widths as the declaration Place row, reset because colwidth was left at
            // four columns.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :  ", "\\B", VerifyPlace, "Signature");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // DtVerifyDate goes through the same parse-and-reformat as the declaration date;
            // VerifyName is printed as stored, without ToUpper.
            if (DtVerifyDate != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :  ", "\\B", (Convert.ToDateTime(DtVerifyDate).ToString("dd/MMM/yyyy")), "\\L", "Name :   ", "\\B", VerifyName);
            }
            else
            {
                // An empty date cell keeps the Name label and value in the third and fourth
                // columns.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :  ", "", "\\L", "Name :   ", "\\B", VerifyName);
            }

            // Last row of the form; nothing is written after this EndTable.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status  ", "\\B", VerifyStatus);
            mrtf.EndTable();
        }
        /// <summary>
        /// Switches bold on and a symbol font, writes one character into the current cell, then
        /// restores the text font and left alignment. Unlike funcheck it never turns bold off
        /// again, so bold stays as this method set it. It returns the mrtf it was given, and
        /// PrintRTF ignores the return value.
        /// </summary>
        public RTFDoc.RTF Check(RTFDoc.RTF mrtf)
        {
            bool fontbold;
            string fontname;
            string typetext;
            string alignment;

            fontbold = true;
            mrtf.FontBold(ref fontbold);
            fontname = "wingdings 2";
            mrtf.FontName(ref fontname);
            // Convert.ToChar turns the code into a single character, and what it shows depends on
            // the font selected just above.
            typetext = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref typetext);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            alignment = "L";
            mrtf.Alignment(alignment);
            return mrtf;
        }
        /// <summary>
        /// Does the same steps as Check with a different character code and ends by turning bold
        /// off. It is static and returns nothing, while Check is an instance method returning mrtf,
        /// but PrintRTF calls both the same way.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            bool fontbold;
            string fontname;
            string typetext;
            string alignment;

            fontbold = true;
            // Kept separate from fontbold so the closing FontBold call can pass false by
            // reference.
            bool fontboldno = false;
            mrtf.FontBold(ref fontbold);
            fontname = "wingdings 2";
            mrtf.FontName(ref fontname);
            typetext = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref typetext);

            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            alignment = "L";
            mrtf.Alignment(alignment);
            // Leaves bold off for whatever follows in the row, such as the empty cell and the "No"
            // label after a funcheck on Yes.
            mrtf.FontBold(ref fontboldno);
        }

    }
}
