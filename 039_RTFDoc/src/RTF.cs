/*
 * Builds a Rich Text Format document in memory and either writes it to a file or returns it as a
 * string. Callers first call Add, which sets the target path, the RTF header, a four-font table
 * and a colour table. They then call text, formatting, table and page-setup methods, and each of
 * these appends control words to the shared printingString buffer in the order of the calls.
 * FontName can add entries to the font table as new names appear, so the table text is only put
 * together at the end. closeRTF or closeRTFWeb then joins the header, font table, colour table and
 * body. Their appends mode lets one document be produced in several passes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace RTFDoc
{
	public class RTF
	{
		/// <summary>
		/// FontName uses this field as its loop counter, so its value changes on every FontName
		/// call.
		/// </summary>
		private short i;
		private short j;
		private bool bVFP;
		private string filenameStr;
		private short nFreeFile;
		/// <summary>
		/// Font names indexed by RTF font number, so slot n is \fn in fontString. Add fills slots 0
		/// to 3 and leaves the last slot empty, and FontName grows the array by one slot for each
		/// new name and keeps the last slot empty.
		/// </summary>
		private string[] fontarr;
		private string[] Fontnamearr;
		/// <summary>
		/// Document body. Every text and formatting method appends to it, and closeRTF writes it
		/// after the header and tables. It is never cleared.
		/// </summary>
		private StringBuilder printingString;
		/// <summary>
		/// Opens the outer document group, which closing mode 0 or 3 ends with "\par }".
		/// </summary>
		private string RTFHeaderString;
		/// <summary>
		/// Closing brace of the font table group. It is kept apart from fontString so FontName can
		/// keep appending entries until the document is closed.
		/// </summary>
		private string fontStringLast;
		/// <summary>
		/// Colour table whose positions are referenced by colour, AddTable's shading and the dotted
		/// borders.
		/// </summary>
		private string colourString;
		private string tabstring;
		/// <summary>
		/// Font table text from its opening brace through the last entry.
		/// </summary>
		private string fontString;
		private string fontStringFirst;
		private string PageSetString;
		/// <summary>
		/// Set by LineInsert and cleared by NewParaGraph, so only the first paragraph end after a
		/// rule emits \pard.
		/// </summary>
		private bool bLineInserted;
		/// <summary>
		/// Starts false, so AddTable shades the listed cells until CellShadow(false) sets this.
		/// </summary>
		private bool bNoCellShadow;
		private short CellBotMarg;
		private short CellTopMarg;
		/// <summary>
		/// When true, AddTable draws each border side that would otherwise be absent as a dotted
		/// line in colour 21 (166,166,166).
		/// </summary>
		public bool DottedBorder;
		private short TotColW;
		/// <summary>
		/// Set by CellIndent and consumed by the next TypeTableText, which resets paragraph
		/// formatting after that one cell.
		/// </summary>
		private bool IsCellIndent;

		/// <summary>
		/// Only the body buffer is created here. Add must run before FontName, closeRTF or
		/// closeRTFWeb, which read the font array, file name and tables it sets.
		/// </summary>
		public RTF()
		{
			this.printingString = new StringBuilder();
			this.DottedBorder = false;
			this.TotColW = 0;
		}
		/// <summary>
		/// Replaces the file name and all three tables, which discards any fonts FontName added
		/// earlier. The body buffer is left as it is, so text appended before this call is kept.
		/// Font numbers 0 to 3 in fontString match the first four slots of fontarr.
		/// </summary>
		public void Add(ref string filename)
		{
			this.fontarr = new string[5];
			this.filenameStr = filename;
			this.RTFHeaderString = "{\\rtf1\\ansi";
			this.fontarr[0] = "Times New Roman";
			this.fontarr[1] = "Arial";
			this.fontarr[2] = "Tahoma";
			this.fontarr[3] = "Wingdings";
			this.fontString = "{\\fonttbl{\\f0\\froman\\fcharset0  Times New Roman;}{\\f1 Arial;}{\\f2 Tahoma;}{\\f3 Wingdings;}";
			this.fontStringLast = "}";
			// The leading semicolon makes entry 0 the reader's default colour, so indices count
			// from 1. They are black 1, blue 2, cyan 3, green 4, magenta 5, red 6, yellow 7 and
			// white 8, then the darker set 9 to 15, greys 16 to 20 (243,243,243 is 17, the cell
			// shading colour), 166 grey as 21 (dotted borders) and 22 to 25 on the last row.
			this.colourString = "{\\colortbl;";
			this.colourString += "\\red0\\green0\\blue0;\\red0\\green0\\blue255;\\red0\\green255\\blue255;\\red0\\green255\\blue0;\\red255\\green0\\blue255;\\red255\\green0\\blue0;\\red255\\green255\\blue0;\\red255\\green255\\blue255;\r\n";
			this.colourString += "\\red0\\green0\\blue128;\\red0\\green128\\blue128;\\red0\\green128\\blue0;\\red128\\green0\\blue128;\\red128\\green0\\blue0;\\red128\\green128\\blue0;\\red128\\green128\\blue128;\\red192\\green192\\blue192;\\red243\\green243\\blue243;\\red230\\green230\\blue230;\r\n";
			this.colourString += "\\red224\\green224\\blue224;\\red204\\green204\\blue204;\\cbackgroundone\\ctint255\\cshade166\\red166\\green166\\blue166;\r\n";
			this.colourString += "\\caccenttwo\\ctint255\\cshade128\\red131\\green60\\blue11;\\caccentone\\ctint255\\cshade128\\red31\\green78\\blue121;\\caccenttwo\\ctint255\\cshade191\\red196\\green89\\blue17;\\red51\\green51\\blue255;\r\n";
			this.colourString += "}";
		}
		/// <summary>
		/// Escapes plain text and then appends it. Backslashes must be doubled before line breaks
		/// become \line, otherwise the inserted control words would be doubled too. Braces are
		/// escaped last for the same reason. Because para is passed by reference, the caller's
		/// variable ends up holding the escaped text. Example: "a{b}" followed by CR LF and "c" is
		/// appended as "a\{b\} \line c".
		/// </summary>
		public void TypeText(ref string para)
		{
			para = this.checkforBackSlash(ref para);
			para = this.checkforenter(ref para);
			if (!string.IsNullOrEmpty(para)) para = para.Replace("{", "\\{").Replace("}", "\\}");
			this.printingString = this.printingString.Append(para);
		}
		/// <summary>
		/// Doubles every backslash. It finds each one with InStr (1-based) and moves the text up to
		/// that backslash into LeftTmp, adding the extra backslash as it goes; the rest stays in
		/// TmpStr for the next pass. Null or empty input is returned unchanged. The ref argument is
		/// overwritten with the result.
		/// </summary>
		private string checkforBackSlash(ref string txtstr)
		{
			bool bDoIT;
			short n;
			string TmpStr = "";
			string LeftTmp = "";
			if (!string.IsNullOrEmpty(txtstr)) {
				TmpStr = txtstr;
				bDoIT = true;
				while (bDoIT) {
					n = (short) Strings.InStr(1, TmpStr, "\\", CompareMethod.Binary);
					if (n != 0) {
						//\ found
						if (Strings.Mid(TmpStr, n + 1, 1) != "\\") {
							LeftTmp = LeftTmp + Strings.Left(TmpStr, n) + "\\";
							TmpStr = Strings.Mid(TmpStr, n + 1);
						} else {
							// A pair is consumed in one step so its second backslash is not
							// scanned again as a new one, and both are doubled: "a\b" becomes
							// "a\\b", and "a\\b" becomes "a" followed by four backslashes and "b".
							LeftTmp = LeftTmp + Strings.Left(TmpStr, n + 1) + "\\\\";
							TmpStr = Strings.Mid(TmpStr, n + 2);
						}
					} else {
						LeftTmp = LeftTmp + TmpStr;
						bDoIT = false;
					}
				}
				txtstr = LeftTmp;
			}
			return txtstr;
		}

		/// <summary>
		/// Replaces line breaks with \line. The trailing space ends the control word and the
		/// leading space shows as text. CR LF pairs are replaced before lone CR so that each break
		/// yields one \line rather than two. A lone LF is left as it is.
		/// </summary>
		private string checkforenter(ref string txtstr)
		{
			if (txtstr != "") {
				txtstr = Strings.Replace(txtstr, "\r\n", " \\line ", 1, -1, CompareMethod.Binary);
				txtstr = Strings.Replace(txtstr, "\r", " \\line ", 1, -1, CompareMethod.Binary);
			}
			return txtstr;
		}


		public void tabSpace()
		{
			this.printingString = this.printingString.Append("\\tab");
		}
		/// <summary>
		/// RTF font sizes are in half-points, so the text is read with Val, doubled and rounded to
		/// even. "10.5" gives \fs21, "10.25" gives 20.5, which rounds to \fs20, and text that Val
		/// can't read gives \fs0.
		/// </summary>
		public void FontSize(ref string FontSizeStr, [Optional, DefaultParameterValue((byte)0)] ref byte InCPI)
		{
			short FontStr;
			FontStr = Convert.ToInt16(Math.Round(Conversion.Val(FontSizeStr) * 2d));
			this.printingString = this.printingString.Append("\\fs" + Conversions.ToString(FontStr) + " ");
		}
		/// <summary>
		/// Selects a font by name and adds it to the font table when it is new. The search compares
		/// upper-cased names, so "arial" matches slot 1 and gives \f1.
		/// </summary>
		public void FontName(ref string FontNameStr)
		{
			bool bMatched = false;
			short j = 0;
			string Tmpstr;
			// Add must run first, because UBound of a null array throws.
			if (Information.UBound(this.fontarr, 1) > 0) {
				for (this.i = 0; this.i <= Information.UBound(this.fontarr, 1); this.i++) {
					if (Operators.CompareString(Strings.UCase(this.fontarr[this.i]), Strings.UCase(FontNameStr), false) == 0) {
						bMatched = true;
						j = this.i;
						break;
					}
				}
				if (bMatched)
					Tmpstr = "\\f" + Conversions.ToString(j);
				else {
					// The new length is the old UBound plus 2. The name goes into the old last
					// slot, which was empty, so its index equals the \f number appended to
					// fontString. After Add, the first new name, for example Courier New, lands in
					// slot 4 and becomes \f4.
					this.fontarr = (string[])Utils.CopyArray( this.fontarr, new string[Information.UBound(this.fontarr, 1) + 1 + 1]);
					this.fontarr[Information.UBound(this.fontarr, 1) - 1] = FontNameStr;
					this.fontString = this.fontString + "{\\f" + Conversions.ToString(Information.UBound(this.fontarr, 1) - 1) + " " + FontNameStr + ";}";
					Tmpstr = "\\f" + Conversions.ToString(Information.UBound(this.fontarr, 1) - 1);
				}
			} else {
				this.fontarr = new string[2];
				this.fontarr[0] = "Times New Roman";
				this.fontString += "{\\fonttbl{\\f0\\froman\\fcharset0  Times New Roman;}";
				Tmpstr = "\\f0";
			}
			this.printingString = this.printingString.Append(Tmpstr + " ");
		}
		/// <summary>
		/// Writes the document to filenameStr and returns "Successfully Created", or the exception
		/// message if any step throws, so callers must compare the returned text to detect failure.
		/// Modes 0 and 1 overwrite the file with header, font table, colour table and body, and
		/// mode 0 also closes the paragraph and the outer group. Modes 2 and 3 append only the
		/// body, and mode 3 then closes the group. Any other mode writes nothing but still reports
		/// success. printingString is not cleared, so each call writes the whole body gathered so
		/// far.
		/// </summary>
		public string closeRTF([Optional, DefaultParameterValue((byte)1)] ref byte bOpen, [Optional, DefaultParameterValue((byte)0)] ref byte appends, [Optional, DefaultParameterValue(true)] ref bool openreadonly, [Optional, DefaultParameterValue(true)] ref bool AskForPrint)
		{
			string result = null;
			string Str = "";
			StreamWriter f;

			try {
				// File.Create returns an open stream, which is closed at once so the writer below
				// can open the same path.
				if (!File.Exists(this.filenameStr))
					File.Create(this.filenameStr).Close();
				if (appends == 0 | appends == 1) {
					f = new StreamWriter(this.filenameStr);
					f.WriteLine(this.RTFHeaderString);
					f.WriteLine(this.fontString + this.fontStringLast);
					f.WriteLine(this.colourString);
					f.WriteLine(this.printingString);
					if (appends == 0) f.WriteLine("\\par }");
					Str = this.RTFHeaderString + "----------" + this.fontString + "----------" + this.fontStringLast + "----------" + this.colourString + "----------" + this.printingString.ToString();
					f.Close();
				} else if (appends == 2) {
					// Appending only makes a complete document if an earlier mode 1 call left the
					// outer group open.
					f = new StreamWriter(this.filenameStr, true);
					f.WriteLine(this.printingString);
					f.Close();
				} else if (appends == 3) {
					f = new StreamWriter(this.filenameStr, true);
					f.WriteLine(this.printingString);
					f.WriteLine("\\par }");
					f.Close();
				}
				result = "Successfully Created";
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				result = ex.Message;
				ProjectData.ClearProjectError();
				return result;
			}
			return result;
		}
		/// <summary>
		/// Builds the same text as closeRTF for modes 0 to 3 and returns it instead of writing a
		/// file. The parts are joined without line breaks, and for any other mode the empty string
		/// is returned.
		/// </summary>
		public string closeRTFWeb([Optional, DefaultParameterValue((byte)1)] ref byte bOpen, [Optional, DefaultParameterValue((byte)0)] ref byte appends, [Optional, DefaultParameterValue(true)] ref bool openreadonly, [Optional, DefaultParameterValue(true)] ref bool AskForPrint)
		{
			string result = null;
			string Str = "";

			try {
				if (appends == 0 | appends == 1) {
					Str = this.RTFHeaderString;
					Str = Str + this.fontString + this.fontStringLast;
					Str = Str + this.colourString;
					Str = Str + this.printingString.ToString();
					if (appends == 0) Str = Str + "\\par }";
				} else if (appends == 2)
					Str = this.printingString.ToString();
				else if (appends == 3) {
					Str = this.printingString.ToString();
					Str = Str + "\\par }";
				}

				result = Str;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				result = ex.Message;
				ProjectData.ClearProjectError();
				return result;
			}
			return result;
		}
		/// <summary>
		/// Opens a header group that stays open until HeaderEnd. \titlepg gives the first page its
		/// own header, which HeaderFirstPageStart supplies.
		/// </summary>
		public void HeaderStart()
		{
			this.printingString = this.printingString.Append("\\titlepg {\\header \\pard\\plain ");
		}
		/// <summary>
		/// Closes the paragraph and the group opened by any of the header or footer start methods.
		/// FooterEnd appends the same text.
		/// </summary>
		public void HeaderEnd()
		{
			this.printingString = this.printingString.Append("\\par}\r\n");
		}
		public void HeaderFirstPageStart()
		{
			this.printingString = this.printingString.Append("\\titlepg {\\headerf \\pard\\plain ");
		}
		/// <summary>
		/// Unlike the other start methods, this one emits no \titlepg.
		/// </summary>
		public void FooterStart()
		{
			this.printingString = this.printingString.Append("{\\footer \\pard\\plain ");
		}
		public void FooterFirstPageStart()
		{
			this.printingString = this.printingString.Append("\\titlepg {\\footerf \\pard\\plain ");
		}
		public void FooterEnd()
		{
			this.printingString = this.printingString.Append("\\par}\r\n");
		}
		//*** Left,Right,Top and Bottom Margin Conversion as Hard coded ***//
		private string getMargin(ref string Margin, ref string MarginType)
		{
			short marg;
			string Tempmargin = "";
			// Converts a margin in inches to twips, 1440 per inch, so "0.75" gives 1080 and the
			// default "1" gives 1440. Convert.ToInt16 rounds to even and throws OverflowException
			// above 32767 twips, about 22.75 inches. Text that ToDecimal can't parse throws as
			// well.
			marg = Convert.ToInt16(Conversions.ToDecimal(Margin) * 1440);
			return Tempmargin + Conversions.ToString(marg);
		}
		//    Inserting para end
		public void NewParaGraph()
		{
			// After LineInsert this adds \pard, so the bordered formatting of the rule doesn't
			// carry into the next paragraph. The flag is then cleared, so later paragraphs end
			// with \par alone.
			this.printingString = this.printingString.Append("\\par" + Conversions.ToString(Interaction.IIf(this.bLineInserted, "\\pard", "")) + "\r\n");
			this.bLineInserted = false;
		}
		//    Text Alignment and storing for later
		public void Alignment(string alignmentChar)
		{
			string StrToPrint = "";
			// Upper-casing makes "r" and "R" equivalent. Any letter other than R, C or J falls
			// back to \ql, and a null argument throws.
			string chr = alignmentChar.ToUpper();
			if (chr == "R")
				StrToPrint = "\\qr";
			else if (chr == "C")
				StrToPrint = "\\qc";
			else if (chr == "J")
				StrToPrint = "\\qj";
			//Fully
			else if (chr == "L")
				StrToPrint = "\\ql";
			else
				StrToPrint = "\\ql";
			this.printingString = this.printingString.Append(StrToPrint + " ");
		}
		//    To Escape special chars
		public void PlainText()
		{
			// \plain resets character formatting such as font, size, bold and italic to the
			// reader's defaults. No text is escaped here.
			this.printingString = this.printingString.Append("\\plain ");
		}
		//    Paragraph Reset
		public void PlainPara()
		{
			// \pard resets paragraph formatting such as alignment, indents, borders and table
			// membership.
			this.printingString = this.printingString.Append("\\pard");
		}
		//    Colour Forground and Back
		public void colour(ref string colour, ref string ColourType)
		{
			// ColourType "F" gives \cf (text colour) and "B" gives \highlight, compared
			// case-sensitively. The name is upper-cased and mapped to a position in Add's colour
			// table, so "Red" with "F" appends "\cf6 ", entry 6 being 255,0,0.
			string StrToPrint = "";
			if (ColourType == "F")
				StrToPrint = "\\cf";
			else if (ColourType == "B")
				StrToPrint = "\\highlight";
			string chr = colour.ToUpper();
			if (chr == "WHITE")
				StrToPrint = StrToPrint + "8 ";
			else if (chr == "BLACK")
				StrToPrint = StrToPrint + "1 ";
			else if (chr == "BLUE")
				StrToPrint = StrToPrint + "2 ";
			else if (chr == "TURQUOISE")
				StrToPrint = StrToPrint + "3 ";
			else if (chr == "BRIGHT GREEN")
				StrToPrint = StrToPrint + "4 ";
			else if (chr == "PINK")
				StrToPrint = StrToPrint + "5 ";
			else if (chr == "RED")
				StrToPrint = StrToPrint + "6 ";
			else if (chr == "YELLOW")
				StrToPrint = StrToPrint + "7 ";
			else if (chr == "DARK BLUE")
				StrToPrint = StrToPrint + "9 ";
			else if (chr == "TEAL")
				StrToPrint = StrToPrint + "10 ";
			else if (chr == "GREEN")
				StrToPrint = StrToPrint + "11 ";
			else if (chr == "VIOLET")
				StrToPrint = StrToPrint + "12 ";
			else if (chr == "DARK RED")
				StrToPrint = StrToPrint + "13 ";
			else if (chr == "DARK YELLOW")
				StrToPrint = StrToPrint + "14 ";
			else if (chr == "GRAY-50%")
				StrToPrint = StrToPrint + "15 ";
			else if (chr == "GRAY-25%")
				StrToPrint = StrToPrint + "16 ";
			this.printingString.Append(StrToPrint);
		}
		/// <summary>
		/// Stores the inverse of the argument, which AddTable reads when deciding whether to shade
		/// the cells listed in strShowShadow.
		/// </summary>
		public void CellShadow(ref bool TrueFalse)
		{
			//show shadow
			if (TrueFalse)
				this.bNoCellShadow = false;
			else
				this.bNoCellShadow = true;
		}
		//    Font Bold Setting
		public void FontBold(ref bool TrueFalse)
		{
			// Each form ends in a space that delimits the control word from the text that follows.
			// The italic, underline and strike methods follow the same pattern.
			if (TrueFalse)
				this.printingString = this.printingString.Append("\\b ");
			else
				this.printingString = this.printingString.Append("\\b0 ");
		}

		//    Font Italics Setting
		public void FontItalic(ref bool TrueFalse)
		{
			if (TrueFalse)
				this.printingString = this.printingString.Append("\\i ");
			else
				this.printingString = this.printingString.Append("\\i0 ");
		}

		//    Font Underline Setting
		public void FontUnderline(ref bool TrueFalse)
		{
			if (TrueFalse)
				this.printingString = this.printingString.Append("\\ul ");
			else
				this.printingString = this.printingString.Append("\\ul0 ");
		}
		//    Table Start
		public void AddTable(ref short[] columnsWidth, ref short[] RemoveLeftLine, ref short[] removeRightLine, ref short[] DisplayTopLine, ref short[] MergColsOfFirstRow, ref short[] MergColsOfSecRow, [Optional, DefaultParameterValue(true)] ref bool TopBorder, [Optional, DefaultParameterValue(true)] ref bool BottomBorder, [Optional, DefaultParameterValue(true)] ref bool LeftBorder, [Optional, DefaultParameterValue(true)] ref bool RightBorder, [Optional, DefaultParameterValue((short)0)] ref short ColumnHeight, [Optional, DefaultParameterValue((short)0)] ref short MergeRowNo, [Optional, DefaultParameterValue("C")] ref string TableAlignment, [Optional, DefaultParameterValue("C")] ref string ColDataAlignment, [Optional, DefaultParameterValue((short)0)] ref short CellLeftMargin, [Optional, DefaultParameterValue((short)0)] ref short CellRightMargin, [Optional, DefaultParameterValue((short)0)] ref short CellTopMargin, [Optional, DefaultParameterValue((short)0)] ref short CellBottomMargin, [Optional, DefaultParameterValue(true)] ref bool KeepRowtogether, [Optional, DefaultParameterValue(false)] bool inncol, [Optional, DefaultParameterValue("")] ref string MergeValue, [Optional, DefaultParameterValue((byte)0)] ref byte TopBotBothBorder, [Optional, DefaultParameterValue("")] ref string CellAlignment, [Optional, DefaultParameterValue(false)] bool FontRotateOnMergeRow, [Optional, DefaultParameterValue("")] ref string strShowShadow)
		{
			// Appends one RTF row definition: \trowd with row alignment, height, keep-together and
			// borders, then one cell definition per column, then the paragraph settings for text
			// inside the table. columnsWidth holds cumulative right edges in twips, and its last
			// element is never read. RemoveLeftLine, removeRightLine, DisplayTopLine and the two
			// merge lists hold 1-based column numbers in ascending order, each walked with its own
			// cursor.
			bool bBorder;
			string sAddDot = "";
			bool bDisplaytopline;
			bool bDisplaybottomline;
			bool Chk;
			string[] strMargin;
			string[] strMarginPart;
			string CellbottomPart = "";
			string sDefcellalignment = "";
			string celltoppart;
			string strShowCell = "";
			string celltbotheight;
			string rtlcell;
			string strNotbordered;
			string strshowvertlfirstrow;
			string aligncell = "";
			string strTopBorder = "";
			string strLeftBorder = "";
			string strCellPadLeft;
			string strCellPadRight = "";
			string strCellPadFlags;
			string strSpaceBefore;
			short RowCounter;
			short LeftLineColz;
			short RhtDisplayColz;
			short TopLineColz;
			short ShadowColz;
			short overLineCnt = 0;
			short cellcnt = 0;
			short CellLeftPart = 0;
			short CellRightPart = 0;

			celltoppart = "";
			CellbottomPart = "";
			strshowvertlfirstrow = "";
			aligncell = "";
			celltbotheight = "";
			rtlcell = "";
			strNotbordered = "";
			strCellPadLeft = "";
			strCellPadFlags = "";
			strSpaceBefore = "";
			bDisplaybottomline = false;
			bBorder = false;
			bDisplaytopline = false;
			Chk = false;

			RhtDisplayColz = 0;
			TopLineColz = 0;
			ShadowColz = 0;

			// CellAlignment is a "~"-separated list of column*letter entries such as "2*T~4*B~",
			// which override vertical alignment for those columns.
			strMargin = Strings.Split(CellAlignment, "~", -1, CompareMethod.Binary);

			string[] ShowCell;
			// strShowShadow lists the column numbers to shade, separated by "~".
			ShowCell = Strings.Split(strShowShadow, "~", -1, CompareMethod.Binary);

			// Each side gets a solid border when its flag is set, a dotted grey one when
			// DottedBorder is set, and otherwise none. The per-column lists below can override
			// this. celltoppart carries the right border and CellbottomPart the bottom one.
			if (TopBorder)
				strTopBorder = "\\clbrdrt\\brdrs\\brdrw10";
			else if (this.DottedBorder)
				strTopBorder = "\\clbrdrt\\brdrdot\\brdrcf21\\brdrw10";
			if (BottomBorder)
				CellbottomPart = "\\clbrdrb\\brdrs\\brdrw10";
			else if (this.DottedBorder)
				CellbottomPart = "\\clbrdrb\\brdrdot\\brdrcf21\\brdrw10";
			if (LeftBorder)
				strLeftBorder = "\\clbrdrl\\brdrs\\brdrw10";
			else if (this.DottedBorder)
				strLeftBorder = "\\clbrdrl\\brdrdot\\brdrcf21\\brdrw10";
			if (RightBorder)
				celltoppart = "\\clbrdrr\\brdrs\\brdrw10";
			else if (this.DottedBorder)
				celltoppart = "\\clbrdrr\\brdrdot\\brdrcf21\\brdrw10";
			// \trrh takes the row height in twips. A ColumnHeight of 0 leaves it out.
			if (ColumnHeight != 0)
				celltbotheight = "\\trrh" + Conversions.ToString(ColumnHeight);

			// The letters are compared case-sensitively. A value other than C, L or R emits no row
			// alignment.
			if (Operators.CompareString(TableAlignment, "C", false) == 0)
				aligncell = "\\trqc";
			else if (Operators.CompareString(TableAlignment, "L", false) == 0)
				aligncell = "\\trql";
			else if (Operators.CompareString(TableAlignment, "R", false) == 0)
				aligncell = "\\trqr";

			if (KeepRowtogether)
				strNotbordered = "\\trkeep";
			else
				strNotbordered = "";

			//Table Margin
			if (CellBottomMargin != 0)
				sAddDot = "\\sa" + Conversions.ToString(CellBottomMargin);

			// CellBottomMargin and CellTopMargin become space after (\sa) and before (\sb) the
			// cell paragraphs, while left and right margins become real cell padding. \trpaddfl3
			// and \trpaddfr3 declare those padding values as twips.
			if (CellLeftMargin != 0) {
				strCellPadLeft = "\\trpaddl" + Conversions.ToString(CellLeftMargin);
				strCellPadFlags += "\\trpaddfl3";
			}


			if (CellRightMargin != 0) {
				strCellPadRight = "\\trpaddr" + Conversions.ToString(CellRightMargin);
				strCellPadFlags += "\\trpaddfr3";
			}

			if (CellTopMargin != 0)
				strSpaceBefore = "\\sb" + Conversions.ToString(CellTopMargin);
			// Row borders are always single 10-twip lines on every side and between cells.
			// \trgaph50 sets half the gap between cells, and \trleft-108 sets where the row's left
			// edge sits.
			this.printingString = this.printingString.Append("\\trowd " + aligncell + " \\trgaph50 " + celltbotheight + "\\trleft-108 " + strNotbordered + "\\trbrdrt\\brdrs\\brdrw10 \\trbrdrl\\brdrs\\brdrw10 \\trbrdrb\\brdrs\\brdrw10 \\trbrdrr\\brdrs\\brdrw10 \\trbrdrh\\brdrs\\brdrw10 " + "\\trbrdrv");
			this.printingString = this.printingString.Append("\\brdrs\\brdrw10");
			this.printingString = this.printingString.Append(strCellPadLeft + strCellPadRight + strCellPadFlags);

			// A list takes effect only with two or more slots, namely the listed columns plus a
			// trailing slot that no column number matches. Once every listed column has matched,
			// the cursor stays on that trailing slot instead of running past the end.
			if (Information.UBound(RemoveLeftLine, 1) > 0)
				bBorder = true;

			if (Information.UBound(removeRightLine, 1) > 0)
				bDisplaybottomline = true;

			// TopBotBothBorder decides how DisplayTopLine is used; Chk gives listed columns a top
			// border and bDisplaytopline a bottom one. A value of 1, or 2 without BottomBorder,
			// sets only the bottom border. 3 and 4 set top when TopBorder is off and bottom when
			// BottomBorder is off. Any other value sets top only when TopBorder is off.
			if (Information.UBound(DisplayTopLine, 1) > 0) {
				if (TopBotBothBorder == 1 | (TopBotBothBorder == 2 & !BottomBorder))
					bDisplaytopline = true;
				else if (TopBotBothBorder == 3 | TopBotBothBorder == 4) {
					if (!TopBorder)
						Chk = true;
					if (!BottomBorder)
						bDisplaytopline = true;
				} else {
					if (!TopBorder)
						Chk = true;
				}
			}

			LeftLineColz = 0;
			RhtDisplayColz = 0;
			TopLineColz = 0;
			CellLeftPart = 0;
			CellRightPart = 0;
			overLineCnt = 0;
			cellcnt = 0;
			ShadowColz = 0;

			// RowCounter steps through columns, not rows. RowCounter + 1 is the 1-based column
			// number matched against each list, and the last element of columnsWidth is skipped.
			for (RowCounter = 0; RowCounter <= Information.UBound(columnsWidth, 1) - 1; RowCounter++) {
				// Listed columns lose their left border, or get a dotted one. Every other column
				// gets a solid left border whatever LeftBorder says.
				if (bBorder) {
					if (RemoveLeftLine[LeftLineColz] == RowCounter + 1) {
						if (this.DottedBorder)
							strLeftBorder = "\\clbrdrl\\brdrdot\\brdrcf21\\brdrw10";
						else
							strLeftBorder = "";
						LeftLineColz += 1;
					} else
						strLeftBorder = "\\clbrdrl\\brdrs\\brdrw10";
				}

				// Same rule for the right border: listed columns lose it or get a dotted one, and
				// all others get a solid one.
				if (bDisplaybottomline) {
					if (removeRightLine[RhtDisplayColz] == RowCounter + 1) {
						if (this.DottedBorder)
							celltoppart = "\\clbrdrr\\brdrdot\\brdrcf21\\brdrw10";
						else
							celltoppart = "";
						RhtDisplayColz += 1;
					} else
						celltoppart = "\\clbrdrr\\brdrs\\brdrw10";
				}

				// Chk and bDisplaytopline read DisplayTopLine with separate cursors, so one list
				// can drive both top and bottom borders. Unlisted columns get a dotted top border
				// or none.
				if (Chk) {
					if (DisplayTopLine[TopLineColz] == RowCounter + 1) {
						strTopBorder = "\\clbrdrt\\brdrs\\brdrw10";
						TopLineColz += 1;
					} else if (this.DottedBorder)
						strTopBorder = "\\clbrdrt\\brdrdot\\brdrcf21\\brdrw10";
					else
						strTopBorder = "";
				}

				if (bDisplaytopline) {
					if (DisplayTopLine[overLineCnt] == RowCounter + 1) {
						CellbottomPart = "\\clbrdrb\\brdrs\\brdrw10";
						overLineCnt += 1;
					} else if (this.DottedBorder)
						CellbottomPart = "\\clbrdrb\\brdrdot\\brdrcf21\\brdrw10";
					else
						CellbottomPart = "";
				}

				// Shading uses colour 17 (243,243,243). The bounds check keeps the cursor inside
				// the list, and Val turns an empty entry into 0, which matches no column.
				if (!this.bNoCellShadow & Information.UBound(ShowCell, 1) >= ShadowColz) {
					if (Conversion.Val(ShowCell[ShadowColz]) == RowCounter + 1) {
						strShowCell = "\\clcbpat17";
						ShadowColz += 1;
					} else
						strShowCell = "";
				} else
					strShowCell = "";

				// MergeRowNo 1 marks the columns of MergColsOfFirstRow as starting a vertical
				// merge (\clvmgf), and 2 marks the columns of MergColsOfSecRow as continuing one
				// (\clvmrg). FontRotateOnMergeRow also turns their text to run bottom to top, and
				// other values add no merge.
				if (MergeRowNo != 0) {
					if (MergeRowNo == 1) {
						if (MergColsOfFirstRow[CellLeftPart] == RowCounter + 1) {
							strshowvertlfirstrow = "\\clvmgf";
							if (FontRotateOnMergeRow)
								rtlcell = "\\cltxbtlr";
							else
								rtlcell = "";
							CellLeftPart += 1;
						} else {
							strshowvertlfirstrow = "";
							rtlcell = "";
						}
					} else if (MergeRowNo == 2) {
						if (MergColsOfSecRow[CellRightPart] == RowCounter + 1) {
							strshowvertlfirstrow = "\\clvmrg";
							if (FontRotateOnMergeRow)
								rtlcell = "\\cltxbtlr";
							else
								rtlcell = "";
							CellRightPart += 1;
						} else {
							strshowvertlfirstrow = "";
							rtlcell = "";
						}
					}
				} else {
					strshowvertlfirstrow = "";
					rtlcell = "";
				}

				// ColDataAlignment C, T or B sets the vertical alignment of every cell. Any other
				// value keeps whatever alignment the previous column left, which starts out empty.
				if (Operators.CompareString(ColDataAlignment, "C", false) == 0)
					sDefcellalignment = "\\clvertalc";
				else if (Operators.CompareString(ColDataAlignment, "T", false) == 0)
					sDefcellalignment = "\\clvertalt";
				else if (Operators.CompareString(ColDataAlignment, "B", false) == 0)
					sDefcellalignment = "\\clvertalb";

				// The strict comparison reads an entry only when another follows it, so the last
				// entry takes effect only if the list ends with "~". Example: "2*T~" gives column
				// 2 \clvertalt, the letter being lower-cased after \clvertal. Entries must be in
				// column order, and a non-numeric column part throws.
				if (Information.UBound(strMargin, 1) > cellcnt) {
					strMarginPart = Strings.Split(strMargin[cellcnt], "*", -1, CompareMethod.Binary);
					if (Conversions.ToDouble(strMarginPart[0]) == RowCounter + 1) {
						sDefcellalignment = "\\clvertal" + Strings.LCase(strMarginPart[1]);
						cellcnt += 1;
					}
				}

				// \cellx gives the cell's right edge in twips, so the values in columnsWidth must
				// increase from column to column.
				this.printingString = this.printingString.Append(strshowvertlfirstrow + sDefcellalignment + strTopBorder + strLeftBorder + CellbottomPart + celltoppart + "\\cltxlrtb" + rtlcell + strShowCell + " \\cellx" + Conversions.ToString(columnsWidth[RowCounter]) + "\r\n");
			}
			// \intbl keeps the following paragraphs inside the table until EndTable's \pard.
			this.printingString = this.printingString.Append(sAddDot + strSpaceBefore + "\\nowidctlpar\\widctlpar\\intbl\\adjustright\\cgrid\r\n");
		}
		//    Cell Indent
		public void CellIndent(ref int Indent)
		{
			// The indent applies to the next cell's text only. TypeTableText sees the flag and
			// resets formatting after that cell, and zero or negative values append nothing.
			if (Indent > 0) {
				this.printingString = this.printingString.Append("\\li" + Conversions.ToString(Indent));
				this.IsCellIndent = true;
			}
		}
		//    Table Cell TextType
		public void TypeTableText(ref string text)
		{
			// Escapes the text exactly as TypeText does and ends the cell with \cell, and the ref
			// argument receives the escaped text. After a CellIndent it also adds \pard\intbl,
			// which clears the indent while keeping the next cell's paragraph in the table.
			text = this.checkforBackSlash(ref text);
			text = this.checkforenter(ref text);
			if (!string.IsNullOrEmpty(text)) text = text.Replace("{", "\\{").Replace("}", "\\}");
			this.printingString = this.printingString.Append("" + text + "\\cell ");
			if (this.IsCellIndent == true) {
				this.printingString = this.printingString.Append("\\pard\\intbl ");
				this.IsCellIndent = false;
			}
		}
		////        Row End
		public void MoveNextRow()
		{
			// \row ends the row whose cells were written since the row definition.
			this.printingString = this.printingString.Append("\\row\r\n");
		}
		////        Table End
		public void EndTable()
		{
			// \pard drops \intbl, so the paragraphs that follow lie outside the table.
			this.printingString = this.printingString.Append("\\pard\\nowidctlpar\\widctlpar\\adjustright");
		}
		////        Page No
		public void AddPageNo()
		{
			// Inserted as a field, so the number shown depends on the page the field lands on,
			// which makes it usable in headers and footers.
			this.printingString = this.printingString.Append("{\\field {\\*\\fldinst{ PAGE }}}");
		}
		//    Page No
		public void AddNoOfPages()
		{
			this.printingString = this.printingString.Append("{\\field {\\*\\fldinst{ NUMPAGES }}}");
		}
		//    Add Spaces for Different Gaps
		public void AddSpaces(ref short NoOfSpaces)
		{
			// A count of zero appends nothing. A negative count throws ArgumentOutOfRangeException
			// from the string constructor.
			string TmpSpaces = new string(' ', NoOfSpaces);
			this.printingString = this.printingString.Append(TmpSpaces);
		}
		////        Page Break
		public void pagebreak()
		{
			this.printingString = this.printingString.Append("\\page ");
		}
		//    Paper Setting
		public void PageSettings([Optional, DefaultParameterValue((short)0)] ref short PageOrientation, [Optional, DefaultParameterValue("1")] ref string PageLeftMargin, [Optional, DefaultParameterValue("1")] ref string PageRightMargin, [Optional, DefaultParameterValue("1")] ref string PageTopMargin, [Optional, DefaultParameterValue("1")] ref string PageBottomMargin, [Optional, DefaultParameterValue(false)] ref bool FirstPage, [Optional, DefaultParameterValue(false)] ref bool Col136Printer, [Optional, DefaultParameterValue((short)12)] ref short SameFontsizeincpiforwhole, [Optional, DefaultParameterValue((byte)0)] ref byte Shrink)
		{
			// Writes A4 page size (11908 by 16833 twips) and margins. With FirstPage, the
			// document-wide \paperw, \paperh and \marg values come first, then the first
			// section's. Otherwise \sect starts a new section on a new page (\sbkpage) with its
			// own size and margins, and page numbers continue (\pgncont). Header and footer sit
			// 720 twips, half an inch, from the page edge.
			string strLeft;
			string strRight;
			string strTop;
			string strBottom;
			string marginType;

			marginType = "L";
			strLeft = this.getMargin(ref PageLeftMargin, ref marginType);
			marginType = "R";
			strRight = this.getMargin(ref PageRightMargin, ref marginType);
			marginType = "T";
			strTop = this.getMargin(ref PageTopMargin, ref marginType);
			marginType = "B";
			strBottom = this.getMargin(ref PageBottomMargin, ref marginType);

			//*** A4 WIDTH and HEIGHT CHANGED TO A4 PAGE SIZE : TWIPS*****//
			if (PageOrientation == 1) {
				// Landscape swaps width and height and adds \lndscpsxn to the section.
				if (FirstPage == true) {
					this.printingString = this.printingString.Append("\\paperw16833\\paperh11908\\margl" + strLeft + "\\margr" + strRight + "\\margt" + strTop + "\\margb" + strBottom + "\\headery720\\footery720\\deftab720\\formshade\\aendnotes\\aftnnrlc\\pgbrdrhead\\pgbrdrfoot" + "\r\n");
					printingString = printingString.Append("\\sectd\\lndscpsxn\\pgwsxn16833\\pghsxn11908\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec");
				} else
					this.printingString = this.printingString.Append("\\sect" + "\\sectd\\lndscpsxn\\pgwsxn16833\\pghsxn11908\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec");
			} else {
				if (FirstPage == true) {
					this.printingString = this.printingString.Append("\\paperw11908\\paperh16833\\margl" + strLeft + "\\margr" + strRight + "\\margt" + strTop + "\\margb" + strBottom + "\\headery720\\footery720\\deftab720\\formshade\\aendnotes\\aftnnrlc\\pgbrdrhead\\pgbrdrfoot" + "\r\n");
					this.printingString = this.printingString.Append("\\sectd\\pgwsxn11908\\pghsxn16833\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec ");
				} else
					this.printingString = this.printingString.Append("\\sect" + "\\sectd\\pgwsxn11908\\pghsxn16833\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec ");
			}
		}
		//    Left Indent
		public void LineIndent(ref short nLineIndent)
		{
			// The value goes through Val and back to text unchanged, so 360 gives "\li360 ", a
			// quarter-inch left indent.
			string ls = "\\li" + Conversions.ToString(Conversion.Val(Conversions.ToString(nLineIndent))) + " ";
			this.printingString = this.printingString.Append(ls);
		}


		//    Font Strike Through Setting
		public void FontStrike(ref bool TrueFalse)
		{
			if (TrueFalse)
				this.printingString = this.printingString.Append("\\strike ");
			else
				this.printingString = this.printingString.Append("\\strike0 ");
		}

		//    Insert Line
		public void LineInsert()
		{
			// Draws a rule as the bottom border of a fresh paragraph, whose \pard first resets
			// earlier paragraph formatting. It also sets bLineInserted, so the next NewParaGraph
			// ends the bordered formatting with \pard.
			this.printingString = this.printingString.Append("\r\n" + "\\pard\\brdrb\\brdrs\\brdrbtw\\brdrs\r\n");

			this.bLineInserted = true;
		}

		//    Line No
		public short LineNumber()
		{
			return 0;
		}
		//*********PRINT IN BOXES START SECTION*****//

		public void TypeTableLogo(string ImageString)
		{
			// ImageString is appended as cell content without escaping, so it must already be
			// valid RTF.
			this.printingString = this.printingString.Append(ImageString + " \\cell ");
		}
		/// <summary>
		/// Produces the same output as TypeTableLogo.
		/// </summary>
		public void TypeTableImage(string ImageString, string Imagepath)
		{
			this.printingString = this.printingString.Append(ImageString + " \\cell ");
		}
		/// <summary>
		/// Nothing is escaped, so backslashes and braces in Str act as RTF syntax.
		/// </summary>
		public void WriteRawText(string Str)
		{
			this.printingString = this.printingString.Append(Str);
		}
		/// <summary>
		/// Lays out Str one character per box, with strRowHead in a wider first cell. A space
		/// appended to Str adds one more box to the count, but that space is never printed. When
		/// the boxes don't fit TableWidth, they wrap into more rows. Only the first cell of the
		/// first row calls AddTable, and later rows write cells and \row without a row definition
		/// of their own.
		/// </summary>
		public void PrintInBoxes(double EachColWidth, double TableWidth, string Str, double dblRowWidth, string strRowHead)
		{
			char[] cArr;
			int k, cnt, actualcnt, loopcnt;
			string strtoprint;
			actualcnt = 0;
			loopcnt = 1;
			cArr = (Str + " ").ToCharArray();
			int RowWidth;
			double ThyCoWidth = EachColWidth * cArr.Length + 1d;
			int counter;
			short[] columnsWidth;
			short[] RemoveLeftLine;
			short[] removeRightLine;
			short[] DisplayTopLine;
			short[] MergColsOfFirstRow;
			int rowloc, StartChar, i;
			bool TopBorder;
			bool BottomBorder;
			bool LeftBorder;
			bool RightBorder;
			short ColumnHeight;
			short MergeRowNo;
			string AlignCell;
			string CellAlignment;
			short CellLeftMargin;
			short CellRightMargin;
			short CellTopMargin;
			short CellBottomMargin;
			bool KeepRowtogether;
			string MergeVal;
			byte TopBotBothBorder;
			string strNoColHeading;
			bool NoColHeading;
			string strShowShadow;

			//Devide rows into how many roles?
			if (TableWidth < ThyCoWidth) {
				// Example: EachColWidth 300 and a 10-character Str give 11 characters and a
				// ThyCoWidth of 3301. With TableWidth 1500 that makes round(2.2) + 1 = 3 rows of
				// round(5.0) = 5 cells, which is 12 character slots once the head and blank first
				// cells are taken.
				loopcnt = Convert.ToInt32(Math.Round(ThyCoWidth / TableWidth));
				loopcnt = loopcnt + 1;
			}


			//Calculate No Of Colums in a row
			if (TableWidth >= ThyCoWidth)
				cnt = cArr.Length;
			else
				cnt = Convert.ToInt32(Math.Round(TableWidth / EachColWidth));

			// When everything fits, there is one cell for each character plus the padding space:
			// "AB" gives 3 cells, the head followed by A and B. The table then starts after the
			// current paragraph is ended.
			NewParaGraph();
			for (rowloc = 1; rowloc <= loopcnt; rowloc++) {
				// Right edges start at EachColWidth + dblRowWidth for the head cell and rise by
				// EachColWidth, so 300 and 1000 give 1300, 1600, 1900 and so on. The spare final
				// slot is left for AddTable, which ignores it. Convert.ToInt16 throws once an edge
				// passes 32767.
				RowWidth = Convert.ToInt32(Math.Round(EachColWidth + dblRowWidth));
				columnsWidth = new short[cnt + 1];
				RemoveLeftLine = new short[1];
				removeRightLine = new short[1];
				DisplayTopLine = new short[1];
				MergColsOfFirstRow = new short[1];
				for (counter = 0; counter <= cnt - 1; counter++) {
					columnsWidth[counter] = Convert.ToInt16(RowWidth);
					RowWidth = Convert.ToInt32(Math.Round(RowWidth + EachColWidth));
				}
				for (k = 0; k <= cnt - 1; k++) {
					// RemoveLeftLine and removeRightLine {1, 0} strip both sides of the head cell.
					// DisplayTopLine {2, 3, ..., cnt+2} with TopBotBothBorder 3 and all four flags
					// off gives columns 2 to cnt top and bottom borders, so each character sits in
					// a closed box.
					if (k == 0 & rowloc == 1) {
						strtoprint = strRowHead;
						RemoveLeftLine = new short[2];
						RemoveLeftLine[0] = 1;
						removeRightLine = new short[2];
						removeRightLine[0] = 1;
						DisplayTopLine = new short[cnt + 1];
						StartChar = 2;
						for (i = 0; i <= cnt; i += 1) {
							DisplayTopLine[i] = Convert.ToInt16(StartChar);
							StartChar += 1;
						}
						TopBorder = false;
						BottomBorder = false;
						LeftBorder = false;
						RightBorder = false;
						ColumnHeight = 0;
						MergeRowNo = 0;
						// AlignCell "L" reaches AddTable as TableAlignment (\trql), and
						// CellAlignment "C" reaches it as ColDataAlignment (\clvertalc).
						// MergColsOfFirstRow fills both merge lists, but MergeRowNo 0 ignores
						// them.
						AlignCell = "L";
						CellAlignment = "C";
						CellLeftMargin = 0;
						CellRightMargin = 0;
						CellBottomMargin = 0;
						CellTopMargin = 0;
						KeepRowtogether = false;
						bool InnCol = false;
						MergeVal = "";
						TopBotBothBorder = Convert.ToByte(3);
						strNoColHeading = "";
						NoColHeading = false;
						strShowShadow = "";
						AddTable(ref columnsWidth, ref RemoveLeftLine, ref removeRightLine, ref DisplayTopLine, ref MergColsOfFirstRow, ref MergColsOfFirstRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref AlignCell, ref CellAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellBottomMargin, ref CellTopMargin, ref KeepRowtogether, InnCol, ref MergeVal, ref TopBotBothBorder, ref strNoColHeading, NoColHeading, ref strShowShadow);
					} else {
						// cArr's last element is the padding space, so reaching UBound prints an
						// empty cell, and so does every cell past the end of Str.
						if (Information.UBound(cArr, 1) <= actualcnt)
							strtoprint = "";
						else
							strtoprint = Conversions.ToString(cArr[actualcnt]);
						actualcnt += 1;
					}
					// In wrapped rows the first cell lines up with the head column but stays
					// blank. The branch above has already taken a character, so actualcnt steps
					// back and that character goes into the next cell.
					if (k == 0 & rowloc > 1) {
						strtoprint = "";
						actualcnt -= 1;
					}
					TypeTableText(ref strtoprint);
				}
				MoveNextRow();
			}
			EndTable();
		}
		/// <summary>
		/// Same layout as the five-argument overload, but AddBlocks more cells are added to each
		/// row, with negative values counted as zero. The row count ignores AddBlocks. Example:
		/// "AB" with AddBlocks 2 fits on one row of 5 cells: the head, A, B, then two empty boxes.
		/// </summary>
		public void PrintInBoxes(double EachColWidth, double TableWidth, string Str, double dblRowWidth, string strRowHead, int AddBlocks)
		{
			char[] cArr;
			int k, cnt, actualcnt, loopcnt;
			string strtoprint;
			if (AddBlocks < 0)
				AddBlocks = 0;
			actualcnt = 0;
			loopcnt = 1;
			cArr = (Str + " ").ToCharArray();
			int RowWidth;
			double ThyCoWidth = EachColWidth * cArr.Length + 1d;
			int counter;
			short[] columnsWidth;
			short[] RemoveLeftLine;
			short[] removeRightLine;
			short[] DisplayTopLine;
			short[] MergColsOfFirstRow;
			int rowloc, StartChar, i;
			bool TopBorder;
			bool BottomBorder;
			bool LeftBorder;
			bool RightBorder;
			short ColumnHeight;
			short MergeRowNo;
			string AlignCell;
			string CellAlignment;
			short CellLeftMargin;
			short CellRightMargin;
			short CellTopMargin;
			short CellBottomMargin;
			bool KeepRowtogether;
			string MergeVal;
			byte TopBotBothBorder;
			string strNoColHeading;
			bool NoColHeading;
			string strShowShadow;

			//Devide rows into how many roles?
			if (TableWidth < ThyCoWidth) {
				loopcnt = Convert.ToInt32(Math.Round(ThyCoWidth / TableWidth));
				loopcnt = loopcnt + 1;
			}


			//Calculate No Of Colums in a row
			if (TableWidth >= ThyCoWidth)
				cnt = cArr.Length + AddBlocks;
			else
				cnt = Convert.ToInt32(Math.Round(TableWidth / EachColWidth + AddBlocks));

			NewParaGraph();
			for (rowloc = 1; rowloc <= loopcnt; rowloc++) {
				RowWidth = Convert.ToInt32(Math.Round(EachColWidth + dblRowWidth));
				columnsWidth = new short[cnt + 1];
				RemoveLeftLine = new short[1];
				removeRightLine = new short[1];
				DisplayTopLine = new short[1];
				MergColsOfFirstRow = new short[1];
				for (counter = 0; counter <= cnt - 1; counter++) {
					columnsWidth[counter] = Convert.ToInt16(RowWidth);
					RowWidth = Convert.ToInt32(Math.Round(RowWidth + EachColWidth));
				}
				for (k = 0; k <= cnt - 1; k++) {
					if (k == 0 & rowloc == 1) {
						strtoprint = strRowHead;
						RemoveLeftLine = new short[2];
						RemoveLeftLine[0] = 1;
						removeRightLine = new short[2];
						removeRightLine[0] = 1;
						DisplayTopLine = new short[cnt + 1];
						StartChar = 2;
						for (i = 0; i <= cnt; i += 1) {
							DisplayTopLine[i] = Convert.ToInt16(StartChar);
							StartChar += 1;
						}
						TopBorder = false;
						BottomBorder = false;
						LeftBorder = false;
						RightBorder = false;
						ColumnHeight = 0;
						MergeRowNo = 0;
						AlignCell = "L";
						CellAlignment = "C";
						CellLeftMargin = 0;
						CellRightMargin = 0;
						CellBottomMargin = 0;
						CellTopMargin = 0;
						KeepRowtogether = false;
						bool InnCol = false;
						MergeVal = "";
						TopBotBothBorder = Convert.ToByte(3);
						strNoColHeading = "";
						NoColHeading = false;
						strShowShadow = "";
						AddTable(ref columnsWidth, ref RemoveLeftLine, ref removeRightLine, ref DisplayTopLine, ref MergColsOfFirstRow, ref MergColsOfFirstRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref AlignCell, ref CellAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellBottomMargin, ref CellTopMargin, ref KeepRowtogether, InnCol, ref MergeVal, ref TopBotBothBorder, ref strNoColHeading, NoColHeading, ref strShowShadow);
					} else {
						if (Information.UBound(cArr, 1) <= actualcnt)
							strtoprint = "";
						else
							strtoprint = Conversions.ToString(cArr[actualcnt]);
						actualcnt += 1;
					}
					if (k == 0 & rowloc > 1) {
						strtoprint = "";
						actualcnt -= 1;
					}
					TypeTableText(ref strtoprint);
				}
				MoveNextRow();
			}
			EndTable();
		}
		/// <summary>
		/// Same as the AddBlocks overload, except that TableAlign and ColDataAlign are passed to
		/// AddTable in place of the fixed L and C. For example, "C" centres the row and "T"
		/// top-aligns the cells.
		/// </summary>
		public void PrintInBoxes(double EachColWidth, double TableWidth, string Str, double dblRowWidth, string strRowHead, int AddBlocks, string TableAlign, string ColDataAlign)
		{
			char[] cArr;
			int k, cnt, actualcnt, loopcnt;
			string strtoprint;
			if (AddBlocks < 0)
				AddBlocks = 0;
			actualcnt = 0;
			loopcnt = 1;
			cArr = (Str + " ").ToCharArray();
			int RowWidth;
			double ThyCoWidth = EachColWidth * cArr.Length + 1d;
			int counter;
			short[] columnsWidth;
			short[] RemoveLeftLine;
			short[] removeRightLine;
			short[] DisplayTopLine;
			short[] MergColsOfFirstRow;
			int rowloc, StartChar, i;
			bool TopBorder;
			bool BottomBorder;
			bool LeftBorder;
			bool RightBorder;
			short ColumnHeight;
			bool KeepRowtogether;
			string MergeVal;
			byte TopBotBothBorder;
			string strNoColHeading;
			bool NoColHeading;
			string strShowShadow;

			//Devide rows into how many roles?
			if (TableWidth < ThyCoWidth) {
				loopcnt = Convert.ToInt32(Math.Round(ThyCoWidth / TableWidth));
				loopcnt = loopcnt + 1;
			}


			//Calculate No Of Colums in a row
			if (TableWidth >= ThyCoWidth)
				cnt = cArr.Length + AddBlocks;
			else
				cnt = Convert.ToInt32(Math.Round(TableWidth / EachColWidth + AddBlocks));

			NewParaGraph();
			for (rowloc = 1; rowloc <= loopcnt; rowloc++) {
				RowWidth = Convert.ToInt32(Math.Round(EachColWidth + dblRowWidth));
				columnsWidth = new short[cnt + 1];
				RemoveLeftLine = new short[1];
				removeRightLine = new short[1];
				DisplayTopLine = new short[1];
				MergColsOfFirstRow = new short[1];
				for (counter = 0; counter <= cnt - 1; counter++) {
					columnsWidth[counter] = Convert.ToInt16(RowWidth);
					RowWidth = Convert.ToInt32(Math.Round(RowWidth + EachColWidth));
				}
				for (k = 0; k <= cnt - 1; k++) {
					if (k == 0 & rowloc == 1) {
						strtoprint = strRowHead;
						RemoveLeftLine = new short[2];
						RemoveLeftLine[0] = 1;
						removeRightLine = new short[2];
						removeRightLine[0] = 1;
						DisplayTopLine = new short[cnt + 1];
						StartChar = 2;
						for (i = 0; i <= cnt; i += 1) {
							DisplayTopLine[i] = Convert.ToInt16(StartChar);
							StartChar += 1;
						}

						TopBorder = false;
						BottomBorder = false;
						LeftBorder = false;
						RightBorder = false;
						ColumnHeight = 0;
						short MergeRowNo = 0;
						short CellLeftMargin = 0;
						short CellRightMargin = 0;
						short CellTopMargin = 0;
						short CellBottomMargin = 0;
						KeepRowtogether = false;
						bool InnCol = false;
						MergeVal = "";
						TopBotBothBorder = Convert.ToByte(3);
						strNoColHeading = "";
						NoColHeading = false;
						strShowShadow = "";
						AddTable(ref columnsWidth, ref RemoveLeftLine, ref removeRightLine, ref DisplayTopLine, ref MergColsOfFirstRow, ref MergColsOfFirstRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlign, ref ColDataAlign, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, InnCol, ref MergeVal, ref TopBotBothBorder, ref strNoColHeading, NoColHeading, ref strShowShadow);
					} else {
						if (Information.UBound(cArr, 1) <= actualcnt)
							strtoprint = "";
						else
							strtoprint = Conversions.ToString(cArr[actualcnt]);
						actualcnt += 1;
					}
					if (k == 0 & rowloc > 1) {
						strtoprint = "";
						actualcnt -= 1;
					}
					TypeTableText(ref strtoprint);
				}
				MoveNextRow();
			}
			EndTable();
		}
		//*********PRINT IN BOXES END SECTION*****//

		//Page settings for other paper sizes (A0/A3/A5)
		public void PageSettingsWithPaperSize(ref double pageWidth, ref double pageHeight, [Optional, DefaultParameterValue((short)0)] ref short PageOrientation, [Optional, DefaultParameterValue("1")] ref string PageLeftMargin, [Optional, DefaultParameterValue("1")] ref string PageRightMargin, [Optional, DefaultParameterValue("1")] ref string PageTopMargin, [Optional, DefaultParameterValue("1")] ref string PageBottomMargin, [Optional, DefaultParameterValue(false)] ref bool FirstPage, [Optional, DefaultParameterValue(false)] ref bool Col136Printer, [Optional, DefaultParameterValue((short)12)] ref short SameFontsizeincpiforwhole, [Optional, DefaultParameterValue((byte)0)] ref byte Shrink)
		{
			// Produces the same output as PageSettings, with A4 replaced by pageWidth and
			// pageHeight in inches, each multiplied by 1440 and rounded. For example, 5.83 by 8.27
			// gives 8395 by 11909 twips.
			string strLeft;
			string strRight;
			string strTop;
			string strBottom;
			string marginType;
			int width;
			int height;

			marginType = "L";
			strLeft = this.getMargin(ref PageLeftMargin, ref marginType);
			marginType = "R";
			strRight = this.getMargin(ref PageRightMargin, ref marginType);
			marginType = "T";
			strTop = this.getMargin(ref PageTopMargin, ref marginType);
			marginType = "B";
			strBottom = this.getMargin(ref PageBottomMargin, ref marginType);

			//SET PAPER WIDTH AND HEIGHT
			width = Convert.ToInt32(Math.Round(pageWidth * 1440));
			height = Convert.ToInt32(Math.Round(pageHeight * 1440));


			// Landscape writes height as the paper width and width as its height, and adds
			// \lndscpsxn.
			if (PageOrientation == 1) {
				if (FirstPage == true) {
					this.printingString = this.printingString.Append("\\paperw" + Conversions.ToString(height) + "\\paperh" + Conversions.ToString(width) + "\\margl" + strLeft + "\\margr" + strRight + "\\margt" + strTop + "\\margb" + strBottom + "\\headery720\\footery720\\deftab720\\formshade\\aendnotes\\aftnnrlc\\pgbrdrhead\\pgbrdrfoot" + "\r\n");
					this.printingString = this.printingString.Append("\\sectd\\lndscpsxn\\pgwsxn" + Conversions.ToString(height) + "\\pghsxn" + Conversions.ToString(width) + "\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec");
				} else {
					this.printingString = this.printingString.Append("\\sect" + "\\sectd\\lndscpsxn\\pgwsxn" + Conversions.ToString(height) + "\\pghsxn" + Conversions.ToString(width) + "\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec");
				}
			} else {
				if (FirstPage == true) {
					this.printingString = this.printingString.Append("\\paperw" + Conversions.ToString(width) + "\\paperh" + Conversions.ToString(height) + "\\margl" + strLeft + "\\margr" + strRight + "\\margt" + strTop + "\\margb" + strBottom + "\\headery720\\footery720\\deftab720\\formshade\\aendnotes\\aftnnrlc\\pgbrdrhead\\pgbrdrfoot" + "\r\n");
					this.printingString = this.printingString.Append("\\sectd\\pgwsxn" + Conversions.ToString(width) + "\\pghsxn" + Conversions.ToString(height) + "\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec ");
				} else {
					this.printingString = this.printingString.Append("\\sect" + "\\sectd\\pgwsxn" + Conversions.ToString(width) + "\\pghsxn" + Conversions.ToString(height) + "\\marglsxn" + strLeft + "\\margrsxn" + strRight + "\\margtsxn" + strTop + "\\margbsxn" + strBottom + "\\headery720\\footery720\\sbkpage\\pgncont\\pgndec ");
				}
			}
		}
	}
}
