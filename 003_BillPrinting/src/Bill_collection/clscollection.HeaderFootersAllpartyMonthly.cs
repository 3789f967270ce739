/*
 * Builds the page header blocks of the collection reports in an RTFDoc.RTF document, with one
 * method per report layout. Each method opens a header section and then writes a stack of tables:
 * a centred company line, a page-number row, a title line with a rule under it, and a bold row of
 * column captions. It then closes the header. Table geometry and borders pass through class fields
 * such as Colwidth, TopBorder, BottomBorder and ColumnHeight, which every AddTable call takes by
 * ref, so each method assigns them before the table that needs them. The last assignments in every
 * method leave TopBorder and BottomBorder true and FontSizeRTF at "9".
 */
using RTFDoc;
using System.Web;
namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Writes the header for a single-company collection report that covers a date range: the
        /// company name, the page number, a "from ... to ..." title and ten caption columns.
        /// nTotSPC is the width given to the one-column tables and the second value of the
        /// page-number row. fPage chooses where the content goes: true opens it with HeaderStart
        /// and false with HeaderFirstPageStart.
        /// </summary>
        private void  headerFooter_CollectionPeriodComp(ref RTFDoc.RTF mrtf, bool fPage, string   CompName, string  datefrom, string  dateto,  int nTotSPC)
        {
            // Only the opening call depends on fPage. Everything written afterwards is the same
            // for either section, and HeaderEnd at the bottom closes whichever section was opened.
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            
            // Colwidth is a shared field that AddTable reads by ref. It is rebuilt here as a
            // one-element array holding nTotSPC, so the company line spans the full width.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The borders are reset first because these fields keep whatever an earlier table set,
            // and every header method here finishes with TopBorder and BottomBorder set to true.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // ColumnHeight is not reassigned later in this method, so the page-number, title and
            // caption tables are built with the same 300 value.
            ColumnHeight = 300;

            // The other ref arguments (line removal, merges, margins, alignments, shadow) are not
            // assigned in this file, so they carry whatever values the class holds when the call
            // is made.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
           
            // The size is passed as a string together with FontSizeDOS. Courier is set only here,
            // and the later calls change only size and bold, never the face.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // The two code strings before CompName format the single cell. The same letter codes
            // appear as per-cell alignments in the caption row below.
            RTFFunc.PrintInTable11(ref  mrtf, "\\C", "\\B", CompName);
            mrtf.MoveNextRow();
            // MoveNextRow closes the only row before EndTable, so the next table can start with a
            // different column layout.
            mrtf.EndTable();
            
            // A new two-element Colwidth is built from nTotSPC - 1000 and nTotSPC. With nTotSPC =
            // 15000 that gives 14000 and 15000, which leaves 1000 between the two values for the
            // page-number cell.
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            
            
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Right alignment is in force while "Page No." is typed, so the label sits against the
            // number cell. Alignment switches to centre before the number is placed.
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool bold = true;
            mrtf.FontBold(ref bold);
            string text = "Page No.";
            mrtf.TypeTableText(ref text);
            mrtf.Alignment("C");
            text = "";
            // AddPageNo inserts the page-number field, and the empty text typed after it adds no
            // characters, so that cell shows only the number.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Bold is set again before the title table and stays on for the title and caption
            // rows.
            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Only BottomBorder is turned on for the title row, which draws a rule under the
            // period line. TopBorder stays false until the caption table.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // datefrom and dateto are inserted exactly as given, without formatting. A null date
            // simply drops out of the text, because C# string concatenation treats null as empty.
            text = "Collection Report for the period from " + datefrom + " to " + dateto;
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();

            // Ten fixed widths serve the caption row, one for each caption passed to
            // PrintInTable11 below. They add up to 15800 (600+800+1400+1500+1500+6000+4×1000) and
            // do not depend on nTotSPC. Adding or removing a caption needs a matching change here.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
            // With both top and bottom borders on, the caption row is boxed. These are also the
            // values the fields hold when the method returns.
            BottomBorder = true;
            TopBorder = true;

            // Size 9 is set before AddTable so the captions use the smaller font, which fits the
            // 1000-wide amount and TDS columns.
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bold = true;
            mrtf.FontBold(ref bold);
            string sno = "S.No.";
            string pcode = "Code";
            string date = "Date";
            string rno = "Receipt No.";
            string bno = "Bill No.";
            string pname = "Party Name";
            string amt = "Amount";
            string disc = "Discount";
            string tdsr = "TDS (Cert. Recv.)";
            string tdsp = "TDS (Cert. Pend.)";

            // The arguments alternate an alignment code and a caption, in the same order as the
            // widths. The first six text columns use "\\L", and Amount through TDS pending use
            // "\\C".
            RTFFunc.PrintInTable11(ref  mrtf, "\\L", sno, "\\L", pcode, "\\L", date, "\\L", rno, "\\L", bno, "\\L", pname, "\\C", amt, "\\C", disc, "\\C", tdsr, "\\C", tdsp);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes the section opened by HeaderStart or HeaderFirstPageStart at the
            // top.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the wide all-company monthly header: the fixed "All Company" line, the page
        /// number, a month and accounting-year title, and thirteen captions. The captions split
        /// each payment into cheque number, cheque, cash and total before the discount and TDS
        /// columns. Apart from the top line, the title and the caption table, the steps match
        /// headerFooter_CollectionPeriodComp, including the fPage choice.
        /// </summary>
        private void  headerFooter_CollectionAllpartyAllCompMonthlyNew(ref RTFDoc.RTF mrtf, bool fPage, string  sMonth, string  accyear, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Borders and height are reset for the same reason as in the period header: the fields
            // may still hold the boxed state left by an earlier caption row.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // Unlike the single-company headers, the top line is a fixed literal and no company
            // parameter exists. The caption row carries a Comp. column instead.
            RTFFunc.PrintInTable11(ref  mrtf, "\\C", "\\B", "All Company");
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // This is the same page-number split as in the other headers. For example, nTotSPC =
            // 12000 gives 11000 and 12000.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool bold = true;
            mrtf.FontBold(ref bold);
            string text = "Page No.";
            mrtf.TypeTableText(ref text);
            mrtf.Alignment("C");
            text = "";
            // The page-number field goes into the centred second cell, and the empty text adds
            // nothing beside it.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // The rule under the title comes from BottomBorder alone. TopBorder is still false
            // from the reset above.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // sMonth and accyear are joined into the title without checks, and a null value leaves
            // a blank where it would appear.
            text = "Collection of month " + sMonth + " Accounting year " + accyear;
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();

            // Thirteen widths, one for each caption below, again summing to 15800:
            // 800+1000+1500+1500+1400+2100 for the text columns and 1000×5+1500+1000 for the
            // amounts. Party Name is 2100 here, against 6000 in the single-amount all-company
            // layout, which makes room for the cheque and cash columns.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1000, 1500, 1500, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1500, 1000));
            BottomBorder = true;
            TopBorder = true;

            // The caption font is reduced before AddTable, as in every layout in this class.
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bold = true;
            mrtf.FontBold(ref bold);
            string pcode = "Code";
            string compc = "Comp.";
            string rno = "Receipt No.";
            string bno = "Bill No.";
            string odate = "Date";
            string pname = "Party Name";
            string chequeno = "Cheque No";
            string cheque = "Cheque";
            string cash = "Cash";
            string totamt = "Total Amount";
            string disc = "Discount";
            string tdsr = "TDS (Cert. Recv.)";
            string tdsp = "TDS (Cert. Pend.)";

            // Code through Party Name are "\\L". Cheque No, Cheque, Cash and Total Amount use
            // "\\R", and the last three use "\\C", so each code lines up with the width in the
            // same position.
            RTFFunc.PrintInTable11(ref  mrtf, "\\L", pcode, "\\L", compc, "\\L", rno, "\\L", bno, "\\L", odate, "\\L", pname, "\\R", chequeno, "\\R", cheque, "\\R", cash, "\\R", totamt, "\\C", disc, "\\C", tdsr, "\\C", tdsp);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // This closes whichever header section the fPage branch opened.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the all-company monthly header in the ten-column layout with a single Amount
        /// column. It differs from headerFooter_CollectionAllpartyAllCompMonthlyNew only in the
        /// widths and captions of the last table.
        /// </summary>
        private void  headerFooter_CollectionAllpartyAllCompMonthly(ref RTFDoc.RTF mrtf, bool fPage, string  sMonth, string  accyear, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The border flags and the 300 height are reset so the top two tables are drawn
            // without borders, whatever earlier calls left.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // The top line is the fixed "All Company" text, centred and bold at size 14 in
            // Courier.
            RTFFunc.PrintInTable11(ref  mrtf, "\\C", "\\B", "All Company");
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page-number row uses nTotSPC - 1000 and nTotSPC, for example 15000 gives 14000
            // and 15000.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool bold = true;
            mrtf.FontBold(ref bold);
            string text = "Page No.";
            mrtf.TypeTableText(ref text);
            mrtf.Alignment("C");
            text = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // Setting BottomBorder only puts a rule under the month title. The caption table then
            // adds TopBorder as well.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            text = "Collection of month " + sMonth + " Accounting year " + accyear;
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();

            // Ten widths summing to 15800 (800+800+1400+1400+1400+6000+4×1000). Party Name gets
            // 6000 because no cheque or cash columns share the row.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 1400, 1400, 1400, 6000, 1000, 1000, 1000, 1000));
            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bold = true;
            mrtf.FontBold(ref bold);
            string pcode = "Code";
            string compc = "Comp.";
            string rno = "Receipt No.";
            string bno = "Bill No.";
            string odate = "Date";
            string pname = "Party Name";
            string amt = "Amount";
            string disc = "Discount";
            string tdsr = "TDS (Cert. Recv.)";
            string tdsp = "TDS (Cert. Pend.)";

            // Amount and the three columns after it use "\\C", as in the period header.
            // headerFooter_CollectionAllpartyCompMonthlyNew right-aligns its amount columns
            // instead.
            RTFFunc.PrintInTable11(ref  mrtf, "\\L", pcode, "\\L", compc, "\\L", rno, "\\L", bno, "\\L", odate, "\\L", pname, "\\C", amt, "\\C", disc, "\\C", tdsr, "\\C", tdsp);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd ends the header whichever fPage value was passed.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the monthly header for one named company with the cheque and cash breakdown:
        /// CompName on top, the page number, the month title and twelve captions without a Comp.
        /// column. The field handling and the order of tables follow the other header methods.
        /// </summary>
        private void  headerFooter_CollectionAllpartyCompMonthlyNew(ref RTFDoc.RTF mrtf, bool fPage, string  CompName, string  sMonth, string  accyear, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The fields are reset here because the same fields drive every table and may still be
            // boxed from a previous header.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // CompName is printed where the all-company methods use a literal.
            RTFFunc.PrintInTable11(ref  mrtf, "\\C", "\\B", CompName);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // This is the same two-value split as elsewhere, for example nTotSPC = 14000 gives
            // 13000 and 14000.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool bold = true;
            mrtf.FontBold(ref bold);
            string text = "Page No.";
            mrtf.TypeTableText(ref text);
            mrtf.Alignment("C");
            text = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The title text is identical to the all-company monthly headers, and only the top
            // line tells them apart.
            text = "Collection of month " + sMonth + " Accounting year " + accyear;
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();

            // Twelve widths summing to 15800: 800+1500+1500+1400+3100 for the text columns, six
            // 1000s, then 1500 for TDS pending. Without a Comp. column, Party Name widens to 3100.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 3100, 1000, 1000, 1000, 1000, 1000, 1000, 1500));
            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bold = true;
            mrtf.FontBold(ref bold);
            string pcode = "Code";
            string rno = "Receipt No.";
            string bno = "Bill No.";
            string odate = "Date";
            string pname = "Party Name";
            string chequeno = "Cheque No.";
            string cheque = "Cheque";
            string cash = "Cash";
            string totamt = "Total Amount";
            string disc = "Discount";
            string tdsr = "TDS (Cert. Recv.)";
            string tdsp = "TDS (Cert. Pend.)";

            // The first six captions, Cheque No. included, use "\\L", and all six amount captions
            // use "\\R". The count of pairs (12) has to equal the count of widths above.
            RTFFunc.PrintInTable11(ref  mrtf, "\\L", pcode, "\\L", rno, "\\L", bno, "\\L", odate, "\\L", pname, "\\L", chequeno, "\\R", cheque, "\\R", cash, "\\R", totamt, "\\R", disc, "\\R", tdsr, "\\R", tdsp);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // This closes the header section opened at the top.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the single-company monthly header with one Amount column: CompName, the page
        /// number, the month title and nine captions. It is the company-specific counterpart of
        /// headerFooter_CollectionAllpartyAllCompMonthly, with the Comp. column left out.
        /// </summary>
        private void  headerFooter_CollectionAllpartyCompMonthly(ref RTFDoc.RTF mrtf, bool fPage, string  CompName, string  sMonth, string  accyear, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // All borders are cleared and the row height is set before the company line, since the
            // fields are shared across calls.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // The company line takes CompName, with the centre and bold codes, at size 14 in
            // Courier.
            RTFFunc.PrintInTable11(ref  mrtf, "\\C", "\\B", CompName);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page-number row is again nTotSPC - 1000 and nTotSPC, so the label cell plus a
            // 1000 gap for the number.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool bold = true;
            mrtf.FontBold(ref bold);
            string text = "Page No.";
            mrtf.TypeTableText(ref text);
            mrtf.Alignment("C");
            text = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The month and year values are concatenated as given, and a null shows as a blank.
            text = "Collection of month " + sMonth + " Accounting year " + accyear;
            mrtf.TypeTableText(ref text);
            mrtf.MoveNextRow();

            // Nine widths summing to 15800 (800+1500+1500+1400+6600+4×1000). Party Name takes
            // 6600, the widest of any layout in this class.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 6600, 1000, 1000, 1000, 1000));
            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bold = true;
            mrtf.FontBold(ref bold);
            string pcode = "Code";
            string rno = "Receipt No.";
            string bno = "Bill No.";
            string odate = "Date";
            string pname = "Party Name";
            string amt = "Amount";
            string disc = "Discount";
            string tdsr = "TDS (Cert. Recv.)";
            string tdsp = "TDS (Cert. Pend.)";

            // Five "\\L" text captions are followed by four "\\R" amount captions, matching the
            // nine widths above.
            RTFFunc.PrintInTable11(ref  mrtf, "\\L", pcode, "\\L", rno, "\\L", bno, "\\L", odate, "\\L", pname, "\\R", amt, "\\R", disc, "\\R", tdsr, "\\R", tdsp);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd finishes the header, and the fields keep the boxed, size-9 settings for
            // the next writer.
            mrtf.HeaderEnd();
        }
    }
}
