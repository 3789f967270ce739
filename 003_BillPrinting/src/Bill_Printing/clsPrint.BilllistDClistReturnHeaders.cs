using System;
using RTFDoc;
using CO_DocLib;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Writes the header for the bill list of one company and period: the company name, the
        /// page number, a period line and nine column captions. When fPage is true the header is
        /// opened with HeaderStart, otherwise with HeaderFirstPageStart. Either way it is closed by
        /// the single HeaderEnd at the end, so every table opened here must be ended before that
        /// call.
        /// </summary>
        void headerFooter_Billlistcomp(ref RTF mrtf, bool fPage, string CompName, string datefrom,string dateto,int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            // Header first line formation
            Colwidth = new short[1];
            // The border, height and font settings are class fields that keep their values between
            // calls. The next lines reset all four borders and the row height so that each header
            // starts the same way, whatever the last header left behind.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC) });
            // all sides remove border
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            // set column height
            ColumnHeight = 300;
            // add table for copying rtf text in table format
            // param - col witdth, remove left border, no need as all false, remove right border, no need as all false,
            // merge first line, merge second line, column height is 300, merge option
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
             ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set font size
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // set font name
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // add txt
            string prnstr_2 = CompName;
            // In the array passed to PrintInTable11, the codes before the text set the cell's
            // alignment and bold. Here the company name is centred and bold.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", prnstr_2 });
            // move to next row i.e. move to the cursor to next row
            mrtf.MoveNextRow();



            // exit the table formation
            mrtf.EndTable();

            // Header for page no




            Colwidth = new short[2];
            // The second value equals nTotSPC, the full width used by the one-cell tables, so the
            // "Page No." cell ends 1000 short of the right edge. For example, with nTotSPC = 10800
            // the cells end at 9800 and 10800, and the page number gets the last 1000.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC - 1000), (nTotSPC) });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set alignment
            mrtf.Alignment("R");
            // set font size
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // bold option
            bool xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // set alignment
            mrtf.Alignment("R");
            // set page no. text
            string textpage = "Page No.";
            mrtf.TypeTableText(ref textpage);
            // set alignment
            mrtf.Alignment("C");
            // call method for setting page no
            textpage = "";
            // This cell holds only the page number field. The empty string adds no characters
            // after it.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref textpage);
            // move to next row
            mrtf.MoveNextRow();
            mrtf.EndTable();

            xxx1 = true;
            // Bold is switched on before the next table is added, so the period line is printed
            // bold.
            mrtf.FontBold(ref xxx1);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC) });
            // set underline for rtf

            BottomBorder = true;
            // BottomBorder is now true and stays true for the caption table below, which draws the
            // rule under the period line and under the captions.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set alignment
            mrtf.Alignment("C");
            // set datefrom header
            string datefrom1 = "Billing for the period from " + datefrom + " To " + dateto;
                
            // add text
            mrtf.TypeTableText(ref datefrom1);
            // move to next row
            mrtf.MoveNextRow();
            // exit table
            mrtf.EndTable();
            // set col position
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500,1200,1500,3100,1200 }));
          
            // underline
            BottomBorder = true;
            // TopBorder is set again even though it is already false, so the caption row has only
            // a bottom rule.
            TopBorder = false;
            // add table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // bold option
            xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // add all Cellheading text
            string StringValue1 = "S.No.";
            string StringValue2 = "Code";
            string StringValue3 = "Bill No.";
            string StringValue4 = "Date";
            string StringValue5 = "Party Name";
            string StringValue6 = "Ass. year";
            string StringValue7 = "Panno";
            string StringValue8 = "Nature";
            string StringValue9 = "Amount";
            // There are nine align/text pairs, one for each of the nine widths set above. If a
            // column is added or removed, both lists must change together. Only Amount is right
            // aligned, to line up with the figures.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", StringValue1, 
                "\\L", StringValue2,
                 "\\L", StringValue3,
                  "\\L", StringValue4,
                "\\L", StringValue5,
                "\\L", StringValue6,
                "\\L", StringValue7,
                "\\L", StringValue8,
                 "\\R", StringValue9 });
            // move to next row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // header end
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Same layout as headerFooter_Billlistcomp, for the credit or debit note list. The title
        /// and the third caption depend on the field Mnotetype.
        /// </summary>
        void headerFooter_DClistcomp(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            // Header first line formation
            Colwidth = new short[1];
            // This resets the shared border and height fields so the header does not take on
            // settings from a previous call.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC) });
            // all sides remove border
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            // set column height
            ColumnHeight = 300;
            // add table for copying rtf text in table format
            // param - col witdth, remove left border, no need as all false, remove right border, no need as all false,
            // merge first line, merge second line, column height is 300, merge option
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
             ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set font size
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // set font name
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // add txt
            string prnstr_2 = CompName;
            // The company name is printed centred and bold in one full-width cell.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", prnstr_2 });
            // move to next row i.e. move to the cursor to next row
            mrtf.MoveNextRow();



            // exit the table formation
            mrtf.EndTable();

            // Header for page no




            Colwidth = new short[2];
            // The page number cell is the last 1000 of nTotSPC. For example, nTotSPC = 10800 gives
            // cells ending at 9800 and 10800.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC - 1000), (nTotSPC) });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set alignment
            mrtf.Alignment("R");
            // set font size
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // bold option
            bool xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // set alignment
            mrtf.Alignment("R");
            // set page no. text
            string textpage = "Page No.";
            mrtf.TypeTableText(ref textpage);
            // set alignment
            mrtf.Alignment("C");
            // call method for setting page no
            textpage = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref textpage);
            // move to next row
            mrtf.MoveNextRow();
            mrtf.EndTable();

            xxx1 = true;
            // Bold is set before the period table so the title line is printed bold.
            mrtf.FontBold(ref xxx1);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC) });
            // set underline for rtf

            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set alignment
            mrtf.Alignment("C");
            // set datefrom header
            string datefrom1 ="";
            // Only Mnotetype equal to 0 gives "Credit Note". Any other value, not just 1, gives
            // "Debit Note".
            if(Mnotetype==0)
            datefrom1="Credit Note for the period from " + datefrom + " To " + dateto;
            else
            datefrom1 = "Debit Note for the period from " + datefrom + " To " + dateto;
                
            // add text
            mrtf.TypeTableText(ref datefrom1);
            // move to next row
            mrtf.MoveNextRow();
            // exit table
            mrtf.EndTable();
            // set col position
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

            // underline
            BottomBorder = true;
            TopBorder = false;
            // add table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // bold option
            xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // add all Cellheading text
            string StringValue1 = "S.No.";
            string StringValue2 = "Code";
            string StringValue3 = "";
            // The same Mnotetype test as the title, so the caption always matches the title of the
            // list.
            if(Mnotetype==0)
            StringValue3="Credit Note No.";
            else
            StringValue3 = "Debit Note No.";
            string StringValue4 = "Date";
            string StringValue5 = "Party Name";
            string StringValue6 = "Ass. year";
            string StringValue7 = "Panno";
            string StringValue8 = "Nature";
            string StringValue9 = "Amount";

            // There are nine align/text pairs to match the nine widths. Keep both lists the same
            // length.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", StringValue1, 
                "\\L", StringValue2,
                 "\\L", StringValue3,
                  "\\L", StringValue4,
                "\\L", StringValue5,
                "\\L", StringValue6,
                "\\L", StringValue7,
                "\\L", StringValue8,
                 "\\R", StringValue9 });
            // move to next row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // header end
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Header for the list of filed returns that have no bill yet, across all companies. It
        /// takes no company or period. The title carries today's date instead.
        /// </summary>
        void headerFooter_ReturnFileallcomp(ref RTF mrtf, bool fPage, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            // Header first line formation
            Colwidth = new short[1];
            // This resets the shared border and height fields so the header does not take on
            // settings from an earlier header.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC) });
            // all sides remove border
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            // set column height
            ColumnHeight = 300;
            // add table for copying rtf text in table format
            // param - col witdth, remove left border, no need as all false, remove right border, no need as all false,
            // merge first line, merge second line, column height is 300, merge option
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
             ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set font size
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // set font name
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // add txt
            string prnstr_2 = "All Company";
            // The fixed text "All Company" takes the place of a company name.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", prnstr_2 });
            // move to next row i.e. move to the cursor to next row
            mrtf.MoveNextRow();



            // exit the table formation
            mrtf.EndTable();

            // Header for page no




            Colwidth = new short[2];
            // The page number cell starts at the fixed position 8000, not at nTotSPC - 1000. Its
            // width therefore depends on nTotSPC. With nTotSPC = 10800 it is 2800 wide.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (8000), (nTotSPC) });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // set alignment
            mrtf.Alignment("R");
            // set font size
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // bold option
            bool xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // set alignment
            mrtf.Alignment("R");
            // set page no. text
            string textpage = "Page No.";
            mrtf.TypeTableText(ref textpage);
            // set alignment
            mrtf.Alignment("C");
            // call method for setting page no
            textpage = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref textpage);
            // move to next row
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // Both widths are fixed here and do not follow nTotSPC, so this row spans 10800
            // whatever width the caller passes.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (8000), (10800) });
            FontSizeRTF = "10";
            // The font size is set before AddTable, so the title row is printed at 10.
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            string c1 = "Return filed Bill not prepared ";
            // DateTime.Today gives the date the report is printed, in the short date format of the
            // current culture. It is not taken from the data.
            string c2 = "On Date. " + Convert.ToString(DateTime.Today.ToShortDateString());
            // The title is bold and left aligned in the first cell, and the date is bold and right
            // aligned in the second.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\B", "\\L", c1,
                              "\\B", "\\R", c2
                    });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[8];
            // There are eight widths for the eight captions below. Keep the two lists the same
            // length.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (800), (1200), (1400), (2000),
            (1200),(1200),(1500),(1500) }));
            // set underline for rtf

            BottomBorder = true;
            // Only the bottom rule is drawn under the caption row.
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // bold option
            xxx1 = true;
            mrtf.FontBold(ref xxx1);
            // add all Cellheading text
            string StringValue1 = "S.No.";
            string StringValue2 = "Code";
            string StringValue3 = "Filling Date & Year";
            string StringValue4 = "Party Name";
            string StringValue5 = "Software";
            string StringValue6 = "Form";
            string StringValue7 = "Ack. No";
            string StringValue8 = "Remark";
            // Only S.No. is left aligned. The other seven captions are centred.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", StringValue1, 
                "\\C", StringValue2,
                 "\\C", StringValue3,
                  "\\C", StringValue4,
                "\\C", StringValue5,
                "\\C", StringValue6,
                "\\C", StringValue7,
                "\\C", StringValue8});
                // move to next row
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // header end
                mrtf.HeaderEnd();
        }
    }
}
