/*
 * Builds a Form 49A Annexure B employer certificate from the first row of the supplied DataSet,
 * either as an RTF document written through the RTF wrapper or as a PDF made by stamping text onto
 * a template. Both print entry points call GetData first, which sets the shared row dr that every
 * later field read depends on. In the RTF path, table layout lives in shared short arrays that
 * rtfFunc.DefineArray resets before each AddTable call, which hands all layout fields to the
 * wrapper by reference. getAddress joins the residential or office address columns for both
 * outputs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using iTextSharp.text.pdf;
using iTextSharp.text;
using iTextSharp.text.xml;
using System.IO;
using iTextSharp.text.exceptions;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using RTFDoc;
public class clsForm49ANewAnnesB
{
    public clsForm49ANewAnnesB(System.Data.DataSet ds)
    {
        DtSet = new System.Data.DataSet();
        // Keeps the caller's DataSet object itself, so GetData reads whatever rows it holds at
        // print time rather than at construction.
        DtSet = ds;
        // obj is the helper that places every piece of text in showsPdf and NewFunForSetDubba.
        obj = new clsPdfFunction();
    }
    private int intBlankCol = 39;
    /// <summary>
    /// Writes the certificate into mrtf in a fixed order: heading, a three-row photograph table,
    /// the certifying paragraph, office and residential addresses, company registration and PAN,
    /// the signatory tables and date/place. GetData must run first because every later read uses
    /// dr.
    /// </summary>
    public void PrintRTF_New(RTF mrtf)
    {
        GetData();
        string fname = "Form49A_annexB.rtf";
        mrtf.Add(ref fname);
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
        // t and f are fields rather than literals because the wrapper's toggles take bool by ref,
        // which needs a variable; bold and underline are switched on for the heading and off again
        // after it.
        mrtf.FontBold(ref t);
        mrtf.FontUnderline(ref t);
        TypeText = "Annexure -B";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        mrtf.FontUnderline(ref f);
        fontsize = "9";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.FontItalic(ref t);
        TypeText = "(Certificate to be used by the Employer on the letter head of the organisation/institution under sub-rule (4) of rule 114 of the Income-tax Rules, 1962)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Column values rise to 9000, the same running-total form DArrwid produces for the
        // signature table below.
        rtfFunc.DefineArray(ref colwidth, 300, 2000, 3500, 4500, 5500, 6500, 7000, 9000);
        // Left lines are removed from columns 1 to 7 and right lines from 1 to 6, and the top line
        // is drawn only for column 8, the cell that receives the photograph text.
        rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4,5,6,7);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
        rtfFunc.DefineArray(ref TopLineDisplay, 8);
        AddTable(mrtf);
        fontsize = "8";
        mrtf.FontSize(ref fontsize, ref fb);
        // Each Convert.ToChar(13) starts a new line inside the cell; the three trailing ones add
        // empty lines and so height to the photograph box.
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "(Affix same photograph" + System.Convert.ToChar(13) + "as affixed on PAN application" + System.Convert.ToChar(13) + "form" + System.Convert.ToChar(13) + System.Convert.ToChar(13) + System.Convert.ToChar(13));
        // Arrays not redefined here keep their earlier values, so TopLineDisplay is still {8} for
        // this second row.
        rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4,5,6,7,8);
        rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4,5,6,7,8);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "(To be attested by issuing authority with his/her" + System.Convert.ToChar(13) + "signature & rubber stamp appearing half on the" + System.Convert.ToChar(13) + "photograph and half on the certificate)");
        // The last blank row is added with TopLineDisplay reset, and EndTable then closes the
        // photograph table.
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Title code picks salutation, relation and pronoun: "0" gives Sh./son/He, "1" gives
        // Smt/daughter/She, "2" gives Kum/daughter/She. Any other value, including the blank of an
        // empty row, leaves all three empty, so the sentence keeps its surrounding spaces with no
        // words.
        string claimArr = dr["Title"].ToString().Trim();
        string _saltut = "";
        string _ofson = "";
        string _helshe = "";
        if (claimArr == "0")
        {
            _saltut = "Sh.";
            _ofson = "son";
            _helshe = "He";
        }
        if (claimArr == "1")
        {
            _saltut = "Smt";
            _ofson = "daughter";
            _helshe = "She";
        }
        if (claimArr == "2")
        {
            _saltut = "Kum";
            _ofson = "daughter";
            _helshe = "She";
        }
        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.FontItalic(ref f);
        string strtxt1 = "This is to certify that " + _saltut + " " + dr["Name"].ToString().ToUpper() + " ";
        string sstr = strtxt1;
        // empperiod is printed as stored, without formatting; e.g. Title "1", Name "asha",
        // FatherName "ravi" gives "This is to certify that Smt ASHA daughter of RAVI is employed
        // with us since ...".
        strtxt1 = sstr + _ofson + " of " + dr["FatherName"].ToString().ToUpper() + " is employed with us since " + dr["empperiod"].ToString() + ".";
        strtxt1 = strtxt1 + " " + _helshe + " is presently working at the following address of the organisation:-";
        // A single 9000-wide column holds the paragraph, and the \J marker passed before the text
        // sets that cell's alignment.
        rtfFunc.DefineArray(ref colwidth, 9000);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "\\J", strtxt1);
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Flag 1 selects the office columns and, at 121, flag 0 the residential ones.
        strtxt1 = getAddress(1, dr);
        TypeText = "Office Address";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref strtxt1);
        mrtf.FontBold(ref f);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        strtxt1 = getAddress(0, dr);
        TypeText = "The residential address of the applicant as verified by us is given below:";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Residential Address";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref strtxt1);
        mrtf.FontBold(ref f);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        TypeText = "Registration Number of the Company/Institution etc ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = dr["regno"].ToString().ToUpper();
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        TypeText = "PAN of the Company/Institution: ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = dr["Panofcompany"].ToString().ToUpper();
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "Details of the Individual issuing the certificate";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        // Two-column label/value table; the \B and \L markers ahead of the value apply bold and
        // left alignment to the second cell.
        rtfFunc.DefineArray(ref colwidth, 3000, 9000);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "Full Name:", "\\B", "\\L", dr["Sig_name"].ToString().ToUpper());
        // An empty row used as vertical spacing between name and designation.
        rtfFunc.PrintInTable(ref mrtf, "", "");
        rtfFunc.PrintInTable(ref mrtf, "Designation:", "\\B", "\\L", dr["Sig_desig"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "PAN of the Individual:", "\\B", "\\L", dr["Sig_pan"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "Office address with location:", "\\B", "\\L", dr["Sig_Off_Address"].ToString().ToUpper());
        mrtf.EndTable();
        mrtf.NewParaGraph();
        // DArrwid(3000, 5000, 1000) yields 3000, 8000, 9000, giving a label column, a value column
        // and a narrow right column for the signature and seal captions.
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
        rtfFunc.DefineArray(ref colwidth,1500, 9000);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        AddTable(mrtf);
        // The date is converted only when non-blank; Convert.ToDateTime throws FormatException on
        // unparsable text, and ToShortDateString uses the current culture's short pattern.
        strtxt1 = dr["sig_date"].ToString().ToUpper();
        if (strtxt1.Trim() != "")
            strtxt1 = System.Convert.ToDateTime(strtxt1).ToShortDateString();
        rtfFunc.PrintInTable(ref mrtf, "Date :", "\\B", "\\L", strtxt1);
        rtfFunc.PrintInTable(ref mrtf, "", "");
        rtfFunc.PrintInTable(ref mrtf, "Place :", "\\B", "\\L", dr["Sig_place"].ToString().ToUpper());
        mrtf.EndTable();
    }
    #region Calling RTF WRAPPER Dll
    /// <summary>
    /// Passes every layout field by reference, so whatever DefineArray last set, plus all fields
    /// never changed, applies to the new table.
    /// </summary>
    private void AddTable(RTF mrtf)
    {
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }
    #endregion
    /// <summary>
    /// Returns the PDF produced by showsPdf after GetData has selected the row.
    /// </summary>
    public System.IO.MemoryStream PrintRTF(RTF mrtf)
    {
        GetData();
        MemoryStream stream = new MemoryStream();
        stream = showsPdf();
        return stream;
    }

    /// <summary>
    /// Whatever the row count, dr ends up as row 0. With no rows it becomes a new detached row
    /// whose values are DBNull unless a column default exists, so ToString gives empty text and the
    /// output prints blank fields.
    /// </summary>
    private void GetData()
    {
        if (DtSet.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
                dr = DtSet.Tables[0].Rows[0];
        }
        else
            dr = DtSet.Tables[0].NewRow();

    }
    #region "Static Variables"
    /// <summary>
    /// The page and font settings from here to samefontforwhole are passed by ref to PageSettings
    /// and FontSize.
    /// </summary>
    private byte fb = 0;
    private short pageorientation =0;
    private bool col136printer =false;
    private byte shirnk =0;

    private string LeftMargin = "1";
    private string RightMargin = ".5";
    private string TopMargin = "0.5";
    private string BotMargin = ".2";
    
    private bool FirstPage = true;

    private short samefontforwhole = 16;

    private bool TopBorder = false, BottomBorder = false, LeftBorder = false, RightBorder = false;
    /// <summary>
    /// Layout arrays start empty and are filled by DefineArray before each table.
    /// </summary>
    private short[] colwidth = new short[0];
    private short[] LeftLineRemove = new short[0];
    private short[] RightLineRemove = new short[0];
    private short[] TopLineDisplay = new short[0];
    private short[] ButtomLineDisplay = new short[0];
    private short[] MergeCols1 = new short[0];
    private short[] MergeCols2 = new short[0];
    private short[] RemoveTopBorder = new short[0];

    /// <summary>
    /// Defaults shared by every table the wrapper creates in this document.
    /// </summary>
    private short ColumnHeight = 100;
    private short MergeRowNo = 0;
    private string TableAlignment = "L";//L/R/C
    private string ColDataAlignment = "C";//L,R,C
    private short CellLeftMargin = 1;
    private short CellRightMargin = 1;
    private short CellTopMargin = 1;
    private short CellBottomMargin = 1;
    private bool KeepRowtogether = true;
    private bool inncol = false;

    string MergeValue = "";
    string CellAlignment = "C";
    byte TopBotBothBorder = 0;
    bool FontRotateOnMergeRow = false;

    string TypeText;
    string TypeTableText;
    string strShowShadow = string.Empty;
    string fontsize = "";
    bool f = false;
    string fontname = "";
    bool t = true;

    /// <summary>
    /// z1 is the scratch string showsPdf reuses for each value it stamps.
    /// </summary>
    string z1 = "";
    string z2 = "";
    string z3 = "";
    string z4 = "";
    string z5 = "";
    string z6 = "";
    string z7 = "";
    string z8 = "";
    string z9 = "";
    string z10 = "";

    DataSet ds = new DataSet();
    DataSet DtSet;
    DataRow dr;
    /// <summary>
    /// rtfFunc supplies DefineArray and PrintInTable for the RTF path.
    /// </summary>
    RTFFunctions rtfFunc = new RTFFunctions(); //Call Instance Of RTFFunctions
    #endregion
    private string txtStatus = "";
    private string LblStatus = "";
    clsPdfFunction obj;
    /// <summary>
    /// Opens the template under ~/ITForms/Formats/tax through HttpContext.Current, so it needs a
    /// running web request, stamps text onto page 1's overlay and returns the output stream.
    /// Positions are PDF points measured from the page's bottom-left corner, at font size 10 and
    /// left aligned.
    /// </summary>
    public System.IO.MemoryStream showsPdf()
    {
        string mapPath = System.Web.HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");
        
        mapPath += "\\Form49A_annexB.pdf";

        iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(mapPath);

        MemoryStream msOutput = new MemoryStream();
        iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, msOutput);
        reader.GetPageSizeWithRotation(1);
        iTextSharp.text.pdf.PdfContentByte pdfPageContents = stamper.GetOverContent(1);
        pdfPageContents.BeginText();

        BaseFont.CreateFont("Courier-Bold", System.Text.Encoding.ASCII.EncodingName, false);

        //------------ first page data ---------------
        string title = dr["Title"].ToString().Trim();

        // Each title code stamps its own set of dash runs at fixed positions on the name and
        // father-name lines (y 560 and about 543); any other code stamps none.
        z1 = "--------";
        
        if (title == "0")
        {
            z1 = "--------";
            obj.WriteText(pdfPageContents, z1, 258, 560, 10, "left");
            z1 = "-------";
            obj.WriteText(pdfPageContents, z1, 475, 560, 10, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 440, 543, 10, "left");
        }
        if (title == "1")
        {
            z1 = "---    ----";
            obj.WriteText(pdfPageContents, z1, 240, 560, 10, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 460, 558, 10, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 425, 542, 10, "left");
        }
        if (title == "2")
        {
            z1 = "-------";
            obj.WriteText(pdfPageContents, z1, 240, 560, 10, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 460, 558, 10, "left");
            z1 = "---";
            obj.WriteText(pdfPageContents, z1, 425, 542, 10, "left");
        }

        z1 = dr["Name"].ToString().ToUpper();

    // The name goes on the same line as the title dashes, at x 315.
    obj.WriteText(pdfPageContents, z1, 315, 560, 10, "left");      
        
        z1 = dr["FatherName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 110, 545, 10, "left");

        z1 = dr["empperiod"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 380, 545, 10, "left");

        // Residential address is placed above office address here (y 488 vs 414), the reverse of
        // the RTF order.
        z1 = getAddress(0, dr);
        obj.WriteText(pdfPageContents, z1, 90, 488, 10, "left");

        z1 = getAddress(1, dr);
        obj.WriteText(pdfPageContents, z1, 90, 414, 10, "left");

        z1 = dr["regno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 350, 375, 10, "left");

        z1 = dr["Panofcompany"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 350, 350, 10, "left");

        z1 = dr["Sig_name"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160, 295, 10, "left");

        z1 = dr["Sig_desig"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160, 270, 10, "left");

        z1 = dr["Sig_pan"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 200, 258, 10, "left");

        z1 = dr["Sig_Off_Address"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 235, 244, 10, "left");

        z1 = dr["Sig_telno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160, 230, 10, "left");

        z1 = dr["Sig_mobile"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160, 216, 10, "left");

        // Same blank check and culture-dependent date conversion as in the RTF path.
        z1 = dr["sig_date"].ToString().ToUpper();
        if(z1.Trim()!="")
            z1 = System.Convert.ToDateTime(z1).ToShortDateString();
        
        obj.WriteText(pdfPageContents, z1, 160, 178, 10, "left");
        
        z1 = dr["Sig_place"].ToString().ToUpper();
        obj.WriteText(pdfPageContents, z1, 160, 153, 10, "left");
               
        // EndText balances BeginText; the stamper must be closed before returning so the stamped
        // page is written into msOutput.
        pdfPageContents.EndText();    
        stamper.Close();

        
        return msOutput;
    }
    #region "Functions"
    /// <summary>
    /// Flag 0 reads the R-suffixed residential columns and any other value the O-suffixed office
    /// columns. Flat is always taken first, even if empty; each later part is added with one space
    /// only when non-blank after trimming, but is appended untrimmed. E.g. Flat "12", Premises "",
    /// Road "MG Road", Pin "400001" gives "12 MG Road 400001"; an empty Flat makes the result start
    /// with a space.
    /// </summary>
    private string getAddress(int flag, DataRow dr)
    {
        string Address = "";

        if (flag == 0)
        {
            Address = dr["FlatR"].ToString();
            if (dr["PremisesR"].ToString().Trim() != "")
                Address = Address + " " + dr["PremisesR"].ToString();
            if (dr["RoadR"].ToString().Trim() != "")
                Address = Address + " " + dr["RoadR"].ToString();
            if (dr["AreaR"].ToString().Trim() != "")
                Address = Address + " " + dr["AreaR"].ToString();
            if (dr["TownR"].ToString().Trim() != "")
                Address = Address + " " + dr["TownR"].ToString();
            if (dr["StateR"].ToString().Trim() != "")
                Address = Address + " " + dr["StateR"].ToString();
            if (dr["PinR"].ToString().Trim() != "")
                Address = Address + " " + dr["PinR"].ToString();
        }
        else
        {
            Address = dr["FlatO"].ToString();
            if (dr["PremisesO"].ToString().Trim() != "")
                Address = Address + " " + dr["PremisesO"].ToString();
            if (dr["RoadO"].ToString().Trim() != "")
                Address = Address + " " + dr["RoadO"].ToString();
            if (dr["AreaO"].ToString().Trim() != "")
                Address = Address + " " + dr["AreaO"].ToString();
            if (dr["TownO"].ToString().Trim() != "")
                Address = Address + " " + dr["TownO"].ToString();
            if (dr["StateO"].ToString().Trim() != "")
                Address = Address + " " + dr["StateO"].ToString();
            if (dr["PinO"].ToString().Trim() != "")
                Address = Address + " " + dr["PinO"].ToString();
        }
        return Address;
    }

    /// <summary>
    /// Cuts z1 to blocklength when that is positive, then splits it at 8 characters: the first 8 go
    /// to writeInBlocks at Xpos and the remainder at Xpos + 103. E.g. "ABCDE12345" writes
    /// "ABCDE123" at Xpos and "45" at Xpos + 103; text of 8 or fewer goes out whole.
    /// </summary>
    private void NewFunForSetDubba(iTextSharp.text.pdf.PdfContentByte pdfPageContents, string z1, float Xpos, float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
    {
        if (blocklength > 0)
        {
            if (z1.Length > blocklength)
                z1 = z1.Substring(0, blocklength);
        }
        if (z1.Length > 8)
        {
            string zsa = z1;
            zsa = z1.Substring(0, 8);
            obj.writeInBlocks(pdfPageContents, zsa, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);


            zsa = z1.Substring(8);
            obj.writeInBlocks(pdfPageContents, zsa, Xpos + 103, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
        }
        else
        {
            obj.writeInBlocks(pdfPageContents, z1, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
        }
    }
    #endregion
    /// <summary>
    /// Turns widths into running totals: the first value is copied as is and each later entry is
    /// the previous total plus its own value, stored as a string. E.g. (3000, 5000, 1000) gives
    /// 3000, "8000", "9000". Totals past 32767 make Convert.ToInt16 throw OverflowException, and an
    /// empty argument list fails on the first assignment with IndexOutOfRangeException.
    /// </summary>
    object[] DArrwid(params object[] paramVal)
    {
        int cnt = 0;
        int Vallen = paramVal.Length;
        object[] valueArray = new object[Vallen];
        valueArray[0] = paramVal[0];

        for (int cuVal = 1; cuVal < Vallen; cuVal++)
        {
            cnt = System.Convert.ToInt16(paramVal[cuVal]);
            valueArray[cuVal] = System.Convert.ToString(System.Convert.ToInt16(valueArray[cuVal - 1]) + cnt);
        }
        return valueArray;
    }
}
