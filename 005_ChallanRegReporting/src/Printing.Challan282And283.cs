/*
 * Lays out a tax payment challan as an RTF table page and stores the finished document in the web
 * session. The public Generate methods on Challan283 set the output path, the challan and user ids
 * and the blank flag, then call the private GenerateChallan. That method loads data through
 * chD.setChallan, opens the file, and writes headingChallan283, detail1, midSection283 and detail2
 * in that order before closing the table. Each block first reassigns the shared layout fields
 * (colwidth, the line arrays, MergeValue, borders) and calls addTable. Its row is then filled
 * either by one PrintInTable call or by TypeTableText cell by cell followed by MoveNextRow.
 * Challan282 here holds only layout and state fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RTFDoc;

public partial class Printing
{
    /////////////////////////////// CHALLAN NO. 282 ///////////////////////////////
    public partial class Challan282
    {
        /// <summary>
        /// The RTF builder, the helper functions and the challan data object are created per
        /// instance, so each Challan282 carries its own document and data.
        /// </summary>
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();
        private Printing.ChallanData chD = new Printing.ChallanData();

        private Challan chln = new Challan();

        /// <summary>
        /// Page margins are kept as strings, with all four set to "0.6".
        /// </summary>
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";

        private bool FirstPage = true;

        private short samefontforwhole = 12;
        private string sArial = "Arial";
        /// <summary>
        /// Holds the font name "Webdings". In Challan283 the code switches to this font just before
        /// typing TickMark and back to Arial right after.
        /// </summary>
        private string sWingdings = "Webdings";
        private string TickMark = "a";

        /// <summary>
        /// Each layout array starts empty and is refilled by RtfFunc.DefineArray before a table
        /// block is added.
        /// </summary>
        private short[] colwidth = new short[] { };
        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] BotlineDisplay = new short[] { };
        private short[] Mergecol1 = new short[] { };
        private short[] Mergecol2 = new short[] { };
        private short[] bk = new short[] { };

        private bool bTrue = true;
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        /// <summary>
        /// In every use shown, the numbers after the leading "1-" count the columns: "1-1~2~3" goes
        /// with a three-entry colwidth.
        /// </summary>
        private string MergeValue = "";
        private string CellAlignment = "";

        /// <summary>
        /// Public, so a caller can read it after generation. It is set while the PAN cell is
        /// written.
        /// </summary>
        public string panMessage = "";
        private string strShowShadow = "";

        private string Tproa = "Y";
        private string Tprob = "Y";
        private string tpt6 = "";

        private string Total25 = "0";
        private string sBlank = "";
        private string sData = "";
    }

    /////////////////////////////// CHALLAN NO. 283 ///////////////////////////////

    public partial class Challan283
    {
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        private string filepath, newfilepath;
        // Print of RTF

        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private string TypeText;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short ColumnHeight;
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;  // no use
        private bool FontRotateOnMergeRow;

        // Challan Variables
        private string c1;
        private string c2;
        private string c3;
        private string c4;
        private string c5;
        private string c6;
        private string c7;
        private string c8;
        private string c9;
        private string c10;
        private string c11;
        private string c12;

        private string tpt1;
        private string tpt2;
        private string tpt2a;
        private string tpt3a;
        private string tpt3b;
        private string tpt3c;
        private string tpt3d;
        private string tpt3e;
        private string tpt3f;
        private string tpt4;
        private string tpt5;
        private string tpt7a;
        private string tpt7b;
        private string tpt7c;
        private string tpt7d;
        private string tpt8;
        private string tpt9;
        private string tpt10;
        private string tpt11;
        private string tpt12;
        private string tpt13a;
        private string tpt13b;
        private string tpt13c;
        private string tpt14a;
        private string tpt14b;
        private string tpt15a;
        private string tpt15b;
        private string tpt16a;
        private string tpt16b;
        private string tpt17;
        private string tpt18;
        private string tpt19;
        private string tpt20;
        private string tpt21;
        private string tpt21a;
        private string tpt21b;
        private string tpt22;
        private string tpt23;
        private string tpt24;

        private string tpt26;
        private string tpt27;

        private long Total281;
        private long Total282;
        private long Total283;
        private long Total284;

        private string tpt2821a;
        private string tpt2821b;
        private string tpt2821c;
        private string tpt2822a;
        private string tpt2822b;
        private string tpt2822c;
        private string tpt2823a;
        private string tpt2823b;
        private string tpt2823c;
        private string tpt2824a;
        private string tpt2824b;
        private string tpt2824c;

        private string tsignname;
        private string tfathernm;
        private string tdesignation;
        private string tplace;
        private DateTime tdate, tfiledate, tduedate;
        private long tcnt;
        private long ttotal;
        private int i;

        bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        private bool bBlankPrinting;

        /// <summary>
        /// Builds a challan with the blank flag set and -1 for both ids. The same setChallan check
        /// still decides whether anything is written.
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            GenerateChallan();
        }

        /// <summary>
        /// Same as GenerateBlankChallan, but sets chD.drCode first so that setChallan runs with
        /// that deductor code already in place.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath, string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;

            chD.drCode = drCod;
            GenerateChallan();
        }

        /// <summary>
        /// Normal entry point for a stored challan. It records the ids that GenerateChallan passes
        /// on to setChallan.
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }

        /// <summary>
        /// Filled by the public entry points before GenerateChallan runs. GenerateChallan reads
        /// them and does not take parameters.
        /// </summary>
        private string path;
        private int chId;
        private int usId;

        /// <summary>
        /// The section calls rely on the layout fields left by the previous section, so they must
        /// stay in this order. Table state runs on from heading to detail2 until EndTable.
        /// </summary>
        private void GenerateChallan()
        {
            chD.SoftNo = "4";
            // If the challan data cannot be loaded, the method returns before opening a file, so
            // no RTF is written and the session entry is left as it was.
            if (!chD.setChallan(chId, usId))
                return;

            // The check is case-sensitive and matches anywhere in the path. "out.RTF" becomes
            // "out.RTF.rtf", while "a.rtf.tmp" is left unchanged.
            if (path.IndexOf(".rtf") < 0)
                path += ".rtf";

            obj.Add(ref path);

            pageSetting();

            headingChallan283();
            detail1();
            midSection283();
            detail2();

            obj.EndTable();
            // The closed document is stored under the session key "ChlReport" rather than
            // returned, so the caller must read it from the session.
            HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        private void headingChallan283()
        {
            // The first block is a single full-width column of 10100 with no borders. It holds the
            // centred heading line.
            RtfFunc.DefineArray(ref colwidth, 10100);
            ColumnHeight = 280;
            inncol = true;
            setBorder(false, false, false, false);

            addTable();

            FontSizeRTF = "9";

            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.FontName(ref sArial);

            RtfFunc.PrintInTable(ref obj, "\\C", "FOR PAYMENT FROM JULY 2005 ONWARDS");

            addTable();
            MergeValue = "1-1~2~3";
            setBorder(true, false, false, false);
            // The entries rise like RTF cell right edges. 100, 10000 and 10100 give a 100-wide
            // edge column, a 9900-wide content column and another 100-wide edge column.
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            addTable();
            // Three cells for the three columns: empty edges around the right-aligned copy note.
            RtfFunc.PrintInTable(ref obj, "", "\\R", "Single(Copy to be sent the ZAO)", "");

            MergeValue = "1-1~2~3~4~5~6~7~8~9";

            // Nine columns. Each row below has to supply exactly nine cells.
            RtfFunc.DefineArray(ref colwidth, 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100);

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 4, 5, 6, 8);
            RtfFunc.DefineArray(ref LeftLineRemove, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 4, 5);
            setBorder(false, false, false, false);
            addTable();
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            // Arguments starting with a backslash are formatting codes, not cells. The remaining
            // nine strings fill the nine columns.
            RtfFunc.PrintInTable(ref obj, "\\C", "", "", "", "Tax Applicable(Tick One)*", "", "", "", "", "");

            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 5, 5);
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            RtfFunc.DefineArray(ref colwidth, 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100);
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.DefineArray(ref TopLineDisplay, 5, 5);
            RtfFunc.DefineArray(ref colwidth, 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100);
            addTable();
            // This row is typed cell by cell: blank, "CHALLAN NO./", blank, the 0036 tax line,
            // three blanks, the financial year and a closing blank, which makes nine cells. Bold
            // is switched on only around the challan-number label.
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);

            sData = "CHALLAN NO./";
            obj.TypeTableText(ref sData);

            obj.FontBold(ref bFalse);

            obj.TypeTableText(ref sBlank);

            obj.Alignment("L");
            sData = "(0036) BANKING CASH TRANSACTION TAX";
            obj.TypeTableText(ref sData);

            obj.Alignment("C");

            obj.TypeTableText(ref sBlank);

            obj.Alignment("C");

            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);

            // The year text comes from chD, which setChallan filled before any section is written.
            sData = "Financial Year " + chD.FinancialYearBoth;

            obj.TypeTableText(ref sData);

            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 5, 8);
            RtfFunc.DefineArray(ref colwidth, 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100);
            addTable();
            obj.Alignment("C");
            obj.TypeTableText(ref sBlank);

            // The number is typed in bold and bold is turned off straight after, so the tax name
            // in the next cell is plain.
            sData = "283";
            obj.FontBold(ref bTrue);

            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);

            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            sData = "(0026) FRINGE BENEFITS TAX";
            obj.TypeTableText(ref sData);

            obj.Alignment("C");

            // Unlike the payment-type rows, this tick is not conditional. The fringe benefits tax
            // line is always marked.
            obj.FontName(ref sWingdings);
            FontSizeRTF = "14";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.TypeTableText(ref TickMark);
            obj.FontName(ref sArial);
            obj.FontSize(ref FontSizeRTF, ref byZero);

            obj.Alignment("C");
            // The font size returns to 8 only here. The FontSize call just above still uses the
            // "14" set for the tick.
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);

            sData = "Assessment Year " + chD.AssessmentYearBoth;
            obj.TypeTableText(ref sData);

            obj.FontBold(ref bFalse);

            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();


            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);


            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);



            // Four columns with two 4900-wide content cells between the 100-wide edges.
            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10100);
            setBorder(false, false, true, true);

            MergeValue = "1-1~2~3~4";
            addTable();

            // Apart from the "\\L" and "\\+9" codes, the four cells are blank, the label and two
            // blanks. The next four TypeTableText calls fill the following row.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\+9", "Permanent Account Number", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            string s123 = chD.DeductorData["PanNo"].ToString();
            // A PAN that is empty or only whitespace sets the message, and any other value clears
            // it. The PAN is printed either way.
            if (s123.Trim() == "") panMessage = "Pan Not Available"; else panMessage = "";

            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref s123);
            obj.FontBold(ref bFalse);
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // The same PAN value is typed a second time, in the font named Code 3 de 9 at size 10.
            // The font then returns to Arial and bold is cleared.
            FontName = "Code 3 de 9";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref s123);
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.FontName(ref FontName);
            FontBold = false;
            obj.FontBold(ref FontBold);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }

        private void detail1()
        {
            // detail1 sets size 8 itself instead of relying on the state left by the heading.
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);

            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10100);
            setBorder(false, false, false, false);

            MergeValue = "1-1~2~3~4";
            addTable();
            // A label row follows a data row for both the name and the address. Labels use four
            // columns with no borders, and data rows use three with side borders.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Full Name", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            // The "\\B" code bolds the deductor value from chD.DeductorData.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\B", chD.DeductorData["Name"].ToString(), "");

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10100);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Complete Address With City and State", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            setBorder(false, false, true, true);

            MergeValue = "1-1~2~3";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\B", chD.DeductorData["draddress"].ToString(), "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);

            RtfFunc.DefineArray(ref colwidth, 100, 1300, 4000, 7000, 10000, 10100);
            setBorder(false, false, false, false);

            MergeValue = "1-1~2~3~4~5~6";
            addTable();

            // Six columns: blank, "Tel. No.", the phone number in bold, the right-aligned "Pin",
            // the pincode in bold and left-aligned, then a blank. The codes do not use up cells.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Tel. No.", "\\B", chD.DeductorData["phone"].ToString(), "\\R", "Pin", "\\B", "\\L", chD.DeductorData["pincode"].ToString(), "");

            RtfFunc.DefineArray(ref TopLineDisplay, 3,5);

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4,5,6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3,4,5);
            RtfFunc.DefineArray(ref colwidth, 100, 1300, 4000, 7000, 10000, 10100);

            addTable();
            // An all-blank six-cell row under the phone line, using different line-removal arrays.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "","","","","");

        }

        private void midSection283()
        {
            // The "Type of Payment" heading spans one 9900-wide column with side borders.
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);

            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();

            RtfFunc.PrintInTable(ref obj, "\\C", "", "\\B", "Type of Payment(Tick One)", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            // Seven columns: label, tick, second label, tick, then narrow columns at 9900 to
            // 10100. Each payment row types exactly seven cells.
            RtfFunc.DefineArray(ref colwidth, 100, 3900, 4200, 9600, 9900, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();

            // The first payment row is added with the line arrays from the heading row. Only the
            // second addTable changes the removal arrays.
            firstRow();


            RtfFunc.DefineArray(ref LeftLineRemove, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 4, 5);

            addTable();

            thirdRow();

            obj.Alignment("C");
        }

        /// <summary>
        /// Ticks appear by chD.PayType: "1" in the Advance Tax cell and "2" in the Self Assessment
        /// cell. With any other value both cells stay blank.
        /// </summary>
        private void firstRow() //row 1
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Advance Tax(100)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // Only this branch switches to the tick font. The next label cell switches back to
            // Arial, so the font is reset whichever branch runs.
            if (chD.PayType == "1")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            sData = "Self Assessment Tax (300)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");

            if (chD.PayType == "2")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);

            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }

        private void secondRow() //row 2
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Self Assessment Tax (300)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");

            if (chD.PayType == "2")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            sData = "Tax on Distributed Profits of Domestic Companies(106)";
            obj.TypeTableText(ref sData);

            if (chD.PayType == "5")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }

        /// <summary>
        /// With PayType "3" the Regular Assessment cell is ticked. The rest of the row is filled
        /// with blank cells so that it keeps the seven-column layout.
        /// </summary>
        private void thirdRow() //row 3
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);

            sData = "Tax on Regular Assessment(400)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "3")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            // The second label position is left empty in this row.
            sData = "";
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
    }
}
