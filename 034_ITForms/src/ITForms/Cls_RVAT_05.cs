/*
 * Holds the layout state and default settings for producing an RTF document from a DataSet, with
 * an RTF document object and an RTF helper created for each instance. The constructor only stores
 * the given DataSet, while the other fields start at the defaults shown here and are read or
 * changed by other members of this partial class.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ITForms
{
    public partial class Cls_RVAT_05
    {
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 0;
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private bool inncol = false;
        private byte TopBotBothBorder = 0;
        private bool FontRotateOnMergeRow = false;
        private bool @f = false;
        private byte InCPI = 0;
        DataTable dtAdd = null;
        DataView dv;
        RTFFunctions rtfFunc = new RTFFunctions();
        RTFDoc.RTF mrtf = new RTFDoc.RTF();
        DataSet ds_05 = new DataSet();
        string FilePath = "";
        string FontName = "Arial";
        short samefontforwhole = 16;
        string LeftMargin = ".6";
        string RightMargin = ".6";
        string TopMargin = ".7";
        string BotMargin = ".7";
        bool FirstPage = true;
        /// <summary>
        /// The layout arrays start empty rather than null, so any length check or loop over them
        /// before assignment sees zero items.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short ColumnHeight = 200;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        bool t = true;
        string strShowShadow = "";
        string TypeTableText = "";

        string FontSize = "";
        /// <summary>
        /// Field initializers run before the constructor body, so construction needs a current HTTP
        /// request whose session holds both ClientId and ITAssYear; if either is missing, calling
        /// ToString throws and no object is created.
        /// </summary>
        string ClientId = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string AssYear = System.Web.HttpContext.Current.Session["ITAssYear"].ToString();

        string Address1 = "";
        string Address2 = "";
        string Address3 = "";
        string Pin = "";
        string email = "";
        string phone = "";
        string fax = "";
        /// <summary>
        /// Keeps a reference to the caller's DataSet, replacing the empty one the field initializer
        /// made.
        /// </summary>
        public Cls_RVAT_05(DataSet ds) //Class constructor
        {
            ds_05 = ds;
        }
    }
}
