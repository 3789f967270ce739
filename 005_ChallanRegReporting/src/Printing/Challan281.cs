/*
 * Builds an RTF copy of the ITNS 281 TDS/TCS challan, either blank or filled from stored challan
 * data, and puts the result in the web session under "ChlReport". Each of the three public entry
 * points sets the blank flag, the output path and the challan and user ids, then calls the private
 * GenerateChallan. That method loads the data through chD and opens the writer. It then writes
 * headingChallan281, detail1, midSection281 and detail2 in that order, and closes the writer.
 * Every section follows one pattern: set the shared layout fields (colwidth, line-removal arrays,
 * MergeValue, borders), call addTable, then fill the cells left to right and call obj.MoveNextRow.
 * Font name, size and bold stay in effect across cells until they are set again.
 */
using System;
using System.Linq;
using RTFDoc;
using System.Data.SqlClient;

public partial class Printing
{
    public partial class Challan281
    {
        #region ClassVariables

        private short pageorientation=0;
        private bool col136printer;
        private byte shirnk;
        private string filepath;


        private string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold ;
        private string TypeText;

        /// <summary>
        /// These border flags are set only through setBorder and are read by addTable.
        /// </summary>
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
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        #endregion
        #region   Variables

        private string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12="0";
        private String tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f;
        private String tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12 = "0";
        private String tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19 = "0";
        private String tpt20 = "0", tpt21 = "0", tpt21a = "0", tpt21b = "0";
        private String tpt22 = "0", tpt23 = "0", tpt24 = "0", tpt26 = "0", tpt27 = "0";
        private long Total281, Total282, Total283, Total284;
        private string tpt2821a, tpt2821b, tpt2821c;
        private string tpt2822a, tpt2822b, tpt2822c;
        private string tpt2823a, tpt2823b, tpt2823c;
        private string tpt2824a, tpt2824b, tpt2824c;
        private string tsignname, tfathernm, tdesignation, tplace;
        private DateTime tdate, tfiledate, tduedate;
        private long tcnt, ttotal;
        /// <summary>
        /// byZero and bFalse are never assigned, so they always pass 0 and false into the
        /// by-reference writer calls.
        /// </summary>
        private int i, iZero;
        private bool bFalse;
        private byte byZero;

        /// <summary>
        /// When true, midSection281 leaves the payment-code cell empty instead of reading
        /// chD.SectionData.
        /// </summary>
        private bool bBlankPrinting;
        private string path;
        /// <summary>
        /// Both are -1 for blank forms and are passed unchanged to chD.setChallan.
        /// </summary>
        private int chId,usId;

        #endregion  variables
        #region CommonDeclaration

        private string TPACCNO;
        private bool showBusinessName;

        #endregion  end common declaration

        /// <summary>
        /// Prints a blank form with both ids set to -1. Any chD.drCode already set is left as it
        /// is.
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;usId = -1;
            GenerateChallan();
        }
        /// <summary>
        /// Same as GenerateBlankChallan, except that chD.drCode is set first so setChallan can load
        /// the given deductor.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1; usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            bBlankPrinting = false;
            path = spath;
            chId = ichId; usId = iusId;
            GenerateChallan();
        }

        /// <summary>
        /// chD.SoftNo must be set before setChallan. If setChallan returns false, nothing is
        /// written and the session value stays as it was. obj.Add must run before pageSetting. The
        /// sections must run in order because each one continues the table layout left by the
        /// previous one. EndTable closes the last table before closeRTFWeb.
        /// </summary>
        private void GenerateChallan()
        {
            chD.SoftNo = "2";
            if (!chD.setChallan(chId, usId))
                return;

            // ".rtf" is added only when it appears nowhere in the path. For example, "out" becomes
            // "out.rtf", while "a.rtf.bak" is left unchanged.
            if(  path.IndexOf(".rtf")  <0  )path = path + ".rtf";
            obj.Add(ref path);
            pageSetting();

            headingChallan281();
            detail1();
            midSection281();
            detail2();
            obj.EndTable();
            // HttpContext.Current must be non-null, so this only works inside a web request.
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        /// <summary>
        /// First decides whether to print the business name instead of the deductor name. Then it
        /// writes the title row, the tax-applicable row with tick boxes and the TAN row.
        /// </summary>
        private void headingChallan281()
        {
            showBusinessName = false;
            CalriMex.CommFunctions.dataConnSQL dbconn = new CalriMex.CommFunctions.dataConnSQL();
            // A null code becomes empty, and single quotes are doubled so the code stays inside
            // the SQL string literal.
            string drCodeSql = (chD.DeductorCode ?? "").Replace("'", "''");
            // Reads ShwBusnNm from the row with the highest deductornmid for this deductor. isnull
            // turns a null column into 0.
            string sPulls = dbconn.ExecSclrQryText("select isnull(ShwBusnNm,0) from tbl_Tds_DeductorAddtionalInfo where deductorcode='" + drCodeSql + "' and deductornmid=(select max(deductornmid)  from tbl_Tds_DeductorAddtionalInfo where deductorcode='" + drCodeSql + "')");
            // Only "1" or "true" in any letter case turns the flag on. A status of "05" then turns
            // it off again in every case.
            if (sPulls.Equals("1") || sPulls.ToUpper().Equals("TRUE")) showBusinessName = true;
            if (chD.DeductorData["statu"].ToString() == "05") showBusinessName = false;

            // A one-column table ending at 10100, 280 high, with all borders off.
            RtfFunc.DefineArray(ref colwidth, 10000 + 100);
            ColumnHeight = 280;
            inncol = true;
            setBorder(false, false, false, false);
            addTable();

            MergeValue = "1-1~2~3~4~5";
            setBorder(true, false, false, false);
            // Five rising boundaries from 100 to 10100, matching the five column numbers listed in
            // MergeValue.
            RtfFunc.DefineArray(ref colwidth, 100, 2000 + 100, 7000, 10000, 10000 + 100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            addTable();

            obj.FontName(ref sArial);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // The strings mix control codes such as \C, \B and \R with the cell text.
            RtfFunc.PrintInTable(ref obj, "\\C", "", "", "\\B", "T.D.S./T.C.S. TAX CHALLAN", "\\R", "Single(Copy to be sent the ZAO)", "");

            MergeValue = "1-1~2~3~4~5~6~7";
            RtfFunc.DefineArray(ref colwidth, 100, 1600, 1700, 8800, 8900, 10000, 10000 + 100);
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 4, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\C", "", "", "", "Tax Applicable(Tick One)*", "", "Assessment", "");

            // Adds a second table with the same widths, with TopLineDisplay reset to the single
            // value 0.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();

            RtfFunc.DefineArray(ref colwidth, 100, 1600, 1700, 8800, 8900, 10000, 10000 + 100);
            MergeValue = "1-1~2~3~4~5~6~7";
            RtfFunc.PrintInTable(ref obj, "\\C", "", "\\B", "CHALLAN NO./", "", "\\C", "TAX DEDUCTED/COLLECTED AT SOURCE FROM ", "", "\\C", "Year", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 5, 7, 10);

            // Eleven boundaries for the eleven cells typed below: blank, "ITNS 281", blank, 0020
            // label, tick, 0021 label, tick, two blanks, year, blank.
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            RtfFunc.DefineArray(ref colwidth, 100, 1600, 1700, 4500, 4800, 8400, 8700, 8800, 8900, 10000, 10000 + 100);
            setBorder(false, false, true, true);
            addTable();

            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            sData = "ITNS 281";
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);

            sData = "(0020) COMPANY DEDUCTEES";
            obj.TypeTableText(ref sData);

            // The tick is typed in the Webdings font, so Arial must be set again before the next
            // text cell. Any value other than "true" or "false" in any letter case leaves both
            // tick cells blank.
            if (chD.TaxFromCompanies.ToUpper() == "TRUE")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);

            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            sData = "(0021) NON COMPANY DEDUCTEES";
            obj.TypeTableText(ref sData);
            if (chD.TaxFromCompanies.ToUpper() == "FALSE")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.FontName(ref sArial);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.FontBold(ref bTrue);
            sData = chD.AssessmentYearBoth;
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);

            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10000 + 100);
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3~4";
            addTable();

            RtfFunc.PrintInTable(ref obj, "\\L", "", "Tax Deduction Account No. TAN ", "","");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);
            obj.TypeTableText(ref sBlank);

            obj.Alignment("L");

            // An empty or all-space TAN sets panMessage. Any other value clears it, so the message
            // reflects only the last challan printed.
            TPACCNO = chD.DeductorData["TanNo"].ToString();
            if (TPACCNO.Trim() == "")
                panMessage = "TanNo Not Available";
            else
                panMessage = "";

            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref TPACCNO);
            obj.FontBold(ref bFalse);
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            // The second cell repeats the TAN in the "Code 3 de 9" font. A blank TAN leaves the
            // cell empty and skips the font change.
            if (TPACCNO.Trim() != "")
            {
                FontName = "Code 3 de 9";
                obj.FontName(ref FontName);
                obj.TypeTableText(ref TPACCNO);
            }
            else
                obj.TypeTableText(ref sBlank);

            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.FontName(ref FontName);
            FontBold = false;
            obj.FontBold(ref FontBold);
            obj.TypeTableText(ref sBlank);

            obj.MoveNextRow();
        }
        /// <summary>
        /// Writes three label-and-value pairs: name, address, then phone and PIN. Each label row
        /// has no borders and each value row turns on the side borders. A row of empty cells closes
        /// the block.
        /// </summary>
        private void detail1()
        {
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10000 + 100);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";
            addTable();

            RtfFunc.PrintInTable(ref obj, "\\L", "", "Full Name", "","");
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);

            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10000 + 100);
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            // With showBusinessName set, businessnm from DeductorData is printed in place of
            // chD.DeductorName.
            if (showBusinessName)
                RtfFunc.PrintInTable(ref obj, "\\L", "", "\\B", chD.DeductorData["businessnm"].ToString(), "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", "", "\\B", chD.DeductorName,"");

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 5000, 10000, 10000 + 100);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";		
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Complete Address With City and State", "","");

            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10000 + 100);
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\B", chD.DeductorData["draddress"].ToString(),"");

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);

            // 11000 - 900 gives 10100, the same right edge used by the other tables.
            RtfFunc.DefineArray(ref colwidth, 100, 1300, 4000, 7000, 10000, 11000 - 900);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();


            RtfFunc.PrintInTable(ref obj, "\\L", "", "Tel. No.", "\\B", chD.DeductorData["phone"].ToString(), "\\R", "Pin", "\\B", "\\L", chD.DeductorData["pincode"].ToString(), "");

            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref colwidth, 100, 1300, 4000, 7000, 10000, 11000 - 900);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "", "", "", "", "");


        }

        /// <summary>
        /// Writes the payment-code row, then one row for each payment type with its tick box, then
        /// the date caption for the receiving-bank area.
        /// </summary>
        private void midSection281()
        {
            RtfFunc.DefineArray(ref TopLineDisplay, 6, 7, 8);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 7, 8);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 6, 7);
            RtfFunc.DefineArray(ref colwidth, 100, 4000, 5000, 6000, 6100, 6200, 10000, 10000 + 100);
            MergeValue = "1-1~2~3~4~5~6~7~8";
            addTable();

            // The code is the first three characters of EPaySection, so that value must have at
            // least three characters. Blank forms skip the lookup entirely.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Type of Payment", "\\R", "Code*", "\\B", bBlankPrinting?"":chD.SectionData["EPaySection"].ToString().Substring(0,3), "", "", "\\C", "\\B", "FOR USE IN RECEIVING BANK", "");

            RtfFunc.DefineArray(ref LeftLineRemove, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 4, 5);
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 0);
            // Six boundaries starting at 5700, with no narrow leading column, for the six cells
            // typed below.
            RtfFunc.DefineArray(ref colwidth, 5700, 6000, 6100, 6200, 10000, 10000 + 100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();

            obj.Alignment("L");
            sData = "   TDS/TCS Payable by TaxPayer(200)";
            obj.TypeTableText(ref sData);

            // PayType "7" ticks the 200 row and "8" ticks the 400 row. Any other value leaves both
            // rows unticked.
            if (chD.PayType == "7")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            sData = "debit to A/c /Cheque Credit on ";
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 5);
            RtfFunc.DefineArray(ref colwidth, 5700, 6000, 6100, 6200, 10000, 10000 + 100);
            MergeValue = "1-1~2~3~4~5~6";
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            addTable();

            obj.Alignment(sLeft);
            sData = "   TDS/TCS Regular Assessment(Raised by IT Deptt)(400)";
            obj.TypeTableText(ref sData);
            if (chD.PayType == "8")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, 2, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 4, 5);
            RtfFunc.DefineArray(ref colwidth, 5700, 6000, 6100, 6200, 10000, 10000 + 100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            // Six cells; only the last one holds the DD MM YY caption, centred.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "", "", "", "\\C", "DD        MM        YY", "");
        }       

    }
}
