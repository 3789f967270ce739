/*
 * Holds the state for laying out a challan as an RTF table: an RTF writer, a helper that fills
 * arrays and rows, the challan data, page margins and the layout arrays for each table. The layout
 * arrays, border flags and merge string are set first and then handed over in one call through
 * addTable. setBorder only changes the four border flags, so it has to run before addTable for
 * that table to use them.
 */
#region Challan281
using System.Web;
using System.Data.SqlClient;
using RTFDoc;

public partial class Printing
{

    public partial class Challan281
    {
        Challan chln = new Challan();

        #region Local variable Declaration
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();
        private ChallanData chD = new ChallanData();

        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        private short samefontforwhole = 12;

        /// <summary>
        /// Typed as the tick in a box; the printing code selects the font held in sWingdings before
        /// typing it and returns to Arial afterwards.
        /// </summary>
        private string TickMark = "a";
        /// <summary>
        /// These arrays start empty and are refilled through RtfFunc.DefineArray before each
        /// addTable call.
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
        /// <summary>
        /// Only stores the flags; nothing reaches the document until the next addTable call reads
        /// them.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Each argument is read as it stands at the moment of the call, so arrays left over from
        /// the previous table are reused unchanged unless redefined first. bk is passed for two of
        /// the parameters.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }

        private string Tproa = "Y";
        private string Tprob = "Y";
        private string tpt6 = "";
        private string Total25 = "0";
        #endregion

        #region Regular variables
        /// <summary>
        /// Kept in fields because the writer's methods take ref arguments, which need variables
        /// rather than literals; sData is reused as scratch text.
        /// </summary>
        private string sBlank = "";
        private string sData = "";
        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        private string sCenter = "C";
        private string sLeft = "L";
        private string sRight = "R";
        private bool bTrue = true;
        #endregion

        public string panMessage = "";


    }
    #endregion

}
