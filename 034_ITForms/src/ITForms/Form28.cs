/*
 * Builds a VAT 28 application for condonation of delay as RTF text. PrintRTF drives an RTFDoc.RTF
 * instance supplied by the caller and fills it from the DataSet passed to the constructor. Single
 * values come from the first row of table 0, and a numbered list of reasons comes from every row
 * of table 1; a missing value prints as a dotted or underscored blank. The body is a run of small
 * tables, each opened with AddTable from the shared layout fields, filled with PrintInTable and
 * closed with EndTable. Each AddTable therefore uses whatever the array and border fields hold at
 * the moment it is called.
 */
using System;
using System.Data ;
using RTFDoc;

namespace ITForms
{
	/// <summary>
	/// Summary description for Form28.
	/// </summary>
	public class Form28
	{
        /// <summary>
        /// Helper used for two jobs throughout PrintRTF: rebuilding the layout arrays with
        /// DefineArray before each AddTable, and writing table rows with PrintInTable.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();


        /// <summary>
        /// Keeps the DataSet reference without reading it, so rows added to that DataSet before
        /// PrintRTF runs still appear in the output. With a null argument, PrintRTF throws a
        /// NullReferenceException at its first Ds.Tables access.
        /// </summary>
        public Form28(DataSet ds)
		{
			Ds = ds;
		}

       // Data Mebers For Regular Settings
		private short[] colwidth = new short[0];
		private short[] LeftLineRemove = new short[0];
		private short[] RightLineRemove = new short[0];
		private short[] TopLineDisplay = new short[0];
        private short[] ButtomLineDisplay = new short[0];
		private short[] MergeCols1 = new short[0];
		private short[] MergeCols2 = new short[0];
		private short[] RemoveTopBorder = new short[0];

		/// <summary>
		/// fontsize is reassigned just before each FontSize call. fb goes by ref alongside it and
		/// is never assigned in this class, so it starts at the default 0.
		/// </summary>
		private String fontsize = "";
		private bool fontbold ;
		private bool italic;
		private byte fb ;
		private bool uLine;
		private bool line ;
		/// <summary>
		/// pageorientation and shirnk are never assigned here and start at 0. They are passed with
		/// the string margins, FirstPage, col136printer and samefontforwhole to the single
		/// PageSettings call.
		/// </summary>
		private short pageorientation ;
		private bool col136printer = false;
		private bool inncol = false;
        private string LeftMargin = ".9";
		private string RightMargin = "1";
		private string TopMargin = "1";
		private string BotMargin = "1";
		private bool FirstPage = true;
		private byte shirnk;
		private short samefontforwhole = 16;

        /// <summary>
        /// Table options passed by ref to every AddTable call. Within this class only the four
        /// border flags are changed, so values such as ColumnHeight 100, TableAlignment "L" and
        /// KeepRowtogether true reach every table unchanged unless a callee alters them through the
        /// ref.
        /// </summary>
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private string FontSize = "12";
        private bool FontBold = true;
        private bool FontUnderline = false;
        private short ColumnHeight = 100;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private byte TopBotBothBorder = 0;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow = false;
        private string TypeText = "";
        private string TypeTableText = "";
        private string[] Arr;
        private string strShowShadow ="";

		//DataSet for Get the Value from server
		private DataSet Ds = new DataSet() ;
		//Print Parameters 
        private byte DosFont = 13;
        /// <summary>
        /// T and F are fixed on/off switches for FontBold and FontUnderline. F has no initialiser
        /// and therefore starts as false.
        /// </summary>
        private bool T = true;
        bool F;
        
        /// <summary>
        /// Writes the whole form in one top-to-bottom pass, appending to mrtf. Each font, alignment
        /// or table call changes state that later text inherits until it is changed again, so
        /// moving a block can alter the look of everything after it. The method ends after its last
        /// EndTable and makes no further call on mrtf.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {


            String st = "";

            String txt = "";
            //1
            st = "Form28.rtf";

            // Add receives the name Form28.rtf before any page settings or text are issued.
            mrtf.Add(ref st);

            // PageSettings is called once, before any text. All arguments go by ref, so the margin
            // and flag fields hold whatever the call leaves in them.
            mrtf.PageSettings(ref pageorientation,
                ref LeftMargin,
                ref RightMargin,
                ref TopMargin,
                ref BotMargin,
                ref FirstPage,
                ref col136printer,
                ref samefontforwhole,
                ref shirnk);

            // The heading uses three font states in turn: bold size 14 for the form title, plain
            // size 11 for the rule reference, then bold size 12 for the application title. Each
            // FontBold and FontSize call comes before the TypeText it is meant to affect.
            fontbold = true;
            mrtf.FontBold(ref fontbold );

            mrtf.Alignment("C");
          
            fontsize ="14";
            mrtf.FontSize(ref fontsize, ref fb);
            txt = "Form VAT - 28";
            mrtf.TypeText(ref txt);

            mrtf.NewParaGraph();

            fontbold = false;
            mrtf.FontBold(ref fontbold);

            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            txt = "[See Rule 30(2)]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref txt);
           
            mrtf.NewParaGraph();

            fontsize = "12";
            // T switches bold back on here, because fontbold was set to false just above for the
            // rule-reference line.
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            txt = "Application for Condonation of Delay";
            mrtf.Alignment("C");
            mrtf.TypeText(ref txt);


            // Variables
           
            string Place1 = "";
            // Every local starts as an empty string, so when no data row exists each one takes the
            // blank-line branch further down.
            string Date1 = "";
            string Name1 = "";
            string DismissalDate = "";
            string Status1 = "";
            string Place2 = "";
            string Date2 = "";
            string DealerName = "";
            string To_1 = "";
            string TIN = "";

            string ServiceDate = "";
            string Name2 = "";
            string Status2 = "";
            string Name1ID = "";
            string AppealedDate = "";
            string MentionDelay = "";

         
            mrtf.NewParaGraph();


            // With no tables, or no rows in table 0, all values stay empty and the form still
            // prints with blanks. When a row exists, each named column must be present or the
            // DataRow indexer throws ArgumentException. A DBNull cell turns into an empty string
            // through ToString, so null dates skip Convert.ToDateTime.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    DismissalDate   = Ds.Tables[0].Rows[0]["DismissalDate"].ToString();
                    ServiceDate     = Ds.Tables[0].Rows[0]["ServiceDate"].ToString();
                    DealerName      = Ds.Tables[0].Rows[0]["DealerName"].ToString();
                    Name1ID         = Ds.Tables[0].Rows[0]["Name1ID"].ToString();
                    To_1            = Ds.Tables[0].Rows[0]["To_1"].ToString();
                    TIN             = Ds.Tables[0].Rows[0]["TIN"].ToString();
                    AppealedDate    = Ds.Tables[0].Rows[0]["AppealedDate"].ToString();
                    MentionDelay    = Ds.Tables[0].Rows[0]["MentionDelay"].ToString();
                    Place1          = Ds.Tables[0].Rows[0]["Place1"].ToString();
                    Date1           = Ds.Tables[0].Rows[0]["Date1"].ToString();
                    Status1         = Ds.Tables[0].Rows[0]["Status1"].ToString();
                    Place2          = Ds.Tables[0].Rows[0]["Place2"].ToString();
                    Name1           = Ds.Tables[0].Rows[0]["Name1"].ToString();
                    Name2           = Ds.Tables[0].Rows[0]["Name2"].ToString();
                    Date2           = Ds.Tables[0].Rows[0]["Date2"].ToString();
                    Status2         = Ds.Tables[0].Rows[0]["Status2"].ToString();

                }
            
            }

            // Address block: bold, size 10, left aligned, with "To," on its own paragraph.
            mrtf.Alignment("L");
            mrtf.FontBold(ref T);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            txt = "To, ";
            mrtf.TypeText(ref txt);

            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            // A non-empty To_1 is indented by four spaces. An empty one is replaced by a dotted
            // line that leaves room to write by hand.
            if (To_1 != "")
                txt = "    " + To_1 + " ";
            else
                txt = "............................................................. ";
            mrtf.TypeText(ref txt);
            mrtf.NewParaGraph();

            // Bold is switched off and a blank paragraph added before the tables, so the table
            // text does not inherit the bold address style.
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            mrtf.NewParaGraph();
           

            // First table: only the right border flag is on, and three widths are set. The line
            // arrays are defined before AddTable because it reads them at the moment of the call.
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
            // Underline and bold are turned off through F before the table rows, so cell text
            // starts plain and bold comes only from the \\B prefixes.
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // One row: a dotted placeholder, the "Tin No.--" label, and the TIN value. The strings
            // starting with a backslash are passed ahead of the text they go with.
            rtfFunc.PrintInTable(ref mrtf,  // 2 // 
                "\\L", "...............................................................",
                "\\R", "Tin No.--",
                "\\L","\\B",TIN==null?"":TIN
                );
            mrtf.EndTable(); 


            // Spacer table. It keeps the three widths and border flags from the table above and
            // changes only LeftLineRemove and RightLineRemove, then writes one row of three empty
            // strings.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2,3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2,3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf,  "", "", "");
            mrtf.EndTable(); 



            // From here on, rows use two widths, 2000 and 9200, for the label and its value.
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // Item 1 prints DealerName as read, with no placeholder when it is empty.
            rtfFunc.PrintInTable(ref mrtf,  // 3 // 
                "\\L", "1. Name of Dealer",
                "\\B", DealerName);
            mrtf.EndTable(); 
            

            // Spacer between items. colwidth is not redefined, so it still holds 2000 and 9200
            // from the dealer-name table.
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf,  "", "");
            mrtf.EndTable(); 


            // Widths change to 6000 and 8000 for the longer date labels. They stay in force for
            // item 2, item 3 and the spacers between them.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref colwidth, 6000, 8000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // A non-empty DismissalDate is parsed with Convert.ToDateTime, which throws
            // FormatException for text it cannot read as a date. The "dd/MMM/yyyy" pattern prints
            // a three-letter month name taken from the current culture.
            if (DismissalDate != "")
            {
                rtfFunc.PrintInTable(ref mrtf,  // 4 // 
                                "\\L",
                                "2. Date of order being appealed against                        (DD / MM / YYYY)",
                                "\\B",
                                Convert.ToDateTime(DismissalDate).ToString("dd/MMM/yyyy"));
            }
            else
            {
                // With no date, the label row gets an empty second cell and no \\B prefix.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2. Date of order being appealed against                        (DD / MM / YYYY)", "");
            }

            mrtf.EndTable(); 




            // Spacer between item 2 and item 3, reusing the 6000 and 8000 widths.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable(); 


            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
            // Same parse and format rules as item 2, applied to ServiceDate.
            if (ServiceDate != "")
            {
                rtfFunc.PrintInTable(ref mrtf,  // 5 // 
                               "\\L",
                               "3. Date of service of said order                                    (DD / MM / YYYY)",
                               "\\B",
                               Convert.ToDateTime(ServiceDate).ToString("dd/MMM/yyyy"));
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf,
                               "\\L",
                               "3. Date of service of said order                                    (DD / MM / YYYY)", "");
            }
            
            mrtf.EndTable(); 
            

            // Spacer after item 3, still on the 6000 and 8000 widths.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "","");
            mrtf.EndTable(); 
           

            // One table holds two rows, item 4 and the item 5 heading, on widths 5000 and 9200
            // with TopLineDisplay set to 0. The PrintInTable calls below pass their label without
            // a leading \\L string.
            rtfFunc.DefineArray(ref colwidth, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // An empty MentionDelay prints an underscore line in place of the value.
            if (MentionDelay != "")
            { 
                rtfFunc.PrintInTable(ref mrtf,  // 6 // 
                   "4. Mention delay",
                   "\\B",MentionDelay);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "4. Mention delay", "_________________________________________");
            }

            // The item 5 heading shares the table with item 4 and has an empty second cell. The
            // reasons themselves follow as paragraphs after EndTable, not as table rows.
            rtfFunc.PrintInTable(ref mrtf, "5. Reason(s) for delay in filing the appeal", "");
            mrtf.EndTable(); 
           

            // rsn is reset on every pass, so a row with an empty Reason prints only its number,
            // for example "2 ", and never the previous row's text.
            string rsn = "";
            // Reasons require a second table holding at least one row. Otherwise three underscore
            // lines are printed for handwritten reasons.
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
            {
                mrtf.FontBold(ref T);
                // The counter is incremented inside the body, after Rows[i] has been read and
                // before txt is built. Row index 0 therefore prints as "1 text" and row index 1 as
                // "2 text". Moving i++ below the txt line would start the numbering at 0.
                for (int i =0;i < Ds.Tables[1].Rows.Count;)
                {

                    rsn = "";                                            
                    // Each row of table 1 must have a Reason column or the indexer throws. A
                    // DBNull Reason becomes an empty string and leaves rsn empty.
                    if (Ds.Tables[1].Rows[i]["Reason"].ToString() != "")
                        rsn = Ds.Tables[1].Rows[i]["Reason"].ToString();
                    mrtf.NewParaGraph();
                    
                    i++;
                    txt = i + " " + rsn;

                    mrtf.TypeText(ref txt);
                }
                // Bold, turned on before the loop, is switched off after the last reason so the
                // request sentence prints plain.
                mrtf.FontBold(ref F);
            }
            else
            {
                mrtf.NewParaGraph();
                txt = "___________________________________________________________________________________________ " ;
                mrtf.TypeText(ref txt);                
                mrtf.NewParaGraph();
                txt = "___________________________________________________________________________________________ " ;
                mrtf.TypeText(ref txt);
                mrtf.NewParaGraph();
                txt = "___________________________________________________________________________________________ " ;
                mrtf.TypeText(ref txt);
            
            }
            
           
            
            // Three paragraph breaks separate the reasons from the closing request sentence.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            txt = "In view of the above circumstances, it is requested to condone the dealy in filing of appeal.";
            mrtf.TypeText(ref txt);

            
            
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // All four border flags are cleared for the signature block. They stay cleared for
            // every table that follows, because nothing sets them again.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false ;
            TopBorder = false ;

            // Three widths carry the place label, the Place1 value and a centred "Signature"
            // caption on one row.
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf,     // 7 // 
                                "\\L", "Place : ", 
                                "\\B", Place1, 
                                "\\C", "Signature"
                                    );
            mrtf.EndTable(); 


            // Four widths for the date and name row. TopLineDisplay is not redefined, so it still
            // holds 0 from the table above.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // Date1 follows the same parse and format rules as the earlier dates. The else call
            // passes one empty string where this branch passes a \\B prefix and the date, so its
            // argument list is one item shorter.
            if (Date1 != "")
            {
                rtfFunc.PrintInTable(ref mrtf,     // 8 //  
                                "\\L", "Date :", 
                                "\\B", Convert.ToDateTime(Date1).ToString("dd/MMM/yyyy"), 
                                "\\L", "Name : ", 
                                "\\B", Name1);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf,     // 8 //  
                                "\\L", "Date :", 
                                "", 
                                "\\L", "Name : ",
                                "\\B", Name1);            
            }

            // The status row passes two empty strings first, so "Status" sits under "Name" rather
            // than under "Date".
            rtfFunc.PrintInTable(ref mrtf,     // 9 // 
                                "", "", 
                                "\\L", "Status   ",
                                "\\B", Status1);
            mrtf.EndTable(); 

            //4  
            mrtf.FontBold(ref T);
            // Verification heading: bold, size 11, centred, after three paragraph breaks.
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            txt = "Verification ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref txt);
            mrtf.Alignment("C");
           
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Bold is turned off before the verification statement.
            mrtf.FontBold(ref F);


            // Alignment is set back to left before the statement, because the heading left it
            // centred. The statement is split across two paragraphs.
            fontsize = "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            txt = "I verify that the information given in this form and its attachments (if any) is true and correct to the best of my";
            mrtf.TypeText(ref txt);

            mrtf.NewParaGraph();
            txt = " knowledge and belief and nothing has been concealed.";
            mrtf.TypeText(ref txt);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Repeats the signature layout of the application part, with borders cleared again,
            // this time filled from Place2, Date2, Name2 and Status2.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false ;
            TopBorder = false ;

            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf,     // 10 // 
                                "\\L", "Place :", 
                                "\\B", Place2, 
                                "\\C", "Signature"
                                    );
            mrtf.EndTable(); 

            // TopLineDisplay still holds 0 from the verification place table, because only the
            // widths and left and right arrays are redefined here.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, 
                                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

            // Same date handling as Date1, applied to Date2 and paired with Name2.
            if (Date2 != "")
            {
                rtfFunc.PrintInTable(ref mrtf,     // 11 //  
                                "\\L", "Date :", 
                                "\\B", Convert.ToDateTime(Date2).ToString("dd/MMM/yyyy"), 
                                "\\L", "Name : ", 
                                "\\B", Name2);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf,     // 11 //  
                            "\\L", "Date :", 
                            "", 
                            "\\L", "Name : ", 
                            "\\B", Name2);
            }

            // Final status row of the verification block. The EndTable after it is the last call
            // PrintRTF makes on mrtf.
            rtfFunc.PrintInTable(ref mrtf,     // 12 // 
                                "", "", 
                                "\\L", "Status    ",
                                "\\B", Status2);
            mrtf.EndTable(); 
           
           
       
       }
       

	}
}
