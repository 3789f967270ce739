using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

public class ClsForm13
{
    /// <summary>
    /// Source of every printed value. PrintRTF needs Tables[0] with a row 0, Tables[1] with an
    /// sPoint column plus the Field1 to Field6 columns each schedule reads, and a Tables[2], which
    /// may be empty. A missing table index throws IndexOutOfRangeException.
    /// </summary>
    System.Data.DataSet dst;
    /// <summary>
    /// Shared helper used for every table. DefineArray fills an array of column values, and
    /// PrintInTable writes one row from a mix of backslash-prefixed strings and cell values.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    private string Add;
    /// <summary>
    /// Never assigned in this class, so PageSettings always receives 0 here; col136printer and
    /// shirnk likewise go in as false and 0.
    /// </summary>
    private short pageorientation;
    private bool col136printer;
    /// <summary>
    /// Margins are kept as strings because PageSettings takes them by ref as string parameters.
    /// Only the bottom margin differs from the other three, being "0".
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private bool FirstPage = true;
    private byte shirnk;
    private short samefontforwhole = 12;
    /// <summary>
    /// FontSizeRTF and TypeText are scratch holders reassigned right before each FontSize or
    /// TypeText call. Those methods take ref parameters, which need a variable rather than a
    /// literal.
    /// </summary>
    private string FontSizeRTF;
    private byte FontSizeDOS;
    private string FontName;
    private string Align;
    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    /// <summary>
    /// TableAlignment and ColDataAlignment, like KeepRowtogether, MergeRowNo and MergeValue below,
    /// are passed unchanged to every AddTable call in this class.
    /// </summary>
    private string TableAlignment="C";
    private string ColDataAlignment="T";
    /// <summary>
    /// All four flags are set to false before each AddTable, except for the Annexure II buyer
    /// block, which sets all four to true.
    /// </summary>
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    /// <summary>
    /// Left at the default 0 for every table, as are the four cell margins that follow.
    /// </summary>
    private short ColumnHeight;
    private bool KeepRowtogether=true;
    private short MergeRowNo=0;
    private string MergeValue="";
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private string CellAlignment="";
    private string strShowShadow = "";
    private bool inncol;
    private bool AskForPrint = true;
    private byte TopBotBothBorder;
    /// <summary>
    /// These fields exist so FontBold can receive a bool by ref: t turns bold on and f turns it
    /// off. Inside CloseRTF a local f set to true hides this field.
    /// </summary>
    private bool t = true;
    private bool f = false;
    private bool FontRotateOnMergeRow=false;
    /// <summary>
    /// Passed to every AddTable call without being changed anywhere in this class.
    /// </summary>
    private short[] bk = new short[3];
    private short[] MrgCol1 = new short[3];
    private short[] MrgCol2 = new short[3];
    private short[] MergeCols1 = new short[3];
    private short[] MergeCols2 = new short[3];
    /// <summary>
    /// Rebuilt by RTFFunc.DefineArray before each AddTable. In every table here, the number of
    /// values given matches the number of cells each PrintInTable row writes: three values for the
    /// three-cell particulars table, five for Schedule I, and so on.
    /// </summary>
    private short[] colwidth = new short[1];
    private short[] tmpblank = new short[0];
    /// <summary>
    /// rline and lline start as one-element arrays. They are only passed through DefineArray, with
    /// 3 and 4, for the bordered Annexure II block. Because they are fields, that change stays in
    /// effect for any later AddTable on the same instance.
    /// </summary>
    private short[] rline = new short[1];
    private short[] lline = new short[1];
    private short[] dtopline = new short[0];
    private byte bOpen;
    private byte Appends;
    private bool OpenReadOnly;

    //Declaration For FORM13
    string AddrId = "";
    string AddrType = "";
    string UserAddr = "";
    string UserCity = "";
    string UserPan = "";
    string UserNature = "";
    string UserName = "";
    string AssYear = "";
    string FY = "";
    string UserTdsRate = "";
    string UserTcsRate = "";
    string UserStatus = "";
    /// <summary>
    /// Cell scratch strings shared by every table row. Each row overwrites only the ones it prints,
    /// and nothing clears them between tables.
    /// </summary>
    string x1 = "", x2 = "", x3 = "", x4 = "", x5 = "", x6 = "", x7 = "", x8 = "", x9 = "", x10 = "";
    string z1 = "", z2 = "", z3 = "";

    /// <summary>
    /// Keeps a reference to the caller's DataSet. As a result, the RowFilter that GetAnnexRecord
    /// places on Tables[1].DefaultView is still set on the caller's table afterwards.
    /// </summary>
    public ClsForm13(System.Data.DataSet ds) {
        dst = new System.Data.DataSet();
        dst = ds;
    }

    /// <summary>
    /// Writes the complete form into mrtf from top to bottom. Add must be the first call and
    /// PageSettings must come before any content; this method does not close the writer, which
    /// CloseRTF does. It throws if Tables[0] has no row 0 or if a column it reads is missing.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // Add takes the name by ref, so it has to be held in a local.
        string modName = "RetuForm.rtf";

        mrtf.Add(ref modName);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
            ref FirstPage, ref col136printer, ref samefontforwhole,ref shirnk);
        //Body header
        mrtf.Alignment("C");
        // Title block: the form number in 14-point bold, then the rule reference and the
        // description in 12-point plain text. The two paragraph breaks at the end leave a blank
        // line before the body.
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM NO. 13";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "[See rules 28 and 37G]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        TypeText = "Application by the person for a certificate under section 197 and or 206C(9) of the Income-tax Act, 1961, for no *deduction/collection of tax or *deduction/collection of tax at a lower rate";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        
        //Body List
        mrtf.FontBold(ref f);
        // Row 0 must exist, or the DataRowCollection indexer throws IndexOutOfRangeException; a
        // missing column name throws ArgumentException. Convert.ToString turns a DBNull value into
        // an empty string, so an unset field prints blank.
        UserName = Convert.ToString(dst.Tables[0].Rows[0]["P1Name"]).ToString();
        UserAddr = Convert.ToString(dst.Tables[0].Rows[0]["P1Address"]).ToString();
        UserTdsRate = Convert.ToString(dst.Tables[0].Rows[0]["TdsRate"]).ToString();
        UserNature = Convert.ToString(dst.Tables[0].Rows[0]["Nature"]).ToString();
        UserTcsRate = Convert.ToString(dst.Tables[0].Rows[0]["TcsRate"]).ToString();

        // Two-cell borderless table for the addressee: "To," fills the first cell of the first
        // row, and the assessing officer's name fills the second cell of the next row.
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = "To,";
        x2 = ""; RTFFunc.PrintInTable(ref mrtf, "\\L", x1, x2);
        
        x1 = "";
        x2 = dst.Tables[0].Rows[0]["AssessingOfficer"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\L", x1, "\\B", x2);
        // Each AddTable here is paired with exactly one EndTable before the next paragraph or
        // table starts.
        mrtf.EndTable();
        mrtf.NewParaGraph();
        // Applicant details are read only when Tables[2] has rows. Otherwise UserCity, UserPan,
        // AssYear, FY and UserStatus keep their empty initial values, and the status and PAN cells
        // print blank.
        if (dst.Tables[2].Rows.Count > 0)
        {
            UserCity = dst.Tables[2].Rows[0]["UserCity"].ToString();
            UserPan = dst.Tables[2].Rows[0]["UserPan"].ToString();
            AssYear = dst.Tables[2].Rows[0]["AssYear"].ToString();
            FY = dst.Tables[2].Rows[0]["FY"].ToString();
            UserStatus = Convert.ToString(dst.Tables[2].Rows[0]["UserStatus"].ToString());
            // UserStatus must hold a whole number within the short range. Convert.ToInt16 throws
            // FormatException for an empty or non-numeric string, for example from DBNull, and
            // OverflowException for a value such as "40000". A code with no case in DeductorStatus
            // yields a blank status.
            UserStatus = DeductorStatus(Convert.ToInt16(UserStatus));
        }
        // ChkValue is a flag string read one character at a time. Positions 0 to 11 select, in
        // order, the twelve payment types listed below.
        string ChkValue = Convert.ToString(dst.Tables[0].Rows[0]["ChkValue"]).ToString();

        // IndexOf with a count of 1 examines only the character at the given position, so only an
        // uppercase "Y" there selects that type. The string must be at least 12 characters long,
        // or the later checks throw ArgumentOutOfRangeException. Example: "YNNYNNNNNNNN" builds "
        // /Interest on securities  /Dividends ". With no "Y" at all, chkp1 stays empty and
        // paragraph 1 names no payment type.
        string chkp1 = ""; if (ChkValue.IndexOf("Y", 0, 1) >= 0) chkp1 = " /Interest on securities ";
        if (ChkValue.IndexOf("Y", 1, 1) >= 0) chkp1 += " /Interest other than interest on securities ";
        if (ChkValue.IndexOf("Y", 2, 1) >= 0) chkp1 += " /Insurance Commission ";
        if (ChkValue.IndexOf("Y", 3, 1) >= 0) chkp1 += " /Dividends ";
        if (ChkValue.IndexOf("Y", 4, 1) >= 0) chkp1 += " /Salary ";
        if (ChkValue.IndexOf("Y", 5, 1) >= 0) chkp1 += " /Rent ";
        if (ChkValue.IndexOf("Y", 6, 1) >= 0) chkp1 += " /Income in respect of units ";
        if (ChkValue.IndexOf("Y", 7, 1) >= 0) chkp1 += " /Commission (not being insurance commission) or Brokerage ";
        if (ChkValue.IndexOf("Y", 8, 1) >= 0) chkp1 += " /Any sum by way of payment to contractors and sub-contractors ";
        if (ChkValue.IndexOf("Y", 9, 1) >= 0) chkp1 += " /Commission, etc.,on the sale of lottery tickets ";
        if (ChkValue.IndexOf("Y", 10, 1) >= 0) chkp1 += " /Fees for professional or technical services ";
        if (ChkValue.IndexOf("Y", 11, 1) >= 0) chkp1 += " /Sum by way of payment of compensation on acquisition of immovable property ";

        // Paragraph 1, the deduction request, alternates plain fixed wording with bold filled-in
        // values. Every FontBold(ref t) is followed by exactly one value and then FontBold(ref f),
        // so the surrounding text stays plain.
        mrtf.Alignment("J");
        
        mrtf.FontBold(ref f);
        TypeText = "1. I, ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = UserName;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = "  of  ";
        mrtf.TypeText(ref TypeText);
        TypeText = UserAddr ;
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = "  do, hereby, request that a certificate may be issued to the person responsible for paying to me the incomes/sum by way of salary ";
        mrtf.TypeText(ref TypeText);
        TypeText = chkp1;
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = "   authorizing him not to deduct income-tax at the the rate of  ";
        mrtf.TypeText(ref TypeText);
        TypeText = UserTdsRate;
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = "   per cent at the time of payment to me of such incomes/sum. The particulars of my income are as per para 2. ";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();


        mrtf.NewParaGraph();

        // The collection request, introduced by a centred "And", is printed only when ChkTcs
        // converts to true. Convert.ToBoolean accepts "True" or "False" in any letter case. It
        // throws FormatException for any other text, including the empty string a DBNull value
        // becomes.
        if (Convert.ToBoolean(dst.Tables[0].Rows[0]["ChkTcs"].ToString()))
        {


            // Centring the "And" and then switching back to justified keeps both request
            // paragraphs justified.
            mrtf.Alignment("C");
            TypeText = "And";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("J");
            
            mrtf.FontBold(ref f);
            TypeText = "1. I, ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = UserName;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "  of  ";
            mrtf.TypeText(ref TypeText);
            TypeText = UserAddr;
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "   do, hereby, request that a certificate may be issued to the seller, being the person responsible for collecting the tax from me in respect of the amount payable by me as the buyer of  ";
            mrtf.TypeText(ref TypeText);
            TypeText = UserNature;
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "     [specify the nature of goods referred to in the Table in sub-section (1) of section 206C]/lessee or licensee of [specify the nature of contract or licence or lease referred to in the Table in sub-section (1C) of section 206C] (Strike out whichever is not applicable) authorizing him to collect income-tax at the rate of  ";
            mrtf.TypeText(ref TypeText);
            TypeText = UserTcsRate;
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = "   per cent at the time of debit of such amount to my account or receipt thereof from me, as the case may be. The particulars of my income are as per para 2.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
        }

        // Paragraph 2 starts the particulars. Whichever branch ran above, the alignment is
        // justified and bold is off at this point.
        mrtf.Alignment("J");
        mrtf.FontBold(ref f); TypeText = "2. The particulars of my income/other relevant details are as under: "; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

         //Form 13 Declaration
        RTFFunc.DefineArray(ref colwidth, 500, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        //Form 13 Declaration

        x1 = "(i)";
        x2 = "Status";
        // UserStatus already holds the label returned by DeductorStatus, not the stored code.
        x3 =  UserStatus;
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(ii)";
        x2 = "Residential Status";
        x3 = dst.Tables[0].Rows[0]["P2ii"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(iii)";
        x2 = "Permanent Account No";
        x3 =  UserPan;
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(iv)";
        x2 = "Assessment year to which the payments relate";
        x3 = dst.Tables[0].Rows[0]["p2iv"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(v)";
        x2 = "Estimated total income of the pervious year relevant to the assessment year referred to in (iv) above (Give the computation and basis thereof)";
        x3 = dst.Tables[0].Rows[0]["P2v"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(vi)";
        x2 = "Total tax payable on the income at (v)";
        x3 = dst.Tables[0].Rows[0]["P2vi"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(vii)";
        x2 = "Average rate of tax. [Col. (vi) x 100]/ Col. (v)";
        x3 = dst.Tables[0].Rows[0]["P2vii"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        x1 = "(viii)";
        x2 = "How the liability determined in Col. (vi) is proposed to be discharged?";
        // Item (viii) prints an empty value cell. Its answer is the Advance Tax, TDS and TCS line
        // written after the table closes.
        x3 = ""; RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2, "\\B", x3);

        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "         Advance Tax: ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        // The three amounts share one paragraph, each behind a bold caption. A run of trailing
        // spaces after the first two values spaces them apart on the line.
        TypeText = dst.Tables[0].Rows[0]["p2atax"].ToString() + "                    ";
        mrtf.TypeText(ref TypeText); TypeText = "TDS:";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = dst.Tables[0].Rows[0]["p2atds"].ToString() + "                    ";
        mrtf.TypeText(ref TypeText); TypeText = "TCS: :";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = dst.Tables[0].Rows[0]["p2atcs"].ToString();
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        // The label for (ix) goes in its own two-cell table, and its figures go in the three-cell
        // table that follows, because the two need different column layouts.
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        //Form 13 Declaration

        x1 = "(ix)";
        x2 = "Total income assessed in the last three assessment years and the total tax paid for each such year.";
        x3 = ""; RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // The three prior years are three fixed rows built from p2year1 to p2year3, p2inc1 to
        // p2inc3 and p2ttax1 to p2ttax3, below a header row. Unlike (x) and (xi), this table
        // always has three data rows, even when those fields are empty.
        RTFFunc.DefineArray(ref colwidth, 3500, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
       
        x1 = "Assessment Year";
        x2 = "Total Income";
        x3 = "Total Tax";
       
        // The header row uses the same three-cell layout as the data rows.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1, "\\C", "\\B", x2, "\\C", "\\B", x3);
                
        x1 = dst.Tables[0].Rows[0]["p2year1"].ToString();
        x2 = dst.Tables[0].Rows[0]["p2inc1"].ToString();
        x3 = dst.Tables[0].Rows[0]["p2ttax1"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3);
        
        x1 = dst.Tables[0].Rows[0]["p2year2"].ToString() ;
        x2 = dst.Tables[0].Rows[0]["p2inc2"].ToString();
        x3 = dst.Tables[0].Rows[0]["p2ttax2"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", "\\B", x3);

        x1 = dst.Tables[0].Rows[0]["p2year3"].ToString();
        x2 = dst.Tables[0].Rows[0]["p2inc3"].ToString();
        x3 = dst.Tables[0].Rows[0]["p2ttax3"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", "\\B", x3);
        
        mrtf.EndTable();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        // Item (x) repeats the label-then-data pattern of (ix): first a two-cell label table, then
        // a three-cell table of records.
        x1 = "(x)";
        x2 = "Date and amount of advance tax, tax deducted at source and tax collected at source, if any, already paid so far.";
        x3 = "";
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 3500, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        x1 = "Nature";
        x2 = "Date";
        x3 = "Amount";
        RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1, "\\C", "\\B", x2, "\\C", "\\B", x3);

        // Records for (x) are the Tables[1] rows whose sPoint is "GridView1". Field1, Field2 and
        // Field3 fill the Nature, Date and Amount columns in that order. With no matching rows,
        // only the header row is printed.
        DataTable dtAnnex = new DataTable();
        dtAnnex = dst.Tables[1];
        dtAnnex = this.GetAnnexRecord("GridView1");
        // One table row per returned record, in the order the filtered view yields them.
        for (int i = 0; i < dtAnnex.Rows.Count; i++)
        {
            x1 = dtAnnex.Rows[i]["Field1"].ToString();
            x2 = dtAnnex.Rows[i]["Field2"].ToString();
            x3 = dtAnnex.Rows[i]["Field3"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3);
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        x1 = "(xi)";
        x2 = "Details of income claimed to be exempted and not included in the total income (Please append a note giving reason for claiming such exemption).";
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 3500, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        x1 = "Nature";
        x2 = "Amount";
        x3 = "Remark";

        RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", x1, "\\C", "\\B", x2, "\\C", "\\B", x3);
        // Item (xi) uses the key "GridView2", with Field1 to Field3 placed under Nature, Amount
        // and Remark.
        DataTable dtAnnex1 = new DataTable();
        dtAnnex1 = dst.Tables[1];
        dtAnnex1 = this.GetAnnexRecord("GridView2");
        for (int i = 0; i < dtAnnex1.Rows.Count; i++)
        {
            x1 = dtAnnex1.Rows[i]["Field1"].ToString();
            x2 = dtAnnex1.Rows[i]["Field2"].ToString();
            x3 = dtAnnex1.Rows[i]["Field3"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3);
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        // Item (xii) is only an instruction pointing to the annexures; it has no value cell.
        x1 = "(xii)";
        x2 = "Please furnish the particulars in Annexure I in respect of no deduction of tax or deduction of tax or deduction of tax at a lower rate under section 197 and / or in Annexure II for collection of tax at lower rate under section 206C(9) of the Income Tax Act, as the case may be.";
        RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\L", x2);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Verification: the values from verifyI and verifytrustee are printed in bold between the
        // fixed phrases of the trustee declaration. The beneficial-ownership declaration and the
        // closing declaration that follow are fixed text.
        mrtf.Alignment("J");
       
        mrtf.FontBold(ref f);
        TypeText = "*I, "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = dst.Tables[0].Rows[0]["verifyI"].ToString(); mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = "  the trustee/co-trustee  "; mrtf.TypeText(ref TypeText);
        TypeText = dst.Tables[0].Rows[0]["verifytrustee"].ToString(); mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText); mrtf.FontBold(ref f);
        TypeText = "   do hereby declare that the securities/sums/shares, particulars of which are given in the Annexure, are properly held under trust wholly for charitable or religious purposes and that the income therefrom qualifies for exemption under sections 11 and 13 of the Income-tax Act, 1961."; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.FontBold(ref f);
        TypeText = "*I declare that the securities / sums / shares, particulars of which are given in the Schedules above, stand in my name and are beneficially owned by me, and the income therefrom is not includible in the total income of any other person under section 60 to 64 of the Income-tax Act, 1961."; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        TypeText = "I further declare that what is stated in this application is correct."; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Four-cell signature block. The first row holds "Date :", the formatted date, an empty
        // cell and "Signature". Two spacer rows follow, and the last row holds "Place :",
        // veriplace, an empty cell and veriAddress. The same block is written again after Annexure
        // I.
        RTFFunc.DefineArray(ref colwidth, 1000, 4000, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        x1 = "";
        // The date cell stays empty when veriDate is blank after trimming. Otherwise
        // Convert.ToDateTime converts the value, parsing it with the current culture when it is a
        // string. The date prints as a two-digit day, the abbreviated month name and a four-digit
        // year joined by hyphens. A non-blank value that cannot be parsed throws FormatException.
        if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim() != "") x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
        x2 = "Signature";
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", x1, "", "\\C", "\\B", x2);
        // Spacer rows that open vertical space between the date row and the place row, leaving
        // room for a signature.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");

        // Convert.ToString returns an empty string for DBNull, so a missing place or address
        // prints as a blank cell.
        x1 = ""; x1 = Convert.ToString(dst.Tables[0].Rows[0]["veriplace"]); x2 = Convert.ToString(dst.Tables[0].Rows[0]["veriAddress"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", x1, "", "\\C", x2);
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        TypeText = " *Strike out whichever is not applicable.";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.pagebreak();
        mrtf.NewParaGraph();
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Annexure-I"; mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "[For the purpose of tax deduction at source]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Please furnish the particulars with the schedules below in respect of the payments for which the certificate is sought.";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        PrintAnnexIShI(mrtf);
        PrintAnnexIShII(mrtf);
        PrintAnnexIShIII(mrtf);
        PrintAnnexIShIV(mrtf);
        PrintAnnexIShV(mrtf);
        PrintAnnexIShVI(mrtf);
        PrintAnnexIShVII(mrtf);
        PrintAnnexIShVIII(mrtf);
        PrintAnnexIShIX(mrtf);
        PrintAnnexIShX(mrtf);
        PrintAnnexIShXI(mrtf);
        PrintAnnexIShXII(mrtf);

        

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Same date, signature and place block as after the verification, built the same way from
        // veriDate, veriplace and veriAddress.
        RTFFunc.DefineArray(ref colwidth, 1000, 4000, 7000, 10000);
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        x1 = "";
        if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim() != "") x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
        x2 = "Signature";
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", x1, "", "\\C", "\\B", x2);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");

        x1 = ""; x1 = Convert.ToString(dst.Tables[0].Rows[0]["veriplace"]); x2 = Convert.ToString(dst.Tables[0].Rows[0]["veriAddress"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", x1, "", "\\C", x2);
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Annexure II, with its page break, heading, two schedules and bordered buyer block,
        // appears only when at least one of its two schedule keys has rows. The schedule methods
        // repeat their own lookups, so GetAnnexRecord runs twice for each of these keys.
        DataTable DtPrint, DtPrint1;
        DtPrint = this.GetAnnexRecord("GridViewAnIIShI");
        DtPrint1 = this.GetAnnexRecord("GridViewAnIIShII");
        if (DtPrint.Rows.Count > 0 || DtPrint1.Rows.Count > 0)
        {
            mrtf.NewParaGraph();
            // The page break keeps Annexure II off the pages used by Annexure I.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "Annexure-II"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "[For the purpose of tax collection at source]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "Please furnish particulars of the amounts payable in respect of which the certificate is sought in the schedules below:-";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            PrintAnnexIIShI(mrtf);
            PrintAnnexIIShII(mrtf);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Buyer block: this is the only table with its outer borders switched on, and rline
            // and lline are passed through DefineArray with 3 and 4 before AddTable.
            RTFFunc.DefineArray(ref colwidth, 500, 4700, 6000, 10000);
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
            RTFFunc.DefineArray(ref rline, 3);
            RTFFunc.DefineArray(ref lline, 4);
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            x1 = "";
            // Same blank-or-formatted date rule as in the earlier signature blocks; an unparsable
            // non-blank value throws FormatException here too.
            if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim() != "") x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
            x2 = "Signature of buyer";
            RTFFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", x1, "", "\\C", "\\B", x2);
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");
            // The full name reuses UserName, read from P1Name at the start of this method. The
            // designation cell is left empty to be filled in by hand.
            x1 = "Full Name: "; x2 = UserName;
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "\\B", x1, "\\L", x2);
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "\\C", "");
            x1 = "Designation:"; x2 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "\\B", x1, "\\L", x2);
            mrtf.EndTable();

            mrtf.NewParaGraph();
        }
        mrtf.NewParaGraph();


    }

    /// <summary>
    /// Maps a numeric status code to its printed label through a switch. Codes 2 and 3 give two
    /// different spellings of HUF. Any code without a case, such as 0, 4, 6, 9 or 10, keeps the
    /// empty initial value, so item (i) prints blank. Example: a stored "8" goes through
    /// Convert.ToInt16 to 8 and comes back as "AOP (TRUST)".
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string UserStatus1 = "";
        switch (Status)
        {
            case 1:
                UserStatus1 = "Individual";
                break;
            case 2:
                UserStatus1 = "H.U.F";
                break;
            case 3:
                UserStatus1 = "HUF";
                break;
            case 5:
                UserStatus1 = "FIRM";
                break;
            case 7:
                UserStatus1 = "AOP";
                break;
            case 8:
                UserStatus1 = "AOP (TRUST)";
                break;
            case 11:
                UserStatus1 = "CO-OPERATIVE";
                break;
            case 12:
                UserStatus1 = "COMPANY/PUB.Int";
                break;
            case 13:
                UserStatus1 = "PUB.NOT.INT";
                break;
        }

        return UserStatus1;
    }

    //**********Annexture_I***********
    protected void PrintAnnexIShI(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShI");
        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE I"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // The column values here end at 10500, while the body tables end at 10000; every
            // schedule table uses the 10500 endpoint.
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 8500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            x1 = "Description of securities "; x2 = "Number of securities ";
            x3 = "Date of securities "; x4 = "Amount of securities "; x5 = "Estimated amount of interest to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
            // Example: two matching records give four rows in all, namely the header, the
            // numbering row and two data rows.
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
        
    }
    
    /// <summary>
    /// Schedule II, for sums given on interest. Rows keyed "GridViewAnIShII" print in six cells,
    /// Field1 to Field6, after the header and the numbering row; with no rows, nothing is written.
    /// </summary>
    protected void PrintAnnexIShII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShII");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE II"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Six column values for the six cells each row writes, ending at the same 10500 as the
            // other schedules.
            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 8500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the person to whom the sums are given on interest  "; x2 = "Amount of such sums  ";
            x3 = "The date on which such sums were given on interest ";
            x4 = "Period for which such sums were given on interest  ";
            x5 = "Rate of interest  ";
            x6 = "Estimated amount of interest to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)"; x6 = "(6)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                x6 = DtPrint.Rows[i]["Field6"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule III, for insurance commission. Rows keyed "GridViewAnIShIII" print in two cells,
    /// the payer's name and address and the estimated commission, taken from Field1 and Field2.
    /// </summary>
    protected void PrintAnnexIShIII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShIII");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE III"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // The two-cell schedules (III, VI, VIII, X, XI and XII) all split the width at 5500
            // with the same endpoint.
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of person responsible for paying insurance commission  ";
            x2 = "Estimated amount of insurance commission  ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                               
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule IV, for dividends. Rows keyed "GridViewAnIShIV" print six cells per record, from
    /// the company's name and address through the distinctive numbers to the estimated dividend.
    /// </summary>
    protected void PrintAnnexIShIV(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShIV");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE IV"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Schedules IV and VII share this six-value layout, with a narrower second column than
            // Schedules II and V.
            RTFFunc.DefineArray(ref colwidth, 3000, 4000, 5500, 7000, 8500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the company  "; x2 = "No. of shares ";
            x3 = "Class of shares and face value of each share ";
            x4 = "Total face value of shares "; x5 = "Distinctive Nos. of shares "; x6 = "Estimated amount of dividend to be received  ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)"; x6 = "(6)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                x6 = DtPrint.Rows[i]["Field6"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule V, for salary. Rows keyed "GridViewAnIShV" print six cells per record, ending with
    /// the estimated total income in Field6.
    /// </summary>
    protected void PrintAnnexIShV(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShV");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE V"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 9000, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the employer "; x2 = "Period of employment  ";
            x3 = "Amount of salary received ";
            x4 = "Income from house property  "; x5 = "Income from sources other than salary and income from house property  ";
            x6 = "Estimated Total income ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)"; x6 = "(6)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            // Field6 is printed as stored; this method does not add up the salary and other income
            // columns.
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                x6 = DtPrint.Rows[i]["Field6"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule VI, for rent. Rows keyed "GridViewAnIShVI" print in two cells: the payer and the
    /// estimated rent.
    /// </summary>
    protected void PrintAnnexIShVI(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShVI");
        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VI"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of person responsible for paying rent ";
            x2 = "Estimated amount of rent to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule VII, for units. Rows keyed "GridViewAnIShVII" print six cells per record in the
    /// same layout as Schedule IV, with Field1 to Field6 in order.
    /// </summary>
    protected void PrintAnnexIShVII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShVII");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VII"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 3000, 4000, 5500, 7000, 8500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the mutual fund  "; x2 = "No. of units ";
            x3 = "Classes of units and face value of each unit ";
            x4 = "Total face value of units ";
            x5 = "Distinctive Nos. of units  ";
            x6 = "Estimated amount of income to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)"; x6 = "(6)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                x6 = DtPrint.Rows[i]["Field6"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule VIII, for commission other than insurance commission, or brokerage. Rows keyed
    /// "GridViewAnIShVIII" print the payer and the estimated amount in two cells.
    /// </summary>
    protected void PrintAnnexIShVIII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShVIII");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VIII"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the person responsible for paying commission (not being insurance commission referred to in section 194D) or brokerage ";
            x2 = "Estimated amount of commission (not being insurance commission referred to in section 194D) or brokerage to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule IX, for contract payments. Rows keyed "GridViewAnIShIX" print five cells per
    /// record: the other party, the contract date, the nature of the contract, the completion date
    /// and the expected sums.
    /// </summary>
    protected void PrintAnnexIShIX(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShIX");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE IX"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Five column values for five cells. The last column is the widest, from 7500 to
            // 10500, for the multi-year sums.
            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Full name and address of the authority/person with whom the contract was made ";
            x2 = "Date of the contract "; x3 = "Nature of the contract";
            x4 = "Date by which work on the contract would be completed "; x5 = "Sums expected to be credited/paid on pursuance of the contract during the current pervious year and each of the three immediately succeeding years ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; x5 = "(5)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                x5 = DtPrint.Rows[i]["Field5"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule X, for lottery ticket commission. Rows keyed "GridViewAnIShX" print the payer and
    /// the estimated amount in two cells.
    /// </summary>
    protected void PrintAnnexIShX(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShX");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE X"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the person(s) responsible for paying commission for paying commission, remuneraation or prize (by whatever name called) on the sale of lottery tickets ";
            x2 = "Estimated amount of commission/remuneration/prize to be received (srike out whichever is not applicable)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule XI, for professional or technical fees. Rows keyed "GridViewAnIShXI" print the
    /// payer and the estimated fees in two cells.
    /// </summary>
    protected void PrintAnnexIShXI(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShXI");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE XI"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of the person(s) responsible for paying fees for professional/technical services ";
            x2 = "Estimated amount of fees for professional/technical services to be received (srike out whichever is not applicable) ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule XII, for compensation on compulsory acquisition. Rows keyed "GridViewAnIShXII"
    /// print the payer and the estimated compensation in two cells. It is the last schedule
    /// PrintRTF calls for Annexure I.
    /// </summary>
    protected void PrintAnnexIShXII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIShXII");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE XII"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Name and address of person responsible for paying compensation or enhanced compensation or the consideration or enhanced consideration on account of compulsory acquisition of immovable property ";
            x2 = "Estimated amount of compensation or the enhanced compensation or consideration or the enhanced consideration ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)"; x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    //**********Annexture_II***********
    protected void PrintAnnexIIShI(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIIShI");

        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE I"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Four column values for the four cells of each row.
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Full name and address of the seller "; x2 = "Date of sale with reference number of such sale ";
            x3 = "Nature and description of goods sold and details of sale ";
            x4 = "Amounts expected to be debited/paid in pursuance of the sale during the current financial year and each of the three immediately succeeding years ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Schedule II of Annexure II, for leases, licences or contracts. Rows keyed "GridViewAnIIShII"
    /// print in the same four-cell layout as Schedule I, with Field1 to Field4 in order.
    /// </summary>
    protected void PrintAnnexIIShII(RTF mrtf)
    {
        DataTable DtPrint = new DataTable();
        DtPrint = this.GetAnnexRecord("GridViewAnIIShII");
        if (DtPrint.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE II"; mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 10500);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            x1 = "Full name and address of the person granting lease or licence ";
            x2 = "Date of grant of lease or licence or contract or transfer of right With reference Number ";
            x3 = "Nature of contract or licence or lease and description and details of the contract ";
            x4 = "Amounts expected to be debited/ paid in pursuance of the contract during the current financial year and each of the three immediately succeeding years.";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            x1 = "(1)"; x2 = "(2)"; x3 = "(3)"; x4 = "(4)"; 
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
            for (int i = 0; i < DtPrint.Rows.Count; i++)
            {
                x1 = DtPrint.Rows[i]["Field1"].ToString();
                x2 = DtPrint.Rows[i]["Field2"].ToString();
                x3 = DtPrint.Rows[i]["Field3"].ToString();
                x4 = DtPrint.Rows[i]["Field4"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

     /// <summary>
     /// Returns a new DataTable holding the Tables[1] rows whose sPoint equals sPointId. It sets
     /// RowFilter on the table's DefaultView and copies the matching rows with ToTable, so the
     /// result stays the same when the next call replaces the filter. An unknown key yields an
     /// empty table with all the columns, which is what lets each schedule skip itself.
     /// </summary>
     protected DataTable GetAnnexRecord(string sPointId)
     {
         DataView dv = this.dst.Tables[1].DefaultView;
         // Example: "GridViewAnIShIII" produces the filter sPoint='GridViewAnIShIII'. The filter
         // stays on DefaultView after this method returns, and a Tables[1] without an sPoint
         // column makes this assignment throw.
         dv.RowFilter = "sPoint='" + sPointId + "'";

         return (dv.ToTable());
     }

     /// <summary>
     /// Finishes the writer with closeRTFWeb and stores the returned string in the session under
     /// sRtfVal, with "form.rtf" under sFilename. It then redirects to ~/ITFormReport/RTF.aspx. It
     /// needs a live HttpContext.Current, and the one-argument Response.Redirect ends the current
     /// response.
     /// </summary>
     private void CloseRTF(ref RTF ObjRtf)
     {

         // These locals hide the fields of the same names, so closeRTFWeb receives 0, 0, false and
         // true whatever the fields hold; only its return value is used afterwards.
         byte bOpen = 0;
         byte Appends = 0;
         bool OpenReadOnly = false;
         bool f = true;
         string a = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref OpenReadOnly, ref f);
         System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
         System.Web.HttpContext.Current.Session["sRtfVal"] = a;
         System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
     }

}
