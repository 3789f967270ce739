/*
 * Builds a Form ST-6 memorandum of cross-objections as an RTF document from the first row of a
 * DataTable. PrintRTF first calls GetData to copy that row into the positional array Arr. It then
 * opens a file named after the session's ItPartyCode, writes a centred heading, and lays out the
 * numbered items as a run of tables. Cell text comes partly from Arr by column position and partly
 * from dt by column name. Every AddTable call reads the same shared layout fields (column values,
 * border flags and the TopLineDisplay list), so each block sets or restores those fields before
 * opening its table and closes it with EndTable before changing them again. The Statement column
 * is appended last, after a page break.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;

/// <summary>
/// Holds one print job's layout settings in fields that are passed by ref to the RTF object. After
/// PrintRTF, fields such as TopBorder, BottomBorder and TopLineDisplay stay in their last state, so
/// a second call on the same instance starts from those values rather than from the initialisers.
/// </summary>
public class ClsPrint_ST6_New
    {
        private string ClintID;
        private int AssYear;
        private int Period;
        private RTF mrtf;

        /// <summary>
        /// Rewritten by DefineArray before each AddTable. In every table here, the number of values
        /// equals the number of text cells PrintInTable prints per row; for example, 500, 6000,
        /// 10500 goes with the three cells for item number, label and value. The values rise, and
        /// each list ends at 10500.
        /// </summary>
        private short[] colwidth = new short[0];
        /// <summary>
        /// Read only by PageSettings. pageorientation, col136printer and shirnk keep their defaults
        /// of 0 and false.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private bool inncol;
        private byte shirnk;
        /// <summary>
        /// LeftLineRemove, RightLineRemove and the two merge arrays stay empty for the whole
        /// document. Only TopLineDisplay is changed, to list the value cells of the borderless
        /// rows.
        /// </summary>
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] ButtomLineDisplay = new short[0];
        /// <summary>
        /// Shared by every AddTable call. Left and Right are set true once and never changed. Top
        /// and Bottom are switched off for the header and value rows of items 10(B) and 12, then
        /// switched back on.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short MergeRowNo;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;

        /// <summary>
        /// Never assigned, so every table is given cell margins of 0.
        /// </summary>
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;

        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them in that form. They are
        /// used once, when the file is set up.
        /// </summary>
        private string LeftMargin = ".5";
        private string RightMargin = "1";
        private string TopMargin = "1";
        private string BotMargin = "1";
        /// <summary>
        /// Reused buffer for every TypeText call. Because it goes in by ref, it is reassigned
        /// before each call and never read afterwards.
        /// </summary>
        private string TypeText;
        private string TypeTableText;
        private bool FirstPage = true;
        private short samefontforwhole = 16;
        private string FontSize = "13";
        /// <summary>
        /// Values of dt's first row by column position, filled by GetData. Arr[3] to Arr[13]
        /// therefore depend on the order of dt's columns, not on their names.
        /// </summary>
        private string[] Arr;
        /// <summary>
        /// Tracks the bold state last handed to mrtf.FontBold. It is flipped around each value so
        /// that entered data prints bold and labels print plain.
        /// </summary>
        private bool FontBold = true;
        private short ColumnHeight = 100;
        private string TableAlignment = "L";
        private bool FontUnderline = false;
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private short[] MergeCols1 = new short[0];
        private short[] MergeCols2 = new short[0];
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        /// <summary>
        /// Passed with FontSize on each FontSize call.
        /// </summary>
        private byte DosFont = 13;

        /// <summary>
        /// Scratch texts for the cells of one row, reassigned before each PrintInTable call that
        /// uses them. None of them is read after its row is printed.
        /// </summary>
        private string z1;
        private string z2;
        private string z3;
        private string z4;
        private string z5;
        private string z6;
        private string z7;
        private string z8;
        private string z9;
        private string z10;
        private string z11;
        private string z12;
        private string z13;
        private string z14;
        private string z15;

        /// <summary>
        /// Supplies DefineArray, which refills the layout arrays, and PrintInTable, which writes
        /// one table row into mrtf.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();


        /// <summary>
        /// ClientID, AssYear and Period are only stored. The caller's RTF object receives
        /// everything PrintRTF writes.
        /// </summary>
        public ClsPrint_ST6_New(string ClientID, int AssYear, int Period, RTF mrtf)
        {
            this.ClintID = ClientID;
            this.AssYear = AssYear;
            this.Period = Period;
            this.mrtf = mrtf;
        }


        /// <summary>
        /// Needs dt to have at least one row, because besides Arr it reads dt.Rows[0] by column
        /// name, and every named column must exist. Any date column that is non-blank but not
        /// parsable makes Convert.ToDateTime throw FormatException partway through the document.
        /// </summary>
        public void PrintRTF(DataTable dt)
        {
            string strtext = "";

            // Must run before any Arr read below. Otherwise Arr is still null and the first Arr
            // access throws.
            GetData(dt);

            string serveRoot = "~/Serve/WordReport";
            // MapPath needs a live HttpContext, so PrintRTF works only inside a web request.
            string imagepath = System.Web.HttpContext.Current.Server.MapPath(serveRoot);
            // Session must hold ItPartyCode, or ToString on the missing entry throws
            // NullReferenceException. Each party gets its own file; for example, code P01 gives
            // FormST6New_P01.rtf under the WordReport folder.
            string ITPartyCode = System.Web.HttpContext.Current.Session["ItPartyCode"].ToString();
            serveRoot = "FormST6New_" + ITPartyCode + ".rtf";
            string fname = imagepath + "/FormST6New_" + ITPartyCode + ".rtf";
            mrtf.Add(ref fname);	// 'Define new file
            // Called once, before any content, with the field defaults: left margin .5, the other
            // margins 1, and samefontforwhole 16.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // The heading lines share one centred, bold, non-underlined setting until the tribunal
            // line switches bold off.
            FontBold = true;
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref DosFont);
            FontUnderline = false;
            mrtf.FontUnderline(ref FontUnderline);

            TypeText = "FORM ST – 6";
            mrtf.TypeText(ref TypeText);

            FontUnderline = false;
            mrtf.FontUnderline(ref FontUnderline);
            mrtf.NewParaGraph();
            TypeText = "[See rule 9 (3)]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "Form of Memorandum of Cross-Objections to the Appellate Tribunal under sub-section (4) of section 86 of Finance Act, 1994";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            FontBold = false;
            mrtf.FontBold(ref FontBold);
            TypeText = "In the Customs, Central Excise and Service Tax Appellate Tribunal";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            // These flags take effect only at the first AddTable below. The lines in between are
            // plain paragraphs.
            LeftBorder = true; RightBorder = true; TopBorder = true; BottomBorder = true;
            TypeText = "Cross objection No. ";
            mrtf.TypeText(ref TypeText);
            // Values from Arr are typed bold between plain labels. The same switching repeats for
            // the appeal number and the respondent.
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            TypeText = Arr[3];
            mrtf.TypeText(ref TypeText);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            TypeText = "  of ";
            mrtf.TypeText(ref TypeText);
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            // A blank Arr[4], including the single space GetData stores for a missing row, prints
            // nothing. Otherwise the value is parsed and printed with ToShortDateString, so its
            // form follows the current culture; for example, 5 March 2014 appears as 05/03/2014
            // under en-GB but as 3/5/2014 under en-US.
            TypeText = "" + ((Arr[4].Trim() == "") ? "" : Convert.ToDateTime(Arr[4]).ToShortDateString() + "");
            mrtf.TypeText(ref TypeText);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.NewParaGraph();

            TypeText = "In appeal No. ";
            mrtf.TypeText(ref TypeText);
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            TypeText = Arr[5];
            mrtf.TypeText(ref TypeText);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            TypeText = "  of ";
            mrtf.TypeText(ref TypeText);
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            // Same rule as Arr[4], except that a blank value prints a single space instead of
            // nothing.
            TypeText = (Arr[6].Trim() == "") ? " " : Convert.ToDateTime(Arr[6]).ToShortDateString();
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            // Bold is still on from the appeal date, so the appellant name in Arr[7] prints bold,
            // and bold is switched off only before its role label.
            TypeText = Arr[7];
            mrtf.TypeText(ref TypeText);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            TypeText = "       (Appellant/Applicant)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "Versus";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            FontBold = true;
            mrtf.FontBold(ref FontBold);
            TypeText = Arr[8];
            mrtf.TypeText(ref TypeText);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            TypeText = "       (Respondent)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            mrtf.Alignment("L");
            // First table: three cells per row, with a label row followed by a row of values.
            rtfFunc.DefineArray(ref colwidth, 3500, 7000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   "1. Assessee Code*",
                                    "Premises Code**",
                                    "PAN or UID***"
                                 );

            // Each value cell is preceded by "\\B", and label rows have none. Every row starts
            // with "\\L".
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   "\\B",
                                    dt.Rows[0]["AssesseeCode"].ToString(),
                                    "\\B",
                                    dt.Rows[0]["PremisesCode"].ToString(),
                                    "\\B",
                                    dt.Rows[0]["PAN"].ToString()
                                 );

            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   "E-Mail Address",
                                   "Phone No.",
                                   "Fax No."
                                );

            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   "\\B",
                                   dt.Rows[0]["EMail"].ToString(),
                                   "\\B",
                                   dt.Rows[0]["PhoneNo"].ToString(),
                                   "\\B",
                                   dt.Rows[0]["FaxNo"].ToString()
                                   );

            // Each table is closed before its layout fields are redefined for the next one.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "2.";
            z2 = "State or Union territory and the Commissionerate in which the order or decision of assessment, penalty was made.";
            // Arr[9] is already a string, so ToString returns the same text.
            z3 = Arr[9].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            z1 = "3.";
            z2 = "Date of receipt of notice of appeal or application filed with the Appellate Tribunal by the appellant or, as the case may be, the Commissioner of Central Excise/ Service Tax/ Large Taxpayer Unit.";
            // An empty Arr[10] prints nothing. Otherwise it must hold a parsable date, and it is
            // printed in a fixed dd/MM/yyyy form, whatever the culture.
            z3 = (Arr[10].Trim() == "") ? "" : Convert.ToDateTime(Arr[10]).ToString("dd/MM/yyyy");
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            z1 = "4.";
            z2 = "Number and date of the order appealed against.";
            // With a blank OrderDate, only the order number prints. Otherwise the date is parsed
            // and added in day, month, year order; for example, OrderNo 12 and OrderDate
            // 2014-03-05 give "12 of  05/03/2014" under a culture whose date separator is a slash.
            if (dt.Rows[0]["OrderDate"].ToString().Trim() == "")
                z3 = dt.Rows[0]["OrderNo"].ToString().Trim();
            else
                z3 = dt.Rows[0]["OrderNo"].ToString().Trim() + " of  " +
                     Convert.ToDateTime(dt.Rows[0]["OrderDate"].ToString().Trim()).ToString("dd/MM/yyyy");
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            z1 = "5.";
            z2 = "Address to which notices may be sent to the respondent.";
            z3 = dt.Rows[0]["RespNoticeAddress"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


            z1 = "6.";
            z2 = "Address to which notices may be sent to the appellant or applicant.";
            z3 = dt.Rows[0]["AppNoticeAddress"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


            // Arr[13] is read by position, so this answer depends on dt's column order.
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                  "7.",
                                  "Whether the decision or order appealed against involves any question having a relation to the " +
                                  "rate of service tax or to the value of service for the purpose of assessment.",
                                  "\\B",
                                  Arr[13].ToString());


            rtfFunc.PrintInTable(ref mrtf, "\\L",

                                   "8.",
                                   "Description of service and whether under ‘negative list’.",
                                    "\\B",
                                   dt.Rows[0]["P8"].ToString());


            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   "9.",
                                   "Period of dispute.",
                                   "\\B",
                                   dt.Rows[0]["DisputePeriod"].ToString());

            mrtf.EndTable();

            // Two cells for a heading row that carries the item number and a text spanning the
            // rest of the width.
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.",
                                  "(A)In case of cross-objections filed by a person other than the Commissioner of Central Excise/ Service Tax/ Large Taxpayer Unit;"
                                 );
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The empty first cell keeps sub-items i to iv under the label column, leaving the
            // number column blank.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "i) Amount of service tax, if any, demanded for the period of dispute",
                                  "\\B",
                                  dt.Rows[0]["TaxAmount"].ToString()
                                 );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "ii) Amount of interest involved upto the date of the order appealed against.",
                                  "\\B",
                                  dt.Rows[0]["InterestAmount"].ToString()
                                  );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "iii) Amount of refund, if any, rejected or disallowed for the period of dispute",
                                  "\\B",
                                  dt.Rows[0]["RefundAmount"].ToString()
                                  );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "iv) Amount of penalty imposed.",
                                  "\\B",
                                  dt.Rows[0]["PenaltyAmount"].ToString()
                                  );

            mrtf.EndTable();

            // The header row for 10(B) has five cells: number, label and three amount captions.
            // BottomBorder is turned off here, and TopBorder as well for the value row that
            // follows.
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 7500, 9000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "";
            z2 = "(B) (i) Amount of tax or penalty or interest deposited. If so, mention the amount deposited under each head in the box below. (A copy of the challan under which the deposit is made should be furnished)";
            z3 = "Service Tax";
            z4 = "Penalty";
            z5 = "Interest";
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, z3, z4, z5);
            mrtf.EndTable();

            TopBorder = BottomBorder = false;
            // Lists cells 3, 4 and 5, the amount columns, for the borderless value row. The list
            // stays in effect until it is reset further down.
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 7500, 9000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = z2 = "";
            z3 = dt.Rows[0]["ServTax"].ToString();
            z4 = dt.Rows[0]["ServPenalty"].ToString();
            z5 = dt.Rows[0]["ServInterest"].ToString();

            // Each amount is preceded by "\\R" and "\\B", and the first two cells stay empty so
            // the amounts sit under their captions.
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\R", "\\B", z3, "\\R", "\\B", z4, "\\R", "\\B", z5);

            mrtf.EndTable();


            // Restores both border flags and replaces the 3, 4, 5 list with a single 0, so later
            // tables do not inherit the amount-column setting.
            TopBorder = BottomBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "";
            z2 = "(ii) If not, whether any application for dispensing with such deposit has been made?";
            z3 = dt.Rows[0]["P10Bii"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            // Heading row for item 11, with the same two-cell layout as item 10.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                  "11.",
                                  "(A) In case of cross-objections filed by the Commissioner of Central Excise/ Service Tax/ Large Taxpayer Unit"
                                 );

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Rows P111 to P11B are printed with the same three-cell pattern as item 10(A).
            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "(i) Amount of service tax demand dropped or reduced for the period of dispute",
                                  "\\B",
                                  dt.Rows[0]["P111"].ToString()
                                  );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "(ii) Amount of interest demand dropped or reduced for the period of dispute",
                                  "\\B",
                                  dt.Rows[0]["P112"].ToString()
                                 );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "(iii) Amount of refund sanctioned or allowed for the period of dispute",
                                  "\\B",
                                  dt.Rows[0]["P113"].ToString()
                                  );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "(iv) Whether no or less penalty imposed?",
                                  "\\B",
                                  dt.Rows[0]["P114"].ToString()
                                 );

            rtfFunc.PrintInTable(ref mrtf, "\\L", "",
                                  "(B) Whether an application for staying the operation of the order appealed against has been made?",
                                  "\\B",
                                  dt.Rows[0]["P11B"].ToString()
                                  );

            mrtf.EndTable();

            // Item 12 repeats the header-and-value pattern of 10(B) with four cells. The right
            // part is split into two equal steps of 2250, one for each priority.
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 8250, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "12.";
            z2 = "Subject matter of dispute in order of priority. (please choose two items from the list below)";
            z3 = "Priority 1";
            z4 = "Priority 2";
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                   z1,
                                   z2,
                                   z3,
                                   z4
                                  );
            mrtf.EndTable();

            TopBorder = BottomBorder = false;
            // Cells 3 and 4 are the two priority cells of the borderless value row.
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4);
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 8250, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "";
            z2 = "[i) Taxability - Sl. No. of Negative List, ii) Classification of Services, " +
                  "iii) Applicability of Exemption Notification-Notification No., iv) Export of services., " +
                  "v) Import of services., vi) Point of Taxation., vii) CENVAT., viii) Refund., ix) Valuation., x) Others.]";
            z3 = dt.Rows[0]["P12p1"].ToString();
            z4 = dt.Rows[0]["P12p2"].ToString();

            // Here the long list text in z2 is also preceded by "\\B", unlike the label cells in
            // other rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                                    z1,
                                    "\\B",
                                    z2,
                                    "\\B",
                                    z3,
                                    "\\B",
                                    z4
                                    );
            mrtf.EndTable();

            // Restores borders and the single-0 list again before the final three-cell items.
            TopBorder = BottomBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            z1 = "13.";
            z2 = "Central Excise Assessee Code, if registered with Central Excise.";
            z3 = dt.Rows[0]["P13"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);


            z1 = "14.";
            z2 = "Give details of Importer Exporter Code (IEC), if registered with Director General of Foreign Trade.";
            z3 = dt.Rows[0]["P14"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            z1 = "15.";
            z2 = "Reliefs claimed in memorandum of cross -objections.";
            z3 = dt.Rows[0]["Relief"].ToString();   
            rtfFunc.PrintInTable(ref mrtf, "\\L", z1, z2, "\\B", z3);

            mrtf.EndTable();


            // The Statement begins on a new page after the last table.
            mrtf.pagebreak();
            // The Statement column is passed through convert, and the result is written with
            // WriteRawText rather than TypeText.
            strtext = co_rtfhtm.co_htm2rtf.convert(dt.Rows[0]["Statement"].ToString());

            mrtf.WriteRawText(strtext);
        }

        /// <summary>
        /// Sizes Arr to the column count and fills every slot with a single space. If dt has a row,
        /// it then overwrites each slot with that row's value; any later rows are ignored. The
        /// blank checks in PrintRTF trim before comparing, so the placeholder space counts as
        /// empty.
        /// </summary>
        private void GetData(DataTable dt)
        {
            Arr = new string[dt.Columns.Count];
            for (int j = 0; j < Arr.Length; j++) Arr[j] = " ";
            if (dt.Rows.Count > 0)
            {
                // DBNull.ToString returns an empty string, so null cells and empty cells both fail
                // the blank checks alike.
                for (int jj = 0; jj < dt.Columns.Count; jj++) Arr[jj] = dt.Rows[0][jj].ToString();
            }
        }

    }
