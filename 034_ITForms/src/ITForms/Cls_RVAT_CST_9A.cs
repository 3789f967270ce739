/*
 * Builds one blank form as RTF by driving an RTF writer that the caller passes in through a fixed
 * sequence of calls. PrintRTF names the document and applies page settings from the class's
 * fields. It then writes a centered bold heading, a left-aligned address block, justified numbered
 * paragraphs with underscore blanks for hand filling, and two bold signature blocks. Alignment,
 * bold and font size stay in effect on the writer for all later text until changed, so the order
 * of calls decides the layout. Every string is a literal, so no caller data reaches the form.
 */
using System.Data;
using RTFDoc;


namespace ITForms
{
    public class Cls_RVAT_CST_9A
    {
        private RTFDoc.RTF mrtf;
        private byte fb;
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 0;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short MergeRowNo;
        private short[] colwidth = new short[] { };
        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] ButtomLineDisplay = new short[] { };
        private short[] RemoveTopBorder = new short[] { };
        private string fontsize = "";
        /// <summary>
        /// Margins are held as strings because PageSettings takes them by reference as strings;
        /// fields are needed since ref arguments must be variables.
        /// </summary>
        private string LeftMargin = ".7";
        private string RightMargin = ".7";
        private string TopMargin = "1";
        private string BotMargin = "1";
        private bool FirstPage = true;
        private short samefontforwhole = 16;
        private short ColumnHeight = 150;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin = 10;
        private short CellBottomMargin = 10;
        private bool KeepRowtogether = true;
        private short[] MergeCols1 = new short[] { };
        private short[] MergeCols2 = new short[] { };
        private string MergeValue = "";
        private string CellAlignment = "";
        private bool inncol = false;
        private string strShowShadow = "";
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow = false;
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// FontBold takes its flag by reference, which rules out a literal, so these two variables
        /// are passed in turn to switch bold on and off.
        /// </summary>
        private bool t = true,f=false;
        string fontname = "";

        public Cls_RVAT_CST_9A()
        {
        }

        /// <summary>
        /// Only appends content to the given writer; it does not save or close it, so the caller
        /// must do that afterwards. The writer must not be null.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            mrtf.Alignment("L");
            string rptname1 = "", data = "";

            rptname1 = "Form Vat 9.rtf";
            // Names the document before any page settings or text are written; rptname1 exists
            // only because Add takes a ref argument.
            mrtf.Add(ref rptname1);
            // Page layout is applied before any text, using pageorientation 0, the margin strings
            // and the other setting fields as they stand.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontname = "Tahoma";
            mrtf.FontName(ref fontname);
            mrtf.Alignment("C");

            // fb is never assigned here, so it is passed as its default 0 alongside the "8.5"
            // size; this size then holds for the rest of the form.
            fontsize= "8.5";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            // The single data variable is reassigned before each TypeText call because TypeText
            // takes a ref argument.
            data = "FORMC.S.T. 9A";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            data = "[See Rule 16 B]";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();

            mrtf.FontBold(ref t);
            data = "Application for obtaining Book of Declaration Forms";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();

            // Returns to left alignment after the heading; without it the address block would stay
            // centered.
            mrtf.Alignment("L");

            mrtf.FontBold(ref f);
            data = "To,";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "The Commercial Taxes Officer";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "________________ Circle";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "Sir,";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Justified alignment applies to every numbered paragraph and to everything after,
            // including the signature lines.
            mrtf.Alignment("J");

            data = "1. I/We ______________________ am/are carrying on business under the name and style of _____________________";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Each printed line is its own paragraph, so continuation lines begin with spaces to
            // sit under the item text; the paired NewParaGraph calls leave a blank line between
            // lines.
            data = "   situated at _______________________ (city/town/village) ______________________ Tehsil ____________________";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "   District ____________________ and holding Registration Certificate number ____________ with ________________";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "   G.I.R. No. ___________________ my/our principal place of business situated at _____________________ is under";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "   your jurisdiction.";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "2. I/We request that ________________________ books of declaration in Form 'F' each containing 25 forms be supplied to me/us";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "   the fee for which I/We have paid into the treasury and in support of which I/We enclose a treasury receipted challan form ";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "   bearing number ________________________ for Rs ________________________";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "3. I/We declare that my/our authorised representative whose signatures are attested below, is authorised to receive thesaid forms";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            data = "     on said forms on my/our behalf.";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref t);
            // The signature text is pushed right with leading spaces rather than an alignment
            // call, so its position shifts if the font or size changes.
            data = "                                                                                                        Signature of the Proprietor/ Manager/Secretary of";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();

            data = "                                                                                                                      the Co./Partner of the firm.";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            // Bold is turned off for the receipt line, which otherwise would inherit bold from the
            // signature block above.
            data = "Received ________________________ books containing form No ________________________ to ________________________";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref t);
            // Repeats the first signature block with the same spacing, this time under the receipt
            // line.
            data = "                                                                                                        Signature of the Proprietor/ Manager/Secretary of";
            mrtf.TypeText(ref data);
            mrtf.NewParaGraph();

            data = "                                                                                                                      the Co./Partner of the firm.";
            mrtf.TypeText(ref data);
            // The form ends with a single paragraph break; the writer is left with bold on and
            // justified alignment for any text the caller adds later.
            mrtf.NewParaGraph();
        }
    }
}
