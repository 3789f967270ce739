/*
 * Writes an RTF payment challan with the heading "PRADHAN MANTRI GARIB KALYAN YOJNA" and the
 * number 287, filled with the deductor's PAN, name, address, telephone and pin from chD, ticks one
 * of two payment types, and stores the closed document in the web session under "ChlReport". Each
 * public entry point sets the output path and ids and then calls the private GenerateChallan,
 * which loads the data and runs the page sections in a fixed order. Every section first sets the
 * shared layout fields (column edges, line arrays, borders, MergeValue) and then calls addTable,
 * so each table takes whatever those fields hold at that moment, and arrays that are not redefined
 * carry over from the table before. Cell text is then typed in column order with TypeTableText or
 * PrintInTable, and MoveNextRow and EndTable close rows and tables.
 */
using System;

public partial class Printing
{
     public partial class Challan287
    {
        #region Global Variables

        /// <summary>
        /// Page values passed by reference to PageSettings in pageSetting; col136printer is never
        /// set here and goes in at its default.
        /// </summary>
        short pageorientation;
        bool col136printer;
        byte shirnk;
        String filepath;
        private String newfilepath;
        int i;
        // global varaible for Challan

        String FontSizeRTF;
        Byte FontSizeDOS;

        String FontName;

        String Align;
        Boolean FontBold;
        String TypeText;

        /// <summary>
        /// Border flags written by setBorder and read by addTable.
        /// </summary>
        Boolean TopBorder;
        Boolean BottomBorder;
        Boolean LeftBorder;
        Boolean RightBorder;

        /// <summary>
        /// MergeRowNo is set to 1 and then 2 for the two PAN application tables and reset to 0
        /// afterwards.
        /// </summary>
        short ColumnHeight;
        short MergeRowNo;

        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;

        Boolean inncol;
        byte TopBotBothBorder;

        Boolean FontRotateOnMergeRow;

        //Heading
        string c1;
        string c2;
        string c3;
        string c4;
        string c5;
        string c6;
        string c7;
        string c8;
        string c9;
        string c10;
        string c11;
        string c12;

        //Challan
        string tpt1;
        string tpt2;
        string tpt2a;
        string tpt3a;
        string tpt3b;
        string tpt3c;
        string tpt3d;
        string tpt3e;
        string tpt3f;
        string tpt4;
        string tpt5;

        string tpt7a;
        string tpt7b;
        string tpt7c;
        string tpt7d;

        string tpt8;
        string tpt9;
        string tpt10;
        string tpt11;
        string tpt12;

        string tpt13a;
        string tpt13b;
        string tpt13c;

        string tpt14a;
        string tpt14b;

        string tpt15a;
        string tpt15b;

        string tpt16a;
        string tpt16b;

        string tpt17;
        string tpt18;
        string tpt19;
        string tpt20;

        string tpt21;
        string tpt21a;
        string tpt21b;

        string tpt22;
        string tpt23;
        string tpt24;

        string tpt26;
        string tpt27;

        /// <summary>
        /// None of these totals or the tpt fields below are read by the methods shown here.
        /// </summary>
        long Total281;
        long Total282;
        long Total283;
        long Total284;

        string tpt2821a;
        string tpt2821b;
        string tpt2821c;

        string tpt2822a;
        string tpt2822b;
        string tpt2822c;

        string tpt2823a;
        string tpt2823b;
        string tpt2823c;

        string tpt2824a;
        string tpt2824b;
        string tpt2824c;

        // Detail Code
        string tsignname;
        string tfathernm;
        string tdesignation;
        string tplace;
        DateTime tdate;

        DateTime tfiledate;
        DateTime tduedate;

        long tcnt;
        long ttotal;

        /// <summary>
        /// Left at their default false and zero values and passed by reference wherever the RTF
        /// calls take a false or zero argument, for example both byte arguments of closeRTFWeb and
        /// the second argument of FontSize.
        /// </summary>
        bool bFalse;
        int iZero;
        byte byZero;

        /// <summary>
        /// Set by the two blank-printing entry points and never cleared, so it stays true for later
        /// calls on the same instance.
        /// </summary>
        bool bBlankPrinting;

        string path;
        int chId;
        int usId;

        #endregion

        #region CallMethods
        /// <summary>
        /// Uses -1 for both ids, so setChallan is asked for no specific challan or user.
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            bBlankPrinting = true;
             path=spath;
             this.chId = -1;
             this.usId = -1;
             GenerateChallan();
        }
        /// <summary>
        /// Same as GenerateBlankChallan, but sets chD.drCode before setChallan runs, so the
        /// deductor's details can be loaded for the blank form.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            this.chId = -1;
            this.usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }
        public void GenerateChallan(string spath, int ichId,int iusId)
        {
            path = spath;
            this.chId = ichId;
            this.usId = iusId;
            GenerateChallan();
        }
        /// <summary>
        /// Order matters: the file must be added before page settings, the heading opens the tables
        /// that detail1 and midSection287 continue, and the last table is ended before closeRTFWeb
        /// turns the document into the session value.
        /// </summary>
        void GenerateChallan()
        {
            chD.SoftNo = "1";
            // When the data cannot be loaded, nothing is written and the session value is left as
            // it was.
            if (!chD.setChallan(chId, usId))
                return;

            // IndexOf checks for ".rtf" anywhere in the path, so "out" becomes "out.rtf", while
            // "out.rtf.bak" is left unchanged.
            if (path.IndexOf(".rtf") < 0)
                path = path + ".rtf";
            obj.Add(ref path);
            pageSetting();
            headingChallan287();
            detail1();
            midSection287();
            detail2();
            obj.EndTable();
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }
        #endregion

        #region Challan287

        /// <summary>
        /// Builds the top block: a borderless spacer row, the title row, the challan number and
        /// ITNS 287 rows, the PAN row with the PAN typed twice, and two PAN application tables.
        /// Each table is set up by changing only the layout fields that differ from the previous
        /// one.
        /// </summary>
        void headingChallan287()
        {
            // Column values are right edges, not widths; this single-column spacer spans 0 to
            // 10100, the full width used by every table below.
            RtfFunc.DefineArray(ref colwidth, new object[] { (short)10100 });
            ColumnHeight = 280;
            inncol = true;
            setBorder(false, false, false, false);

            addTable();

            MergeValue = "1-1~2~3";
            setBorder(true,false,false,false);
            // Four columns ending at 2000, 9000, 10000 and 10100, filled in order by the notice,
            // the title, the copy note and an empty last cell.
            RtfFunc.DefineArray(ref colwidth, new object[] { 2000, 9000,10000,10100});
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2, (short)3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1, (short)2 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)1, (short)2, (short)3 });
            addTable();
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.Alignment("L");
            sData = "*Important : Please see notes overleaf before filing up the challan";
            obj.TypeTableText(ref sData);
            FontSizeRTF = "11";
            obj.Alignment("C");
            obj.FontBold(ref bTrue);
            obj.FontSize(ref FontSizeRTF, ref byZero);
            sData = "TAXATION AND INVESTMENT REGIME FOR PRADHAN MANTRI GARIB KALYAN YOJNA, 2016 (PMGKY) CHALLAN ";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            obj.FontBold(ref bFalse);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            sData = "Single(Copy to be sent the ZAO)";
            obj.TypeTableText(ref sData);
            sData = "";
            obj.TypeTableText(ref sData);
            // The first row must be closed before the nine-column layout is defined, because
            // addTable starts the next table from the current fields.
            obj.MoveNextRow();

            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            RtfFunc.DefineArray(ref colwidth, new object[] {100,2000,2100,6800, 7500,7900,8000,10000,10100});
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)4, (short)5, (short)6, (short)8 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)5, (short)6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)4,(short)5 });
            setBorder(false, false, false, false);
            addTable();

            
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // PrintInTable takes one array that mixes the backslash entries with the cell texts,
            // so its length need not match the column count, as here with ten entries for nine
            // columns.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "",   "", " ",  "", "", "", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0});
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)5, (short)5 });

            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            setBorder(false,false,true,true);
            addTable();
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)5, (short)5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            sData = "CHALLAN NO./";
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);

            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            sData = "(0028)OTHER TAXES ON INCOME AND EXPENDITURE";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            FontName = sWingdings;
            obj.FontName(ref FontName);

            // The tick is typed while the symbol font is active, and Arial is restored before the
            // next cell.
            obj.TypeTableText(ref TickMark);
            obj.Alignment("C");
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            sData = "Assessment Year";
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);

            obj.MoveNextRow();

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)5, (short)6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)4, (short)5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();

            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "",  "\\B", "ITNS", "", "\\L", "", "", "", "", "","" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)4 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)7 });
            // This row drops the 6800 edge, so it has eight columns and the single "287 PAYMENT
            // UNDER PMGKY" cell takes the space of two.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100,7500, 7900, 8000, 10000, 10100 });
            addTable();
            obj.Alignment("C");
            obj.TypeTableText(ref sBlank);
            sData = "287";
            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            sData = " PAYMENT UNDER PMGKY ( 112 )";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref c12);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);


            obj.MoveNextRow();
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)8});
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)5, (short)6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)4, (short)5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });

            addTable();

            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "", "", "\\L", "",  "", "", "", "", "", "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)3 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2, (short)3, (short)4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1, (short)2, (short)3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000,10100 });
            setBorder(false,false,true,true);
            MergeValue = "1-1~2~3~4";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\+9", "Permanent Account Number", "", "" });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)2 });

            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            // The PAN is read once and used three ways: to set panMessage, in bold text, and again
            // in the "Code 3 de 9" font at size 10.
            string bd = chD.DeductorData["PanNo"].ToString();
            if (bd.Trim() == "")
                panMessage = "Pan Not Available";
            else
                panMessage = "";
            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref bd);
            obj.FontBold(ref bFalse);
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            FontName = "Code 3 de 9";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref bd);
            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.FontName(ref FontName);
            FontBold = false;
            obj.FontBold(ref FontBold);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
            // EndTable closes the PAN table so that the PAN application tables start as separate
            // tables with their own merge row number.
            obj.EndTable();
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            setBorder(true, true, true, true);
            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0});
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            // DArrwid turns these widths into right edges: 100, 1800, 2800, then nine steps of 800
            // up to 10000, and a final 10100.
            RtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 100, 1700, 1000,800,800,800,800,800,800,800,800,800,100 }));
            RtfFunc.DefineArray(ref bk, new object[] {2 });
            MergeRowNo = 1;
            addTable();
            string sSub = "If applied for PAN and it is not yet generated enter date of application and acknowledgment number";
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", sSub, "Date of PAN Application", "","","","","","","","","","" });

            obj.EndTable();

            MergeRowNo = 2;
            
            setBorder(true, true, true, true);

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            // The 18 boxes of 400 end at 2800 + 18 × 400 = 10000, so this table is narrower than
            // the 10100 used elsewhere.
            RtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 100, 1700, 1000, 400,400,400,400,400,400,400,400,400,400,400,400,400,400,400,400,400,400 }));
            addTable();

            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", sSub, "Acknowledgment Number", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "","" });

            obj.EndTable();

            // Leaves MergeRowNo at 0 and bk at {2} for the tables detail1 builds, since addTable
            // reads them as they stand.
            MergeRowNo = 0;
          RtfFunc.DefineArray(ref bk, new object[] { 2 });


          FontSizeRTF="10";
          obj.FontSize(ref FontSizeRTF, ref byZero);

          MergeRowNo = 0;

          RtfFunc.DefineArray(ref bk, new object[] { 2 });

        }
        /// <summary>
        /// Builds running totals: the first value is copied, and each later entry is the previous
        /// total plus the current value, stored as a string; for example {100, 1700, 1000} gives
        /// 100, 1800, 2800. An empty argument list throws at fVal[0], and any value or total above
        /// 32767 throws OverflowException from Convert.ToInt16.
        /// </summary>
        object[]DArrwid(params object[] paramVal)
        {   
            Int32 iVal=0;
            int len=paramVal.Length;
            object[] fVal = new object[len];
            fVal[0] = paramVal[0];
            for (int j = 1; j < len; j++)
            {
                iVal=Convert.ToInt16(paramVal[j]);
                // The previous entry is already a string, so it is parsed back to Int16 before
                // adding.
                fVal[j] = Convert.ToString(Convert.ToInt16(fVal[j - 1]) + iVal);
            }
            return fVal;
        }
        /// <summary>
        /// Writes the labelled name and address blocks and the telephone and pin row; each label
        /// table is followed by a two-column bordered table that holds the value in bold.
        /// </summary>
        void detail1()
        {

            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)3 });

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000,10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Full Name", "", "" });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)2 });

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000,10100 });
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            // The deductor's values go through ToString, so the result depends on what
            // chD.DeductorData holds for each key.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["Name"].ToString() });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)3 });

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000,10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2,(short)3,(short)4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1,(short)2,(short)3 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Complete Address With City and State", "", "" });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)2 });

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["draddress"].ToString() });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2,(short)3,(short)4,(short)5 });


            // Splits the row into six columns, ending at 1300, 4000, 7000, 10000 and 10100, for
            // the telephone label and value and the pin label and value.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2,(short)0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1 ,(short)0});

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1300, 4000, 7000, 10000 ,10100});
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Tel. No.", "\\B", chD.DeductorData["mobile"].ToString(), "\\R", "Pin", "\\B", "\\L", chD.DeductorData["pincode"].ToString() });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)3,(short)5 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)2, (short)3, (short)4, (short)5, (short)6});
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)1,(short)2, (short)3, (short)4, (short)5});

            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1300, 4000, 7000, 10000, 10100 });
            addTable();
            // An empty row with the same columns closes the telephone and pin block below it.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "", "", "", "", "" });

        }
        /// <summary>
        /// Prints the bold "Type of Payment(Tick One)" heading, then a five-column table whose two
        /// rows are filled by firstRow and secondRow.
        /// </summary>
        void midSection287()
        {
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)2, (short)2 });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { (short)0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000, 10100});
            MergeValue = "1-1~2~3";
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "\\B", "Type of Payment(Tick One)","" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { (short)3 });

            // Five columns, ending at 100, 9600, 9900, 10000 and 10100, match the five cells each
            // row method types: a spacer, the label, the tick cell and two blanks.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 9600,9900,10000,10100});
            MergeValue="1-1~2~3~4~5";
            addTable();
            firstRow();
            secondRow();
            obj.Alignment("C");

        }
        /// <summary>
        /// The tick appears only when chD.PayType is exactly "17"; any other value, including a
        /// blank challan's, leaves the cell empty.
        /// </summary>
        void firstRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Payment made by Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "17")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            // Arial is restored on both branches, so the trailing cells and the next row never use
            // the symbol font.
            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
        /// <summary>
        /// Same layout as firstRow, with the tick shown only for PayType "18", so at most one of
        /// the two rows is ticked.
        /// </summary>
        void secondRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Payment made by person other than Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "18")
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
        #endregion

    }
}
