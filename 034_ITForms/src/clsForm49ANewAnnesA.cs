/*
 * Builds the Annexure-A certificate for Form 49A from the first row of the DataSet's first table,
 * in one of two ways. PrintRTF_New writes the certificate as RTF through an RTFDoc.RTF writer and
 * RTFFunctions helpers, as a series of bordered tables. PrintRTF instead stamps the same fields
 * onto a PDF template with iTextSharp and returns the result as a MemoryStream. Both paths first
 * call GetData to set the shared row field dr. They also share scratch string fields and
 * getAddress, which joins the residence or office address parts.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

public class clsForm49ANewAnnesA
{
    #region Variable Declaration

    /// <summary>
    /// Passed by ref with each FontSize call next to the size string; this class never assigns it,
    /// so it keeps its default of zero.
    /// </summary>
    byte fb;
    short pageorientation;
    bool col136printer;
    byte shirnk;
    /// <summary>
    /// The layout arrays below are replaced through rtfFunc.DefineArray before a table starts;
    /// AddTable reads whatever they hold at that moment.
    /// </summary>
    short[] colwidth = new short[0];
    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] ButtomLineDisplay = new short[0];
    bool TopBorder = false;
    bool BottomBorder = false;
    bool LeftBorder = false;
    bool RightBorder = false;
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];
    string fontsize = "";
    short[] RemoveTopBorder = new short[0];
    string LeftMargin = "1";
    string RightMargin = ".5";
    string TopMargin = "0.5";
    string BotMargin = ".2";
    short MergeRowNo = 0;
    bool FirstPage = true;
    short samefontforwhole = 16;
    short ColumnHeight = 100;
    string TableAlignment = "L";
    string ColDataAlignment = "C";
    short CellLeftMargin = 1;
    short CellRightMargin = 1;
    short CellTopMargin = 1;
    short CellBottomMargin = 1;
    bool KeepRowtogether = true;
    bool inncol = false;
    string MergeValue = "";
    byte TopBotBothBorder = 0;
    string CellAlignment = "C";
    string strShowShadow = "";
    string fontname = "";
    /// <summary>
    /// Scratch strings shared by both output paths; z2 and z3 keep their values between calls
    /// unless a branch resets them.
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
    string TypeText;
    string TypeTableText;
    /// <summary>
    /// The RTF writer takes flags by ref, and a literal cannot be passed by ref, so these two
    /// fields stand in for true and false.
    /// </summary>
    bool t = true;
    bool f = false;
    DataSet DtSet;
    /// <summary>
    /// The row every print method reads from; GetData must run first or this is null.
    /// </summary>
    DataRow dr;
    bool FontRotateOnMergeRow = false;
    DataSet ds = new DataSet();
    RTFFunctions rtfFunc = new RTFFunctions();
    clsPdfFunction obj;
    int intBlankCol = 39;
    string txtStatus = "";
    string LblStatus = "";

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="clsForm49ANewAnnesA"/> class.
    /// </summary>
    /// <param name="ds">The ds.</param>
    public clsForm49ANewAnnesA(System.Data.DataSet ds)
	{
        // The caller's DataSet reference is stored, so later changes to it are seen here.
        DtSet = new System.Data.DataSet();
        DtSet = ds;
        obj = new clsPdfFunction();
	}

    #endregion

    #region Public Methods

    public void PrintRTF_New(RTFDoc.RTF mrtf)
    {
        // Loads dr before any field is read below.
        GetData();
        string pathname = "Form49A_annexA.rtf";
        mrtf.Add(ref pathname);
        // All page settings come from the field defaults, since none are set before this call.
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
        TypeText = "Annexure -A";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        mrtf.FontUnderline(ref f);

        fontsize = "9";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.FontItalic(ref t);
        TypeText = "(Certificate to be used by a Member of Parliament/Member of Legislative Assembly/Municipal Councillor or Gazetted Officer under sub-rule (4) of rule 114 of the Income-tax Rules, 1962)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Eight column values start the photograph box; the three index lists that follow apply to
        // the next AddTable call.
        rtfFunc.DefineArray(ref colwidth, 300, 2000, 3500, 4500, 5500, 6500, 7000, 9000);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
        rtfFunc.DefineArray(ref TopLineDisplay, 8);
        AddTable(mrtf);
        fontsize = "8";
        mrtf.FontSize(ref fontsize, ref fb);


        // Character 13 (carriage return) breaks the text inside the last cell; the trailing ones
        // add blank lines below the caption.
        rtfFunc.PrintInTable(ref mrtf, "","", "", "", "", "", "", "(Affix same photograph" + Convert.ToChar(13) + "as affixed on PAN application" + Convert.ToChar(13) + "form" + Convert.ToChar(13) + Convert.ToChar(13) + Convert.ToChar(13));
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "(To be attested by issuing authority with his/her" + Convert.ToChar(13) + "signature & rubber stamp appearing half on the" + Convert.ToChar(13) + "photograph and half on the certificate)");
        // Resetting the lists to a single 0 before the closing row changes which lines AddTable
        // draws for that row.
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        
        
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Title codes 0, 1 and 2 choose the honorific and pronouns; any other value leaves all
        // four empty and the sentence still prints.
        string title = dr["Title"].ToString().Trim();
        string axename = "";
        string axeson = "";
        string axehisher = "";
        string axehimher = "";
        if (title == "0")
        {
            axename = "Sh.";
            axeson = "son";
            axehisher = "his";
            axehimher = "him";

        }
        if(title=="1") 
        {
            axename = "Smt";
            axeson = "daughter";
            axehisher = "her";
            axehimher = "her";

        }
        if (title == "2")
        {
            axename = "Kum";
            axeson = "daughter";
            axehisher = "her";
            axehimher = "her";

        }

        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.FontItalic(ref f);
        z1 = "I hereby certify that I know " + axename + " " + dr["Name"].ToString().ToUpper() + " ";



        string z12 = z1;
        z1 = z12 + axeson + " of " + dr["FatherName"].ToString().ToUpper() + " and " + axehisher + " personal particulars as given below ";

        z1 = z1 + " are correct to the best of my knowledge and belief. I recommend issue of PAN card by the Income-tax Department to " + axehimher + ".";
        // A single full-width column, so the sentence wraps as one justified paragraph.
        rtfFunc.DefineArray(ref colwidth, 9000);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "\\J",z1);
        mrtf.EndTable();
        mrtf.NewParaGraph();
        
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        rtfFunc.DefineArray(ref TopLineDisplay, 1, 2);
        // Two columns: labels up to 3000 and values from there to 9000.
        rtfFunc.DefineArray(ref colwidth, 3000, 9000);
        AddTable(mrtf);
        
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Name", "\\B", "\\L", " " + dr["Name"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Father’s Name", "\\B", "\\L", dr["FatherName"].ToString().ToUpper());
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        AddTable(mrtf);


        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        // The size 10 set just above is replaced at once, so the note prints at 7.
        fontsize = "7";
        mrtf.FontSize(ref fontsize, ref fb);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "(even in case of married ladies father’s name is to be provided)", "", "", "");
        rtfFunc.DefineArray(ref TopLineDisplay, 1,2);
        
        AddTable(mrtf);
        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);



        // An empty date stays empty; any other text must parse with Convert.ToDateTime or a
        // FormatException stops the print, and the short date follows the current culture.
        z1 = dr["dob"].ToString();
        if (z1.Trim() != "") z1 = Convert.ToDateTime(z1).ToShortDateString();
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Date of Birth", "\\B", "\\L", z1);
       
        // Only the first 44 characters go in the address row; the rest is kept in z2 and written
        // after the note row.
        z1 = getAddress(0, dr);
        z2 = "";
        if (z1.Length > 44)
        {
            z2 = z1.Substring(44);
            z1 = z1.Substring(0, 44);

        }
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Residence Address", "\\B", "\\L", z1);
        fontsize = "8";
        mrtf.FontSize(ref fontsize, ref fb);


        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        AddTable(mrtf);
        z1 = "(if applicant has resided at more than one place during last one year then all such address with dates should be mentioned)";
        mrtf.Alignment("C");
        // TypeTableText writes into the current cell directly; then the alignment and bold changes
        // apply to the remainder text that follows.
        mrtf.TypeTableText(ref z1);
        mrtf.FontBold(ref t);
        mrtf.Alignment("L");

        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        mrtf.TypeTableText(ref z2);
        // Ends the row by hand, because this row was filled with TypeTableText rather than
        // PrintInTable.
        mrtf.MoveNextRow();
        mrtf.FontBold(ref f);

        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        rtfFunc.DefineArray(ref TopLineDisplay, 1, 2);
        AddTable(mrtf);
        z1 = getAddress(1, dr);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Office Address", "\\B", "\\L", " "+ z1);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Previous Name", "\\B", "\\L", " " + dr["PrevName"].ToString().ToUpper());
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "(in case of change in name)",  "", "", "");
        rtfFunc.DefineArray(ref TopLineDisplay, 1, 2);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "");

        mrtf.EndTable();
        mrtf.NewParaGraph();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "Details of issuer of certificate";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // DArrwid turns the widths into running totals, here 5000, 7500, 9000.
        rtfFunc.DefineArray(ref colwidth, DArrwid(5000, 2500, 1500));
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
        AddTable(mrtf);
        rtfFunc.PrintInTable(ref mrtf, "", "(Signature)", "");

        // The left column holds office labels and address while the right column holds the
        // issuer's name and designation.
        rtfFunc.PrintInTable(ref mrtf, "Office address with location","Full Name:" , "\\B", "\\L", dr["Sig_name"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, dr["Sig_Off_Address"].ToString().ToUpper(),"Designation:" , "\\B", "\\L", dr["Sig_desig"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "Office Seal", "Department/Organisation/Constituency:", "");
        rtfFunc.PrintInTable(ref mrtf, "", "Identity card No:", "\\B", "\\L", dr["Sig_idno"].ToString().ToUpper());
        rtfFunc.PrintInTable(ref mrtf, "", "(Enclose a photocopy of I-card)", "");
        // Running totals 1000, 5000, 7500, 9000 give a label and value pair on each side for
        // date/place and telephone/mobile.
        rtfFunc.DefineArray(ref colwidth, DArrwid(1000,4000,2500,1500));
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3,4);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
        AddTable(mrtf);
        z1 = dr["sig_date"].ToString().ToUpper();
        if (z1.Trim() != "") z1 = Convert.ToDateTime(z1).ToShortDateString();

        rtfFunc.PrintInTable(ref mrtf, "Date :", "\\B", "\\L", z1, "Telephone:", "\\B", "\\L", dr["Sig_telno"].ToString());
        rtfFunc.PrintInTable(ref mrtf, "Place :", "\\B", "\\L", dr["Sig_place"].ToString().ToUpper(), "Mobile:", "\\B", "\\L", dr["Sig_mobile"].ToString());
       
        mrtf.EndTable();
        
    }
      /// <summary>
      /// Returns running totals of its arguments. The first entry is copied as passed and each
      /// later entry is the previous total plus the argument, stored as a string. For (5000, 2500,
      /// 1500) it gives {5000, "7500", "9000"}. Values go through Convert.ToInt16, so a total above
      /// 32767 throws OverflowException, and an empty argument list throws on the first index.
      /// </summary>
      object[] DArrwid(params object[] paramVal)
       {
           int a = 0;
           int alength = paramVal.Length;
           object[] arrwidth = new object[alength];
           arrwidth[0] = paramVal[0];

           for(int i=1;i<alength;i++)
           {
               a = Convert.ToInt16(paramVal[i]);
               arrwidth[i] = Convert.ToString(Convert.ToInt16(arrwidth[i - 1]) + a);
   
           }

           return arrwidth;
       }
     
       /// <summary>
       /// Starts a table from the current layout fields, so every DefineArray change must come
       /// before this call to affect the new table.
       /// </summary>
       void AddTable(RTFDoc.RTF mrtf)
        {
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        }

    public System.IO.MemoryStream PrintRTF(RTFDoc.RTF mrtf)
    {
        // dr must be set before showsPdf runs, since that method does not call GetData itself.
        GetData();       
        System.IO.MemoryStream memStrm = new System.IO.MemoryStream();
        memStrm = showsPdf();
        return memStrm;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Gets the data.
    /// </summary>
    private void GetData()
    {
        // Whatever the row count, dr ends up as the first row.
        if (DtSet.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
            {
                dr = DtSet.Tables[0].Rows[0];
            }
        }
        else
        {
            // With no rows, a new detached row is used; its columns read as DBNull, whose ToString
            // is empty, so the form prints blank fields.
            dr = DtSet.Tables[0].NewRow();
        }

    }



    /// <summary>
    /// Shows the PDF.
    /// </summary>
    /// <returns></returns>
    public MemoryStream showsPdf()
    {

        // Needs a current HttpContext, so this works only while handling a web request.
        string pdfTemplate = System.Web.HttpContext.Current.Server.MapPath("~/ITForms/Formats/tax");
        pdfTemplate = pdfTemplate + @"\Form49A_annexA.pdf";
      
        iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(pdfTemplate);
        System.IO.MemoryStream memStrm = new System.IO.MemoryStream();
        // The stamper writes the filled template into memStrm; Close below completes the output.
        iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(pdfReader, memStrm);
       
        iTextSharp.text.Rectangle pageSize = pdfReader.GetPageSizeWithRotation(1);
        
        
        // All text goes on the first page's over-content layer, above the template's own content;
        // coordinates are PDF points from the bottom-left corner.
        iTextSharp.text.pdf.PdfContentByte pdfPageContents1 = stamper.GetOverContent(1);
        pdfPageContents1.BeginText();
        iTextSharp.text.pdf.BaseFont bf_CourierB = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.COURIER_BOLD, Encoding.ASCII.EncodingName, false);

        string title= dr["Title"].ToString().Trim();

        z1 = "--------";
    
        // A run of dashes is written at fixed positions; the string and positions depend on the
        // title code, and codes other than 0, 1 or 2 write nothing.
        if (title == "0")
        {
            z1 = "--------";
            obj.WriteText(pdfPageContents1, z1, 312f, (535f), 10f, "left");
            z1 = "-------";
            obj.WriteText(pdfPageContents1, z1, 110f, (520f), 10f, "left");
          
        }
    
        if(title=="1") 
        {
            z1 = "---    ----";
            obj.WriteText(pdfPageContents1, z1, 295f, (535f), 10f, "left");
            z1 = "----";
            obj.WriteText(pdfPageContents1, z1, 90f, (518f), 10f, "left");
          

        }
        if (title == "2")
        {
            z1 = "-------";
            obj.WriteText(pdfPageContents1, z1, 295f, (535f), 10f, "left");
            z1 = "----";
            obj.WriteText(pdfPageContents1, z1, 90f, (518f), 10f, "left");
          
        }

        // Name and father's name are each written twice: once inside the certificate sentence area
        // and once in the particulars list.
        z1 = dr["Name"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 365f, (535f), 10f, "left");
        obj.WriteText(pdfPageContents1, z1, 250f, (465f), 10f, "left");

        z1 = dr["FatherName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 169, (520f), 10f, "left");
        obj.WriteText(pdfPageContents1, z1, 250f, (450f), 10f, "left");
        z1 = dr["dob"].ToString().ToUpper();
        if (z1.Trim() != "") z1 = Convert.ToDateTime(z1).ToShortDateString();
        obj.WriteText(pdfPageContents1, z1, 250f, (420f), 10f, "left");

        // The residence address is split into lines of 44 characters, e.g. a 100-character address
        // gives characters 0–43, 44–87 and 88–99 on the three lines.
        z1 = getAddress(0, dr);
        if (z1.Length > 44 && z1.Length <=88)
        {
            z3 = "";
            
            z2 = z1.Substring(44);
            z1 = z1.Substring(0, 44);

        }
        else if (z1.Length > 44 && z1.Length <= 500)
        {
            z3 = z1.Substring(88);
            z2 = z1.Substring(44,44);
            z1 = z1.Substring(0, 44);
        }
        // The three address lines step down 10 points each, from y 405 to 385.
        obj.WriteText(pdfPageContents1, z1, 250f, (405f), 10f, "left");
        obj.WriteText(pdfPageContents1, z2, 250f, (395f), 10f, "left");
        obj.WriteText(pdfPageContents1, z3, 250f, (385f), 10f, "left");
        

        z1 = getAddress(1, dr);
        // The office address is written on one line with no split.
        obj.WriteText(pdfPageContents1, z1, 250f, (367f), 10f, "left");
        z1 = dr["PrevName"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 250f, (350f), 10f, "left");
       

        z1 = dr["Sig_Off_Address"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 100f, (225f), 10f, "left");
        z1 = dr["sig_date"].ToString().ToUpper();
        if (z1.Trim() != "") z1 = Convert.ToDateTime(z1).ToShortDateString();
        obj.WriteText(pdfPageContents1, z1, 137f, (182f), 10f, "left");

        z1 = dr["Sig_place"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 137f, (167f), 10f, "left");

        z1 = dr["Sig_name"].ToString().ToUpper(); ;
        obj.WriteText(pdfPageContents1, z1, 435f, (230f), 10f, "left");

        z1 = dr["Sig_desig"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 435f, (220f), 10f, "left");

        z1 = dr["Sig_idno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 449f, (192f), 10f, "left");

        z1 = dr["Sig_telno"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 435f, (170f), 10f, "left");

        z1 = dr["Sig_mobile"].ToString().ToUpper();
        obj.WriteText(pdfPageContents1, z1, 435f, (156f), 10f, "left");

        pdfPageContents1.EndText();
        stamper.Close();
        return memStrm;

    }
    /// <summary>
    /// Joins the parts of one address with single spaces: flag 0 reads the R columns, any other
    /// flag reads the O columns. The flat part is always used as the start, even when empty, and
    /// each later part is added only when its trimmed text is not empty. Parts are added untrimmed,
    /// and the row must have all seven columns of the chosen set.
    /// </summary>
    string getAddress(int flag, DataRow dr)
    {
        string strAddress = "";
        if (flag == 0)
        {
            strAddress = dr["FlatR"].ToString();
            if (dr["PremisesR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["PremisesR"].ToString();
            if (dr["RoadR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["RoadR"].ToString();
            if (dr["AreaR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["AreaR"].ToString();
            if (dr["TownR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["TownR"].ToString();
            if (dr["StateR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["StateR"].ToString();
            if (dr["PinR"].ToString().Trim() != "") strAddress = strAddress + " " + dr["PinR"].ToString();
        }
        else
        {
            strAddress = dr["FlatO"].ToString();
            if (dr["PremisesO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["PremisesO"].ToString();
            if (dr["RoadO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["RoadO"].ToString();
            if (dr["AreaO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["AreaO"].ToString();
            if (dr["TownO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["TownO"].ToString();
            if (dr["StateO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["StateO"].ToString();
            if (dr["PinO"].ToString().Trim() != "") strAddress = strAddress + " " + dr["PinO"].ToString();
        }
        return strAddress;  
    }
   
   



    private void NewFunForSetDubba(iTextSharp.text.pdf.PdfContentByte pdfPageContents, string z1, float Xpos, float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
    {
        // A blocklength of zero or less means no truncation.
        if (blocklength > 0 && z1.Length> blocklength )  z1 = z1.Substring(0, blocklength);


        // Text longer than 8 characters is written in two runs: the first 8 at Xpos and the rest
        // 103 units to the right, e.g. "ABCDE1234F" gives "ABCDE123" and "4F".
        if (z1.Length > 8)
        {
            string z123 = z1;
            z123 = z1.Substring(0, 8);
            this.obj.writeInBlocks(pdfPageContents, z123, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);
            z123 = z1.Substring(8);
            this.obj.writeInBlocks(pdfPageContents, z123, Xpos + 103, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);

        }
        else
        this.obj.writeInBlocks(pdfPageContents, z1, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, FontName, align);

    }

    #endregion

}
