/*
 * Fills a tax-form PDF template with one applicant's data and returns the stamped result as a
 * MemoryStream. PrintRTF drives the flow: GetData picks the row to print from the first table of
 * the DataSet given to the constructor and stores it in dr, then showsPdf opens Form49AA.pdf under
 * the site's ITForms/Formats/tax folder and writes over the template's first three pages. Each
 * value is read from a named column of dr, mostly upper-cased, and handed to the clsPdfFunction
 * helper as free text, as text spread across boxes, or as a tick mark chosen by a code. Several
 * sections depend on the session's Status value and, for status code 05, on a client lookup keyed
 * by the session's Clientid.
 */
#region "Reference Section"
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using RTFDoc;
using Microsoft.Win32;
using System.Web.Services;
using System.Web.Script.Services;

using iTextSharp.text.pdf;
using iTextSharp.text;
using iTextSharp.text.xml;
using System.Data.SqlClient;

using System.Security.Principal;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;


using System.Data.OleDb;

#endregion


/// <summary>
/// Summary description for clsForm49AAInBox
/// </summary>
public class clsForm49AAInBox
{

    byte fb;
    int intBlankCol = 39;
    Boolean f;
    short pageorientation=0;
    short[] colwidth = new short[0];


    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] ButtomLineDisplay = new short[0];
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];

    short[] RemoveTopBorder = new short[0];

    bool col136printer = new bool();
    string fontsize = "";

    string LeftMargin = "1";
    string RightMargin = ".5";
    string TopMargin = "0.5";
    string BotMargin = ".2";
    bool FirstPage = true;
    short samefontforwhole = 16;
    short ColumnHeight = 100;
    string TableAlignment = "L";
    string ColDataAlignment = "C";
    byte shirnk = 0;
    bool TopBorder = new bool();
    bool BottomBorder = new bool();
    bool LeftBorder = new bool();
    bool RightBorder = new bool();
    short MergeRowNo = 0;

    short CellLeftMargin = 1;
    short CellRightMargin = 1;
    short CellTopMargin = 1;
    short CellBottomMargin = 1;
    string MergeValue = "";
    bool inncol = new bool();
    string CellAlignment = "C";
    byte TopBotBothBorder = new byte();
    bool FontRotateOnMergeRow = new bool();
    bool KeepRowtogether = true;
    string strShowShadow = "";
    string TypeText = "";
    string TypeTableText = "";

    string fontname = "";
    /// <summary>
    /// Scratch holder reused for nearly every field value in showsPdf; each use assigns it first,
    /// so whatever it held from the previous step carries no meaning.
    /// </summary>
    string z1 = "";
    /// <summary>
    /// Holds the Org2 value only while the second income-source flag is printed, so that z1 keeps
    /// the flag string for the remaining position checks.
    /// </summary>
    string z2 = "";
    string z3 = "";
    string z4 = "";
    string z5 = "";
    string z6 = "";
    string z7 = "";
    string z8 = "";
    string z9 = "";
    string z10 = "";
    bool t = true;
    /// <summary>
    /// Source data set passed to the constructor; GetData reads only its first table.
    /// </summary>
    DataSet DtSet;
    DataSet ds = new DataSet();
    /// <summary>
    /// Row printed by showsPdf; it stays null until GetData runs, so GetData must be called first,
    /// as PrintRTF does.
    /// </summary>
    DataRow dr;

    /// <summary>
    /// Helper through which every piece of text and every tick mark reaches the PDF content; one
    /// instance is created per form object in the constructor.
    /// </summary>
    clsPdfFunction obj;

    RTFFunctions rtfFunc = new RTFFunctions();



    /// <summary>
    /// Keeps a reference to the caller's DataSet rather than a copy, so rows added or changed in it
    /// before PrintRTF runs are the ones printed.
    /// </summary>
    public clsForm49AAInBox(DataSet ds)
    {
        DtSet = new DataSet();
        DtSet = ds;
        obj = new clsPdfFunction();
    }

    /// <summary>
    /// Builds the filled form from dr and returns the output stream; any exception while writing
    /// closes the stamper and reader and is rethrown to the caller.
    /// </summary>
    public MemoryStream showsPdf()
    {
        string path;
        // MapPath needs a live HttpContext, so this only works while serving a request; a missing
        // template makes PdfReader throw here, before the try block is entered.
        path = HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");
        path += "\\Form49AA.pdf";

        PdfReader reader = new PdfReader(path);
        MemoryStream msOutput = new MemoryStream();
        // The stamper copies the template's pages into msOutput and lets content be drawn on top
        // of each page.
        PdfStamper stamper = new PdfStamper(reader, msOutput);
        try
        {
        iTextSharp.text.Rectangle psize = reader.GetPageSizeWithRotation(1);
        Single boxWidth = 0;
        Single fixedTop = 0;
        // GetOverContent(1) gives a layer drawn above the template's own page 1 content, so the
        // filled values sit on top of the printed boxes.
        PdfContentByte cb = stamper.GetOverContent(1);

        // Each page's writes are bracketed by BeginText and EndText on its content layer, and
        // pages 2 and 3 repeat this pattern with a fresh layer.
        cb.BeginText();
        BaseFont bf = BaseFont.CreateFont(BaseFont.COURIER_BOLD, Encoding.ASCII.EncodingName, false);

        // The office-code fields go in first, all on the same line; the integer arguments after
        // the size differ per field and are passed through exactly as given.
        z1 = dr["AreaCode"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, (float)127.0, (float)692.0, (float)12.0, 33, 68,5,3,2);

        z1 = dr["AOType"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, (float)190.0, (float)692.0, (float)12.0, 33, 68, 5, 2,2);

        z1 = dr["RangeCode"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, (float)243.0, (float)692.0, (float)12.0, 33, 68, 4, 3, 1);

        z1 = dr["AoNo"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, (float)300.0, (float)692.0, (float)12.0, 33, 68, 4, 3, 3);
        
        // Title is a code from 0 to 3; each value ticks a different box on the same line, and any
        // other value, including empty, ticks nothing.
        if (dr["Title"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", (float)211.00, (float)628.0, 8);
        if (dr["Title"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", (float)264.00, (float)628.0, 8);
        if (dr["Title"].ToString().Trim().Equals("2"))
            obj.WriteText(cb, "_/", (float)316.00, (float)628.0, 8);
        if (dr["Title"].ToString().Trim().Equals("3"))
            obj.WriteText(cb, "_/", (float)390.00, (float)628.0, 8);
        // Status 01 prints surname, first and middle name on three lines, each from its own
        // column; any other or missing Status prints a single name broken across the same three
        // lines.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
        {
            z1 = "";
            z1 = dr["LName"].ToString().ToUpper();
            obj.writeInBlocks(cb,z1, 150.0f, 612.0f, (float)12.0, 13, 99, 6,25,0,"","");

            z1 = "";
            z1 = dr["FName"].ToString().ToUpper();
            obj.writeInBlocks(cb, z1, 150.0f, (float)595.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

            z1 = "";
            z1 = dr["MName"].ToString().ToUpper();
            obj.writeInBlocks(cb, z1, 150.0f, (float)578.0, (float)12.0, 13, 99, 6, 25, 0, "", "");
        }
        else
        {
            string Name = "";
            string Name2 = "";
            string Name3 = "";
            // FName is preferred; LName is used only when FName is empty.
            if (dr["FName"].ToString().ToUpper().Length > 0)
                Name = dr["FName"].ToString().ToUpper();
            else Name = dr["LName"].ToString().ToUpper();


            // Names over 25 characters spill onto the next line: for a 40-character name, Name
            // keeps characters 0 to 24 and Name2 the last 15, while Name3 is filled only when the
            // name exceeds 50 characters, taking characters 50 onward.
            if (Name.Length > 25)
            {
                Name2 = Name.Substring(25);
                Name = Name.Substring(0, 25);
                if (Name2.Length > 25)
                    Name3 = Name2.Substring(25);
            }
            z1 = "";
            z1 = Name.ToUpper();
            obj.writeInBlocks(cb, z1, 150.0f, 612.0f, (float)12.0, 13, 99, 6, 25, 0, "", "");

            z1 = "";
            z1 = Name2.ToUpper();
            obj.writeInBlocks(cb, z1, 150.0f, (float)595.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

            z1 = "";
            z1 = Name3.ToUpper();
            obj.writeInBlocks(cb, z1, 150.0f, (float)578.0, (float)12.0, 13, 99, 6, 25, 0, "", "");
        }

        z1 = "";
        z1 = dr["CardName"].ToString().ToUpper();

        // CardName gets two lines of 37: the first call receives the whole string, and only when
        // it is longer than 37 does the part from character 37 onward go to the second line, so a
        // 45-character value puts 8 characters there.
        obj.writeInBlocks(cb, z1, 48.0f, (float)546.0, (float)12.0, 13, 99, 6, 37, 0, "", "");
        if (z1.Length > 37)
        {
            z1 = z1.Substring(37);
            obj.writeInBlocks(cb, z1, 48.0f, (float)529.00, (float)12.0, 13, 99, 6, 37, 0, "", "");
        }


        // Other chooses one of two boxes, and only the value 0 also enables the OTitle ticks
        // below; the other-name lines after that are written whatever Other holds.
        if (dr["Other"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", (float)263.00, (float)512.0, 8);
        if (dr["Other"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", (float)310.00, (float)512.0, 8);

        if (dr["Other"].ToString().Trim().Equals("0")){
        if (dr["OTitle"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", (float)209.00, (float)484.0, 8);
        if (dr["OTitle"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", (float)265.00, (float)484.0, 8);
        if (dr["OTitle"].ToString().Trim().Equals("2"))
            obj.WriteText(cb, "_/", (float)318.00, (float)484.0, 8);
        if (dr["OTitle"].ToString().Trim().Equals("3"))
            obj.WriteText(cb, "_/", (float)390.00, (float)484.0, 8);
       }


        z1 = "";
        z1 = dr["OLName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)466.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["OFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)448.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["OMName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)430.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        // Sex is ticked only under Status 01; the else-if chain is the body of this outer if, and
        // any value other than Male, Female or Transgender leaves all three boxes empty.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["Sex"].ToString().Trim().Equals("Male"))
                obj.WriteText(cb, "_/", (float)263.00, (float)415.00, 8);
            else if (dr["Sex"].ToString().Trim().Equals("Female"))
                obj.WriteText(cb, "_/", (float)321.00, (float)415.00, 8);
            else if (dr["Sex"].ToString().Trim().Equals("Transgender"))
                obj.WriteText(cb, "_/", (float)380.00, (float)415.00, 8);

        // An empty DOB skips the date boxes; otherwise Convert.ToDateTime must succeed, and a
        // value it cannot parse throws into the catch below, aborting the whole form.
        z1 = dr["DOB"].ToString().ToUpper().Trim() == "" ? "" : Convert.ToDateTime(dr["DOB"]).ToString("dd-MM-yyyy");

        if (z1.Length > 0)
        {
            // Formatting as dd-MM-yyyy and splitting on the dash yields exactly three parts, a
            // two-digit day, a two-digit month and a four-digit year, each sent to its own group
            // of boxes.
            string[] DOB = z1.Split('-');
            obj.writeInBlocks(cb, DOB[0].ToUpper(), (float)67.0, (float)372.0, (float)12.0, 11, 72, 5, 2);
            obj.writeInBlocks(cb, DOB[1].ToUpper(), (float)109.0, (float)372.0, (float)12.0, 11, 72, 5, 2);
            obj.writeInBlocks(cb, DOB[2].ToUpper(), (float)153.0, (float)372.0, (float)12.0, 11, 75, 5, 4);
        }


        // Under Status 01 only the value 0 ticks the first box; every other value, including
        // empty, ticks the second.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["Mothersingleparent"].ToString().Trim().Equals("0"))
                obj.WriteText(cb, "_/", (float)48.00, (float)335.00, 8);
            else
                obj.WriteText(cb, "_/", (float)85.00, (float)335.00, 8);


        // Father's and mother's names follow the applicant's three-line layout; the second
        // coordinate drops by 16 per line for the father and by 17 for the mother.
        z1 = "";
        z1 = dr["FatherSName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)297.00, (float)12.0, 13, 99, 6, 25,0,"","");

        z1 = "";
        z1 = dr["FatherFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)281.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["FatherMName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)265.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["MLName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)239.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["MFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)222.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["MMName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)205.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        // Same rule as the single-parent tick: 0 selects the first box, anything else the second,
        // and nothing is written unless Status is 01.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["WhetherMother"].ToString().Trim().Equals("0"))
                obj.WriteText(cb, "_/", (float)48.00, (float)183.00, 8);
            else
                obj.WriteText(cb, "_/", (float)140.00, (float)183.00, 8);

        // Residence address lines use the 30-wide argument; state and country then go in as plain
        // text and the PIN into boxes, all three on one shared line.
        z1 = "";
        z1 = dr["FlatR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)122.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["PremisesR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)105.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["RoadR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)88.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["AreaR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)71.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["TownR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)54.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["StateR"].ToString().ToUpper();
        obj.WriteText(cb, z1, 47.0f, (float)26.00, 12);

        z1 = "";
        z1 = dr["PinR"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 253.0f, (float)26.00, (float)12.0, 0, 72, 25, 7, 0, "", "");
        z1 = "";
        z1 = dr["CountryNameR"].ToString().ToUpper();
        obj.WriteText(cb, z1, 352.0f, (float)26.00, 10);

        cb.EndText();


        // Page 2 gets its own over-content layer; the same cb variable is reused, so page 1's text
        // block has to be closed by EndText before this.
        cb = stamper.GetOverContent(2);

        cb.BeginText();

        // Office address repeats the residence layout one page later, with the name line first.
        z1 = "";
        z1 = dr["NameO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)790.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["FlatO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)772.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["PremisesO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)754.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["RoadO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)737.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["AreaO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)720.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["TownO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 196.0f, (float)702.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["StateO"].ToString().ToUpper();
        obj.WriteText(cb, z1, 47.0f, (float)675.00, 12);

        z1 = "";
        z1 = dr["PinO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 253.0f, (float)675.00, (float)12.0, 0, 72, 25, 7, 0, "", "");
        z1 = "";
        z1 = dr["CountryNameO"].ToString().ToUpper();
        obj.WriteText(cb, z1, 351.0f, (float)675.00, 12);

        // CommunicationAddress picks between two boxes with 0 or 1; anything else ticks neither.
        if (dr["CommunicationAddress"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", (float)229.00, (float)656.00, 8);
        if (dr["CommunicationAddress"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", (float)322.00, (float)656.00, 8);

        z1 = "";
        z1 = dr["CountryCode"].ToString().ToUpper();
         // Country and STD codes go through writeInBlocksNEw with the same argument pattern used
         // for writeInBlocks calls.
         obj.writeInBlocksNEw(cb, z1, 110.0f, (float)600.00, (float)12.0, 0, 72, 25, 3, 0, "", "");

        z1 = "";
        z1 = dr["STD"].ToString().ToUpper();
        obj.writeInBlocksNEw(cb, z1, 164.0f, (float)600.00, (float)12.0, 0, 72, 25, 3, 0, "", "");
        z1 = "";
        z1 = dr["TelNo"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 280.0f, (float)600.00, (float)12.0, 13, 99, 6, 30, 0, "", "");
        z1 = "";
        z1 = dr["Mail"].ToString().ToUpper();
        obj.WriteText(cb, z1, 110.0f, (float)582.00, 10);
        // An empty StatusID becomes 0, which matches none of the codes below, so no status box is
        // ticked.
        z1 = dr["StatusID"].ToString().Trim() == "" ? "0" : dr["StatusID"].ToString();

        if (z1.ToString().Trim().Equals(""))
            obj.WriteText(cb, "_/", (float)424.00, (float)542.0, 8);
        if (z1.ToString().Trim().Equals("01"))
            obj.WriteText(cb, "_/", (float)49.00, (float)523.00, 8);
        if (z1.ToString().Trim().Equals("03"))
            obj.WriteText(cb, "_/", (float)130.00, (float)523.00, 8);
        // Codes 12, 13 and 14 share one box, as do 07 and 11 further down.
        if (z1.ToString().Trim().Equals("12") || z1.ToString().Trim().Equals("13") || z1.ToString().Trim().Equals("14"))
            obj.WriteText(cb, "_/", (float)233.00, (float)523.00, 8);
        // Code 05 is split by a client lookup: the row for the session's Clientid decides whether
        // the non-LLP box or the LLP box is ticked, so Session Clientid must be set whenever
        // StatusID is 05.
        if (z1.ToString().Trim().Equals("05")){
        CalriMex.Pridedor CO = new CalriMex.Pridedor();
        DataRow drClient = CO.GetClientDetailDro("name", HttpContext.Current.Session["Clientid"].ToString(), 0);
        // The flag is read from the first row of the returned row's table; an empty value keeps
        // isLLP false, and a non-empty value must convert with Convert.ToBoolean or the form
        // aborts through the catch.
        DataTable dt = drClient.Table;
        Boolean isLLP = false;
        if (dt.Rows.Count > 0)
            if (dt.Rows[0]["isLLP"].ToString() != "")
                isLLP = Convert.ToBoolean(dt.Rows[0]["isLLP"]);

        if (!isLLP)
            obj.WriteText(cb, "_/", (float)310.00, (float)523.00, 8);
        else
            obj.WriteText(cb, "_/", (float)424.00, (float)505.00, 8);
        }
        if (z1.ToString().Trim().Equals("07"))
            obj.WriteText(cb, "_/", (float)424.00, (float)523.00, 8);
        if (z1.ToString().Trim().Equals("11"))
            obj.WriteText(cb, "_/", (float)424.00, (float)523.00, 8);
        if (z1.ToString().Trim().Equals("08"))
            obj.WriteText(cb, "_/", (float)49.00, (float)505.00, 8);
        if (z1.ToString().Trim().Equals("09"))
            obj.WriteText(cb, "_/", (float)130.00, (float)505.00, 8);
        if (z1.ToString().Trim().Equals("16"))
            obj.WriteText(cb, "_/", (float)233.00, (float)505.00, 8);
        if (z1.ToString().Trim().Equals("10"))
            obj.WriteText(cb, "_/", (float)310.00, (float)505.00, 8);
        z1 = "";
        z1 = dr["RegistrationNo"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 49.0f, (float)465.00, (float)12.0, 13, 99, 6, 30, 0, "", "");

        z1 = "";
        z1 = dr["Org1"].ToString().ToUpper();
        obj.WriteText(cb, z1, 152.0f, (float)445.00, 10);

        z1 = "";
        z1 = dr["AssName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 479.0f, (float)444.00, (float)12.0, 0, 72, 25, 3, 0, "", "");

        z1 = "";
        // IncomeSource is a positional Y flag string needing at least six characters after
        // trimming; shorter values tick nothing. Positions 0 to 2 fill the left column top to
        // bottom and 3 to 5 the right column, so YNNNNY ticks the top-left and bottom-right boxes.
        z1 = dr["IncomeSource"].ToString().ToUpper();
        if (z1.Trim().Length >= 6)
        {



            if (z1.Substring(0, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)49.00, (float)400.00, 8);
            // The second flag also prints Org2 beside its box, using z2 so z1 still holds the flag
            // string for positions 2 to 5.
            if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
            {
                obj.WriteText(cb, "_/", (float)49.00, (float)382.00, 8);
                z2 = "";
                z2 = dr["Org2"].ToString().ToUpper();
                obj.writeInBlocks(cb, z2, 290.0f, (float)382.00, (float)11.0, 0, 72, 25, 2, 0, "", "");
            }
            if (z1.Substring(2, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)49.00, (float)364.00, 8);
            if (z1.Substring(3, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)420.00, (float)400.00, 8);
            if (z1.Substring(4, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)420.00, (float)382.00, 8);
            if (z1.Substring(5, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)420.00, (float)364.00, 8);
        }

        // AssTitle uses the same 0 to 3 coding as Title on page 1, with boxes at nearly the same
        // horizontal positions.
        if (dr["AssTitle"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", (float)210.00, (float)295.00, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", (float)262.00, (float)295.00, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("2"))
            obj.WriteText(cb, "_/", (float)319.00, (float)295.00, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("3"))
            obj.WriteText(cb, "_/", (float)392.00, (float)295.00, 8);


        z1 = "";
        z1 = dr["AssLName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)275.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";

        z1 = dr["AssFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)260.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["AssMName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 150.0f, (float)247.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        // The Ass address lines use the 25-wide argument and start further right than the Ass name
        // lines above them.
        z1 = "";
        z1 = dr["AssFlat"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 198.0f, (float)210.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["AssPremises"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 198.0f, (float)193.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";

        z1 = dr["AssRoad"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 198.0f, (float)176.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["AssArea"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 198.0f, (float)158.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["AssTown"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 198.0f, (float)141.00, (float)12.0, 13, 99, 6, 25, 0, "", "");

        z1 = "";
        z1 = dr["AssState"].ToString().ToUpper();
        obj.WriteText(cb, z1, 49.0f, (float)115.00, 10);

        z1 = "";
        z1 = dr["AssPin"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 253.0f, (float)115.00, (float)12.0, 13, 99, 6, 25, 0, "", "");
        z1 = "";
        z1 = dr["ProofID"].ToString().ToUpper();
        obj.WriteText(cb, z1, 134.0f, (float)75.00, 12);

        z1 = "";
        z1 = dr["ProofADD"].ToString().ToUpper();
        obj.WriteText(cb, z1, 366.0f, (float)75.00, 10);

        z1 = "";
        z1 = dr["Org3"].ToString().ToUpper();
        obj.WriteText(cb, z1, 134.0f, (float)57.00, 10);

        cb.EndText();
      // Page 3 starts its own layer after page 2's text block is closed.
      cb = stamper.GetOverContent(3);

        cb.BeginText();
        // MStatus is compared without trimming, so a padded value such as " 1" ticks nothing.
        if (dr["MStatus"].ToString() == "0")
            obj.WriteText(cb, "_/", (float)140.00, (float)724.00, 8);
        if (dr["MStatus"].ToString() == "1")
            obj.WriteText(cb, "_/", (float)198.00, (float)724.00, 8);
        if (dr["MStatus"].ToString() == "2")
            obj.WriteText(cb, "_/", (float)253.00, (float)724.00, 8);
        if (dr["MStatus"].ToString() == "3")
            obj.WriteText(cb, "_/", (float)354.00, (float)724.00, 8);
        // CitizenStatus is three positional Y flags, one per box along a single line; a value
        // shorter than three characters ticks none.
        if(dr["CitizenStatus"].ToString().Length >= 3 )
        {
            z1 = dr["CitizenStatus"].ToString();
            if (z1.Substring(0, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)140.00, (float)700.00, 8);
            if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)253.00, (float)700.00, 8);
            if (z1.Substring(2, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)418.00, (float)700.00, 8);
        }
        z1 = "";
        z1 = dr["CitizenCountry"].ToString().ToUpper();
        obj.WriteText(cb, z1, 260.0f, (float)677.00, 12);

        // OccupatioDesc needs at least nine flags: positions 0 to 3 tick the upper row of four
        // boxes and 4 to 8 the lower row of five, so NNNNYNNNN ticks only the first box of the
        // lower row.
        z1 = dr["OccupatioDesc"].ToString().ToUpper();
        if (z1.Length >= 9)
        {
            if (z1.Substring(0, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)145.00, (float)655.00, 8);
            if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)243.00, (float)655.00, 8);
            if (z1.Substring(2, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)355.00, (float)655.00, 8);
            if (z1.Substring(3, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)415.00, (float)655.00, 8);
        }
        if (z1.Length >= 9)
        {
            if (z1.Substring(4, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)145.00, (float)635.00, 8);
            if (z1.Substring(5, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)243.00, (float)635.00, 8);
            if (z1.Substring(6, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)355.00, (float)635.00, 8);
            if (z1.Substring(7, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)415.00, (float)635.00, 8);
            if (z1.Substring(8, 1).ToString().ToUpper() == "Y")
                obj.WriteText(cb, "_/", (float)482.00, (float)635.00, 8);
        }
        // NonIndStatus is read column by column: even positions 0, 2 and 4 tick the upper row and
        // odd positions 1, 3 and 5 the lower row, so positions 0 and 1 share the left column, 2
        // and 3 the middle, 4 and 5 the right.
        z1 = dr["NonIndStatus"].ToString();
        if(z1.Length >= 6)
        {
        if (z1.Substring(0, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)110.00, (float)587.00, 8);
        if (z1.Substring(2, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)250.00, (float)587.00, 8);
        if (z1.Substring(4, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)390.00, (float)587.00, 8);
        if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)110.00, (float)567.00, 8);
        if (z1.Substring(3, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)250.00, (float)567.00, 8);
        if (z1.Substring(5, 1).ToString().ToUpper() == "Y")
            obj.WriteText(cb, "_/", (float)390.00, (float)567.00, 8);
        }

        z1 = dr["GrossIncome"].ToString().ToUpper();
        obj.WriteText(cb, z1, 272.0f, (float)543.00, 12);

        z1 = dr["NetWorth"].ToString().ToUpper();
        obj.WriteText(cb, z1, 272.0f, (float)528.00, 12);
        // These yes/no fields all follow one rule: 0 ticks the left box, 1 the right, and any
        // other value, including empty, leaves both empty.
        z1 = dr["IsStockExchg"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)321.00, (float)507.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)362.00, (float)507.00, 8);
        z1 = "";
        z1 = dr["StockExchg"].ToString().ToUpper();

        obj.WriteText(cb, z1, 260.0f, (float)484.00, 10);

        z1 = "";
        z1 = dr["IsControl"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)316.00, (float)422.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)358.00, (float)422.00, 8);

        z1 = dr["IsFI"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)347.00, (float)316.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)410.00, (float)316.00, 8);
        z1 = dr["IsFII"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)347.00, (float)298.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)410.00, (float)298.00, 8);
        z1 = dr["IsFIII"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)347.00, (float)280.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)410.00, (float)280.00, 8);
        // IsGI and IsGII follow the same 0/1 rule, with their boxes set further left than the
        // three IsFI rows above.
        z1 = dr["IsGI"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)260.00, (float)235.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)325.00, (float)235.00, 8);
        z1 = dr["IsGII"].ToString().ToUpper();
        if (z1 == "0") obj.WriteText(cb, "_/", (float)260.00, (float)217.00, 8);
        if (z1 == "1") obj.WriteText(cb, "_/", (float)325.00, (float)217.00, 8);

        z1 = dr["TIN"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 286, 173, 12, 0, 72, 20, 20);

        z1 = "";
        z1 = dr["IWeName"].ToString().ToUpper();
        obj.WriteText(cb, z1, 74.0f, (float)150.00, 10);

        z1 = "";
        z1 = dr["Capacity"].ToString().ToUpper();
        obj.WriteText(cb, z1, 338.0f, (float)150.00, 10);

        z1 = "";
        z1 = dr["VerPlace"].ToString().ToUpper();
        obj.WriteText(cb, z1, 103.0f, (float)95.00, 10);

        z1 = "";
        // The verification date is written as eight digits with no separators, day then month then
        // four-digit year, into one group of boxes; an empty value leaves them blank.
        z1 = dr["VerifiedDt"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr["VerifiedDt"]).ToString("ddMMyyyy");
        if(z1.Length > 0)
            obj.writeInBlocks(cb, z1, (float)103.0, (float)32.0, (float)12.0, 0, 72, 25, 8);


        cb.EndText();
        }
        catch
        {
            // Closing a half-written stamper can itself throw, so its error is swallowed to make
            // sure the reader still closes and the original exception is the one rethrown.
            try { stamper.Close(); } catch { }
            reader.Close();
            throw;
        }
        // Close finishes writing the stamped PDF into msOutput, so the stream holds the full
        // document only after this call.
        stamper.Close();

        return msOutput;


    }

    /// <summary>
    /// GetData has to run before showsPdf because showsPdf reads every value from dr and nothing
    /// else sets it.
    /// </summary>
    public MemoryStream PrintRTF(RTFDoc.RTF mrtf)
    {
        GetData();
        MemoryStream objMem = new MemoryStream();
        objMem = showsPdf();
        return objMem;
    }

    /// <summary>
    /// Selects the first row of the first table; with no rows it uses a new detached row from that
    /// table, whose columns hold DBNull unless they have defaults, so ToString gives empty text and
    /// the form comes out mostly blank. The first table must exist and contain every column
    /// showsPdf names, or indexing throws.
    /// </summary>
    private void GetData()
    {
        if (DtSet.Tables[0].Rows.Count > 0)
            for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
                dr = DtSet.Tables[0].Rows[0];
        else
            dr = DtSet.Tables[0].NewRow();

    }
}
