/*
 * Writes the page headers of four RTF reports (TAN name verification, instant SMS, other SMS and a
 * client list) and compares two name strings word by word. Each header method opens a header block
 * on the RTF document it is given and stacks tables for RegName, the date, a page number where one
 * is shown, the report title and a bold caption row. It then closes the last table and the header.
 * The methods share table settings through class fields such as Colwidth, the border flags and
 * ColumnHeight, which AddTable reads by reference. Each field must therefore hold its intended
 * value before the AddTable call it shapes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MasterReporting;
using TDSReporting2;
using System.Windows.Forms;


namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Builds the TAN verification header from a full-width title table and a bordered
        /// five-column caption row. The caption columns come from the per-column widths, and
        /// matchType picks the title suffix.
        /// </summary>
        private void headerFooter_NameMatchTAN(ref RTFDoc.RTF mrtf, bool fPage, int srnoSPC, int codeSPC, int panSPC, int namecSPC, int namedSPC, int nTotSPC,int rid,string extra,short matchType)
        {

            // Column positions are running totals, so each value is the cumulative edge where a
            // column ends and nTotSPC closes the last one. With srnoSPC 500, codeSPC 1000, panSPC
            // 1500 and namecSPC 3500 the edges are 500, 1500, 3000, 6500 and nTotSPC, and the
            // department-name column fills whatever remains.
            int sSPC = srnoSPC;
            int cSPC = srnoSPC + codeSPC;
            int pSPC = srnoSPC + codeSPC + panSPC;
            int ncSPC = srnoSPC + codeSPC + panSPC + namecSPC;

            // fPage chooses HeaderStart over HeaderFirstPageStart. Everything written until
            // HeaderEnd goes into whichever header block was opened here.
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // A single column spanning nTotSPC holds the stacked title lines. The borders are
            // cleared first because AddTable reads the shared fields, and a header built earlier
            // leaves BottomBorder set to true.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Font size and face are set once, after the first table is open, and are not set
            // again in this method. The caption table later only switches bold on.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string strData;
            // RegName is a class field, not a parameter. The "\\B" marker goes in the same array
            // ahead of the text it formats.
            strData = RegName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            


            mrtf.MoveNextRow();
            // ToShortDateString follows the culture of the running thread, so the date layout
            // depends on regional settings rather than on this code.
            strData = "Date : " + DateTime.Today.ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", "\\B", strData });
            mrtf.MoveNextRow();


            // An empty row separates the date line from the report title.
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();

            // matchType values 1, 2 and 3 each append one suffix, and any other value, including
            // 0, leaves the bare title. ToUpper then turns the mixed-case suffix into capitals, so
            // " (Match Name)" becomes " (MATCH NAME)".
            strData = "TAN VARIFICATION REPORT";
            if (matchType == 1)
            {
                strData = strData + " (UnMatch Name)";
            }
            if (matchType == 2)
            {
                strData = strData + " (Match Name)";
            }
            if (matchType == 3)
            {
                strData = strData + " (Invalid Tan)";
            }
            strData = strData.ToUpper();
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });

            mrtf.MoveNextRow();
           
            // The caption table reuses the running edges computed at the top and turns on a bottom
            // border to draw a rule under the captions. The left and right borders and the 300 row
            // height keep the values set for the title table.
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, new object[] { sSPC, cSPC, pSPC, ncSPC, nTotSPC });

            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Bold comes from FontBold for the caption row, whereas the title rows above got it
            // from the "\\B" marker.
            bool flgb = true;
            mrtf.FontBold(ref flgb);
            strData = "S.No.";
            string strcode = "Code";
            string strTan = "TAN";
            string strNamec = "Name as per Cyravel";
            string strNamed = "Name as per Department";
            
            // "\\C" applies to the next value only, so "Name as per Cyravel" is printed without
            // it. The array has nine items for five columns.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", strData, "\\C", strcode, "\\C", strTan, strNamec, "\\C", strNamed });
           
            // The closing calls run in nesting order: MoveNextRow ends the caption row, EndTable
            // ends the table, and HeaderEnd closes the block opened at the top.
            mrtf.MoveNextRow();
            
            mrtf.EndTable();
            mrtf.HeaderEnd();

        }


        public string Print_NameMatchUnMReport(string filepath,int Rpttype, string extpara ,bool bDoss,short matchType,bool bPrintexcel,System.Web.UI.Page page,string swstr)
        {
            return "";
        }

        public string Print_NameMatchUnMReportTAN(string filepath, int Rpttype, string extpara, bool bDoss, short matchType, bool bPrintexcel, System.Web.UI.Page page, string swstr)
        {
             return "";
        }

        /// <summary>
        /// Moves the last space-separated word to the front and uppercases every word. For "alpha
        /// beta gamma" the result starts as "GAMMA", then gains "ALPHA" and "BETA", giving "GAMMA
        /// ALPHA BETA". A single word comes back uppercased and an empty string comes back empty. A
        /// null argument throws NullReferenceException at Split.
        /// </summary>
        public string Modi_name(string nameTax)
        {

            char[] delimiterChars = { ' ' };
            string[] wordsNameTax = nameTax.Split(delimiterChars);
            nameTax = wordsNameTax[wordsNameTax.Length - 1].Trim().ToUpper();
            for (int i = 0; i < wordsNameTax.Length - 1; ++i)
            {
                // The partial result is trimmed before each append, which collapses empty words
                // left by repeated spaces except a trailing one. For "a  b" the result is "B A "
                // with a trailing space, because the last word appended is empty.
                nameTax = nameTax.Trim().ToUpper() + " " + wordsNameTax[i].Trim().ToUpper();

            }
            return nameTax;

        }

        /// <summary>
        /// Returns true when nameTax matches nameDept in one of three forms, each compared trimmed
        /// and uppercased: as written, with nameTax's last word moved to the front, or with nameTax
        /// rebuilt in its own word order. nameDept is only trimmed and uppercased, never split, so
        /// its inner spacing counts as written. A null argument throws.
        /// </summary>
        public bool Match_name(string nameTax, string nameDept)
        {
            // The original text is kept because nameTax is overwritten by the rotated form, and
            // the third pass needs it back.
            string str = nameTax;
            bool flg;
            // An exact match that ignores case and outer spaces returns at once, so "Alpha Beta "
            // equals "ALPHA BETA".
            if(nameTax.Trim().ToUpper() ==nameDept.Trim().ToUpper())
            {
                flg = true;
                return flg;
            }
            // This is the same rotation as Modi_name. A department name "GAMMA ALPHA BETA" matches
            // a tax name "Alpha Beta Gamma" at this step.
            char[] delimiterChars = { ' ' };
            string[] wordsNameTax = nameTax.Split(delimiterChars);
            nameTax = wordsNameTax[wordsNameTax.Length - 1].Trim().ToUpper();
            for (int i = 0; i < wordsNameTax.Length - 1; ++i)
            {
                nameTax = nameTax.Trim().ToUpper() + " " + wordsNameTax[i].Trim().ToUpper();

            }

            flg = true;
            if (nameTax.Trim().ToUpper() != nameDept.Trim().ToUpper())
            {
                flg= false;
            }

            // The third pass rebuilds the original word order, and trimming the partial string
            // before each append collapses runs of inner spaces to one. A tax name "ALPHA  BETA"
            // with two spaces fails the first two comparisons against "ALPHA BETA" but matches
            // here. A single word that failed the first comparison fails all three.
            if (flg == false)
            {
                nameTax = str;
                char[] delimiterChars1 = { ' ' };
                wordsNameTax = nameTax.Split(delimiterChars1);
                nameTax = wordsNameTax[0].Trim().ToUpper();
                for (int i = 1; i < wordsNameTax.Length; ++i)
                {
                    nameTax = nameTax.Trim().ToUpper() + " " + wordsNameTax[i].Trim().ToUpper();

                }

                flg = true;
                if (nameTax.Trim().ToUpper() != nameDept.Trim().ToUpper())
                {
                    flg = false;
                }
            }

            return flg;
        }

        

        //-------INST SMS REPORT -------------

        private void headerFooter_INSTSMSREPORT(ref RTFDoc.RTF mrtf, bool fPage, int srnoSPC,int mobileSPC,int msgSPC,int dtSPC,int statusSPC, int nTotSPC)
        {

            // Builds the instant-SMS header: a RegName row, a date and page-number row, the title
            // "LIST OF INSTANT SMS" and a bordered row of five captions. The running edges work as
            // in the TAN header. With srnoSPC 500, mobileSPC 1500, msgSPC 5000 and dtSPC 2000 they
            // are 500, 2000, 7000 and 9000, and Status fills up to nTotSPC.
            int sSPC = srnoSPC;
            int mSPC = srnoSPC + mobileSPC;
            int mgSPC = srnoSPC + mobileSPC + msgSPC;
            int dSPC = srnoSPC + mobileSPC + msgSPC +dtSPC;
           

            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // The borders are cleared before AddTable because a header built earlier leaves
            // BottomBorder set to true from its caption table.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string strData;
            strData = RegName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();
           
            strData ="";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();

            Colwidth = new short[3];
            // The date row has three cells. The date cell ends where the mobile column does, the
            // "Page No." cell ends halfway into the status column, and the page number takes the
            // rest. With the values above and statusSPC 1000 the edges are 2000, 9500 and nTotSPC.
            // statusSPC / 2 is integer division, so 1001 also gives 500.
            RTFFunc.DefineArray(ref Colwidth, new object[] { srnoSPC + mobileSPC, srnoSPC + mobileSPC + msgSPC + dtSPC + statusSPC / 2, nTotSPC });
            // No border flag is changed before this AddTable, so the table keeps all four borders
            // off from the title table.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool flgb = true;
            mrtf.FontBold(ref flgb);

           
            // Alignment is set before each text, so the date reads left, the label right and the
            // page number centred.
            mrtf.Alignment("L");
            strData = "Date : " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref strData);



            mrtf.Alignment("R");
            strData = "Page No.";
            mrtf.TypeTableText(ref strData);


            mrtf.Alignment("C");
            strData = "";
            // AddPageNo places the page number in the third cell, and the empty TypeTableText
            // after it adds no visible text of its own.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strData);


            mrtf.MoveNextRow();
            mrtf.EndTable();

            // The previous table was closed with EndTable, so a fresh single-column table is
            // opened for the remaining title lines.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            
            mrtf.MoveNextRow();

            strData = "LIST OF INSTANT SMS";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();


            
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, new object[] { sSPC, mSPC, mgSPC, dSPC, nTotSPC });

            // Only the caption table gets a bottom border, which draws a rule under the five
            // captions.
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            flgb = true;
            mrtf.FontBold(ref flgb);
            strData = "S.No.";
            string strmb = "Mobile No.";
            string strmg = "Message Body";
            string strdt = "Send Date Time";
            string strst = "Status";
            // The five captions line up one-to-one with the five edges in Colwidth, so adding a
            // column needs both a new edge and a new caption. They carry no "\\B" marker, and
            // their bold comes from FontBold.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strData, strmb, strmg, strdt, strst });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();

        }

        //=====================END INST SMS REPORT=====

        //-------OTHER SMS REPORT -------------

        private void headerFooter_OTHERSMSREPORT(ref RTFDoc.RTF mrtf, bool fPage, int srnoSPC,int softSPC, int clidSPC, int mobileSPC, int msgSPC, int dtSPC, int statusSPC, int nTotSPC)
        {

                     // Builds the other-SMS header in the same order as the instant-SMS header,
                     // but with seven caption columns. With srnoSPC 500, softSPC 1500, clidSPC
                     // 2000, mobileSPC 1500, msgSPC 4000 and dtSPC 1500 the running edges are 500,
                     // 2000, 4000, 5500, 9500 and 11000, leaving Status up to nTotSPC.
                     int sSPC = srnoSPC;
            int sfSPC = srnoSPC + softSPC;
            int cSPC = srnoSPC + softSPC + clidSPC;
            int mSPC = srnoSPC + softSPC + clidSPC + mobileSPC;
            int mgSPC = srnoSPC + softSPC + clidSPC + mobileSPC + msgSPC;
            int dSPC = srnoSPC + softSPC + clidSPC + mobileSPC + msgSPC + dtSPC;
           

            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string strData;
            strData = RegName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();
           
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();

            Colwidth = new short[3];
            // The date cell ends at srnoSPC + clidSPC, which is 2500 with the values above. The
            // "Page No." cell ends halfway into the status column, at 11500 when statusSPC is
            // 1000.
            RTFFunc.DefineArray(ref Colwidth, new object[] { srnoSPC + clidSPC, srnoSPC + softSPC + clidSPC + mobileSPC + msgSPC + dtSPC + statusSPC / 2, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool flgb = true;
            mrtf.FontBold(ref flgb);


            mrtf.Alignment("L");
            strData = "Date : " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref strData);



            mrtf.Alignment("R");
            strData = "Page No.";
            mrtf.TypeTableText(ref strData);


            mrtf.Alignment("C");
            strData = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strData);


            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            
            mrtf.MoveNextRow();

            strData = "LIST OF OTHER SMS";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();


            
            // Seven edges serve seven captions. The last edge is nTotSPC, so the caption table
            // spans the same width as the title tables.
            Colwidth = new short[7];
            RTFFunc.DefineArray(ref Colwidth, new object[] { sSPC, sfSPC, cSPC, mSPC, mgSPC, dSPC, nTotSPC });

            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            flgb = true;
            mrtf.FontBold(ref flgb);
            strData = "S.No.";
            string strs = "Event Type/Software";
            string strc = "Clientid/Name";
            string strm = "Contact Person/Mobile No.";
            string strma = "Message Body";
            string strd = "Send Date Time";
            string strst = "Status";
            // The captions map to the edges in order, so Clientid/Name sits between sfSPC and
            // cSPC.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strData, strs, strc, strm, strma, strd, strst });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();

        }

        //=====================END OTHER SMS REPORT=====
        
         private void headerFooter_ClientWisereport(ref RTFDoc.RTF mrtf, bool fPage, int nTotSPC)
        {

            // Builds the client-list header. Of the widths it takes only nTotSPC: the date row
            // ends its first cell at a fixed 9700, and the caption widths are constants. The title
            // depends on the class fields mis_softwareflag and softwarehead, which must be set
            // before this call.
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string strData;
            strData = RegName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();
            
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();

            Colwidth = new short[3];
            RTFFunc.DefineArray(ref Colwidth, new object[] { 9700, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool flgb = true;
            mrtf.FontBold(ref flgb);


            mrtf.Alignment("L");
            strData = "Date : " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref strData);



            mrtf.Alignment("R");
            strData = "Page No.";
            mrtf.TypeTableText(ref strData);


            mrtf.Alignment("C");
            strData = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strData);


            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            strData = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            
            mrtf.MoveNextRow();

            // When mis_softwareflag is false the title is replaced. A non-blank softwarehead is
            // then appended after one space to whichever title was chosen. softwarehead must not
            // be null, since Trim is called on it. With the flag true and softwarehead "X", the
            // title is "LIST OF CLIENTS(CODE WISE) X".
            strData = "LIST OF CLIENTS(CODE WISE)";
            if (mis_softwareflag == false) strData = "LIST OF CLIENTS (NOT APPLICABLE ANY SOFTWARE)";
            if (softwarehead.Trim() != "") strData = strData + " " + softwarehead;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", strData });
            mrtf.MoveNextRow();


            
            // These seven values are column widths rather than running edges, since they do not
            // rise in order. They sum to 15600 and pass through DArrwid before DefineArray.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 4000, 800, 3500, 1500, 4000 }));

            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            flgb = true;
            mrtf.FontBold(ref flgb);
            strData = "S.No.";
            string strcd = "Code";
            string strnm = "Name of Assessee";
            string strst = "Status";
            string straddr = "Address";
            string strphone = "Phone";
            string strsft = "Software";
            // The seven captions follow the seven widths in order, from S.No. at 800 to Software
            // at 4000.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strData, strcd, strnm, strst, straddr, strphone, strsft });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();

        }
        
    }
}
