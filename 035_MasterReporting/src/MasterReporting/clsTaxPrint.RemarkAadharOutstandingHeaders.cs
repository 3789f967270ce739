/*
 * Builds the page headers of three RTF reports: a remark-entry log, an Aadhar-to-PAN link list and
 * a bulk outstanding-demand list. Each method opens a header region on the RTF writer passed by
 * reference. It then writes a one-column block holding RegName and today's date, a two-column row
 * with the page-number label and field, a one-column report title, two empty paragraphs and a
 * bordered row of column headings, and finally closes the header. All three methods drive table
 * layout through the same class fields (Colwidth, the four border flags, ColumnHeight and the font
 * fields), so each one resets those fields before it builds a table rather than relying on what an
 * earlier call left behind.
 */
using System;
using RTFDoc;
using System.Data.SqlClient;




namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Writes the remark-log header. fPage picks which header region is filled, nTotSPC sizes
        /// the full-width and page-number tables, and the title and column headings are fixed text.
        /// </summary>
        private void headerFooter_RemarkReport(ref RTF mrtf, bool fPage, int nTotSPC, int rid, string extra, string swstr)
        {   string TExtra = extra;
            string[] Extra = TExtra.Split('~');
            string str, str2, str3, str4, str5, str6, str7, str8,str9,str10;
            str = str2 = str3 = str4 = str5 = str6 = str7 = str8= str9 = str10="";

            // True opens the ordinary page header and false opens the first-page header. A report
            // that needs both gets them from two separate calls, and both paths end at the same
            // HeaderEnd.
            if (fPage)
            {   mrtf.HeaderStart();
            }
            else
            {   mrtf.HeaderFirstPageStart();
            }

            // A one-element width array gives a single column as wide as nTotSPC, and the RegName
            // and date rows each take one row of it.
            Colwidth =new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // The border flags are fields shared by all three header methods, and each method
            // leaves BottomBorder true after its heading table. Clearing them here keeps the name
            // and date rows unbordered on every call after the first.
            this.TopBorder = false;
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            // ColumnHeight is not changed again in this method, so every table below also uses
            // 300.
            ColumnHeight = 300; //Height of  the each row 
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Font size and name are set after AddTable, so they apply to the text typed into the
            // table cells. The size goes to the writer together with FontSizeDOS, which this
            // method never assigns.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);

            str = RegName;
            // RegName is printed with the \C and \B codes, and the date row below uses \L in place
            // of \C.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);

            mrtf.MoveNextRow();

            // ToShortDateString follows the current culture, so the date format depends on the
            // machine producing the report. The date is the day the header is built, not a date
            // taken from any record.
            str = "Date : " + (System.DateTime.Today).ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", str);
            mrtf.MoveNextRow();

            Colwidth = new short[2];
            // The page-number table gets two width values, nTotSPC - 1000 and nTotSPC. For
            // example, nTotSPC = 10800 gives 9800 and 10800.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Alignment, size and bold are set before the label is typed, so they apply to it. The
            // later Alignment("C") affects only the text typed after that call.
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            str = "Page No." ;
            mrtf.TypeTableText(ref str);
            mrtf.Alignment("C");
            str = "";
            // AddPageNo inserts the page-number field, and the empty string typed after it adds no
            // visible text. MoveNextRow and EndTable then close the row and the table.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref str);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //-----------------------------
            Colwidth = new short[1];
            // A new single-element array rebuilds the full-width column for the title, because
            // Colwidth still holds the two page-number widths.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            this.TopBorder = false;
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            ColumnHeight = 300; //Height of  the each row 
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            str = "Log Report for remark entry " ;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Two empty paragraphs separate the title block from the heading table.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // This gives seven fixed widths, one per heading below, and they do not depend on
            // nTotSPC: 600 + 1000 + 2500 + 1400 + 1400 + 1500 + 2400 = 10800.
            RTFFunc.DefineArray(ref Colwidth,DArrwid(600, 1000, 2500, 1400,1400 , 1500, 2400));

            // Only the bottom border is switched on, because LeftBorder and RightBorder are still
            // false from the reset above. BottomBorder is still true when the method returns,
            // which is why each header method clears it first.
            this.BottomBorder = true;
            this.TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // The heading row is bold and keeps the size-10 Arial font set earlier in this method.
            bold = true;
            mrtf.FontBold(ref bold);
            str = "S.No.";
            str2 = "Code";
            str3 = "Name of Assessee";
            str5 = "Filing date";

            str8 = "Return not file in the year";
            str9 = "Software";
            str10 = "Reason";


            RTFFunc.PrintInTable11(ref mrtf, "\\C", str, "\\C", str2, "\\C", str3, str5
                                      , "\\C",str8, "\\C", str9, "\\C", str10);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes the region opened by HeaderStart or HeaderFirstPageStart, and it
            // comes after the last EndTable of the header.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the Aadhar-to-PAN header in the same order as the remark header. The differences
        /// are that extra can extend the title and that the heading row has eight columns in a
        /// smaller font.
        /// </summary>
        private void headerFooter_AAdharReport(ref RTF mrtf, bool fPage, int nTotSPC, string extra)
        {
            string str, str2, str3, str4, str5, str6, str7, str8, str9, str10, str11;
            str = str2 = str3 = str4 = str5 = str6 = str7 = str8 = str9 = str10 = str11 = "";

            // As in the other headers, true fills the ordinary page header and false fills the
            // first-page header.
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

            // These flags are reset because any earlier heading table left BottomBorder true.
            this.TopBorder = false;
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            ColumnHeight = 300; //Height of  the each row 
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);


            // RegName goes in the first full-width row, centred with \C and bold with \B.
            str = RegName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
            mrtf.MoveNextRow();

            // The short date follows the current culture.
            str = "Date : " + (System.DateTime.Today).ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", str);
            mrtf.MoveNextRow();

            Colwidth = new short[2];
            // The widths are nTotSPC - 1000 and nTotSPC; for nTotSPC = 10800 they are 9800 and
            // 10800.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            str = "Page No.";
            mrtf.TypeTableText(ref str);
            mrtf.Alignment("C");
            str = "";
            // The page-number field is inserted after centring is switched on, so it is not
            // right-aligned like the label.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref str);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //---------------------
            Colwidth = new short[1];
            // The title table is rebuilt as one full-width column, because Colwidth still holds
            // the two page-number widths.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            this.TopBorder = false;
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            ColumnHeight = 300; //Height of  the each row 
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            str = "Aadhar Link to PAN";
            // Trim is used only for the test, and the untrimmed extra is appended after a single
            // space. For example, extra = "Pending" gives "Aadhar Link to PAN Pending", while an
            // empty or blank extra leaves the fixed title. A null extra throws
            // NullReferenceException from Trim.
            if (extra.Trim() != "" )
            { str = str + " " + extra; }
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // This gives eight widths for the eight headings: 400 + 1000 + 2400 + 1000 + 4 × 1500
            // = 10800.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(400, 1000, 2400, 1000,1500, 1500,1500, 1500));

            // Only the bottom border is drawn; the side borders are still false from the reset
            // above.
            this.BottomBorder = true;
            this.TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bold = true;
            // The heading row drops to size 9, one point below the rest of this header, and it is
            // bold because bold is still true.
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.FontBold(ref bold);
            str = "S.No.";
            str2 = "Code";
            str3 = "Name";
            str4 = "Group Code";
            str5 = "PanNo";
            str6 = "Aadhar No";
            str7 = "name as per Aadhar";
            str8 = "Response";


            // Each heading is preceded by \C, so all eight cells get the same code.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", str, "\\C", str2, "\\C", str3, "\\C", str4, "\\C", str5
                                      , "\\C", str6, "\\C", str7, "\\C", str8);

            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the bulk outstanding header. Unlike the Aadhar header, extra here is the whole
        /// title rather than an addition to fixed text.
        /// </summary>
        void headerFooter_BulkOutstanding(ref RTF mrtf, bool fPage, int nTotSPC, string extra)
        {
            string str, str2, str3, str4, str5, str6, str7, str8, str9, str10, str11, str12, str13;
        str = str2 = str3 = str4 = str5 = str6 = str7 = str8 = str9 = str10 = str11 = str12 = str13 = "";

        // True fills the ordinary page header and false fills the first-page header.
        if(fPage){
            mrtf.HeaderStart();
        }else{
            mrtf.HeaderFirstPageStart();
        }

      Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);

        // The flags are cleared because a heading table built earlier left BottomBorder true.
        this.TopBorder =false;
        this.LeftBorder =  false;
         this.BottomBorder =  false;
         this.RightBorder = false;
        ColumnHeight = 300; //Height of  the each row 
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The size and font are set after AddTable, so they apply to the RegName and date text.
        FontSizeRTF = "10";
    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName="Arial";
    mrtf.FontName(ref FontName);

            str = RegName  ;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
            mrtf.MoveNextRow();

            // The date follows the current culture's short format.
            str = "Date : " + (System.DateTime.Today).ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", str);
            mrtf.MoveNextRow();

            Colwidth = new short[2];
        // For nTotSPC = 10800 the two widths are 9800 and 10800.
        RTFFunc.DefineArray(ref Colwidth, nTotSPC-1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            str = "Page No.";
            mrtf.TypeTableText(ref str) ;
            mrtf.Alignment("C");
            str = "";
            // The page-number field follows the centring call, so it is placed with centre
            // alignment.
            mrtf.AddPageNo();
           
            mrtf.TypeTableText(ref str) ;
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //'===================================================
            //'                     12
            //'===================================================
            Colwidth = new short[1];
        // A fresh one-column width array is built because Colwidth still holds the page-number
        // widths.
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);

        this.TopBorder =false;
        this.LeftBorder =  false;
         this.BottomBorder =  false;
         this.RightBorder = false;
        ColumnHeight = 300; //Height of  the each row 
        mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // extra is printed exactly as given, so an empty string still produces an empty,
            // centred title row.
            str = extra;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", str);
            mrtf.MoveNextRow();
            mrtf.EndTable();
    //-----------------------------------  
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // This gives twelve widths, one per heading, with a total of 15800, wider than the
            // 10800 of the other two reports: 400 + 1000 + 2500 + 1000 + 1300 + 3 × 1200 + 4 ×
            // 1500.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(400, 1000, 2500, 1000, 1300, 1200, 1200, 1200,1500, 1500,1500, 1500));

            // Only the bottom border is drawn under the headings, and it stays set after the
            // method returns.
            this.BottomBorder = true;
            this.TopBorder = false ;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bold = true;

            // The headings use size 9, and bold is applied after the size.
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.FontBold(ref bold);
            str = "S.No.";
              str2 = "Code";
            str3 = "Name";
              str4 = "Group Code";
            str5 = "PanNo";
              str6 = "Demand Ref. No";
            str7 = "Demand Amount";
              str8 = "Accrued Interest";
            str9 = "Section Code";
              str10 = "Status Date";
            str11 = "Status";
            str12 = "Demand Notice";


            // Twelve headings, from S.No. to Demand Notice, each preceded by \C and matching the
            // twelve widths in order.
            RTFFunc.PrintInTable11(ref mrtf,"\\C", str, "\\C", str2, "\\C", str3, "\\C", str4, "\\C", str5
                                      , "\\C", str6, "\\C", str7, "\\C", str8,"\\C", str9, "\\C", str10
                                      , "\\C", str11, "\\C", str12);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes whichever header region was opened at the start of the method.
            mrtf.HeaderEnd();
        }
    }
}
