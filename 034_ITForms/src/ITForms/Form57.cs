/*
 * Builds an RTF document for a "Form VAT - 57" application for rectification of a mistake, writing
 * into the RTFDoc.RTF object the caller passes in. The constructor keeps a DataSet. PrintRTF
 * copies non-empty values from row 0 of tables 0, 1 and 2 into string fields, then lays out the
 * page as headings, paragraphs and small bordered tables. Each table is opened by AddTable with
 * the shared layout fields passed by reference, filled by PrintInTable or TypeTableText, and
 * closed by EndTable, so a field change must come before the AddTable it is meant for. Check and
 * funcheck each write one Wingdings 2 character beside the Yes and No answers.
 */
using System;
using System.Data;

namespace ITForms
{
    /// <summary>
    /// All layout and form values live in instance fields, and PrintRTF reassigns many of them
    /// (heights, cell margins, border flags, column lists, VERIFYDate). A second call on the same
    /// instance therefore starts from the values the first call left. For example, the first tables
    /// get ColumnHeight 100 and CellTopMargin 0 on a first call, but 150 and 10 on a second.
    /// </summary>
    public class Form57
    {
        #region "Declarations"

        /// <summary>
        /// Replaced by the constructor's argument. Table 0 supplies the form answers, table 1 the
        /// address and contact values, and table 2 the business name and vrn, each read only from
        /// row 0.
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Refilled through DefineArray before each table layout. In every layout except the
        /// four-column yes/no table, the listed values rise and end at 9200.
        /// </summary>
        short[] colwidth = new short[0];
        string fontsize = "";
        bool fontbold;
        bool italic;
        /// <summary>
        /// Starts at zero and is handed by reference to every FontSize call together with the
        /// current size string.
        /// </summary>
        byte fb;
        /// <summary>
        /// The page margins are kept as strings and passed by reference to PageSettings, along with
        /// pageorientation, FirstPage, col136printer, samefontforwhole and shirnk.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = ".7";
        string BotMargin = ".7";
        bool uLine = false;
        short pageorientation;
        bool FirstPage = true;
        bool col136printer = false;
        short samefontforwhole = 16;
        byte shirnk;
        string FontSize = "12";
        bool FontBold = true;
        /// <summary>
        /// Starts at 100 for the first tables. It is later set to 10 for the thin spacer tables and
        /// back to 150 for the content tables after them.
        /// </summary>
        short ColumnHeight = 100;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        byte DosFont = 13;
        /// <summary>
        /// The removal and display lists are refilled with DefineArray before most tables. The two
        /// merge lists are not redefined in PrintRTF and start empty.
        /// </summary>
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short[] RemoveTopBorder = new short[0];
        /// <summary>
        /// All four flags start false. PrintRTF sets RightBorder true for content tables and clears
        /// all four before spacer and signature tables; LeftBorder is never set true here.
        /// </summary>
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;

        short MergeRowNo;

        /// <summary>
        /// The cell margins start at zero. Top and bottom become 10 for content rows and return to
        /// 0 for the spacer rows.
        /// </summary>
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        /// <summary>
        /// T and F are the true and false values handed by reference to FontBold and FontUnderline.
        /// F is not assigned in this class, so it holds false unless a call changes it through the
        /// reference.
        /// </summary>
        bool T = true;
        string LineSpace = "";
        bool line;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        string TypeTableText;
        bool F;

        /// <summary>
        /// Provides DefineArray, called to set a layout array from the numbers listed, and
        /// PrintInTable. In this class every PrintInTable call has exactly one plain text per
        /// column of the open layout, with backslash markers placed before some of them.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Filled from table 1 and upper-cased, except BuldingName; DlrName and TinNo come from
        /// table 2.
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
        /// Filled from table 0. Each field keeps its previous value when the column's text is
        /// empty, which includes DBNull, because its ToString returns an empty string.
        /// </summary>
        string AY = "";
        string TO57 = "";
        string DATEOFORDER = "";
        string SECTION = "";
        string AUTHORITY = "";
        string GROUNDFORRECTIFICATION = "";
        string DECLAREPLACE = "";
        string DECLARENAME = "";
        string DECLARENAMEID = "";
        string DECLARENAMECLIENTID = "";
        string DECLARENAMECHANGED = "";
        string DECLAREDATE = "";
        string DECLARESTATUS = "";

        string VERIFYName = "";
        string VERIFYNAMEID = "";
        string VERIFYNAMECLIENTID = "";
        string VERIFYNAMECHANGED = "";
        string VERIFYPlace = "";
        string VERIFYDate = "";
        string VERIFYStatus = "";

        string[] Arr;

        #endregion

		/// <summary>
		/// Only stores the DataSet reference. Nothing is read until PrintRTF runs, so changes made
		/// to the tables in between are what gets printed.
		/// </summary>
		public Form57(DataSet ds)
		{
            Ds = ds;
        }

        /// <summary>
        /// Writes the whole form in page order: title block, TIN row, addressee, business name and
        /// address rows, order date and section, the yes/no appeal question, grounds, declaration
        /// and verification. Values are first loaded into fields; then each table follows the same
        /// pattern of DefineArray, AddTable, row writes and EndTable. A missing table or an empty
        /// first table only leaves its values blank, but a missing column or an unparsable date
        /// throws and stops output part-way.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string Para = "", TableText = "";
            // The string is passed by reference to Add before any page or font settings are sent.
            Para = "Form23.rtf";
            mrtf.Add(ref Para);

            // Sent before any text is typed. Every argument is passed by reference and may be
            // updated by the call.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
                              ref samefontforwhole, ref shirnk);
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            // Alignment and size are set before TypeText, and NewParaGraph then ends the title
            // paragraph before the next size change.
            mrtf.Alignment("C"); fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);

            TableText = "Form VAT - 57";
            mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();

            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);

            TableText = "[See Rule 71]";
            mrtf.Alignment("C"); mrtf.TypeText(ref TableText); mrtf.NewParaGraph();

            // Bold is switched on here through T, while fontbold stays false.
            fontsize = "12";
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            TableText = "Application for Rectification of Mistake";
            mrtf.Alignment("C");
            mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph(); mrtf.NewParaGraph();
            BottomBorder = false;
            RightBorder = true;
            // A three-column layout for the TIN row. The "10" assigned to fontsize is only applied
            // by the FontSize call after the data is loaded.
            TopBorder = false; rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
            mrtf.FontUnderline(ref F); fontsize = "10";
            // These checks guard only against a missing table or row. Every named column must
            // still exist, because DataRow's indexer throws ArgumentException for an unknown
            // column name.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["TO57"].ToString() != "") TO57 = Ds.Tables[0].Rows[0]["TO57"].ToString();
                if (Ds.Tables[0].Rows[0]["DATEOFORDER"].ToString() != "") DATEOFORDER = Ds.Tables[0].Rows[0]["DATEOFORDER"].ToString();
                if (Ds.Tables[0].Rows[0]["SECTION"].ToString() != "") SECTION = Ds.Tables[0].Rows[0]["SECTION"].ToString();
                if (Ds.Tables[0].Rows[0]["SECTION"].ToString() != "") SECTION = Ds.Tables[0].Rows[0]["SECTION"].ToString();
                if (Ds.Tables[0].Rows[0]["AUTHORITY"].ToString() != "") AUTHORITY = Ds.Tables[0].Rows[0]["AUTHORITY"].ToString();
                if (Ds.Tables[0].Rows[0]["AY"].ToString() != "") AY = Ds.Tables[0].Rows[0]["AY"].ToString();
                if (Ds.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"].ToString() != "") GROUNDFORRECTIFICATION = Ds.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLAREPLACE"].ToString() != "") DECLAREPLACE = Ds.Tables[0].Rows[0]["DECLAREPLACE"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLARENAME"].ToString() != "") DECLARENAME = Ds.Tables[0].Rows[0]["DECLARENAME"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLARENAMEID"].ToString() != "") DECLARENAMEID = Ds.Tables[0].Rows[0]["DECLARENAMEID"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLARENAMECLIENTID"].ToString() != "") DECLARENAMECLIENTID = Ds.Tables[0].Rows[0]["DECLARENAMECLIENTID"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLARENAMECHANGED"].ToString() != "") DECLARENAMECHANGED = Ds.Tables[0].Rows[0]["DECLARENAMECHANGED"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLAREDATE"].ToString() != "") DECLAREDATE = Ds.Tables[0].Rows[0]["DECLAREDATE"].ToString();
                if (Ds.Tables[0].Rows[0]["DECLARESTATUS"].ToString() != "") DECLARESTATUS = Ds.Tables[0].Rows[0]["DECLARESTATUS"].ToString();

                if (Ds.Tables[0].Rows[0]["VERIFYName"].ToString() != "") VERIFYName = Ds.Tables[0].Rows[0]["VERIFYName"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYNAMEID"].ToString() != "") VERIFYNAMEID = Ds.Tables[0].Rows[0]["VERIFYNAMEID"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYNAMECLIENTID"].ToString() != "") VERIFYNAMECLIENTID = Ds.Tables[0].Rows[0]["VERIFYNAMECLIENTID"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYNAMECHANGED"].ToString() != "") VERIFYNAMECHANGED = Ds.Tables[0].Rows[0]["VERIFYNAMECHANGED"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYPlace"].ToString() != "") VERIFYPlace = Ds.Tables[0].Rows[0]["VERIFYPlace"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYDate"].ToString() != "") VERIFYDate = Ds.Tables[0].Rows[0]["VERIFYDate"].ToString();
                if (Ds.Tables[0].Rows[0]["VERIFYStatus"].ToString() != "") VERIFYStatus = Ds.Tables[0].Rows[0]["VERIFYStatus"].ToString();
            }


            // add1 and ADD1 receive the joined building text and the city only when table 1 has a
            // row; otherwise both stay empty in the address rows.
            string ADD1 = "", add1="";
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
            {
                // Joins hno, flatno, bunm, area and street in that order, adding ", " only once
                // something is already present. Example: hno "12", flatno empty, bunm "Tower",
                // area "North", street empty gives "12, Tower, North". Unlike the other address
                // fields, this value is not upper-cased.
                BuldingName = "";

                if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
                    if (BuldingName.Length > 0) BuldingName +=", "+ Ds.Tables[1].Rows[0]["hno"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["hno"].ToString();
                if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
                    if (BuldingName.Length > 0) BuldingName += ", "+Ds.Tables[1].Rows[0]["flatno"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["flatno"].ToString();
                if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
                    if (BuldingName.Length > 0) BuldingName +=", "+ Ds.Tables[1].Rows[0]["bunm"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["bunm"].ToString();
                if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                    if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["area"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["area"].ToString();
                if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                    if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["street"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["street"].ToString();

                // area and street are also stored on their own, upper-cased, in Area and street.
                if (Ds.Tables[1].Rows[0]["area"].ToString() != "") Area =Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["street"].ToString() != "") street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["city"].ToString() != "") City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["pin"].ToString() != "") PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();
                // state is cleared first so district and state combine from scratch. District
                // "north" and state "east" give "NORTH, EAST"; with only a state present, no
                // leading comma appears.
                state = "";
                if (Ds.Tables[1].Rows[0]["district"].ToString() != "") state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();

                if (Ds.Tables[1].Rows[0]["state"].ToString() != "") if (state.Length > 0) state += ", "+Ds.Tables[1].Rows[0]["state"].ToString().ToUpper(); else state += Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();

                if (Ds.Tables[1].Rows[0]["fax"].ToString() != "") FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();
                // The STD code is wrapped as "( code )" and held in q while phone1, phone2 and
                // mobile are joined; q is then put in front with no separator. Example: STD "11",
                // phone1 "222", mobile "333" give "( 11 )222, 333".
                TelNo = "";
                if (Ds.Tables[1].Rows[0]["STD"].ToString() != "") TelNo = "( "+Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper()+" )";

                string q=TelNo;
                TelNo="";

                if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "") TelNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
                    if (TelNo.Length > 0) TelNo += ", "+Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper(); else TelNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
                    if (TelNo.Length > 0) TelNo += ", "+Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper(); else TelNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();

                TelNo = q + TelNo;

                // mailid1 and mailid2 are joined with ", " and upper-cased, and the list is
                // cleared first so stale addresses do not carry over.
                EmailId = "";
                if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "") EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
                    if (EmailId.Length > 0) EmailId += ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper(); else EmailId += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                add1 = BuldingName; ADD1 = City;
            }
            // Table 2 supplies the business name and the vrn value that is printed in the TIN row.
            if (Ds.Tables.Count > 2 && Ds.Tables[2].Rows.Count > 0)
            {
                if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "")DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString();
                if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "")TinNo = Ds.Tables[2].Rows[0]["vrn"].ToString();
            }


            // Applies the size 10 chosen earlier and switches bold off before the first table.
            mrtf.FontSize(ref fontsize, ref fb); mrtf.FontBold(ref F);

            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            // AddTable takes every layout field by reference, including the height and cell
            // margins, which on a first call are still at 100 and 0.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The three plain strings fill the three widths: an empty first cell, then the label
            // after the \\R marker, then TinNo after the \\C and \\B markers.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Registration No. (TIN)", "\\C", "\\B", TinNo);

            mrtf.EndTable();

            // A second table with one empty three-cell row and all three columns in the removal
            // lists follows the TIN row, before the addressee.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // Addressee block: "To, " in bold, then TO57 indented by two spaces in plain text, or
            // a dotted placeholder when TO57 is empty.
            mrtf.Alignment("L"); mrtf.FontBold(ref T); fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);

            TableText = "To, "; mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph(); mrtf.FontBold(ref F);
            if (TO57 != "") TableText = "  " + TO57; else TableText = " ..................................";
            mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);

            mrtf.NewParaGraph();

            // A two-column layout, 2000 then 9200, used for the business name row, the address
            // heading and the three address rows.
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Business", "\\B", DlrName);

            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "2. Address","");

            mrtf.EndTable();

            // The three address rows are written in size 9, smaller than the size 10 used around
            // them.
            fontsize = "9"; mrtf.FontSize(ref fontsize, ref fb);

            rtfFunc.DefineArray(ref colwidth, 2000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // add1 is the joined building text and ADD1 the city; both are empty when table 1 had
            // no row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  Bldg. No/Name/ Area", "\\B", add1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  Town/City", "\\B", ADD1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  District (State)", "\\B", state);

            mrtf.EndTable();

            // Spacer table: zero cell margins, height 10, size 3 and no borders make its empty row
            // as small as these fields allow. The settings stay in the fields, so they must be
            // restored before the next content table.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10; fontsize = "3"; mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "");

            mrtf.EndTable();

            // Restores the content-row settings (cell margins 10, height 150, size 10) and
            // switches the right border back on. LeftBorder, TopBorder and BottomBorder stay
            // false.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150; fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);

            RightBorder = true;

            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // Four columns let pin code and email share one row as label, value, label, value.
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);

            mrtf.EndTable();

            // A second spacer with the same small settings, spanning the four-column layout, with
            // every column in both removal lists.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10; fontsize = "3"; mrtf.FontSize(ref fontsize, ref fb);

            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");

            mrtf.EndTable();

            // The same restore as before the pin row; the column edges move to 2000, 4500, 5800
            // and 9200 for telephone and fax.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150; fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);

            RightBorder = true;

            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);

            mrtf.EndTable();
            // This row of four empty cells keeps the content height 150 and size 10, because
            // neither was reduced after the telephone row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            mrtf.EndTable();

            // The order date row widens the first column to 5000 for its long label.
            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref colwidth, 5000, 6300, 8000, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A non-empty DATEOFORDER is parsed by Convert.ToDateTime under the current culture
            // and printed as day, abbreviated month name and four-digit year, separated by
            // slashes. Text that does not parse throws FormatException, ending the document here.
            // When the date is empty, the date cell is blank and AY is still printed.
            if(DATEOFORDER != "")rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Date of the order sought to be rectified  (DD/MM/YYYY)", "\\B", Convert.ToDateTime(DATEOFORDER).ToString("dd/MMM/yyyy") ?? "", "Assesment Year", "\\B", AY ?? "");
            else rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Date of the order sought to be rectified  (DD/MM/YYYY)", "\\B", "", "Assesment Year", AY);
            mrtf.EndTable();

            // Another four-cell blank row at full height, with all columns in the removal lists,
            // separates the date row from the section row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "","");

            mrtf.EndTable();

            // TopLineDisplay is reduced to a single 0 for the two-column section row, while both
            // removal lists still hold 1 to 4 from the row above.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, 5500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // SECTION is printed in bold when present; otherwise an underscore line fills the
            // value cell.
            if(SECTION != "")rtfFunc.PrintInTable(ref mrtf, "4. Section under which the order is passed", "\\B", SECTION);
            else rtfFunc.PrintInTable(ref mrtf, "4. Section under which the order is passed", "_____________________________");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Question 5 is plain paragraph text outside any table, joined from two literals.
            TableText = " 5. Have you preferred an appeal against the said order in case the order sought to be rectified has "+
                " been passed by authorised officer, assessing authority or appellate authority ?";
            mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            // The yes/no table has four columns ending at 5000, filled cell by cell with glyph,
            // "Yes", glyph, "No". MoveNextRow closes the row before EndTable.
            rtfFunc.DefineArray(ref colwidth, 1000, 2500, 3500, 5000);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("C");
            // AUTHORITY "1" puts funcheck's code-48 glyph beside "Yes" and Check's code-82 glyph
            // beside "No"; any other value, including empty, swaps them. The two branch pairs must
            // stay mirrored so that exactly one of each glyph is written.
            if (AUTHORITY == "1")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "Yes"; mrtf.TypeTableText(ref TypeTableText);
            // Mirror of the choice above for the cell before "No". Both helpers end by setting
            // left alignment, so the centring set before the first glyph is replaced after it.
            if (AUTHORITY == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "No"; mrtf.TypeTableText(ref TypeTableText); mrtf.MoveNextRow();
            mrtf.EndTable();

            // Question 6 heading, left aligned, followed by the grounds text in justified
            // alignment.
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            TableText = " 6. Grounds for rectification of the said order"; mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph(); mrtf.Alignment("J");

            // With grounds present, the text is indented three spaces and typed once in bold. With
            // none, two underscore lines are typed here in plain text and the third stays in
            // TableText, so only that third line is written, in bold, by the shared TypeText after
            // the block.
            if (GROUNDFORRECTIFICATION != "") TableText = "   " + GROUNDFORRECTIFICATION;
            else
            {
                TableText = "________________________________________________________________________________";
                mrtf.TypeText(ref TableText);
                mrtf.NewParaGraph();

                TableText = "________________________________________________________________________________";
                mrtf.TypeText(ref TableText);
                mrtf.NewParaGraph();

                TableText = "________________________________________________________________________________";
            }
            mrtf.FontBold(ref T);mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            // Declaration block: a borderless three-column row with "Signature" in the last cell,
            // then place, date, name and status in four columns.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:    ", "\\B", DECLAREPLACE, "", "");
            // DECLAREDATE is formatted like the order date and throws the same way on text that
            // does not parse. When it is empty, the date cell is blank and the name is still
            // printed.
            if (DECLAREDATE != "") rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:   ", "\\B", Convert.ToDateTime(DECLAREDATE).ToString("dd/MMM/yyyy"), "Name:   ", "\\B", DECLARENAME);
            else rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "Name:   ", "\\B", DECLARENAME);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status :   ", "\\B", DECLARESTATUS);

            mrtf.EndTable();
            // Verification heading in bold size 11, centred; then the statement in plain size 10,
            // left aligned, followed by five empty paragraphs before the place and signature
            // table.
            mrtf.NewParaGraph(); mrtf.NewParaGraph(); mrtf.FontBold(ref T);
            fontsize = "11"; mrtf.FontSize(ref fontsize, ref fb);
            TableText = "Verification "; mrtf.Alignment("C"); mrtf.TypeText(ref TableText); mrtf.Alignment("C");
            mrtf.NewParaGraph(); mrtf.NewParaGraph();  mrtf.FontBold(ref F);
            fontsize = "10"; mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            TableText = "I verify that the above information and its enclosures (if any) is true and correct to the best of my knowledge and "+
               "belief and nothing has been concealed." ;
            mrtf.TypeText(ref TableText);
            mrtf.NewParaGraph();mrtf.NewParaGraph();mrtf.NewParaGraph();mrtf.NewParaGraph();mrtf.NewParaGraph();

            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            // The verification tables reuse the declaration layouts, with the VERIFY fields in
            // place of the DECLARE ones.
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :   ", "\\B", VERIFYPlace, "\\C", "Signature");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The field itself is overwritten with its formatted text. An unparsable value throws
            // here, before any verification row is written.
            if (VERIFYDate != "")  VERIFYDate = Convert.ToDateTime(VERIFYDate).ToString("dd/MMM/yyyy");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date  :  ", "\\B", VERIFYDate, "\\L", "Name :  ", "\\B", VERIFYName);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "","\\L", "Status :  ", "\\B", VERIFYStatus);
            mrtf.EndTable();
        }
        /// <summary>
        /// Switches to the "wingdings 2" font, writes the character with code 82 through
        /// TypeTableText, then switches to "Times New Roman" and sets left alignment. Whatever font
        /// and alignment were in use before, text after this call comes out in those settings. It
        /// returns the same RTF object it was given.
        /// </summary>
        public RTFDoc.RTF Check(RTFDoc.RTF mrtf)
        {
            String TableText;

            string font = "wingdings 2";
            mrtf.FontName(ref font);
            TableText =Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref TableText);
            font = "Times New Roman";
            mrtf.FontName(ref font);
            // This local hides the field of the same name, so the field's value is not touched
            // here.
            string TableAlignment = "L";
            mrtf.Alignment(TableAlignment);
            return mrtf;
        }
        /// <summary>
        /// Performs the same steps as Check but with character code 48. Being static, it can use
        /// only the mrtf argument and none of the instance fields, and it returns nothing.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {

           String TableText;
           string font = "wingdings 2";
            mrtf.FontName(ref font);
            TableText = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref TableText);
            font = "Times New Roman";
            mrtf.FontName(ref font);
            string TableAlignment = "L";
            mrtf.Alignment(TableAlignment);
        }
    }
}
