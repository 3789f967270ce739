/*
 * Fills a PDF form template with the values of a single data row and returns the result as an
 * in-memory PDF. The constructor keeps the caller's DataSet, PrintRTF calls GetData to choose the
 * row and then showsPdf to stamp it. showsPdf opens the template under the web application's
 * ITForms/Formats/tax folder and writes every field onto page 1 through the clsPdfFunction helper,
 * using hard-coded placement arguments. The shared field dr is assigned only in GetData, so
 * showsPdf must not run before it. A session value "01" under "Status" switches the name layout
 * and turns on the gender, parent and single-parent marks; the whole path needs a live HTTP
 * request because it reads HttpContext.Current.
 */
using System;
using System.Web;
using RTFDoc;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using co_rtfhtm;
using iTextSharp.text.pdf;
using iTextSharp.text;


public class clsForm49AModifyNewInBox
{

    private byte fb;
    private short[] colwidth = new short[] { },
                    LeftLineRemove = new short[] { },
                    RightLineRemove = new short[] { },
                    TopLineDisplay = new short[] { },
                    ButtomLineDisplay = new short[] { },
                    MergeCols1 = new short[] { },
                    MergeCols2 = new short[] { },
                    RemoveTopBorder = new short[] { };



    private string fontsize = "", LeftMargin = "1", RightMargin = ".5", TopMargin = "0.5", BotMargin = ".2";
    private bool FirstPage = true;
    private short pageorientation, samefontforwhole = 16, ColumnHeight = 100;
    private string TableAlignment = "L", ColDataAlignment = "C";
    private short CellLeftMargin = 1, CellRightMargin = 1, CellTopMargin = 1, CellBottomMargin = 1;
    private bool col136printer, KeepRowtogether = true;
    private byte shirnk;
    private bool TopBorder, BottomBorder, LeftBorder, RightBorder;
    private short MergeRowNo;
    private bool inncol;
    private byte TopBotBothBorder;
    private bool FontRotateOnMergeRow;

    private string MergeValue = "", CellAlignment = "C", TypeText;
    private string strShowShadow = "";
    private string TypeTableText, fontname = "";
    private string z1 = "", z2 = "", z3 = "", z4 = "", z5 = "", z6 = "", z7 = "", z8 = "", z9 = "", z10 = "";
    private bool f;


    /// <summary>
    /// The caller's DataSet; only the first table is read.
    /// </summary>
    private System.Data.DataSet DtSet;
    /// <summary>
    /// The row every field is read from, chosen by GetData; it stays null until GetData has run.
    /// </summary>
    private System.Data.DataRow dr;
    private bool t = true;

    private System.Data.DataSet ds = new System.Data.DataSet();
    private RTFFunctions rtfFunc = new RTFFunctions();
    /// <summary>
    /// Helper that does all writing onto the page; showsPdf passes it the content byte layer each
    /// time.
    /// </summary>
    private clsPdfFunction obj;
    private int intBlankCol = 39;

    /// <summary>
    /// Keeps a reference to the caller's DataSet; no row is chosen until GetData runs.
    /// </summary>
    public clsForm49AModifyNewInBox(System.Data.DataSet ds)
    {
        DtSet = new System.Data.DataSet();
        DtSet = ds;
        obj = new clsPdfFunction();
    }





    /// <summary>
    /// Reads the template from disk on every call, so each returned stream holds a new copy of the
    /// filled form. The "_/" text is the tick mark; each choice field writes it at one of several
    /// positions depending on the stored code.
    /// </summary>
    public MemoryStream showsPdf()
    {
        string strPdfPath = HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");
        strPdfPath = strPdfPath + "\\Form49AModifyNew.pdf";
        iTextSharp.text.pdf.PdfReader objPdfReader = new iTextSharp.text.pdf.PdfReader(strPdfPath);
        MemoryStream memoryStream = new MemoryStream();
        try
        {
        // The stamper writes the template plus the added content into memoryStream.
        iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(objPdfReader, memoryStream);
        iTextSharp.text.Rectangle pageSize = objPdfReader.GetPageSizeWithRotation(1);


        // Everything is drawn over the existing content of page 1; no other page is touched.
        iTextSharp.text.pdf.PdfContentByte cb = stamper.GetOverContent(1);

        cb.BeginText();
        iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.COURIER_BOLD, System.Text.Encoding.ASCII.EncodingName, false);

        z1 = dr["PAN"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 230, 748, 8, 0, 68, 25, 25, 2, "", "");
        // Title codes "0" to "3" each tick a different box; any other value ticks none.
        if (dr["Title"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", 196, 672, 8);
        if (dr["Title"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", 244, 672, 8);
        if (dr["Title"].ToString().Trim().Equals("2"))
            obj.WriteText(cb, "_/", 292, 672, 8);
        if (dr["Title"].ToString().Trim().Equals("3"))
            obj.WriteText(cb, "_/", 350, 672, 8);

        // Reading Session here also needs an active request; a missing Status behaves like a
        // non-individual.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))//incase of individual
        {
            z1 = "";
            z1 = dr["LName"].ToString().ToUpper();
            // Surname, first name and middle name go on three separate rows with the same block
            // settings, so each part is passed whole to the helper.
            obj.writeInBlocks(cb, z1, 145, 656, 10, 13, 90, 4, 25, 0, "", "");
            z1 = "";
            z1 = dr["FName"].ToString().ToUpper();
            obj.writeInBlocks(cb, z1, 145, 644, 10, 13, 90, 4, 25, 0, "", "");

            z1 = "";
            z1 = dr["MName"].ToString().ToUpper();
            obj.writeInBlocks(cb, z1, 145, 631, 10, 13, 90, 4, 25, 0, "", "");
        }
        else
        {
            // For a non-individual, the whole name goes into the name rows, 25 characters per row.
            // FName is used if it has any text, otherwise LName. For example, a 30-character name
            // gives 25 characters on the first row and 5 on the second. Anything past 50
            // characters goes on the third row.
            string b2 = ""; string c2 = ""; string d2 = "";

            if (dr["FName"].ToString().ToUpper().Length > 0)
                b2 = dr["FName"].ToString().ToUpper();
            else
                b2 = dr["LName"].ToString().ToUpper();

            if (b2.Length > 25)
            {
                d2 = b2.Substring(25);
                b2 = b2.Substring(0, 25);
                if (d2.Length > 25)
                {
                    c2 = d2.Substring(25);
                    d2 = d2.Substring(0, 25);
                }
            }
            z1 = b2.ToUpper();

            obj.writeInBlocks(cb, z1, 145, 656, 10, 13, 90, 4, 25, 0, "", "");
            z1 = d2.ToUpper();

            obj.writeInBlocks(cb, z1, 145, 644, 10, 13, 90, 4, 25, 0, "", "");

            z1 = c2.ToUpper();
            obj.writeInBlocks(cb, z1, 145, 631, 10, 13, 90, 4, 25, 0, "", "");
        }


        // The card name gets a first row of 37 blocks; characters from index 37 on go to a second
        // row call of 25 blocks. For example, a 45-character name sends its last 8 characters to
        // the second row.
        z1 = dr["CardName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 50, 605, 10, 13, 90, 6, 37, 0, "", "");

        if (z1.Length > 37)
        {
            z1 = z1.Substring(37);
            obj.writeInBlocks(cb, z1, 50, 593, 10, 13, 90, 6, 25, 0, "", "");
        }

        // The single-parent tick is only drawn for individuals; "0" ticks the first box and any
        // other value, empty included, ticks the second.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["Mothersingleparent"].ToString().Trim().Equals("0"))
                obj.WriteText(cb, "_/", 430, 570, 6);
            else
                obj.WriteText(cb, "_/", 454, 570, 6);

        //father's name
        z1 = "";
        z1 = dr["FatherSName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 145, 540, 10, 13, 90, 4, 25, 0, "", "");
        z1 = "";
        z1 = dr["FatherFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 145, 527, 10, 13, 90, 4, 25, 0, "", "");
        z1 = "";
        z1 = dr["FatherMName"].ToString().ToUpper();

        obj.writeInBlocks(cb, z1, 145, 514, 10, 13, 90, 4, 25, 0, "", "");


        //mother's name
        z1 = "";
        z1 = dr["MotherSName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 145, 491, 10, 13, 90, 4, 25, 0, "", "");
        z1 = "";
        z1 = dr["MotherFName"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 145, 479, 10, 13, 90, 4, 25, 0, "", "");

        z1 = "";
        z1 = dr["MotherMName"].ToString().ToUpper();

        obj.writeInBlocks(cb, z1, 145, 465, 10, 13, 90, 4, 25, 0, "", "");

        // For print_motfat, "1" ticks the second box and every other value, empty included, ticks
        // the first.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
        {
            if (dr["print_motfat"].ToString().Trim().Equals("0"))
                obj.WriteText(cb, "_/", 48, 440, 8);
            else if (dr["print_motfat"].ToString().Trim().Equals("1"))
                obj.WriteText(cb, "_/", 126, 440, 8);
            else
                obj.WriteText(cb, "_/", 48, 440, 8);
        }
        //DOB and gender
        z1 = dr["DOB"].ToString().ToUpper().Trim() == "" ? "" : Convert.ToDateTime(dr["DOB"]).ToString("dd-MM-yyyy");
        // An empty or whitespace DOB, DBNull included, skips the date; any other text must parse
        // as a date or Convert.ToDateTime throws.
        if (z1.Length > 0)
        {
            // The dd-MM-yyyy text splits into day, month and year parts, written as 2, 2 and 4
            // blocks; a date in March of the year 1990 on the 7th gives "07", "03" and "1990".
            string[] s = z1.Split('-');
            obj.writeInBlocks(cb, s[0].ToUpper(), 80, 395, 10, 11, 72, 5, 2, 0);
            obj.writeInBlocks(cb, s[1].ToUpper(), 115, 395, 10, 11, 72, 5, 2, 0);
            obj.writeInBlocks(cb, s[2].ToUpper(), 150, 395, 10, 11, 75, 5, 4, 0);
        }

        // Sex "0" and "1" tick the first two boxes; any other value, empty included, ticks the
        // third, and only for individuals.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["Sex"].ToString().Trim().Equals("0"))
                obj.WriteText(cb, "_/", 235, 383, 8);
            else if (dr["Sex"].ToString().Trim().Equals("1"))
                obj.WriteText(cb, "_/", 287, 383, 8);
            else
                obj.WriteText(cb, "_/", 353, 383, 8);

        //communication address
        if (dr["CommunicationAddress"].ToString().Trim().Equals("0"))
            obj.WriteText(cb, "_/", 260, 347, 8);
        if (dr["CommunicationAddress"].ToString().Trim().Equals("1"))
            obj.WriteText(cb, "_/", 318, 347, 8);

        z1 = "";
        z1 = dr["NameO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 331, 10, 13, 90, 4, 25, 0, "", "");
        z1 = "";
        z1 = dr["FlatO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 317, 10, 13, 90, 4, 25, 0, "", "");
        z1 = "";
        z1 = dr["PremisesO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 303, 10, 13, 90, 4, 25, 0, "", "");

        z1 = dr["RoadO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 289, 10, 13, 90, 4, 25, 0, "", "");

        z1 = dr["AreaO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 275, 10, 13, 90, 4, 25, 0, "", "");

        z1 = dr["TownO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 225, 261, 10, 13, 90, 4, 25, 0, "", "");

        // State, country and e-mail are written as plain text rather than in blocks, so their
        // length is not split into cells here.
        z1 = dr["StateO"].ToString().ToUpper();
        obj.WriteText(cb, z1, 50, 238, 10);

        z1 = dr["PinO"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 278, 238, 10, 13, 90, 4, 7, 0, "", "");

        z1 = dr["CountryNameO"].ToString().ToUpper();
        obj.WriteText(cb, z1, 364, 238, 10);

        //Country Code
        z1 = dr["CountryCode"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 100, 189, 10, 13, 90, 4, 3, 0, "", "");

        //STD Code
        z1 = dr["STD"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 170, 189, 10, 13, 90, 4, 7, 0, "", "");

        //Tel no
        z1 = dr["TelNo"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 272, 189, 10, 13, 90, 4, 13, 0, "", "");

        //e-mail id
        z1 = dr["Mail"].ToString().ToUpper();
        obj.WriteText(cb, z1, 97, 176, 10);

        //Aadhaar No
        z1 = dr["AadharNo"].ToString().ToUpper();
        obj.writeInBlocks(cb, z1, 260, 163, 9, 0, 90, 4, 12, 0, "", "");

        //Aadhaar Name

        z1 = dr["AAdharName"].ToString().ToUpper();

        // The Aadhaar name is cut into rows of 25: characters 0 to 24, then 25 to 49, then from 50
        // on. A 60-character name gives rows of 25, 25 and 10, and a 30-character one gives 25 and
        // 5.
        if (z1.Length <= 25)
        {
            obj.writeInBlocks(cb, z1, 50, 141, 9f, 15, 90, 4, 25, 0, "", "");

        }

        else
        {
            z1 = z1.Substring(0, 25);
            obj.writeInBlocks(cb, z1, 50, 141, 9, 15, 90, 4, 25, 0, "", "");

            // The length is tested on the raw value, so Substring(25, 25) is used only when at
            // least 50 characters remain after index 25.
            if (dr["AAdharName"].ToString().Length > 50)
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(25, 25);
            else
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(25);
            obj.writeInBlocks(cb, z1, 50, 131, 9, 15, 90, 4, 25, 0, "", "");

            if (dr["AAdharName"].ToString().Length > 50)
            {
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(50);
                obj.writeInBlocks(cb, z1, 50, 121, 9, 15, 90, 4, 25, 0, "", "");
            }

        }

        //PAN
        z1 = z2 = z3 = z4 = "";
        // The four PAN parts are written side by side on one line, 12 blocks each.
        z1 = dr["PAN1"].ToString().ToUpper();
        z2 = dr["PAN2"].ToString().ToUpper();
        z3 = dr["PAN3"].ToString().ToUpper();
        z4 = dr["PAN4"].ToString().ToUpper();

        obj.writeInBlocks(cb, z1, 73, 98, 9f, 0, 72, 25, 12, 0, "", "");
        obj.writeInBlocks(cb, z2, 205, 98, 9f, 0, 72, 25, 12, 0, "", "");
        obj.writeInBlocks(cb, z3, 337, 98, 9f, 0, 72, 25, 12, 0, "", "");
        obj.writeInBlocks(cb, z4, 468, 98, 9f, 0, 72, 25, 12, 0, "", "");

        //IWeName

        z1 = "";
        z1 = dr["IWeName"].ToString().ToUpper();
        obj.WriteText(cb, z1, 76, 75, 10);

        //Capacity

        z1 = "";
        z1 = dr["Capacity"].ToString().ToUpper();
        obj.WriteText(cb, z1, 384, 76, 10);
        z1 = "";
        z1 = dr["EnclosedDoc"].ToString().ToUpper();
        // A one-character count gets a leading zero so it always fills two positions, "5" becoming
        // "05"; longer or empty values are written unchanged.
        if (z1.ToString().Length == 1)
        {
            z1 = "0" + z1;
        }
        obj.WriteText(cb, z1, 126, 55, 9);

        z1 = "";
        z1 = dr["VerPlace"].ToString().ToUpper();
        obj.WriteText(cb, z1, 110, 40, 10);

        z1 = "";
        // The verification date is written as eight digits, day, month and year with no
        // separators, in 8 blocks; empty text skips it and non-date text throws.
        z1 = dr["VerifiedDt"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr["VerifiedDt"]).ToString("ddMMyyyy");
        if (z1.Length > 0)
            obj.writeInBlocks(cb, z1, 112, 18, 12, 15, 90, 4, 8, 0, "", "");


        // ch holds one Y/N flag per checklist position, read by zero-based index. IndexOf(value,
        // start, 1) looks at exactly one character and throws if start + 1 goes past the end. So
        // ch is padded with N to at least 11 characters.
        string checklist = dr["ch"].ToString().PadRight(11, 'N');

        // Position 0 needs >= 0 because a match there returns 0; for later positions a match
        // returns the start index, which is above zero, so > 0 is enough.
        if (checklist.IndexOf("Y", (1 - 1), 1) >= 0)
        {
            obj.WriteText(cb, "_/", 35, 690, 7);
        }

        // For example, ch "NY" pads to "NYNNNNNNNNN", and IndexOf("Y", 1, 1) returns 1, so only
        // this second tick is drawn.
        if (checklist.IndexOf("Y", (2 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 580, 7);

        if (checklist.IndexOf("Y", (3 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 419, 7);

        if (checklist.IndexOf("Y", (4 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 383, 7);
        if (checklist.IndexOf("Y", (5 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 371, 7);

        if (checklist.IndexOf("Y", (6 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 359, 7);
        if (checklist.IndexOf("Y", (7 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 347, 7);

        if (checklist.IndexOf("Y", (8 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 227, 7);

        if (checklist.IndexOf("Y", (9 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 214, 7);

        // The positions are checked in any order because each test reads its own single character;
        // the eleventh flag is drawn before the tenth with no effect on the result.
        if (checklist.IndexOf("Y", (11 - 1), 1) > 0)
            obj.WriteText(cb, "_/", 35, 166, 7);
        if (checklist.IndexOf("Y", 10 - 1, 1) > 0)
            obj.WriteText(cb, "_/", 35, 110, 7);


        // Closes the text block opened by BeginText above; drawing must stay inside this pair.
        cb.EndText();

        //Close the PdfStamper so the stream holds the complete document
        stamper.Close();
        }
        finally
        {
            // The reader is released even when filling throws, so the template file is not left
            // open.
            objPdfReader.Close();
        }


        return memoryStream;
    }

    /// <summary>
    /// GetData has to run first so dr is set before showsPdf reads it.
    /// </summary>
    public MemoryStream PrintRTF(RTFDoc.RTF mrtf)
    {
        GetData();
        MemoryStream memoryStream = new MemoryStream();
        memoryStream = showsPdf();
        return memoryStream;
    }

    /// <summary>
    /// Every loop pass assigns Rows[0], so the chosen row is always the first one whatever the row
    /// count.
    /// </summary>
    private void GetData()
    {
        if (DtSet.Tables[0].Rows.Count > 0)
        {
            for (int k = 0; k <= DtSet.Tables[0].Rows.Count - 1; k++)
            {
                dr = DtSet.Tables[0].Rows[0];
            }
        }
        else
        {
            // With no rows, a new detached row is used; its columns hold their default values,
            // DBNull unless the table sets a default, so every field reads as empty text and the
            // form is stamped blank. A DataSet with no tables throws here.
            dr = DtSet.Tables[0].NewRow();
        }
    }
}
