/*
 * Sets up page layout and table borders for an RTF document writer, and holds the state those
 * calls pass by reference. pageSetting sends fixed margins, orientation and font size to
 * obj.PageSettings. setBorder and the layout arrays and strings describe the next table, and
 * addTable hands all of that state to obj.AddTable at once. So a caller changes the fields first
 * and then calls addTable.
 */
using RTFDoc;
using System.Data.SqlClient;
using CO.EFILE;

public partial class Printing
{
    public partial class Challan280
    {
        #region ctor
        private Challan chln = new Challan();
        /// <summary>
        /// Replaces the field defaults of 0.6-inch margins and font 12 with 0.8 side margins, 0.5
        /// top and bottom margins and font 17. Only then are they passed by reference to
        /// obj.PageSettings, so the field initializers have no effect once this runs.
        /// </summary>
        private void pageSetting()
        {
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        private short samefontforwhole = 12;

        /// <summary>
        /// Only stores the four outer-border flags. They take effect on the next addTable call, so
        /// call this before addTable and not after it.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Sends the current widths, line arrays, merge string, alignment and borders to the writer
        /// in one call. bk is passed for two consecutive parameters.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow );
        }

        #endregion

        #region class Variables

        private string TickMark = "a";

        /// <summary>
        /// Each array starts with zero length and is passed by reference to obj.AddTable.
        /// </summary>
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BotlineDisplay = new short[0];
        private short[] Mergecol1 = new short[0];
        private short[] Mergecol2 = new short[0];
        private short[] bk = new short[0];
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private string Tproa = "Y", Tprob = "Y", tpt6 = "";
        private string Total25 = "0";
        private string sBlank = "", sData = "";

        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();

        private Printing.ChallanData chD = new Printing.ChallanData();
        /// <summary>
        /// sWingdings holds the font name Webdings, not Wingdings.
        /// </summary>
        private string sArial = "Arial", sWingdings = "Webdings";
        private bool bTrue = true;

        public string panMessage = "",statu="";

        #endregion ClassVariables
    }
}
