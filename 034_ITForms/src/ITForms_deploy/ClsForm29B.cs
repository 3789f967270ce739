/*
 * Renders a Form 29B book-profit report into the RTF document held by the RTFDoc.RTF object the
 * caller passes in, reading its figures and texts from the DataSet given to the constructor.
 * PrintRTF writes the page settings, the numbered report paragraphs, the signature block and the
 * notes. After a page break it calls one of three annexure writers, chosen from the assessment
 * year in tblPinfo and the revised flag, and then closes the table that writer leaves open. Layout
 * state lives in shared instance fields: column widths, border flags and the scratch strings x1 to
 * x3 are overwritten before each table or row, so every step depends on what the step before it
 * set. PrintRTF can itself switch isRevisedM on, which changes both the notes wording and the
 * annexure chosen later in the same call.
 */
using System;
using System.Linq;
using System.Data;

namespace ITForms_deploy
{
    /// <summary>
    /// Holds one report's data and the formatting state passed to the RTF writer. Fields such as
    /// isRevisedM, the user details and the scratch strings keep whatever the last PrintRTF call
    /// left in them, so a second PrintRTF on the same instance starts from that state rather than
    /// from the constructor values.
    /// </summary>
    public class ClsForm29B
    {
        /// <summary>
        /// Source data for the whole report. Tables[0] must have at least one row with the report
        /// columns read below. Tables[1] and Tables[2] hold the breakdown rows printed under the
        /// "increased by" and "reduced by" items of the 2016 and 2017 annexures. Tables[3] holds
        /// the Part C other-adjustment rows of the 2017 annexure. A table named tblPinfo holds the
        /// assessee details.
        /// </summary>
        DataSet dst;
        /// <summary>
        /// Helper whose DefineArray takes the target array by ref followed by its values, and whose
        /// PrintInTable is called with the RTF object by ref followed by formatting codes and cell
        /// texts.
        /// </summary>
        private RTFFunctions RTFFunc = new RTFFunctions();
        string Add;
        /// <summary>
        /// Left at its default of zero and passed by ref to PageSettings, together with the margin
        /// strings, the first-page flag, the printer flag, samefontforwhole and shirnk below; no
        /// code in this class assigns any of them afterwards.
        /// </summary>
        short pageorientation;

        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0";
        bool col136printer;
        private bool FirstPage = true;
        private short samefontforwhole = 12;
        byte shirnk;

        /// <summary>
        /// Of this font group only FontSizeRTF and FontSizeDOS are used. FontSizeRTF is set to a
        /// point-size string before each FontSize call. FontSizeDOS is never assigned in this
        /// class, so it keeps the byte default unless FontSize writes to it through the ref.
        /// </summary>
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private bool FontFontUnderline;
        private bool FontItalic;
        private bool FontStrike;

        /// <summary>
        /// Scratch string for every mrtf.TypeText call. TypeText takes its argument by ref, so a
        /// variable is needed and this field is reassigned just before each call.
        /// </summary>
        private string TypeText;
        private string TypeTableText;
        private string TypeTableLogo;

        /// <summary>
        /// Border flags read by each AddTable call. Most tables set all four just before their
        /// AddTable; the heading tables that follow another heading table reuse the flags left by
        /// the one before.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;

        /// <summary>
        /// Passed unchanged to every AddTable call; nothing in this class reassigns them.
        /// </summary>
        private string TableAlignment = "C";
        private string ColDataAlignment = "T";

        private short ColumnHeight;
        private short MergeRowNo;

        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;

        private bool KeepRowtogether = true;

        /// <summary>
        /// bk is passed in the fourth array slot of AddTable for most tables; the item 8 and item 9
        /// tables and the breakdown tables pass dtopline in that slot instead.
        /// </summary>
        private short[] bk = new short[3];
        private short[] MrgCol1 = new short[3];
        private short[] MrgCol2 = new short[3];
        private string MergeValue = "";
        private string CellAlignment = "";
        private bool inncol;

        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;

        short[] MergeCols1 = new short[3];
        short[] MergeCols2 = new short[3];

        /// <summary>
        /// colwidth is replaced by a DefineArray call before each new table layout, and every list
        /// of values given to it in this class ends with 10000.
        /// </summary>
        short[] colwidth = new short[1];
        string strShowShadow = "";
        short[] tmpblank = new short[0];
        short[] rline = new short[1];
        short[] lline = new short[1];
        /// <summary>
        /// dtopline starts empty and is set with DefineArray to 4, to 4 and 5, or to 5 and 6, just
        /// before the tables that pass it.
        /// </summary>
        short[] dtopline = new short[0];
        byte bOpen;
        byte Appends;
        bool OpenReadOnly;
        bool AskForPrint = true;
        /// <summary>
        /// f stays false and t stays true. FontBold takes its flag by ref, so bold is switched on
        /// by passing t and off by passing f.
        /// </summary>
        bool f, t=true;
        /// <summary>
        /// Assessee details copied from the first tblPinfo row; when that table has no rows they
        /// keep their earlier values, which are empty on a new instance.
        /// </summary>
        string AddrId = "";
        string AddrType = "";
        string UserAddr = "";
        string UserCity = "";
        string UserPan = "";
        string UserNature = "";
        string UserName = "";
        /// <summary>
        /// AssYear is read as text and converted with Convert.ToInt16 wherever the wording or
        /// layout depends on it; an empty or non-numeric value makes each of those conversions
        /// throw FormatException.
        /// </summary>
        string AssYear = "";
        string FY = "";
        /// <summary>
        /// Scratch strings shared by every method here. x1 usually holds the value cell, x2 the ':'
        /// separator or a label, and x3 an amount header or a second label. setLable writes x2 and
        /// x3 for its callers to print.
        /// </summary>
        string x1, x2, x3, x4, x5, x6;
        /// <summary>
        /// Values from the constructor. PrintRTF can set isRevisedM to true from uploaddateM, and
        /// the notes and the annexure choice then read the changed value.
        /// </summary>
        string uploaddateM = "";
        bool isRevisedM, isLockedM;
        
        /// <summary>
        /// Stores the flags and the upload date, and keeps a reference to the caller's DataSet
        /// rather than a copy. Changes the caller makes to that DataSet before PrintRTF therefore
        /// show up in the printed report.
        /// </summary>
        public ClsForm29B(DataSet ds, bool isRevised, bool isLocked, string uploaddate)
        {
            isRevisedM = isRevised;
            isLockedM = isLocked;
            uploaddateM = uploaddate;
            dst = new DataSet();
            dst = ds;
        }

        /// <summary>
        /// Prints the report without the DMS footer by passing an empty string to the full
        /// overload.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            PrintRTF(mrtf, "");
        }

        /// <summary>
        /// Writes the whole report into mrtf in a fixed order: file name and page settings, title
        /// block, paragraph table, signature table, notes table, page break, annexure, and an
        /// optional DMS footer. The document is never closed here; closeRTFWeb is called only from
        /// CloseRTF.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf, string DMSText)
        {
            // Add takes the name by ref, so it is held in a local variable.
            string sendAdd = "RetuForm.rtf";
            mrtf.Add(ref sendAdd);
            // Page settings are applied before any text is written, using the field values
            // declared above.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            mrtf.Alignment("C");

            // The font size is set to 14 for the form title, 12 for the rule and subtitle lines,
            // and 10 for the body. Bold is switched on with t only around the title and switched
            // off with f right after the title paragraph.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            TypeText = "FORM NO. 29B";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);

            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            TypeText = "[See rule 40B]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // The subtitle and the two empty paragraphs after it separate the heading from the
            // body.
            TypeText = "Report under section 115JB of the Income-tax Act, 1961 for computing the book profits of the company";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Bold is switched off again, although it was already off after the title, so the body
            // starts in regular weight.
            mrtf.FontBold(ref f);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Assessee details come from tblPinfo only when it has a row. A missing table makes
            // the name lookup return null, so this test throws. An empty table leaves the fields
            // at their old values, and an empty AssYear later makes Convert.ToInt16 throw.
            if (dst.Tables["tblPinfo"].Rows.Count > 0)
            {
                UserName = dst.Tables["tblPinfo"].Rows[0]["UserName"].ToString();
                UserCity = dst.Tables["tblPinfo"].Rows[0]["UserCity"].ToString();
                UserPan = dst.Tables["tblPinfo"].Rows[0]["UserPan"].ToString();
                UserNature = dst.Tables["tblPinfo"].Rows[0]["UserNature"].ToString();
                AssYear = dst.Tables["tblPinfo"].Rows[0]["AssYear"].ToString();
                FY = dst.Tables["tblPinfo"].Rows[0]["FY"].ToString();
                UserAddr = dst.Tables["tblPinfo"].Rows[0]["UserAddr"].ToString();
            }

            // Pronoun set for the paragraphs. iwe defaults to "I" while thisthis and thesethees
            // default to empty, and all three are set together only when Tables[0] has a row.
            string iwe="I";
            string thisthis="";
            string thesethees = "";

            // The IWe column chooses between singular and plural wording. Exactly "0" gives I, me
            // and my; any other value, including an empty one, gives We, us and our. The
            // bussnature column here replaces the UserNature read from tblPinfo.
            if (dst.Tables[0].Rows.Count > 0)
            {
                UserNature = dst.Tables[0].Rows[0]["bussnature"].ToString();
                iwe = dst.Tables[0].Rows[0]["IWe"].ToString();
                if (iwe == "0")
                {
                    iwe = "I";
                    thisthis = "me";
                    thesethees = "my";
                }
                else
                {
                    iwe = "We";
                    thisthis = "us";
                    thesethees = "our";                    
                }
            }

            // First table: it holds numbered paragraphs 1 to 3 and, from AssYear 2013, the reason
            // rows. All four borders are off.
            RTFFunc.DefineArray(ref colwidth, 500, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            // AddTable takes the layout by ref. The same long argument list is repeated for every
            // table in this class; only colwidth, the fourth array and the border flags differ
            // between calls.
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether,
                inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                x1 = UserName;
                x2 = UserAddr;

                // Paragraph 1 joins the pronoun with the upper-cased name, address, PAN and
                // business nature, and ends with AssYear after "31st March". For example, iwe "We"
                // gives text starting "We have examined the accounts".
                RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\J", iwe + " have examined the accounts and records of ," + UserName.ToUpper() + "  " + UserAddr.ToUpper() + "," + UserPan.ToUpper() + " engaged in business of " + UserNature.ToUpper() + " in order to arrive at the book profit during the year ended on the 31st March " + AssYear);

                x1 = "Forwarded to the Registrar of firm for filling by :-";
                x2 = dst.Tables[0].Rows[0]["P13"].ToString();
                // Paragraph 2 states the tax payable, using the P13 value of the first Tables[0]
                // row and the FY text from tblPinfo. This is the first read of Tables[0].Rows[0]
                // that no row-count check guards, so an empty Tables[0] throws here.
                RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "(a) * "+iwe+" certify that the book profit has been computed in accordance with the provisions of this section. The tax payable under section 115JB of the Income-tax Act in respect of the assessment year "+FY+"      is Rs. " + x2 + " , which has been determined on the basis of the details in Annexure A to this form.");

                // Paragraph 3 wording. For AssYear above 2016 it is a single row. Otherwise the
                // wording depends on isRevisedM, which the upload date can switch on first.
                if (Convert.ToInt16(AssYear) > 2016)
                {
                    RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "In "+thesethees+" * opinion and to the best of "+thesethees+" * knowledge and according to the explanations given to "+thisthis+" *the particulars given in the Annexure A are true and correct.");
                }
                else
                {
                    // A non-blank upload date later than the fixed cut-off marks the report as
                    // revised. Because this changes the field, the notes then use the single-row
                    // wording and, for AssYear 2013 to 2016, the annexure switches to
                    // printAnnexOld2017. The check runs only for AssYear 2016 or lower, and an
                    // unparsable upload date makes Convert.ToDateTime throw.
                    if (uploaddateM.Trim() != "")
                        if (Convert.ToDateTime(uploaddateM) > Convert.ToDateTime("31-jul-2017"))
                            isRevisedM = true;

                    if (isRevisedM)
                    {
                        RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "In " + thesethees + " * opinion and to the best of " + thesethees + " * knowledge and according to the explanations given to " + thisthis + " *the particulars given in the Annexure A are true and correct.");
                    }
                    else
                    {
                        // The non-revised wording splits paragraph 3 over three rows, with an
                        // empty row between the opening words and the closing clause.
                        RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "In " + thesethees + " * opinion and to the best of " + thesethees + " * knowledge and according to the explanations given to " + thisthis + " *");
                        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "");
                        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "* the particulars given in the Annexure A are true and correct.");
                    }
                }

                // From AssYear 2013 onward the table also carries the instruction about negative
                // or qualified answers, followed by the Reason column text; for 2012 and earlier
                // these rows are left out.
                if (Convert.ToInt16(AssYear) > 2012)
                {
                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "");
                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "Where any of the matter stated in this report is answered in the negative or with a qualification, the report shall state the reasons therefor.");
                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "");
                    x1 = dst.Tables[0].Rows[0]["Reason"].ToString();
                    RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "\\B", x1);
                }
                // Closes the paragraph table before the signature table opens.
                mrtf.EndTable();

             mrtf.NewParaGraph();
             // Signature table with four cells per row: a label, its value, an empty cell, and the
             // firm-side text.
             RTFFunc.DefineArray(ref colwidth, 600, 4000, 6000, 10000);

             TopBorder = false;
             BottomBorder = false;
             LeftBorder = false;
             RightBorder = false;

             mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether,
                inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The date cell stays empty when dDate is blank or DBNull, because DBNull turns into
            // an empty string. Otherwise the value is converted and shown in dd-MMM-yyyy form.
            x1 = "";
            if (dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");
            // Convert.ToString gives an empty string for DBNull, so a missing CaFirm prints as
            // "For " alone.
            x2 = "For " + Convert.ToString(dst.Tables[0].Rows[0]["CaFirm"]);

            RTFFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", x1, "", "\\C", "\\B", x2);

            x1 = "";
            // The place value goes beside "Place :" on the left, with the fixed "Chartered
            // Accountants" text on the firm side of the same row.
            x1 = Convert.ToString(dst.Tables[0].Rows[0]["place"]);

            RTFFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", x1, "", "\\C", "\\B", "Chartered Accountants");
            
            // The UDIN row is printed only when the udin value is non-blank. The raw column object
            // is passed here, not a string.
            if (dst.Tables[0].Rows[0]["udin"].ToString().Trim() != "")
            {
                RTFFunc.PrintInTable(ref mrtf, "\\L", "UDIN :", "\\L", "\\B", dst.Tables[0].Rows[0]["udin"], "", "\\C", "\\B", "");
            }

            // Empty rows separate the date, place and UDIN rows from the signatory rows. The two
            // shorter calls pass fewer arguments than the four-cell rows.
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "", "", "\\C", "\\B", "");
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");

            x1 = "";
            // The signatory name is put in parentheses, so an empty asign prints as "()".
            x1 = "(" + Convert.ToString(dst.Tables[0].Rows[0]["asign"])+")";

            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "", "", "\\C", "\\B", x1);

            x1 = "";
            x1 = Convert.ToString(dst.Tables[0].Rows[0]["desig"]);

            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "", "", "\\C", "\\B", x1);

            x1 = "";
            // The membership and registration numbers carry their labels even when the column is
            // empty, so a missing value prints the label alone.
            x1 = "Membership No: " + Convert.ToString(dst.Tables[0].Rows[0]["MNo"]);

            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "", "", "\\C", "\\B", x1);

            x1 = "";
            x1 = "Registration No: " + Convert.ToString(dst.Tables[0].Rows[0]["FrnNo"]);

            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "", "", "\\C", "\\B", x1);

            // Closes the signature table before the Notes heading is typed outside any table.
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            TypeText = "Notes";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // The notes table reuses the two-value layout of the first table, with all borders
            // off.
            RTFFunc.DefineArray(ref colwidth, 500, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\J", "*Delete whichever is not applicable");
                        
            // Note 2 has the single-row wording for AssYear above 2016 or a revised report, and
            // the four-row older wording otherwise. isRevisedM here already reflects the
            // upload-date check above.
            if (Convert.ToInt16(AssYear) > 2016)
                RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "This report is to be given by a chartered accountant, within the meaning of the Chartered Accountants Act, 1949 (38 of 1949), who holds a valid certificate of practice under sub-section (1) of section 6 of that Act and is not a person referred to in clause (a) or clause (b) of the Explanation below sub-section (2) of section 288.");
            else if (isRevisedM)
                RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "This report is to be given by a chartered accountant, within the meaning of the Chartered Accountants Act, 1949 (38 of 1949), who holds a valid certificate of practice under sub-section (1) of section 6 of that Act and is not a person referred to in clause (a) or clause (b) of the Explanation below sub-section (2) of section 288.");
            else
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "†This report is to ");
                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "be given by¬");
                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "(i) a Chartered accountant within the meaning of the Chartered Accountants Act, 1949 (38 of 1949); or ");
                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "(ii) any person, who in relation to any State, is by virtue of the provisions in sub-section (2) of section 226 of the Companies Act, 1956 (1 of 1956), entitled to be appointed to act as an auditor of companies registered in that State. ");
            }

            // Note 3 is printed in every case, so for AssYear above 2012 the same instruction
            // appears both in the report table and here.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "Where any of the matter stated in this report is answered in the negative or with a qualification, the report shall state the reasons therefor. ");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Empty paragraphs and a page break come before the annexure.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

                       // Annexure choice by AssYear. Above 2016 gives the 2017 layout. From 2013
                       // to 2016 it gives the 2017 layout when revised and the 2016 layout when
                       // not. 2012 and below gives the 2012 layout whatever the flag. For example,
                       // AssYear 2015 with a non-blank upload date after the cut-off was switched
                       // to revised above, so it prints printAnnexOld2017.
                       if (Convert.ToInt16(AssYear) > 2016) 
                printAnnexOld2017(ref mrtf);
            else if (Convert.ToInt16(AssYear) > 2012 && Convert.ToInt16(AssYear) <= 2016)
            {
                if (isRevisedM) printAnnexOld2017(ref mrtf);
                else 
                printAnnexOld2016(ref mrtf);
            }
            else 
                printAnnexOld2012(ref mrtf);

            // Each annexure method returns with its last table still open, and this EndTable
            // closes it. A new annexure method has to leave its last table open in the same way.
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The DMS footer prints only for a non-empty DMSText: a line insert, then the text in
            // 8 point, left aligned, typed from a copy of the string passed in. A null DMSText
            // passes this test and then throws at ToCharArray.
            if (DMSText != "")
            {
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                mrtf.LineInsert();
                mrtf.NewParaGraph();
                FontSizeRTF = "8";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                mrtf.Alignment("L");
                TypeText = new string(DMSText.ToCharArray());
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
            }
        }

        /// <summary>
        /// Writes the annexure for AssYear 2012 and earlier. The title block is typed outside
        /// tables, then one borderless three-value table holds items 1 to 14, each with a serial, a
        /// label, and a value from columns P1 to P14 of the first Tables[0] row. Items 13 and 14
        /// take their labels from setLable. The table is left open for PrintRTF to close.
        /// </summary>
        private void printAnnexOld2012(ref RTFDoc.RTF mrtf)
        {
            mrtf.Alignment("C");

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // The title is bold at 14 point, and the rest of the heading is regular at 12 point;
            // PrintRTF had left the size at 10.
            TypeText = "ANNEXURE A";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);

            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            TypeText = "[See paragraph 2]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = ("Details relating to computation of Book Profits for the purposes of section 115JB of the Income-tax Act, 1961");
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Three values per row: the serial, the question text, and the value.
            RTFFunc.DefineArray(ref colwidth, 300, 6000, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["P1"].ToString();           
            RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\J", "Name of the assessee", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P2"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "Particulars of address:", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P3"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "Permanent Account Number", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P4"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\J", "Assessment Year", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P5"].ToString();            
            // From item 5 on, an "\\R" code comes before "\\B" ahead of the value, which items 1
            // to 4 do not have.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\J", "Total income of the company under the Income-tax Act", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P6"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\J", "Income-tax payable on total income", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P7"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\J", "Whether Profit and Loss Account is prepared in accordance with the provisions of Parts II and III of Schedule VI to the Companies Act, 1956 (1 of 1956)", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P8"].ToString();
            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "8.", "\\J", "Whether the Profit and Loss Account referred to in column 7 above has followed the same accounting policies, accounting standards for preparing the profit and loss account and the same method of rates for calculating depreciation as have been adopted for preparing accounts laid before the company at its annual general body meeting? If not, the extent and nature of variation be specified.", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P9"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "9.", "\\J", "Net profit according to Profit and Loss Account referred to in (7) above.", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P10"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "10.", "\\J", "Amount of net profit as shown in Profit and Loss Account as increased by the amounts referred to in clauses (a) to (f) of Explanations of sub- section (2) of this section (file working separately, where required).", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P11"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "11.", "\\J", "The amount as referred to in item 10 as reduced by the amounts referred to in clauses (i) to (vii) of Explanation of sub-section (2) of this section. (File working separately, where required)", "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P12"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "12.", "\\J", "Book profit as computed according to Explanation given in sub-section (2)", "\\R", "\\B", x1);

            // x2 and x3 are emptied before setLable fills them with the item 13 and 14 labels.
            // Every AssYear falls into one of setLable's branches, so both always come back set.
            x2 = "";	
            x3 = "";	
            DateTime dt;	
            DateTime dt1;
            // CreationDate is converted whatever its content, and a DBNull value makes
            // Convert.ToDateTime throw InvalidCastException.
            dt = Convert.ToDateTime(dst.Tables[0].Rows[0]["CreationDate"]);
            dt1 = Convert.ToDateTime("31/03/2007");
            DateTime dt2 = Convert.ToDateTime("01/04/2010");
            setLable();

            // Items 13 and 14 use the setLable text as the label cell. For example, AssYear 2009
            // makes item 13 read "10% of book profit as computed in 12 above" beside the P13
            // value.
            x1 = dst.Tables[0].Rows[0]["P13"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "13.", "\\J", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P14"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "14.", "\\J", x3, "\\R", "\\B", x1);
        }

        /// <summary>
        /// Writes the annexure for AssYear 2013 to 2016 when the report is not revised. It builds
        /// the page from a series of short tables: one-column heading tables, then four-value rows
        /// with a ':' separator cell for items 1 to 9. Next come five-value tables where items 10
        /// and 11 each get a Clause and Amount header, one row per breakdown row from Tables[1] or
        /// Tables[2], and a total from P10 or P11. Items 12 to 14 follow, and the last table is
        /// left open for PrintRTF.
        /// </summary>
        private void printAnnexOld2016(ref RTFDoc.RTF mrtf)
        {

            // The heading tables use one value. The first has top, left and right borders; the
            // second has left and right only.
            RTFFunc.DefineArray(ref colwidth, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "ANNEXURE A";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "[See paragraph 2]";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);

            x1 = "Details relating to computation of Book Profits for the purposes of section 115JB of the Income-tax Act, 1961";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);
            mrtf.EndTable();

            // Four values for items 1 to 9: serial, question text, separator, and value.
            RTFFunc.DefineArray(ref colwidth, 300, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // x2 holds the ':' separator for every row up to item 9.
            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["P1"].ToString();           
            RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\J", "Name of the assessee", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P2"].ToString();     
            RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "Particulars of address:", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P3"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "Permanent Account Number", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P4"].ToString();       
            RTFFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\J", "Assessment Year", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P5"].ToString();           
            RTFFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\J", "Total income of the company under the Income-tax Act", "\\C", x2, "\\R", "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P6"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\J", "Income-tax payable on total income", "\\C", x2, "\\R", "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P7"].ToString();
            // Item 7 mentions Schedule III of the Companies Act 2013 only for AssYear 2016. This
            // method is reached for 2013 to 2016, so 2013 to 2015 get the Schedule VI wording.
            if (Convert.ToInt16(AssYear) >= 2016)
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\J", "Whether Profit and Loss Account is prepared in accordance with the provisions of Parts II and III of Schedule VI to the Companies Act, 1956 (1 of 1956) or Schedule III of Companies Act 2013", "\\C", x2, "\\R", "\\B", "\\J", x1);
            }
            else
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\J", "Whether Profit and Loss Account is prepared in accordance with the provisions of Parts II and III of Schedule VI to the Companies Act, 1956 (1 of 1956)", "\\C", x2, "\\R", "\\B", "\\J", x1);
            }
            mrtf.EndTable();

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The P8 answer sits in its own row with empty serial and label cells, inside a table
            // with the top border on and the bottom border off.
            x1 = dst.Tables[0].Rows[0]["P8"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C","", "\\J", "", "\\C", "", "\\L", "\\B", "\\J",  x1);

            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            // dtopline is set to the single value 4 and passed in place of bk for the item 8
            // question table, which has the bottom border on and the top border off.
            RTFFunc.DefineArray(ref dtopline, 4);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["p8_Detail"].ToString();
            // The item 8 question carries the p8_Detail text as its value, while the P8 answer was
            // printed in the row above.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "8.", "\\J", "Whether the Profit and Loss Account referred to in column 7 above has followed the same accounting policies, accounting standards for preparing the profit and loss account and the same method of rates for calculating depreciation as have been adopted for preparing accounts laid before the company at its annual general body meeting? If not, the extent and nature of variation be specified.", "\\C", x2, "\\J", "\\B", x1);
            mrtf.EndTable();

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 9 sits alone in a fully bordered table.
            x1 = dst.Tables[0].Rows[0]["P9"].ToString();          
            RTFFunc.PrintInTable(ref mrtf, "\\C", "9.", "\\J", "Net profit according to Profit and Loss Account referred to in (7) above.", "\\C", x2, "\\R", "\\B", x1);
            mrtf.EndTable();

            // Five-value layout for items 10 and 11; their header rows put "Clause" and "Amount"
            // in the last two cells.
            RTFFunc.DefineArray(ref colwidth, 300, 6000, 6300, 8500, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Clause";
            x2 = ":";
            x3 = "Amount";

            RTFFunc.PrintInTable(ref mrtf, "\\C", "10.", "\\J", "Amount of net profit as shown in Profit and Loss Account as increased by the amounts referred to in clauses (a) to (j) of Explanations of sub- section (2) of this section (file working separately, where required).", "\\C", x2, "\\C", "\\B", x1, "\\C", "\\B", x3);
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            // dtopline is set to 4 and 5 for the breakdown rows of items 10 and 11.
            RTFFunc.DefineArray(ref dtopline, 4, 5);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Each Tables[1] row prints its SectionName and DeductionAmount under item 10, and an
            // empty table prints only the total row. The total shown is the stored P10 value; the
            // rows are not added up here.
            DataTable dt = new DataTable();
            dt = dst.Tables[1];
            for(int i=0; i<dt.Rows.Count;i++)
            {
                x1 = "";
                x3 = "";
                x1 = dt.Rows[i]["SectionName"].ToString();
                x3 = dt.Rows[i]["DeductionAmount"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C","", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            }
            x1 = "Total";
            x3 = "";
            x3 = dst.Tables[0].Rows[0]["P10"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);            
            mrtf.EndTable();

            // The item 11 header reuses the same five values and the Clause and Amount header
            // texts.
            x1 = "Clause";
            x2 = ":";
            x3 = "Amount";

            RTFFunc.DefineArray(ref colwidth, 300, 6000, 6300, 8500, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "11.", "\\J", "The amount as referred to in item 10 as reduced by the amounts referred to in clauses (i) to (vii) of Explanation of sub-section (2) of this section. (File working separately, where required)", "\\C", x2, "\\C", "\\B", x1, "\\C", "\\B", x3);
            
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            RTFFunc.DefineArray(ref dtopline, 4, 5);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Same pattern for item 11: dt now points at Tables[2], and the total is the stored
            // P11 value.
            dt = new DataTable();
            dt = dst.Tables[2];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                x1 = "";
                x3 = "";
                x1 = dt.Rows[i]["SectionName"].ToString();
                x3 = dt.Rows[i]["DeductionAmount"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            }
            x1 = "Total";
            x3 = "";
            x3 = dst.Tables[0].Rows[0]["P11"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            mrtf.EndTable();

                // Items 12 to 14 go in a fully bordered four-value table. Item 12 still uses the
                // ':' that x2 received before item 11; only after that are x2 and x3 cleared and
                // refilled by setLable.
                RTFFunc.DefineArray(ref colwidth, 300, 6000, 6300, 10000);

                TopBorder = true;
                BottomBorder = true;
                LeftBorder = true;
                RightBorder = true;

                mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
                   ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                   ref ColumnHeight, ref MergeRowNo,
                   ref TableAlignment, ref ColDataAlignment,
                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                   ref KeepRowtogether,
                   inncol,
                   ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                x1 = dst.Tables[0].Rows[0]["P12"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", "12.", "\\J", "Book profit as computed according to Explanation given in sub-section (2)", "\\C", x2, "\\R", "\\B", x1);
                x2 = "";
                x3 = "";
                
                DateTime dt3;
                DateTime dt4;

                dt3 = Convert.ToDateTime(dst.Tables[0].Rows[0]["CreationDate"]);
                dt4 = Convert.ToDateTime("31/03/2007");
                DateTime dt5 = Convert.ToDateTime("01/04/2010");

                // For this method AssYear is 2013 to 2016, so setLable always takes its above-2011
                // branch and items 13 and 14 carry the 18.5% wording.
                setLable();

                x1 = dst.Tables[0].Rows[0]["P13"].ToString();
                // Items 13 and 14 pass a literal ':' because x2 now holds the item 13 label.
                RTFFunc.PrintInTable(ref mrtf, "\\C", "13.", "\\J", x2, "\\C", ":", "\\R", "\\B", x1);

                x1 = dst.Tables[0].Rows[0]["P14"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", "14.", "\\J", x3, "\\C", ":", "\\R", "\\B", x1);

        }

        /// <summary>
        /// Writes the annexure used for AssYear above 2016 and for revised reports of 2013 to 2016,
        /// in three parts. Part A, items 1 to 20, lists the assessee details, the profit statement
        /// answers, the additions and deductions broken down from Tables[1] and Tables[2] with the
        /// stored totals P10 and P11, the adjustments under the Indian Accounting Standards, and
        /// the book profit with its tax-rate text. Part B, items 21 to 26, and Part C, items 27 to
        /// 33, print adjustment details from Tables[0] columns, with the Part C other adjustments
        /// broken down from Tables[3]. The last table is left open for PrintRTF.
        /// </summary>
        private void printAnnexOld2017(ref RTFDoc.RTF mrtf)
        {

            // The heading tables are borderless single-column tables; the second and third
            // AddTable calls reuse the all-false flags and this layout.
            RTFFunc.DefineArray(ref colwidth, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "ANNEXURE";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "[See paragraph 2]";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);

            x1 = "Details relating to the computation of Book Profits for the purposes of section 115JB of the Income-tax Act, 1961";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1);

            // Two rows with a single empty argument add space under the subtitle.
            RTFFunc.PrintInTable(ref mrtf, "");
            RTFFunc.PrintInTable(ref mrtf, "");

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // This third heading table is closed by the EndTable that follows, while the two
            // before it are not ended before the next AddTable.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Part A");

            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", "General – Applicable to all the companies");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Part A body has four values per row. The chained assignment turns all four borders
            // on.
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 10000);

            BottomBorder = TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The header row puts "Sl." and "NO." on two lines in the serial cell and
            // "Particulars" in the text cell; the last two cells are empty.
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl." + Environment.NewLine + "NO.", "\\B", "\\L", "Particulars", "", "");

            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["P1"].ToString();            
            RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\J", "Name of the assessee", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P2"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\J", "Address.", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P3"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\J", "Permanent Account Number.", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P4"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\J", "Assessment Year", "\\C", x2, "\\B", "\\J", x1);

            // Item 5 joins Point5newA and Point5newB with a hyphen, and shows Point5newA alone
            // when Point5newB is blank; for example, "A" and "B" give "A-B".
            x1 = dst.Tables[0].Rows[0]["Point5newA"].ToString();
            if(dst.Tables[0].Rows[0]["Point5newB"].ToString().Trim()!="")
                x1 += "-" + dst.Tables[0].Rows[0]["Point5newB"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\J", "Financial year adopted by the company under the Companies Act, 2013 (18 of 2013)", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["P5"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\J", "Total income of the company under the Act.", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["P6"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\J", "Income-tax payable on total income.", "\\C", x2, "\\R", "\\B", x1);

            // Y/N answers are shown as words. The comparison ignores case, so "y" gives "Yes". Any
            // other value, including "Yes" itself, is blanked, because only the single letters
            // match.
            x1 = dst.Tables[0].Rows[0]["P7"].ToString();
            if (x1.ToUpper() == "Y")
                x1 = "Yes";
            else if (x1.ToUpper() == "N")
                x1 = "No";
            else
                x1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "8.", "\\J", "Whether statement of profit and loss is prepared in accordance with the provisions of Schedule III to the Companies Act, 2013 (18 of 2013).", "\\C", x2, "\\L", "\\B", x1);

            // The Point8A amount is an unnumbered follow-up row under item 8.
            x1 = dst.Tables[0].Rows[0]["Point8A"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "Please enter the amount of profit or Loss as per statement prepared in accordance with the provisions of Schedule III to the Companies Act, 2013 (18 of 2013).* ", "\\C", x2, "\\R", "\\B", x1);
            mrtf.EndTable();

            // The P8 answer row has only side borders. The item 9 text then follows in a table
            // with the bottom border on and dtopline set to 4, the same layout as item 8 in the
            // 2016 annexure.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // P8 gets the same Y/N-to-word mapping as P7 above.
            x1 = dst.Tables[0].Rows[0]["P8"].ToString();
            if (x1.ToUpper() == "Y")
                x1 = "Yes";
            else if (x1.ToUpper() == "N")
                x1 = "No";
            else
                x1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "\\C", "", "\\L", "\\B", x1);
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            RTFFunc.DefineArray(ref dtopline, 4);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["p8_Detail"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "9.", "\\J", "Where the financial year referred to in Sl. No. 5 above is same as the relevant previous year, whether the statement of profit and loss referred to in Sl. No. 8 above has followed the same accounting policies, accounting standards for preparing the statement of profit and loss and the same method of rates for calculating depreciation as have been adopted for preparing accounts laid before the company at its annual general meeting? If not, the extent and nature of variation be specified (attach working separately, where required).", "\\C", x2, "\\J", "\\B", x1);
            mrtf.EndTable();

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 10 shows Pointnew10, followed by Pointnew10_Detail on a new line when the
            // detail is non-blank.
            x1 = dst.Tables[0].Rows[0]["Pointnew10"].ToString();
            if (dst.Tables[0].Rows[0]["Pointnew10_Detail"].ToString().Trim() != "")
                x1 += Environment.NewLine + dst.Tables[0].Rows[0]["Pointnew10_Detail"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "10.", "\\J", "Where the financial year referred to in Sl. No. 5 is not the same as the relevant previous year, whether the statement of profit and loss referred to in Sl. No. 8 above has followed the same accounting policies, accounting standards for preparing the statement of profit and loss and the same method of rates for calculating depreciation as have been adopted for preparing accounts for the respective parts of the financial year laid or to be laid before the company at its annual general meeting? If not, the extent and nature of variation be specified (attach working separately, where required).", "\\C", x2, "\\L", "\\B", x1);

            
            // Some column names here, such as p9 and p12 to p14, are lower case. DataRow column
            // lookup falls back to a case-insensitive match, so they read the P9 and P12 to P14
            // columns unless the table has both spellings.
            x1 = dst.Tables[0].Rows[0]["p9"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "11.", "\\J", "Profit according to statement of profit and loss referred to in Sl. No. 8 above as adjusted by the amount or aggregate of amounts on account of variations referred to in Sl. No 9 or Sl. No. 10, as the case may be.", "\\C", x2, "\\R", "\\B", x1);
            mrtf.EndTable();

            // Five-value layout for items 12 and 13, with Clause and Amount headers in the last
            // two cells.
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 8500, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Clause";
            x2 = ":";
            x3 = "Amount";

            RTFFunc.PrintInTable(ref mrtf, "\\C", "12.", "\\J", "Add: Amount or aggregate of amounts referred to in clauses (a) to (k) of Explanation 1 to sub-section (2) of this section (attach working separately, where required).", "\\C", x2, "\\C", "\\B", x1, "\\C", "\\B", x3);
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            RTFFunc.DefineArray(ref dtopline, 4, 5);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Same breakdown pattern as the 2016 annexure: Tables[1] rows under item 12 with the
            // stored total P10, then Tables[2] rows under item 13 with the stored total P11. An
            // empty table prints only its total row.
            DataTable dt = new DataTable();
            dt = dst.Tables[1];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                x1 = "";
                x3 = "";
                x1 = dt.Rows[i]["SectionName"].ToString();
                x3 = dt.Rows[i]["DeductionAmount"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            }
            x1 = "Total";
            x3 = "";
            x3 = dst.Tables[0].Rows[0]["P10"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            mrtf.EndTable();

            x1 = "Clause";
            x2 = ":";
            x3 = "Amount";

            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 8500, 10000);

            TopBorder = true;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The item 13 header table is not ended before the breakdown table below opens, as
            // with item 11 in the 2016 annexure.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "13.", "\\J", "Less: Amount or aggregate of amounts referred to in clauses (i) to (viii) of Explanation 1 of sub-section (2) of this section (attach working separately, where required).", "\\C", x2, "\\C", "\\B", x1, "\\C", "\\B", x3);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            RTFFunc.DefineArray(ref dtopline, 4, 5);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            dt = new DataTable();
            dt = dst.Tables[2];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                x1 = "";
                x3 = "";
                x1 = dt.Rows[i]["SectionName"].ToString();
                x3 = dt.Rows[i]["DeductionAmount"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            }
            x1 = "Total";
            x3 = "";
            x3 = dst.Tables[0].Rows[0]["P11"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\J", "", "", "\\B", x1, "\\R", "\\B", x3);
            mrtf.EndTable();

            // Items 14 to 20 share one fully bordered table. Every value is read straight from a
            // Tables[0] column; none is computed here, not even the item 18 total of 11 to 17.
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Items 14 to 17 hold signed adjustment amounts. Item 14 names Part B item 26 and item
            // 15 names Part C item 32 as their sources, but here they read their own columns
            // instead of the Part B and Part C totals.
            x1 = dst.Tables[0].Rows[0]["PASubSection2A"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "14.", "\\J", "Add/(Less): Amount of adjustments as referred to in sub-section (2A) of this section where the financial statements of the company are drawn up in compliance with the Indian Accounting Standards specified in Annexure to the Companies (Indian Accounting Standards) Rules, 2015 for the previous year or any part thereof(amount from Sl. No 26 of Part B).", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["txtPASubSection2C"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "15.", "\\J", "Add/(Less): Amount of adjustments as referred to in sub-section (2C) of this section where the financial statements of the company are drawn up in compliance with the Indian Accounting Standards specified in Annexure to the Companies (Indian Accounting Standards) Rules, 2015 for the previous year or any part thereof (amount from Sl. No 32 of Part C).", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["txtPASubClauseBtoE"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "16.", "\\J", "Add/(Less): Amount or aggregate of the amounts referred to in the sub-clauses (B) to (E) of clause (iii) of Explanation to sub-section (2C) of this section for the previous year or any of the preceding previous years and relatable to such asset or investment retired, disposed, realised or otherwise transferred during the previous year (attach working separately, where required).", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["txtPASubClauseF"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "17.", "\\J", "Add/(Less): Amount or aggregate of the amounts referred to in the sub-clause (F) of clause (iii) of Explanation to sub-section (2C) of this section for the previous year or any of the preceding previous years and relatable to such foreign operations is disposed or otherwise transferred during the previous year (attach working separately, where required).", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["p12"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "18.", "\\J", "Book profit as computed according to Explanation 1 given in sub-section (2) read with sub-sections (2A), (2B) and (2C) (total of Sl. No. 11 to 17).", "\\C", x2, "\\R", "\\B", x1);


            // Only the rate text changes with AssYear: "18.5" up to 2019 and "15" above it, so
            // 2020 gives "15 per cent". The amounts in items 19 and 20 still come from p13 and
            // p14.
            x1 = dst.Tables[0].Rows[0]["p13"].ToString();
            string var = "18.5";
            if (Convert.ToInt16(AssYear) > 2019)
                var = "15";

            RTFFunc.PrintInTable(ref mrtf, "\\C", "19.", "\\J", var + " per cent of “book-profit” as computed in Sl. No. 18.", "\\C", x2, "\\R", "\\B", x1);

            x1 = dst.Tables[0].Rows[0]["p14"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "20.", "\\J", "In case income-tax payable by the company referred to at Sl. No. 7 is less than " + var + " per cent of its book profits shown in Sl. No. 18, the amount of income-tax payable by the company would be " + var + " per cent of Sl. No. 18, i.e., as per Sl. No 19.", "\\C", x2, "\\R", "\\B", x1);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The Part B heading block is made of borderless single-column tables separated by
            // paragraphs, sharing the all-false flags.
            RTFFunc.DefineArray(ref colwidth, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Part B");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B",
               "Details of the amount required to be increased or decreased in accordance with sub-section (2A) of section 115JB");
            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C",
               "[Applicable only where the financial statements of the company are drawn up in compliance with the Indian Accounting Standards specified in Annexure to the Companies (Indian Accounting Standards) Rules, 2015 for the previous year or any part thereof]");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Items 21 to 25 use four values with all borders on. Item 25 has an empty value; its
            // figures follow in sub-rows (i) to (viii).
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;


            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl." + Environment.NewLine + "NO.", "\\B", "\\L", "Particulars", "", "");

            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtPBConvergenceYear"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "21.", "\\J", "Year of convergence as defined in clause (i) of Explanation to sub-section (2C) of this section.", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBConvergencedate"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "22.", "\\J", "Convergence date.", "\\C", x2, "\\B", "\\J", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBcreditedAmount"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "23.", "\\J", "Total amount credited to the other comprehensive income in the statement of profit and loss.", "\\C", x2, "\\B","\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBDebitedAmount"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "24.", "\\J", "Total amount debited to the other comprehensive income in the statement of profit and loss.", "\\C", x2, "\\B","\\R", x1);

            x1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "25.", "\\J", "Increase or decrease referred to in sub-section (2A) of this section", "\\C", x2, "\\B","\\R", x1);
            mrtf.EndTable();

            // Five-value layout for the numbered sub-rows: an empty serial cell, the roman
            // numeral, the text, the separator, and the value. Item 26 fills the serial cell and
            // leaves the numeral cell empty.
            RTFFunc.DefineArray(ref colwidth, 400, 900, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["txtPBIncreaseAccount"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(i)", "\\J", "increase on account of amounts credited to other comprehensive income under the head 'Items that will not be re-classified to profit or loss'.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBDecreaseAccount"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(ii)", "\\J", "decrease on account of amounts debited to other comprehensive income under the head 'Items that will not be re-classified to profit or loss'.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBIncreaseAppendixA"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iii)", "\\J", "increase on account of amounts or aggregate of amounts debited to the statement of profit and loss on distribution of non-cash assets to shareholders in a demerger in accordance with Appendix A of the Indian Accounting Standard 10.","\\C", x2, "\\B", "\\R", x1);            

            x1 = dst.Tables[0].Rows[0]["txtPBDecreaseAppendixA"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iv)", "\\J", "decrease on account of amounts or aggregate of amounts credited to the statement of profit and loss on distribution of non-cash assets to shareholders in a demerger in accordance with Appendix A of the Indian Accounting Standard 10.","\\C", x2, "\\B", "\\R", x1);

            // The sub-total and the item 26 total are read from txtPBSubTotal and txtPBTotal, not
            // computed from the sub-rows.
            x1 = dst.Tables[0].Rows[0]["txtPBSubTotal"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(v)", "\\J", "Sub-total [(i) –(ii) + (iii) – (iv)]","\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBsurplus"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(vi)", "\\J", "Increase or decrease on account of amount of revaluation surplus of assets included in item (i) or (ii) above.","\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBStandards109"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(vii)", "\\J", "Increase or decrease on account of amount of gains or losses from investments in equity instruments designated at fair value through other comprehensive income in accordance with Indian Accounting Standards 109 included in item (i) or (ii) above.","\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBSubSection"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(viii)", "\\J", "Increase or decrease on account of amount or aggregate of the amounts referred to in the first proviso of sub-section (2A) of this section for the previous year or any of the preceding previous years and relatable to such asset or investment retired, disposed, realised or otherwise transferred during the previous year.","\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPBTotal"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "26.", "\\C", "", "\\J", "Total [ (v) to (viii)] (amount to be carried to Sl. No. 14 of Part A.).","\\C", x2, "\\B", "\\R", x1);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The Part C heading block repeats the Part B pattern with borderless single-column
            // tables.
            RTFFunc.DefineArray(ref colwidth, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Part C");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B",
               "Details of the amount required to be increased or decreased in accordance with sub-section (2C) of section 115JB");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The two bracketed lines share one cell, joined by Environment.NewLine.
            RTFFunc.PrintInTable(ref mrtf, "\\C",
               "[Applicable only where the financial statements of the company are drawn up in compliance with the Indian Accounting Standards specified in Annexure to the Companies (Indian Accounting Standards) Rules, 2015 for the previous year or any part thereof]" + Environment.NewLine +
                        "[To be filled up for the year of convergence and each of the following four previous years only]");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl." + Environment.NewLine + "NO.", "\\B", "\\L", "Particulars", "", "");

            // Items 27 to 30 use the four-value layout. Item 30 has an empty value; its parts
            // follow as (i) to (ix).
            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtPCConvergenceYear"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "27.", "\\J", "Year of convergence as defined in clause (i) of Explanation to sub-section (2C) of this section.", "\\C", x2, "\\B", "\\J", x1);

            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtPCConvergencedate"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "28.", "\\J", "Convergence date.", "\\C", x2, "\\B", "\\L", x1);

            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtPCOtherEquity"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "29.", "\\J", "Amount or the aggregate of the amounts adjusted in the other equity (including capital reserve and securities premium reserve).", "\\C", x2, "\\B", "\\R", x1);

            x2 = ":";
            x1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "30.", "\\J", "To be increased or decreased by:-", "\\C", x2, "\\B", "\\R", x1);
            mrtf.EndTable();

            // Sub-rows (i) to (viii) use the five-value layout with all borders on.
            RTFFunc.DefineArray(ref colwidth, 400, 900, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["txtPCCapitalReserve"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(i)", "\\J", "amount or aggregate of amounts adjusted in Capital reserve.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCpremiumReserve"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(ii)", "\\J", "amount or aggregate of amounts adjusted in Securities premium reserve.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCothercomprehensive"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iii)", "\\J", "amount or aggregate of amounts adjusted in the other comprehensive income on the convergence date which shall be subsequently reclassified to profit or loss.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCRevaluationSurplus"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iv)", "\\J", "amount or aggregate of amounts adjusted in Revaluation surplus for assets in accordance with the Indian Accounting Standards 16 and Indian Accounting Standards 38 adjusted on the convergence date.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCInstrumentsDesignated"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(v)", "\\J", "gains or losses from investment in equity instruments designated at fair value through other comprehensive income in accordance with Indian Accounting Standards 109 adjusted on the convergence date.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCItemsProperty"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(vi)", "\\J", "adjustments relating to items of property plant and equipment and intangible assets recorded at fair value as deemed cost in accordance with paragraphs D5 and D7 of the Indian Accounting Standards 101 on the convergence date.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCtxtSubsidiaries"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(vii)", "\\J", "adjustments relating to investments in subsidiaries, joint ventures and associates recorded at fair value as deemed cost in accordance with paragraph D15 of the Indian Accounting Standard 101 on the convergence date.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCTranslation"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(viii)", "\\J", "adjustments relating to cumulative translation differences of a foreign operation in accordance with paragraph D13 of the Indian Accounting Standard 101 on the convergence date.", "\\C", x2, "\\B", "\\R", x1);
            mrtf.EndTable();

            // Six-value layout for sub-row (ix), whose last two cells take the Clause and Amount
            // headers; its first argument is empty, unlike the other sub-rows.
            RTFFunc.DefineArray(ref colwidth, 400, 900, 6000, 6300, 8500, 10000);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Clause";
            x2 = ":";
            x3 = "Amount";

            RTFFunc.PrintInTable(ref mrtf, "", "\\C", "(ix)", "\\J", "any other adjustment (to be specified).", "\\C", x2, "\\C", "\\B", x1, "\\C", "\\B", x3);

            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            // dtopline is set to 5 and 6 for the Tables[3] breakdown, one position later than the
            // 4 and 5 used in Part A.
            RTFFunc.DefineArray(ref dtopline, 5, 6);

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Each Tables[3] row prints its SectionName and DeductionAmount under (ix), and the
            // total is the stored txtPCOtherAdj value. Tables[3] must exist in the DataSet, or
            // this index throws before any row prints.
            dt = new DataTable();
            dt = dst.Tables[3];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                x1 = "";
                x3 = "";
                x1 = dt.Rows[i]["SectionName"].ToString();
                x3 = dt.Rows[i]["DeductionAmount"].ToString();

                RTFFunc.PrintInTable(ref mrtf, ""
                    , ""
                    , ""
                    , "", ""
                    , "\\B", x1
                    , "\\R", "\\B", x3);
            }
            x1 = "Total";
            x3 = "";
            x3 = dst.Tables[0].Rows[0]["txtPCOtherAdj"].ToString();

            RTFFunc.PrintInTable(ref mrtf, ""
                , ""
                , ""
                , "", ""
                , "\\B", x1
                , "\\R", "\\B", x3);
            mrtf.EndTable();

            // Item 31 gets its own fully bordered four-value table; the next AddTable reuses this
            // layout and these flags for items 32 and 33.
            RTFFunc.DefineArray(ref colwidth, 400, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtPCTotal"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "31.", "\\J", "Total [29 +/ (-) 30 (i) to (ix)].", "\\C", x2, "\\B", "\\R", x1);
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x2 = ":";
            x1 = dst.Tables[0].Rows[0]["txtpcTotalcarried"].ToString();
            // Item 32 prints the stored txtpcTotalcarried value; the one-fifth share named in its
            // text is not calculated here.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "32.", "\\J", "1/5th of the Sl. No 31(amount to be carried to Sl. No. 15 of Part A).", "\\C", x2, "\\B", "\\R", x1);

            x2 = ":";
            x1 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "33.", "\\J", "Details of adjustment for transition amount.", "\\C", x2, "\\B", "\\R", x1);
            mrtf.EndTable();

            // Transition sub-rows (i) to (iv) use the five-value layout. This table is the last
            // one in the annexure and stays open until PrintRTF calls EndTable.
            RTFFunc.DefineArray(ref colwidth, 400, 900, 6000, 6300, 10000);

            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo,
               ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether,
               inncol,
               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = dst.Tables[0].Rows[0]["txtPCTransition"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(i)", "\\J", "Total transition amount.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCPrecedingYear"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(ii)", "\\J", "Amount or aggregate of amounts adjusted till immediately preceding year.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCAdjustedyear"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iii)", "\\J", "Amounts adjusted in this year.", "\\C", x2, "\\B", "\\R", x1);

            x1 = dst.Tables[0].Rows[0]["txtPCAdjustedsubsequentyear"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "(iv)", "\\J", "Amount to be adjusted in the subsequent year(s).", "\\C", x2, "\\B", "\\R", x1);
        }

        /// <summary>
        /// Sets x2 and x3 to the item 13 label and the item 14 text for the rate tied to AssYear:
        /// 7.5% below 2007, 10% for 2007 to 2009, 15% for 2010, 18% for 2011, and 18.5% from 2012
        /// on. The branches cover every year value, so both fields are always overwritten; for
        /// example, AssYear 2011 gives the 18% wording. Callers must print x2 and x3 before they
        /// reuse them.
        /// </summary>
        private void setLable()
        {
            if (Convert.ToInt16(AssYear) < 2007)
            {
                x2 = "7.5% of book profit as computed in 12 above";
                x3 = "In case income-tax payable by the company referred to at Sl.no. 6 is less than seven and one-half percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 7.5% of column 12, i.e. as per (13).";
            }
            else if (Convert.ToInt16(AssYear) >= 2007 && Convert.ToInt16(AssYear) < 2010)
            {
                x2 = "10% of book profit as computed in 12 above";
                x3 = "In case income-tax payable by the company referred to at Sl.no. 6 is less than ten percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 10% of column 12, i.e. as per (13).";
            }
            else if (Convert.ToInt16(AssYear) == 2010)
            {
                x2 = "15% of book profit as computed in 12 above";
                x3 = "In case income-tax payable by the company referred to at Sl.no. 6 is less than fifteen percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 15% of column 12, i.e. as per (13).";
            }
            else if (Convert.ToInt16(AssYear) == 2011)
            {
                x2 = "18% of book profit as computed in 12 above";
                x3 = "In case income-tax payable by the company referred to at Sl.no. 6 is less than eighteen percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 18% of column 12, i.e. as per (13).";
            }
            else if (Convert.ToInt16(AssYear) > 2011)
            {
                x2 = "18.5% of book profit as computed in 12 above";
                x3 = "In case income-tax payable by the company referred to at Sl.no. 6 is less than eighteen and one-half percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 18.5% of column 12, i.e. as per (13).";
            }
        }

        /// <summary>
        /// Finishes the document through closeRTFWeb and puts the returned text and the file name
        /// "form.rtf" into the current web session, then redirects to the RTF page. It needs an
        /// active HttpContext. Response.Redirect with a single argument ends the current response,
        /// so nothing after it runs.
        /// </summary>
        private void CloseRTF(ref RTFDoc.RTF ObjRtf)
        {
            // The two byte arguments start at zero and the two flags at false and true; all four
            // go to closeRTFWeb by ref.
            byte x = 0, x1 = 0;
            bool x3 = false;
            bool x4 = true;
            string sRtfOp1 = ObjRtf.closeRTFWeb(ref x, ref x1, ref x3, ref x4);

            // The session values are stored before the redirect because the redirect ends this
            // request.
            System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
            System.Web.HttpContext.Current.Session["sRtfVal"] = sRtfOp1;

            System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
        }

    }
}
