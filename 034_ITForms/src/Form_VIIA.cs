/*
 * Builds a rich-text registration application for casual traders from one client's data, writing
 * it section by section into the RTF object the caller passes in. PrintRTF drives the work:
 * PrintHeading sets up the page and writes the title block, PrintBody writes numbered items 1 to
 * 19, and PrintBody ends by calling PrintDeclaration. Values come from the first row of the
 * DataSet given to the constructor (its first table, plus tables named "main" and "Setup") and
 * from lookups keyed by the client code: the client's name block, detailed addresses and bank
 * accounts. Every table is drawn through one shared set of layout fields passed by reference, so
 * each table setup must assign the borders and column lists it needs before calling AddTable.
 * Where data is missing, the labels are still printed with empty cells so the printed form keeps
 * its full layout.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using CalriMex;
using CalriMex.Function;
using System.Data.SqlClient;

/// <summary>
/// Holds one client's data and the running layout state for a single print; the instance is used by
/// calling PrintRTF, which takes no other setup.
/// </summary>
public class Form_VIIA
{
    dataConnSQL dcn;
    int AssYear1;
    /// <summary>
    /// The fields from here down to strShowShadow are the layout state that every AddTable call in
    /// this class receives by reference, and some also go to PageSettings. A value set for one
    /// table stays in force for every later table until a setup assigns it again. For example,
    /// TopLineDisplay is set to {2, 4} for the receipt rows and is still {2, 4} when items 1 to 4
    /// are drawn, because neither table nor closetable assigns it; it changes only at the
    /// status-code row.
    /// </summary>
    bool fontbold;
    byte fb;
    bool uLine;
    bool col136printer;
    short pageorientation;
    bool TopBorder;
    bool LeftBorder;
    bool RightBorder;
    bool BottomBorder;
    short MergeRowNo;
    /// <summary>
    /// FontSize receives this string and fb together by reference. The heading uses "14", "13",
    /// "12" and "9", the body starts at "8" and then "10", and each size stays in effect until the
    /// next FontSize call.
    /// </summary>
    string fontsize = "";
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool inncol;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    string TypeText;
    string TypeTableText;
    /// <summary>
    /// The page margins, handed by reference to PageSettings in PrintHeading: ".9" on the left and
    /// "1" on the other three sides.
    /// </summary>
    string LeftMargin = ".9";
    string RightMargin = "1";
    string TopMargin = "1";
    string BotMargin = "1";
    /// <summary>
    /// Starts empty; DefineArray replaces it before each table. In every PrintInTable call shown,
    /// the strings that are not backslash markers such as "\\B", "\\L", "\\R" or "\\C" fill one
    /// cell each, and their count equals the number of widths defined just before. For example,
    /// 4000, 6200, 7200, 9200 gives the receipt row its four cells.
    /// </summary>
    short[] colwidth = new short[0];
    DataSet ds = new DataSet();
    /// <summary>
    /// These start as empty strings and are assigned only when the DataSet holds a non-blank (or
    /// non-"0") value. A blank source therefore prints as an empty cell, and a second PrintRTF call
    /// on the same instance keeps any value read by the first call.
    /// </summary>
    string Place = ""; string RegiTo = ""; string ReceiptNo = ""; string Regi_No = ""; bool FirstPage = true;
    string CodeNo = "";
    short samefontforwhole = 16;
    short ColumnHeight = 100;
    string TableAlignment = "L";
    string ColDataAlignment = "C";
    /// <summary>
    /// Column lists for AddTable. In these lists columns are counted from 1: a four-column table
    /// removes lines with 1, 2, 3, 4, and the ten-column table uses 2, 4, 6, 8, 10. A list holding
    /// only 0 replaces the previous list with one that names no column from 1 upward.
    /// </summary>
    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] ButtomLineDisplay = new short[0];
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];
    short[] RemoveTopBorder = new short[0];
    string Appli_RegiNo = ""; string Period_From = ""; string Period_To = "";
    /// <summary>
    /// Every AddTable call receives this by reference, and no line here changes it from true.
    /// </summary>
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    string strShowShadow = "";
    byte shirnk;
    /// <summary>
    /// DefineArray refills a short array passed by ref with the listed values. PrintInTable writes
    /// one table row into the RTF passed by ref.
    /// </summary>
    RTFFunctions rtfFunc = new RTFFunctions();
    /// <summary>
    /// FontBold and FontUnderline take their bool by ref, so a literal cannot be passed; t and f
    /// (below) act as the fixed on and off values, and the class never assigns either one.
    /// </summary>
    bool t = true;

    bool f = false;
    /// <summary>
    /// Only stores its arguments. ds is assigned to the caller's DataSet object, replacing the
    /// empty one from the field initialiser. The printing methods read ds.Tables[0],
    /// ds.Tables["main"] and, when Tables[0] has a row, ds.Tables["Setup"]. A named table that is
    /// missing makes the indexer return null, so the later .Rows access throws
    /// NullReferenceException.
    /// </summary>
    public Form_VIIA(DataSet data, string cCode, int AssYear)
    {
        ds = data;
        CodeNo = cCode;
        AssYear1 = AssYear;
    }

    /// <summary>
    /// The heading must come before the body, because PrintHeading passes the file name to mrtf.Add
    /// and applies the page settings before any text is written.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // The file name, form name and title are passed as arguments so that PrintHeading can
        // serve other forms with their own texts.
        PrintHeading(mrtf, "Form23.rtf", "FORM - VIIA", "Application for Registration of casual traders");
        PrintBody(mrtf);
    }

    /// <summary>
    /// The page settings and the heading, which Form VII's print shares: the form's name, the department and the rule,
    /// then the title (bold, in size 9).
    /// </summary>
    internal void PrintHeading(RTF mrtf, String FileName, string FormName, string Title)
    {
        // The file name goes to the RTF object before PageSettings and before any text.
        mrtf.Add(ref FileName);

        // All nine arguments come from fields. At this point pageorientation and shirnk are still
        // 0, col136printer is false, FirstPage is true, samefontforwhole is 16, and the margins
        // are ".9", "1", "1", "1".
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


        mrtf.Alignment("R");
        fontbold = true;
        mrtf.FontBold(ref fontbold);
        mrtf.Alignment("C");
        // The form name is set bold at size 14 and centred, the department line at 13 without
        // bold, and the rule reference at 12. Each FontSize and FontBold setting stays in force
        // until it is changed again.
        fontsize = "14";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = FormName;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        fontbold = false;
        mrtf.FontBold(ref fontbold);
        fontsize = "13";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "Department of Commercial Taxes, Government of Uttar Pradesh";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        fontsize = "12";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "[See rule-32of the UPVAT Rules,2008]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        fontbold = true;
        mrtf.FontBold(ref fontbold);
        fontsize = "9";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = Title;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
    }

    void PrintBody(RTF mrtf)
    {
        string x = "";
        string y = "";
        string ad = "";

        // Resets what PrintHeading left in place (bold, size 9, centred) before the instruction
        // note, which is printed at size 8 and right-aligned.
        fontbold = false;
        mrtf.FontBold(ref fontbold);
        fontsize = "8";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "[Before filling the form read the instructions]";
        mrtf.Alignment("R");
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        // Body text from here on is size 10 and left-aligned unless a later call changes it.
        mrtf.Alignment("L"); fontbold = false;
        mrtf.FontBold(ref fontbold);
        fontsize = "10";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "To";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();


        mrtf.Alignment("L");
        // The spaces in this label line place "Receipt No." and "Date" above the matching cells of
        // the four-column table that follows.
        TypeText = "Registering Authority,                                                          Receipt No.                                           Date";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        // Only the outer right border is turned on for the receipt row. Lines between cells are
        // then controlled by the column lists.
        LeftBorder = false; TopBorder = false; BottomBorder = false;
        RightBorder = true;

        // Four cells end at 4000, 6200, 7200 and 9200; the row prints the registering authority,
        // the receipt number, an empty spacer cell and today's date.
        rtfFunc.DefineArray(ref colwidth, 4000, 6200, 7200, 9200);
        rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
        rtfFunc.DefineArray(ref ButtomLineDisplay, 2, 4);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // RegiTo and ReceiptNo come from the first row of the "main" table. A ReceiptNo of "0" is
        // treated as no receipt and leaves the cell empty.
        if (ds.Tables["main"].Rows.Count > 0)
        {
            if (ds.Tables["main"].Rows[0]["RegiTo"].ToString() != "")
                RegiTo = ds.Tables["main"].Rows[0]["RegiTo"].ToString();
            if (ds.Tables["main"].Rows[0]["ReceiptNo"].ToString() != "0")
                ReceiptNo = ds.Tables["main"].Rows[0]["ReceiptNo"].ToString();
        }
        // The date cell uses DateTime.Now in the current culture's short date format, unlike the
        // other dates on this form, which use dd/MM/yyyy.
        rtfFunc.PrintInTable(ref mrtf, "\\B", (RegiTo == null ? "" : RegiTo), "\\B", (ReceiptNo == null ? "" : ReceiptNo), "", "\\B", (System.DateTime.Now.ToShortDateString() == null ? "" : System.DateTime.Now.ToShortDateString()));
        mrtf.EndTable();

        // The next table keeps the same widths and TopLineDisplay but removes every side line of
        // all four columns, producing an empty row beneath the receipt row.
        RightBorder = false;

        rtfFunc.DefineArray(ref colwidth, 4000, 6200, 7200, 9200);
        rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);





        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
        mrtf.EndTable();






        // The client's name block is fetched with CodeNo and the number 7. The same table is later
        // handed to PrintDeclaration, so the opening paragraph and the declaration show the same
        // name, parent name and status.
        CalriMex.Function.Function ClFun = new CalriMex.Function.Function();
        DataTable dtGetClientAddress = ClFun.GetClientAddres(CodeNo, 7);
        if (dtGetClientAddress.Rows.Count > 0)
            dtGetClientAddress.Rows[0]["desig"].ToString();
        mrtf.Alignment("L"); fontbold = false;
        mrtf.FontBold(ref fontbold);
        // Everything from "Sir" through item 2 has two branches. One fills the names from the
        // first row of dtGetClientAddress; the other writes the same labels with empty bold text,
        // so the sentence keeps its shape when no row was found.
        TypeText = "Sir";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        if (dtGetClientAddress.Rows.Count > 0)
        {
            // The name, the father's or husband's name (fnamert) and desig are each wrapped in
            // bold on and off, while the connecting labels stay plain.
            TypeText = "           I   ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["namert"].ToString();
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref fontbold);
            TypeText = "                   s/o, d/o, w/o  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["fnamert"].ToString();
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref fontbold);
            TypeText = "                        status  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["desig"].ToString();
            mrtf.TypeText(ref TypeText);
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            TypeText = ",";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "M/S";
            mrtf.TypeText(ref TypeText);

            mrtf.FontBold(ref t);
            // The business name is printed as bprefix, a space, then businessnm. With an empty
            // bprefix the text starts with a space.
            TypeText = dtGetClientAddress.Rows[0]["bprefix"].ToString() + " " + dtGetClientAddress.Rows[0]["businessnm"].ToString();
            mrtf.TypeText(ref TypeText);
        }
        else
        {
            TypeText = "           I   ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref fontbold);
            TypeText = "                   s/o, d/o, w/o  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref fontbold);
            TypeText = "                        status  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            TypeText = ",";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            TypeText = "M/S";
            mrtf.TypeText(ref TypeText);

            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
        }
        // Bold is turned off here because both branches end with bold still on after the business
        // name.
        mrtf.FontBold(ref fontbold);
        TypeText = " ,                   hereby apply, for the registration  ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        // The application sentence is split over paragraphs at fixed points, so each piece stands
        // on its own line rather than flowing as one paragraph.
        TypeText = "under Section-17 of UP Value Added tax Ordinance,2007 and allotment of Taxpayer's Identification Number. For  ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        TypeText = "the purpose of registration I furnish the  particulars of business as follows;";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // CodeRemove is reused as scratch for several different values below: address keys, status
        // code, phone, mobile, email, fax and the commencement date. Each section assigns it
        // before use.
        string CodeRemove = "";


        // Items 1 and 2 are drawn with table, which opens a row boxed on the top and both sides
        // with no bottom line. Each is followed by closetable, whose top border closes off the row
        // above.
        if (dtGetClientAddress.Rows.Count > 0)
        {
            x = "1";
            y = "Full Name Of Applicant";
            ad = dtGetClientAddress.Rows[0]["namert"].ToString() == null ? "" : dtGetClientAddress.Rows[0]["namert"].ToString();
            mrtf = table(mrtf, x, y, ad);
            mrtf = closetable(mrtf);


            x = "2.";
            y = "Full name of Applicant's father / husband";
            ad = dtGetClientAddress.Rows[0]["fnamert"].ToString() == null ? "" : dtGetClientAddress.Rows[0]["fnamert"].ToString(); mrtf = table(mrtf, x, y, ad);
            mrtf = closetable(mrtf);
        }

        else
        {
            x = "1";
            y = "Full Name Of Applicant";
            ad = "";
            mrtf = table(mrtf, x, y, ad);
            mrtf = closetable(mrtf);


            x = "2.";
            y = "Full name of Applicant's father / husband";
            ad = "";
            mrtf = table(mrtf, x, y, ad);
            mrtf = closetable(mrtf);
        }


        string paddress = "";

        // One instance serves all four detailed-address lookups below: present, permanent,
        // principal place and head office.
        CalriMex.Pridedor clscomp = new CalriMex.Pridedor();

        // The present address is looked up only when Tables[0] has a row and cAddress1 is
        // non-blank; otherwise paddress stays "" and item 3 prints an empty cell.
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cAddress1"].ToString() != "")
        {
            // The key must contain '~' with a whole number on each side. The part after the first
            // '~' becomes the Int32 argument and the part before it the Int16 argument. For
            // example, "2~41" passes 41 and 2. A key without '~' makes Split return one element,
            // so [1] throws IndexOutOfRangeException; a non-numeric part throws FormatException.
            CodeRemove = ds.Tables[0].Rows[0]["cAddress1"].ToString();
            bool Padd = true;

            // The using block disposes the reader after the if below. Only the first record is
            // read even if the query returns more.
            using (IDataReader IDR = clscomp.GetClientDetailAddress("Address", CodeNo, Convert.ToInt32(CodeRemove.Split('~')[1]), Convert.ToInt16(CodeRemove.Split('~')[0]), Padd))
            if (IDR.Read() == true)
            {
                // Each non-blank part is trimmed and appended with ", " in the order flatno, hno,
                // bunm, street, area, postoffice, taluka, city, district, pin, state. For example,
                // flatno "12", street "Main Rd", city "Agra" and state "UP", with the rest blank,
                // give "12, Main Rd, Agra, UP".
                if (IDR["flatno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["flatno"].ToString().Trim() + ", ";
                if (IDR["hno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["hno"].ToString().Trim() + ", ";
                if (IDR["bunm"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["bunm"].ToString().Trim() + ", ";
                if (IDR["street"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["street"].ToString().Trim() + ", ";
                if (IDR["area"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["area"].ToString().Trim() + ", ";
                if (IDR["postoffice"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["postoffice"].ToString().Trim() + ", ";
                if (IDR["taluka"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["taluka"].ToString().Trim() + ", ";
                if (IDR["city"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["city"].ToString().Trim() + ", ";
                if (IDR["district"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["district"].ToString().Trim() + ", ";
                if (IDR["pin"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["pin"].ToString().Trim() + ", ";
                // The state is appended without a trailing separator, unlike every other part.
                if (IDR["state"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["state"].ToString().Trim();
            }
        }
        // Items 3, 4, 6, 7 and 11 reuse the table/closetable pair with the three widths 300, 4000
        // and 9200: number, label and bold value.
        x = "3.";
        y = "Applicant's present address";
        ad = paddress == null ? "" : paddress;
        mrtf = table(mrtf, x, y, ad);
        mrtf = closetable(mrtf);

        // paddress must be cleared before each lookup because it is built by appending; without
        // this, the permanent address would begin with the present one.
        paddress = "";
        // The same lookup and concatenation are repeated for the permanent address, with the key
        // read from cAddress2.
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cAddress2"].ToString() != "")
        {
            CodeRemove = ds.Tables[0].Rows[0]["cAddress2"].ToString();
            bool Padd = true;

            using (IDataReader IDR = clscomp.GetClientDetailAddress("Address", CodeNo, Convert.ToInt32(CodeRemove.Split('~')[1]), Convert.ToInt16(CodeRemove.Split('~')[0]), Padd))
            if (IDR.Read() == true)
            {
                if (IDR["flatno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["flatno"].ToString().Trim() + ", ";
                if (IDR["hno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["hno"].ToString().Trim() + ", ";
                if (IDR["bunm"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["bunm"].ToString().Trim() + ", ";
                if (IDR["street"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["street"].ToString().Trim() + ", ";
                if (IDR["area"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["area"].ToString().Trim() + ", ";
                if (IDR["postoffice"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["postoffice"].ToString().Trim() + ", ";
                if (IDR["taluka"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["taluka"].ToString().Trim() + ", ";
                if (IDR["city"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["city"].ToString().Trim() + ", ";
                if (IDR["district"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["district"].ToString().Trim() + ", ";
                if (IDR["pin"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["pin"].ToString().Trim() + ", ";
                if (IDR["state"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["state"].ToString().Trim();
            }
        }
        x = "4.";
        y = "Applicant's permanent address";
        ad = paddress == null ? "" : paddress;
        mrtf = table(mrtf, x, y, ad);
        mrtf = closetable(mrtf);

        // The status code row has four cells ending at 300, 4000, 5500 and 9200: the item number,
        // the label, the bold code and a pointer to the instructions. With no row in Tables[0] the
        // code cell is empty.
        if (ds.Tables[0].Rows.Count > 0) CodeRemove = ds.Tables[0].Rows[0]["cStsCode"].ToString();
        else CodeRemove = "";
        // After closetable the borders are reset for this row: left outer border only. The right
        // line of column 4 is removed and the top line list names columns 1 to 3.
        LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = false;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 5500, 9200);

        rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 4);


        // The widths, borders and column lists assigned just above are read here by reference.
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "5.", "Status code of applicant", "\\B", (CodeRemove == null ? "" : CodeRemove), "(See serial no . 12 of the instructions  )");
        mrtf.EndTable();

        // A second table with all outer borders off and both side lines removed from every column
        // gives an empty row after the status code, which keeps TopLineDisplay at 1, 2, 3.
        RightBorder = false;
        LeftBorder = false;
        TopBorder = false;
        BottomBorder = false;
        rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
        mrtf.EndTable();



        // The principal place of business uses the same lookup, keyed by cPpAddress, and prints as
        // item 6.
        paddress = "";
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cPpAddress"].ToString() != "")
        {
            CodeRemove = ds.Tables[0].Rows[0]["cPpAddress"].ToString();
            bool Padd = true;

            using (IDataReader IDR = clscomp.GetClientDetailAddress("Address", CodeNo, Convert.ToInt32(CodeRemove.Split('~')[1]), Convert.ToInt16(CodeRemove.Split('~')[0]), Padd))

            if (IDR.Read() == true)
            {
                if (IDR["flatno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["flatno"].ToString().Trim() + ", ";
                if (IDR["hno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["hno"].ToString().Trim() + ", ";
                if (IDR["bunm"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["bunm"].ToString().Trim() + ", ";
                if (IDR["street"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["street"].ToString().Trim() + ", ";
                if (IDR["area"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["area"].ToString().Trim() + ", ";
                if (IDR["postoffice"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["postoffice"].ToString().Trim() + ", ";
                if (IDR["taluka"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["taluka"].ToString().Trim() + ", ";
                if (IDR["city"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["city"].ToString().Trim() + ", ";
                if (IDR["district"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["district"].ToString().Trim() + ", ";
                if (IDR["pin"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["pin"].ToString().Trim() + ", ";
                if (IDR["state"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["state"].ToString().Trim();
            }
        }
        x = " 6.";
        y = "Principal place of business in U.P. with complete address";
        ad = paddress == null ? "" : paddress;

        mrtf = table(mrtf, x, y, ad);
        mrtf = closetable(mrtf);

        // The else belongs to the inner if, as C# binds it to the nearest if, so a phone number of
        // "0" prints as empty. With no row in Tables[0] neither branch runs and CodeRemove keeps
        // its earlier value, which is "" in that case because the status code and the
        // principal-address steps set nothing else.
        if (ds.Tables[0].Rows.Count > 0)
            if (ds.Tables[0].Rows[0]["nPhone"].ToString() != "0")
                CodeRemove = ds.Tables[0].Rows[0]["nPhone"].ToString();
            else
                CodeRemove = "";
        // The leading spaces in " 7." and other item numbers are passed through to the cell text
        // unchanged.
        x = " 7.";
        y = "Phone No. with STD Code (if any)";
        ad = CodeRemove == null ? "" : CodeRemove;

        mrtf = table(mrtf, x, y, ad);
        mrtf = closetable(mrtf);

        // Mobile, email and fax share one fully bordered three-column table, one row each, instead
        // of the table/closetable pair.
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;


        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);

        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Mobile and fax treat "0" as no number and print an empty cell; the email value is
        // printed as stored.
        if (ds.Tables[0].Rows.Count > 0)
            if (ds.Tables[0].Rows[0]["nMobile"].ToString() != "0")
                CodeRemove = ds.Tables[0].Rows[0]["nMobile"].ToString();
            else
                CodeRemove = "";
        rtfFunc.PrintInTable(ref mrtf, " 8.", "Mobile No.(if any)", "\\B", (CodeRemove == null ? "" : CodeRemove));
        if (ds.Tables[0].Rows.Count > 0)
            CodeRemove = ds.Tables[0].Rows[0]["cEmail"].ToString();
        else
            CodeRemove = "";
        rtfFunc.PrintInTable(ref mrtf, " 9.", "E-mail ID(if any)", "\\B", (CodeRemove == null ? "" : CodeRemove));
        if (ds.Tables[0].Rows.Count > 0)
            if (ds.Tables[0].Rows[0]["nFax"].ToString() != "0")
                CodeRemove = ds.Tables[0].Rows[0]["nFax"].ToString();
            else
                CodeRemove = "";
        rtfFunc.PrintInTable(ref mrtf, " 10.", "Fax No.(if any)", "\\B", (CodeRemove == null ? "" : CodeRemove));
        mrtf.EndTable();

        // An empty paragraph separates the contact table from the head-office item.
        mrtf.NewParaGraph();

        // The head-office address uses the same lookup as the earlier addresses, keyed by cAddOff,
        // and fills item 11(a).
        paddress = "";
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cAddOff"].ToString() != "")
        {
            CodeRemove = ds.Tables[0].Rows[0]["cAddOff"].ToString();
            bool Padd = true;

            using (IDataReader IDR = clscomp.GetClientDetailAddress("Address", CodeNo, Convert.ToInt32(CodeRemove.Split('~')[1]), Convert.ToInt16(CodeRemove.Split('~')[0]), Padd))
            if (IDR.Read() == true)
            {
                if (IDR["flatno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["flatno"].ToString().Trim() + ", ";
                if (IDR["hno"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["hno"].ToString().Trim() + ", ";
                if (IDR["bunm"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["bunm"].ToString().Trim() + ", ";
                if (IDR["street"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["street"].ToString().Trim() + ", ";
                if (IDR["area"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["area"].ToString().Trim() + ", ";
                if (IDR["postoffice"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["postoffice"].ToString().Trim() + ", ";
                if (IDR["taluka"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["taluka"].ToString().Trim() + ", ";
                if (IDR["city"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["city"].ToString().Trim() + ", ";
                if (IDR["district"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["district"].ToString().Trim() + ", ";
                if (IDR["pin"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["pin"].ToString().Trim() + ", ";
                if (IDR["state"].ToString().Trim() == "")
                    paddress = paddress;
                else
                    paddress = paddress + IDR["state"].ToString().Trim();
            }
        }
        x = " 11";
        y = "(a) Address of the Regd. office/ Head Office, if any, situated in or out side U.P.";
        ad = paddress == null ? "" : paddress;

        mrtf = table(mrtf, x, y, ad);
        if (ds.Tables["main"].Rows.Count > 0)
            if (ds.Tables["main"].Rows[0]["Regi_No"].ToString() != "")
                Regi_No = ds.Tables["main"].Rows[0]["Regi_No"].ToString();
        mrtf = closetable(mrtf);

        // nCommCode1 to nCommCode10 hold the ten commodity codes of item 16. nDesc1 to nDesc10 are
        // reused as scratch text for items 17, 18 and 19, so each section assigns the ones it
        // prints.
        string nCommCode1 = "";
        string nCommCode2 = "";
        string nCommCode3 = "";
        string nCommCode4 = "";
        string nCommCode5 = "";
        string nCommCode6 = "";
        string nCommCode7 = "";
        string nCommCode8 = "";
        string nCommCode9 = "";
        string nCommCode10 = "";
        string nDesc1 = "";
        string nDesc2 = "";
        string nDesc3 = "";
        string nDesc4 = "";
        string nDesc5 = "";
        string nDesc6 = "";
        string nDesc7 = "";
        string nDesc8 = "";
        string nDesc9 = "";
        string nDesc10 = "";

        // Item 12 is a grid of ten cells per row, alternating a label cell and a mark cell, with
        // two rows. The option whose number equals cConstBuss gets the Check mark; every other
        // option gets the funcheck mark.
        TypeText = " 12. Constitution of Business(Please Tick the appropriate box and cross the others)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        // Ten cells of alternating width; the narrow cells (200 to 300 units) hold the marks.
        rtfFunc.DefineArray(ref colwidth, 2800, 3000, 4200, 4500, 5800, 6000, 7200, 7500, 9000, 9200);
        // Removing the left line of each even column and the right line of each odd column leaves
        // no divider between a label and its mark, so the grid reads as five label-and-mark pairs
        // per row.
        rtfFunc.DefineArray(ref LeftLineRemove, 2, 4, 6, 8, 10);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 3, 5, 7, 9);

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "Proprietorship";
        mrtf.TypeTableText(ref TypeTableText);
        // cConstBuss is compared as a string with "1" to "9". A value outside that range, or a
        // missing row, leaves every option with the funcheck mark, and at most one option can
        // match.
        string bType = "";
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
        }

        else
            funcheck(mrtf);

        TypeTableText = "Partnership";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "2")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "HUF";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "3")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "Company";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "4")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "Society";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "5")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        // The first row closes after five label-and-mark pairs. The second row is drawn as a new
        // table with the same settings because the column lists are unchanged.
        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "State or Central Govt. Corporation";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "6")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "Club";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "7")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "Association";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "8")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        TypeTableText = "Any other";
        mrtf.TypeTableText(ref TypeTableText);
        if (ds.Tables[0].Rows.Count > 0)
        {
            bType = ds.Tables[0].Rows[0]["cConstBuss"].ToString();
            if (bType == "9")
                Check(mrtf);
            else
                funcheck(mrtf);
        }
        else
            funcheck(mrtf);
        // Two empty cells complete the second row: four pairs fill eight of the ten cells defined
        // for the table.
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        mrtf.NewParaGraph();

        // The next tables are fully bordered, and each side-line list is reset to only 0.
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 7000);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        CodeRemove = "";
        // The commencement date is converted with Convert.ToDateTime and printed as dd/MM/yyyy, so
        // day 5 of month 3 prints as 05/03 followed by the four-digit year. A non-blank value that
        // is not a date throws FormatException.
        if (ds.Tables[0].Rows.Count > 0)
            if (ds.Tables[0].Rows[0]["dCommDate"].ToString() != "")
                CodeRemove = Convert.ToDateTime(ds.Tables[0].Rows[0]["dCommDate"]).ToString("dd/MM/yyyy");
        rtfFunc.PrintInTable(ref mrtf, "13.", "Date of Commencement", "\\B", (CodeRemove == null ? "" : CodeRemove));
        mrtf.EndTable();


        mrtf.NewParaGraph();

        // Item 14 keeps the border and side-line settings of item 13 and only changes the widths
        // to three cells.
        rtfFunc.DefineArray(ref colwidth, 500, 7000, 9200);



        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The presence checks read the "main" table, but the values are taken from Tables[0]. Both
        // period dates are formatted dd/MM/yyyy, and all three fields keep "" when blank.
        if (ds.Tables["main"].Rows.Count > 0)
        {
            if (ds.Tables["main"].Rows[0]["Appli_RegiNo"].ToString() != "")
                Appli_RegiNo = ds.Tables[0].Rows[0]["Appli_RegiNo"].ToString();
            if (ds.Tables["main"].Rows[0]["Period_From"].ToString() != "")
                Period_From = Convert.ToDateTime(ds.Tables[0].Rows[0]["Period_From"]).ToString("dd/MM/yyyy");
            if (ds.Tables["main"].Rows[0]["Period_To"].ToString() != "")
                Period_To = Convert.ToDateTime(ds.Tables[0].Rows[0]["Period_To"]).ToString("dd/MM/yyyy");
        }
        rtfFunc.PrintInTable(ref mrtf, "14.", "If you have been granted registration in UP, under this Act, as casual traders or otherwise at any time prior to filing this application, please provide registration no. for the last such registration granted to you and year in which it was granted.", "\\B", (Appli_RegiNo == null ? "" : Appli_RegiNo));
        mrtf.EndTable();

        mrtf.NewParaGraph();


        // Item 15 has six cells: the number, the label, "From", the start date, "To" and the end
        // date, with both dates bold.
        rtfFunc.DefineArray(ref colwidth, 500, 3500, 4500, 7000, 8000, 9200);


        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "15.", "Period for which registration is required", "From", "\\B", (Period_From == null ? "" : Period_From), "To", "\\B", (Period_To == null ? "" : Period_To));
        mrtf.EndTable();

        mrtf.NewParaGraph();
        // Item 16 prints the ten commodity codes as five rows of two, each labelled "1-" to "10-".
        TypeText = " 16. Commodity Code of class of goods";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 500, 4000, 4500, 8000);


        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // A pair is printed only when both codes differ from "0"; if either one is "0", both cells
        // of that row are empty. For example, nCommCode1 "101" with nCommCode2 "0" prints nothing
        // after "1-" and "2-". With no row in Tables[0], all five rows are printed with empty
        // values.
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["nCommCode1"].ToString() != "0" && ds.Tables[0].Rows[0]["nCommCode2"].ToString() != "0")
            {
                nCommCode1 = ds.Tables[0].Rows[0]["nCommCode1"].ToString();
                nCommCode2 = ds.Tables[0].Rows[0]["nCommCode2"].ToString();
            }
            else
            {
                nCommCode1 = "";
                nCommCode2 = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "1-", "\\B", (nCommCode1 == null ? "" : nCommCode1), "2-", "\\B", (nCommCode2 == null ? "" : nCommCode2));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "1-", "\\B", "", "2-", "\\B", "");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["nCommCode3"].ToString() != "0" && ds.Tables[0].Rows[0]["nCommCode4"].ToString() != "0")
            {
                nCommCode3 = ds.Tables[0].Rows[0]["nCommCode3"].ToString();
                nCommCode4 = ds.Tables[0].Rows[0]["nCommCode4"].ToString();
            }
            else
            {
                nCommCode3 = "";
                nCommCode4 = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "3-", "\\B", (nCommCode3 == null ? "" : nCommCode3), "4-", "\\B", (nCommCode4 == null ? "" : nCommCode4));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "3-", "\\B", "", "4-", "\\B", "");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["nCommCode5"].ToString() != "0" && ds.Tables[0].Rows[0]["nCommCode6"].ToString() != "0")
            {
                nCommCode5 = ds.Tables[0].Rows[0]["nCommCode5"].ToString();
                nCommCode6 = ds.Tables[0].Rows[0]["nCommCode6"].ToString();
            }
            else
            {
                nCommCode5 = "";
                nCommCode6 = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "5-", "\\B", (nCommCode5 == null ? "" : nCommCode5), "6-", "\\B", (nCommCode6 == null ? "" : nCommCode6));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "5-", "\\B", "", "6-", "\\B", "");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["nCommCode7"].ToString() != "0" && ds.Tables[0].Rows[0]["nCommCode8"].ToString() != "0")
            {
                nCommCode7 = ds.Tables[0].Rows[0]["nCommCode7"].ToString();
                nCommCode8 = ds.Tables[0].Rows[0]["nCommCode8"].ToString();
            }
            else
            {
                nCommCode7 = "";
                nCommCode8 = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "7-", "\\B", (nCommCode7 == null ? "" : nCommCode7), "8-", "\\B", (nCommCode8 == null ? "" : nCommCode8));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "7-", "\\B", "", "8-", "\\B", "");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["nCommCode9"].ToString() != "0" && ds.Tables[0].Rows[0]["nCommCode10"].ToString() != "0")
            {
                nCommCode9 = ds.Tables[0].Rows[0]["nCommCode9"].ToString();
                nCommCode10 = ds.Tables[0].Rows[0]["nCommCode10"].ToString();
            }
            else
            {
                nCommCode9 = "";
                nCommCode10 = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "9-", "\\B", (nCommCode9 == null ? "" : nCommCode9), "10-", "\\B", (nCommCode10 == null ? "" : nCommCode10));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "9-", "\\B", "", "10-", "\\B", "");
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Item 17 opens with a header row that has a top border but no bottom border, followed by
        // a second table with no top border. Together they appear as one box around the list of
        // accounts.
        LeftBorder = true; TopBorder = true; BottomBorder = false; RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 300, 5000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);



        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        rtfFunc.PrintInTable(ref mrtf, "17.", "Description of accounts to be maintained", "");
        mrtf.EndTable();

        LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
        rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);

        // The descriptions are upper-cased and numbered 1 to 10, two per row. Without a row in
        // Tables[0], only the numbers are printed.
        nDesc1 = "";
        nDesc2 = "";
        nDesc3 = "";
        nDesc4 = "";
        nDesc5 = "";
        nDesc6 = "";
        nDesc7 = "";
        nDesc8 = "";
        nDesc9 = "";
        nDesc10 = "";
        if (ds.Tables[0].Rows.Count > 0)
        {
            nDesc1 = ds.Tables[0].Rows[0]["cDescAcc1"].ToString().ToUpper();
            nDesc2 = ds.Tables[0].Rows[0]["cDescAcc2"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "1. " + nDesc1 + "", "\\B", "2. " + nDesc2 + "");
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "1.", "\\B", "2.");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            nDesc3 = ds.Tables[0].Rows[0]["cDescAcc3"].ToString().ToUpper();
            nDesc4 = ds.Tables[0].Rows[0]["cDescAcc4"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "3. " + nDesc3 + "", "\\B", "4." + nDesc4 + "");
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "3.", "\\B", "4.");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            nDesc5 = ds.Tables[0].Rows[0]["cDescAcc5"].ToString().ToUpper();
            nDesc6 = ds.Tables[0].Rows[0]["cDescAcc6"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "5. " + nDesc5 + "", "\\B", "6. " + nDesc6 + "");
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "5.", "\\B", "6.");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            nDesc7 = ds.Tables[0].Rows[0]["cDescAcc7"].ToString().ToUpper();
            nDesc8 = ds.Tables[0].Rows[0]["cDescAcc8"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "7. " + nDesc7 + "", "\\B", "8. " + nDesc8 + "");
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "7.", "\\B", "8.");
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            nDesc9 = ds.Tables[0].Rows[0]["cDescAcc9"].ToString().ToUpper();
            nDesc10 = ds.Tables[0].Rows[0]["cDescAcc10"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "9. " + nDesc9 + "", "\\B", "10. " + nDesc10 + "");
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "9.", "\\B", "10.");
        }

        // closetable then adds its top-bordered row to close the bottom of the accounts box, since
        // both account tables turn the bottom border off.
        mrtf.EndTable();

        mrtf = closetable(mrtf);
        mrtf.NewParaGraph();
        TypeText = "18. Details of Bank Accounts";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        // Four fully bordered cells ending at 500, 5000, 7000 and 9200: serial number, bank name
        // and address, account type, and account number, all printed as headers in the first row.
        rtfFunc.DefineArray(ref colwidth, 500, 5000, 7000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "Sl.No", "Name and address of the branch ", "Nature of A/c", "Account Number");
        CalriMex.Pridedor clsOffice = new CalriMex.Pridedor();
        DataTable dtbank = new DataTable();
        // The bank list is fetched by client code alone, separately from the DataSet.
        dtbank = new CalriMex.Function.ClsBankFunction().GetClientCodeBanks(CodeNo);
        DataView dtdv1 = new DataView(dtbank);

        // The view is copied into a new table holding only these four columns in this order. The
        // false argument keeps duplicate rows.
        dtbank = dtdv1.ToTable(false, new string[]
        {
            "bank","bankad",
            "banktype", "bankno"
        });

        int rowc = dtbank.Rows.Count;
        if (rowc != 0)
        {
            // Rows are numbered from 1 in list order. The name and address are joined with a comma
            // and all four values are upper-cased, so bank "sbi" at "agra" prints as "SBI,AGRA".
            for (int i = 0; i < rowc; i++)
            {
                nDesc1 = Convert.ToString(i + 1);
                nDesc2 = dtbank.Rows[i]["bank"].ToString().ToUpper() + "," + dtbank.Rows[i]["bankad"].ToString().ToUpper();

                nDesc3 = dtbank.Rows[i]["banktype"].ToString().ToUpper();
                nDesc4 = dtbank.Rows[i]["bankno"].ToString().ToUpper();

                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (nDesc1 == "" ? "" : nDesc1), "\\L", "\\B", (nDesc2 == null ? "" : nDesc2), "\\L", "\\B", (nDesc3 == null ? "" : nDesc3), "\\L", "\\B", (nDesc4 == null ? "" : nDesc4));

            }

        }
        // This loop runs exactly once, so one empty row follows the bank rows; with no banks the
        // table has the header and that one empty row.
        for (int i = 0; i < 1; i++)
        {
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
        }
        mrtf.EndTable(); mrtf.NewParaGraph();
        TypeText = "19. Details Registration Fee";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        // Six fully bordered cells hold item 19: number, description, amount, challan number, date
        // and bank branch.
        rtfFunc.DefineArray(ref colwidth, 500, 3000, 4300, 5700, 7000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);



        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "Sl.No", "Description", "Amount", "Treasury Challan No.", "Date", "Name of branch of bank");
        // nDesc2 and nDesc4 still hold the last bank's name and account number from the loop
        // above. Clearing them keeps those values out of the date and branch cells, because the
        // date is assigned only when dRegFeeDate is non-blank.
        nDesc2 = "";
        nDesc4 = "";
        if (ds.Tables[0].Rows.Count > 0)
        {
            // A fee amount or challan number of "0" prints as empty. The cells are filled in the
            // order amount (nDesc1), challan (nDesc3), date (nDesc2), branch (nDesc4).
            if (ds.Tables[0].Rows[0]["nRegFeeAmt"].ToString() != "0")
                nDesc1 = ds.Tables[0].Rows[0]["nRegFeeAmt"].ToString();
            else
                nDesc1 = "";
            if (ds.Tables[0].Rows[0]["nRegFeeChallan"].ToString() != "0")
                nDesc3 = ds.Tables[0].Rows[0]["nRegFeeChallan"].ToString();
            else
                nDesc3 = "";
            if (ds.Tables[0].Rows[0]["dRegFeeDate"].ToString() != "")
                nDesc2 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd/MM/yyyy");
            nDesc4 = ds.Tables[0].Rows[0]["cRegFeeBank"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "1.", "Registration Fee", "\\B", (nDesc1 == null ? "" : nDesc1), "\\B", (nDesc3 == null ? "" : nDesc3), "\\B", (nDesc2 == null ? "" : nDesc2), "\\B", (nDesc4 == null ? "" : nDesc4));
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "1.", "Registration Fee", "\\B", "", "\\B", "", "\\B", "", "\\B", "");
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // The declaration reuses the name table fetched for the opening paragraph instead of
        // querying it again.
        PrintDeclaration(mrtf, dtGetClientAddress);
    }

    /// <summary>
    /// The declaration of the applicant (the party's master, address kind 7) with the date, the place of the setup and
    /// the status, which Form VII's print shares.
    /// </summary>
    internal void PrintDeclaration(RTF mrtf, DataTable dtGetClientAddress)
    {
        // The "DECLARATION" heading is centred, bold and underlined. Both styles are turned off
        // with f before the statement text starts.
        mrtf.NewParaGraph();
        mrtf.Alignment("C");
        mrtf.FontBold(ref t);
        mrtf.FontUnderline(ref t);
        TypeText = "DECLARATION";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("L");
        mrtf.FontBold(ref f);
        mrtf.FontUnderline(ref f);
        // As in the opening paragraph, a missing name row still prints the labels with empty bold
        // text in place of the name, parent name and status.
        if (dtGetClientAddress.Rows.Count > 0)
        {
            TypeText = "           I   ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["namert"].ToString();
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "                   s/o, d/o, w/o  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["fnamert"].ToString();
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "                        status  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = dtGetClientAddress.Rows[0]["desig"].ToString();
            mrtf.TypeText(ref TypeText);
        }
        else
        {
            TypeText = "           I   ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "                   s/o, d/o, w/o  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "                        status  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = "";
            mrtf.TypeText(ref TypeText);
        }
        // Bold is turned off here because both branches end with the status text still bold.
        mrtf.FontBold(ref f);
        TypeText = ",";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        TypeText = "do hereby declare that the particulars given above are correct and true to the best of my knowledge and belief. I undertake to inform immediately to the ";
        mrtf.TypeText(ref TypeText);
        TypeText = "registering authority / assessing authority in the Commercial Taxes Department of any change in the above particulars.";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        // The signature block is a borderless four-cell table with every side line removed and an
        // empty top-line list, so only the text shows.
        LeftBorder = false;
        BottomBorder = false;
        RightBorder = false;
        TopBorder = false;
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        rtfFunc.DefineArray(ref colwidth, 700, 3500, 7400, 9000);

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The filled date, place and status rows are used only when Tables[0] has a row; the
        // status comes from its "Status" column. Otherwise plain labels with empty cells are
        // printed.
        if (ds.Tables[0].Rows.Count > 0)
        {
            TypeText = ds.Tables[0].Rows[0]["Status"].ToString();
            // The place comes from the first row of the setup table in the DataSet, upper-cased.
            // If that table is empty, Place keeps its "" initial value.
            if (ds.Tables["Setup"].Rows.Count > 0 && ds.Tables["Setup"].Rows[0]["ReturnPlace"].ToString() != "")
                Place = ds.Tables["Setup"].Rows[0]["ReturnPlace"].ToString().ToUpper();
            // The date is DateTime.Now in the current culture's short format, the same source as
            // the receipt row at the top.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", System.DateTime.Now.ToShortDateString(), "\\R", "Signature of the applicant", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\B", (Place == null ? "" : Place), "\\R", "Status", "\\L", "\\B", TypeText);
        }
        else
        {
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date-  ", "", "\\L", " Signature of the Applicant-", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place-", "", "\\L", "Status -  ", "");
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

    }
    /// <summary>
    /// Writes the heading p1, then a three-cell table with a header row (Sl. No., p2, Commodity
    /// Code) and one row for each row of dt, using dt columns 1 and 2, so column 0 is never
    /// printed. The TypeText parameter is passed by ref and hides the field of the same name, so
    /// assigning it writes to the caller's variable. An empty dt gives two rows numbered "1." and
    /// "2." with blank cells.
    /// </summary>
    private void tbl3(ref RTF mrtf, ref string TypeText, string p1, string p2, DataTable dt)
    {
        mrtf.NewParaGraph();
        mrtf.Alignment("L");
        TypeText = p1;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        rtfFunc.DefineArray(ref colwidth, 500, 5500, 9000);


        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl. No.", "\\C", p2, "\\C", "Commodity Code");
        if (dt.Rows.Count > 0)
        {
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", (x + 1) + ".", "\\L", "\\B", dt.Rows[x][1].ToString() == null ? "" : dt.Rows[x][1].ToString(), "\\L", "\\B", dt.Rows[x][2].ToString() == null ? "" : dt.Rows[x][2].ToString());
            }
        }
        else
        {
            for (int x = 1; x <= 2; x++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", (x) + ".", "\\B", "\\L", "", "\\B", "\\L", "");
            }
        }
        mrtf.EndTable();

    }
    /// <summary>
    /// Opens a three-column table (300, 600, 9000) with side lines removed from all three columns.
    /// It leaves the table open, so the caller must write rows and call EndTable.
    /// </summary>
    private void tbl2def(RTF mrtf)
    {
        rtfFunc.DefineArray(ref colwidth, 300, 600, 9000);

        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }
    /// <summary>
    /// Opens a two-column table (300, 9000) with no side lines and an empty top-line list; the
    /// caller writes the rows and ends the table.
    /// </summary>
    private void tbl1def(RTF mrtf)
    {
        rtfFunc.DefineArray(ref colwidth, 300, 9000);

        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

    }
    /// <summary>
    /// Like tbl1def, but with two equal halves split at 4500.
    /// </summary>
    private void tbl3def(RTF mrtf)
    {

        rtfFunc.DefineArray(ref colwidth, 4500, 9000);

        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
        rtfFunc.DefineArray(ref TopLineDisplay, 0);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    }
    /// <summary>
    /// Draws five empty seven-cell rows reaching 14500 units. Four rows are drawn with the top and
    /// bottom borders off, then one row in a separate table with the bottom border on, which closes
    /// the block. BottomBorder is left true for whatever table comes next.
    /// </summary>
    public void blankRow(RTF mrtf)
    {
        BottomBorder = false;
        TopBorder = false;
        rtfFunc.DefineArray(ref colwidth, 600, 3000, 5400, 7800, 10000, 12000, 14500);



        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        int i;
        for (i = 1; i <= 4; i++)
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "\\L", "\\B", "", "\\L", "\\B", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");
        mrtf.EndTable();
        BottomBorder = true; TopBorder = false;

        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "", "\\L", "\\B", "", "\\L", "\\B", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");
        mrtf.EndTable();
    }
    /// <summary>
    /// Draws one three-cell row (number, label, bold value) with top, left and right borders but no
    /// bottom border, and resets both side-line lists to 0 first. TopLineDisplay is left as the
    /// caller set it. It returns the same RTF it was given, so the reassignments at the call sites
    /// change nothing.
    /// </summary>
    private RTF table(RTF mrtf, string text1, string text2, string text3)
    {
        LeftBorder = true; TopBorder = true; BottomBorder = false; RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);


        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, text1, text2, "\\B", text3);
        mrtf.EndTable();
        return mrtf;
    }
    /// <summary>
    /// Draws one empty three-cell row with only the side borders and top-line list {3}. It leaves
    /// TopBorder false and TopLineDisplay {3} in the shared fields.
    /// </summary>
    private RTF shaptable(RTF mrtf)
    {
        LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        rtfFunc.DefineArray(ref TopLineDisplay, 3);




        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "");
        mrtf.EndTable();
        return mrtf;
    }
    /// <summary>
    /// Draws an empty three-cell row whose only outer line is the top border, with all side lines
    /// removed. After a table row, which has no bottom border, this top line closes the box. It
    /// leaves TopBorder true and both side-line lists at {1, 2, 3}, which table resets on its next
    /// call.
    /// </summary>
    private RTF closetable(RTF mrtf)
    {
        RightBorder = false; LeftBorder = false; TopBorder = true; BottomBorder = false;
        rtfFunc.DefineArray(ref colwidth, 300, 4000, 9200);
        rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
        rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);


        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "", "", "");
        mrtf.EndTable();
        return mrtf;
    }
    /// <summary>
    /// Writes the mark for the chosen option into the current table cell: character code 82 in
    /// Wingdings 2, bold. It then restores Times New Roman, left alignment and non-bold, so the
    /// next label cell is unaffected.
    /// </summary>
    public RTF Check(RTF mrtf)
    {
        mrtf.FontBold(ref t);
        string fn = "wingdings 2";
        mrtf.FontName(ref fn);
        // Convert.ToChar(82) turns the code into a one-character string, since TypeTableText takes
        // a string by ref.
        string y = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref y);
        fn = "Times New Roman";
        mrtf.FontName(ref fn);
        string al = "L";
        mrtf.Alignment(al);
        mrtf.FontBold(ref f);


        return mrtf;
    }
    /// <summary>
    /// Writes the mark for an option not chosen: character code 48 in Wingdings 2, bold, then the
    /// same font, alignment and bold reset as Check. Being static, it cannot use the instance
    /// fields t and f, so it declares its own bools to pass by ref.
    /// </summary>
    public static void funcheck(RTF mrtf)
    {
        bool ss = true;
        mrtf.FontBold(ref ss);
        string fn = "wingdings 2";
        mrtf.FontName(ref fn);
        string y = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref y);
        fn = "Times New Roman";
        mrtf.FontName(ref fn);
        string al = "L";
        mrtf.Alignment(al);
        bool fasles = false;
        mrtf.FontBold(ref fasles);
    }

}
