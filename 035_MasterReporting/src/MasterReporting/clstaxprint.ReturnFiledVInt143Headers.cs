/*
 * Writes the page headers for three tax-return reports into an RTF document held by the caller.
 * Each method opens either a running header or a first-page header, adds a borderless one-column
 * table for the title lines, then adds a bordered table whose single row (or two rows) holds the
 * column captions, and finally closes the header. Column positions are passed as running totals of
 * the caller's column widths, with the last position always nTotSPC. All three methods write the
 * shared class fields (Colwidth, the four border flags, ColumnHeight, FontSizeRTF, FontName) just
 * before each AddTable call. Border values therefore carry over into whatever the class draws
 * next.
 */
using System;


using Microsoft.VisualBasic;
using System.Web;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;

namespace MasterReporting
{
    public partial class clstaxprint 
    {
        /// <summary>
        /// Builds the header for the report of returns filed with Form V; rid picks the title
        /// wording and the name caption, and extra carries a "~"-separated date range used only
        /// when rid is 5.
        /// </summary>
        private void headerFooter_ReturnFiledVReport(ref RTF mrtf, short mflag, bool fPage, int srnoSPC, int codeSPC, int nameSPC, int modeSPC,
                                    int statusSPC, int dateSPC, int returnserSPC, int panSPC, int dateVSPC, int returnserVSPC,int nTotSPC, int rid, String extra)
        {             
            int x;
            int y;
            int m;
            int s;
            int p;

            int n;
            int o;

            int r;
            int t;

            // Each boundary is the sum of all column widths up to and including that column. For
            // example, widths 500, 800 and 3000 give x=500, y=1300 and m=4300. The last column
            // runs from t to nTotSPC, so its width is whatever nTotSPC leaves after the nine sums.
            x = srnoSPC;
            y = srnoSPC + codeSPC;
            m = srnoSPC + codeSPC + nameSPC;
            s = srnoSPC + codeSPC + nameSPC + modeSPC ;
            p = srnoSPC + codeSPC + nameSPC + modeSPC + statusSPC;

            n = srnoSPC + codeSPC + nameSPC + modeSPC + statusSPC + dateSPC;
            o = srnoSPC + codeSPC + nameSPC + modeSPC + statusSPC + dateSPC + returnserSPC ;

            r = srnoSPC + codeSPC + nameSPC + modeSPC + statusSPC + dateSPC + returnserSPC + panSPC;
            t = srnoSPC + codeSPC + nameSPC + modeSPC + statusSPC + dateSPC + returnserSPC + panSPC+dateVSPC;

            // fPage true opens the normal header and false opens the first-page header; every
            // later call in the method writes inside whichever one was opened here.
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            //////////////Add Table-1

            Colwidth = new short[1];

            // A single boundary at nTotSPC makes one cell spanning the whole table width, used for
            // the centered title lines.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // These are shared fields read by reference in AddTable, so they are reset here rather
            // than relying on values left by an earlier table.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            ////Change Font Properties
            FontSizeRTF = "10";
            // Font size and name are set once after the first table is added and stay in effect
            // for every later row of this header.
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
          
            string TypeTableText = RegName;

            // The first row carries RegName using the "\\C" code, while the date row below uses
            // "\\L" instead.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "";

            // An empty row leaves a blank line between the registrant name and the date.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "Date : " + DateTime.Today.ToShortDateString();

            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", TypeTableText);
            mrtf.MoveNextRow();




            // The assessment year comes from session state rather than a parameter. A missing
            // "AssYear" entry throws on ToString, and a non-numeric value throws in
            // Convert.ToInt16.
            string strAssYear = HttpContext.Current.Session["AssYear"].ToString();
            int j = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;

            // A stored year Y prints as "Y-(Y+1)", built by plain string concatenation with no
            // padding.
            strAssYear = strAssYear + "-" + j;
            TypeTableText = "DETAILS OF THE RETURN FILED WITH FORM V WITH DEPARTMENT FOR A.Y. " + strAssYear;

            // Split runs for every rid, but arr[0] and arr[1] are read only when rid is 5. In that
            // case extra must contain at least one "~", such as "A~B", or indexing arr[1] throws.
            string[] arr = extra.Split('~');

            // For rid 5 the title is replaced entirely, so the "DETAILS OF THE RETURN FILED"
            // wording appears only for other rid values.
            if (rid ==5)
                TypeTableText = "RETURN FILED WITH FORM V BETWEEN " + arr[0] + " TO " + arr[1] + " FOR A.Y. " + strAssYear;

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            ////////////////////



            ///Header Title

            Colwidth = new short[10];
            // Ten boundaries give ten cells, one for each caption printed below, and the order of
            // the sums must match the order of the captions.
            RTFFunc.DefineArray(ref Colwidth, x, y, m, s,p,n,o,r,t, nTotSPC );
            // Only the bottom rule is switched on for the caption row; the left and right flags
            // keep the false values set for the title table.
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            //////start with bold
            bool bolParam;
            bolParam = true;
            mrtf.FontBold(ref bolParam);

            string Proj1 = "S.No.";
            string Proj2 = "Code";
            string Proj3;
                       
            // rid 3 and 4 get the wider "Group Name/Name of Assessee" caption; every other rid
            // gets "Name of Assessee".
            if (rid == 3 || rid == 4)
                Proj3 = "Group Name/Name of Assessee";
            
            else
                Proj3 = "Name of Assessee";

            string Proj4 = "# Mode Of Filing ";
            string Proj5 = "Status";
            string Proj6 = "Date of Return Filing";
            string Proj7 = "Return Serial Number";
            string Proj8 = "PAN/WARD";
            string Proj9 = "Date of Form V Filing";
            string Proj10 = "Return V Serial Number";          

            // Captions are passed as alignment and text pairs in column order, so adding a column
            // means adding a pair here and a boundary in the DefineArray call above.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", Proj1, "\\C", Proj2, "\\C", Proj3, "\\C", Proj4 , "\\C", Proj5,
                "\\C", Proj6, "\\C", Proj7, "\\C", Proj8, "\\C", Proj9, "\\C", Proj10);
            mrtf.MoveNextRow();



            //Close Table & Return


            mrtf.EndTable();
            // EndTable and HeaderEnd must come last. Rows added after HeaderEnd would fall into
            // the document body rather than the header.
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Builds the header for the section 143(1) intimation report with five columns. mflag 1 or
        /// 2 chooses an alternate title, and the year comes from assyear rather than session state.
        /// </summary>
        private void headerFooter_int143RepPRev(ref RTF mrtf,short mflag, bool fPage, int srnoSPC,int codeSPC,int nameSPC,
                                    int statusSPC,int  panSPC,int nTotSPC,int assyear) //short mflag indiciate  int143 Report Flag
        {
           
            int x;
            int y;
            int m;
            int s;

            // As in the other headers, these are running totals of the widths. The PAN column runs
            // from s to nTotSPC.
            x = srnoSPC ;
            y = srnoSPC + codeSPC ;
            m = srnoSPC + codeSPC + nameSPC ;
            s = srnoSPC + codeSPC + nameSPC + statusSPC ;
          

            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            //////////////Add Table-1

            Colwidth = new short[1];

            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            ////Change Font Properties
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
          
            string TypeTableText = RegName;

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            TypeTableText = "Date : " + DateTime.Today.ToShortDateString();

            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            ////////////////////
            Colwidth = new short[2];
            // The page-number table has two cells split partway through the status column. For
            // example, widths 500, 800, 3000 and 400 put the split at 4300 + 200 = 4500, with the
            // second cell running to nTotSPC. statusSPC/2 uses integer division.
            RTFFunc.DefineArray(ref Colwidth, srnoSPC + codeSPC + nameSPC + statusSPC/2 , nTotSPC  );
            // This table reuses the border flags left at false by the title table above.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                   ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow ,ref strShowShadow);

            // "Page No." is typed right-aligned, after which alignment switches to centered before
            // the page-number field is added.
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool rtest;
            rtest = true;
            mrtf.FontBold(ref rtest);
            TypeTableText = "Page No.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            ////
            mrtf.EndTable();

            Colwidth = new short[1];

            // A second full-width title table is opened after the page-number table ends, so the
            // report title sits below the page-number line.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // There is no zero check here, so assyear 0 prints as "0-1".
            string strAssYear = assyear.ToString();
            int j = assyear + 1;

            strAssYear = strAssYear + "-" + j;

            TypeTableText = "Status of Intimation Received u/s 143 (1) FOR A.Y. " + strAssYear;

            // mflag 1 and 2 replace the whole title; any other value keeps the default "Status of
            // Intimation Received" wording.
            if (mflag == 1 )
            {
                TypeTableText = "Intimation Not Received u/s 143 (1) FOR A.Y. " + strAssYear;
            }
            else if (mflag == 2 )
            {
                TypeTableText = "Unmatched Intimation found in database FOR A.Y. " + strAssYear;
            }


            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            ///Header Title

            Colwidth = new short[5];
            // Five boundaries give five caption cells.
            RTFFunc.DefineArray(ref Colwidth, x, y , m, s,  nTotSPC);
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                   ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            //////start with bold
            bool rtest2;
            rtest2 = true;
            mrtf.FontBold(ref rtest2);
            string Proj1 = "S.No";
            string Proj2 = "Code";
            string Proj3 = "Name of Assessee";
            string Proj4 = "St.";
            string Proj5 = "PAN";
            // The caption order S.No, Code, Name, St., PAN must match the order of the boundary
            // sums.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", Proj1, "\\C", Proj2, "\\C", Proj3, "\\C", Proj4,
                "\\C", Proj5);
            mrtf.MoveNextRow();



            //Close Table & Return


            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Builds the header for the detailed 143(1) intimation report with twelve columns. extpara
        /// is split into date type, from value, to value and a title suffix; sType and sAction add
        /// bracketed filters to the title.
        /// </summary>
        private void headerFooter_int143Rep(ref RTF mrtf,short mflag, bool fPage, string extpara , int codeSPC,int nameSPC,
                                    int panSPC, int impdateSPC, int taxRefundCSPC,int taxRefundASPC, int diffSPC,
                                    int chkdtSPC,int itrSPC,int actSPC,int act2SPC,int remarkSPC,
                                    int nTotSPC,int assyear, string sType, string sAction) //short mflag indiciate  int143 Report Flag. extpara-datetype~fromdate~todate~title
        {
            // arr[3] is read unconditionally further down, so extpara must contain at least three
            // "~" separators, for example "1~A~B~T". arr[0] may be empty.
            string[] arr = extpara.Split('~');

            // Each size is the right-hand position of the column named first in the variable name.
            // The Remark column runs from actact2size to nTotSPC.
            int codenamesize = codeSPC;
            int namepansize = codeSPC + nameSPC;
            int panimpsize = codeSPC + nameSPC + panSPC;
            int impchksize = codeSPC + nameSPC + panSPC + impdateSPC;
            int chkrefundsize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC;
            int refundallsize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC;
            int refunddiffsize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC + diffSPC;
            int diffchksize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC + diffSPC + chkdtSPC;
            int chkitrsize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC + diffSPC + chkdtSPC + itrSPC;
            int itractsize = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC + diffSPC + chkdtSPC + itrSPC + actSPC;
            int actact2size = codeSPC + nameSPC + panSPC + impdateSPC + taxRefundCSPC + taxRefundASPC + diffSPC + chkdtSPC + itrSPC + actSPC + act2SPC;

            //Sizes - codenamesize<namepansize<panimpsize<impchksize<chkrefundsize<refundallsize<refunddiffsize<diffchksize<chkitrsize<itractsize<actact2size

            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            //////////////Add Table-1

            Colwidth = new short[1];

            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            ////Change Font Properties
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
          
            string TypeTableText = RegName;

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            TypeTableText = "Date : " + DateTime.Today.ToShortDateString();

            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            ////////////////////
            Colwidth = new short[2];
            // The page-number split lies halfway into the Remark column. For example, actact2size
            // 9000 with remarkSPC 1000 gives a split at 9500.
            RTFFunc.DefineArray(ref Colwidth, actact2size +  remarkSPC/2 , nTotSPC  );
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                   ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF , ref  FontSizeDOS);
            bool rtest;
            rtest = true;
            mrtf.FontBold(ref rtest);
            TypeTableText = "Page No.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            ////
            mrtf.EndTable();

            Colwidth = new short[1];

            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                    ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

            string strAssYear = assyear.ToString();
            int j = assyear + 1;
            strAssYear = strAssYear + "-" + j;
            // A zero assyear blanks the year string and, below, drops the whole "u/s 143 (1) FOR
            // A.Y." clause from the default title.
            if (assyear == 0)
            
                strAssYear = "";
            
            TypeTableText = "Status of Intimation Received ";
            // The single & evaluates both comparisons, which makes no difference for string tests.
            // A null sType passes both tests and adds " [] ", because concatenating null yields an
            // empty string.
            if (sType != "" & sType != "All")

                TypeTableText = TypeTableText + " [" + sType + "] ";

            if (assyear != 0)
                TypeTableText = TypeTableText + " u/s 143 (1) FOR A.Y. " + strAssYear;

            // Filters are appended in order. For example, sType "X", sAction "Y" and assyear 0
            // give "Status of Intimation Received  [X]   [Y] ".
            if (sAction != "" & sAction != "All")
        
                TypeTableText = TypeTableText + "  [" + sAction + "] ";
      
            // mflag 1 or 2 overwrites the type and action text built above. These titles still
            // print "FOR A.Y." even when assyear is 0, followed by an empty year.
            if (mflag == 1)
            {
                TypeTableText = "Intimation Not Received u/s 143 (1) FOR A.Y. " + strAssYear;
            }
            else if (mflag == 2)
            {
                TypeTableText = "Unmatched Intimation found in database FOR A.Y. " + strAssYear;
            }

            // The suffix from arr[3] is appended after whichever title was chosen, including the
            // mflag overrides, with three spaces between them.
            TypeTableText = TypeTableText + "   " + arr[3].ToString();

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            ////

            if (arr[0].ToString() != "")
            {
                // arr[0] selects the date label: 1 is import, 2 is check and 3 is action. A
                // non-numeric value throws in Convert.ToInt16. Any other number leaves the heading
                // text just printed in place, so that text is followed by " From ".
                if (Convert.ToInt16(arr[0].ToString()) == 1)
                    TypeTableText = "Import Date";
                else if (Convert.ToInt16(arr[0].ToString()) == 2)
                    TypeTableText = "Check Date";
                else if (Convert.ToInt16(arr[0].ToString()) == 3)
                    TypeTableText = "Action Date";

                // arr[1] and arr[2] are printed as given, with no parsing or validation.
                TypeTableText = TypeTableText + " From " + arr[1].ToString() + " To " + arr[2].ToString() ;

                RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
                mrtf.MoveNextRow();

            }
            ///Header Title

            Colwidth = new short[12];
            // Eleven running sums plus nTotSPC give twelve boundaries, one for each of the twelve
            // captions below.
            RTFFunc.DefineArray(ref Colwidth, codenamesize, namepansize, panimpsize, impchksize, chkrefundsize,
                refundallsize, refunddiffsize, diffchksize, chkitrsize, itractsize, actact2size, nTotSPC);
            // All four borders are set true for a boxed caption grid. These shared fields stay
            // true after this method returns, and the other two headers set only TopBorder and
            // BottomBorder before their caption tables.
            BottomBorder = true;
            TopBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,ref MergeRowNo,
                   ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            //////start with bold
            bool rtest2;
            rtest2 = true;
            mrtf.FontBold(ref rtest2);
            string Proj1 = "Code";
            string Proj2 = "Name";
            string Proj3 = "PAN";
            string Proj4 = "Import Date";
            string Proj5 = "Tax/Refund (Claim)";
            string Proj6 = "Tax/Refund (Allow)";
            string Proj7 = "Diff.";
            string Proj8 = "Check Date";

            string Proj9 = "ITR";
            string Proj10 = "Action to Be Taken";
            string Proj11 = "Action Taken On";
            string Proj12 = "Remark";
            // The caption pairs must stay in the same order as the boundaries; Proj10 and Proj11
            // cover the two action columns.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", Proj1, "\\C", Proj2, "\\C", Proj3, "\\C", Proj4,
                "\\C", Proj5, "\\C", Proj6, "\\C", Proj7, "\\C", Proj8,
                "\\C", Proj9, "\\C", Proj10, "\\C", Proj11, "\\C", Proj12);

            mrtf.MoveNextRow();

            // The second caption row numbers the columns 1 to 12. The label on column 7 notes that
            // it is column 5 minus column 6, matching the "Diff." caption.
            Proj1 = "1.";
            Proj2 = "2.";
            Proj3 = "3.";
            Proj4 = "4.";
            Proj5 = "5.";
            Proj6 = "6.";
            Proj7 = "(5-6) 7.";
            Proj8 = "8.";

            Proj9 = "9.";
            Proj10 = "10.";
            Proj11 = "11.";
            Proj12 = "12.";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", Proj1, "\\C", Proj2, "\\C", Proj3, "\\C", Proj4,
                "\\C", Proj5, "\\C", Proj6, "\\C", Proj7, "\\C", Proj8,
                "\\C", Proj9, "\\C", Proj10, "\\C", Proj11, "\\C", Proj12);

            mrtf.MoveNextRow();

            //Close Table & Return


            mrtf.EndTable();
            // The single EndTable closes the caption table, and HeaderEnd then closes the header
            // that was opened at the top of the method.
            mrtf.HeaderEnd();
        }

       

    }

}
