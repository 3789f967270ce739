/*
 * Produces the bank's Annexure-C identification certificate in one of two ways: by building an RTF
 * document through the supplied RTF object, or by stamping values onto the first page of a PDF
 * template with iTextSharp. Both paths read one DataRow that GetData takes from the first table of
 * the DataSet given to the constructor, so each public entry point calls GetData before reading
 * any field. In the RTF path, layout fields such as colwidth and the border arrays are refilled by
 * rtfFunc.DefineArray and then handed to the RTF object by AddTable. A title code of 0, 1 or 2
 * picks the honorific and relation words in the RTF text, and in the PDF it picks which dash
 * strings are drawn at fixed positions.
 */
using System;
using System.Web;
using System.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Data.OleDb;
using System.Text;
using RTFDoc;
using System.Drawing;

public class clsForm49ANewAnnesC
{
    #region StatementVariables
    /// <summary>
    /// Passed by ref on every FontSize call; it is never assigned, so it stays at its default of
    /// zero.
    /// </summary>
    byte fb = new byte();

    DataSet ds = new DataSet();
    /// <summary>
    /// Refers to the caller's DataSet itself, not a copy, so rows the caller adds before printing
    /// are seen; only Tables[0] is read.
    /// </summary>
    DataSet DtSet;
    /// <summary>
    /// Set only by GetData; it stays null until GetData has run, so every printing method calls
    /// GetData first.
    /// </summary>
    DataRow dr;
    clsPdfFunction obj;

    string TableAlignment = "L";
    string ColDataAlignment = "C";

    short CellLeftMargin = 1;
    short CellRightMargin = 1;
    short CellTopMargin = 1;
    short CellBottomMargin = 1;
    bool KeepRowtogether = true;
    string MergeValue = "";

    short pageorientation = 0;
    string CellAlignment = "C";

    string strShowShadow = "";

    /// <summary>
    /// These arrays start empty and are replaced by DefineArray before each AddTable, so whatever
    /// they hold when AddTable runs decides that table's columns and borders.
    /// </summary>
    short[] colwidth = { };

    string txtStatus = "";
    string LblStatus = "";

    short[] LeftLineRemove = {};
    short[] RightLineRemove = {};
    short[] TopLineDisplay = {};
    short[] ButtomLineDisplay = { };

    short[] MergeCols1 = { };
    short[] MergeCols2 = { };

    bool col136printer = false;
    string fontname = "";
    string fontsize = "";

    string LeftMargin = "1";
    string RightMargin = ".5";
    string TopMargin = "0.5";
    string BotMargin = ".2";
    bool FirstPage = true;

    byte shirnk = 0;

    short samefontforwhole = 16, ColumnHeight = 100;

    bool TopBorder = false, BottomBorder = false, LeftBorder = false, RightBorder = false;

    short MergeRowNo = 0;
    short[] RemoveTopBorder = { };

    bool inncol = false;

    string TypeText;
    string TypeTableText;

    RTFFunctions rtfFunc = new RTFFunctions();
    int intBlankCol = 39;

    bool FontRotateOnMergeRow = false;
    byte TopBotBothBorder = 0;
    #endregion

    /// <summary>
    /// Of these, showsPdf uses only z1, as a scratch value that is overwritten before each
    /// WriteText call.
    /// </summary>
    string z1 = ""; string z2 = ""; string z3 = "";
    string z4 = ""; string z5 = ""; string z6 = "";
    string z7 = ""; string z8 = ""; string z9 = ""; string z10 = "";

    /// <summary>
    /// The RTF font methods take their bool argument by ref, and C# allows only variables there,
    /// not literals, so these two stand in for true and false.
    /// </summary>
    bool t = true, f = false;

    #region CODE
    public clsForm49ANewAnnesC(DataSet ds)
    {
        DtSet = new DataSet();
        DtSet = ds; 
        obj = new clsPdfFunction();
    }

    public void PrintRTF_New(RTF mrtf)
    {
        GetData();
        string RtfPath = "Form49A_annexC.rtf";
        mrtf.Add(ref RtfPath);
        // Margins are passed as strings, all by ref, using the field values set in the
        // declarations.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        mrtf.Alignment("C");
        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        fontname = "Times New Roman";
        mrtf.FontName(ref fontname);
        mrtf.FontBold(ref t);
        mrtf.FontUnderline(ref t);
        TypeText = "Annexure -C";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph(); 

        mrtf.FontBold(ref f);
        mrtf.FontUnderline(ref f);
        fontsize = "9";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.FontItalic(ref t);
        TypeText = "(Certificate of identification by Bank on the letter head of the bank under sub-rule (4) of rule 114 of the Income-tax Rules, 1962)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Values rise and end at 9000, the same running-total form that DArrwid builds, giving
        // eight columns for the photograph row.
        rtfFunc.DefineArray(ref colwidth, 300, 2000, 3500, 4500, 5500, 6500, 7000, 9000);

        // Columns 1 to 7 are listed for left-line removal, but only 1 to 6 for right-line removal.
        // Column 8, which holds the photograph caption, is in neither list.
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);

        rtfFunc.DefineArray(ref TopLineDisplay, 8);

        AddTable(mrtf);
        { 
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            // Convert.ToChar(13) breaks lines inside the cell; the three trailing returns add
            // empty lines and so make the photograph box taller.
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "(Affix same photograph" + Convert.ToChar(13) + "as affixed on PAN application" + Convert.ToChar(13) + "form" + Convert.ToChar(13) + Convert.ToChar(13) + Convert.ToChar(13));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            AddTable(mrtf);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "(To be attested by issuing authority with his/her" + Convert.ToChar(13) + "signature & rubber stamp appearing half on the" + Convert.ToChar(13) + "photograph and half on the certificate)");
            // The final empty row uses TopLineDisplay {0} instead of {8}, after both removal lists
            // were widened to all eight columns.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            AddTable(mrtf);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "");
        }
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();


        // Any title other than "0", "1" or "2" leaves strSh and strSon empty. For example, "5"
        // yields "This is to certify that  NAME  of FATHER..." with doubled spaces.
        string strtitle = dr["Title"].ToString().Trim();
        string strSh = "";
        string strSon = "";
        if (strtitle == "0")
        {
            strSh = "Sh.";
            strSon = "son";
        }
        if (strtitle == "1")
        {
            strSh = "Smt";
            strSon = "daughter";
        }
        if (strtitle == "2")
        {
            strSh = "Kum";
            strSon = "daughter";
        }

        {
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontItalic(ref f);
            string strCirtificate = "This is to certify that " + strSh + " " + dr["Name"].ToString().ToUpper() + " ";
            // Name and FatherName are upper-cased, but accno is inserted exactly as stored.
            strCirtificate = strCirtificate + strSon + " of " + dr["FatherName"].ToString().ToUpper() + " whose photograph is attested above is holding an account having account number " + dr["accno"].ToString() + " with this branch of the bank.";
            rtfFunc.DefineArray(ref colwidth, 9000);
            AddTable(mrtf);
            // A one-column 9000-wide table holds the whole paragraph so it wraps at the same width
            // as the tables above.
            rtfFunc.PrintInTable(ref mrtf, "\\J", strCirtificate);
        }
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.FontBold(ref t);
        TypeText = "Details of the Individual issuing the certificate";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.FontBold(ref f);

        rtfFunc.DefineArray(ref colwidth, 3000, 9000);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        AddTable(mrtf);
        // The table has two columns but the call passes four strings, so "\\B" and "\\L" are not
        // cell values; they sit between the label and the data value.
        rtfFunc.PrintInTable(ref mrtf, "Full Name:", "\\B", "\\L", dr["Sig_name"].ToString().ToUpper());
        // An empty row adds vertical space between the name and designation rows.
        rtfFunc.PrintInTable(ref mrtf, "", "");
        rtfFunc.PrintInTable(ref mrtf, "Designation:", "\\B", "\\L", dr["Sig_desig"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "PAN of the Individual:", "\\B", "\\L", dr["Sig_pan"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "Office address with location:", "\\B", "\\L", dr["Sig_Off_Address"].ToString().ToUpper());
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // DArrwid turns the widths 3000, 5000 and 1000 into the running edges 3000, 8000 and 9000.
        rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 5000, 1000));
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
        AddTable(mrtf);

        rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone:", "\\B", "\\L", dr["Sig_telno"].ToString().ToUpper(), "\\C", "(Signature)");
        rtfFunc.PrintInTable(ref mrtf, "\\L", "Mobile:", "\\B", "\\L", dr["Sig_mobile"].ToString().ToUpper(), "\\C", "Office Seal");

        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        rtfFunc.DefineArray(ref colwidth, 1500, 9000);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        AddTable(mrtf);

        // A blank date stays blank. Otherwise Convert.ToDateTime parses it with the current
        // culture and throws FormatException on unparseable text; ToShortDateString also uses that
        // culture.
        string sigdate = dr["sig_date"].ToString().ToUpper();
        if (sigdate.Trim() != "")
            sigdate = Convert.ToDateTime(sigdate).ToShortDateString();

        rtfFunc.PrintInTable(ref mrtf, "Date :", "\\B", "\\L", sigdate);
        rtfFunc.PrintInTable(ref mrtf, "", "");
        rtfFunc.PrintInTable(ref mrtf, "Place :", "\\B", "\\L", dr["Sig_place"].ToString().ToUpper());
        mrtf.EndTable();
    }

    /// <summary>
    /// Turns column widths into running right edges. The first value is kept as the object given,
    /// and each later one becomes a string holding the previous edge plus the width. For example,
    /// (3000, 5000, 1000) gives 3000, "8000", "9000". Convert.ToInt16 throws OverflowException once
    /// an edge passes 32767, and an empty argument list fails on z[0].
    /// </summary>
    private object[] DArrwid(params object[] paramVal)
    {
        int ColWidth = 0;
        int iPrms = paramVal.Length;
        object[] z = new object[iPrms];
        z[0] = paramVal[0];

        for (int i = 1; i < iPrms; i++)
        {
            ColWidth = Convert.ToInt16(paramVal[i]);
            z[i] = Convert.ToString(Convert.ToInt16(z[i - 1]) + ColWidth);
        }
        return z;
    }
    /// <summary>
    /// Passes the current layout fields, most by ref, so the values set by the most recent
    /// DefineArray calls take effect here.
    /// </summary>
    private void AddTable(RTF mrtf)
    {
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }


    /// <summary>
    /// Runs GetData and then returns the stream that showsPdf stamps; the RTF argument is not used
    /// on this path.
    /// </summary>
    public MemoryStream PrintRTF(RTF mrtf)
    {
        GetData();

        MemoryStream msFinalReport = new MemoryStream();
        msFinalReport = showsPdf();
        return msFinalReport;
    }

    /// <summary>
    /// The loop reads Rows[0] on every pass, so dr is always the first row whatever the count. When
    /// the table is empty, NewRow gives a detached row whose fields are DBNull, which print as
    /// empty strings, and a blank Title matches no title case.
    /// </summary>
    private void GetData()
    {
        if (DtSet.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
            {
                dr = DtSet.Tables[0].Rows[0];
            }
        }
        else
        {
            dr = DtSet.Tables[0].NewRow();
        }
    }

    public MemoryStream showsPdf()
    {
        // Needs HttpContext.Current, so it works only while an ASP.NET request is being handled;
        // the template is read from ITForms/Formats/tax under the application root.
        string strRealPath = HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");
        strRealPath = strRealPath + "\\Form49A_annexC.pdf";

        PdfReader pdfReader =
              new PdfReader(strRealPath);
        try
        {
        MemoryStream OutputStream = new MemoryStream();
        PdfStamper pdfStamper = new PdfStamper(pdfReader, OutputStream);

        iTextSharp.text.Rectangle psize = pdfReader.GetPageSizeWithRotation(1);
        // Text is drawn on page 1's over-content layer, so it is painted above the template's own
        // content.
        PdfContentByte pdfPageContents = pdfStamper.GetOverContent(1);
        pdfPageContents.BeginText();
        BaseFont bfTimes = BaseFont.CreateFont("Courier-Bold", System.Text.Encoding.ASCII.EncodingName, false);

        // Each title code draws dash strings at fixed coordinates near the name line. PDF
        // coordinates are points measured from the page's lower-left corner, so a larger y value
        // is higher on the page.
        string strtitle = dr["Title"].ToString().Trim();
        z1 = "--------";
        if (strtitle == "0")
        {
            z1 = "--------";
            obj.WriteText(pdfPageContents, z1, 244f, 560f, 10f, "left");
            z1 = "-------";
            obj.WriteText(pdfPageContents, z1, 464f, 558f, 10f, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 440f, 543f, 10f, "left");

            
        }
        if (strtitle == "1")
        {
            z1 = "---    ----";
            obj.WriteText(pdfPageContents, z1, 240f, 560f, 10f, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 460f, 558f, 10f, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 425f, 542f, 10f, "left");
        }
                
        if (strtitle == "2")
        {
            z1 = "-------";
            obj.WriteText(pdfPageContents, z1, 240f, 560f, 10f, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 460f, 558f, 10f, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 425f, 542f, 10f, "left");

        }

        // Every field is drawn at a fixed x and y, in size 10 and left-aligned, so long values are
        // not wrapped and may run past the template's boxes.
        z1 = dr["Name"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 298f, 560f, 10f, "left");

        z1 = dr["FatherName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 90f, 545f, 10f, "left");

        z1 = dr["accno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 205f, 530f, 10f, "left");

        z1 = dr["Sig_name"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160f, 463f, 10f, "left");

        z1 = dr["Sig_desig"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160f, 440f, 10f, "left");

        z1 = dr["Sig_pan"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 200f, 428f, 10f, "left");

        z1 = dr["Sig_Off_Address"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 235f, 413f, 10f, "left");

        z1 = dr["Sig_telno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160f, 400f, 10f, "left");

        z1 = dr["Sig_mobile"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160f, 385f, 10f, "left");

        // Formatted in the same way as in the RTF path, so a date that cannot be parsed throws
        // before the stamper is closed.
        z1 = dr["sig_date"].ToString().ToUpper();
        if (z1.Trim() != "")
            z1 = Convert.ToDateTime(z1).ToShortDateString();
        
        obj.WriteText(pdfPageContents, z1, 160f, 346f, 10f, "left");

        z1 = dr["Sig_place"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160f, 320f, 10f, "left");
        pdfPageContents.EndText();
        // Keeps OutputStream open after the stamper closes so the caller can still read the
        // returned stream.
        pdfStamper.Writer.CloseStream = false;
        pdfStamper.Close();
        
        return OutputStream;
        }
        finally
        {
            // Closes the template reader whether stamping succeeds or throws.
            pdfReader.Close();
        }
    }

    /// <summary>
    /// A flag of 0 reads the residence columns ending in R; any other value reads the columns
    /// ending in O. The flat value always starts the result, even when blank, and each later part
    /// is added with one space only if it is not blank. For example, "12", "", "MG Road" becomes
    /// "12 MG Road".
    /// </summary>
    private string getAddress(int flag, DataRow dr)
    {
        string address = "";

        if (flag == 0)
        {
            address = dr["FlatR"].ToString();
            if (dr["PremisesR"].ToString().Trim() != "")
                address = address + " " + dr["PremisesR"].ToString();
            if (dr["RoadR"].ToString().Trim() != "")
                address = address + " " + dr["RoadR"].ToString();
            if (dr["AreaR"].ToString().Trim() != "")
                address = address + " " + dr["AreaR"].ToString();
            if (dr["TownR"].ToString().Trim() != "")
                address = address + " " + dr["TownR"].ToString();
            if (dr["StateR"].ToString().Trim() != "")
                address = address + " " + dr["StateR"].ToString();
            if (dr["PinR"].ToString().Trim() != "")
                address = address + " " + dr["PinR"].ToString();
        }
        else
        {
            address = dr["FlatO"].ToString();
            if (dr["PremisesO"].ToString().Trim() != "")
                address = address + " " + dr["PremisesO"].ToString();
            if (dr["RoadO"].ToString().Trim() != "")
                address = address + " " + dr["RoadO"].ToString();
            if (dr["AreaO"].ToString().Trim() != "")
                address = address + " " + dr["AreaO"].ToString();
            if (dr["TownO"].ToString().Trim() != "")
                address = address + " " + dr["TownO"].ToString();
            if (dr["StateO"].ToString().Trim() != "")
                address = address + " " + dr["StateO"].ToString();
            if (dr["PinO"].ToString().Trim() != "")
                address = address + " " + dr["PinO"].ToString();
        }
        

        return address;
    }

    /// <summary>
    /// Cuts z1 to blocklength when blocklength is positive, then writes the first 8 characters at
    /// Xpos and any rest 103 points to the right. For example, "ABCDEFGHIJ" is written as
    /// "ABCDEFGH" at Xpos and "IJ" at Xpos + 103.
    /// </summary>
    private void NewFunForSetDubba(PdfContentByte pdfPageContents, string z1, float Xpos, float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
    {
        if (blocklength > 0 && z1.Length > blocklength)
            z1 = z1.Substring(0, blocklength);

        if (z1.Length > 8)
        {
            string s1 = z1;
            s1 = z1.Substring(0, 8);
            obj.writeInBlocks(pdfPageContents, s1, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
            s1 = z1.Substring(8);
            obj.writeInBlocks(pdfPageContents, s1, Xpos + 103f, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
        }
        else
        {
            obj.writeInBlocks(pdfPageContents, z1, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
        }
    }
    #endregion
}
