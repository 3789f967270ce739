/*
 * Builds the RTF page headers for several client listing reports (PAN lists, an index register and
 * group lists), and also closes an RTF document for web output and looks up a software name in the
 * database. Each header method opens a header section on the passed RTF object, writes rows
 * through a series of tables and then closes the header. Every table call passes the same shared
 * instance fields by ref (Colwidth, the border flags, ColumnHeight, margins, merge and alignment
 * settings), so each method sets the fields it cares about before each table and leaves them
 * changed afterwards. Column layouts are given as running totals of the column widths passed in,
 * so each array entry is where a column ends and the last entry is always nTotSPC.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using RTFDoc;
using MasterReporting;

namespace MasterReporting

{
public partial class clstaxprint
{
   /// <summary>
   /// Writes the header for the PAN list: register name, a blank row, the date, a title that
   /// depends on Rpttype, then a bordered row of seven column headings. extrap is used only when
   /// Rpttype is 4 or 5, where it is quoted into the title.
   /// </summary>
   private void headerFooter_Panwithcodewisereport(ref RTFDoc.RTF mrtf, Boolean fPage, Int32 Rpttype, Int32 srnoSPC, Int32 codeSPC, Int32 nameSPC, Int32 FnameSPC, Int32 dobSPC, Int32 panSPC, Int32 phoneSPC, Int32 nTotSPC, string extrap)
    {
        // Any Rpttype other than 1 to 5 leaves this empty, so the title ends in "NUMBER " with
        // nothing after it.
        string strRepName = "";
        if (Rpttype == 1)
            strRepName = "CODE WISE";
        else if (Rpttype == 2)
            strRepName = "WARD WISE";
        else if (Rpttype == 3)
            strRepName = "ALPHABETICALLY ";
        else if (Rpttype == 4)
            strRepName = "FOR GROUP NAME '" + extrap + "'";
        else if (Rpttype == 5)
            strRepName = "FOR STATUS '" + extrap + "'";

        // Each value is the running total of the widths before it, so it marks where a column
        // ends. phoneSPC never enters a sum because the last column simply ends at nTotSPC. Every
        // total is later cast to Int16, so the sums must stay within that type's range.
        Int32 nS_CodeWidth = srnoSPC;
        Int32 nS_NameWidth = srnoSPC + codeSPC;
        Int32 nS_FnameWidth = srnoSPC + codeSPC + nameSPC;
        Int32 nS_DOBWidth = srnoSPC + codeSPC + nameSPC + FnameSPC;
        Int32 nS_PanWidth = srnoSPC + codeSPC + nameSPC + FnameSPC + dobSPC;
        Int32 nS_PhoneWidth = srnoSPC + codeSPC + nameSPC + FnameSPC + dobSPC + panSPC;

        // fPage picks which header section is opened: HeaderStart when true, HeaderFirstPageStart
        // when false. The HeaderEnd call at the end closes it, so everything in between belongs to
        // that header.
        if (fPage)
            mrtf.HeaderStart();
        else
            mrtf.HeaderFirstPageStart();

        // A one-element array filled with nTotSPC gives a single cell spanning the full width,
        // used for the centred title rows.
        Colwidth = new Int16[1];
        {
            this.RTFFunc.DefineArray(ref Colwidth, (Int16)nTotSPC);
        };

        // These shared fields are passed by ref to AddTable below, so they must be reset here: an
        // earlier header method may have left BottomBorder true.
        this.TopBorder = false;
        this.BottomBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.ColumnHeight = 300;

        // AddTable also receives every other shared layout field as it currently stands, so
        // margins, merge settings and alignments set elsewhere in the class apply to this table
        // too.
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial";
        mrtf.FontName(ref FontName);
        // MoveNextRow follows each printed row so the next text starts on a new row of the same
        // one-cell table.
        string pName = RegName;
        //Header
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();
        pName = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();
        // ToShortDateString follows the current culture, so the date's format depends on the
        // machine's regional settings.
        pName = "Date : " + DateTime.Today.ToShortDateString();
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", pName);
        mrtf.MoveNextRow();
        // Example: Rpttype 4 with extrap "Retail" gives "LIST OF PERMANANT ACCOUNT NUMBER FOR
        // GROUP NAME 'Retail'".
        pName = "LIST OF PERMANANT ACCOUNT NUMBER " + strRepName;
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        // Example: srno 500, code 1000, name 3000, fname 3000, dob 1200, pan 1500 and total 12000
        // give ends 500, 1500, 4500, 7500, 8700, 10200 and 12000, so the phone column spans 10200
        // to 12000.
        Colwidth = new Int16[7];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nS_CodeWidth), (Int16)(nS_NameWidth), (Int16)(nS_FnameWidth), (Int16)(nS_DOBWidth), (Int16)(nS_PanWidth), (Int16)(nS_PhoneWidth), (Int16)(nTotSPC));
        // Only the column-heading table gets a bottom border; these field values stay set after
        // the method returns.
        BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

        // Bold is switched on after the table is added so that it applies to the heading cells
        // printed next.
        Boolean HederBold = true;
        mrtf.FontBold(ref HederBold);

        pName = "S.No.";
        string pName1 = "Code";
        string pName2 = "Name of Assessee";
        string pName3 = "Father's name";
        string pName4 = "Date of Birth";
        string pName5 = "Pan Number ";
        string pName6 = "Phone";
        // Seven texts fill the seven cells defined just above; the order must match the width
        // array.
        RTFFunc.PrintInTable11(ref mrtf, pName, pName1, pName2, pName3, pName4, pName5, pName6);
        mrtf.MoveNextRow();

        // EndTable closes the heading table before HeaderEnd closes the header section opened at
        // the start.
        mrtf.EndTable();
        mrtf.HeaderEnd();
    }
  /// <summary>
  /// Writes the index register header: register name, a three-cell row with the date, a "Page No."
  /// label and the page number, a blank row, a fixed title, and seven column headings.
  /// </summary>
  private void headerFooter_indexRegreport(ref RTFDoc.RTF mrtf, Boolean fPage, Int32 srnoSPC, Int32 codeSPC, Int32 nameSPC, Int32 statusSPC, Int32 groupSPC, Int32 panSPC, Int32 phoneSPC, Int32 nTotSPC)
    {
        Int32 nS_CodeWidth = srnoSPC;
        Int32 nS_NameWidth = srnoSPC + codeSPC;
        Int32 nS_FnameWidth = srnoSPC + codeSPC + nameSPC;
        // Here nS_DOBWidth and nS_PanWidth end the status and group columns; the names are shared
        // with the PAN header layout. phoneSPC enters only the date row below, halved.
        Int32 nS_DOBWidth = srnoSPC + codeSPC + nameSPC + statusSPC;
        Int32 nS_PanWidth = srnoSPC + codeSPC + nameSPC + statusSPC + groupSPC;
        Int32 nS_PhoneWidth = srnoSPC + codeSPC + nameSPC + statusSPC + groupSPC + panSPC;

        if (fPage)
            mrtf.HeaderStart();
        else
            mrtf.HeaderFirstPageStart();

        Colwidth = new Int16[1];
        {
            this.RTFFunc.DefineArray(ref Colwidth, (Int16)nTotSPC);
        };

        this.TopBorder = false;
        this.BottomBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial";
        mrtf.FontName(ref FontName);
        string pName = RegName;
        //'Header
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        Colwidth = new Int16[3];
        // The date cell ends where the name column ends, and the label cell ends halfway into the
        // phone column. Example: nS_PhoneWidth 10200 and phoneSPC 1501 give 10200 + 750 = 10950,
        // since integer division drops the remainder.
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nS_FnameWidth), (Int16)(nS_PhoneWidth + phoneSPC / 2), (Int16)(nTotSPC));
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

       
        // Alignment is set again before each TypeTableText call, so each cell gets its own
        // alignment: left for the date, right for the label, centred for the page number.
        mrtf.Alignment("R");
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        Boolean HederBold = true;
        mrtf.FontBold(ref HederBold);
        mrtf.Alignment("L");
        pName = "Date : " + DateTime.Today.ToShortDateString();
        mrtf.TypeTableText(ref pName);
        mrtf.Alignment("R");
        pName = "Page No.";
        mrtf.TypeTableText(ref pName);
        mrtf.Alignment("C");
        pName = "";
        // AddPageNo comes before typing the empty text, so the page number goes into the third
        // cell, after the label in the second.
        mrtf.AddPageNo();
        mrtf.TypeTableText(ref pName);
        mrtf.MoveNextRow();

        // This three-cell table is closed before a new one-cell table is opened for the title
        // rows.
        mrtf.EndTable();

        // The border flags are reset here as well, so the title rows have no borders whatever the
        // earlier table used.
        Colwidth = new Int16[1];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nTotSPC));
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        pName = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();
        pName = "INDEX REGISTER OF CLIENTS (CODEWISE)";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        Colwidth = new Int16[7];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nS_CodeWidth), (Int16)(nS_NameWidth), (Int16)(nS_FnameWidth), (Int16)(nS_DOBWidth), (Int16)(nS_PanWidth), (Int16)(nS_PhoneWidth), (Int16)(nTotSPC));
        BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

        HederBold = true;
        mrtf.FontBold(ref HederBold);

        pName = "S.No.";
        string pName1 = "Code";
        string pName2 = "Name of Assessee";
        string pName3 = "Status";
        string pName4 = "Group Name";
        string pName5 = "PAN/Ward";
        string pName6 = "Phone";
        // "\\L" comes before each heading from Name of Assessee onward, while S.No. and Code are
        // passed without it.
        RTFFunc.PrintInTable11(ref mrtf, pName, pName1, "\\L", pName2, "\\L", pName3, "\\L",
            pName4, "\\L", pName5, "\\L", pName6);
        mrtf.MoveNextRow();

        // The seven-column heading table is the last one, and closing it before HeaderEnd ends the
        // header section.
        mrtf.EndTable();
        mrtf.HeaderEnd();
    }

    /// <summary>
    /// Writes the header for group-based client lists. rid selects the title and the third heading:
    /// 4 and 6 give client lists, 5 gives group names, and 6 also quotes GPNAME into the title.
    /// Rows are the register name, date and page number, a blank row, the title, and six bordered
    /// headings.
    /// </summary>
    private void headerFooter_GroupsWithdetailsofAllFiles(ref RTFDoc.RTF mrtf, Boolean fPage, Int32 srnoSPC, Int32 codeSPC, Int32 nameSPC, Int32 statusSPC, Int32 addressSPC, Int32 telSPC, Int32 nTotSPC, int rid, string GPNAME)
    {
        // Five running totals plus nTotSPC make six columns; telSPC is used only, halved, for the
        // date row.
        Int32 nS_CodeWidth = srnoSPC;
        Int32 nS_NameWidth = srnoSPC + codeSPC;
        Int32 nS_FnameWidth = srnoSPC + codeSPC + nameSPC;
        Int32 nS_DOBWidth = srnoSPC + codeSPC + nameSPC + statusSPC;
        Int32 nS_PanWidth = srnoSPC + codeSPC + nameSPC + statusSPC + addressSPC;

        if (fPage)
            mrtf.HeaderStart();
        else
            mrtf.HeaderFirstPageStart();

        Colwidth = new Int16[1];
        {
            this.RTFFunc.DefineArray(ref Colwidth, (Int16)nTotSPC);
        };
        this.TopBorder = false;
        this.BottomBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial";
        mrtf.FontName(ref FontName);
        string pName = RegName;
        //'Header
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        Colwidth = new Int16[3];
        // Example: nS_PanWidth 9000 and telSPC 1500 put the label cell's end at 9750, halfway into
        // the phone column.
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nS_FnameWidth), (Int16)(nS_PanWidth + telSPC / 2), (Int16)(nTotSPC));
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

        mrtf.Alignment("R");
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        Boolean HederBold = true;
        mrtf.FontBold(ref HederBold);
        mrtf.Alignment("L");
        pName = "Date : " + DateTime.Today.ToShortDateString();
        mrtf.TypeTableText(ref pName);
        mrtf.Alignment("R");
        pName = "Page No.";
        mrtf.TypeTableText(ref pName);
        mrtf.Alignment("C");
        // The text is emptied before AddPageNo so the third cell holds only the page number.
        pName = "";
        mrtf.AddPageNo();
        mrtf.TypeTableText(ref pName);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        Colwidth = new Int16[1];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nTotSPC));
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        // pName stays empty if rid is not 4, 5 or 6, so the title row below prints blank.
        pName = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        if (rid == 4)
            pName = "LIST OF CLIENTS(GROUP WISE) WITH DETAILS OF ALL FILES";
        else if (rid == 5)
            pName = "LIST OF GROUP NAMES";
        else if(rid == 6)
        {
            // GPNAME is a by-value string parameter, so adding the quotes changes only this local
            // copy, not the caller's string.
            GPNAME = "'"+ GPNAME + "'";
            pName = "LIST OF CLIENTS FOR A PARTICULAR GROUP " + GPNAME;
        }
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName);
        mrtf.MoveNextRow();

        // Six column ends match the six heading texts printed below.
        Colwidth = new Int16[6];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nS_CodeWidth), (Int16)(nS_NameWidth), (Int16)(nS_FnameWidth), (Int16)(nS_DOBWidth),
            (Int16)(nS_PanWidth), (Int16)(nTotSPC));
        BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

        HederBold = true;
        mrtf.FontBold(ref HederBold);

        pName = "S.No.";
        string pName1 = "Code";
        // pName2 stays empty unless rid is 4, 5 or 6.
        string pName2 = "";

        if (rid == 4 || rid == 6)
            pName2 = "Group Name/Name of Assessee";
        else if (rid == 5)
            pName2 = "Group Name";

        string pName3 = "Status";
        string pName4 = "Address";
        string pName5 = "Phone";
        RTFFunc.PrintInTable11(ref mrtf, pName, pName1, pName2, pName3, pName4, pName5);
        mrtf.MoveNextRow();

        mrtf.EndTable();
        mrtf.HeaderEnd();
    }
    /// <summary>
    /// Writes the group-names header using only nTotSPC for its first tables. It has the register
    /// name, a date and page-number row, a blank row, the title "LIST OF GROUP NAMES", and seven
    /// bordered headings.
    /// </summary>
    private void headerFooter_GroupsNameOnly(ref RTFDoc.RTF mrtf, Boolean fPage, Int32 nTotSPC)
    {
        // Each text starts as the empty string; pName7 is then reused for every single-cell text
        // in the method.
        Boolean HederBold = false;
        string pName8 = "";
        string pName7 = pName8;
        string pName6 = pName8;
        string pName5 = pName8;
        string pName4 = pName8;
        string pName3 = pName8;
        string pName1 = pName8;
        string pName = pName8;

        if (fPage)
            mrtf.HeaderStart();
        else
            mrtf.HeaderFirstPageStart();

        Colwidth = new Int16[1];
        {
            this.RTFFunc.DefineArray(ref Colwidth, (Int16)nTotSPC);
        };
        this.TopBorder = false;
        this.BottomBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Arial";
        mrtf.FontName(ref FontName);
        pName7 = RegName;
        //'Header
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName7);
        mrtf.MoveNextRow();

        Colwidth = new Int16[3];
        // The last two cells are each 1000 wide, ending 1000 and 0 before nTotSPC. Example:
        // nTotSPC 10000 gives 8000, 9000 and 10000.
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nTotSPC - 2000), (Int16)(nTotSPC - 1000), (Int16)nTotSPC);
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

      
        mrtf.Alignment("R");
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        HederBold = true;
        mrtf.FontBold(ref HederBold);
        mrtf.Alignment("L");
        pName7 = "Date : " + DateTime.Today.ToShortDateString();
        mrtf.TypeTableText(ref pName7);
        mrtf.Alignment("R");
        pName7 = "Page No.";
        mrtf.TypeTableText(ref pName7);
        mrtf.Alignment("C");
        // Emptied before AddPageNo so the centred third cell shows only the page number.
        pName7 = "";
        mrtf.AddPageNo();
        mrtf.TypeTableText(ref pName7);
        mrtf.MoveNextRow();

        mrtf.EndTable();

        // The border flags are cleared again so the title rows print without borders.
        Colwidth = new Int16[1];
        RTFFunc.DefineArray(ref Colwidth, (Int16)(nTotSPC));
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
        ColumnHeight = 300;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
        pName7 = "";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName7);
        mrtf.MoveNextRow();
        pName7 = "LIST OF GROUP NAMES";
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pName7);
        mrtf.MoveNextRow();

        // DArrwid receives seven values, the same count as the heading cells printed below, and
        // Colwidth still holds the one-element array from the title table when this call is made.
        RTFFunc.DefineArray(ref Colwidth, DArrwid(400, 1000, 2000, 2000, 1500, 2000, 2000));

        // Bottom border only for the heading row, as in the other header methods.
        BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);

        HederBold = true;
        mrtf.FontBold(ref HederBold);

        pName7 = "SNo";
        pName6 = "Code";
        pName5 = "Group Name";
        pName4 = "Address";
        pName3 = "Phone";
        pName1 = "Contact Person";
        pName8 = "Email";
        // Unlike the index register header, every heading here, including the first, is preceded
        // by "\\L".
        RTFFunc.PrintInTable11(ref mrtf, "\\L", pName7, "\\L", pName6, "\\L", pName5, "\\L", pName4, "\\L", pName3,
            "\\L", pName1, "\\L", pName8);
        mrtf.MoveNextRow();

        mrtf.EndTable();
        mrtf.HeaderEnd();
    }

    /// <summary>
    /// Closes the RTF document through closeRTFWeb with fixed options and returns the string that
    /// call gives back.
    /// </summary>
    private string CloseRTFweb(ref RTFDoc.RTF ObjRtf)
    {
        // new byte() is 0, so MinimumDoc and FitToScreen are passed as zero. ShowPageNoAt97 is
        // passed as false and FitToPage as true. These are locals passed by ref, so any value the
        // callee writes back is dropped.
        byte MinimumDoc = new byte();
        byte FitToScreen = new byte();
        Boolean ShowPageNoAt97 = false;
        Boolean FitToPage = true;

        string strFile = ObjRtf.closeRTFWeb(ref MinimumDoc, ref FitToScreen, ref ShowPageNoAt97, ref FitToPage);
        return strFile;
    }
    /// <summary>
    /// Returns the SoftwareName for the id in s1, or an empty string when no row or a null value
    /// comes back.
    /// </summary>
    string GetSoftname(string s1, Database DbTax)
    {
        // Convert.ToInt16 runs before the text is built, so a non-numeric s1 throws
        // FormatException and one outside Int16 range throws OverflowException. A null s1 becomes
        // 0.
        string st1 = "SELECT SoftwareName from tblSoftwareMaster where SoftwareId = " + Convert.ToInt16(s1);

        DbCommand cmd1 = DbTax.GetSqlStringCommand(st1);
        // ExecuteScalar returns only the first column of the first row, so duplicate ids yield
        // whichever row the database returns first.
        object filepath = DbTax.ExecuteScalar(cmd1);

        // Convert.ToString turns both a null result and DBNull into an empty string, so callers
        // never receive null.
        return Convert.ToString(filepath);
    }

}
}
