/*
 * Builds the printable text of Form No. 36, an appeal to the Income-tax Appellate Tribunal, as an
 * RTF document. The constructor keeps a DataSet. PrintRTF writes into a caller-supplied RTFDoc.RTF
 * in form order: title, parties, appellant details, respondent details, appeal details, disputed
 * amounts, grounds with their summed tax effect, fee payments, signatures and verification. Field
 * values come from row 0 of the DataSet's first table, its grvP10 and grvP12 tables, two
 * CalriMex.Pridedor lookups and a state list from getstatelist. Border, merge and width settings
 * live in fields and local arrays that every AddTable call reads as they stand, so each table
 * inherits whatever the previous steps left set. CloseRTF finishes a document, stores the RTF text
 * in the web session and redirects.
 */
using System;

public class ClsForm36New
{
	/// <summary>
	/// Set by the constructor. PrintRTF reads row 0 of Tables[0] for the single-value fields,
	/// "grvP10" for the grounds and "grvP12" for the fee payments.
	/// </summary>
	System.Data.DataSet dst;
	/// <summary>
	/// Helper used for two jobs: loading width, merge and spacing arrays with DefineArray, and
	/// writing one table row per PrintInTable call.
	/// </summary>
	RTFFunctions RTFFunc = new RTFFunctions();
	private string Add;
	/// <summary>
	/// pageorientation through shirnk go by ref to mrtf.PageSettings in this order. Fields without
	/// an initializer start at their type default of 0 or false, and the margins are passed as
	/// strings.
	/// </summary>
	private short pageorientation;
	private string LeftMargin = "0.6";
	private string RightMargin = "0.6";
	private string TopMargin = "0.6";
	private string BotMargin = "0";
	private bool FirstPage = true;
	private bool col136printer;
	private short samefontforwhole = 12;
	private byte shirnk;
	/// <summary>
	/// Passed as a pair to mrtf.FontSize. PrintRTF only ever sets the RTF string ("14", "12",
	/// "10"), so FontSizeDOS stays 0 throughout.
	/// </summary>
	private string FontSizeRTF;
	private byte FontSizeDOS;
	private string FontName;
	private string Align;
	private bool FontBold;
	private bool FontFontUnderline;
	private bool FontItalic;
	private bool FontStrike;
	/// <summary>
	/// Each piece of heading text is put here before mrtf.TypeText, because that method takes its
	/// argument by ref and a ref argument must be a variable, not a literal.
	/// </summary>
	private string TypeText;
	private string TypeTableText;
	private string TypeTableLogo;
	/// <summary>
	/// Sent unchanged to every AddTable call, so every table in the form shares the same table
	/// alignment ("C") and column data alignment ("T").
	/// </summary>
	private string TableAlignment = "C";
	private string ColDataAlignment = "T";
	/// <summary>
	/// PrintRTF flips these flags between tables. In a group of sub-item tables, only the first is
	/// left with a top border and only the last with a bottom border, so the group's outline is
	/// drawn around the whole group.
	/// </summary>
	private bool TopBorder;
	private bool BottomBorder;
	private bool LeftBorder;
	private bool RightBorder;
	private short ColumnHeight;
	/// <summary>
	/// Set to 1 for the first table of each bordered section and to 2 for the tables after it, then
	/// back to 0 before the signature blocks.
	/// </summary>
	private short MergeRowNo;
	/// <summary>
	/// Passed by ref to every AddTable call and never changed in PrintRTF, so all tables get the
	/// same setting.
	/// </summary>
	private bool KeepRowtogether = true;
	private short CellLeftMargin;
	private short CellRightMargin;
	private short CellTopMargin;
	private short CellBottomMargin;
	/// <summary>
	/// Passed by ref to every AddTable call alongside the merge settings, and never assigned in
	/// PrintRTF.
	/// </summary>
	private string MergeValue = "";
	/// <summary>
	/// inncol and FontRotateOnMergeRow are the only table settings passed by value; the rest go by
	/// ref.
	/// </summary>
	private bool inncol;
	private byte TopBotBothBorder;
	private string CellAlignment = "";
	/// <summary>
	/// Set to true at the start of each bordered section together with arRowMerge and arRowSpan,
	/// and reset to false before the unbordered signature tables.
	/// </summary>
	private bool FontRotateOnMergeRow;
	private string strShowShadow = "";
	private byte bOpen;
	private byte Appends;
	private bool OpenReadOnly;
	private bool AskForPrint = true;
	/// <summary>
	/// FontBold takes its flag by ref, so true and false have to be supplied as variables. If the
	/// callee ever assigned through that reference, every later FontBold call would receive the
	/// changed value.
	/// </summary>
	private bool t = true;
	private bool f = false;

 	/// <summary>
 	/// Keeps the DataSet that PrintRTF later reads; no data is read here.
 	/// </summary>
 	public ClsForm36New(System.Data.DataSet ds)
	{		
		// The empty DataSet made here is replaced on the next line. dst ends up referring to the
		// caller's ds object itself, so later changes to ds are seen by PrintRTF.
		dst = new System.Data.DataSet();
		
		dst = ds;
	}

	/// <summary>
	/// Writes the whole form into mrtf and leaves the document open; closing it is a separate step,
	/// as in CloseRTF. Tables[0] must hold a row, because the header reads Rows[0] directly while
	/// most later reads check Rows.Count first. The client lookup must also return a row, and the
	/// "grvP10" and "grvP12" tables must exist.
	/// </summary>
	public void PrintRTF(RTFDoc.RTF mrtf)
	{

		// This local shadows the Add field. mrtf.Add receives the file name by ref, so it needs a
		// variable.
		string Add = "RetuForm.rtf";
		mrtf.Add(ref Add);

		// Page settings are applied once, before any text, using the field values; the margins are
		// "0.6" except the bottom, which is "0".
		mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin,
			ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

		// Centre alignment set here applies to the title lines that follow.
		mrtf.Alignment("C");
		

		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		TypeText = "Form No. 36";
		// Only the "Form No. 36" line is bold; bold is switched off again after the paragraph
		// break.
		mrtf.FontBold(ref t);
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();

		FontSizeRTF = "12";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		mrtf.FontBold(ref f);
		TypeText = "[See Rule 47(1)]";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		TypeText = "Form of appeal to the Appellate Tribunal ";
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		// Label text is written plain and the data value after it in bold, by toggling FontBold
		// between the two TypeText calls; the same pattern is used for the appeal number line.
		mrtf.FontBold(ref f);
		TypeText = "In the Income-tax Appellate Tribunal ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref t);
		// Read without a Rows.Count check, so an empty first table stops the method here.
		string strVal = dst.Tables[0].Rows[0]["Tribunal"].ToString();
		TypeText = strVal;
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.FontBold(ref f);
		TypeText = "Appeal No. ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref t);
		strVal = dst.Tables[0].Rows[0]["AppealNo"].ToString();
		TypeText = strVal;
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref f);
		TypeText = " of ";
		mrtf.TypeText(ref TypeText);
		mrtf.FontBold(ref t);
		// Output for this line: "Appeal No. " + AppealNo + " of " + AppealOf, with only the two
		// data values in bold.
		strVal = dst.Tables[0].Rows[0]["AppealOf"].ToString();
		TypeText = strVal;
		mrtf.TypeText(ref TypeText);
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		mrtf.NewParaGraph();

		// Size 10 is used for all the tables that follow; FontSize is not called again in this
		// method.
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		// These arrays are passed by ref to every AddTable call. The code reloads or replaces them
		// between tables, so each table takes whatever they hold at that moment.
		short[] arSpace = new short[3] { 0, 0, 0 };
		short[] arRowMerge = new short[3] { 0, 0, 0 };
		short[] arMerge = new short[1] { 0 };
		short[] arWidth = new short[1] { 0 };
		short[] arRowSpan = new short[3] { 0, 0, 0 };
		short[] arcol = new short[1] { 0 };

		// The header table's three columns get column and merge lists {1,2,3}. The widths rise to
		// 10500, and every width list in the method ends with 10500.
		RTFFunc.DefineArray(ref arcol, new object[] { 1, 2, 3 });
		RTFFunc.DefineArray(ref arMerge, new object[] { 1, 2, 3 });
		RTFFunc.DefineArray(ref arWidth, new object[] { 4500, 5500, 10500 });

		// The appellant-versus-respondent header table has no borders.
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		strVal = dst.Tables[0].Rows[0]["Appellent"].ToString();
		string strVal1 = dst.Tables[0].Rows[0]["Versus"].ToString();
		// First row: appellant name in bold, then "VERSUS", then the respondent value read from
		// the Versus column. The second row puts the captions under them in the same columns.
		RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", strVal, "VERSUS", "\\B", strVal1);
		RTFFunc.PrintInTable(ref mrtf, "\\C", "APPELLANT", "", "RESPONDENT");
		
		mrtf.EndTable();
		mrtf.NewParaGraph();

		// Appellant Personal Information

		int ClientTypeCode = 0;
		string PartyCode = "";
		string addrid = "0";
		string addrType = "0";

		if (dst.Tables[0].Rows.Count > 0)
		{
			PartyCode = dst.Tables[0].Rows[0]["PartyCode"].ToString();
			addrid = dst.Tables[0].Rows[0]["addrid"].ToString();
			addrType = dst.Tables[0].Rows[0]["addrType"].ToString();
		}

		// The client detail table is copied and renamed "pmnam". Row 0 supplies the PAN, TAN, name
		// and designation here, and namert and desig again for the signature and verification
		// blocks.
		System.Data.DataTable dt = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, ClientTypeCode).Table.Copy();
		dt.TableName = "pmnam";

		string paccno = dt.Rows[0]["paccno"].ToString();
		string tan = dt.Rows[0]["tan"].ToString(); 
		string namen = dt.Rows[0]["name"].ToString();
		string desig = dt.Rows[0]["desig"].ToString();
		string FrName = dt.Rows[0]["frname"].ToString();

		// All six start as "", and the reader only overwrites a value when its trimmed column text
		// is non-blank, so missing address data prints as an empty cell. PANNo holds the
		// fulladdress column.
		string PANNo = "";
		string ResStatus = PANNo;
		string Email = PANNo;
		string Mobile = PANNo;
		string State = PANNo;
		string Pincode = PANNo;

		// Convert.ToInt32 throws FormatException if addrid or addrType holds text that is not a
		// whole number. The final true argument is passed as is.
		System.Data.IDataReader reader = new CalriMex.Pridedor().GetClientDetailAddress("Address", PartyCode, Convert.ToInt32(addrid), Convert.ToInt32(addrType), true);
		// Only the first address row is used; if the reader returns no row, every contact field
		// stays "".
		if (reader.Read())
		{

			if (reader["mailid1"].ToString().Trim() != "")
				Email = reader["mailid1"].ToString().Trim();
			if (reader["mobile"].ToString().Trim() != "")
				Mobile = reader["mobile"].ToString().Trim();
			 if (reader["state"].ToString().Trim() != "")
				State = reader["state"].ToString().Trim();
			 if (reader["pin"].ToString().Trim() != "")
				Pincode = reader["pin"].ToString().Trim();
			if (reader["fulladdress"].ToString().Trim() != "")
				PANNo = reader["fulladdress"].ToString().Trim();
		}
		reader.Close();
		// arcol and arMerge are replaced with one-element zero arrays, so the {1,2,3} lists loaded
		// for the header table do not carry into the bordered tables.
		arcol = new short[1] { 0 };
		arMerge = new short[1] { 0 };
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 6800, 10500 });
		// All four borders are on for the appellant and respondent blocks. Each row becomes its
		// own AddTable/EndTable pair using the 700/6800/10500 layout: section title, label, value.
		TopBorder = BottomBorder = LeftBorder = RightBorder = true;
		arRowMerge = new short[3] { 0, 0, 0 };
		arRowSpan = new short[3] { 0, 0, 0 };
		// MergeRowNo 1 marks the first table of the appellant section. Setting it to 2 for the
		// rows that follow, with arRowMerge and arRowSpan at {1}, keeps the repeated section title
		// in the first column tied across the separate tables.
		MergeRowNo = 1;
		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Name and designation are joined with one space; when desig is empty the value ends with
		// a trailing space.
		strVal = namen + " " + desig;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "Name /designation of the Appellant (as applicable)", "\\B", strVal);
		mrtf.EndTable();

		// Every later appellant row keeps MergeRowNo 2 and repeats "Appellant’s Personal
		// Information" as its first cell, together with its own label and value.
		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = paccno;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "PAN (if available)", "\\B", strVal);
		mrtf.EndTable();

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = tan;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "TAN (if applicable)", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// PANNo holds the full address read from the reader, so this row prints the address, not a
		// PAN.
		strVal = PANNo;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "Complete address for sending notices", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = State;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "State", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = Pincode;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "Pin Code", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = Mobile;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "Phone No. with STD code/ Mobile No.", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = Email;
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appellant’s Personal Information", "\\L", "Email Address", "\\B", strVal);
		mrtf.EndTable();

		// Respondent Personal Information

		MergeRowNo = 1;
		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Each respondent field is reset to "" before the guarded read, so an empty first table
		// prints blank cells instead of the previous row's value.
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResName"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "Name or designation of the Respondent (as applicable)", "\\B", strVal);
		mrtf.EndTable();

		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResPan"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "PAN (if available)", "\\B", strVal);
		mrtf.EndTable();

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResTan"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "TAN (if applicable)", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResAddr"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "Complete address for sending notices", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		// state1 is treated as a state code. When it is non-empty it is looked up in getstatelist;
		// if no StateCode matches, the raw code is printed.
		if (dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["state1"].ToString() != "")
		{
			strVal = dst.Tables[0].Rows[0]["state1"].ToString();
			System.Data.DataTable dtstate = this.getstatelist();
			System.Data.DataView dv = dtstate.DefaultView;
			// Single quotes in the code are doubled so the value stays one string literal inside
			// the RowFilter expression, for example O'X becomes StateCode='O''X'.
			dv.RowFilter = "StateCode='" + strVal.Replace("'", "''") + "'";
			if (dv.Count > 0)
				strVal = dv[0]["StateName"].ToString();
		}
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "State", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResPIN"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "Pin Code", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResPhone"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "Phone No. with STD code/ Mobile No.", "\\B", strVal);
		mrtf.EndTable();
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["ResEmail"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Respondent’s Personal Information", "\\L", "Email Address (if available)", "\\B", strVal);
		mrtf.EndTable();

		// Appeal Details

		MergeRowNo = 1;

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });

		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["AppealAssYear"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "1", "\\L", "Assessment year in connection with which the appeal is preferred", "\\B", strVal);
		mrtf.EndTable();

		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["AppealTotalIncome"].ToString();
		// Item 2 and the "Details of the order appealed against" row for item 3 share one table.
		// Item 3's value cell is passed as "" because the data goes into its sub-items a to c
		// below.
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "2", "\\L", "Total income declared by the assesse for the assessment year referred to in item 1", "\\R", "\\B", strVal);
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "3", "\\L", "Details of the order appealed against", "");
		mrtf.EndTable();


		// Sub-items a, b and c use a five-column layout, with a blank cell after the section title
		// followed by the letter, label and value.
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 1600, 6800, 10500 });
		// Sub-item a keeps its top border and drops the bottom one; b has neither; c gets the
		// bottom border back. This closes the outline around item 3's sub-items.
		BottomBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
             ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["AppealSec"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "", "\\L", "a", "\\L", "Section and sub-section under which the order is passed", "\\L", "\\B", strVal);
		mrtf.EndTable();

		TopBorder = BottomBorder = false;
		// arSpace {3,4,5} is loaded only for the five-column sub-item layouts and reset to {0}
		// when the layout returns to numbered rows.
		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["DateOfOrder"].ToString();
		// strVal is cleared at the end of this line. The Date of service read below has no reset
		// of its own, so with an empty first table it depends on this clearing to print blank.
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "", "\\L", "b", "\\L", "Date of order", "\\L", "\\B", strVal); strVal = "";
		// The bottom border is turned back on before sub-item c's table is opened, so c closes the
		// outline.
		mrtf.EndTable();	BottomBorder = true;
		
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["DateOfService"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "", "\\L", "c", "\\L", "Date of service or communication of the order", "\\L", "\\B", strVal);
		mrtf.EndTable();

		RTFFunc.DefineArray(ref arSpace, new object[] { 0 });
		// Items 4, 5 and 6 go into one fully bordered four-column table, one PrintInTable row
		// each, closed by the single EndTable after item 6.
		TopBorder = BottomBorder = true;
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["IncAuth"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "4", "\\L", "Income-tax Authority passing the order appealed against", "\\L", "\\B", strVal);

		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["StateDis"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "5", "\\L", "The State and District in which the jurisdictional Assessing Officer is located", "\\L", "\\B", strVal);

		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["OrgSec"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal Details", "\\L", "6", "\\L", "Section and sub-section under which the original order is passed", "\\L", "\\B", strVal);


		mrtf.EndTable();

		// "Amounts disputed in appeal" opens a new section with MergeRowNo 1. Items 7, 8 and 9
		// each have a heading row followed by lettered sub-item rows in the five-column layout.
		MergeRowNo = 1;

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });

		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });

		BottomBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = ""; 
		// The heading row for item 7 has an empty value cell; the amounts are in sub-items a to c.
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "\\L", "7", "\\L", "If appeal relates to any assessment: -", "\\B", strVal);
		mrtf.EndTable();
		// Sub-items 7a and 7b share a table with neither a top nor a bottom border; 7c gets its
		// own table with the bottom border back on.
		TopBorder = false;
		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5 });

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 1600, 6800, 10500 });
		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["TotalIncome"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "a", "\\L", "Total income as computed by the Assessing Officer for the assessment year referred to in item 1", "\\R", "\\B", strVal);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["TotalAddAmt"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "b", "\\L", "Total amount of additions or disallowances made in the assessment", "\\R", "\\B", strVal);
		mrtf.EndTable();

		BottomBorder = true;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["DisAmt"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "c", "\\L", "Amount disputed in appeal", "\\R", "\\B", strVal);
		mrtf.EndTable();

		// The net effect of these two lines is top border on and bottom border off for the item 8
		// heading row.
		TopBorder = BottomBorder = true;

		BottomBorder = false;
		RTFFunc.DefineArray(ref arSpace, new object[] { 0 });

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });
		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "\\L", "8", "\\L", "If appeal relates to any penalty:-", "\\B", strVal);

		mrtf.EndTable();
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 1600, 6800, 10500 });
		// Penalty sub-item a has no top or bottom border, and sub-item b, in its own table, has
		// the bottom border, following the same open-then-close pattern as item 7.
		TopBorder = false;
		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5 });

		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["TotAmtPen"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "a", "\\L", "Total amount of penalty imposed as per order", "\\R", "\\B", strVal);
		mrtf.EndTable();

		BottomBorder = true;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["DisAmtPen"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "b", "\\L", "Amount of penalty disputed in appeal", "\\R", "\\B", strVal);
		mrtf.EndTable();

		// Item 9's heading row has the top border and no bottom border. Its single sub-item a is
		// drawn with the bottom border to close the box.
		TopBorder = true;
		BottomBorder = false;

		RTFFunc.DefineArray(ref arSpace, new object[] { 0 });

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });

		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "\\L", "9", "\\L", "If appeal relates to any other matter:-", "\\B", strVal);
		mrtf.EndTable();
		TopBorder = false;
		BottomBorder = true;
		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5 });
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 1600, 6800, 10500 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["DisAmtApl"].ToString();
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Amounts disputed in appeal", "", "\\L", "a", "\\L", "Amount disputed in appeal", "\\R", "\\B", strVal);
		mrtf.EndTable();

		MergeRowNo = 1;
		// Running total of tax effect across all grounds, filled in the loop below and printed in
		// the total row.
		decimal ded = 0;
		// The grounds come from the "grvP10" table; its Rows.Count is read below, so the table
		// must exist in the DataSet.
		System.Data.DataTable dtable = dst.Tables["grvP10"];
		BottomBorder = false;
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });
		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arSpace, new object[] { 0 });
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		// The header row for item 10 puts a line break inside the tax-effect caption cell.
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "\\L", "10", "\\L", "Grounds of Appeal", "\\L", "Tax effect relating to each Ground of appeal" + System.Environment.NewLine + "(see note below)");
		mrtf.EndTable();
		TopBorder = false;

		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5 });

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 1600, 6800, 10500 });
		MergeRowNo = 2;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Each ground becomes a numbered row, with the index i giving the number i+1 followed by a
		// dot. CDec turns non-numeric tax effect text into 0, so the row still prints its raw text
		// but adds nothing to the total.
		if (dtable.Rows.Count > 0)
		{
			for (int i = 0; i < dtable.Rows.Count; i++)
			{
				ded += CDec(dtable.Rows[i]["TaxEffect"].ToString());
				RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", Convert.ToString(i + 1) + ".", "\\L", dtable.Rows[i]["GroundApl"].ToString(), "\\B", "\\R", dtable.Rows[i]["TaxEffect"].ToString());
			}
		}
		else
		{
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", "1.", "\\L", "", "");
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", "2.", "\\L", "", "");
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", "3.", "\\L", "", "");
		}
		mrtf.EndTable();


		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Example: tax effects "1500.5" and "250" sum to 1750.50 and print as "1750.50". A total
		// of zero or less, including the no-grounds case, leaves the cell blank.
		if (ded > 0)
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", "Total tax effect (see note below)", "\\B", "\\R", ded.ToString("#####0.00"));
		else
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Grounds of Appeal", "", "\\L", "Total tax effect (see note below)", "\\B", "\\R", "");
		mrtf.EndTable();


		MergeRowNo = 1;
		TopBorder = BottomBorder = true;

		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 6800, 10500 });

		FontRotateOnMergeRow = true;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 1 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 1 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		strVal = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal = dst.Tables[0].Rows[0]["p11YN"].ToString();
		// Only "y" or "Y" prints Yes; any other value, including blank, prints No.
		if (strVal.ToUpper() == "Y") strVal = "Yes"; else strVal = "No";
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "\\L", "11", "\\L", "Whether there is any delay in filing of appeal" + System.Environment.NewLine + "(if yes, please attach application seeking condonation of delay)", "\\L", "\\B", strVal);
		mrtf.EndTable();

		MergeRowNo = 2;
		BottomBorder = false;
		// Item 12 is a heading row in three columns; its payment details follow in a six-column
		// layout with arSpace {3,4,5,6}.
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 10500 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "\\L", "12", "\\L", "Details of Appeal Fees Paid");
		mrtf.EndTable();

		TopBorder = false;
		RTFFunc.DefineArray(ref arSpace, new object[] { 3, 4, 5, 6 });
		RTFFunc.DefineArray(ref arWidth, new object[] { 700, 1200, 5000, 7000, 9000, 10500 });
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "\\L", "", "\\L", "BSR Code", "\\L", "Date of payment", "\\L", "Sl. No.", "\\L", "Amount");
		mrtf.EndTable();

		// Fee payment rows come from "grvP12", each with BSR code, payment date, serial number and
		// amount.
		System.Data.DataTable dtable2 = dst.Tables["grvP12"];
		string strFDate = "";
		if (dtable2.Rows.Count > 0)
		{
			for (int i = 0; i < dtable2.Rows.Count; i++)
			{
				strFDate = dtable2.Rows[i]["dateofpay"].ToString();
				// Blank dates stay blank. Others are parsed with Convert.ToDateTime in the current
				// culture, which throws FormatException on unparsable text, then formatted as
				// two-digit day, abbreviated month name and four-digit year.
				if (strFDate.Trim() != "")
					strFDate = Convert.ToDateTime(strFDate).ToString("dd/MMM/yyyy");
				// Only the last payment row is preceded by EndTable and a fresh AddTable with
				// BottomBorder true. With two rows, row 0 is printed before that switch and row 1
				// after it.
				if (i == dtable2.Rows.Count - 1)
				{
					mrtf.EndTable();
					BottomBorder = true;
					mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
						ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
						ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				}
				RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "\\L", "", "\\B", "\\L", dtable2.Rows[i]["bsr"].ToString(), "\\B", "\\L", strFDate, "\\B", "\\L", dtable2.Rows[i]["sno"].ToString(), "\\B", "\\R", dtable2.Rows[i]["amt"].ToString());
			}
		}
		else
		{
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "", "", "", "", "");
			mrtf.EndTable();
			BottomBorder = true;
			mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
				ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
				ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			RTFFunc.PrintInTable(ref mrtf, "\\C", "Appeal filing details", "", "", "", "", "");
		}
		mrtf.EndTable();

		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		// Merge settings, spacing and MergeRowNo are cleared here so the unbordered signature and
		// verification tables have no merged first column.
		FontRotateOnMergeRow = false;
		RTFFunc.DefineArray(ref arRowMerge, new object[] { 0 });
		RTFFunc.DefineArray(ref arRowSpan, new object[] { 0 });
		MergeRowNo = 0;
		RTFFunc.DefineArray(ref arSpace, new object[] { 0 });

		RTFFunc.DefineArray(ref arWidth, new object[] { 7000, 10500 });
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Two side-by-side signature captions: the representative on the left, the appellant on
		// the right.
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Signed", "\\L", "Signed");
		RTFFunc.PrintInTable(ref mrtf, "\\L", "(Authorised representative, if any)", "\\L", "(Appellant)");
		mrtf.EndTable();

		RTFFunc.DefineArray(ref arWidth, new object[] { 2000, 7000, 9000, 10500 });
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


		// The representative's name, designation, form date and place are each read only when
		// Tables[0] has a row, and default to "".
		string strVal2 = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal2 = dst.Tables[0].Rows[0]["RepName"].ToString();
		string strVal3 = "";
		if (dst.Tables[0].Rows.Count > 0)
			strVal3 = dst.Tables[0].Rows[0]["RepDesignation"].ToString();

		string frmDate = "";
		if (dst.Tables[0].Rows.Count > 0)
			frmDate = dst.Tables[0].Rows[0]["frmDate"].ToString();
		// frmDate is converted only when it is non-blank, using the same parsing and format as the
		// payment dates.
		if (frmDate.Trim() != "")
			frmDate = Convert.ToDateTime(frmDate).ToString("dd/MMM/yyyy");

		string strplace = "";
		if (dst.Tables[0].Rows.Count > 0)
			strplace = dst.Tables[0].Rows[0]["Place"].ToString();


		// namert and desig from the client detail row fill the appellant's name and designation in
		// the signature block, the verification sentence and the final signature lines.
		string strn4 = dt.Rows[0]["namert"].ToString();
		string strd = dt.Rows[0]["desig"].ToString();

		// Each row has four cells: the representative's label and value on the left, the
		// appellant's label and value on the right.
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Name:", "\\B", "\\L", strVal2, "\\L", "Name:", "\\B", "\\L", strn4);
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Designation:", "\\B", "\\L", strVal3, "\\L", "Designation:", "\\B", "\\L", strd);

		mrtf.EndTable();

		mrtf.NewParaGraph();

		RTFFunc.DefineArray(ref arWidth, new object[] { 10500 });
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// A single full-width column (10500) holds the verification heading and the declaration
		// text.
		RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form of verification");


		// The declaration uses namert, not the name column used in the appellant details, so the
		// two can differ if the lookup returns different values.
		strVal = "I " + strn4 + " the appellant, do hereby declare that what is stated above is true to the best of my information and belief.";
		RTFFunc.PrintInTable(ref mrtf, "\\J", strVal);
		mrtf.EndTable();

		mrtf.NewParaGraph();
		mrtf.NewParaGraph();
		RTFFunc.DefineArray(ref arWidth, new object[] { 1000, 7000, 9000, 10500 });
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		mrtf.AddTable(ref arWidth, ref arMerge, ref arcol, ref arSpace, ref arRowMerge, ref arRowSpan, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
			ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
			ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		// Place and Date sit on the left and the appellant's signature details on the right. The
		// empty row at 721 spaces the two pairs apart.
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", strplace, "\\L", "Signature", "\\B", "\\L", "");
		RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
		RTFFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", frmDate, "\\L", "Name:", "\\B", "\\L", strn4);
		RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\L", "", "\\L", "Designation:", "\\B", "\\L", strd);
		mrtf.EndTable();

	}

	/// <returns>decimal</returns>
	public static decimal CDec(object value)
	{
		// Starts at 0 so a failed parse leaves the value 0.
		decimal @decimal = 0;
		// Appending "" turns null into an empty string, which TryParse rejects, so null and
		// non-numeric input both give 0; parsing uses the current culture.
		decimal.TryParse(value + "", out @decimal);
		// The value is rounded to two places by formatting with "0.00" and converting back. For
		// example, 12.346 becomes "12.35" and then 12.35.
		return Convert.ToDecimal(@decimal.ToString("0.00"));
	}

	/// <summary>
	/// Finishes ObjRtf with closeRTFWeb and gets the document text back. It stores that text and
	/// the name "form.rtf" in the current session, then redirects to ~/ITFormReport/RTF.aspx. It
	/// must run after all writing, and it needs a live HttpContext.
	/// </summary>
	private void CloseRTF(ref RTFDoc.RTF ObjRtf)
	{
		byte Addin = 0;
		byte SortNo = 0;
		bool DeleteRTF = false;
		bool RemoveEmptyParagraph = true;
		// The four options are passed by ref: no add-in, SortNo 0, DeleteRTF false and
		// RemoveEmptyParagraph true.
		string rtfVal = ObjRtf.closeRTFWeb(ref Addin, ref SortNo, ref DeleteRTF, ref RemoveEmptyParagraph);

		System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
		System.Web.HttpContext.Current.Session["sRtfVal"] = rtfVal;
		// Redirect with one argument ends the current response, so nothing written after this call
		// reaches the client.
		System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
	}
    /// <summary>
    /// Returns a copy of the state list with code 99 removed and names converted to title case.
    /// PrintRTF uses it to turn the respondent's state1 code into a name.
    /// </summary>
    private System.Data.DataTable getstatelist()
    {
        // The en-US TextInfo without user overrides gives the same title-casing regardless of the
        // server's culture.
        System.Globalization.TextInfo Tinfo = new System.Globalization.CultureInfo("en-US", false).TextInfo;
        // The list is copied, so removing and renaming rows below does not touch the table that
        // ReturnStateList returned.
        System.Data.DataTable table = new CalriMex.Function.Function().ReturnStateList().Copy();
        // Matching rows are collected first and removed in a separate loop, because rows cannot be
        // removed from a collection while it is being enumerated.
        System.Data.DataRow[] dd = table.Select("StateCode=99");
        foreach (System.Data.DataRow dr in dd)
            table.Rows.Remove(dr);
        table.AcceptChanges();
        // Names are lower-cased before ToTitleCase, because ToTitleCase leaves all-capital words
        // unchanged; "NEW STATE" becomes "New State".
        foreach (System.Data.DataRow dr in table.Rows)
            dr["StateName"] = Tinfo.ToTitleCase(dr["StateName"].ToString().ToLower());
        // Committing the edits marks every row unchanged, so the returned table carries no pending
        // row states.
        table.AcceptChanges();
        return table;
    }
}
