/*
 * Writes a filled-in Form XIV application into the RTF object passed to PrintRTF, using a DataSet
 * and a client code given to the constructor. PrintRTF runs straight through: page setup, heading,
 * items 1 to 20, declaration, instructions with the status-code table, Annexures A and B under
 * page orientation 1, then Annexure C under orientation 0. Nearly every block is a table opened by
 * AddTable and closed by EndTable. Every AddTable call passes the same class fields by ref, so
 * borders and column lists set for one table carry into the next until changed. tbl1, Check and
 * funcheck share those fields.
 */
using System;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;



using RTFDoc;

namespace ITForms
{
    /// <summary>
    /// An instance holds one data set and one client code and is then driven by PrintRTF. Single
    /// values come from row 0 of table 0, repeating rows from tables 1 to 4 and 6 to 9, and bank
    /// accounts from a lookup keyed by CodeNo. PrintRTF changes the layout fields as it goes and
    /// does not restore them. FirstPage ends false, ColumnHeight ends at 100 and the line lists
    /// hold the last table's values, so a second call on the same instance starts from those values
    /// rather than from the field initialisers.
    /// </summary>
    public class Cls_UPVat_14
    {
        /// <summary>
        /// Column boundary list passed to every AddTable call; each table sets it first through
        /// rtfFunc.DefineArray. The values always rise: the main form tables end at 9200, the
        /// annexures-attached checklist at 4000, the signature block at 7500, and the Annexure A
        /// and B tables at 15000.
        /// </summary>
        private short[] colwidth = new short[0];

        /// <summary>
        /// Only stores references for PrintRTF; nothing is read here. A null data set therefore
        /// fails only at the first ds.Tables access inside PrintRTF.
        /// </summary>
        public Cls_UPVat_14(DataSet data, string cCode)
        {
            // Replaces the empty DataSet created by the field initialiser. PrintRTF indexes tables
            // 0 to 4 and 6 to 9 of this set directly, so the caller must supply them at those
            // positions.
            ds = data;
            // Read only for the bank account lookup under item 19; every other part of the form
            // comes from ds.
            CodeNo = cCode;
        }

        /// <summary>
        /// Appends the whole form, instructions and annexures to mrtf in one pass. The order of
        /// calls is the layout: text written between an AddTable and its EndTable lands in that
        /// table, so moving a block past either call moves it into a different table. Font size,
        /// bold, underline and alignment set for one block stay in force for the next until set
        /// again. When table 0 has no row, the single-value items print as blanks.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {

            String templatedocumentname;

            /////// Standard Part - Initialization of RTF

            templatedocumentname = "Form14.rtf";
            // Add takes its argument by ref, so the document name is held in a local rather than
            // passed as a literal; it is called before any page settings or text.
            mrtf.Add(ref templatedocumentname);
            // First page setup, using the field initialisers: pageorientation 0, margins "1", "1",
            // "1" and "1.5", FirstPage true and samefontforwhole 16. The same call is repeated
            // before Annexure A with orientation 1 and before Annexure C with orientation 0, each
            // time with FirstPage false.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            /////////////////// Header Printing /////////

            TypeText = "FORM - XIV";
            // Centring applies to every heading paragraph until Alignment("L") before the "To,"
            // line.
            mrtf.Alignment("C");
            // The size travels as a string and takes effect only when FontSize is called;
            // assigning fontsize alone changes nothing on the page.
            fontsize = "13";
            fontbold = true;
            // fb is never assigned in this class, so every FontSize call passes its default of 0
            // as the second argument.
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref fontbold);
            // TypeText writes into the current paragraph; the NewParaGraph after each heading line
            // is what puts the next line below it.
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // Bold is switched off before the size changes, so the department line prints as
            // regular 12-point text. Both settings carry into the rule reference below.
            TypeText = "Department of Commercial Taxes, Government of Uttar Pradesh ";
            fontsize = "12";
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "[See rule-45(10)(b) of the UPVAT Rule, 2008]";
            // Only the size drops, to 9 points; bold stays off from the department line.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // Bold is switched on with no size change, so the two title lines print bold at 9
            // points, the size left by the rule reference.
            TypeText = "Application for registration of Transporter, Carrier, Forwarding Agent, Railway Container ";
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // Nothing is changed before this line, so it continues the title with the same bold
            // 9-point settings.
            TypeText = "Contractor, Owner or person In-Charge of Godown, Cold Storage, or Warehouse ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            
            // The note under the title goes back to regular text at 8 points. The assignment order
            // does not matter, because only the FontBold and FontSize calls apply the values.
            fontsize = "8";
            TypeText = "[Before filling the registration application in Form XIV instructions must be read and understood] ";
            fontbold = false;
            mrtf.FontBold (ref fontbold);
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // From here body text is left-aligned at 10 points until the declaration heading is
            // centred again.
            mrtf.Alignment("L");
            fontsize = "10";
            TypeText = "To,";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            // The runs of spaces place "Receipt No." and "Date" across the line. They depend on
            // the font and size in force, so changing either shifts these labels.
            TypeText = "Registering Authority,                                                                Receipt No.                                   Date";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // For the receipt and date row only the right border flag is set.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // The four boundaries give the four cells that PrintInTable fills below. The same list
            // is set again for the "Sir," row so the two rows line up.
            rtfFunc.DefineArray(ref colwidth, 4500, 6500, 6800, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 2, 4);
            // LeftLineRemove and RightLineRemove still hold the empty arrays from their
            // initialisers. This is the only table that uses them in that state, because the next
            // table sets both.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // PrintInTable takes its cells as alignment codes followed by text, one text per
            // boundary in colwidth. Here that is a dotted fill-in line, two blanks, and today's
            // date from ToShortDateString, which follows the current thread culture.
            rtfFunc.PrintInTable(ref mrtf,"\\L", "..................................................", "\\L", "","\\C","", "\\C", System.DateTime.Now.ToShortDateString()??"");

             // Every AddTable in this method is closed by EndTable before the next TypeText or
             // AddTable.
             mrtf.EndTable();

            // The salutation is a four-cell row with the same boundaries as the receipt row and
            // with all four border flags off.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 4500, 6500, 6800, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);

            // Listing all four positions in both line lists covers every cell of this row, in
            // addition to the border flags being off.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // "Sir," goes in the first cell; the other three are empty so the row keeps the
            // four-cell layout.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir,", "\\L", "", "\\C", "", "\\C", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // The dashes are fill-in lines for the person signing; none of these lines is filled
            // from the data set.
            TypeText = "                I------------------------------------------s/o, d/o, w/o ----------------------------status -------------------------";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "M/s (name of firm)------------------------------------------------------------------------------------------------------------ ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "hereby apply for the registration under Section - 17 of UP Value Added Tax Ordinance, 2007 and allotment of";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "Service Provider Number. For the purpose of registration I furnish the particulars of business as follows:";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // bottom and top go to tbl1 as b1 and b2, which become BottomBorder and TopBorder.
            // With both true, the item row is closed above and below.
            bool bottom = true;
            bool top=true;
            // txt1 to txt3 and temptxt are reused by every numbered item that follows, so a value
            // left by one item is printed by the next unless it is reassigned. txt3 starting empty
            // is what blanks items 1 to 3 when table 0 has no row.
            string txt1="1." ;
            string txt2="Trade Name of transporter, carrier or forwarding agent";
            string txt3 = "";
            string temptxt="";

            // Only row 0 of table 0 is read for the single-value items; any further rows are
            // ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull column gives an empty string from ToString, so a missing trade name
                // prints as an empty cell. Values are upper-cased before printing.
                temptxt=ds.Tables[0].Rows[0]["cTradeName"].ToString().ToUpper();
                txt3 = (temptxt==null || temptxt=="" ? "" : temptxt);
            }

            mrtf.NewParaGraph();
            // tbl1 also sets both line lists to the single value 0 and leaves them that way. The
            // item 5 PIN row and several later tables draw with those values until they set their
            // own.
            tbl1(mrtf,bottom,top,txt1 ,txt2 ,txt3);
            mrtf.NewParaGraph();

            bottom = true;
            top = true;
            txt1 = "2.";
            txt2 = "Full Name of the applicant";

           
            // Same pattern as item 1. With no row, txt3 stays empty from item 1.
            if (ds.Tables[0].Rows.Count > 0)
            {
                temptxt=ds.Tables[0].Rows[0]["cAppName"].ToString().ToUpper();
                txt3 = (temptxt== null || temptxt == "" ? "" : temptxt);
            }

            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();
            bottom = true;
            top = true;
            txt1 = "3.";
            txt2 = "Full Name of the applicant's father/ husband";

            if (ds.Tables[0].Rows.Count > 0)
            {
                temptxt=ds.Tables[0].Rows[0]["cAppFHname"].ToString().ToUpper();
                txt3 = (temptxt == null || temptxt == "" ? "" : temptxt);
            }

            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();

            // Item 4 is a four-cell row: the number, the label, the status code from table 0, and
            // a pointer to the status-code list printed with instruction 11.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 4000, 4600, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            // LeftLineRemove keeps the 0 left by tbl1; RightLineRemove changes to 4, the last of
            // the four positions.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // nStatusCode is printed as stored, without upper-casing. With no row, temptxt is
            // still the empty string it was declared with, since none of items 1 to 3 read
            // anything.
            if (ds.Tables[0].Rows.Count>0) temptxt=ds.Tables[0].Rows[0]["nStatusCode"].ToString();
           
            // The fourth cell points to instruction 11. The table after that instruction lists the
            // codes, each split over two digit cells.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Status code of the applicant", "\\C", temptxt??"", "\\C", "(See serial no. 11 of the instructions)");
            mrtf.EndTable();

            // A borderless two-cell row of empty text separates item 4 from the address items.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 4600, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 1);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "");

            mrtf.EndTable();



            // bottom is false, so the address row is left open underneath; the PIN row that
            // follows supplies the bottom edge with BottomBorder true.
            bottom = false;
            top = true;
            txt1 = "5.";
            txt2 = "Applicant's present address";

            // Unlike items 1 to 3, this reads the column straight into txt3 without the temptxt
            // step. A DBNull value still gives an empty string.
            if (ds.Tables[0].Rows.Count>0) txt3 = ds.Tables[0].Rows[0]["cPresentAdd"].ToString().ToUpper();

            // After this call both line lists hold 0, and TopLineDisplay still holds 1 from the
            // spacer row. tbl1 does not touch TopLineDisplay, so each of its rows draws with
            // whatever list the previous table left.
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);
            

            // The PIN row closes the address block with the left, bottom and right flags on.
            // Neither its top flag nor the address row's bottom flag is set.
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            // Five boundaries. The fourth cell carries the PIN label and the fifth is left empty,
            // and TopLineDisplay 4 and 5 applies to those two cells.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 7000, 7500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            if (ds.Tables[0].Rows.Count>0) txt2 = ds.Tables[0].Rows[0]["cPresentAdd"].ToString().ToUpper();

            // Every cell except the PIN label is printed empty; the address text itself appears
            // only in the tbl1 row above.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "PIN", "\\C", "");

            mrtf.EndTable();


            // Item 6 repeats the address-plus-PIN pattern of item 5 with the cFixAdd column. Its
            // tbl1 row draws with TopLineDisplay 4 and 5, left by the item 5 PIN row.
            bottom = false;
            top = true;
            txt1 = "6.";
            txt2 = "Applicant's permanent address";

            // With no row in table 0, txt3 keeps what item 5 left, which is empty in that case
            // because nothing was read.
            if (ds.Tables[0].Rows.Count > 0) txt3 = ds.Tables[0].Rows[0]["cFixAdd"].ToString().ToUpper();

            tbl1(mrtf, bottom, top, txt1, txt2, txt3);


            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 4000, 7000, 7500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "PIN", "\\C", "");

            mrtf.EndTable();

           
           

            // Item 7, the head-office address, uses the same two-table pattern as items 5 and 6.
            bottom = false;
            top = true;
            txt1 = "7.";
            txt2 = "Address  of the Head office/ Regd. Office of the transporter, carrier or forwarding agent etc.";

            if (ds.Tables[0].Rows.Count > 0) txt3 = ds.Tables[0].Rows[0]["cHOadd"].ToString().ToUpper();
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);


            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 4000, 7000, 7500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "PIN", "\\C", "");

            mrtf.EndTable();

            // A paragraph break separates the address block from the contact items; items 8 to 11
            // are also each followed by a paragraph break.
            mrtf.NewParaGraph();


            // Items 8 to 11 are single tbl1 rows closed on both sides. Phone, mobile, e-mail and
            // fax are printed as stored, without upper-casing.
            bottom = true;
            top = true;
            txt1 = "8.";
            txt2 = "Phone No. with STD Code (if any)";
            // The braces keep both assignments under the row-count test. With no row, txt3 keeps
            // its previous value, which is empty because no earlier item read anything.
            if (ds.Tables[0].Rows.Count > 0) { temptxt=ds.Tables[0].Rows[0]["nPhone"].ToString();
            txt3 =(temptxt== null || temptxt == "" ? "" : temptxt); }
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();


            bottom = true;
            top = true;
            txt1 = "9.";
            txt2 = "Mobile No.(if any)";
            if (ds.Tables[0].Rows.Count > 0) { temptxt=ds.Tables[0].Rows[0]["nMobile"].ToString();
            txt3 = (temptxt == null || temptxt == "" ? "" : temptxt); }
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();


            bottom = true;
            top = true;
            txt1 = "10.";
            txt2 = "E-Mail ID(if any)";
            if (ds.Tables[0].Rows.Count > 0) { temptxt=ds.Tables[0].Rows[0]["cEmail"].ToString();
            txt3 = (temptxt == null || temptxt == "" ? "" : temptxt); }
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();


            bottom = true;
            top = true;
            txt1 = "11.";
            txt2 = "Fax No.(if any)";
            if (ds.Tables[0].Rows.Count > 0) { temptxt=ds.Tables[0].Rows[0]["nFax"].ToString();
            txt3 = (temptxt == null || temptxt == "" ? "" : temptxt); }
            tbl1(mrtf, bottom, top, txt1, txt2, txt3);

            mrtf.NewParaGraph();

            // Item 12's heading row has the top, left and right flags on and the bottom flag off,
            // so the constitution rows below continue it.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 9050, 9200);
            // Each RightLineRemove entry is one less than a LeftLineRemove entry (2 and 3 against
            // 3 and 4), so both sides of the same inner boundaries are listed. Items 12, 13 and 14
            // all use this pairing for their four-boundary headings.
            rtfFunc.DefineArray(ref LeftLineRemove, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 2, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // The number goes in the first cell, the second cell is empty, and the label takes the
            // third cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "\\L", "", "\\L", "Constitution of Business(Please Tick the appropriate box and cross the others", "\\C", "");

            mrtf.EndTable();

            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Thirteen boundaries lay out the first constitution row as two leading blank cells,
            // five label-and-box pairs and one closing blank cell.
            rtfFunc.DefineArray(ref colwidth, 300, 450, 1750, 2250, 3350, 3850, 4950, 5450, 6850, 7350, 8350, 9050, 9200);
            // The lists pair up again: left 4, 6, 8, 10 and 12 against right 3, 5, 7, 9 and 11.
            // This lists, on both sides, the boundary between each label cell and its box.
            rtfFunc.DefineArray(ref LeftLineRemove, 4, 6, 8, 10, 12);
            rtfFunc.DefineArray(ref RightLineRemove, 3, 5, 7, 9, 11);
            // TopLineDisplay lists positions 3 to 12, the label and box cells, and leaves out the
            // two leading cells and the closing one.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // These three cells are written before the branch, so both branches continue from the
            // Proprietorship box.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Proprietorship";
            mrtf.TypeTableText(ref TypeTableText);

            // chstr is compared as a string, so the constitution code must be stored exactly as
            // "1" to "9". A value such as " 1" or "01" ticks no box.
            string chstr="";
            if (ds.Tables[0].Rows.Count>0){
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            // Codes 1 to 5 belong to this row and 6 to 9 to the next, so at most one box in the
            // whole item gets Check. For example, a stored "7" gives five empty boxes here and a
            // tick in the Club box of the second row.
            if (chstr == "1") Check(mrtf); else funcheck(mrtf);

            TypeTableText = "Partnership";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "2") Check(mrtf); else funcheck(mrtf);


            TypeTableText = "HUF";
            mrtf.TypeTableText(ref TypeTableText);
             chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
             if (chstr == "3") Check(mrtf); else funcheck(mrtf);


            TypeTableText = "Company";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "4") Check(mrtf); else funcheck(mrtf);


            TypeTableText = "Society";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "5") Check(mrtf); else funcheck(mrtf);

            // The closing empty cell is the thirteenth written for this row; MoveNextRow then ends
            // the row.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            mrtf.MoveNextRow();

            }
            else
            {
            // With no row, every box gets the funcheck glyph, and the row keeps the same thirteen
            // cells as the data branch so the layout lines up.
            funcheck(mrtf);
            TypeTableText = "Partnership";
            mrtf.TypeTableText(ref TypeTableText);
            funcheck(mrtf);

            TypeTableText = "HUF";
            mrtf.TypeTableText(ref TypeTableText);
            funcheck(mrtf);

            TypeTableText = "Company";
            mrtf.TypeTableText(ref TypeTableText);
            funcheck(mrtf);

            TypeTableText = "Society";
            mrtf.TypeTableText(ref TypeTableText);
            funcheck(mrtf);

            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            // The row is closed here. As in the branch with data, nothing more is printed before
            // the next table.
            mrtf.MoveNextRow();


            }

            // A spacer row between the two constitution rows, with the same boundaries and line
            // lists. TopLineDisplay holds only 0 instead of positions 3 to 12.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 1750, 2250, 3350, 3850, 4950, 5450, 6850, 7350, 8350, 9050, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 4, 6, 8, 10, 12);
            rtfFunc.DefineArray(ref RightLineRemove, 3, 5, 7, 9, 11);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // Thirteen empty cells, one per boundary, with alignment codes that follow the
            // label-and-box pattern of the rows around it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "");

            mrtf.EndTable();

            // The second constitution row closes item 12 with the bottom flag on.
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 1750, 2250, 3350, 3850, 4950, 5450, 6850, 7350, 8350, 9050, 9200);
            // Compared with the first row, the lists add 11 on the left and 10 on the right. The
            // boundaries running from "Any other" through its two filler cells to its box are
            // therefore all listed.
            rtfFunc.DefineArray(ref LeftLineRemove, 4, 6, 8, 10, 11, 12);
            rtfFunc.DefineArray(ref RightLineRemove, 3, 5, 7, 9, 10, 11);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // Two blank cells and the corporation label are written before the branch, as in the
            // first row.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "State or central Govt. Corporation";
            mrtf.TypeTableText(ref TypeTableText);

            

            if (ds.Tables[0].Rows.Count > 0)
            {                chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            // Codes 6 to 9 map in order to corporation, Club, Association and Any other; the box
            // for code 9 comes after two filler cells.
            if (chstr == "6") Check(mrtf); else funcheck(mrtf);

            TypeTableText = "Club";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "7") Check(mrtf); else funcheck(mrtf);


            TypeTableText = "Association";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "8") Check(mrtf); else funcheck(mrtf);

            // "Any other" is followed by two empty cells before its box, which is why the line
            // lists above include those boundaries.
            TypeTableText = "Any other";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            chstr=ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (chstr == "9") Check(mrtf); else funcheck(mrtf);
            }
            else
            {

            // The no-row branch prints the same labels and filler cells, with a funcheck glyph in
            // every box.
            funcheck(mrtf);

            TypeTableText = "Club";
            mrtf.TypeTableText(ref TypeTableText);

            funcheck(mrtf);


            TypeTableText = "Association";
            mrtf.TypeTableText(ref TypeTableText);

            funcheck(mrtf);

            TypeTableText = "Any other";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            funcheck(mrtf);
            
            }
            // Here the closing cell and MoveNextRow come after the branch, whereas each branch of
            // the first row ends its own row. Both rows still get thirteen cells.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();

            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Item 13's heading is built the same way as item 12's.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 9050, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 2, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "13", "\\L", "", "\\L", "Name, address and PAN of Transport Co., partner, proprietor etc.", "\\C", "");

            mrtf.EndTable();

            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Eight boundaries: two blank leading cells, then serial, name and address, status,
            // nationality and PAN, then a closing blank cell.
            rtfFunc.DefineArray(ref colwidth, 300, 450, 1050, 4000, 5700, 7400, 8650, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // TopLineDisplay lists positions 3 to 7, the five titled columns.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The column titles and then a row of column numbers 1 to 5 go in this table; the data
            // goes in the next one.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl.No.", "\\C", "Name and Address", "\\C", "Status", "\\C", "Nationality", "\\C", "PAN Number", "\\C", "");


            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5", "\\C", "");
            mrtf.EndTable();

            // The data table for item 13 carries the bottom flag and closes the item. Its line
            // lists stay at the 0 set for the title table.
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 1050, 4000, 5700, 7400, 8650, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string txt4 = "", txt5 = "", txt6 = "", txt7 = "";
            int totrow;
            // Each row of table 1 becomes one numbered line. For example, three rows print serials
            // 1, 2 and 3, which come from the loop index, not from the data.
            totrow = ds.Tables[1].Rows.Count;
            if (totrow != 0)
            {
                // i is a class field shared by every loop in PrintRTF. Each loop sets it at the
                // start, so no value carries from one loop to the next.
                for (i = 0; i < totrow; i++)
                {
                    txt1 = System.Convert.ToString(i + 1);
                    txt2 = ds.Tables[1].Rows[i]["NameAdd"].ToString().ToUpper();
                    // Status and PAN are printed as stored; name, address and nationality are
                    // upper-cased.
                    txt3 = ds.Tables[1].Rows[i]["Status"].ToString();
                    txt4 = ds.Tables[1].Rows[i]["Nationality"].ToString().ToUpper().ToUpper();
                    txt5 = ds.Tables[1].Rows[i]["PAN"].ToString();
                    // The two leading cells stay empty so the data lines up under the title table,
                    // and the eighth cell is the closing blank.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", txt1 ?? "", "\\L", txt2 ?? "", "\\L", txt3 ?? "", "\\L", txt4 ?? "", "\\L", txt5 ?? "", "\\C", "");

                }
            }
            // A blank line always follows the data, so even when table 1 has no rows the table has
            // one empty row to fill in by hand.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // Item 14, branches and godowns, follows the same heading, title and data pattern as
            // item 13, using table 2.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 9050, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 2, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "14.", "\\L", "", "\\L", "Addresses of all branches/ godowns in U.P. & outside U.P.", "\\C", "");

            mrtf.EndTable();

            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Same eight-cell shape as item 13's table, with different inner boundaries.
            rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 3800, 6200, 7400, 8650, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl. No.", "\\C", "Full address of Branch/ Godown", "\\C", "Name and address of the owner of the premises", "\\C", "If on Rent then Rent per Month", "\\C", "Date form which on Rent", "\\C", "");


            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5", "\\C", "");

            mrtf.EndTable();



            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 3800, 6200, 7400, 8650, 9200);

            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            totrow = ds.Tables[2].Rows.Count;
            if (totrow != 0)
            {
                for (i = 0; i < totrow; i++)
                {
                    txt1 = System.Convert.ToString(i+1);
                    txt2 = ds.Tables[2].Rows[i]["cFullAddress"].ToString().ToUpper();
                    txt3 = ds.Tables[2].Rows[i]["cNameOwner"].ToString().ToUpper();
                    // nRent is printed as stored, with no number formatting.
                    txt4 = ds.Tables[2].Rows[i]["nRent"].ToString();
                    txt5 = "";
                     // An empty or DBNull date prints as an empty cell; otherwise
                     // Convert.ToDateTime converts it and it is printed as dd/MM/yyyy, day first.
                     // A value it cannot convert throws, and PrintRTF stops there with the rest of
                     // the document unwritten.
                     if (ds.Tables[2].Rows[i]["dRentDate"].ToString()!="")  txt5 =System.Convert.ToDateTime(ds.Tables[2].Rows[i]["dRentDate"]).ToString("dd/MM/yyyy");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", txt1 ?? "", "\\L", txt2 ?? "", "\\L", txt3 ?? "", "\\L", txt4 ?? "", "\\L", txt5 ?? "", "\\C", "");
                }
            }
            // A trailing blank line again leaves one empty row under the data.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

            mrtf.EndTable();
            mrtf.NewParaGraph();




            // Item 15's heading uses three boundaries, with 2 and 3 in LeftLineRemove and 2 in
            // RightLineRemove.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Three cells are passed, one per boundary, and the label goes in the last one.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15.", "\\L", "", "\\L", "Particulars of the lorries/ trucks in the name of transport company or in the name of its proprietors, partners etc");

            mrtf.EndTable();

            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Nine boundaries: two leading cells and seven titled columns, with no closing blank
            // cell, unlike items 13 and 14.
            rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2150, 3350, 4200, 5700, 7000,9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7,8,9);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl. No.", "\\C", "Vehicle No.", "\\C", "Engine No.", "\\C", "Chasis No.", "\\C", "Name of the owner", "\\C", "Address of the owner", "\\C", "Designation of the Transport Registration Authority");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5", "\\C", "6", "\\C", "7");

            // These two empty rows belong to the title table, so they are printed whether or not
            // table 3 has vehicles.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\C","","\\C","","\\C","","\\C","","\\C","","\\C","");


            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");
            mrtf.EndTable();





            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2150, 3350, 4200, 5700, 7000, 9200);

            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8, 9);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // One numbered line per row of table 3. Engine and chassis numbers are printed as
                // stored; the other text is upper-cased.
                totrow = ds.Tables[3].Rows.Count;
                if (totrow != 0)
                {
                    for (i = 0; i < totrow; i++)
                    {
                        txt1 = System.Convert.ToString(i + 1);
                        txt2 = ds.Tables[3].Rows[i]["cVechicle"].ToString().ToUpper();
                        txt3 = ds.Tables[3].Rows[i]["nEngineNo"].ToString();
                        txt4 = ds.Tables[3].Rows[i]["nChasisNo"].ToString();
                        txt5 = ds.Tables[3].Rows[i]["cOwnerName"].ToString().ToUpper();
                        txt6 = ds.Tables[3].Rows[i]["cAddress"].ToString().ToUpper();
                        txt7 = ds.Tables[3].Rows[i]["cDesignation"].ToString().ToUpper();
                        // Nine cells, matching the nine boundaries. Unlike items 13 and 14, the
                        // last cell holds data (the designation) rather than a blank.
                        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", txt1??"", "\\L", txt2??"", "\\L", txt3??"", "\\L", txt4??"", "\\L", txt5??"", "\\L", txt6??"", "\\L", txt7??"");
                    }
                }
                // A closing blank line is printed before the bottom-bordered table ends.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();

                // Item 16, immovable properties, heading.
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = true;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 9050, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 3, 4);
                rtfFunc.DefineArray(ref RightLineRemove, 2, 3);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "16.", "\\L", "", "\\L", "Particulars of immovable properties in the name of the company proprietor or partnership etc.", "\\C", "");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // The column titles are spread over four rows in two tables. This table holds the
                // first words of each title with TopLineDisplay set, and the next holds three
                // continuation rows with TopLineDisplay 0.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2650, 4350, 6050, 7750, 8890,9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl.", "\\C", "Name of the persons", "\\C", "Description of", "\\C", "Location of ", "\\C", "Nature and extent", "\\C", "Estimated", "\\C", "");

                mrtf.EndTable();
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2650, 4350, 6050, 7750, 8890, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 0);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The continuation words sit under the first title row. For example, column 4
                // reads "Name of the persons", then "having interest in", then "business" over
                // three rows.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", " No.", "\\C", "having interest in", "\\C", "properties", "\\C", "property ", "\\C", "of interest held in", "\\C", "value of", "\\C", "");

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", " ", "\\C", "business", "\\C", "", "\\C", " ", "\\C", "property", "\\C", "property", "\\C", "");

                // The last continuation row carries only "(Rs. in lakh)", in the eighth cell under
                // "Estimated value of property".
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", " ", "\\C", "", "\\C", "", "\\C", " ", "\\C", "", "\\C", "(Rs. in lakh)", "\\C", "");

                mrtf.EndTable();
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // The numbered row 1 to 6 goes in its own table, so TopLineDisplay can again list
                // positions 3 to 8.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2650, 4350, 6050, 7750, 8900, 9200);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // After the column numbers, the data rows go into this same table rather than a
                // separate one.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5", "\\C", "6", "\\C", "");




                // One numbered line per row of table 4. Nature of interest and value are printed
                // as stored; the other text is upper-cased.
                totrow = ds.Tables[4].Rows.Count;
                if (totrow != 0)
                {
                    for (i = 0; i < totrow; i++)
                    {
                        txt1 = System.Convert.ToString(i + 1);
                        txt2 = ds.Tables[4].Rows[i]["Name"].ToString().ToUpper();
                        txt3 = ds.Tables[4].Rows[i]["PropertyDet"].ToString().ToUpper();
                        txt4 = ds.Tables[4].Rows[i]["PropertyLoc"].ToString().ToUpper();
                        txt5 = ds.Tables[4].Rows[i]["NatureExtInt"].ToString();
                        txt6 = ds.Tables[4].Rows[i]["PropertyValue"].ToString();
                        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", txt1??"", "\\L", txt2??"", "\\L", txt3??"", "\\L", txt4??"", "\\L", txt5??"", "\\L", txt6??"", "\\C", "");

                    }
                }
                // This blank line ends the middle table. A bottom-bordered table with one more
                // blank line follows, so item 16 always ends with two empty rows.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");
                

                mrtf.EndTable();
                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 2650, 4350, 6050, 7750, 8900, 9200);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();


                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = true;

                // Item 17's heading uses the three-boundary heading layout.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 2);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "17.", "\\L", "", "\\L", "Particulars of registration in other Acts, if any");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // Seven boundaries: two leading cells, then serial, act name, registration number
                // and authority designation, then a closing cell.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 4150, 5700, 9000,9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl. No.", "\\C", "Name of the Act/ department ", "\\C", "Registration No.", "\\C", "designation of registering authority", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "");

            // txt3 and txt4 still hold values from the last item 16 row, so they are cleared here.
            // Without this, a form with no table 0 row would print that text under item 17.
            txt3 = ""; txt4 = "";
            if (ds.Tables[0].Rows.Count>0)
            {
                // Row a is filled from two single-value columns of table 0.
                txt3=ds.Tables[0].Rows[0]["cSTRegNo"].ToString();
                txt4=ds.Tables[0].Rows[0]["cSTDeg"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "a", "\\L", "Service Tax(Central Excise)", "\\C", txt3??"", "\\C", txt4??"", "\\C", "");


            // With no table 0 row, row b prints the blanks set before row a.
            if (ds.Tables[0].Rows.Count>0)
            {
                txt3=ds.Tables[0].Rows[0]["cRoadActReg"].ToString();
                txt4=ds.Tables[0].Rows[0]["cRoadActDeg"].ToString();
            }
                // Row b goes in the same table as row a; the table then ends so that row c can be
                // drawn with the bottom flag.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "b", "\\L", "The Carrier by road act, 2007.", "\\C", txt3??"", "\\C", txt4??"", "\\C", "");
                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 950, 4150, 5700, 9000,9200);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // txt2 is cleared for the same reason as txt3 and txt4: it still holds text from
                // earlier items, either a repeating row or an item label.
                txt2 = "";
                if (ds.Tables[0].Rows.Count>0) txt2=ds.Tables[0].Rows[0]["cAnyOther"].ToString();

                // Row c carries only the "any other" text; its authority cell is printed empty.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "c", "\\L", "Any Other (specify)", "\\C", txt2??"", "\\C", "", "\\C", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();

 
                // Item 18 heading.
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = true;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 2);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "18.", "\\L", "", "\\L", "Details of  Registration Fee and late fee if any");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // Nine boundaries: two leading cells, then serial, description, amount, challan
                // number, date and bank branch, then a closing cell.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 1050, 2850, 4550, 6000, 7300,9000, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6,7,8);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl. No.", "\\C", "Description", "\\C", "Amount", "\\C", "Treasury Challan No.", "\\C", "Date", "\\C", "Name of branch of the bank", "\\C", "");


                // These four variables still hold values from items 16 and 17, so they are
                // cleared; with no table 0 row both fee rows then print empty cells.
                txt3 = ""; txt4 = ""; txt5 = ""; txt6 = "";
                if (ds.Tables[0].Rows.Count>0)
                {
                    txt3 = ds.Tables[0].Rows[0]["nLateFeeAmt"].ToString();
                    txt4 = ds.Tables[0].Rows[0]["nLateFeeChallan"].ToString();
                    txt5 = "";
                     // Same date rule as item 14: an empty or DBNull value prints nothing,
                     // otherwise the date is printed as dd/MM/yyyy, and a value Convert.ToDateTime
                     // cannot convert throws.
                     if (ds.Tables[0].Rows[0]["dLateFeeDate"].ToString()!="")  txt5 = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["dLateFeeDate"]).ToString("dd/MM/yyyy");
                    txt6 = ds.Tables[0].Rows[0]["cLateFeeBank"].ToString().ToUpper();
                }

                // The late fee is row 1. The registration fee follows as row 2 in the
                // bottom-bordered table below.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "1.", "\\L", "Late Fee", "\\L", txt3??"", "\\L", txt4??"", "\\L", txt5??"", "\\L", txt6??"", "\\L", "");

                mrtf.EndTable();


                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 1050, 2850, 4550, 6000, 7300, 9000,9200);

                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
               // When table 0 has a row, all four cells are overwritten with the registration-fee
               // values; without one, they keep the blanks set before the late-fee row.
               if (ds.Tables[0].Rows.Count>0)
                    {
                        txt3 = ds.Tables[0].Rows[0]["nRegFeeAmt"].ToString();
                        txt4 = ds.Tables[0].Rows[0]["nRegFeeChallan"].ToString();
                        txt5 = "";
                        if (ds.Tables[0].Rows[0]["dRegFeeDate"].ToString()!="") txt5 = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd/MM/yyyy");
                        txt6 = ds.Tables[0].Rows[0]["cRegFeeBank"].ToString().ToUpper();
                    }

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "2.", "\\L", "Registration Fee", "\\L", txt3??"", "\\L", txt4??"", "\\L", txt5??"", "\\L", txt6??"", "\\C", "");
                
                mrtf.EndTable();
                mrtf.NewParaGraph();


                // Item 19 heading.
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = true;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 2);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "19.", "\\L", "", "\\L", "Details of  Bank Accounts of the company, proprietor or partners etc");

                mrtf.EndTable();

                CalriMex.Pridedor objCo = new CalriMex.Pridedor();
                DataTable dtbl = new DataTable();

                // The bank rows for item 19 come from GetClientCodeBanks called with CodeNo, not
                // from ds. The returned table must have bank, bankad, banktype and bankno columns,
                // because the DataRow indexer throws an ArgumentException for a missing column
                // name.
                CalriMex.Function.ClsBankFunction bnkFunc=new CalriMex.Function.ClsBankFunction();
                dtbl= bnkFunc.GetClientCodeBanks(CodeNo);
                DataView dv=new DataView(dtbl);
                 dv.ToTable(false,"bank","bankad","banktype","bankno");

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // Seven boundaries: two leading cells, then serial, branch name and address,
                // nature of account and account number, then a closing cell.
                rtfFunc.DefineArray(ref colwidth, 300, 450, 1150, 4500, 7000, 9000,9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "Sl. No.", "\\C", "Name and  Address of the branch", "\\C", "Nature of A/c", "\\C", "Account Number", "\\C", "");
                // If the lookup returns no rows, only the blank lines below appear under the
                // titles.
                totrow = dtbl.Rows.Count;
                if (totrow!= 0)
                {
                    
                    for (i = 0; i < totrow; i++)
                    {
                        txt1 = System.Convert.ToString(i + 1);
                        // Bank name and address are joined with a comma and upper-cased, so an
                        // empty address still leaves the name followed by a comma.
                        txt2 = dtbl.Rows[i]["bank"].ToString().ToUpper() + "," + dtbl.Rows[i]["bankad"].ToString().ToUpper();
                        txt3 = dtbl.Rows[i]["banktype"].ToString().ToUpper();
                        txt4 = dtbl.Rows[i]["bankno"].ToString().ToUpper();
                        rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L" , txt1 ?? "", "\\L", txt2 ?? "", "\\L", txt3 ?? "", "\\L", txt4 ?? "", "\\L", "");
                    }
                }
                // A blank line in the middle table; the bottom-bordered table below adds one more,
                // giving two empty rows, as in item 16.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "");

                mrtf.EndTable();
                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 300, 450, 1150, 4500, 7000, 9000,9200);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "");
                
                mrtf.EndTable();

                mrtf.NewParaGraph();


                // Item 20 uses a two-cell heading with all four border flags on, unlike the
                // three-cell headings of items 15 to 19.
                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = true;
                rtfFunc.DefineArray(ref colwidth, 300, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "20.", "\\L", "Details of  outstanding dues against the person/s having interest in the business under the following Acts/Ordinance");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = true;

                // Seven boundaries and no blank leading cells, so the serial number takes the
                // first cell.
                rtfFunc.DefineArray(ref colwidth,300, 2000, 3500, 5000, 6700, 8400,9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "Sl. No.", "\\C", "Name of the person/s having interest", "\\C", "Under UPTT Act", "\\C", "Under CST Act", "\\C", "Under UP Tax on Entry of Goods Act", "\\C", "UPVAT Ordinance", "\\C", "Total");


                // Table 6 is indexed with no table-count check, so the data set must contain at
                // least seven tables by this point.
                totrow = ds.Tables[6].Rows.Count;
                if (totrow!= 0)
                {
                    for (i = 0; i < totrow; i++)
                    {
                        txt1 = System.Convert.ToString(i + 1);
                        txt2 = ds.Tables[6].Rows[i]["Name"].ToString().ToUpper();
                        txt3 = ds.Tables[6].Rows[i]["UPTTAct"].ToString().ToUpper();
                        txt4 = ds.Tables[6].Rows[i]["CSTAct"].ToString().ToUpper();
                        txt5 = ds.Tables[6].Rows[i]["ETAct"].ToString().ToUpper();
                        txt6 = ds.Tables[6].Rows[i]["UPOrdinance"].ToString().ToUpper();
                        txt7 = ds.Tables[6].Rows[i]["Total"].ToString();
                        // All seven cells are filled from the row. Total is printed as stored, not
                        // computed from the four act columns.
                        rtfFunc.PrintInTable(ref mrtf, "\\L", txt1 ?? "", "\\L", txt2 ?? "", "\\L", txt3 ?? "", "\\L", txt4 ?? "", "\\L", txt5 ?? "", "\\L", txt6 ?? "", "\\L", txt7 ?? "");
                    }
                }
                // Item 20 ends with this single blank row, since its one table already carries all
                // four border flags.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();


                // Underline is turned on with the size change; both apply only to the "Annexures
                // attached" line, because they are reset just after it.
                uLine = true;
                fontsize = "10";
                mrtf.FontUnderline(ref uLine);
                TypeText = "Annexures attached";
                mrtf.FontSize(ref fontsize, ref fb);
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                // Underline off and 9 points for the annexure checklist table.
                uLine = false;

                fontsize = "9";
                mrtf.FontUnderline(ref uLine);
                mrtf.FontSize(ref fontsize, ref fb);

                // Six boundaries for a row of label, "Yes", the Yes box, a spacer, "No" and the No
                // box.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 2000, 2500, 3000, 3300, 3700, 4000);
                // LeftLineRemove now lists only 1. RightLineRemove still holds the 0 set for item
                // 19's table.
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                // TopLineDisplay 2, 3, 5 and 6 lists the "Yes" and "No" labels and their boxes,
                // leaving out the A/B/C label and the spacer.
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 5, 6);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                 // The row label is right-aligned. Check and funcheck both end by setting left
                 // alignment, which is why right alignment is set again before the later labels.
                 mrtf.Alignment("R");
                 TypeTableText = "A-";
                 mrtf.TypeTableText(ref TypeTableText);
                 TypeTableText = "Yes";
                 mrtf.TypeTableText(ref TypeTableText);

                // Only the table count is tested here; tables 7, 8 and 9 are then indexed
                // directly, so they must exist whenever the set is not empty.
                if (ds.Tables.Count>0)
                    {
                        // Row A ticks Yes when table 7, the source of the Annexure A rows, has
                        // rows, and ticks No when it is empty. Exactly one of the two boxes gets
                        // Check and the other gets an empty cell; for example, two partner rows in
                        // table 7 give the tick under Yes.
                        if (ds.Tables[7].Rows.Count > 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }

                        TypeTableText = "";
                        mrtf.TypeTableText(ref TypeTableText);
                        mrtf.Alignment("R");
                        TypeTableText = "No";
                        mrtf.TypeTableText(ref TypeTableText);


                        if (ds.Tables[7].Rows.Count == 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        // MoveNextRow ends row A; row B starts with its own right-aligned label.
                        mrtf.MoveNextRow();
                        mrtf.Alignment("R");
                        TypeTableText = "B-";
                        mrtf.TypeTableText(ref TypeTableText);
                        TypeTableText = "Yes";
                        mrtf.TypeTableText(ref TypeTableText);
                        // Row B follows table 8, the source of the Annexure B rows, with the same
                        // Yes/No rule.
                        if (ds.Tables[8].Rows.Count> 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        TypeTableText = "";
                        mrtf.TypeTableText(ref TypeTableText);


                        TypeTableText = "No";
                        mrtf.TypeTableText(ref TypeTableText);
                        if (ds.Tables[8].Rows.Count == 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        mrtf.MoveNextRow();
                        mrtf.Alignment("R");
                        TypeTableText = "C-";
                        mrtf.TypeTableText(ref TypeTableText);
                        TypeTableText = "Yes";
                        mrtf.TypeTableText(ref TypeTableText);
                        // Row C follows table 9, whose first row Annexure C reads its document
                        // codes from. The row is closed by the MoveNextRow after the branch.
                        if (ds.Tables[9].Rows.Count > 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        TypeTableText = "";
                        mrtf.TypeTableText(ref TypeTableText);
                        mrtf.Alignment("R");
                        TypeTableText = "No";
                        mrtf.TypeTableText(ref TypeTableText);
                        if (ds.Tables[9].Rows.Count == 0) Check(mrtf); else
                        {
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                    }
                    else
                    {
                            // With an empty data set no box glyph is written at all: the Yes and
                            // No box cells of all three rows get empty text instead of Check or
                            // funcheck.
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                            mrtf.Alignment("R");
                            TypeTableText = "No";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            mrtf.MoveNextRow();
                            mrtf.Alignment("R");
                            TypeTableText = "B-";
                            mrtf.TypeTableText(ref TypeTableText);
                            TypeTableText = "Yes";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "No";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            mrtf.MoveNextRow();
                            mrtf.Alignment("R");
                            TypeTableText = "C-";
                            mrtf.TypeTableText(ref TypeTableText);
                            TypeTableText = "Yes";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                            mrtf.Alignment("R");
                            TypeTableText = "No";
                            mrtf.TypeTableText(ref TypeTableText);
                            TypeTableText = "";
                            mrtf.TypeTableText(ref TypeTableText);

                    }
                    // Ends row C for both branches before the table closes.
                    mrtf.MoveNextRow();
                    mrtf.EndTable();






                // A borderless spacer table under the checklist, with every position listed in
                // both line lists.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 2000, 2500, 3000, 3300, 3700, 4000);
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5,6);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5,6);
                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 5, 6);


                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Prints one row of empty cells between the checklist and the declaration heading.
                rtfFunc.PrintInTable(ref mrtf, "\\R","\\B","", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");

                mrtf.EndTable();

                // Declaration heading: centred, underlined, bold, 11 points.
                mrtf.Alignment("C");
                uLine = true;
                fontbold = true;
                fontsize = "11";
                mrtf.FontUnderline(ref uLine);
                mrtf.FontBold(ref fontbold);
                TypeText = "DECLARATION";
                mrtf.FontSize(ref fontsize, ref fb);
                mrtf.TypeText(ref TypeText);

                // Two paragraph breaks leave a blank line under the heading.
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                // The declaration text goes back to left-aligned, regular, not underlined, 10
                // points.
                mrtf.Alignment("L");
                fontbold = false;

                uLine = false;
                fontsize = "10";
                mrtf.FontUnderline(ref uLine);
                mrtf.FontBold(ref fontbold);
                // The dotted gaps are left for the applicant to fill in by hand.
                TypeText = "                   I ...........................................S/o,D/o,,w/o ....................................status ..............................do";
                mrtf.FontSize(ref fontsize, ref fb);
                mrtf.TypeText(ref TypeText);

                mrtf.NewParaGraph();
                TypeText = "hereby declare that the particulars given above are correct and true to the best of my knowledge and belief. I";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                TypeText = "undertake to inform immediately to the registering authority / assessing authority in the Commercial Taxes";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                TypeText = "Department of any change in the above particulars.";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                // The spaces push the signature label to the right of the place label; like the
                // receipt line, they depend on the current font size.
                TypeText = "Place:                                                                                                  Signature of the Applicant -";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                TypeText = "Date:                                                                                                               Status";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                // The introducer block is centred. The lines after it alternate between centre and
                // left, each alignment set just before its line.
                mrtf.Alignment("C");
        
                uLine = true;
                mrtf.FontUnderline(ref uLine);
                // Underline is on for this title only and is turned off again before "Signature
                // -".
                TypeText = "Introducer (a registered dealer or registered transporter etc.)";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                uLine = false;
                mrtf.FontUnderline(ref uLine);
                TypeText = "Signature -";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                mrtf.Alignment("L");
                // The introducer's date line is filled with today's date in the current culture's
                // short format, while the declaration's Date line above is left blank.
                TypeText = "Date - " + System.DateTime.Now.ToShortDateString();
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                mrtf.Alignment("C");
                TypeText = "          Name & Status -";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                mrtf.Alignment("L");
                TypeText = "Place -";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();

                mrtf.Alignment("C");
                TypeText = "                    Firm's Name & Status -";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                // T is true and never changed, so passing it turns bold and underline on for the
                // instructions heading.
                fontsize = "10";
                mrtf.FontSize(ref fontsize, ref fb);
                mrtf.FontBold (ref T);
                mrtf.FontUnderline(ref T);

                // str1 is reused for every instruction line from here to the end of the method.
                string str1 = "Instructions regarding filling and completion of the registration form";

                mrtf.Alignment("C");
                mrtf.TypeText (ref str1);

                // F is never assigned, so it is false, and passing it turns underline and bold
                // off.
                mrtf.FontUnderline (ref F);
                mrtf.FontBold(ref F);
                mrtf.NewParaGraph();

                mrtf.Alignment("L");
                // Each instruction line is a separate TypeText followed by a paragraph break. Long
                // points are split by hand into continuation lines that start with spaces.
                str1 = "1   Form is to be filled in Capital Letters only.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "2.  Read the provisions of rule-38 of the Uttar Pradesh Value Added Tax Rules, 2008.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();


                str1 = "3.  For the proof of identity verification certified copies of any two of the following shall be annexed with ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "     the application-";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                // Sub-items put a tab character after the letter; continuation lines use spaces
                // only.
                str1 = "        a.\tElectoral Identity Card issued by Election Commission of India";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "        b.\tPermanent Account Number [PAN] issued by Income Tax Department, Government of  India";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "        c.\tPassport";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "        d.\tBank Passbook";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
               
                
                
                
                str1 = "4.  For the proof of verification of the residential address certified copies of any two of the following shall be ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "     annexed with the application-";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                
                str1 = "        a.\tIn case of own premises certified copy of registered sale deed or in case of rented premises certified ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                
                str1 = "               copy of registered lease deed.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        b.\tCopy of electricity bill issued by UPPCL.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        c.\tCertificate issued by Tehsildar.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "5.  For the proof of verification of the business place or branch or depot or godown / cold storage / ware house,  ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "     certified copies of any two of the following shall be annexed with the application-";
                mrtf.TypeText(ref str1);
                
                mrtf.NewParaGraph();
                str1 = "        a.\tIn case of own premises certified copy of registered sale deed, in case of rented premises copy of ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "               registered lease deed.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        b.\tCertificate issued by Tehsildar.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        c.\tCertificate issued by Municipal Corporation/NagarPalika/Development Authority/Avas vikas ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "              Parishad or certificate issued by any other similar authority Constituted under anylaw for time being ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "               in force.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        d.\tMeter sealing certificate issued by the UPPCL.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "6   Documents related to the constitution of the firm-";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        a.\tRegistered partnership deed in case of firm or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        b.\tDocument by which HUF has been created, in case of HUF or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        c.\tMemorandum of association & article of association in case of company or corporation or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        d.\tBylaws of society, club or trust in case of society, club or trust. or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        e.\tGeneral power of attorney in case of business in the name of minor or in case of incapacitated ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "               person. or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "        f.\tCertificate issued by Head of the Department or Office in case of Department of State or Central ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "              Government or";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                
                str1 = "        g.\tDeclaration of trust, in case of trust.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "7.  Certified copy of registration certificate issued under The Carriage By Road Act, 2007 and any other Act if ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "     applicable.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "8   Original copy of Challan of registration fees or late fee, if any, shall be annexed as a proof of deposit of fee.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

                str1 = "9.  Applicant must be introduced by a registered dealer / registered transporter etc. who is registered with the ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "     Commercial Tax Department or under The Carriage By Road Act 2007.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                
                str1 = "10. There are several penalties for making false declaration and giving wrong information. Therefore the ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "     applicants are advised to give correct information only. Dealers are advised to go through the penal ";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();
                str1 = "     provisions provided under section-54 of The Uttar Pradesh Value Added Tax Ordinance, 2007.";
                mrtf.TypeText(ref str1);
                mrtf.NewParaGraph();

            // Instruction 11 introduces the status-code table printed straight after it, which
            // item 4's fourth cell refers to.
            str1 = "11. Application shall be signed by the authorized person as provided under rule-38(4) which are described in ";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            str1 = "     column-2 and their status code in column-3. Please write the status code in serial no.4 of the application.";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();

            
// The line lists are reset to 0 and all four border flags are set for the status-code table.
rtfFunc.DefineArray(ref LeftLineRemove, 0);
                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        LeftBorder = true;
                                        TopBorder = true;
                                        BottomBorder = true;
                                        RightBorder = true;
                                        // Three cells for the heading rows: serial, particular and
                                        // status code.
                                        rtfFunc.DefineArray(ref colwidth, 500, 7500, 9200);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // In these calls an extra "\\B" code appears before or
                                        // after the alignment code of some cells; PrintInTable
                                        // still receives one text per boundary after its codes.
                                        rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sl.No", "\\B", "\\L", "Particular ", "\\B", "\\L", "Status Code");

                                        rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "1.", "\\C", "\\B", "2 ", "\\C", "\\B", "3");
                                        mrtf.EndTable();

                                        // Four boundaries: the status-code column of the heading
                                        // rows is split in two, so each code is printed as two
                                        // single-digit cells.
                                        rtfFunc.DefineArray(ref colwidth, 500, 7500, 8350, 9200);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // For example, the proprietor's code prints as 0 and 1 in
                                        // the last two cells, the partner's as 0 and 0, and "Any
                                        // other" as 1 and 0.
                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(i)", "\\L", "The proprietor in case of proprietorship business; or", "\\B", "\\C", "0", "\\B", "1");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(ii)", "\\L", "A partner duly authorized by all other partners; or", "\\B", "\\C", "0", "\\B", "0");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(iii)", "\\L", "The Karta in case of Hindu Undivided Family; or", "\\B", "\\C", "0", "\\B", "3");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(iv)", "\\L", "The Managing Director or Director or a person authorized by the Board of Directors, in the case of limited companies; or", "\\B", "\\C", "0", "\\B", "4");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(v)", "\\L", "The President or Secretary in the case of Society or a Club; or", "\\B", "\\C", "0", "\\B", "5");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(vi)", "\\L", "The Head of the office or any other person authorized by him in case of a department of a State Government or the Central Government; or", "\\B", "\\C", "0", "\\B", "6");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(vii)", "\\L", "The guardian of minor where business is in the name of the minor; or", "\\B", "\\C", "0", "\\B", "7");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(viii)", "\\L", "duly authorized person having a general power of attorney where business is in the name of an incapacitated person, or", "\\B", "\\C", "0", "\\B", "8");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(ix)", "\\L", "Trustee in case of a trust; or", "\\B", "\\C", "0", "\\B", "9");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "(x)", "\\L", "Any other", "\\B", "\\C", "1", "\\B", "0");


                                        mrtf.EndTable();

            // Instruction 12 is printed after the table, so it appears below the codes rather than
            // with points 1 to 11.
            mrtf.NewParaGraph();
            str1 = "12.\tRegistration application should be submitted before the registering authority within 30 days from the  ";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            str1 = "              date of commencement of business and if business is already in existence, within 30 days from the date";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            str1 = "              of commencement of the U.P. Value Added Tax Ordinance, 2007. ";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();

                                        // Switches to page orientation 1 before Annexure A. The
                                        // annexure tables use boundaries up to 15000 under this
                                        // setting, and orientation 0 is set again before Annexure
                                        // C.
                                        pageorientation = 1;
            FirstPage = false;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            mrtf.FontUnderline(ref T);
            mrtf.Alignment("C");
            str1 = "ANNEXURE-A";
            mrtf.TypeText(ref str1);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();
            str1 = "Details of Particulars of Proprietors / Partners / Karta of the HUF / Director authorized by board of directors of the company / other authorized person";
            
            mrtf.TypeText(ref str1);

            mrtf.NewParaGraph();

            // Ten boundaries: serial, name, age, father or husband, present address, permanent
            // address, interest, photograph, signature and attestation.
            rtfFunc.DefineArray(ref colwidth,500, 2500, 3000, 5000, 7000,  9000,10000, 12000,13500,15000);
                                        // This title table still uses the all-on border flags and
                                        // 0 line lists left by the status-code table, and
                                        // TopLineDisplay 2, 3, 5 and 6 from the spacer table.
                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl. No", "\\C", "Name of the person having interest in the business","\\C","Age","\\C","Father / Husband Name","\\C","Present  address","\\C","Permanent address","\\C","Nature and extent of interest","\\C","Photograph of the person mentioned in col.2","\\C","Signature of  the person  mentioned incol.2","\\C","Attestation by Applicant");
                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5", "\\C", "6", "\\C", "7", "\\C", "8", "\\C", "9", "\\C", "10");
                                        // The title table holds only the titles and column
                                        // numbers; the data rows go in a separate table opened
                                        // with a taller row height.
                                        mrtf.EndTable();

                                        // ColumnHeight is raised to 1000 for the Annexure A rows,
                                        // whose last three cells are for photograph, signature and
                                        // attestation. It stays at 1000 through Annexure B until
                                        // it is set back to 100 before Annexure C.
                                        ColumnHeight = 1000;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        string txt30,txt31,txt32,txt33,txt34,txt35;txt30 = "";txt31 = "";txt32 = "";txt33 = "";txt34 = "";txt35 = "";
                                        // The two nested ifs act as one condition; only the table
                                        // count is checked before table 7 is indexed.
                                        if (ds.Tables.Count>0)
                                        if  (ds.Tables[7].Rows.Count>0)
                                        {
                                            for (i=0;i<ds.Tables[7].Rows.Count;i++)
                                        {
                                            // All six values are cleared for each row, so an empty
                                            // column in one row prints blank instead of the
                                            // previous person's value.
                                            txt30 = ""; txt31 = ""; txt32 = ""; txt33 = ""; txt34 = ""; txt35 = "";
                                            // The string test skips empty and DBNull values. Other
                                            // text is upper-cased, except age, which is printed as
                                            // stored.
                                            if (ds.Tables[7].Rows[i]["Name"].ToString()!="") txt30=ds.Tables[7].Rows[i]["Name"].ToString().ToUpper();
                                            if (ds.Tables[7].Rows[i]["Age"].ToString()!="") txt31=ds.Tables[7].Rows[i]["Age"].ToString();
                                            if (ds.Tables[7].Rows[i]["FatherName"].ToString()!="") txt32=ds.Tables[7].Rows[i]["FatherName"].ToString().ToUpper();
                                            if (ds.Tables[7].Rows[i]["PresentAdd"].ToString()!="") txt33=ds.Tables[7].Rows[i]["PresentAdd"].ToString().ToUpper();
                                            if (ds.Tables[7].Rows[i]["PermanentAdd"].ToString()!="") txt34=ds.Tables[7].Rows[i]["PermanentAdd"].ToString().ToUpper();
                                            if (ds.Tables[7].Rows[i]["InterestNature"].ToString()!="") txt35=ds.Tables[7].Rows[i]["InterestNature"].ToString().ToUpper();
                                            // The serial is passed as the int i + 1, the only
                                            // non-string cell in these calls. The photograph,
                                            // signature and attestation cells are left empty.
                                            rtfFunc.PrintInTable(ref mrtf, "\\C", (i+1), "\\C", txt30??"", "\\C", txt31??"", "\\C", txt32??"", "\\C", txt33??"", "\\C", txt34??"", "\\C", txt35??"", "\\C", "", "\\C", "", "\\C", "");
                                        }
                                        }
                                        else
                                        {

                                             
                                                // With no Annexure A rows, three empty rows are
                                                // printed so the annexure still has lines to fill
                                                // in.
                                                for (i = 0; i < 3; i++) rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                                        }

                                        // Two blank rows always follow, so the table ends with two
                                        // empty rows after the data, or five in all when table 7
                                        // is empty.
                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                                        mrtf.EndTable();

                                        mrtf.NewParaGraph();
                                        // Annexure B starts on a new page, with orientation 1 and
                                        // ColumnHeight 1000 still in force.
                                        mrtf.pagebreak();
        



                                        mrtf.Alignment("C");
                                        mrtf.FontUnderline(ref T);
                                        str1 = "ANNEXURE-B";
                                        mrtf.TypeText(ref str1);
                                        mrtf.FontUnderline(ref F);
                                        mrtf.NewParaGraph();

                                        mrtf.FontBold(ref T);
                                        str1 = "Particulars of authorized signatory for authentication of goods receipt";
                                        mrtf.TypeText(ref str1);
                                        mrtf.FontBold(ref F);
                                        mrtf.NewParaGraph();

                                        // Eight boundaries: serial, name, current address,
                                        // permanent address, relation, status, signature and
                                        // attestation.
                                        rtfFunc.DefineArray(ref colwidth,500, 2000, 5000, 7000, 9000, 11000, 13000, 15000);
                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl. No.", "\\C", "Name of the person", "\\C", "current address", "\\C", "permanent address", "\\C", "Relation with the dealer", "\\C", "Status of the person in the firm or company etc. as the case may be", "\\C", "Signature of the person", "\\C", "Attestation by the applicant");


                                        // txt30 still holds the last Annexure A name, so it is
                                        // cleared along with the new locals.
                                        txt30 = "";
                                        string txt36 = "", txt37 = "", txt38 = "", txt39 = "";
                                        i = 0;
                                        if (ds.Tables.Count>0)
                                        if  (ds.Tables[8].Rows.Count>0)
                                        {
                                        for (i = 0; i < ds.Tables[8].Rows.Count; i++)
                                                {
                                                    // Per-row reset, as in Annexure A, so blank columns
                                                    // do not inherit the previous signatory's values.
                                                    txt30 = ""; txt36 = ""; txt37 = ""; txt38 = ""; txt39 = "";

                                                    if (ds.Tables[8].Rows[i]["Name"].ToString() != "") txt30 = ds.Tables[8].Rows[i]["Name"].ToString().ToUpper();
                                                    if (ds.Tables[8].Rows[i]["CurrentAdd"].ToString() != "") txt36 = ds.Tables[8].Rows[i]["CurrentAdd"].ToString().ToUpper();
                                                    if (ds.Tables[8].Rows[i]["permanentAdd"].ToString() != "") txt37 = ds.Tables[8].Rows[i]["permanentAdd"].ToString().ToUpper();
                                                    if (ds.Tables[8].Rows[i]["RelationDlr"].ToString() != "") txt38 = ds.Tables[8].Rows[i]["RelationDlr"].ToString().ToUpper();
                                                    if (ds.Tables[8].Rows[i]["Status"].ToString() != "") txt39 = ds.Tables[8].Rows[i]["Status"].ToString().ToUpper();
                                                    // Eight cells: six from the row, plus two empty ones
                                                    // for signature and attestation.
                                                    rtfFunc.PrintInTable(ref mrtf, "\\C", (i + 1), "\\C", txt30??"", "\\C", txt36??"", "\\C", txt37??"", "\\C", txt38??"", "\\C", txt39??"", "\\C", "", "\\C", "");
                                                }
                                        }
                                        else
                                        {

                                            // Three empty rows when table 8 is empty, followed by
                                            // the two rows that every case gets.
                                            for (i = 0; i < 3; i++) rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");
                                        }

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", "");

                                        mrtf.EndTable();


                                        // Back to orientation 0 for Annexure C, again with
                                        // FirstPage false.
                                        pageorientation = 0;
            FirstPage = false;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


            mrtf.NewParaGraph();

                                        string txt60 = "";
                                        string txt61 = "";
                                        string txt62 = "";
                                        string txt63 = "";
                                        string txt64 = "";
                                        string txt65 = "";
                                        // Arr starts as a ten-slot array but is replaced by the
                                        // result of Split before it is read, so its length is the
                                        // number of '~' pieces, not ten.
                                        String[] Arr = new String[10];
                                        // P and k stay 0 unless table 9's first row has numeric
                                        // Annex_A and Annex_B values; only the value 1 ticks items
                                        // 7 and 8 below.
                                        int P = 0, k = 0;
                                        if ((ds.Tables.Count > 0))
                                        {

                                            // Only row 0 of table 9 is read. Each of its text
                                            // columns holds the chosen options for one Annexure C
                                            // section, as codes split on '~' below.
                                            if ((ds.Tables[9].Rows.Count > 0))
                                            {
                                                if (ds.Tables[9].Rows[0]["IdProof"].ToString() != "") txt60 = ds.Tables[9].Rows[0]["IdProof"].ToString();
                                                if (ds.Tables[9].Rows[0]["AddProof"].ToString() != "") txt61 = ds.Tables[9].Rows[0]["AddProof"].ToString();
                                                if (ds.Tables[9].Rows[0]["BusinessAddProof"].ToString() != "") txt62 = ds.Tables[9].Rows[0]["BusinessAddProof"].ToString();
                                                if (ds.Tables[9].Rows[0]["ConstitutionDoc"].ToString() != "") txt63 = ds.Tables[9].Rows[0]["ConstitutionDoc"].ToString();
                                                if (ds.Tables[9].Rows[0]["RegAct"].ToString() != "") txt64 = ds.Tables[9].Rows[0]["RegAct"].ToString();
                                                if (ds.Tables[9].Rows[0]["TransportProop"].ToString() != "") txt65 = ds.Tables[9].Rows[0]["TransportProop"].ToString();
                                                // A non-numeric Annex_A or Annex_B value makes
                                                // Convert.ToInt32 throw a FormatException, which
                                                // ends PrintRTF before Annexure C is written.
                                                if (ds.Tables[9].Rows[0]["Annex_A"].ToString() != "") P = System.Convert.ToInt32(ds.Tables[9].Rows[0]["Annex_A"]);
                                                if (ds.Tables[9].Rows[0]["Annex_B"].ToString() != "") k = System.Convert.ToInt32(ds.Tables[9].Rows[0]["Annex_B"]);
                                            }
                                        }


                                        mrtf.NewParaGraph();
                                        mrtf.Alignment("C");
                                        mrtf.FontUnderline(ref T);
                                        str1 = "ANNEXURE-C of form XIV";
                                        mrtf.TypeText(ref str1);
                                        mrtf.FontUnderline(ref F);
                                        mrtf.NewParaGraph();
                                        mrtf.NewParaGraph();

                                        // Two boundaries for the Annexure C title row.
                                        // ColumnHeight goes back to 100 here and stays there to
                                        // the end.
                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);
                                        ColumnHeight = 100;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl. No.", "\\L", "\\B", "Name of Document- certified copy to be submitted;  [Tick[ ] as applicable]");
                                        mrtf.EndTable();
                                        // BottomBorder is off for all the section headings and
                                        // option rows that follow. TopBorder is set per table
                                        // below: on for each numbered heading and off for its
                                        // options.
                                        BottomBorder = false;

                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        // The section 1 heading uses line lists reset to 0, with
                                        // the top flag still on.
                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Proof of identity, any two of the followings; ");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        // Four boundaries per option row: an empty cell under the
                                        // heading's number column, the letter, the document text
                                        // and the box.
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);
                                        rtfFunc.DefineArray(ref TopLineDisplay, 4);
                                        // LeftLineRemove 3 and RightLineRemove 2 list the boundary
                                        // between the letter and the text on both sides, and
                                        // TopLineDisplay 4 lists the box cell.
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                                        mrtf.Alignment("L");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Electoral Identity Card issued by Election Commission of India.";
                                        mrtf.TypeTableText(ref str1);
                                        // Centre alignment is set for the box cell; Check or
                                        // funcheck then sets it back to left for the next row.
                                        mrtf.Alignment("C");

                                        string Header = txt60;
                                        // Splits section 1's stored codes on '~'. An empty value
                                        // gives a single empty piece, so no box in this section is
                                        // ticked.
                                        Arr = Header.Split('~');

                                        int dk = 0;
                                        // The loop compares every piece except the last, so the
                                        // codes are expected to end with '~'. For example, "1~3~"
                                        // splits into "1", "3" and "", which ticks options a and
                                        // c.
                                        for (i = 0; i < Arr.Length - 1; i++)
                                            if (Arr[i].ToString() == "1")
                                            {
                                                Check(mrtf);
                                                // dk records whether any piece matched, so the
                                                // funcheck glyph is written only when nothing
                                                // matched.
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);

                                        // Each option ends its row with MoveNextRow after its box.
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "PAN Card issued by Income Tax Department, Government of India.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        // dk is reset for each option, while Arr keeps section 1's
                                        // pieces until the next section splits its own value.
                                        dk = 0;
                                        for (i = 0; i < Arr.Length - 1; i++)
                                            if (Arr[i].ToString() == "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }

                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "c.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Passport\t";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length - 1; i++)
                                            if (Arr[i].ToString() == "3")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "d.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Bank Passbook";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "4")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }

                                        if (dk == 0) funcheck(mrtf);

                                        // The last option's row is closed before EndTable.
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        // Section 2 heading: the top flag is on again and the line
                                        // lists are reset; BottomBorder stays off.
                                        TopBorder = true;
                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Proof of residential address of the dealer, any two of the following  ");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);
                                        rtfFunc.DefineArray(ref TopLineDisplay, 4);
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // Unlike section 1, the first empty cell here is written
                                        // with centre alignment before switching to left for the
                                        // letter and text.
                                        mrtf.Alignment("C");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Registered sale deed or lease deed of the house, as the case may be.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        // Section 2 uses the AddProof codes; options a to d match
                                        // codes 1 to 4 under the same trailing-'~' rule.
                                        Header = txt61;
                                        Arr = Header.Split('~');

                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "1")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Electricity bill issued by UPPCL of the premises.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length - 1; i++)
                                            if (Arr[i].ToString() == "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "c.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Certificate issued by the Revenue Department, not below the rank of Tehsildar.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "3")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "d.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Property tax receipt or telephone bill.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "4")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        // The section 3 heading follows the same pattern.
                                        TopBorder = true;
                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "Proof of the address of business premises of the dealer-any two of the following :");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);

                                        rtfFunc.DefineArray(ref TopLineDisplay, 4);
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        mrtf.Alignment("C");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Registered sale deed or lease deed of the business premises, as the case may be.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        // Section 3 reads the BusinessAddProof codes, again with
                                        // options a to d for codes 1 to 4.
                                        Header = txt62;
                                        Arr = Header.Split('~');

                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "1")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Certificate issued by Tehsildar.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "c.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Certificate issued by Municipal Corporation/Nagar Palika/Development Authority/ Avas Vikas Parishad or by any other similar authority Constituted under any law for time being in force.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "3")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "d.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Meter sealing certificate issued by UPPCL.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "4")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        TopBorder = true;
                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // Section 4 has six options, a to f, matched to codes 1 to
                                        // 6 from ConstitutionDoc.
                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Documents related to the constitution of the firm -");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);
                                        rtfFunc.DefineArray(ref TopLineDisplay, 4);
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        mrtf.Alignment("C");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Registered partnership deed; or ";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        Header = txt63;
                                        Arr = Header.Split('~');

                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "1")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Document by which H.U.F. has been created; or";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "c.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Memorandum of association and article of association; or";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "3")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "d.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "By laws of society or club or declaration of trust; or";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "4")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "e.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "General power of attorney in case of business is in the name of minor or in case of incapacitated person; or";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        // Codes 5 and 6 are used only by sections 4 and 5, the two
                                        // sections with six options.
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "5")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "f.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Certificate issued by the Head of the department or office in case of Govt. Department.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "6")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        TopBorder = true;
                                        rtfFunc.DefineArray(ref colwidth, 600, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // Section 5, registration under other Acts, has six
                                        // options matched to codes 1 to 6 from RegAct.
                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Registration under other Acts, if applicable");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);

                                        rtfFunc.DefineArray(ref TopLineDisplay, 4);
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        mrtf.Alignment("C");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Shop or commercial establishment Act";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        Header = txt64;
                                        Arr = Header.Split('~');

                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() ==  "1")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        // From option b on, the letter cell is written with the
                                        // left alignment set by Check or funcheck on the previous
                                        // row.
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Registrar of firms and Society Act";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() ==  "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "c.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Service Tax Act";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "3")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "d.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "The  carriage by road Act, 2007";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "4")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "e.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Registrar of Companies Act";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "5")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "f.";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Any other Act";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "6")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        TopBorder = true;
                                        // The section 6 heading uses three boundaries, so its text
                                        // cell is followed by an empty third cell.
                                        rtfFunc.DefineArray(ref colwidth, 600, 8700, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "In case of Transporter/ Carrier/ Forwarding Agent, proof of ownership or rented ownership of vehicles shall be annexed with the application i.e. ", "");
                                        mrtf.EndTable();
                                        TopBorder = false;
                                        rtfFunc.DefineArray(ref colwidth, 600, 900, 8700, 9200);

                                        // TopLineDisplay is 0 for the two vehicle-proof options,
                                        // whereas the earlier sections listed the box cell.
                                        rtfFunc.DefineArray(ref TopLineDisplay, 0);
                                        rtfFunc.DefineArray(ref LeftLineRemove, 3);
                                        rtfFunc.DefineArray(ref RightLineRemove, 2);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        mrtf.Alignment("L");
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "a.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Purchase Bill of Vehicles or Registered Lease deed of Vehicles,";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        // Section 6 reads TransportProop and has two options, for
                                        // codes 1 and 2.
                                        Header = txt65;
                                        Arr = Header.Split('~');

                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "1")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "b.";
                                        mrtf.TypeTableText(ref str1);
                                        str1 = "Registration Certificates of Vehicles obtained from Transport Authorities of State Government or Central Government";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        dk = 0;
                                        for (i = 0; i < Arr.Length-1; i++)
                                            if (Arr[i].ToString() == "2")
                                            {
                                                Check(mrtf);
                                                dk = 1;
                                            }
                                        if (dk == 0) funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();

                                        // Items 7 and 8 close Annexure C with the top and bottom
                                        // flags on and three cells each: number, annexure name and
                                        // box.
                                        TopBorder = true;
                                        BottomBorder = true;
                                        rtfFunc.DefineArray(ref colwidth, 600, 8700, 9200);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 0);

                                        rtfFunc.DefineArray(ref RightLineRemove, 0);

                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        str1 = "7";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Annexure-A ";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        // Annexure A is ticked here only when Annex_A converted to
                                        // exactly 1; 0, 2 or a missing value gives the empty box.
                                        // This is separate from row A of the annexures-attached
                                        // checklist, which depends on whether table 7 has rows.
                                        if (P == 1) Check(mrtf); else funcheck(mrtf);
                                        mrtf.MoveNextRow();
                                        str1 = "8";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("L");
                                        str1 = "Annexure-B";
                                        mrtf.TypeTableText(ref str1);
                                        mrtf.Alignment("C");
                                        if (k == 1) Check(mrtf); else funcheck(mrtf);
                                        mrtf.MoveNextRow();

                                        mrtf.EndTable();
                                        mrtf.NewParaGraph();

                                        mrtf.NewParaGraph();

                                        // The signature block is a borderless two-cell table, with
                                        // both positions listed in each line list.
                                        LeftBorder = false;
                                        RightBorder = false;
                                        TopBorder = false;
                                        BottomBorder = false;


                                        rtfFunc.DefineArray(ref colwidth, 2500, 7500);

                                        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);

                                        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
                                                                                                                               
                                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                                        // The first cells are right-aligned labels for the
                                        // registering authority, and the second cells carry the
                                        // applicant's signature lines; the first row's second cell
                                        // is empty.
                                        rtfFunc.PrintInTable(ref mrtf, "\\R", "Signature & name of ", "");

                                        rtfFunc.PrintInTable(ref mrtf, "\\R", "Registering Authority ", "Signature of the applicant");

                                        rtfFunc.PrintInTable(ref mrtf, "\\R", "Circle.................", "status & date              ");
                                        mrtf.EndTable();
            
        }

        /// <summary>
        /// Prints one numbered item as a three-cell row (number, label and value, all left-aligned)
        /// in its own table. b1 sets the bottom flag and b2 the top flag, and left and right are
        /// always on. It overwrites colwidth and both line lists, which stay changed after it
        /// returns, and it leaves TopLineDisplay as the caller set it.
        /// </summary>
        private void tbl1(RTFDoc.RTF mrtf, bool b1, bool b2, string txt1, string txt2, string txt3)
        {
            LeftBorder = true;
            BottomBorder = b1;
            RightBorder = true;
            TopBorder = b2;

            // All tbl1 rows share these three boundaries, so items 1 to 11 line up in one column
            // layout.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);

            // Callers pass strings from ToString or their own blanks, so an empty value prints an
            // empty third cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", txt1, "\\L", txt2, "\\L", txt3);

            mrtf.EndTable();
        }

        /// <summary>
        /// Writes the glyph for character code 48 in the symbol font named below, then switches
        /// back to the body font and left alignment. It is static and uses only its argument. Check
        /// does the same with character code 82, and callers choose between the two.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            string tstr = "wingdings 2";
            mrtf.FontName(ref tstr);

            // Convert.ToChar turns the number into a one-character string; the glyph shown depends
            // on the symbol font selected just above.
            string tstr1 = Convert.ToString(Convert.ToChar(48));

            mrtf.TypeTableText(ref tstr1);

            // The body font is restored at once, so text written after the box is not drawn in the
            // symbol font.
            tstr = "Times New Roman";
            mrtf.FontName(ref tstr);

            string Alignstr = "L";

            // Leaving the alignment at left is why callers set centre or right again before their
            // next aligned cell.
            mrtf.Alignment(Alignstr);
        }

        /// <summary>
        /// Same steps as funcheck, but with character code 82. It returns the RTF object it was
        /// given, and every caller in this class ignores the return value.
        /// </summary>
        public RTFDoc.RTF Check(RTFDoc.RTF mrtf)
        {
            string tstr = "wingdings 2";
            mrtf.FontName(ref tstr);

            string tstr1 = Convert.ToString(Convert.ToChar(82));

            mrtf.TypeTableText(ref tstr1);

            tstr = "Times New Roman";
            mrtf.FontName(ref tstr);

            string Alignstr = "L";

            mrtf.Alignment(Alignstr);

            return mrtf;
        }

        private string ClintID;

        /// <summary>
        /// Initialised to an empty DataSet, then replaced by the constructor argument.
        /// </summary>
        private DataSet ds = new  DataSet();

        private int AssYear;

       private int Period;

        private RTFDoc.RTF mrtf;

        private bool fontbold;

        private bool italic;

        /// <summary>
        /// Passed as the second FontSize argument on every call; it is never assigned, so it is
        /// always 0.
        /// </summary>
        private byte fb;

        private bool uLine;

        private bool line;

        /// <summary>
        /// 0 for the main form, 1 for Annexures A and B, and 0 again for Annexure C; only the
        /// PageSettings calls read it.
        /// </summary>
        private short pageorientation;

        private bool col136printer;

        private byte shirnk;

        /// <summary>
        /// The four border flags are read by every AddTable call; tbl1 and most blocks set all four
        /// just before opening their table.
        /// </summary>
        private bool TopBorder;

        private bool BottomBorder;

        private bool LeftBorder;

        private bool RightBorder;

        private short MergeRowNo;

        private string ColDataAlignment;

        private short CellLeftMargin;

        private short CellRightMargin;

        private short CellTopMargin;

        private short CellBottomMargin;

        private bool inncol;

        private byte TopBotBothBorder;

        private bool FontRotateOnMergeRow;

        private bool FontUnderline;

        /// <summary>
        /// Never assigned, so false; passed to FontBold and FontUnderline to turn them off.
        /// </summary>
        private bool F;

        /// <summary>
        /// Loop counter shared by every loop in PrintRTF.
        /// </summary>
        private int i;

        private string fontsize = "";

        /// <summary>
        /// The margins are passed to PageSettings as strings; the bottom margin is "1.5" and the
        /// others "1".
        /// </summary>
        private string LeftMargin = "1";
        
        private string RightMargin = "1";
        
        private string TopMargin = "1";
        
        private string BotMargin = "1.5";

        /// <summary>
        /// True only for the first PageSettings call; PrintRTF sets it to false before each later
        /// page setup.
        /// </summary>
        private bool FirstPage = true;
        
        private short samefontforwhole = 16;
       
        private string FontSize = "12";
        
        private bool FontBold = true;
       
        /// <summary>
        /// Row height passed to AddTable: 100 for the form, 1000 from the Annexure A data rows
        /// through Annexure B, and 100 again from Annexure C on.
        /// </summary>
        private short ColumnHeight = 100;
       
        private string TableAlignment = "L";
        
        private string TypeTableText;
       
        private bool KeepRowtogether = true;

        /// <summary>
        /// LeftLineRemove and RightLineRemove start empty and are first set for the "Sir," table;
        /// every later DefineArray call gives them at least one value.
        /// </summary>
        private short[] LeftLineRemove = new short[0];

        private short[] RightLineRemove = new short[0];

        /// <summary>
        /// Neither tbl1 nor the single-row headings reset TopLineDisplay, so each table draws with
        /// the last list set before it.
        /// </summary>
        private short[] TopLineDisplay = new short[0];

        private short[] ButtomLineDisplay = new short[0];

        private string MergeValue = "";

        private short[] MergeCols1 = new short[0];

        private short[] MergeCols2 = new short[0];

        private string CellAlignment = "";

        private string[] Arr;

        private string strShowShadow = "";

        /// <summary>
        /// Always true; passed to FontBold and FontUnderline to turn them on.
        /// </summary>
        private bool T = true;

        /// <summary>
        /// One helper instance serves the whole PrintRTF run; its DefineArray calls fill the layout
        /// arrays, and its PrintInTable calls write table rows.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();

        private byte DosFont = 13;

        private string TypeText;

        /// <summary>
        /// Client code for the item 19 bank lookup; empty unless the constructor sets it.
        /// </summary>
        private string CodeNo="";

        private short[] RemoveTopBorder=new short [0];
    
    }
}
