/*
 * Keeps the shared layout state for the challan printer: page margins and font size, the column
 * and line arrays, borders and alignment flags that each table reads, plus the one RTF document,
 * its helper functions and the challan data source. pageSetting pushes the page values into the
 * document once, and addTable passes the current table state to obj.AddTable, so any field change
 * made before addTable shapes the next table.
 */
using System;
using System.Configuration;

public partial class Printing
{
    public partial class Challan286
    {
        #region Global Variables

        private Challan chln = new Challan();

        // Pagesetting

        String LeftMargin = "0.6";
        /// <summary>
        /// Margins are held as strings because PageSettings takes them by reference in that form;
        /// pageSetting overwrites these starting values before use.
        /// </summary>
        String RightMargin = "0.6";
        String TopMargin = "0.6";
        String BotMargin = "0.6";
        Boolean FirstPage = true;
        Int16 samefontforwhole = 12;

        //Table Setting
        String TickMark = "a";

        /// <summary>
        /// These arrays start empty and are refilled with RtfFunc.DefineArray before each table; a
        /// table uses whatever they hold when addTable runs.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        short[] bk = new short[0];

        String TableAlignment = "C";
        String ColDataAlignment = "C";
        Boolean KeepRowtogether = true;
        String MergeValue = "";
        String CellAlignment = "";
        String strShowShadow = "";

        //Variable Declaration for table

        string Tproa = "Y";
        string Tprob = "Y";
        string tpt6 = "";

        string Total25 = "0";

        string sBlank = "";
        string sData = "";

        /// <summary>
        /// The single RTF document that every section writes into, from Add through closeRTFWeb.
        /// </summary>
        RTFDoc.RTF obj = new RTFDoc.RTF();
        RTFFunctions RtfFunc = new RTFFunctions();

        private ChallanData chD = new ChallanData();

        private string sArial = "Arial";
        /// <summary>
        /// Symbol font used only while the tick cell is typed; callers switch back to sArial right
        /// after it.
        /// </summary>
        private string sWingdings = "Webdings";
        private bool bTrue=true;

        #endregion

        #region Page Setting Method

        /// <summary>
        /// Sets portrait orientation, 0.8 side margins, 0.5 top and bottom margins and font size
        /// 17, then hands every value by reference to PageSettings, so the call may change the
        /// fields themselves.
        /// </summary>
        void pageSetting()
        {

            pageorientation = 0; //Potrait
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }
        #endregion

        #region Challan
        /// <summary>
        /// Left empty when the deductor has a PAN and set to "Pan Not Available" when the trimmed
        /// PAN is empty, for the caller to read after generation.
        /// </summary>
        public string panMessage = "";
        #endregion

        #region TableSettings

        /// <summary>
        /// Only stores the four flags; they take effect at the next addTable call.
        /// </summary>
        void setBorder(Boolean top, Boolean bot, Boolean lef, Boolean rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// bk is passed in both of the two line-display slots that follow TopLineDisplay, so
        /// BotlineDisplay never reaches the table.
        /// </summary>
        void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment
                , ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
        #endregion
    }
}
