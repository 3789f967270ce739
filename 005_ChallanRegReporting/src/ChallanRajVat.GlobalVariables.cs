/*
 * Declares the per-instance state of ChallanRajVat: layout settings for RTF tables and pages, an
 * RTF document object with its helper functions, a ChallanData object for loading challan values,
 * and fixed label texts. Field initializers run before the empty constructor body, so each new
 * instance starts with its own document and data objects and with these defaults.
 */
using RTFDoc;
using System.Web;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class Printing
{
    public partial class ChallanRajVat
    {
        #region global variables and objects...
        /// <summary>
        /// Column settings start as empty arrays, so no widths, merges or border changes apply
        /// while they stay empty.
        /// </summary>
        short[] colwidth = new short[] { };
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        short[] RemoveTopBorder = new short[] { };
        /// <summary>
        /// This is a separate field from FontSize below, which differs only in letter case and
        /// starts as "10".
        /// </summary>
        string fontsize = "";
        short pageorientation = 1;
        /// <summary>
        /// Margins are held as text, not as numbers.
        /// </summary>
        string LeftMargin = ".2", RightMargin = ".2", TopMargin = ".2", BotMargin = ".2";
        bool FirstPage = true;
        short samefontforwhole = 16;

        string FontSize = "10";
        short ColumnHeight = 100;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        string MergeValue = "", CellAlignment = "", strShowShadow = "";
        string FontName = "Arial";

        RTFDoc.RTF obj = new RTF();              //used to create document in rtf
        RTFFunctions rtfFunc = new RTFFunctions(); //handles diffrent functions

        ChallanData chD = new ChallanData();            //handles diffrent type of data by database
        string path = "";
        string text0040 = "Sales Tax";
        string text102 = " Receipts under the Central Sales Tax Act(a)";
        string text800 = "Other Receipts (b)";
        string text801 = "Luxury tax on hotels";
        string advansTax = "";
        string TRAssessment = "";
        public string blankTaxApp = "";

        public ChallanRajVat()
        {
        }

        #endregion
    }
}
