/*
 * Fills the Form49ANew.pdf template with one applicant record and returns the stamped PDF as a
 * MemoryStream. The constructor takes a DataSet whose first table holds the record, reads its
 * StatusID and derives a status label through DeductorStatus. PrintRTF then calls GetData to place
 * the row in dr, and then showsPdf to draw every value onto the template pages. All drawing goes
 * through the clsPdfFunction helper held in obj: writeInBlocks and writeInBlocksNEw fill the
 * form's character boxes, and WriteText places free text or the "_/" tick marks. showsPdfOld draws
 * the same fields in a second layout over three pages and also needs dr to be set first.
 */
using System;
using System.Text;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO_Controls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;
using CalriMex;

using RTFDoc;

using iTextSharp.text;
using iTextSharp.text.pdf;
using CO_DocLib;

/// <summary>
/// Holds one record and its status between construction and rendering. The constructor fixes
/// txtStatus and LblStatus, and dr stays unset until GetData runs, so the rendering methods must
/// come after GetData.
/// </summary>
public class clsForm49ANewInBox
{
    private short[] colwidth = new short[0];
    private byte fb;
    private string fontsize = "";
    private string LeftMargin = "1";
    private string RightMargin = ".5";
    private string TopMargin = "0.5";
    private string BotMargin = ".2";
    private bool FirstPage = true;
    private short pageorientation;
    private bool col136printer;
    private short samefontforwhole = 16;
    private short ColumnHeight = 100;


    private short[] LeftLineRemove = new short[0];
    private short[] RightLineRemove = new short[0];
    private short[] TopLineDisplay = new short[0];
    private short[] ButtomLineDisplay = new short[0];

    private string TableAlignment = "L";
    private string ColDataAlignment = "C";
    private short CellLeftMargin = 1;
    private short CellRightMargin = 1;
    private short CellTopMargin = 1;
    private short CellBottomMargin = 1;
    private bool KeepRowtogether = true;

    private short[] MergeCols1 = new short[0];
    private short[] MergeCols2 = new short[0];
    private string MergeValue = "";

    private string CellAlignment = "C";
    private byte shirnk;

    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;

    private short[] RemoveTopBorder = new short[0];

    private short MergeRowNo;

    private bool inncol;

    private string strShowShadow = "";

    private byte TopBotBothBorder;
    private bool FontRotateOnMergeRow;

    private string fontname = "";

    private string TypeText;
    private string TypeTableText;

    private bool f;
    /// <summary>
    /// Source DataSet from the constructor. Only Tables[0] is read, and both the constructor and
    /// GetData assume that table exists.
    /// </summary>
    private DataSet DtSet;


    /// <summary>
    /// The row every rendering method reads. It is null until GetData assigns either the first row
    /// or a blank row built from the table's schema.
    /// </summary>
    private DataRow dr;

    /// <summary>
    /// z1 carries each field value in turn before it is drawn, and z2 holds the Org2 value. Both
    /// keep the last drawn values after a render.
    /// </summary>
    private string z1 = "", z2 = "", z3 = "", z4 = "", z5 = "", z6 = "", z7 = "", z8 = "", z9 = "", z10 = "";

    private bool t = true;
    private DataSet ds = new DataSet();
    RTFFunctions rtfFunc = new RTFFunctions();
    private int intBlankCol = 39;
    /// <summary>
    /// Drawing helper through which every box group, free-text line and tick mark on the pages is
    /// written.
    /// </summary>
    private clsPdfFunction obj;
    /// <summary>
    /// StatusID text as stored. The renderers compare it with two-digit codes such as "01" or "05",
    /// so a value stored as "5" would still parse in DeductorStatus but would tick no status box.
    /// </summary>
    private string txtStatus = "";
    /// <summary>
    /// Label from DeductorStatus. The renderers read it only to tell "FIRM" apart from the other
    /// status-5 label.
    /// </summary>
    private string LblStatus = "";

    /// <summary>
    /// Constructor
    /// </summary>
    public clsForm49ANewInBox(DataSet ds)
    {
        // Both lookups below need Tables[0] to exist. With no rows, txtStatus and LblStatus stay
        // empty and no status box gets ticked.
        DtSet = new DataSet();
        DtSet = ds;
        if (ds.Tables[0].Rows.Count > 0)
            txtStatus = Convert.ToString(ds.Tables[0].Rows[0]["StatusID"]);

        // Convert.ToInt16 turns the stored text into the switch value, so "05" becomes 5. The text
        // must be numeric: an empty StatusID makes this call throw a FormatException.
        if (ds.Tables[0].Rows.Count > 0)
            LblStatus = DeductorStatus(Convert.ToInt16(txtStatus), ds.Tables[0].Rows[0]["Partycode"].ToString());

        // obj must exist before any rendering call, since every draw goes through it.
        obj = new clsPdfFunction();
    }
    /// <summary>
    /// Maps a numeric status code to its printed label. Codes with no case, such as 4, 6 or 15,
    /// return an empty string. Only code 5 consults more data: it looks up the party by partycode
    /// and picks "FIRM" or the LLP label from the isLLP column.
    /// </summary>
    private string DeductorStatus(int Status, string partycode)
    {
        string Dstatus = "";
        switch (Status)
        {
            case 1:
                Dstatus = "Individual";
                break;
            case 2:
                Dstatus = "H.U.F";
                break;
            case 3:
                Dstatus = "HUF";
                break;
            case 5:
                // Code 5 asks CalriMex.Pridedor for the client row. The local dr here hides the
                // class field dr and leaves it unchanged.
                CalriMex.Pridedor Cof = new CalriMex.Pridedor();
                DataRow dr;
                dr = Cof.GetClientDetailDro("name", partycode, 0);
                DataTable dt = dr.Table;
                bool ISLLp = false;
                // An empty table or an empty isLLP value leaves ISLLp false, so the label falls
                // back to "FIRM". A non-empty value must be one that Convert.ToBoolean accepts.
                if (dt.Rows.Count > 0)
                    if (dt.Rows[0]["isLLP"].ToString() != "")
                        ISLLp = Convert.ToBoolean(dt.Rows[0]["isLLP"]);
                if (!ISLLp)
                    Dstatus = "FIRM";
                else
                    Dstatus = "Limited Liability Partnership (LLP)";
                break;
            case 7:
                Dstatus = "AOP";
                break;
            case 8:
                Dstatus = "AOP (TRUST)";
                break;
            case 9:
                Dstatus = "Body of Individuals";
                break;
            case 10:
                Dstatus = "Artificial Juridical Persons";
                break;
            case 11:
                Dstatus = "CO-OPERATIVE";
                break;
            case 12:
                Dstatus = "COMPANY/PUB.Int";
                break;
            case 13:
                Dstatus = "COMPANY/PUB.NOT.INT";
                break;
            case 14:
                Dstatus = "COMPANY";
                break;
            case 16:
                Dstatus = "Local Authority";
                break;

        }
        return Dstatus;
    }
    /// <summary>
    /// Stamps the record onto a three-page layout of the template. Page 1 takes the office codes,
    /// names, birth date, father's names and residence. Page 2 takes the office address, contacts,
    /// status, income sources, representative and proofs, and page 3 takes the verification place
    /// and date. Each page's text sits between BeginText and EndText on that page's over-content,
    /// and the method reads the field dr, so GetData must have run first.
    /// </summary>
    public MemoryStream showsPdfOld()
    {

        // MapPath goes through HttpContext.Current, which is null outside a web request, so the
        // template path can only be resolved while a request is being served.
        string FolderPath = HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");

        FolderPath += "\\Form49ANew.pdf";

        PdfReader reader = new PdfReader(FolderPath);
        MemoryStream memStream = new MemoryStream();
        // The stamper writes the template, plus everything drawn on its over-content layers, into
        // memStream once it is closed at the end.
        PdfStamper stamper = new PdfStamper(reader, memStream);


        Rectangle rec = reader.GetPageSizeWithRotation(1);
        PdfContentByte pdfPageContents;


        // GetOverContent draws above the existing page content, so the filled values land on top
        // of the printed form.
        pdfPageContents = stamper.GetOverContent(1);
        pdfPageContents.BeginText();

        BaseFont.CreateFont(BaseFont.COURIER_BOLD, System.Text.Encoding.ASCII.EncodingName, false);



        z1 = dr["AreaCode"].ToString().ToUpper();
        // Following NewFunForSetDubba's parameter names, the numbers after the text are Xpos,
        // Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength and then NoOfSpaceReq. They go
        // straight to clsPdfFunction.writeInBlocks.
        obj.writeInBlocks(pdfPageContents, z1, 158, 624, 12, 33, 68, 5, 3, 3);

        z1 = "";
        z1 = dr["AOType"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 231, 624, 12, 33, 68, 5, 2, 3);

        z1 = "";
        z1 = dr["RangeCode"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 281, 624, 12, 33, 68, 4, 3, 3);

        z1 = "";

        z1 = dr["AoNo"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 354, 624, 12, 33, 68, 4, 4);

        // Title codes "0" to "3" each tick one of four boxes on the same line, about 50 points
        // apart (x 219, 269, 319, 368). Any other value ticks nothing.
        if (dr["Title"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 219, 553, 8);
        if (dr["Title"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 269, 553, 8);
        if (dr["Title"].ToString().Trim().Equals("2")) obj.WriteText(pdfPageContents, "_/", 319, 553, 8);
        if (dr["Title"].ToString().Trim().Equals("3")) obj.WriteText(pdfPageContents, "_/", 368, 553, 8);


        // A record with only a first name is treated as one full name and written left-aligned
        // along the name rows. Otherwise the surname, first name and middle name go to three
        // separate rows.
        if (dr["FName"].ToString().Trim() != "" && dr["LName"].ToString().Trim() == "" && dr["MName"].ToString().Trim() == "")
        {
            z1 = "";
            z1 = dr["FName"].ToString().ToUpper();
            // Up to 25 characters fit on one row, and a longer name continues on the row at y 520.
            // For example, 30 characters give 25 on the first row and 5 on the second, and the
            // second row receives everything after character 25 with no further cut here.
            if (z1.Length <= 25)
                obj.writeInBlocksNEw(pdfPageContents, z1, 158, 538, 10, 0, 72, 25, 25, 0, "", "left");
            else
            {
                z1 = z1.Substring(0, 25);
                obj.writeInBlocksNEw(pdfPageContents, z1, 158, 538, 10, 0, 72, 25, 25, 0, "", "left");

                z1 = dr["FName"].ToString().ToUpper().Substring(25);
                obj.writeInBlocksNEw(pdfPageContents, z1, 158, 520, 10, 0, 72, 25, 25, 0, "", "left");
            }

        }
        else
        {
            z1 = "";
            z1 = dr["LName"].ToString().ToUpper();
            // Each name part is split at 8 characters, with the first 8 starting at x 158 and the
            // rest at x 258 on the same row. For example, a 12-character surname puts 8 characters
            // in the first group and 4 in the second.
            if (z1.Length <= 8)
                obj.writeInBlocks(pdfPageContents, z1, 158, 538, 10, 0, 68, 25, 25);
            else
            {
                z1 = z1.Substring(0, 8);
                obj.writeInBlocks(pdfPageContents, z1, 158, 538, 10, 0, 68, 25, 25);
                z1 = dr["LName"].ToString().ToUpper().Substring(8);
                obj.writeInBlocks(pdfPageContents, z1, 258, 538, 10, 0, 68, 25, 25);
            }

            z1 = "";
            z1 = dr["FName"].ToString().ToUpper();
            if (z1.Length <= 8)
                obj.writeInBlocks(pdfPageContents, z1, 158, 520, 10, 0, 80, 25, 25);
            else
            {
                z1 = z1.Substring(0, 8);
                obj.writeInBlocks(pdfPageContents, z1, 158, 520, 10, 0, 68, 25, 25);
                z1 = dr["FName"].ToString().ToUpper().Substring(8);
                obj.writeInBlocks(pdfPageContents, z1, 258, 520, 10, 0, 68, 25, 25);
            }

            z1 = "";
            z1 = dr["MName"].ToString().ToUpper();
            if (z1.Length <= 8)
                obj.writeInBlocks(pdfPageContents, z1, 158, 504, 10, 0, 68, 25, 25);
            else
            {
                z1 = z1.Substring(0, 8);
                obj.writeInBlocks(pdfPageContents, z1, 158, 504, 10, 0, 68, 25, 25);
                z1 = dr["MName"].ToString().ToUpper().Substring(8);
                obj.writeInBlocks(pdfPageContents, z1, 258, 504, 10, 0, 68, 25, 25);
            }
        }


        string z = "";
        z1 = "";
        z1 = dr["CardName"].ToString().ToUpper();
        // The card name uses 37 boxes per row, and 37 or more characters take the two-row branch.
        // For example, 40 characters give 37 and 3, while exactly 37 sends an empty string to the
        // second row at y 435.
        if (z1.Length < 37)
        {
            obj.writeInBlocksNEw(pdfPageContents, z1, 83, 458, 10, 0, 74, 37, 37, 0, "", "left");
        }
        else
        {
            z = z1.Substring(0, 37);
            obj.writeInBlocksNEw(pdfPageContents, z, 83, 458, 10, 0, 74, 37, 37, 0, "", "left");
            z = z1.Substring(37);
            obj.writeInBlocksNEw(pdfPageContents, z, 83, 435, 10, 0, 74, 37, 37, 0, "", "left");
        }

        // The Other flag ticks one of two boxes. Only the value "0" lets the OTitle ticks below be
        // drawn.
        if (dr["Other"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 270, 410, 8);
        if (dr["Other"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 320, 410, 8);

        obj.writeInBlocks(pdfPageContents, "../", 205, 390, 9, 33, 68, 4, 1);




        if (dr["Other"].ToString().Trim().Equals("0"))
        {
            if (dr["OTitle"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 220, 385, 8);
            if (dr["OTitle"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 270, 385, 8);
            if (dr["OTitle"].ToString().Trim().Equals("2")) obj.WriteText(pdfPageContents, "_/", 320, 385, 8);
            if (dr["OTitle"].ToString().Trim().Equals("3")) obj.WriteText(pdfPageContents, "_/", 368, 385, 8);
        }


        // These names go through NewFunForSetDubba, which cuts them to 25 characters and splits
        // them at 8 into two groups 103 points apart.
        z1 = "";
        z1 = dr["OLName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 367, 10, 0, 58, 25, 25);

        z1 = "";
        z1 = dr["OFName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 350, 10, 0, 58, 25, 25);

        z1 = "";
        z1 = dr["OMName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 335, 10, 0, 58, 25, 25);

        // The else belongs to the inner if. For status "01", any Sex value other than "Male" ticks
        // the second box, and other statuses tick nothing.
        if (txtStatus != null && txtStatus.ToString().Trim().Equals("01"))
            if (dr["Sex"].ToString().Trim().Equals("Male")) obj.WriteText(pdfPageContents, "_/", 270, 310, 8);
            else obj.WriteText(pdfPageContents, "_/", 320, 310, 8);


        // A non-empty DOB is reformatted as dd-MM-yyyy and split on '-', giving day, month and
        // year pieces of 2, 2 and 4 characters for three box groups. Convert.ToDateTime must be
        // able to read the stored value.
        z1 = dr["DOB"].ToString().ToUpper().Trim() == "" ? "" : Convert.ToDateTime(dr["DOB"]).ToString("dd-MM-yyyy");
        if (z1.Length > 0)
        {
            string[] dtArr = z1.Split('-');
            obj.writeInBlocks(pdfPageContents, dtArr[0].ToUpper(), 95, 270, 10, 11, 72, 5, 2);
            obj.writeInBlocks(pdfPageContents, dtArr[1].ToUpper(), 131, 270, 10, 11, 72, 5, 2);
            obj.writeInBlocks(pdfPageContents, dtArr[2].ToUpper(), 169, 270, 10, 11, 75, 5, 4);
        }

        z1 = dr["FatherSName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 230, 10, 0, 70, 25, 25);

        z1 = dr["FatherFName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 214, 10, 0, 68, 25, 25);

        z1 = dr["FatherMName"].ToString().ToUpper();
        NewFunForSetDubba(pdfPageContents, z1, 158, 198, 10, 0, 68, 25, 25);

        z1 = dr["FlatR"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 160, 10, 0, 74, 30, 30, 0, "", "left");


        z1 = dr["PremisesR"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 145, 10, 0, 74, 30, 30, 0, "", "left");

        z1 = dr["RoadR"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 130, 10, 0, 74, 30, 30, 0, "", "left");


        z1 = dr["AreaR"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 114, 10, 0, 74, 30, 30, 0, "", "left");

        z1 = dr["TownR"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 98, 10, 0, 74, 30, 30, 0, "", "left");

        // State and country are free text, while the PIN fills a 7-box group.
        z1 = dr["StateR"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 83, 75, 10);


        z1 = dr["PinR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 269, 75, 10, 0, 72, 25, 7);

        z1 = dr["CountryNameR"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 355, 75, 10);


        z1 = dr["NameO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 48, 10, 0, 72, 25, 25, 0, "", "left");

        pdfPageContents.EndText();





        // Page 2 gets its own over-content and text block, after page 1's block has been ended.
        pdfPageContents = stamper.GetOverContent(2);
        pdfPageContents.BeginText();

        z1 = dr["FlatO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 738, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["PremisesO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 722, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["RoadO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 708, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["AreaO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 692, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["TownO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 678, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["StateO"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 83, 655, 10);


        z1 = dr["PinO"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 273, 655, 10, 0, 72, 7, 7, 0, "", "left");


        z1 = dr["CountryNameO"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 355, 655, 10);

        // CommunicationAddress "0" or "1" ticks one of two boxes on the same line. Any other value
        // ticks nothing.
        if (dr["CommunicationAddress"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 269, 639, 8);
        if (dr["CommunicationAddress"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 367, 639, 8);


        z1 = dr["CountryCode"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 132, 592, 11, 0, 80, 25, 3);

        z1 = dr["STD"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 180, 592, 11, 0, 80, 25, 7);

        z1 = dr["TelNo"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 280, 592, 11, 0, 80, 25, 13);

        z1 = dr["Mail"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 132, 575, 10);


        // Status ticks test the raw two-digit StatusID text. Codes that share a box are grouped
        // (02 with 03; 12, 13 and 14; 07 with 11), and code 05 is split by LblStatus so that a
        // firm and an LLP tick different boxes.
        if (txtStatus == "01") obj.WriteText(pdfPageContents, "_/", 70, 530, 8);
        if (txtStatus == "02" || txtStatus == "03") obj.WriteText(pdfPageContents, "_/", 170, 530, 8);
        if (txtStatus == "12" || txtStatus == "13" || txtStatus == "14") obj.WriteText(pdfPageContents, "_/", 270, 530, 8);

        if (txtStatus == "09") obj.WriteText(pdfPageContents, "_/", 170, 515, 8);
        if (txtStatus == "08") obj.WriteText(pdfPageContents, "_/", 70, 515, 8);
        if (txtStatus == "16") obj.WriteText(pdfPageContents, "_/", 270, 515, 8);

        if (txtStatus == "05" && LblStatus == "FIRM") obj.WriteText(pdfPageContents, "_/", 370, 530, 8);
        if (txtStatus == "10") obj.WriteText(pdfPageContents, "_/", 370, 515, 8);

        if (txtStatus == "07" || txtStatus == "11") obj.WriteText(pdfPageContents, "_/", 470, 530, 8);
        if (txtStatus == "05" && LblStatus != "FIRM") obj.WriteText(pdfPageContents, "_/", 470, 515, 8);

        z1 = dr["RegistrationNo"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 82, 478, 10, 0, 74, 30, 30, 0, "", "left");


        z1 = dr["Org1"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 378, 440, 10, 0, 72, 12, 12, 0, "", "center");

        // IncomeSource is read as six positional Y/N flags, and a value shorter than six
        // characters after trimming ticks none of them. The first three flags tick the left column
        // at x 81 from top to bottom, and the last three tick the right column at x 430.
        z1 = dr["IncomeSource"].ToString().ToUpper();

        if (z1.Trim().Length >= 6)
        {
            if (z1.Substring(0, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 81, 402, 8);


            // The second flag also prints Org2 in a two-box group beside its tick.
            if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
            {
                obj.WriteText(pdfPageContents, "_/", 81, 385, 8);

                z2 = dr["Org2"].ToString().ToUpper();
                obj.writeInBlocks(pdfPageContents, z2, 305, 385, 11, 0, 72, 25, 2);


            }

            if (z1.Substring(2, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 81, 370, 8);




            if (z1.Substring(3, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 430, 402, 8);
            if (z1.Substring(4, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 430, 385, 8);
            if (z1.Substring(5, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 430, 370, 8);

        }


        // Same four-way title ticks as on page 1, driven here by AssTitle.
        if (dr["AssTitle"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 220, 302, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 270, 302, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("2")) obj.WriteText(pdfPageContents, "_/", 320, 302, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("3")) obj.WriteText(pdfPageContents, "_/", 370, 302, 8);

        z1 = dr["AssLName"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 158, 285, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["AssFName"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 158, 270, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["AssMName"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 158, 255, 10, 0, 72, 25, 25, 0, "", "left");



        z1 = dr["AssFlat"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 229, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["AssPremises"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 214, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["AssRoad"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 199, 10, 0, 72, 25, 25, 0, "", "left");


        z1 = dr["AssArea"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 184, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["AssTown"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 220, 169, 10, 0, 72, 25, 25, 0, "", "left");

        z1 = dr["AssState"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 85, 146, 10);


        z1 = dr["AssPin"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 270, 146, 10, 0, 72, 25, 7);


        // Proof descriptions are free text cut to 30 characters.
        z1 = dr["ProofID"].ToString().ToUpper();
        if (z1.Length > 30)
            z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 155, 108, 10);

        z1 = dr["ProofADD"].ToString().ToUpper();
        if (z1.Length > 30)
            z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 400, 108, 10);


        z1 = dr["Proofdob"].ToString().ToUpper();
        if (z1.Length > 30)
            z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 155, 95, 10);

        z1 = dr["IWeName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 110, 50, 10);

        z1 = dr["Capacity"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 444, 50, 10);


        pdfPageContents.EndText();



        // Page 3 in this layout holds only the verification place and date.
        pdfPageContents = stamper.GetOverContent(3);
        pdfPageContents.BeginText();



        z1 = dr["VerPlace"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 156, 706, 10);

        // VerifiedDt prints as eight digits in ddMMyyyy order, one per box. An empty value leaves
        // the boxes blank.
        z1 = dr["VerifiedDt"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr["VerifiedDt"]).ToString("ddMMyyyy");
        if (z1.Length > 0)
            obj.writeInBlocks(pdfPageContents, z1, 158, 672, 10, 0, 72, 25, 8);


        pdfPageContents.EndText();
        // Closing the stamper completes the PDF inside memStream. Until this call, the stream does
        // not hold a finished document.
        stamper.Close();

        return memStream;


    }
    /// <summary>
    /// Stamps the record onto the two-page layout of the same template; this is the method PrintRTF
    /// uses. Drawing runs inside try so that the reader is closed in finally even when a lookup or
    /// conversion throws. A column name missing from dr makes the indexer throw an
    /// ArgumentException before any stream is returned.
    /// </summary>
    public MemoryStream showsPdf()
    {

        string FolderPath = HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");

        FolderPath += "\\Form49ANew.pdf";

        PdfReader reader = new PdfReader(FolderPath);
        MemoryStream memStream = new MemoryStream();
        PdfStamper stamper = new PdfStamper(reader, memStream);


        Rectangle rec = reader.GetPageSizeWithRotation(1);
        PdfContentByte pdfPageContents;


        try
        {
        pdfPageContents = stamper.GetOverContent(1);
        pdfPageContents.BeginText();

        BaseFont.CreateFont(BaseFont.COURIER_BOLD, System.Text.Encoding.ASCII.EncodingName, false);

        // Office codes fill box groups along y 710, with the arguments in the same order as in
        // showsPdfOld.
        z1 = dr["AreaCode"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 127, 710, 12, 33, 68, 5, 3, 3);

        z1 = "";
        z1 = dr["AOType"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 215, 710, 12, 33, 68, 5, 2, 3);

        z1 = "";
        z1 = dr["RangeCode"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 268, 710, 12, 33, 68, 4, 3, 3);

        z1 = "";

        // A non-blank AoNo gets a space inserted after its first character before filling its
        // boxes, so "123" becomes "1 23".
        z1 = dr["AoNo"].ToString().ToUpper();
        if (z1.Trim() != "")
            z1 = z1.Insert(1, " ");
        obj.writeInBlocks(pdfPageContents, z1, 345, 710, 12, 33, 68, 4, 4);
        // This local t hides the bool field t for the rest of the method.
        string t = dr["Title"].ToString().Trim();
        if (t.Equals("0")) obj.WriteText(pdfPageContents, "_/", 195, 619, 8);
        if (t.Equals("1")) obj.WriteText(pdfPageContents, "_/", 250, 619, 8);
        if (t.Equals("2")) obj.WriteText(pdfPageContents, "_/", 300, 619, 8);
        if (t.Equals("3")) obj.WriteText(pdfPageContents, "_/", 353, 619, 8);
        // A lone first name is spread over up to three 25-box rows at y 604, 589 and 572. For
        // example, 60 characters give 25, 25 and 10, while exactly 50 gives two full rows and no
        // third.
        if (dr["FName"].ToString().Trim() != "" && dr["LName"].ToString().Trim() == "" && dr["MName"].ToString().Trim() == "")
        {
            z1 = "";
            z1 = dr["FName"].ToString().ToUpper();
            if (z1.Length <= 25)
                obj.writeInBlocks(pdfPageContents, z1, 195, 604, 12, 13, 99, 6, 25);
            else
            {
                z1 = z1.Substring(0, 25);
                obj.writeInBlocks(pdfPageContents, z1, 195, 604, 12, 13, 99, 6, 25);

                if (dr["FName"].ToString().Length > 25)
                {
                    if (dr["FName"].ToString().Length < 50)
                        z1 = dr["FName"].ToString().ToUpper().Substring(25);
                    else
                        z1 = dr["FName"].ToString().ToUpper().Substring(25, 25);
                    obj.writeInBlocks(pdfPageContents, z1, 195, 589, 12, 13, 99, 6, 25);
                }
                if (dr["FName"].ToString().Length > 50)
                {
                    z1 = dr["FName"].ToString().ToUpper().Substring(50);
                    obj.writeInBlocks(pdfPageContents, z1, 195, 572, 12, 13, 99, 6, 25);
                }

            }

        }
        else
        {
            // Otherwise the surname, first name and middle name each take one 25-box row, with no
            // length cut applied here.
            z1 = dr["LName"].ToString().ToUpper();
            obj.writeInBlocks(pdfPageContents, z1, 195, 604, 12, 13, 99, 6, 25);
            z1 = dr["FName"].ToString().ToUpper();
            obj.writeInBlocks(pdfPageContents, z1, 195, 589, 12, 13, 99, 6, 25);
            z1 = dr["MName"].ToString().ToUpper();
            obj.writeInBlocks(pdfPageContents, z1, 195, 572, 12, 13, 99, 6, 25);
        }
        string z = "";
        z1 = "";
        z1 = dr["CardName"].ToString().ToUpper();
        // Same 37-box split as in showsPdfOld, with the rows at y 542 and 526. Exactly 37
        // characters sends an empty string to the second row.
        if (z1.Length < 37)
        {
            obj.writeInBlocks(pdfPageContents, z1, 48, 542, 12, 13, 99, 6, 37);

        }
        else
        {
            z = z1.Substring(0, 37);
            obj.writeInBlocks(pdfPageContents, z, 48, 542, 12, 13, 99, 6, 37);

            z = z1.Substring(37);
            obj.writeInBlocks(pdfPageContents, z, 48, 526, 12, 13, 99, 6, 37);

        }

        // Other "0" or "1" ticks one of two boxes, and only "0" enables the OTitle ticks.
        if (dr["Other"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 253, 509, 8);
        if (dr["Other"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 311, 509, 8);

        if (dr["Other"].ToString().Trim().Equals("0"))
        {
            if (dr["OTitle"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 197, 483, 8);
            if (dr["OTitle"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 250, 483, 8);
            if (dr["OTitle"].ToString().Trim().Equals("2")) obj.WriteText(pdfPageContents, "_/", 300, 483, 8);
            if (dr["OTitle"].ToString().Trim().Equals("3")) obj.WriteText(pdfPageContents, "_/", 353, 483, 8);
        }

        z1 = "";
        z1 = dr["OLName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 466, 12, 13, 99, 6, 25);

        z1 = "";
        z1 = dr["OFName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 451, 12, 13, 99, 6, 25);
        z1 = "";
        z1 = dr["OMName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 437, 12, 13, 99, 6, 25);
        // Only status "01" ticks a gender box, and only for the exact values Male, Female or
        // Transgender. The else-if chain binds to the inner if.
        if (txtStatus != null && txtStatus.ToString().Trim().Equals("01"))
            if (dr["Sex"].ToString().Trim().Equals("Male")) obj.WriteText(pdfPageContents, "_/", 215, 419, 8);
            else if (dr["Sex"].ToString().Trim().Equals("Female")) obj.WriteText(pdfPageContents, "_/", 270, 419, 8);
            else if (dr["Sex"].ToString().Trim().Equals("Transgender")) obj.WriteText(pdfPageContents, "_/", 335, 419, 8);


        // Same DOB split into day, month and year groups as in showsPdfOld, here on the row at y
        // 375.
        z1 = dr["DOB"].ToString().ToUpper().Trim() == "" ? "" : Convert.ToDateTime(dr["DOB"]).ToString("dd-MM-yyyy");
        if (z1.Length > 0)
        {
            string[] dtArr = z1.Split('-');
            obj.writeInBlocks(pdfPageContents, dtArr[0].ToUpper(), 49, 375, 12, 11, 72, 5, 2);
            obj.writeInBlocks(pdfPageContents, dtArr[1].ToUpper(), 92, 375, 12, 11, 72, 5, 2);
            obj.writeInBlocks(pdfPageContents, dtArr[2].ToUpper(), 134, 375, 12, 11, 75, 5, 4);
        }

        // These two ticks are gated on the session's Status value rather than on txtStatus, so
        // they depend on what the current session holds at render time.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["Mothersingleparent"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 48, 335, 8);
            else if (dr["Mothersingleparent"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 85, 335, 8);

        z1 = dr["FatherSName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 297, 12, 13, 99, 6, 25);

        z1 = dr["FatherFName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 281, 12, 13, 99, 6, 25);

        z1 = dr["FatherMName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 268, 12, 13, 99, 6, 25);

        // The mother's surname, first name and middle name follow the father's rows, each in a
        // 25-box group.
        z1 = dr["MLName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 239, 12, 13, 99, 6, 25);

        z1 = dr["MFName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 225, 12, 13, 99, 6, 25);

        z1 = dr["MMName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 210, 12, 13, 99, 6, 25);

        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
            if (dr["WhetherMother"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 48, 185, 8);
            else if (dr["WhetherMother"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 140, 185, 8);


        z1 = dr["FlatR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 120, 12, 13, 99, 6, 30);

        z1 = dr["PremisesR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 105, 12, 13, 99, 6, 30);

        z1 = dr["RoadR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 90, 12, 13, 99, 6, 30);

        // AreaR is cut to 25 characters before going into its 30-box group. The other residence
        // lines are not cut here.
        z1 = dr["AreaR"].ToString().ToUpper();
        if (z1.Length > 25) z1 = z1.Substring(0, 25);
        obj.writeInBlocks(pdfPageContents, z1, 196, 75, 12, 13, 99, 6, 30);

        z1 = dr["TownR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 60, 12, 13, 99, 6, 30);


        z1 = dr["StateR"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 48, 30, 12);

        z1 = dr["PinR"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 247, 30, 12, 0, 72, 25, 7);

        z1 = dr["CountryNameR"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 347, 30, 12);



        pdfPageContents.EndText();

        // Page 2 starts with the office name and the office address lines.
        pdfPageContents = stamper.GetOverContent(2);
        pdfPageContents.BeginText();

        z1 = dr["NameO"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 800, 12, 13, 99, 6, 30);

        z1 = dr["FlatO"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 785, 12, 13, 99, 6, 30);

        z1 = dr["PremisesO"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 772, 12, 13, 99, 6, 30);

        z1 = dr["RoadO"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 758, 12, 13, 99, 6, 30);

        z1 = dr["AreaO"].ToString().ToUpper();
        if (z1.Length > 25) z1 = z1.Substring(0, 25);
        obj.writeInBlocks(pdfPageContents, z1, 196, 744, 12, 13, 99, 6, 30);

        z1 = dr["TownO"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 196, 730, 12, 13, 99, 6, 30);

        z1 = dr["StateO"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 52, 703, 12);

        z1 = dr["PinO"].ToString().ToUpper();
        // The office PIN is written left-aligned into a 7-box group.
        obj.writeInBlocksNEw(pdfPageContents, z1, 250, 703, 12, 0, 72, 7, 7, 0, "", "left");

        z1 = dr["CountryNameO"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 348, 703, 12);

        if (dr["CommunicationAddress"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 250, 686, 8);
        if (dr["CommunicationAddress"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 356, 686, 8);


        // Country code, STD and telephone number share one line at y 645.
        z1 = dr["CountryCode"].ToString().ToUpper();
        obj.writeInBlocksNEw(pdfPageContents, z1, 91, 645, 12, 0, 80, 25, 3, 0, "", "left");

        z1 = dr["STD"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 145, 645, 12, 13, 99, 6, 30);

        z1 = dr["TelNo"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 260, 645, 12, 13, 99, 6, 30);

        z1 = dr["Mail"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 90, 632, 12);


        // Status ticks use the same code grouping as the three-page layout, with the first row at
        // y 585 and the second at y 570.
        if (txtStatus == "01") obj.WriteText(pdfPageContents, "_/", 50, 585, 8);
        if (txtStatus == "02" || txtStatus == "03") obj.WriteText(pdfPageContents, "_/", 126, 585, 8);
        if (txtStatus == "12" || txtStatus == "13" || txtStatus == "14") obj.WriteText(pdfPageContents, "_/", 240, 585, 8);
        if (txtStatus == "07" || txtStatus == "11") obj.WriteText(pdfPageContents, "_/", 458, 585, 8);
        if (txtStatus == "05" && LblStatus == "FIRM") obj.WriteText(pdfPageContents, "_/", 338, 585, 8);

        if (txtStatus == "09") obj.WriteText(pdfPageContents, "_/", 126, 570, 8);
        if (txtStatus == "08") obj.WriteText(pdfPageContents, "_/", 50, 570, 8);
        if (txtStatus == "16") obj.WriteText(pdfPageContents, "_/", 240, 570, 8);
        if (txtStatus == "10") obj.WriteText(pdfPageContents, "_/", 338, 570, 8);
        if (txtStatus == "05" && LblStatus != "FIRM") obj.WriteText(pdfPageContents, "_/", 458, 570, 8);

        z1 = dr["RegistrationNo"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 49, 540, 12, 13, 99, 6, 30);

        z1 = dr["Org1"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 237, 510, 12, 13, 99, 6, 30);



        // AAdharEnid is printed only when Org1 is blank.
        if (dr["Org1"].ToString().Trim() == "")
        {
            z1 = dr["AAdharEnid"].ToString().ToUpper();
            obj.writeInBlocks(pdfPageContents, z1, 150, 485, 12, 13, 99, 6, 30);

        }

        // AAdharName uses the same three-row, 25-box split as a lone first name, at y 463, 448 and
        // 434. For example, 55 characters give 25, 25 and 5.
        z1 = dr["AAdharName"].ToString().ToUpper();
        if (z1.Length <= 25)
            obj.writeInBlocks(pdfPageContents, z1, 195, 463, 12, 13, 99, 6, 25);
        else
        {
            z1 = z1.Substring(0, 25);
            obj.writeInBlocks(pdfPageContents, z1, 195, 463, 12, 13, 99, 6, 25);
            if (dr["AAdharName"].ToString().Length > 50)
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(25, 25);
            else
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(25);
            obj.writeInBlocks(pdfPageContents, z1, 195, 448, 12, 13, 99, 6, 25);
            if (dr["AAdharName"].ToString().Length > 50)
            {
                z1 = dr["AAdharName"].ToString().ToUpper().Substring(50);
                obj.writeInBlocks(pdfPageContents, z1, 195, 434, 12, 13, 99, 6, 25);
            }
        }

        // The six IncomeSource flags again tick two columns of three, here at x 35 and x 445.
        z1 = dr["IncomeSource"].ToString().ToUpper();

        if (z1.Trim().Length >= 6)
        {
            if (z1.Substring(0, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 35, 405, 8);

            if (z1.Substring(1, 1).ToString().ToUpper() == "Y")
            {
                obj.WriteText(pdfPageContents, "_/", 35, 390, 8);

                z2 = dr["Org2"].ToString().ToUpper();
                obj.writeInBlocks(pdfPageContents, z2, 295, 390, 11, 0, 72, 25, 2);


            }

            if (z1.Substring(2, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 35, 375, 8);




            if (z1.Substring(3, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 445, 405, 8);
            if (z1.Substring(4, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 445, 390, 8);
            if (z1.Substring(5, 1).ToString().ToUpper() == "Y") obj.WriteText(pdfPageContents, "_/", 445, 375, 8);

        }



        // AssTitle codes "0" to "3" tick one of four boxes at y 314.
        if (dr["AssTitle"].ToString().Trim().Equals("0")) obj.WriteText(pdfPageContents, "_/", 197, 314, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("1")) obj.WriteText(pdfPageContents, "_/", 250, 314, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("2")) obj.WriteText(pdfPageContents, "_/", 298, 314, 8);
        if (dr["AssTitle"].ToString().Trim().Equals("3")) obj.WriteText(pdfPageContents, "_/", 353, 314, 8);

        z1 = dr["AssLName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 298, 12, 13, 99, 6, 25);

        z1 = dr["AssFName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 284, 12, 13, 99, 6, 25);


        z1 = dr["AssMName"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 270, 12, 13, 99, 6, 25);


        z1 = dr["AssFlat"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 240, 12, 13, 99, 6, 25);


        z1 = dr["AssPremises"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 226, 12, 13, 99, 6, 25);

        z1 = dr["AssRoad"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 212, 12, 13, 99, 6, 25);


        z1 = dr["AssArea"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 198, 12, 13, 99, 6, 25);

        z1 = dr["AssTown"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 195, 184, 12, 13, 99, 6, 25);

        z1 = dr["AssState"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 45, 160, 12);


        z1 = dr["AssPin"].ToString().ToUpper();
        obj.writeInBlocks(pdfPageContents, z1, 245, 160, 12, 13, 99, 6, 7);

        // Proof descriptions are cut to 30 characters and drawn at font size 8.
        z1 = dr["ProofID"].ToString().ToUpper();
        if (z1.Length > 30) z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 120, 134, 8);

        z1 = dr["ProofADD"].ToString().ToUpper();
        if (z1.Length > 30) z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 348, 134, 8);

        z1 = dr["Proofdob"].ToString().ToUpper();
        if (z1.Length > 30) z1 = z1.Substring(0, 30);
        obj.WriteText(pdfPageContents, z1, 135, 120, 8);


        z1 = dr["IWeName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 65, 85, 10);

        z1 = dr["Capacity"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 382, 85, 10);

        // In this layout the verification place and date sit on page 2, so nothing is written to a
        // third page.
        z1 = dr["VerPlace"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 93, 55, 10);

        z1 = dr["VerifiedDt"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr["VerifiedDt"]).ToString("ddMMyyyy");
        if (z1.Length > 0)
            obj.writeInBlocks(pdfPageContents, z1, 95, 28, 12, 13, 99, 6, 8);
        pdfPageContents.EndText();
        // Closing the stamper inside try writes the finished PDF into memStream. The finally block
        // then closes the reader whether or not drawing succeeded.
        stamper.Close();
        }
        finally
        {
            reader.Close();
        }

        // memStream is returned only when no exception has escaped the try block.
        return memStream;


    }
    /// <summary>
    /// Rendering entry point: GetData must run before showsPdf because showsPdf reads dr. The
    /// method returns the stream that showsPdf built.
    /// </summary>
    public MemoryStream PrintRTF(RTFDoc.RTF mrtf)
    {

        GetData();
        MemoryStream newStream = new MemoryStream();

        newStream = showsPdf();
        return newStream;


    }
    /// <summary>
    /// Picks the record to render. When rows exist, dr ends as row 0 of Tables[0] whatever the row
    /// count, because every loop pass assigns Rows[0]. With no rows, dr becomes a new detached row
    /// with the table's columns, so lookups still succeed and unset columns hold their defaults
    /// (DBNull unless a default is defined). DBNull prints as empty, so the form comes out blank.
    /// </summary>
    private void GetData()
    {

        if (DtSet.Tables[0].Rows.Count > 0)
        {

            for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
                dr = DtSet.Tables[0].Rows[0];
            return;
        }
        dr = DtSet.Tables[0].NewRow();
    }
    /// <summary>
    /// Writes a value as two box groups. The text is first cut to blocklength, and anything longer
    /// than 8 characters is then split: the first 8 go at Xpos and the rest at Xpos + 103 on the
    /// same line. For example, with blocklength 25, a 30-character name becomes 25 characters drawn
    /// as 8 and 17, while a name of 8 or fewer characters goes in one call. All other arguments
    /// pass unchanged to obj.writeInBlocks, and callers pass ToString() results, so z1 is never
    /// null here.
    /// </summary>
    private void NewFunForSetDubba(PdfContentByte pdfPageContents, String z1, float Xpos, float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq = 0, string FontName = "", string align = "")
    {
        if (blocklength > 0 && z1.Length > blocklength)
            z1 = z1.Substring(0, blocklength);
        if (z1.Length > 8)
        {

            string a = z1;
            a = z1.Substring(0, 8);
            obj.writeInBlocks(pdfPageContents, a, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
            a = z1.Substring(8);
            obj.writeInBlocks(pdfPageContents, a, Xpos + 103, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);

        }
        else
            obj.writeInBlocks(pdfPageContents, z1, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
    }


}
