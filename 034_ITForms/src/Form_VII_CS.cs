using System;
using System.Data;
using System.Data.SqlClient;

public partial class Form_VII
{
    //Connect to SQL Database
    CalriMex.CommFunctions.dataConnSQL dcn;

    //Array for Column Width
    short[] colwidth = new short[0];
    string fontsize = "";                    // Font size
    bool fontbold;                          // Font Bold Status (Normal or Bold)        
    byte fb;                                // Font Bold 1: Bold 2: Italic 3: Bold & Italic
    bool uLine;                             // Underline Status (Yes/No)
    short pageorientation;                  // Page Orientation (Portrait or Landscape)
    bool col136printer;                     // Set column size for printer
    string Place = "";
    byte shirnk = 0;
    /// <summary>
    /// Margins are held as text, not numbers, so any arithmetic on them must parse them first.
    /// </summary>
    string LeftMargin = ".9";
    string RightMargin = "1";
    string TopMargin = "1";
    string BotMargin = "1";
    bool FirstPage = true;
    bool TopBorder = false;
    bool BottomBorder = false;
    bool LeftBorder = false;
    bool RightBorder = false;
    /// <summary>
    /// These arrays start empty rather than null, so they can be iterated before any values are
    /// assigned.
    /// </summary>
    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] ButtomLineDisplay = new short[0];
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];
    short MergeRowNo = 0;
    /// <summary>
    /// Declared default for the single size used across the whole form.
    /// </summary>
    short samefontforwhole = 16;
    short CellLeftMargin = 0;
    short CellRightMargin = 0;
    short CellTopMargin = 0;
    short CellBottomMargin = 0;
    short ColumnHeight = 100;
    bool inncol = false;
    string TableAlignment = "L";
    string ColDataAlignment = "C";          // For Column Data Alignment
    byte TopBotBothBorder = 0;
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    bool FontRotateOnMergeRow = false;
    string TypeText = "";
    string TypeTableText = "";
    short[] RemoveTopBorder = new short[0];
    string strShowShadow = "";         // For Showing Shadow only one time
    bool f = false;
    bool t = true;
    string CodeNo = "";
    string BlankOption = "";
    string BlankDateOption = "";
    int AssYear1 = 0;
    DataSet ds = new DataSet();
    RTFFunctions rtfFunc = new RTFFunctions();
    string Statuscode = "";

    /// <summary>
    /// Only the dataset, client code and assessment year are set here; every layout field keeps its
    /// declared default until changed elsewhere.
    /// </summary>
    public Form_VII(DataSet data, string cCode, int AssYear)
    {
        // The dataset is stored by reference, so later changes to it by the caller are visible to
        // this form.
        ds = data;
        CodeNo = cCode;
        AssYear1 = AssYear;
    }
}
