/*
 * Builds a court revision application, with its verification and two affidavits, by driving an RTF
 * writer handed to PrintRTF. The constructor stores a DataSet. PrintRTF writes a fixed heading and
 * two small tables. It then copies named columns of the first row of the first table into string
 * fields and writes body paragraphs that splice those fields into fixed wording. Signature blocks
 * are pairs of tables: shared array fields are refilled through rtfFunc.DefineArray, then the same
 * long list of layout fields goes by ref to AddTable, so each field keeps whatever value the last
 * block gave it.
 */
using RTFDoc;
using System;
using System.Data;


namespace ITForms
{
	public class Form31
	{

		bool fontbold, italic;
		/// <summary>
		/// Passed by ref to every FontSize call but never assigned in this class, so it stays 0
		/// unless a callee writes it through the reference.
		/// </summary>
		byte fb;
		bool uLine, line;
		/// <summary>
		/// These page-setting fields keep their defaults (0, false, 0) here and are only handed by
		/// ref to PageSettings.
		/// </summary>
		short pageorientation;
		bool col136printer;
		byte shirnk;
		bool TopBorder, BottomBorder, LeftBorder, RightBorder;
		short MergeRowNo;
		/// <summary>
		/// Layout arrays start empty and are refilled by DefineArray before each table. A table
		/// that skips a refill reuses the previous table's contents.
		/// </summary>
		short[] colwidth = new short[0];
		string fontsize = "";
		short[] LeftLineRemove = new short[0];
		short[] RightLineRemove = new short[0];
		short[] TopLineDisplay = new short[0];
		short[] ButtomLineDisplay = new short[0];
		/// <summary>
		/// MergeCols1 and MergeCols2 are never refilled in this class, so every AddTable call
		/// receives these empty arrays.
		/// </summary>
		short[] MergeCols1 = new short[0];
		short[] MergeCols2 = new short[0];
		/// <summary>
		/// Cell margins keep the default 0 for every table built here.
		/// </summary>
		short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
		bool inncol = false;
		byte TopBotBothBorder;
		bool FontRotateOnMergeRow;
		string TypeTableText;
		string[] Arr;
		short[] RemoveTopBorder = new short[0];

		/// <summary>
		/// Margins are kept as text because PageSettings takes them as ref strings.
		/// </summary>
		string LeftMargin = ".9";
		string RightMargin = "1";
		string TopMargin = "1";
		string BotMargin = "1";

		/// <summary>
		/// F and T are fixed false/true values, passed by ref wherever FontBold needs a literal
		/// flag, since a ref argument needs a variable.
		/// </summary>
		bool F = false;
		bool FirstPage = true;
		bool T = true;

		short samefontforwhole = 16;
		string FontSize = "12";
		bool FontBold = true;

		short ColumnHeight = 100;
		string TableAlignment = "L";
		string ColDataAlignment = "T";
		bool KeepRowtogether = true;

		string strShowShadow = "";

		string MergeValue = "";
		string CellAlignment = "";
		byte DosFont = 13;

		/// <summary>
		/// Form data fields default to the empty string. PrintRTF overwrites a field only when its
		/// column text is non-empty, so an absent value prints as an empty blank beside the dotted
		/// or underscored filler.
		/// </summary>
		string strPetitioner = "";
		string strRespondents = "";
		string strShri = "";
		string strBenchName = "";
		string strAppelNo1 = "";
		string strOf1 = "";
		string strYear_20 = "";
		string strAppllents1 = "";
		string strRespondents1 = "";
		string strDecidedBy1 = "";
		string strBoardName1 = "";
		string strPetitionerOn2 = "";
		string strDated13 = "";
		string strDated23 = "";
		string strDated33 = "";
		string stra4 = "";
		string strb4 = "";
		string strc4 = "";
		string strd4 = "";
		string strHumbleNameID = "";
		string strHumbleNameChange = "";
		string strHumbleName = "";
		string strHumbleStatus = "";
		string strVarPlace = "";
		string strVarDate = "";
		string strVarNameID = "";
		string strVarNameChange = "";
		string strVarName = "";
		string strVarStatus = "";
		string strOptStatus = "";
		string strOptStatus2 = "";

		string strP1_I = "";
		string strP1_OptSonDtr = "";
		string strP1_SonDtrOf = "";
		string strP1_Age = "";
		string strP1_Year = "";
		string strP1_OptWard = "";
		string strP1_Annex = "";
		string strP1_ToAnnex = "";
		string strP1_OptZerox = "";
		string strP1_Place = "";
		string strP1_Name = "";
		string strP1_Date = "";
		string strP1_OptStatusA1 = "";
		string strP1_Status = "";
		string strP1_VOn = "";
		string strP1_VDay = "";
		string strP1_VMonth = "";
		string strP1_VPlace = "";
		string strP1_VName = "";
		string strP1_VDate = "";
		string strP1_OptStatusA2 = "";
		string strP1_VStatus = "";

		string strP2_I = "";
		string strP2_SO = "";
		string strP2_Aged = "";
		string strP2_ChkAppl = "";
		string strP2_Place = "";
		string strP2_Name = "";
		string strP2_Date = "";
		string strP2_OptStatusB1 = "";
		string strP2_Status = "";
		string strP2_VOn = "";
		string strP2_VDay = "";
		string strP2_VMonth = "";
		string strP2_VPlace = "";
		string strP2_VName = "";
		string strP2_VDate = "";
		string strP2_OptStatusB2 = "";
		string strP2_VStatus = "";

		/// <summary>
		/// Default arrays hold ten NUL characters, so any index tested against 'Y' (0 to 1 here, 0
		/// to 3 in arrP2) is false until the dataset supplies a non-empty flag string. A supplied
		/// string replaces the whole array, so its length then bounds which indices can be read.
		/// </summary>
		char[] arr = new char[10];
		char[] arrP2 = new char[10];
		RTFFunctions rtfFunc = new RTFFunctions();

		/// <summary>
		/// This initial DataSet is always replaced by the constructor's argument. A null argument
		/// therefore leaves Ds null, and the first Ds.Tables read in PrintRTF throws
		/// NullReferenceException.
		/// </summary>
		DataSet Ds = new DataSet();
		public Form31(DataSet ds)
		{
			this.Ds = ds;
		}
		/// <summary>
		/// Writes the whole document in one pass, in fixed order: heading, revision application,
		/// its verification, the revision affidavit and its verification, then the documents
		/// affidavit and its verification. Data is read from Ds partway through, after the heading,
		/// because the heading uses no data. The method also rewrites some fields in place (the
		/// three Dated fields and strOptStatus), so later reads of those fields see formatted text
		/// or a label instead of the raw column value.
		/// </summary>
		public void PrintRTF(RTF mrtf)
		{
			string str;
			string strBlankLine;

			str = "Form23.rtf";
			mrtf.Add(ref str);
			// Every argument is passed by ref, so PageSettings may change these fields. Later code
			// only reuses fontsize-related fields, not these.
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

			fontbold = true;
			// Bold, centre and size 14 are set before the blank line, so they are in force when
			// the first table's text is typed.
			mrtf.FontBold(ref fontbold);
			mrtf.Alignment("C");
			fontsize = "14";
			mrtf.FontSize(ref fontsize, ref fb);

			strBlankLine = "";
			mrtf.TypeText(ref strBlankLine);
			// Size 14 is set a second time after the blank line.
			fontsize = "14";
			mrtf.FontSize(ref fontsize, ref fb);



			// TABLE1 STARTED

			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			// First table: colwidth gets two values. The line-removal array gets one index and
			// TopLineDisplay gets the index 2.
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth, 7000, 8500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			TypeTableText = "                             Form VAT - 31";
			mrtf.TypeTableText(ref TypeTableText);
			// The size change to 9 sits between the two TypeTableText calls, so only the second
			// text is typed after it.
			fontsize = "9";
			mrtf.FontSize(ref fontsize, ref fb);
			TypeTableText = "Space for court fee stamps";
			mrtf.TypeTableText(ref TypeTableText);


			// MoveNextRow closes the row before EndTable. The second table repeats this pair.
			mrtf.MoveNextRow();
			mrtf.EndTable();
			//TABLE1 ENDED


			// TABLE2 STARTED

			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			// Second table: colwidth is not refilled, so it reuses the two values from the first
			// table. Only the line-removal arrays change, now to indices 1 and 2.
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			fontsize = "11";
			mrtf.FontSize(ref fontsize, ref fb);
			// Font drops to 11 non-bold for the rule reference. A blank TypeTableText follows, so
			// the second cell gets text too.
			mrtf.FontBold(ref F);
			mrtf.Alignment("C");
			TypeTableText = "                                  [See Rule 32]";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// TABLE2 ENDED

			fontsize = "12";
			// Bold size 12 for the two-paragraph title. Alignment is set to centre before each
			// paragraph's text.
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize, ref fb);

			str = " Application for Revision to the High court under section 84";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			str = " of the Rajasthan VAT Act, 2003.";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);

			// The whole copy runs only when at least one table with at least one row exists.
			// Otherwise every field keeps its empty default, arr and arrP2 stay all NUL, no bench
			// name is printed and no revision-affidavit paragraph is emitted. A column name
			// missing from the table makes the DataRow indexer throw ArgumentException.
			if (Ds.Tables.Count > 0)
			{
				if (Ds.Tables[0].Rows.Count > 0)
				{
					// Each field is copied only when the column's ToString() is non-empty. A
					// DBNull value gives an empty string, so null and empty both leave the field
					// at its prior value, which is "" on a fresh instance.
					if (Ds.Tables[0].Rows[0]["Petitioner"].ToString() != "")
						strPetitioner = Ds.Tables[0].Rows[0]["Petitioner"].ToString();
					if (Ds.Tables[0].Rows[0]["Respondents"].ToString() != "")
						strRespondents = Ds.Tables[0].Rows[0]["Respondents"].ToString();
					if (Ds.Tables[0].Rows[0]["Shri"].ToString() != "")
						strShri = Ds.Tables[0].Rows[0]["Shri"].ToString();

					// BenchName is kept as characters rather than text. Index 0 and index 1 are
					// later each tested for 'Y' to choose the bench names.
					if (Ds.Tables[0].Rows[0]["BenchName"].ToString() != "")
						arr = Ds.Tables[0].Rows[0]["BenchName"].ToString().ToCharArray();
					if (Ds.Tables[0].Rows[0]["AppelNo1"].ToString() != "")
						strAppelNo1 = Ds.Tables[0].Rows[0]["AppelNo1"].ToString();
					if (Ds.Tables[0].Rows[0]["Of1"].ToString() != "")
						strOf1 = Ds.Tables[0].Rows[0]["Of1"].ToString();
					if (Ds.Tables[0].Rows[0]["Year_20"].ToString() != "")
						strYear_20 = Ds.Tables[0].Rows[0]["Year_20"].ToString();
					if (Ds.Tables[0].Rows[0]["Appllents1"].ToString() != "")
						strAppllents1 = Ds.Tables[0].Rows[0]["Appllents1"].ToString();
					if (Ds.Tables[0].Rows[0]["Respondents1"].ToString() != "")
						strRespondents1 = Ds.Tables[0].Rows[0]["Respondents1"].ToString();
					if (Ds.Tables[0].Rows[0]["DecidedBy1"].ToString() != "")
						strDecidedBy1 = Ds.Tables[0].Rows[0]["DecidedBy1"].ToString();
					// This field is converted at load time from the raw column object and
					// formatted with a numeric month (dd/MM/yyyy). The Dated fields below are
					// instead converted at print time with a month name. A value
					// Convert.ToDateTime cannot read throws here and stops the whole print.
					if (Ds.Tables[0].Rows[0]["BoardName1"].ToString() != "")
						strBoardName1 = Convert.ToDateTime(Ds.Tables[0].Rows[0]["BoardName1"]).ToString("dd/MM/yyyy");
					if (Ds.Tables[0].Rows[0]["PetitionerOn2"].ToString() != "")
						strPetitionerOn2 = Ds.Tables[0].Rows[0]["PetitionerOn2"].ToString();
					if (Ds.Tables[0].Rows[0]["Dated13"].ToString() != "")
						strDated13 = Ds.Tables[0].Rows[0]["Dated13"].ToString();
					if (Ds.Tables[0].Rows[0]["Dated23"].ToString() != "")
						strDated23 = Ds.Tables[0].Rows[0]["Dated23"].ToString();
					if (Ds.Tables[0].Rows[0]["Dated33"].ToString() != "")
						strDated33 = Ds.Tables[0].Rows[0]["Dated33"].ToString();
					if (Ds.Tables[0].Rows[0]["a4"].ToString() != "")
						stra4 = Ds.Tables[0].Rows[0]["a4"].ToString();
					if (Ds.Tables[0].Rows[0]["b4"].ToString() != "")
						strb4 = Ds.Tables[0].Rows[0]["b4"].ToString();
					if (Ds.Tables[0].Rows[0]["c4"].ToString() != "")
						strc4 = Ds.Tables[0].Rows[0]["c4"].ToString();
					if (Ds.Tables[0].Rows[0]["d4"].ToString() != "")
						strd4 = Ds.Tables[0].Rows[0]["d4"].ToString();
					if (Ds.Tables[0].Rows[0]["HumbleNameID"].ToString() != "")
						strHumbleNameID = Ds.Tables[0].Rows[0]["HumbleNameID"].ToString();
					if (Ds.Tables[0].Rows[0]["HumbleNameChange"].ToString() != "")
						strHumbleNameChange = Ds.Tables[0].Rows[0]["HumbleNameChange"].ToString();
					if (Ds.Tables[0].Rows[0]["HumbleName"].ToString() != "")
						strHumbleName = Ds.Tables[0].Rows[0]["HumbleName"].ToString();
					if (Ds.Tables[0].Rows[0]["HumbleStatus"].ToString() != "")
						strHumbleStatus = Ds.Tables[0].Rows[0]["HumbleStatus"].ToString();
					if (Ds.Tables[0].Rows[0]["OptStatus"].ToString() != "")
						strOptStatus = Ds.Tables[0].Rows[0]["OptStatus"].ToString();

					if (Ds.Tables[0].Rows[0]["VarPlace"].ToString() != "")
						strVarPlace = Ds.Tables[0].Rows[0]["VarPlace"].ToString();
					if (Ds.Tables[0].Rows[0]["VarDate"].ToString() != "")
						strVarDate = Ds.Tables[0].Rows[0]["VarDate"].ToString();

					if (Ds.Tables[0].Rows[0]["VarNameID"].ToString() != "")
						strVarNameID = Ds.Tables[0].Rows[0]["VarNameID"].ToString();
					if (Ds.Tables[0].Rows[0]["VarNameChange"].ToString() != "")
						strVarNameChange = Ds.Tables[0].Rows[0]["VarNameChange"].ToString();
					if (Ds.Tables[0].Rows[0]["VarName"].ToString() != "")
						strVarName = Ds.Tables[0].Rows[0]["VarName"].ToString();
					if (Ds.Tables[0].Rows[0]["VarStatus"].ToString() != "")
						strVarStatus = Ds.Tables[0].Rows[0]["VarStatus"].ToString();
					if (Ds.Tables[0].Rows[0]["OptStatus2"].ToString() != "")
						strOptStatus2 = Ds.Tables[0].Rows[0]["OptStatus2"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_I"].ToString() != "")
						strP1_I = Ds.Tables[0].Rows[0]["P1_I"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_OptSonDtr"].ToString() != "")
						strP1_OptSonDtr = Ds.Tables[0].Rows[0]["P1_OptSonDtr"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_SonDtrOf"].ToString() != "")
						strP1_SonDtrOf = Ds.Tables[0].Rows[0]["P1_SonDtrOf"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Age"].ToString() != "")
						strP1_Age = Ds.Tables[0].Rows[0]["P1_Age"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Year"].ToString() != "")
						strP1_Year = Ds.Tables[0].Rows[0]["P1_Year"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_OptWard"].ToString() != "")
						strP1_OptWard = Ds.Tables[0].Rows[0]["P1_OptWard"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Annex"].ToString() != "")
						strP1_Annex = Ds.Tables[0].Rows[0]["P1_Annex"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_ToAnnex"].ToString() != "")
						strP1_ToAnnex = Ds.Tables[0].Rows[0]["P1_ToAnnex"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_OptZerox"].ToString() != "")
						strP1_OptZerox = Ds.Tables[0].Rows[0]["P1_OptZerox"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Place"].ToString() != "")
						strP1_Place = Ds.Tables[0].Rows[0]["P1_Place"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Name"].ToString() != "")
						strP1_Name = Ds.Tables[0].Rows[0]["P1_Name"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Date"].ToString() != "")
						strP1_Date = Ds.Tables[0].Rows[0]["P1_Date"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_OptStatusA1"].ToString() != "")
						strP1_OptStatusA1 = Ds.Tables[0].Rows[0]["P1_OptStatusA1"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_Status"].ToString() != "")
						strP1_Status = Ds.Tables[0].Rows[0]["P1_Status"].ToString();

					if (Ds.Tables[0].Rows[0]["P1_VOn"].ToString() != "")
						strP1_VOn = Ds.Tables[0].Rows[0]["P1_VOn"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VDay"].ToString() != "")
						strP1_VDay = Ds.Tables[0].Rows[0]["P1_VDay"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VMonth"].ToString() != "")
						strP1_VMonth = Ds.Tables[0].Rows[0]["P1_VMonth"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VPlace"].ToString() != "")
						strP1_VPlace = Ds.Tables[0].Rows[0]["P1_VPlace"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VName"].ToString() != "")
						strP1_VName = Ds.Tables[0].Rows[0]["P1_VName"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VDate"].ToString() != "")
						strP1_VDate = Ds.Tables[0].Rows[0]["P1_VDate"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_OptStatusA2"].ToString() != "")
						strP1_OptStatusA2 = Ds.Tables[0].Rows[0]["P1_OptStatusA2"].ToString();
					if (Ds.Tables[0].Rows[0]["P1_VStatus"].ToString() != "")
						strP1_VStatus = Ds.Tables[0].Rows[0]["P1_VStatus"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_SO"].ToString() != "")
						strP2_SO = Ds.Tables[0].Rows[0]["P2_SO"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_Aged"].ToString() != "")
						strP2_Aged = Ds.Tables[0].Rows[0]["P2_Aged"].ToString();
					// Unlike the others, P2_I is assigned without the empty check. An empty or
					// DBNull column still ends as "", so the result matches the pattern.
					strP2_I = Ds.Tables[0].Rows[0]["P2_I"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_ChkAppl"].ToString() != "")
						arrP2 = Ds.Tables[0].Rows[0]["P2_ChkAppl"].ToString().ToCharArray();
					if (Ds.Tables[0].Rows[0]["P2_Place"].ToString() != "")
						strP2_Place = Ds.Tables[0].Rows[0]["P2_Place"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_Name"].ToString() != "")
						strP2_Name = Ds.Tables[0].Rows[0]["P2_Name"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_Date"].ToString() != "")
						strP2_Date = Ds.Tables[0].Rows[0]["P2_Date"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_OptStatusB1"].ToString() != "")
						strP2_OptStatusB1 = Ds.Tables[0].Rows[0]["P2_OptStatusB1"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_Status"].ToString() != "")
						strP2_Status = Ds.Tables[0].Rows[0]["P2_Status"].ToString();

					if (Ds.Tables[0].Rows[0]["P2_VOn"].ToString() != "")
						strP2_VOn = Ds.Tables[0].Rows[0]["P2_VOn"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VDay"].ToString() != "")
						strP2_VDay = Ds.Tables[0].Rows[0]["P2_VDay"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VMonth"].ToString() != "")
						strP2_VMonth = Ds.Tables[0].Rows[0]["P2_VMonth"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VPlace"].ToString() != "")
						strP2_VPlace = Ds.Tables[0].Rows[0]["P2_VPlace"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VName"].ToString() != "")
						strP2_VName = Ds.Tables[0].Rows[0]["P2_VName"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VDate"].ToString() != "")
						strP2_VDate = Ds.Tables[0].Rows[0]["P2_VDate"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_OptStatusB2"].ToString() != "")
						strP2_OptStatusB2 = Ds.Tables[0].Rows[0]["P2_OptStatusB2"].ToString();
					if (Ds.Tables[0].Rows[0]["P2_VStatus"].ToString() != "")
						strP2_VStatus = Ds.Tables[0].Rows[0]["P2_VStatus"].ToString();
				}
			}
			// Body text is size 10 and non-bold. The revision number and date are left as dotted
			// blanks for the registry.
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			str = " VAT REVISION NO. ................DATED ................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			fontsize = "9";
			mrtf.FontSize(ref fontsize, ref fb);
			str = "(to be filled in by the office of the Registrar General/Registrar of the Rajasthan High Court)";
			mrtf.TypeText(ref str);

			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref T);
			// The title line uses strPetitioner and strRespondents. With both empty it prints the
			// labels and filler dots only.
			str = "(PETITIONER)." + strPetitioner + "..VERSUS (RESPONDENT) " + strRespondents + ".";
			mrtf.TypeText(ref str);

			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			str = "__________________________________________________________________________________________";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();

			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			str = "To";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();

			// Shri is printed bold only when supplied. Otherwise a dotted blank prints in the
			// current non-bold weight, and FontBold(F) after TypeText resets the weight either
			// way.
			if (strShri != "")
			{
				mrtf.FontBold(ref T);
				str = "The Hon'ble Shri    " + strShri;
			}
			else
			{
				str = "The Hon'ble Shri......................";
			}

			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			string str1 = "";
			string str2 = "";

			// Example: BenchName "YN" gives str1 " Jodhpur" and str2 "", so the line reads "at
			// Jodhpur/ Bench.". With "YY" both names print around the slash. An empty BenchName
			// leaves arr at NUL characters, so only "/" prints.
			if (arr[0].Equals('Y')) str1 = " Jodhpur";
			if (arr[1].Equals('Y')) str2 = "Jaipur";

			str = "Chief Justice and his other companion Judges of the Hon'ble High Court of Judicature for Rajasthan at " + str1 + "/" + str2 + " Bench.";           
            mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref T);
			mrtf.NewParaGraph();
			str = "MAY IT PLEASE YOUR LORDSHIPS";
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			str = "The petitioner respectfully submits the following:";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref T);
			// The respondent in this paragraph comes from strRespondents1, the appeal respondent,
			// which may differ from the value printed in the title line.
			str = "1. That the appeal No. " + strAppelNo1 + "..of ." + strOf1 + "..20.  " + strYear_20 + ".in the matter of " + strAppllents1 + "..(Appellant) versus  " + strRespondents1 + "..(Respondent) has been decided by the " + strDecidedBy1 + "..Bench of the Tax Board on ." + strBoardName1 + "..";
			// Fields are joined straight into the sentence with dots as filler. strBoardName1
			// supplies the decision date, already formatted at load time.
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			// strPetitionerOn2 is printed as stored, with no date conversion.
			str = "2. The copy of order passed by the Tax Board under Section 83 of the Rajasthan VAT Act, 2003 was received by the petitioner on.  " + strPetitionerOn2 + "....................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();

			// Each non-empty Dated field is parsed with Convert.ToDateTime under the current
			// culture and rewritten as a two-digit day, abbreviated month name and four-digit
			// year. An unparseable value throws FormatException. Empty fields are skipped and
			// print as blank before the dots.
			if (strDated13 != "") strDated13 = Convert.ToDateTime(strDated13).ToString("dd/MMM/yyyy");
			if (strDated23 != "") strDated23 = Convert.ToDateTime(strDated23).ToString("dd/MMM/yyyy");
			if (strDated33 != "") strDated33 = Convert.ToDateTime(strDated33).ToString("dd/MMM/yyyy");
			str = "3. That the brief facts of the case which are necessary and from which questions of law have been formulated are enclosed along with relevant copies of the order of the authorized officer or assessing authority dated  " + strDated13 + "............., relevant order of Dy. Commissioner (Appeals) dated   " + strDated23 + "..........and the certified copy of the order of the Tax Board in question dated " + strDated33 + "...................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			str = "4. That the following questions of law arise out of the said order of the Tax Board -";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			// Each question of law, from a to d, prints its text after the letter when supplied,
			// or a dotted blank otherwise.
			mrtf.FontBold(ref T);
			if (stra4 != "")
				str = "    a.    " + stra4;
			else
				str = "    a..........................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			if (strb4 != "")
				str = "    b.    " + strb4;
			else
				str = "    b..........................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			if (strc4 != "")
				str = "    c.    " + strc4;
			else
				str = "    c..........................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			if (strd4 != "")
				str = "    d.    " + strd4;
			else
				str = "    d..........................";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			// Paragraph 5 is fixed text, and the font is non-bold again from the line before.
			str = "5. That the petitioner, therefore, prays under sub-section (1) / (2) of Section 84 that this application may be accepted and the questions mentioned in Para 4 above or such questions as this Hon´ble Court thinks just and proper, may be decided.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();


			// All four border flags are set false before each signature block. The table then does
			// not depend on whatever earlier code left in these shared fields.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth, 4000, 7000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			// TopLineDisplay is set to 0 here and not refilled for the next table, so the
			// name/status table at 501 inherits it.
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// One-row table that places the "Humble Petitioner" caption.
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Humble Petitioner");
			mrtf.EndTable();

			// Second table of the pair. Only colwidth and the line-removal arrays change; the
			// other layout fields carry over from the table above.
			rtfFunc.DefineArray(ref colwidth, 4000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Name   ", "\\L", "\\B", strHumbleName);
			// strOptStatus is overwritten with its own label: "1" gives "Designation" and anything
			// else, including empty, gives "Status". The other status choices below use the
			// opposite test, where "0" gives "Status".
			if (strOptStatus == "1") strOptStatus = "Designation"; else strOptStatus = "Status";
			rtfFunc.PrintInTable(ref mrtf, "", "\\L", "\\B", strOptStatus, "\\L", "\\B", strHumbleStatus);
			mrtf.EndTable();

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Verification heading is bold, size 12 and centred. Text then returns to non-bold,
			// left-aligned size 10.
			mrtf.FontBold(ref T);
			fontsize = "12";
			mrtf.FontSize(ref fontsize, ref fb);
			str = "Verification ";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.Alignment("C");
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			fontsize = "10";
			mrtf.Alignment("L");
			mrtf.FontSize(ref fontsize, ref fb);

			str = "I verify that the contents of Para 1 to 5 above are true and correct to the best of my knowledge and belief and ";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			str = " nothing has been concealed.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Signature block for the application's verification: a one-row "Signature" table,
			// then a four-column table for name, status, place and date.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth, 700, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref colwidth, 700, 3000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Name and status come from the Var fields, the verifying person's values, not from
			// the Humble fields used above.
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Full name of the person     ", "\\B", strVarName);
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status/Designation   ", "\\B", strVarStatus);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", strVarPlace, "", "");

			// A supplied VarDate is parsed and shown with the abbreviated month name. A value
			// Convert.ToDateTime cannot read throws. When the field is empty the row keeps the
			// "Date:" label with nothing after it.
			if (strVarDate != "")
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", Convert.ToDateTime(strVarDate).ToString("dd/MMM/yyyy"), "", "");
			else
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "", "");

			mrtf.EndTable();
			mrtf.NewParaGraph();

			// Heading for the revision affidavit. Its deponent line and flags come from the P2
			// fields.
			fontsize = "12";
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize, ref fb);
			str = " AFFIDAVIT IN SUPPORT OF REVISION APPLICATION";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			mrtf.FontBold(ref T);
			// With empty fields the oath line still prints, leaving the spaces around "S/o." and
			// "aged." blank.
			str = " I,   " + strP2_I + "   S/o.  " + strP2_SO + "  aged.  " + strP2_Aged + " years do hereby take oath (or solemnly affirm) and state as under:";
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Each 'Y' in P2_ChkAppl, at index 0 to 3, prints one paragraph whose number is fixed
			// in its text. So "YNYY" prints paragraphs 1, 3 and 4 with no renumbering. Any other
			// character skips that paragraph.
			if (arrP2[0].Equals('Y'))
			{
				str = " 1. That I am well acquainted with the facts of the case and, therefore, am competent to swear this affidavit.";
				mrtf.TypeText(ref str);
				mrtf.NewParaGraph();
			}
			if (arrP2[1].Equals('Y'))
			{
				str = " 2. That I have carefully gone through the contents of this revision application.";
				mrtf.TypeText(ref str);
				mrtf.NewParaGraph();
			}
			if (arrP2[2].Equals('Y'))
			{
				str = "3. That the contents of Para 1 to 5 of the application are true and correct to the best of my knowledge and belief and nothing has been omitted or concealed.";
				mrtf.TypeText(ref str);
				mrtf.NewParaGraph();
			}
			// Paragraph 4 adds no paragraph break of its own. The NewParaGraph after the block
			// supplies it whether or not paragraph 4 printed.
			if (arrP2[3].Equals('Y'))
			{
				str = "4. That no such revision application has been filed in this Hon´ble High Court prior to the present application.";
				mrtf.TypeText(ref str);
			}

			mrtf.NewParaGraph();

			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// Signature block for the revision affidavit, using the same layout values as the
			// application's block.
			rtfFunc.DefineArray(ref colwidth, 700, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref colwidth, 700, 3000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "Full name of the Deponent   ", "\\B", strP2_Name);

			string chkStatus = "";
			// Here "0" gives "Status" and any other value, including empty, gives "Designation".
			if (strP2_OptStatusB1 == "0") chkStatus = "Status"; else chkStatus = "Designation";
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\B", chkStatus, "\\B", strP2_Status);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", strP2_Place, "", "");

			// A supplied date is parsed and formatted as for the verification date above, so an
			// unreadable value throws here as well.
			if (strP2_Date != "")
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", Convert.ToDateTime(strP2_Date).ToString("dd/MMM/yyyy"), "", "");
			else
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "", "");
			mrtf.EndTable();
			mrtf.FontBold(ref T);
			fontsize = "12";
			mrtf.FontSize(ref fontsize, ref fb);
			// The verification heading is written straight after EndTable. No NewParaGraph is
			// issued first here, unlike the application's verification.
			str = "Verification ";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.Alignment("C");
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			fontsize = "10";
			mrtf.Alignment("L");
			mrtf.FontSize(ref fontsize, ref fb);

			str = "I, the above named deponent do hereby verify that the contents of this affidavit from Para No 1 to 4 are true and correct to the best of my knowledge and belief. Nothing has been concealed and no part of it is false.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			str = "So help me God.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref T);

			// Blanks are filled by position, not by field name: strP2_VOn goes before "day of",
			// strP2_VDay before "month" and strP2_VMonth after "20". A maintainer changing the
			// wording must keep this mapping.
			str = "Declared this on  " + strP2_VOn + "_____ day of  " + strP2_VDay + "____ month, 20  " + strP2_VMonth;
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// The verification signature table reuses the column values of the "Humble Petitioner"
			// table.
			rtfFunc.DefineArray(ref colwidth, 4000, 7000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref colwidth, 700, 3000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// This block prints the verification values (the P2_V fields), kept apart from the
			// affidavit's own name, status, place and date.
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Full name of the Deponent   ", "\\B", strP2_VName);
			string chkStatus2 = "";
			// Same rule as the status label above: "0" gives "Status", anything else gives
			// "Designation".
			if (strP2_OptStatusB2 == "0") chkStatus2 = "Status"; else chkStatus2 = "Designation";
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "\\B", chkStatus2, "\\B", strP2_VStatus);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:   ", "\\B", strP2_VPlace, "", "");

			// An empty verification date leaves "Date:" alone. A non-empty one must parse, or
			// Convert.ToDateTime throws and printing stops.
			if (strP2_VDate != "")
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:    ", "\\B", Convert.ToDateTime(strP2_VDate).ToString("dd/MMM/yyyy"), "", "");
			else
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "", "");

			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Heading for the documents affidavit. Its text and signatures come from the P1
			// fields.
			fontsize = "12";
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize, ref fb);
			str = " AFFIDAVIT IN SUPPORT OF THE DOCUMENTS";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();

			mrtf.Alignment("L");
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			string chkSS = "";
			// Both choices treat only "0" as the first option. So an empty field gives "daughter"
			// and "range".
			if (strP1_OptSonDtr == "0") chkSS = "son"; else chkSS = "daughter";
			string chkRN = "";
			if (strP1_OptWard == "0") chkRN = "ward office"; else chkRN = "range";

			mrtf.FontBold(ref T);
			// strP1_Year fills the blank before the ward office/range label, and the chosen word
			// is printed inside parentheses.
			str = "I   " + strP1_I + "____ (name)  " + chkSS + "  of   " + strP1_SonDtrOf + "___, age   " + strP1_Age + "__ years,  " + strP1_Year + "____ (" + chkRN + ") do, hereby, take oath and state as under:";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			str = " 1. That I am acquainted with the fact, circumstances and records of the case. Therefore, I am competent to swear this affidavit";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			string chkPhoto = "";
			// "0" selects "Photostat /" and any other value selects "typed ". The trailing space
			// and slash are part of the inserted text.
			if (strP1_OptZerox == "0") chkPhoto = "Photostat /"; else chkPhoto = "typed ";
			mrtf.FontBold(ref T);
			str = "2. That the document from Annexure   " + strP1_Annex + "__ to  " + strP1_ToAnnex + "__ are " + chkPhoto + " copies of the original order prepared by mechanical process and the same are correct and true copies of the original document";
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// Signature table for the documents affidavit, with a wider first column value than
			// the revision affidavit's signature tables.
			rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref colwidth, 700, 3000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// The deponent name row takes strP1_Name.
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "Full name of the Deponent   ", "\\B", strP1_Name);

			string chkStatus1 = "";
			// "0" gives "Status", anything else gives "Designation", consistent with the other
			// affidavit status rows.
			if (strP1_OptStatusA1 == "0") chkStatus1 = "Status"; else chkStatus1 = "Designation";
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "\\B", chkStatus1, "\\B", strP1_Status);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", strP1_Place, "", "");

			// The affidavit date is parsed only when present, and shown with the abbreviated month
			// name.
			if (strP1_Date != "")
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", Convert.ToDateTime(strP1_Date).ToString("dd/MMM/yyyy"), "", "");
			else
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "", "");

			mrtf.EndTable();
			mrtf.FontBold(ref T);
			fontsize = "12";
			mrtf.FontSize(ref fontsize, ref fb);
			str = "Verification ";
			mrtf.Alignment("C");
			mrtf.TypeText(ref str);
			mrtf.Alignment("C");
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			fontsize = "10";
			mrtf.Alignment("L");
			mrtf.FontSize(ref fontsize, ref fb);

			// The wording verifies paragraphs 1 to 2, matching the two fixed paragraphs this
			// affidavit always prints.
			str = "I, the above named deponent do hereby verify that the contents of this affidavit from Para No 1 to 2 are true and correct to the best of my knowledge and belief. Nothing has been concealed and no part of it is false.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			str = "So help me God.";
			mrtf.TypeText(ref str);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref T);
			// Blanks are mapped by position as in the earlier declaration: VOn fills the day, VDay
			// the month and VMonth the digits after "20".
			str = "Declared this on   " + strP1_VOn + "__day of   " + strP1_VDay + "__ month, 20  " + strP1_VMonth;
			mrtf.TypeText(ref str);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// The last signature pair closes the document and uses the verification fields, the
			// P1_V values.
			rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\C", "Signature");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref colwidth, 700, 3000, 5300, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "Full name of the Deponent", "\\B", strP1_VName);

			string chkStatus3 = "";
			// Same status rule: "0" gives "Status", anything else gives "Designation".
			if (strP1_OptStatusA2 == "0") chkStatus3 = "Status"; else chkStatus3 = "Designation";
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "\\B", chkStatus3, "\\B", strP1_VStatus);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:   ", "\\B", strP1_VPlace, "", "");

			// Same date handling as the other signature tables. Present values must parse, and
			// empty ones leave only the label.
			if (strP1_VDate != "")
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:    ", "\\B", Convert.ToDateTime(strP1_VDate).ToString("dd/MMM/yyyy"), "", "");
			else
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "", "", "");

			// The document ends with EndTable and one paragraph break.
			mrtf.EndTable();
			mrtf.NewParaGraph();
		}
	}
}
