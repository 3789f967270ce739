using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Web.UI;
using System;
using RTFDoc;
/// <summary>
/// One instance renders from one DataSet. Many fields are passed by ref into RTFDoc calls, and
/// every method reads and overwrites the same fields. Values left by one section, or by one
/// PrintRTF call, are still present when the next starts, so two renders interleaved on one
/// instance would mix their values.
/// </summary>
public class ClsForm13New{
	
	/// <summary>
	/// Helper used for two jobs. DefineArray loads the listed numbers into the array passed by ref.
	/// PrintInTable writes one row into the table opened by the last AddTable, taking cell texts
	/// mixed with codes such as \\L, \\C, \\B and \\R, which are placed before the cell text.
	/// </summary>
	private RTFFunctions RTFFunc=new RTFFunctions();
	/// <summary>
	/// Reference to the caller's DataSet. Table 0 must hold at least one row with every header
	/// column PrintRTF reads. Table 1 must have an sPoint column and the FieldN columns each grid
	/// reads. Table 2 may have no rows, but it must exist, because indexing past the last table
	/// throws.
	/// </summary>
	private DataSet dst;

    /// <summary>
    /// Page layout values for the single PageSettings call. They are fields rather than literals
    /// because PageSettings takes every argument by ref, which needs a variable; nothing in the
    /// class changes them after initialisation.
    /// </summary>
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0";
    string Add;
    short pageorientation = 0;
    bool FirstPage = true;
    bool col136printer = false;
    short samefontforwhole = 12;
    byte shirnk = 0;		//	Common in All RTF
	
	string FontSizeRTF="10";
    /// <summary>
    /// Passed beside FontSizeRTF on every FontSize call and left at 0 throughout.
    /// </summary>
    byte FontSizeDOS = 0;
    string FontName = "";
    string Align = "";
    bool FontBold = false;
    bool FontFontUnderline = false;
	bool FontItalic=false;
    bool FontStrike = false;		//	Common in All RTF
	
	/// <summary>
	/// Scratch text for TypeText, which takes its argument by ref; every run of text is assigned
	/// here immediately before the call that writes it.
	/// </summary>
	string TypeText="";
    string TypeTableText = "";
    string TypeTableLogo = "";
    /// <summary>
    /// Table options passed unchanged to every AddTable call. Across all tables, only the column
    /// array, the four border flags, the fourth array argument and, in the Annexure II signature
    /// table, the line arrays differ.
    /// </summary>
    string TableAlignment = "C";	//	Common in All RTF
    string ColDataAlignment = "T";
    /// <summary>
    /// Border flags shared by every table. Each table sets all four before its AddTable, because a
    /// table that skipped this would take the previous table's borders. For example, the second
    /// (viii) header table turns off only the top border.
    /// </summary>
    bool TopBorder = false;
    bool BottomBorder = false;
    bool LeftBorder = false;
    bool RightBorder = false;
    short ColumnHeight = 0;
    short MergeRowNo = 0;
    short CellLeftMargin = 0;
    short CellRightMargin = 0;
    short CellTopMargin = 0;
    short CellBottomMargin = 0;
    bool KeepRowtogether = true;
    bool inncol = false;            //	Common in All RTF
    /// <summary>
    /// Constant true and false kept in fields because FontBold takes a ref bool and a literal
    /// cannot be passed by ref. Bold is switched by passing t or f, never by changing these values.
    /// </summary>
    bool t = true;
    bool f = false;
    byte bOpen = 0;
    byte Appends = 0;
    bool OpenReadOnly = false;        //	Common in All RTF
    string MergeValue = "";
    byte TopBotBothBorder = 0;
    string CellAlignment = "";
    bool FontRotateOnMergeRow =false;	//Common in All RTF 
	
	string strShowShadow="";
	
	//DECLARATION_FOR_FORM13

    short[] bk = new short[3];
    /// <summary>
    /// Merge column arrays handed to every AddTable call; no code in the class writes into them
    /// after they are created.
    /// </summary>
    short[] MrgCol1 = new short[3];
    short[] MrgCol2 = new short[3];
    short[] MergeCols1 = new short[3];
    short[] MergeCols2 = new short[3];
    /// <summary>
    /// Column array rebuilt by DefineArray before every AddTable. In every table here, the count of
    /// values equals the count of cells each PrintInTable row supplies: 500, 7000, 10000 precedes
    /// three-cell rows such as (i), Status and its value. Main-form tables end at 10000, while the
    /// Annexure schedules end at 10500.
    /// </summary>
    short[] colwidth = new short[1];
    /// <summary>
    /// Zero-length array used only for the Annexure II signature table, where it takes the place of
    /// lline, rline and bk together.
    /// </summary>
    short[] tmpblank = new short[0];
    /// <summary>
    /// Line arrays passed to every other AddTable call; the class never rebuilds them.
    /// </summary>
    short[] rline = new short[1];
    short[] lline = new short[1];
    /// <summary>
    /// Starts empty. DefineArray loads it before the second header tables of (viii) and (ix), where
    /// it fills the fourth AddTable slot that other tables give to bk.
    /// </summary>
    short[] dtopline = new short[0];

    bool AskForPrint = true;
    string AddrId = "";
    string AddrType = "";

    /// <summary>
    /// Applicant details copied from the data before they are printed. When table 2 has no row, the
    /// values read from it keep their initial empty strings on a first call, or the previous call's
    /// values on a later call on the same instance.
    /// </summary>
    string UserAddr = "";
    string UserCity = "";
    string UserPan = "";
    string UserTAN = "";
    string UserNature = "";
    string UserName = "";
    string AssYear = "";
    string FY = "";
    string UserTdsRate = "";
    string UserTcsRate = "";
    string UserStatus = "";
    /// <summary>
    /// Scratch cell texts reused by every table row. Each row assigns only the ones it uses, and
    /// only the values named in a PrintInTable call reach the document, so leftovers in the others
    /// are not written.
    /// </summary>
    string x1 = "";
    string x2 = "";
    string x3 = "";
    string x4 = "";
    string x5 = "";
    string x6 = "";
    string x7 = "";
    string x8 = "";
    string x9 = "";
    string x10 = "";
    string z1 = "";
    string z2 = "";
    string z3 = "";
	
	/// <summary>
	/// Stores the caller's DataSet reference, not a copy; the new DataSet created first is replaced
	/// at once. A null argument goes unnoticed until PrintRTF first reads a table.
	/// </summary>
	public ClsForm13New(DataSet ds){
		dst=new DataSet();
		dst=ds;
	}
	/// <summary>
	/// Prints the form without Annexure I-A and its extra signature block by calling the full
	/// overload with isLatest false.
	/// </summary>
	public void PrintRTF(RTFDoc.RTF mrtf)
    {
        PrintRTF(mrtf, false);
    }
    public void PrintRTF(RTFDoc.RTF mrtf,bool isLatest ){
		// Add takes the name by ref, so it is held in a local first.
		string rtfName="RetuForm.rtf";
		mrtf.Add(ref rtfName);

        // Called once, before any text is written, with the page fields declared above.
        mrtf.PageSettings(ref pageorientation , ref LeftMargin , ref RightMargin , ref TopMargin , ref BotMargin , ref FirstPage , ref col136printer , ref samefontforwhole , ref shirnk);
		
		// Title block: a bold heading at size 14 with alignment C; then bold is turned off and the
		// rule reference and description follow at size 12, each ending with NewParaGraph.
		mrtf.Alignment("C");
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="FORM NO. 13";
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);

		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		FontSizeRTF = "12";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="[See rules 28 and 37G]";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();

		TypeText="Application by the person for a certificate under section 197 and or 206C(9) of the Income-tax Act, 1961, for no *deduction/collection of tax or *deduction/collection of tax at a lower rate";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		// From here the body is size 10 and not bold; later blocks switch bold on around values
		// taken from the data and a few labels.
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		mrtf.FontBold(ref f);
		

		// Header values come from the first row of table 0. Each value is turned to text, so a
		// DBNull field yields an empty string, while a missing column or an empty table throws.
		UserName = Convert.ToString(dst.Tables[0].Rows[0]["P1Name"].ToString());
		UserAddr = Convert.ToString( dst.Tables[0].Rows[0]["P1Address"].ToString());
		UserTdsRate = Convert.ToString(dst.Tables[0].Rows[0]["TdsRate"].ToString());
		UserNature = Convert.ToString(dst.Tables[0].Rows[0]["Nature"].ToString());
		UserTcsRate = Convert.ToString( dst.Tables[0].Rows[0]["TcsRate"].ToString());
		
		// Addressee block: a two-cell borderless table. Its first row prints To, in the narrow
		// first cell, and its second row prints the assessing officer in the wide second cell,
		// with \\B before it.
		RTFFunc.DefineArray(ref colwidth, 500, 10000);
		TopBorder=false;
		BottomBorder=false;
		LeftBorder=false;
		RightBorder=false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		// To, fills the first cell and the second is empty; in the next row the first cell is
		// empty and the officer's name goes in the second.
		x1="To,";
		x2="";
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , x2);
		x1="";
		x2=dst.Tables[0].Rows[0]["AssessingOfficer"].ToString();
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\B", x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();

		// Table 2 is optional. With no row, the city, PAN, TAN, year and status fields are left as
		// they were, and item (i) prints an empty status on a first call. The table itself must
		// still exist, since Tables[2] is read unconditionally.
		if (dst.Tables[2].Rows.Count>0){
		    UserCity = dst.Tables[2].Rows[0]["UserCity"].ToString();
		    UserPan = dst.Tables[2].Rows[0]["UserPan"].ToString();
		    UserTAN = dst.Tables[2].Rows[0]["UserTan"].ToString();
		    AssYear = dst.Tables[2].Rows[0]["AssYear"].ToString();
		    FY = dst.Tables[2].Rows[0]["FY"].ToString();
		    UserStatus = Convert.ToString(dst.Tables[2].Rows[0]["UserStatus"].ToString());
		    // The numeric status code becomes its label through DeductorStatus. Text that is not a
		    // whole number within the Int16 range, including the empty string a DBNull becomes,
		    // makes Convert.ToInt16 throw. For example, "5" becomes FIRM and "4" becomes an empty
		    // label.
		    UserStatus = DeductorStatus(Convert.ToInt16(UserStatus));
			
		}
        // ChkValue is a flag string read one character per position, positions 0 to 11, one for
        // each kind of income listed below.
        string chkValue=Convert.ToString(dst.Tables[0].Rows[0]["ChkValue"].ToString());
        
        string specserviceopt = "";
        // IndexOf with start n and count 1 looks only at the character at position n, so each line
        // adds its caption when that character is Y. The first line assigns and the rest append,
        // building one string in position order: for YNNNYNNNNNNN the result is " /Interest on
        // securities  /Salary ". ChkValue must be at least 12 characters long, because IndexOf
        // throws when start plus count passes the end. The comparison is case-sensitive, so only
        // an upper-case Y counts.
        if (chkValue.IndexOf("Y",0,1)>=0)  specserviceopt = " /Interest on securities ";
        if (chkValue.IndexOf("Y",1,1)>=0)  specserviceopt +=  " /Interest other than interest on securities ";
        if (chkValue.IndexOf("Y",2,1)>=0)  specserviceopt +=  " /Insurance Commission ";
        if (chkValue.IndexOf("Y",3,1)>=0)  specserviceopt +=  " /Dividends ";
        if (chkValue.IndexOf("Y",4,1)>=0)  specserviceopt +=  " /Salary ";
        if (chkValue.IndexOf("Y",5,1)>=0)  specserviceopt +=  " /Rent ";
        if (chkValue.IndexOf("Y",6,1)>=0)  specserviceopt +=  " /Income in respect of units ";
        if (chkValue.IndexOf("Y",7,1)>=0)  specserviceopt +=  " /Commission (not being insurance commission) or Brokerage ";
        if (chkValue.IndexOf("Y",8,1)>=0)  specserviceopt +=  " /Any sum by way of payment to contractors and sub-contractors ";
        if (chkValue.IndexOf("Y",9,1)>=0)  specserviceopt +=  " /Commission, etc.,on the sale of lottery tickets ";
        if (chkValue.IndexOf("Y",10,1)>=0)  specserviceopt +=  " /Fees for professional or technical services ";
        if (chkValue.IndexOf("Y",11,1)>=0)  specserviceopt +=  " /Sum by way of payment of compensation on acquisition of immovable property ";
		
		// Paragraph 1 alternates FontBold f and t, so the name, the address, the selected income
		// captions and the TDS rate print bold between the fixed wording. When no flag is set,
		// specserviceopt is empty and the sentence runs straight from salary to the rate clause.
		mrtf.Alignment ("J");
		mrtf.FontBold(ref f);
		TypeText="1. I, ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref t);
		TypeText=UserName;
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="  of  ";
		mrtf.TypeText(ref TypeText);
		TypeText=UserAddr;
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="  do, hereby, request that a certificate may be issued to the person responsible for paying to me the incomes/sum by way of salary ";
		mrtf.TypeText(ref TypeText);
		// Each caption in specserviceopt starts with a space and a slash, so the list follows the
		// salary wording directly and the captions stay separated.
		TypeText=specserviceopt;
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="   authorizing him not to deduct income-tax at the the rate of  ";
		mrtf.TypeText(ref TypeText);
		TypeText=UserTdsRate;
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="   per cent at the time of payment to me of such incomes/sum. The particulars of my income are as per para 2. ";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		// ChkTcs must be text Convert.ToBoolean accepts, True or False in any letter case;
		// anything else, including an empty string, throws. When it is true, an And line and a
		// second paragraph 1 follow. That paragraph is built the same way but names the goods from
		// Nature and the TCS rate.
		if (Convert.ToBoolean(dst.Tables[0].Rows[0]["ChkTcs"].ToString())){
			mrtf.Alignment ("C");
			TypeText="And";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment ("J");

			mrtf.FontBold(ref f);
			TypeText="1. I, ";
			mrtf.TypeText(ref TypeText);
			mrtf.FontBold(ref t);
			TypeText=UserName;
			mrtf.TypeText(ref TypeText);
			mrtf.FontBold(ref f);
			TypeText="  of  ";
			mrtf.TypeText(ref TypeText);
			TypeText=UserAddr;
			mrtf.FontBold(ref t);
			mrtf.TypeText(ref TypeText);
			mrtf.FontBold(ref f);
			TypeText="   do, hereby, request that a certificate may be issued to the seller, being the person responsible for collecting the tax from me in respect of the amount payable by me as the buyer of  ";
			mrtf.TypeText(ref TypeText);
			// Nature is printed bold just before the bracketed instruction text, which prints in
			// full whatever value Nature holds.
			TypeText=UserNature;
			mrtf.FontBold(ref t);
			mrtf.TypeText(ref TypeText);
			mrtf.FontBold(ref f);
			TypeText="     [specify the nature of goods referred to in the Table in sub-section (1) of section 206C]/lessee or licensee of [specify the nature of contract or licence or lease referred to in the Table in sub-section (1C) of section 206C] (Strike out whichever is not applicable) authorizing him to collect income-tax at the rate of  ";
			mrtf.TypeText(ref TypeText);
			TypeText=UserTcsRate;
			mrtf.FontBold(ref t);
			mrtf.TypeText(ref TypeText);
			mrtf.FontBold(ref f);
			TypeText="   per cent at the time of debit of such amount to my account or receipt thereof from me, as the case may be. The particulars of my income are as per para 2.";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
		}
		
	   // Item 2 heading, then items (i) to (iv) in a borderless three-cell table: item number,
	   // caption and value, with \\B before each value.
	   mrtf.Alignment ("J");
	   mrtf.FontBold(ref f);
		TypeText="2. The particulars of my income/other relevant details are as under: ";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		RTFFunc.DefineArray(ref colwidth, 500 , 7000 , 10000);
		TopBorder=false;
		BottomBorder=false;
		LeftBorder=false;
		RightBorder=false;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(i)";
		x2="Status";
        // Holds the label from DeductorStatus, or its earlier value when table 2 had no row.
        x3 = UserStatus;
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2, "\\B" , x3);
		
		x1="(ii)";
		x2="Residential Status";
		// Residential status is the only item in this table read straight from table 0; status,
		// PAN and TAN come from table 2.
		x3=dst.Tables[0].Rows[0]["P2ii"].ToString();
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		
		x1="(iii)";
		x2="Permanent Account No";
		x3=UserPan;
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2, "\\B" , x3);
		
		x1="(iv)";
		x2="Tax Deduction and Collection Account No. (TAN)";
		x3=UserTAN;
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		mrtf.EndTable();

        // dt is the working grid for the following items; before each grid's rows are printed, it
        // is replaced by a fresh table from GetAnnexRecord.
        DataTable dt = new DataTable();
        dt = dst.Tables[1];
        // The caption for (v) goes in its own borderless two-cell table, so the bordered grid
        // after it can use different column values.
        RTFFunc.DefineArray(ref colwidth , 500 , 10000);
		TopBorder=false;
		BottomBorder=false;
		LeftBorder=false;
		RightBorder=false;

		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(v)";
		x2="Details of returns/statements which have become due but have not been filed :";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();
		
        // Bordered four-column grid for (v): a caption row, a row numbering the columns 1 to 4,
        // then stored rows or placeholders.
        RTFFunc.DefineArray(ref colwidth ,3000, 5000 , 7000 , 10000);

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;

		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
        // Rows of table 1 whose sPoint is GridViewV. Their Field1 to Field4 columns fill the four
        // cells, so each such row must carry all four.
        dt = GetAnnexRecord("GridViewV");
		
		x1="Section under which return/statement has become due";
		x2="Assessment year/ quarter";
		x3="Due date for filing";
		x4="Reason for not filing";
		
		// The first cell of every grid row takes \\L and the rest take \\C, the same code order
		// used by the numbering and data rows below.
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "1", "\\C", "2", "\\C", "3", "\\C", "4");
        // With no stored rows, the grid still prints three lines labelled Section 139, Section 200
        // and Section 206C, with the other cells empty. The branch runs only on zero rows, so
        // stored data replaces all three.
        if (dt.Rows.Count==0)
        {
            x1="Section 139";
            x2="";
            x3="";
            x4="";
		
            RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);
            x1="Section 200";
            RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);
            x1="Section 206C";
            RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);
        }

        int k;
        // Each stored row becomes one grid row in table order; ToString on every field turns
        // DBNull values into empty cells.
        for (k = 0; k < dt.Rows.Count; k++)
        {
            x1= dt.Rows[k]["Field1"].ToString();
            x2= dt.Rows[k]["Field2"].ToString();
            x3 = dt.Rows[k]["Field3"].ToString();
            x4= dt.Rows[k]["Field4"].ToString();
			
            RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);
		}
		mrtf.EndTable();

        mrtf.NewParaGraph();

        // Caption for (vi), laid out like the (v) caption in a borderless two-cell table.
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(vi)";
		x2="Details of returned income/ assessed income for the last three assessment years: (enclose copies of returns of income filed along with their enclosures and copies of assessment orders, if assessed, for the last three assessment years.)";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();
		
        dt = dst.Tables[1];

        dt = GetAnnexRecord("GridViewVI");
        // Five-column bordered grid for (vi): captions, column numbers 1 to 5, then rows from
        // GridViewVI using Field1 to Field5.
        RTFFunc.DefineArray( ref colwidth ,2000, 4000 , 6000 , 8000 , 10000);

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
	
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="Assessment year";
		x2="Total income as per return of income";
		x3="Total income as per latest assessment";
		x4="Total tax including interest payable on returned income";
		x5="Total tax including interest payable on assessed income";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5);
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "1" , "\\C" , "2" , "\\C" , "3" , "\\C" , "4" , "\\C" , "5");
        // When GridViewVI has no rows, two empty rows are printed, leaving space on the form;
        // (vii), (viii) and (ix) use the same two-row fallback.
        if (dt.Rows.Count==0)
        {
			x1="";
			x2="";
			x3="";
			x4="";
			x5="";
		
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5);
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5);
        }
        int i;
        // As with (v), stored rows replace the two empty rows, because the fallback runs only when
        // the count is zero.
        for (i = 0; i < dt.Rows.Count; i++)
        {
            x1 = dt.Rows[i]["Field1"].ToString();
            x2 = dt.Rows[i]["Field2"].ToString();
            x3 = dt.Rows[i]["Field3"].ToString();
            x4 = dt.Rows[i]["Field4"].ToString();
            x5 = dt.Rows[i]["Field5"].ToString();
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5);
        }
		
		mrtf.EndTable();
		mrtf.NewParaGraph();
		
        RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(vii)";
		x2="Details of tax payment for the last three assessment years:";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();

        dt=new DataTable();
        dt = dst.Tables[1];
        dt = GetAnnexRecord("GridViewVII");
        // Seven-column bordered grid for (vii), one column per payment figure, filled from Field1
        // to Field7 of GridViewVII rows or with two empty rows.
        RTFFunc.DefineArray(ref colwidth, 1500, 3000, 4500, 6000, 7500, 9000, 10500);

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
	
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="Assessment year";
		x2="Total payment of tax including interest";
		x3="Tax paid by way of Advance tax";
		x4="Credit claimed for tax deduction at source.";
		x5="Credit claimed for tax collection at source.";
		x6="Tax paid by way of self assessment tax";
		x7="Tax paid in response to notice of demand under section 156";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6 , "\\C" , x7);
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "1" , "\\C" , "2" , "\\C" , "3" , "\\C" , "4" , "\\C" , "5" , "\\C" , "6" , "\\C" , "7");
        if (dt.Rows.Count==0)
        {
			x1="";
			x2="";
			x3="";
			x4="";
			x5="";
			x6="";
			x7="";
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6 , "\\C" , x7);
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6 , "\\C" , x7);
        }
        int j;
        // Each GridViewVII row must carry Field1 to Field7; the seven values fill the seven cells
        // in order.
        for (j = 0; j < dt.Rows.Count; j++)
        {
            x1 = dt.Rows[j]["Field1"].ToString();
            x2 = dt.Rows[j]["Field2"].ToString();
            x3 = dt.Rows[j]["Field3"].ToString();
            x4 = dt.Rows[j]["Field4"].ToString();
            x5 = dt.Rows[j]["Field5"].ToString();
            x6=dt.Rows[j]["Field6"].ToString();
            x7 = dt.Rows[j]["Field7"].ToString();
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6 , "\\C" , x7);
		}

		mrtf.EndTable();
		mrtf.NewParaGraph();
		// Caption row for (viii), in the same two-cell layout as the other item captions.
		RTFFunc.DefineArray(ref colwidth, 500, 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(viii)";
		x2="Details of sales, profit, etc. for the last three previous years in the case of assessee whose income include income under the head “Profits and gains of business or profession”: (enclose copies of profit and loss account and balance sheet along with audit report, if audited, for the last three previous years)";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();

        dt = new DataTable();
        dt = dst.Tables[1];
        dt = GetAnnexRecord("GridViewVIII");
        // The (viii) header is built from three tables. This first one has four cells, and its
        // values 3000, 6000 and 10000 also appear in the six-column arrays below. So Gross profit
        // sits over the third and fourth of the six columns, and Net profit over the fifth and
        // sixth, matching their In rupees and In percentage captions.
        RTFFunc.DefineArray(ref colwidth, 1500, 3000, 6000, 10000);

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="";
		x2="";
		x3="Gross profit";
		x4="Net profit";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4);

        mrtf.EndTable();
		
		// Second header table: six cells with the top border off and the left, right and bottom
		// borders on. dtopline, loaded with 3, 4, 5 and 6, is placed in the fourth AddTable slot.
		RTFFunc.DefineArray(ref colwidth, 1500, 3000, 4500, 6000, 7500, 10000);
    
		TopBorder=false;
		BottomBorder=true;
		LeftBorder=true;
		RightBorder=true;
		
		RTFFunc.DefineArray(ref dtopline , 3 , 4 , 5 , 6);
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref dtopline , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		

		x1="Previous year";
		x2="Previous year Gross sales, turnover receipt of business or professio";
		x3="In rupees";
		x4="In percentage to amount stated in";
		x5="In rupees";
		x6="In percentage to amount stated in column (1)";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
		mrtf.EndTable();
		
		// Body of (viii): all borders on, a column-number row 1 to 6, then GridViewVIII rows with
		// Field1 to Field6, or two empty rows when there are none.
		RTFFunc.DefineArray(ref colwidth, 1500, 3000, 4500,6000,7500,10000);
    
		TopBorder=true;
		BottomBorder=true;
		LeftBorder=true;
		RightBorder=true;
		RTFFunc.DefineArray(ref dtopline , 3 , 4 , 5 , 6);
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "1" , "\\C" , "2" , "\\C" , "3" , "\\C" , "4" , "\\C" , "5" , "\\C" , "6");
        if (dt.Rows.Count==0)
        {
			x1="";
			x2="";
			x3="";
			x4="";
			x5="";
			x6="";
			x7="";
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
        }
        // k is reused from the (v) loop; the for statement resets it to zero first.
        for (k = 0; k < dt.Rows.Count; k++)
        {
            x1 = dt.Rows[k]["Field1"].ToString();
            x2 = dt.Rows[k]["Field2"].ToString();
            x3 = dt.Rows[k]["Field3"].ToString();
            x4 = dt.Rows[k]["Field4"].ToString();
            x5 = dt.Rows[k]["Field5"].ToString();
            x6 = dt.Rows[k]["Field6"].ToString();
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
		}
		mrtf.EndTable();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
 
  
		
		// Caption row for (ix), after the five empty paragraphs that separate it from (viii).
		RTFFunc.DefineArray(ref colwidth , 500 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(ix)";
		x2="Details of existing liability under Income-tax Act, 1961 and Wealth-tax Act, 1957:";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();

        dt=new DataTable();
        dt = dst.Tables[1];
        dt = GetAnnexRecord("GridViewIX");
        // First header table of (ix): three cells with the bottom border off. The values 1500 and
        // 7500 also appear in the six-column arrays below, so the Income-tax Act caption spans
        // columns two to five and the last cell sits over the Wealth-tax column.
        RTFFunc.DefineArray(ref colwidth , 1500, 7500, 10000);

        TopBorder = true;
		BottomBorder=false;
		LeftBorder=true;
		RightBorder=true;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="";
		x2="Liability under the Income-tax Act, 1961";
		x3="";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3);
		
		mrtf.EndTable();
		
		// Second header table of (ix): six column captions with the top border off, and dtopline
		// loaded with 2, 3, 4 and 5 in the fourth AddTable slot.
		RTFFunc.DefineArray( ref colwidth ,1500, 3000 , 4500 , 6000 , 7500 , 10000);
    
		
		RTFFunc.DefineArray(ref dtopline , 2 , 3 , 4 , 5);
		
		TopBorder=false;
		BottomBorder=true;
		LeftBorder=true;
		RightBorder=true;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref dtopline , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="Assessment Year/ period";
		x2="Amount payable in respect of advance-tax";
		x3="Amount payable for self- assessment tax";
		x4="Amount for which notice of demand under section 156 has been served but not paid.";
		x5="Amount payable as deductor or collector which had become due but not paid.";
		x6="Amount payable under the Wealth-tax Act, 1957";
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
		mrtf.EndTable();
		
		// Body of (ix): column numbers 1 to 6, then GridViewIX rows with Field1 to Field6, or two
		// empty rows.
		RTFFunc.DefineArray(ref colwidth ,1500, 3000, 4500,6000, 7500, 10000);
		TopBorder=true;
		BottomBorder=true;
		LeftBorder=true;
		RightBorder=true;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "1" , "\\C" , "2" , "\\C" , "3" , "\\C" , "4" , "\\C" , "5" , "\\C" , "6");
		if (dt.Rows.Count==0)
        {
			x1="";
			x2="";
			x3="";
			x4="";
			x5="";
			x6="";
			x7="";
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
		}
        for (k = 0; k < dt.Rows.Count; k++)
        {
            x1 = dt.Rows[k]["Field1"].ToString();
            x2 = dt.Rows[k]["Field2"].ToString();
            x3 = dt.Rows[k]["Field3"].ToString();
            x4 = dt.Rows[k]["Field4"].ToString();
            x5 = dt.Rows[k]["Field5"].ToString();
            x6 = dt.Rows[k]["Field6"].ToString();
			
			RTFFunc.PrintInTable(ref mrtf , "\\L" , x1 , "\\C" , x2 , "\\C" , x3 , "\\C" , x4 , "\\C" , x5 , "\\C" , x6);
		}
		
		mrtf.EndTable();
		mrtf.NewParaGraph();
		
		// Items (x) to (xiii) in a three-cell borderless table. The values for (x), (xi) and (xii)
		// come from table 0, and (xiii) gets an empty cell because its answer follows as a
		// paragraph.
		RTFFunc.DefineArray(ref colwidth , 500 , 7000 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(x)";
		x2="Assessment year to which the payments relate";
		// DataRow lookup by column name ignores letter case when no exact match exists, so the
		// differently cased names p2iv, P2v and P2vi each resolve to a single column.
		x3=dst.Tables[0].Rows[0]["p2iv"].ToString();
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		x1="(xi)";
		x2="Estimated total income of the previous year relevant to the assessment year referred to in (x) above (give detailed computation and basis thereof)";
		x3=dst.Tables[0].Rows[0]["P2v"].ToString();
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		x1="(xii)";
		x2="Total tax including interest payable on the income at (xi)";
		x3=dst.Tables[0].Rows[0]["P2vi"].ToString();
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		x1="(xiii)";
		x2="How the liability mentioned in col. (ix) and col. (xii) is proposed to be discharged?";
		x3="";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2 , "\\B" , x3);
		mrtf.EndTable();
		mrtf.NewParaGraph();
		// Answer to (xiii), outside any table: the bold labels Advance Tax, TDS and TCS, each
		// followed by its plain value from p2atax, p2atds and p2atcs. Runs of spaces appended to
		// the first two values act as separators.
		mrtf.FontBold(ref t);
		TypeText="         Advance Tax: ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText=dst.Tables[0].Rows[0]["p2atax"].ToString()+"                    ";
		mrtf.TypeText(ref TypeText);
		TypeText="TDS:";
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText=dst.Tables[0].Rows[0]["p2atds"].ToString()+"                    ";
		mrtf.TypeText(ref TypeText);
		TypeText="TCS: :";
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText=dst.Tables[0].Rows[0]["p2atcs"].ToString();
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth , 500 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
        RTFFunc.DefineArray(ref colwidth , 500 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="(xiv)";
		x2="Details of payment of advance-tax and tax already deducted/collected for the assessment year relevant to the current previous year till date.";
		x3="";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();
		// Two-cell bordered grid for (xiv) with column values 5000 and 10000; the heading cells
		// pass \\C and then \\B before each caption.
		RTFFunc.DefineArray(ref colwidth , 5000 , 10000);
        TopBorder = true;
        BottomBorder = true;
        LeftBorder = true;
        RightBorder = true;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		x1="Nature of prepaid tax";
		x2="Date of payment/deduction/collection";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , "\\B" , x1 , "\\C" , "\\B" , x2);

        DataTable dt1 = new DataTable();

        dt1=dst.Tables[1];
        // Rows for (xiv) come from GridView1 into their own variable dt1, with Field1 for the
        // nature of tax and Field2 for the date.
        dt1 = GetAnnexRecord("GridView1");
        // With no stored rows, three rows named Advance tax, TDS and TCS are printed with an empty
        // date cell; stored rows replace all three.
        if (dt1.Rows.Count==0)
        {
			x1="Advance tax";
			x2="";
			RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\C" , x2);
			x1="TDS";
			RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\C" , x2);
			x1="TCS";
			RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\C" , x2);
        }
        int i1;
        for (i1 = 0; i1 < dt1.Rows.Count; i1++)
        {
            x1 = dt1.Rows[i1]["Field1"].ToString();
            x2 = dt1.Rows[i1]["Field2"].ToString();
			RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\C" , x2);

        }
		mrtf.EndTable();
		mrtf.NewParaGraph();
		RTFFunc.DefineArray(ref colwidth , 500 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
	
       
		x1="(xv)";
		x2="Details of income claimed to be exempt and not included in the total income in col. (xi) (Please append a note giving reason for claiming such exemption).";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		mrtf.NewParaGraph();
		// Grid for (xv): three borderless cells for Nature, Amount and Remark, filled from
		// GridView2. Unlike the other grids, it has no fallback rows, so with no data only the
		// heading row prints.
		RTFFunc.DefineArray(ref colwidth , 3500 , 7000 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
	
		x1="Nature";
		x2="Amount";
		x3="Remark";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , "\\B" , x1 , "\\C" , "\\B" , x2 , "\\C" , "\\B" , x3);

        dt = new DataTable();
        dt = dst.Tables[1];
        dt = GetAnnexRecord("GridView2");
        int i2;
        for (i2 = 0; i2 < dt.Rows.Count; i2++)
        {
            x1 = dt.Rows[i2]["Field1"].ToString();
            x2 = dt.Rows[i2]["Field2"].ToString();
            x3 = dt.Rows[i2]["Field3"].ToString();
			RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\C" , x2 , "\\C" , x3);
		}

        mrtf.EndTable();
		mrtf.NewParaGraph();
		RTFFunc.DefineArray(ref colwidth , 500 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		
		// Caption for (xvi) only; the annexures it refers to are printed after the page break.
		x1="(xvi)";
		x2="Please furnish the particulars in Annexure-I in respect of no deduction of tax or deduction of tax at a lower rate under section 197 and/or in Annexure-II for collection of tax at lower rate under section 206C(9) of the Income-tax Act, as the case may be.";
		RTFFunc.PrintInTable(ref mrtf , "\\C" , x1 , "\\L" , x2);
		mrtf.EndTable();
		
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		// Verification: the trustee declaration, with verifyI and verifytrustee printed bold, and
		// the owner declaration both print. The starred footnote at the end tells whoever signs to
		// strike out the one that does not apply.
		mrtf.Alignment("J");
		mrtf.FontBold(ref f);
		TypeText="*I, ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref t);
		TypeText=dst.Tables[0].Rows[0]["verifyI"].ToString();
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="  the trustee/co-trustee  ";
		mrtf.TypeText(ref TypeText);
		TypeText=dst.Tables[0].Rows[0]["verifytrustee"].ToString();
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText="   do hereby declare that the securities/sums/shares, particulars of which are given in the Annexure, are properly held under trust wholly for charitable or religious purposes and that the income therefrom qualifies for exemption under sections 11 and 13 of the Income-tax Act, 1961.";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		TypeText="*I declare that the securities / sums / shares, particulars of which are given in the Schedules above, stand in my name and are beneficially owned by me, and the income therefrom is not includible in the total income of any other person under section 60 to 64 of the Income-tax Act, 1961.";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		TypeText="I further declare that what is stated in this application is correct.";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();

		
		// Signature table of the main form: four borderless cells holding the Date label, the
		// date, an empty spacer and the Signature caption. Two empty rows follow, then the Place
		// label, the place, and the address in the last cell.
		RTFFunc.DefineArray(ref colwidth , 1000 , 4000 , 7000 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		x1="";
		// veriDate is converted only when its text is not blank, so an empty or DBNull value
		// prints an empty date instead of making Convert.ToDateTime throw. A non-blank value must
		// still parse as a date. It prints as a two-digit day, an abbreviated month name from the
		// current culture and a four-digit year, separated by hyphens.
		if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim()!="") x1=Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
		x2="Signature";
		// The empty third cell separates the date from the signature caption; the two empty rows
		// that follow add space before the Place row.
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "Date :" , "\\L" , "\\B" , x1 , "" , "\\C" , "\\B" , x2);
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		x1="";
		// Convert.ToString on the raw field turns DBNull into an empty string, so a missing place
		// or address prints an empty cell.
		x1=Convert.ToString( dst.Tables[0].Rows[0]["veriplace"]);
		x2=Convert.ToString( dst.Tables[0].Rows[0]["veriAddress"]);
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "Place :" , "\\L" , "\\B" , x1 , "" , "\\C" , x2);
				
		mrtf.EndTable();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		TypeText=" *Strike out whichever is not applicable.";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		// A page break separates the main form from Annexure I, whose heading repeats the title
		// block's pattern of size 14 bold, then size 12 plain.
		mrtf.pagebreak();
		
		//next page
		
		mrtf.NewParaGraph();
		mrtf.Alignment("C");
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="Annexure-I";
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);

		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		FontSizeRTF = "12";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="[For the purpose of tax deduction at source]";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		TypeText="Please furnish the particulars with the schedules below in respect of the payments for which the certificate is sought.";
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
		printVeridetails(mrtf);
		// Only the isLatest path adds Annexure I-A and a second signature block. PrintAnnexIA
		// prints nothing when its grid is empty, but the signature still follows.
		if (isLatest){
		PrintAnnexIA(mrtf);
		printVeridetails(mrtf);
		}
		// Both Annexure II grids are fetched here only to decide whether the annexure appears; the
		// schedule methods fetch them again.
		DataTable dtnew1 = GetAnnexRecord("GridViewAnIIShI");
		DataTable dtnew2 = GetAnnexRecord("GridViewAnIIShII");


		// The page break, the Annexure II heading, its schedules and the buyer signature are
		// written only when at least one of the two grids has rows.
		if (dtnew1.Rows.Count>0 || dtnew2.Rows.Count>0 )
		{
		mrtf.NewParaGraph();
        mrtf.pagebreak();

		mrtf.NewParaGraph();
		mrtf.Alignment("C");
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="Annexure-II";
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		FontSizeRTF = "12";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText="[For the purpose of tax collection at source]";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		TypeText="Please furnish particulars of the amounts payable in respect of which the certificate is sought in the schedules below:-";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		
		
		PrintAnnexIIShI(mrtf);
		PrintAnnexIIShII(mrtf);
		
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		// Buyer signature table: four borderless cells, with tmpblank passed for all three line
		// arrays instead of lline, rline and bk.
		RTFFunc.DefineArray(ref colwidth , 500 , 4700 , 6000 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		
		mrtf.AddTable(ref colwidth , ref tmpblank , ref tmpblank , ref tmpblank , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		x1="";
		if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim()!="") x1=Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
		x2="Signature of buyer";
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "Date :" ,"\\L" , "\\B" , x1 , "" , "\\C" , "\\B" , x2);
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		// The full name repeats UserName, read from P1Name in table 0; the designation cell is
		// left empty.
		x1="Full Name: ";
		x2=UserName;
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "\\L" , "\\B" , x1 , "\\L" , x2);
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		x1="Designation:";
		x2="";
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "\\L" , "\\B" , x1 , "\\L" , x2);
		
		mrtf.EndTable();
		mrtf.NewParaGraph();
		}
		// One final empty paragraph ends the document, whether or not Annexure II was written.
		mrtf.NewParaGraph();

    }
	protected void printVeridetails(RTF mrtf)
	{
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		
		RTFFunc.DefineArray(ref colwidth , 1000 , 4000 , 7000 , 10000);
        TopBorder = false;
        BottomBorder = false;
        LeftBorder = false;
        RightBorder = false;
		mrtf.AddTable(ref colwidth , ref lline , ref rline , ref bk , ref MrgCol1 , ref MrgCol2 , ref TopBorder , ref BottomBorder , ref LeftBorder , ref RightBorder , ref ColumnHeight , ref MergeRowNo , ref TableAlignment , ref ColDataAlignment , ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , ref CellBottomMargin , ref KeepRowtogether  , inncol , ref MergeValue , ref TopBotBothBorder , ref CellAlignment , FontRotateOnMergeRow , ref strShowShadow);
		x1 = "";
		// Same blank check as the main signature: an empty veriDate prints nothing rather than
		// being parsed.
		if (dst.Tables[0].Rows[0]["veriDate"].ToString().Trim()!="") x1=Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDate"]).ToString("dd-MMM-yyyy");
		x2="Signature";
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "Date :" , "\\L" , "\\B" , x1 , "" , "\\C" , "\\B" , x2);
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		RTFFunc.PrintInTable(ref mrtf , "\\L" , "" , "" , "" , "\\C" , "");
		x1="";
		x1=Convert.ToString( dst.Tables[0].Rows[0]["veriplace"]);
		x2=Convert.ToString( dst.Tables[0].Rows[0]["veriAddress"]);
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", x1, "", "\\C", x2);
				
		mrtf.EndTable();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();

	}


    /// <summary>
    /// Maps a numeric status code to the label printed in item (i). Only codes 1, 2, 3, 5, 7, 8,
    /// 11, 12 and 13 have labels; any other value, such as 0 or 4, returns String.Empty and prints
    /// an empty status. Codes 2 and 3 give two spellings, H.U.F and HUF.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string rect=String.Empty;
        switch (Status)
        {
            case 1: 
                rect = "Individual"; 
                break;
            case 2:
                rect = "H.U.F";
                break;
            case 3:
                rect = "HUF";
                break;
            case 5: 
                rect = "FIRM";
                break;
            case 7:
                rect = "AOP";
                break;
            case 8:
                rect = "AOP (TRUST)";
                break;
            case 11:
                rect = "CO-OPERATIVE";
                break;
            case 12: 
                rect = "COMPANY/PUB.Int";
                break;
            case 13:
                rect = "PUB.NOT.INT";
                break;
        }
        return rect;
    }
    protected void PrintAnnexIShI(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShI");

        // The heading and the table are both inside this check, so an empty grid leaves no output
        // at all, not even spacing paragraphs.
        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE I";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // Five columns, matching the five captions and the Field1 to Field5 values of each
            // row.
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 8500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Description of securities ";
            x2 = "Number of securities ";
            x3 = "Date of securities ";
            x4 = "Amount of securities ";
            x5 = "Estimated amount of interest to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            // Column numbers here are bracketed, (1) to (5), unlike the bare digits in the
            // main-form grids.
            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            int i;
            // Each row must carry Field1 to Field5; a missing column makes the indexer throw.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                //Description of securities
                x1 = dt.Rows[i]["Field1"].ToString();
                //Number of securities
                x2 = dt.Rows[i]["Field2"].ToString();
                //Date of securities
                x3 = dt.Rows[i]["Field3"].ToString();
                //Amount of securities
                x4 = dt.Rows[i]["Field4"].ToString();
                //Estimated amount of interest to be received
                x5 = dt.Rows[i]["Field5"].ToString();

                RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
            }

            mrtf.EndTable();
            // The trailing NewParaGraph separates this schedule from the next one that prints.
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule II: sums given on interest, six columns from Field1 to Field6 of GridViewAnIShII,
    /// in the same heading and table pattern as Schedule I.
    /// </summary>
    protected void PrintAnnexIShII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE II";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // Six column values for the six captions; the last value is 10500, as in every other
            // Annexure schedule.
            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 8500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the person to whom the sums are given on interest  ";
            x2 = "Amount of such sums  ";
            x3 = "The date on which such sums were given on interest ";
            x4 = "Period for which such sums were given on interest  ";
            x5 = "Rate of interest  ";
            x6 = "Estimated amount of interest to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            x6 = "(6)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

                int i;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    // 'Name And Address Of The Person To Whom The Sums Are Given On Interest
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Amount Of Such Sums
                    x2 = dt.Rows[i]["Field2"].ToString();
                    //'The Date On Which Such Sums Were Given On The Interest
                    x3 = dt.Rows[i]["Field3"].ToString();
                    //'Period For Which Such Sums Were Given On The Interest
                    x4 = dt.Rows[i]["Field4"].ToString();
                    //'Rate Of The Interest
                    x5 = dt.Rows[i]["Field5"].ToString();
                    //'Estimated Amount Of The Interest To Be Received
                    x6 = dt.Rows[i]["Field6"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule III: payers of insurance commission, two columns from GridViewAnIShIII, with the
    /// same empty-grid rule and layout pattern as Schedule I.
    /// </summary>
    protected void PrintAnnexIShIII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShIII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE III";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // Two columns at 5500 and 10500, the layout shared by Schedules III, VI, VIII, X, XI
            // and XII.
            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of person responsible for paying insurance commission  ";
            x2 = "Estimated amount of insurance commission  ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

                int i;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Person Responsible For Paying Insurance Commission 
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Estimated Amount Of Insurance Commission
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule IV: shares held, six columns from Field1 to Field6 of GridViewAnIShIV, with the
    /// same column values as Schedule VII.
    /// </summary>
    protected void PrintAnnexIShIV(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShIV");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE IV";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 3000, 4000, 5500, 7000, 8500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the company  ";
            x2 = "No. of shares ";
            x3 = "Class of shares and face value of each share ";
            x4 = "Total face value of shares ";
            x5 = "Distinctive Nos. of shares ";
            x6 = "Estimated amount of dividend to be received  ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            x6 = "(6)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

                int i;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Company 
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'No. Of Shares
                    x2 = dt.Rows[i]["Field2"].ToString();
                    //'Class Of Shares And Face Value Of Each Share
                    x3 = dt.Rows[i]["Field3"].ToString();
                    //'Total Face Value Of Shares
                    x4 = dt.Rows[i]["Field4"].ToString();
                    //'Distinctive Nos. Of Shares
                    x5 = dt.Rows[i]["Field5"].ToString();
                    //'Estimated Amount Of Dividend To Be Received
                    x6 = dt.Rows[i]["Field6"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule V: employment income, six columns from Field1 to Field6 of GridViewAnIShV, the last
    /// column holding the estimated total income.
    /// </summary>
    protected void PrintAnnexIShV(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShV");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE V";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 9000, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the employer ";
            x2 = "Period of employment  ";
            x3 = "Amount of salary received ";
            x4 = "Income from house property  ";
            x5 = "Income from sources other than salary and income from house property  ";
            x6 = "Estimated Total income ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            x6 = "(6)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

                int i;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Employer
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Period Of Employment
                    x2 = dt.Rows[i]["Field2"].ToString();
                    //'Amount Of Salary Received
                    x3 = dt.Rows[i]["Field3"].ToString();
                    //'Income From House Property
                    x4 = dt.Rows[i]["Field4"].ToString();
                    //'Income From Sources Other Than Salary And Income From House Property
                    x5 = dt.Rows[i]["Field5"].ToString();
                    //'Estimated Total Income
                    x6 = dt.Rows[i]["Field6"].ToString();
                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule VI: payers of rent, two columns from GridViewAnIShVI.
    /// </summary>
    protected void PrintAnnexIShVI(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShVI");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VI";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of person responsible for paying rent ";
            x2 = "Estimated amount of rent to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }

    }
    /// <summary>
    /// Schedule VII: mutual fund units, six columns from GridViewAnIShVII, laid out like Schedule
    /// IV.
    /// </summary>
    protected void PrintAnnexIShVII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShVII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VII";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 3000, 4000, 5500, 7000, 8500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the mutual fund  ";
            x2 = "No. of units ";
            x3 = "Classes of units and face value of each unit ";
            x4 = "Total face value of units ";
            x5 = "Distinctive Nos. of units  ";
            x6 = "Estimated amount of income to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            x6 = "(6)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Mutual Fund 
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'No. Of Units
                    x2 = dt.Rows[i]["Field2"].ToString();
                    //'Classes Of Units And Face Value Of Each Unit
                    x3 = dt.Rows[i]["Field3"].ToString();
                    //'Total Face Value Of Units
                    x4 = dt.Rows[i]["Field4"].ToString();
                    //'Distinctive Nos. Of Units
                    x5 = dt.Rows[i]["Field5"].ToString();
                    //'Estimated Amount Of Income To Be Received
                    x6 = dt.Rows[i]["Field6"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5, "\\C", x6);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule VIII: payers of commission or brokerage, two columns from GridViewAnIShVIII.
    /// </summary>
    protected void PrintAnnexIShVIII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShVIII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE VIII";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the person responsible for paying commission (not being insurance commission referred to in section 194D) or brokerage ";
            x2 = "Estimated amount of commission (not being insurance commission referred to in section 194D) or brokerage to be received ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule IX: contracts, five columns from Field1 to Field5 of GridViewAnIShIX.
    /// </summary>
    protected void PrintAnnexIShIX(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShIX");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE IX";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 3000, 4500, 6000, 7500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Full name and address of the authority/person with whom the contract was made ";
            x2 = "Date of the contract ";
            x3 = "Nature of the contract";
            x4 = "Date by which work on the contract would be completed ";
            x5 = "Sums expected to be credited/paid on pursuance of the contract during the current pervious year and each of the three immediately succeeding years ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            x5 = "(5)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();
                    x3 = dt.Rows[i]["Field3"].ToString();
                    x4 = dt.Rows[i]["Field4"].ToString();
                    x5 = dt.Rows[i]["Field5"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4, "\\C", x5);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule X: payers of lottery commission, two columns from GridViewAnIShX.
    /// </summary>
    protected void PrintAnnexIShX(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShX");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE X";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the person(s) responsible for paying commission for paying commission, remuneraation or prize (by whatever name called) on the sale of lottery tickets ";
            x2 = "Estimated amount of commission/remuneration/prize to be received (srike out whichever is not applicable)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule XI: fees for professional or technical services, two columns from GridViewAnIShXI.
    /// </summary>
    protected void PrintAnnexIShXI(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShXI");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE XI";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of the person(s) responsible for paying fees for professional/technical services ";
            x2 = "Estimated amount of fees for professional/technical services to be received (srike out whichever is not applicable) ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Person Responsible For Paying Fees
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Estimated Amount Of Fees
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Schedule XII: compensation for compulsory acquisition of property, two columns from
    /// GridViewAnIShXII; the last schedule of Annexure I.
    /// </summary>
    protected void PrintAnnexIShXII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIShXII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE XII";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            RTFFunc.DefineArray(ref colwidth, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Name and address of person responsible for paying compensation or enhanced compensation or the consideration or enhanced consideration on account of compulsory acquisition of immovable property ";
            x2 = "Estimated amount of compensation or the enhanced compensation or consideration or the enhanced consideration ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            x1 = "(1)";
            x2 = "(2)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    //'Name And Address Of The Person Responsible For Paying Compensation
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Estimated Amount Of Compensation
                    x2 = dt.Rows[i]["Field2"].ToString();

                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    /// <summary>
    /// Annexure I-A, printed only on the isLatest path and only when GridViewAnIA has rows. It
    /// writes a size 14 heading, a bold size 10 subtitle and a plain SCHEDULE line, then a
    /// three-column bordered table whose first column is a serial number generated here rather than
    /// read from the data.
    /// </summary>
    protected void PrintAnnexIA(RTFDoc.RTF mrtf)
	{
        DataTable dt = GetAnnexRecord("GridViewAnIA");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "ANNEXURE I-A";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            // The subtitle stays bold because FontBold t is set again before it; bold is turned
            // off only for the SCHEDULE line.
            mrtf.FontBold(ref t);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "[For the purpose of tax deduction at source]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            TypeText = "SCHEDULE";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            

            // Three columns: serial number, nature of payment and estimated amount; the data
            // supplies only the last two.
            RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Sl. No.";
            x2 = "Nature of payment";
            x3 = "Estimated amount of incomes/sum to be received";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3);

            int i;
            for (i=0;i<dt.Rows.Count;i++)
                {
                    //'Nature Of Payment
                    x1 = dt.Rows[i]["Field1"].ToString();
                    //'Estimated Amount Of Incomes/Sum To Be Received
                    x2 = dt.Rows[i]["Field2"].ToString();

                    // The serial number is the loop index plus one, so stored rows are numbered 1,
                    // 2, 3 in table order, and Field1 and Field2 shift to the second and third
                    // columns. For example, the third row prints 3, its Field1 and its Field2.
                    RTFFunc.PrintInTable(ref mrtf, "\\C", (i+1).ToString(), "\\L", x1, "\\R", x2);
               }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

	protected void PrintAnnexIIShI(RTFDoc.RTF mrtf)
    { 
        DataTable dt = GetAnnexRecord("GridViewAnIIShI");

        if (dt.Rows.Count > 0)
        {
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE I";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Four column values for the four captions; Schedule II of Annexure II uses the same
            // set.
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Full name and address of the seller ";
            x2 = "Date of sale with reference number of such sale ";
            x3 = "Nature and description of goods sold and details of sale ";
            x4 = "Amounts expected to be debited/paid in pursuance of the sale during the current financial year and each of the three immediately succeeding years ";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();
                    x3 = dt.Rows[i]["Field3"].ToString();
                    x4 = dt.Rows[i]["Field4"].ToString();
                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }
    protected void PrintAnnexIIShII(RTFDoc.RTF mrtf)
    {
        DataTable dt = GetAnnexRecord("GridViewAnIIShII");

        if (dt.Rows.Count > 0)
        {

            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TypeText = "SCHEDULE II";
            mrtf.FontBold(ref t);
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.DefineArray(ref colwidth, 4000, 5500, 7000, 10500);

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;

            mrtf.AddTable(ref colwidth, ref lline, ref rline, ref bk, ref MrgCol1, ref MrgCol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            x1 = "Full name and address of the person granting lease or licence ";
            x2 = "Date of grant of lease or licence or contract or transfer of right With reference Number ";
            x3 = "Nature of contract or licence or lease and description and details of the contract ";
            x4 = "Amounts expected to be debited/ paid in pursuance of the contract during the current financial year and each of the three immediately succeeding years.";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            x1 = "(1)";
            x2 = "(2)";
            x3 = "(3)";
            x4 = "(4)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
                {
                    x1 = dt.Rows[i]["Field1"].ToString();
                    x2 = dt.Rows[i]["Field2"].ToString();
                    x3 = dt.Rows[i]["Field3"].ToString();
                    x4 = dt.Rows[i]["Field4"].ToString();
                    RTFFunc.PrintInTable(ref mrtf, "\\C", x1, "\\C", x2, "\\C", x3, "\\C", x4);
                }

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
    }

    /// <summary>
    /// Returns the rows of table 1 whose sPoint equals sPointId as a new DataTable, with every
    /// column of table 1 and the rows in view order. An id with no rows returns an empty table,
    /// which the callers test through Rows.Count.
    /// </summary>
    protected DataTable GetAnnexRecord(string sPointId)
    {
        // DefaultView is one shared view per table, so setting its filter here replaces the
        // previous call's filter. Each call still gets the right rows because it sets the filter
        // before copying.
        DataView dv = dst.Tables[1].DefaultView;
        // The id is wrapped in single quotes inside the filter expression, so it must not itself
        // contain a quote; every id passed in the class is a fixed name without one.
        dv.RowFilter = "sPoint='" + sPointId+"'" ;
        // ToTable copies the filtered rows, so later filter changes leave an earlier result
        // unchanged. For example, dtnew1 keeps the GridViewAnIIShI rows after GridViewAnIIShII is
        // fetched.
        return dv.ToTable();
    }
    
    /// <summary>
    /// Closes the RTF through closeRTFWeb, stores the returned text and a file name in the web
    /// session, and redirects the browser to the report page. It needs a current HTTP request,
    /// since it uses HttpContext.Current.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        // Flags passed by ref to closeRTFWeb; they are locals because ref arguments need
        // variables.
        byte CloseAction = 0;
        byte SaveAndClose = 0;
        bool CloseAll = false;
        bool DisplayThroughOS = true;
        string varRetrunValue = ObjRtf.closeRTFWeb(ref CloseAction, ref SaveAndClose, ref CloseAll,ref DisplayThroughOS);
        // The session keys sFilename and sRtfVal carry the file name and the text from closeRTFWeb
        // to the page the response redirects to.
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = varRetrunValue;
        // Response.Redirect with only a URL ends the current response, so code placed after this
        // call in the same request does not run.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
