/*
 * Builds a text stream for a character printer, mixing printer escape sequences for pitch, line
 * spacing, bold, italic and underline into fixed-width lines. After Add sets up the page, TypeText
 * and NewParaGraph wrap and align paragraphs, while AddTable, TypeTableText and MoveNextRow lay
 * out bordered table rows, printing overflowing cell text on extra lines through recursive
 * MoveNextRow calls. Finished text and table lines pass through setforHeaderfooterOrtext, which
 * files each one in a header or footer buffer or appends it to printingString and counts body
 * lines. pagebreak pads the page and adds footer, form feed and header; closeRTF writes the stream
 * to a file plus a copy with the control codes stripped.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace RTFDoc
{
	public class Dos
	{
		/// <summary>
		/// State of the paragraph buffer: 0 before any text, 1 right after NewParaGraph, 2 once
		/// TypeText has added text. While it is 2, FontBold and FontItalic append their codes to
		/// TextData so they keep their place inside the paragraph; otherwise the codes go to
		/// linedata.
		/// </summary>
		private byte btypetextno;
		/// <summary>
		/// Paragraph text collected by TypeText since the last NewParaGraph, including inline font
		/// codes.
		/// </summary>
		private string TextData;
		
		private const byte PagenovarLen = 3;
		/// <summary>
		/// Set by pagebreak so that the next NewParaGraph call does nothing but clear the flag; the
		/// pending TextData is then kept and joins the following paragraph.
		/// </summary>
		private bool bNewParaFromPageBreak;
		/// <summary>
		/// Body lines written on the current page, including the header lines added by pagebreak;
		/// AddBlankrowsforfooter pads until it reaches LinesperPage. Lines sent to header or footer
		/// buffers are not counted here.
		/// </summary>
		private short LineCounter;
		private short Pageno;
		/// <summary>
		/// Page length in lines, set as a side effect of fontSizeinCPI from bShrinked: 66, 88 or
		/// 114 for 0, 1 or 2; any other shrink value leaves it unchanged.
		/// </summary>
		private short LinesperPage;
		/// <summary>
		/// Set only by the final page break in closeRTF or closeRTFWeb, so that pagebreak writes no
		/// header after the last form feed.
		/// </summary>
		private bool bLastpage;
		/// <summary>
		/// Page-number flags for header (1), first page footer (2) and footer (3), set by AddPageNo
		/// and checked by pagebreak when it replays that section.
		/// </summary>
		private bool[] bpageno;
		/// <summary>
		/// Which section the current output belongs to: 0 first page header, 1 header, 2 first page
		/// footer, 3 footer. setforHeaderfooterOrtext routes lines on 1, 2 and 3 only, so first
		/// page header lines go straight into the body.
		/// </summary>
		private bool[] bHeaderFooter;
		/// <summary>
		/// Buffered header (1), first page footer (2) and footer (3) text, replayed by pagebreak;
		/// index 0 is not used.
		/// </summary>
		private string[] HeaderFooterStr;
		/// <summary>
		/// Number of lines stored in the header buffer; pagebreak starts each new page's
		/// LineCounter at this value.
		/// </summary>
		private short Headerlinesofots;
		private bool bFirstPage;
		private bool SpUlineFirstRowDos;
		/// <summary>
		/// True while MoveNextRow types the dash line beneath struck-through cells, so
		/// TypeTableText skips top borders and neither records cell text nor changes cell widths.
		/// </summary>
		private bool bFromStrike;
		/// <summary>
		/// Characters per inch for the whole document (5, 10, 12, 17 or 20 through FontSize); it
		/// selects linewidth and which bold codes are used.
		/// </summary>
		private byte bFontsize;
		/// <summary>
		/// Line spacing mode 0, 1 or 2; fontSizeinCPI maps it to a spacing code and to
		/// LinesperPage.
		/// </summary>
		private byte bShrinked;
		private int lhPrinter;
		/// <summary>
		/// Depth of MoveNextRow recursion; the bottom border is drawn only when it is 0, that is
		/// after every wrapped line of a row has been written.
		/// </summary>
		private short WordwrapNO;
		private bool bVFP;
		/// <summary>
		/// Column merge description for AddTable, as '*'-separated groups of the form start-a~b,
		/// parsed by setunevenwidth.
		/// </summary>
		private string MergeVal;
		/// <summary>
		/// Bold, italic and underline state saved at the start of a table row and restored at its
		/// end; only the first three slots are used.
		/// </summary>
		private bool[] bLastBoldItalicUline;
		private short j;
		private short i;
		/// <summary>
		/// Reused: setcolumnwidth first sets it to the full page width in the units of the caller's
		/// column positions (11000, or 14000 when btPageOrientation is 1), then replaces it with
		/// the table width in characters.
		/// </summary>
		private short tablewidth;
		/// <summary>
		/// The physical line being assembled; cleared after each write and also by setLenFontSize,
		/// which puts the pitch codes in it.
		/// </summary>
		private string linedata;
		private string bTableAlignment;
		private string filenameStr;
		private bool bLeftBorder;
		private bool bBottomBorder;
		private bool bTopBorder;
		/// <summary>
		/// When set, a cell's bottom border is drawn by underlining its text instead of a separate
		/// dashed line, and MoveNextRow then skips the per-column bottom line.
		/// </summary>
		private bool bBottomBorderForCol;
		private bool bRightBorder;
		/// <summary>
		/// Per-column border characters; an array of length 1 means no per-column setting, and the
		/// global border flags apply instead.
		/// </summary>
		private string[] cTopBorder;
		private string[] cBottomBorder;
		private string[] cLeftBorder;
		private string[] cRightBorder;
		private string alignmentstr;
		/// <summary>
		/// Value 1 selects the 160-column layout, forces bold, italic and underline off and,
		/// without a 136-column printer, a different pitch prefix.
		/// </summary>
		private byte btPageOrientation;
		/// <summary>
		/// Row merge count from AddTable; 2 blanks the MergeCols columns in TypeTableText and 1
		/// suppresses the bottom border line in MoveNextRow.
		/// </summary>
		private byte btMergeRowNO;
		/// <summary>
		/// 1-based column numbers, in ascending order, whose text is blanked on rows of a two-row
		/// merge.
		/// </summary>
		private short[] MergeCols;
		private short nFreeFile;
		/// <summary>
		/// Indent in spaces for the next paragraph line or cell; table functions reset it to 0
		/// after each cell, NewParaGraph keeps it for every wrapped line.
		/// </summary>
		private short LineIndents;
		/// <summary>
		/// Printable characters per line for the current pitch and layout, set by setLenFontSize.
		/// </summary>
		private byte linewidth;
		private string[] fontarr;
		/// <summary>
		/// Column count of the current table; the caller's width array has one more element than
		/// this.
		/// </summary>
		private byte TotalColumns;
		/// <summary>
		/// Index of the next cell to type in the current table line; MoveNextRow resets it to 0.
		/// </summary>
		private byte colno;
		/// <summary>
		/// Position in MergeCols of the next column to blank.
		/// </summary>
		private byte mergecolno;
		/// <summary>
		/// Column count of the table whose widths were saved in colsWidthPre; compared with
		/// TotalColumns when a table follows another without EndTable.
		/// </summary>
		private byte TotalColumnsPre;
		/// <summary>
		/// True when the current AddTable starts a new table rather than following an earlier one
		/// without EndTable.
		/// </summary>
		private bool bnewtable;
		private string[] Fontnamearr;
		/// <summary>
		/// Width in characters of each column's text area, border characters excluded.
		/// </summary>
		private short[] colsWidth;
		/// <summary>
		/// Column widths of the earlier table in the same run, used by setunevenwidth to line up
		/// merged columns.
		/// </summary>
		private short[] colsWidthPre;
		/// <summary>
		/// Text still to print per column: on wrapped lines TypeTableText stores the cell here and
		/// setalign replaces it with the part that did not fit.
		/// </summary>
		private string[] colsValue;
		/// <summary>
		/// Length of the text printed in each column on the current line; used to size the
		/// strike-through dashes.
		/// </summary>
		private short[] colsTxtWidth;
		private bool[] colsBold;
		private bool[] colsStrike;
		private bool[] colsitalic;
		private bool[] ColsUnderline;
		private string[] colsalign;
		private short[] colslineindent;
		private bool rowBold;
		private bool bColsUnderline;
		private bool bcolsBold;
		/// <summary>
		/// True while typing the first physical line of a row; then TypeTableText records each
		/// cell's font attributes and indent, and later wrapped lines reuse them.
		/// </summary>
		private bool ColsFirstRow;
		private bool colsend;
		/// <summary>
		/// Set when MoveNextRow has just drawn a bottom border so the next row does not draw its
		/// top border on top of it; cleared by paragraphs and page breaks.
		/// </summary>
		private bool botlineprinted;
		private bool bcolsitalic;
		private bool bColsStrike;
		private bool rowUnderline;
		/// <summary>
		/// Widths of the first table after EndTable, used when a later table in the same run
		/// changes the column count.
		/// </summary>
		private short[] colsWidthFirst;
		/// <summary>
		/// Paragraph text that did not fit on the current line, left by setalign for NewParaGraph
		/// to print next.
		/// </summary>
		private string rowValue;
		private string rowalign;
		/// <summary>
		/// The whole output built so far; closeRTF and closeRTFWeb read it.
		/// </summary>
		private StringBuilder printingString ;
		private string linetext;
		private bool onethreesixColPrinter;
		private bool binncol;
		private bool bLineInserted;
		private string fontStringLast;
		private string colourString;
		private string tabstring;
		private string fontString;
		private string fontStringFirst;
		private string PageSetString;
		private object RTFHeaderString;
		private bool bNoCellShadow;
		
		/// <summary>
		/// Section arrays are indexed by section number, so they get spare slots; Add sets the file
		/// name and page settings that later calls rely on.
		/// </summary>
		public Dos()
		{
			bpageno = new bool[5];
			bHeaderFooter = new bool[5];
			HeaderFooterStr = new string[5];
			bLastBoldItalicUline = new bool[4];
			printingString = new StringBuilder();
		}
		
		/// <summary>
		/// Starts a document on page 1 with the first page flag set, and gives colsWidthPre and
		/// colsWidthFirst a single element so the first table counts as new. It then applies
		/// portrait defaults at 12 cpi with no shrink.
		/// </summary>
		public void Add(ref string filename)
		{
			fontarr = new string[2];
			bFirstPage = true;
			Pageno = 1;
			filenameStr = filename;
			colsWidthPre = new short[1];
			colsWidthFirst = new short[1];
			short pageOrientation = 0;
			string leftMargin = "1";
			string rightMargin = "1";
			string topMargin = "1";
			string bottomMargin = "1";
			bool firstPage = true;
			bool col136Printer = false;
			short fontSizeCpi = 12;
			byte shrink = 0;
			PageSettings(ref pageOrientation, ref leftMargin, ref rightMargin, ref topMargin, ref bottomMargin, ref firstPage, ref col136Printer, ref fontSizeCpi, ref shrink);
		}
		
		/// <summary>
		/// Stores orientation, printer width, pitch and shrink, then setLenFontSize recomputes
		/// linewidth and replaces linedata with the pitch codes, discarding any unprinted line.
		/// Unless FirstPage is true it starts a new page with a bare form feed, without the footer,
		/// header or padding that pagebreak adds.
		/// </summary>
		public void PageSettings([Optional, DefaultParameterValue((short)0)] ref short PageOrientation, [Optional, DefaultParameterValue("1")] ref string PageLeftMargin, [Optional, DefaultParameterValue("1")] ref string PageRightMargin, [Optional, DefaultParameterValue("1")] ref string PageTopMargin, [Optional, DefaultParameterValue("1")] ref string PageBottomMargin, [Optional, DefaultParameterValue(false)] ref bool FirstPage, [Optional, DefaultParameterValue(false)] ref bool Col136Printer, [Optional, DefaultParameterValue((short)12)] ref short SameFontsizeincpiforwhole, [Optional, DefaultParameterValue((byte)0)] ref byte Shrink)
		{
			btPageOrientation = (byte)PageOrientation;
			onethreesixColPrinter = Col136Printer;
			bFontsize = (byte)SameFontsizeincpiforwhole;
			bShrinked = Shrink;
			setLenFontSize();
			//the page setting is called on the first and 2nd page.
			if (!FirstPage)
			{
				printingString = printingString.Append((Char)12);
				LineCounter = 0;
				Pageno = (short)(Pageno + 1);
			}
		}
		
		/// <summary>
		/// Divides the value by 75 and rounds to whole spaces: 300 gives 4. MoveNextRow multiplies
		/// a saved space count by 75 before calling this, so the count comes back unchanged.
		/// </summary>
		public void LineIndent(ref short nLineIndent)
		{
			string tmpVal = Conversion.Val((Conversions.ToString(nLineIndent))) / 75 + "";
			LineIndents = System.Convert.ToInt16(Math.Round(Conversion.Val(tmpVal + ""), 0));
		}
		
		/// <summary>
		/// Requests a rule under the paragraph: NewParaGraph underlines its whole last line and
		/// then clears the flag, and while the flag is set TypeText adds no underline codes of its
		/// own.
		/// </summary>
		public void LineInsert()
		{
			bLineInserted = true;
		}
		//1 tab space
		
		public short LineNumber()
		{
			return LineCounter;
		}
		
		/// <summary>
		/// Finishes a table line. It writes linedata, and when a cell had strike-through it types a
		/// line of dashes under those cells. Then, while any column still holds text in colsValue,
		/// it types every column again with that column's saved font and indent and calls itself to
		/// write the next line. After the last wrapped line, at depth 0, it may draw the bottom
		/// border, and finally it restores the font state saved at the row's start.
		/// </summary>
		public void MoveNextRow()
		{
			bool bColsBold = default, blnColsTxtWidth = default;
			bool bOn = true, bOff = false;
			//to move to the next row
			colno = 0;
			mergecolno = 0;
			short j;
			string linedata0;
			short TotalColumn1;
			bool fname;
			byte linewidth1;
			short linewidthli;
			string balignj;
			short k;
			short l;
			short m;
			// Saves the font state only on the first line, so the recursive calls for wrapped
			// lines restore what was active before the row began.
			if (ColsFirstRow)
			{
				bLastBoldItalicUline[0] = this.bcolsBold;
				bLastBoldItalicUline[1] = this.bcolsitalic;
				bLastBoldItalicUline[2] = this.bColsUnderline;
			}
			//start: Strike Through printing
			for (j = 0; j <= (TotalColumns - 1); j++)
			{
				//first to print '-' in place of text
				if (colsStrike[j] && !bFromStrike) //To set bvariable for print text data if first space not having strikethrough
				{
					// bColsBold is reused here as the strike flag: one struck column is enough,
					// and the spacing code is appended to the text line before it is written,
					// ahead of the dash line.
					bColsBold = true;
					FontStrikeLocal(true);
					break;
				}
			}
			// Writes the accumulated cells as one line, aligned within linewidth by the table
			// alignment.
			linedata = setalign(linedata, linewidth, 0, bTableAlignment);
			setforHeaderfooterOrtext(1);
			linedata = "";
			// Strike pass: each struck column gets as many dashes as its printed text length,
			// other columns get spaces and empty columns nothing; the nested call writes this line
			// with bFromStrike set.
			if (bColsBold)
			{
				ColsFirstRow = false;
				bFromStrike = true;
				for (j = 0; j <= (TotalColumns - 1); j++)
				{
					if (colsTxtWidth[j] == 0)
					{
						linedata0 = "";
					}
					else
					{
						balignj = Conversions.ToString(Interaction.IIf(colsStrike[j], "-", " "));
						linewidth1 = (byte)colsTxtWidth[j];
						linedata0 = printline(balignj, linewidth1);
					}
					TypeTableText(linedata0);
				}
				// Appends the pitch and spacing codes after the dashes, so lines that follow use
				// the normal spacing again.
				FontStrikeLocal(false);
				// WordwrapNO is raised around the recursion so that the nested call does not draw
				// the bottom border itself.
				WordwrapNO = (short)(WordwrapNO + 1);
				MoveNextRow();
				bFromStrike = false;
				WordwrapNO = (short)(WordwrapNO - 1);
			}
			else
			{
				bFromStrike = false;
			}
			//end: Strike through printing
			for (j = 0; j <= (TotalColumns - 1); j++)
			{
				// A non-empty colsValue entry means a cell wrapped and another line is needed.
				if (!(Operators.CompareString(colsValue[j], "", false) == 0))
				{
					blnColsTxtWidth = true;
					break;
				}
			}
			if (blnColsTxtWidth)
			{
				// Clearing ColsFirstRow makes TypeTableText store the remaining text instead of
				// taking new attributes, and suppresses the top border.
				ColsFirstRow = false;
				for (j = 0; j <= (TotalColumns - 1); j++)
				{
					FontBold(ref colsBold[j]);
					FontItalic(ref colsitalic[j]);
					FontUnderline(ref ColsUnderline[j]);
					// colslineindent holds spaces; multiplying by 75 lets LineIndent divide back
					// to the same count.
					linewidthli = (short)(colslineindent[j] * 75);
					LineIndent(ref linewidthli);
					// Font styles are switched off after the last cell so they do not run into the
					// border or the next line.
					if (j == (TotalColumns - 1))
					{
						//to remove the last bold,italic and underline for the row
						TypeTableText(colsValue[j]);
						FontBold(ref bOff);
						FontItalic(ref bOff);
						FontUnderline(ref bOff);
					}
					else
					{
						TypeTableText(colsValue[j]);
					}
				}
				WordwrapNO = (short)(WordwrapNO + 1);
				MoveNextRow();
				WordwrapNO = (short)(WordwrapNO - 1);
			}
			//to print line after each row withuot numbering the rows in wordreport writer open report using interim rtf inc
			//Please restrict this code to display line after each row to display the bottom line of the table in dos
			if ((bBottomBorder || Information.UBound(cBottomBorder, 1) > 0 && !bBottomBorderForCol) && WordwrapNO == 0 && ColsFirstRow && !(btMergeRowNO == 1))
			{
				// This block runs once per row: after all nested lines (WordwrapNO 0), in
				// first-line state, and not for a one-row merge. bBottomBorder alone is enough; a
				// per-column bottom array counts only while bBottomBorderForCol is clear.
				linedata = "";
				bLastBoldItalicUline[0] = this.bcolsBold;
				bLastBoldItalicUline[1] = this.bcolsitalic;
				bLastBoldItalicUline[2] = this.bColsUnderline;
				FontBold(ref bOff);
				FontItalic(ref bOff);
				FontUnderline(ref bOff);
				linedata = linedata + setborder(bBottomBorder, ref cBottomBorder, 0, true);
				linedata = setalign(linedata, linewidth, 0, bTableAlignment);
				setforHeaderfooterOrtext(1);
				linedata = "";
				// Tells the next row's first cell not to draw a top border right under this line.
				botlineprinted = true;
			}
			else
			{
				botlineprinted = false;
			}
			//restore the last fonts and then next line
			if (bLastBoldItalicUline[0])
			{
				FontBold(ref bOn);
			}
			else
			{
				FontBold(ref bOff);
			}
			if (bLastBoldItalicUline[1])
			{
				FontItalic(ref bOn);
			}
			else
			{
				FontItalic(ref bOff);
			}
			if (bLastBoldItalicUline[2])
			{
				FontUnderline(ref bOn);
			}
			else
			{
				FontUnderline(ref bOff);
			}
			// Set again so each nested return, and the next row, starts in first-line state.
			ColsFirstRow = true;
		}
		
		/// <summary>
		/// Appends one cell to linedata. On the first cell it may first write the top border line
		/// and then adds the left border. Each cell is padded by setalign to the column width minus
		/// its indent, prefixed by the indent and followed by the column's right border, so indent
		/// and text together fill the column. Text longer than the column is cut and the rest saved
		/// in colsValue for MoveNextRow.
		/// </summary>
		public void TypeTableText(string text)
		{
			//to display the content for table
			string bordertyp;
			bool Line1;
			bool Line2;
			bool Line3;
			bool bfirstcol;
			string keeptextinCol1;
			byte ColWidthcolno;
			byte charalign;
			bool from2nd;
			int ua;
			bool bOn = true, bOff = false;
			// In a two-row merge, columns listed in MergeCols print blank; only the next entry is
			// checked, so the list must be ascending. With MergeCols {2, 4}, cells at colno 1 and
			// 3 are blanked.
			if (btMergeRowNO == 2)
			{
				if (Information.UBound(MergeCols, 1) >= mergecolno)
				{
					if (MergeCols[mergecolno] == colno + 1)
					{
						text = "";
						mergecolno = (byte)(mergecolno + 1);
					}
				}
			}
			if (colno == 0)
			{
				// The top border is drawn only on a row's first line, not during the dash pass,
				// and not right after a bottom border; it is written as its own line with styles
				// switched off, and the saved styles are restored after it.
				if ((bTopBorder || Information.UBound(cTopBorder, 1) > 0) && !bFromStrike)
				{
					if (ColsFirstRow && !botlineprinted)
					{
						bordertyp = setborder(bTopBorder, ref cTopBorder, colno, true);
						linedata = "";
						// The pitch codes come first so the border line starts in the document
						// pitch.
						linedata = linedata + fontSizeinCPI(bFontsize);
						Line1 = bcolsBold;
						Line2 = bcolsitalic;
						Line3 = bColsUnderline;
						FontBold(ref bOff);
						FontItalic(ref bOff);
						FontUnderline(ref bOff);
						linedata = setalign(linedata + bordertyp, linewidth, 0, bTableAlignment);
						setforHeaderfooterOrtext(1);
						linedata = "";
						if (Line1)
						{
							FontBold(ref bOn);
						}
						else
						{
							FontBold(ref bOff);
						}
						if (Line2)
						{
							FontItalic(ref bOn);
						}
						else
						{
							FontItalic(ref bOff);
						}
						if (Line3)
						{
							FontUnderline(ref bOn);
						}
						else
						{
							FontUnderline(ref bOff);
						}
					}
				}
				bordertyp = setborder(bLeftBorder, ref cLeftBorder, colno, false);
				linedata += bordertyp;
			}
            // First-line cells record the current font attributes and indent; later lines only
            // store the text, which setalign then trims to what remains.
            if (!bFromStrike)
            {
                if (ColsFirstRow)
                {
                    setattributes(ref text);
                }
                else
                {
                    colsValue[colno] = text;
                }
            }
            // The whole column width is passed; setalign subtracts colslineindent itself.
            text = setalign(text, (byte)colsWidth[colno], 1, "L");
			bordertyp = setborder(bRightBorder, ref cRightBorder, colno, false);
			linedata = linedata + Strings.Space(LineIndents) + text + bordertyp;
			colno = (byte)(colno + 1);
			// The indent applies to one cell only.
			LineIndents = 0;
		}
		
		/// <summary>
		/// Adds text to the paragraph buffer, wrapped in underline codes when underline is on and
		/// no line insert is pending. The first call after NewParaGraph, or before any paragraph,
		/// discards the old TextData.
		/// </summary>
		public void TypeText(string para)
		{
			//to type the texts
            para = FontUnderlineLocal(para, bColsUnderline, bLineInserted);
            if (btypetextno == 0 | btypetextno == 1) TextData = "";
			TextData += para;
			btypetextno = 2;
		}
		
		/// <summary>
		/// The spaces go to linedata, so inside a paragraph they land in front of all of TextData;
		/// setalign also expands tab characters to four spaces.
		/// </summary>
		public void tabSpace()
		{
			//to return a tab space
			linedata += Strings.Space(4);
		}
		
		/// <summary>
		/// Handles borders like TypeTableText, but adds only a blank cell of the column's width and
		/// moves to the next column; colsValue is not touched, and the top border line carries no
		/// pitch codes.
		/// </summary>
		public void TypeTableImage(ref string ImageName, ref string Imagepath)
		{
			//to type image inside the table before calling this two functions has to be used
			//BeginTableImage
			//EndTableImage
			string bordertyp;
			bool Line1;
			bool Line2;
			bool Line3;
			string imgpath;
			byte actpgwdt;
			string cellWidthPct;
			int ua;
			bool bOn = true, bOff = false;
			if (colno == 0)
			{
				if ((bTopBorder || Information.UBound(cTopBorder, 1) > 0) && !bFromStrike)
				{
					if (ColsFirstRow && !botlineprinted)
					{
						bordertyp = setborder(bTopBorder, ref cTopBorder, colno, true);
						linedata = "";
						Line1 = bcolsBold;
						Line2 = bcolsitalic;
						Line3 = bColsUnderline;
						FontBold(ref bOff);
						FontItalic(ref bOff);
						FontUnderline(ref bOff);
						linedata = setalign(linedata + bordertyp, linewidth, 0, bTableAlignment);
						setforHeaderfooterOrtext(1);
						linedata = "";
						if (Line1)
						{
							FontBold(ref bOn);
						}
						else
						{
							FontBold(ref bOff);
						}
						if (Line2)
						{
							FontItalic(ref bOn);
						}
						else
						{
							FontItalic(ref bOff);
						}
						if (Line3)
						{
							FontUnderline(ref bOn);
						}
						else
						{
							FontUnderline(ref bOff);
						}
					}
				}
                bordertyp = setborder(bLeftBorder, ref cLeftBorder, colno, false);
                linedata += bordertyp;
			}
			string tempVar_linedata = linedata + Strings.Space(LineIndents);
			string tempVar = "";
			byte tempVar2 = (byte)colsWidth[colno];
			byte tempVar3 = 1;
			string tempVar4 = "L";
			linedata = tempVar_linedata + setalign(tempVar, tempVar2, tempVar3, tempVar4) + setborder(bRightBorder, ref cRightBorder, colno, false);
			colno = (byte)(colno + 1);
			LineIndents = 0;
		}
		
		/// <summary>
		/// Same layout as TypeTableImage: borders and a blank cell of the column's width, then the
		/// next column.
		/// </summary>
		public void TypeTableLogo(ref string ImageName)
		{
			//to type image inside the table before calling this two functions has to be used
			//BeginTableImage
			//EndTableImage
			string bordertyp;
			bool Line1;
			bool Line2;
			bool Line3;
			string imgpath;
			byte actpgwdt;
			string cellWidthPct;
			int ua;
			bool bOn = true, bOff = false;
			if (colno == 0)
			{
				if ((bTopBorder || Information.UBound(cTopBorder, 1) > 0) && !bFromStrike)
				{
					if (ColsFirstRow && !botlineprinted)
					{
						bordertyp = setborder(bTopBorder, ref cTopBorder, colno, true);
						linedata = "";
						Line1 = bcolsBold;
						Line2 = bcolsitalic;
						Line3 = bColsUnderline;
						FontBold(ref bOff);
						FontItalic(ref bOff);
						FontUnderline(ref bOff);
						linedata = setalign(linedata + bordertyp, linewidth, 0, bTableAlignment);
						setforHeaderfooterOrtext(1);
						linedata = "";
						if (Line1)
						{
							FontBold(ref bOn);
						}
						else
						{
							FontBold(ref bOff);
						}
						if (Line2)
						{
							FontItalic(ref bOn);
						}
						else
						{
							FontItalic(ref bOff);
						}
						if (Line3)
						{
							FontUnderline(ref bOn);
						}
						else
						{
							FontUnderline(ref bOff);
						}
					}
				}
                bordertyp = setborder(bLeftBorder, ref cLeftBorder, colno, false);
                linedata += bordertyp;
			}
			string tempVar_linedata = linedata + Strings.Space(LineIndents);
			string tempVar = "";
			byte tempVar2 = (byte)colsWidth[colno];
			byte tempVar3 = 1;
			string tempVar4 = "L";
			linedata = tempVar_linedata + setalign(tempVar, tempVar2, tempVar3, tempVar4) + setborder(bRightBorder, ref cRightBorder, colno, false);
			colno = (byte)(colno + 1);
			LineIndents = 0;
		}
		
		//to set font size
		public void FontSize(ref string FontSizeStr, [Optional, DefaultParameterValue((byte)0)] ref byte InCPI)
		{
			// Only 5, 10, 12, 17 and 20 cpi are accepted; any other value leaves the pitch
			// unchanged. An accepted value also recomputes linewidth and resets linedata to the
			// pitch codes.
			switch (InCPI)
			{
				case 5:
				case 10:
				case 12:
				case 17:
				case 20:
					bFontsize = InCPI;
					setLenFontSize();
					break;
                default:
                    break;
			}
		}
		
		//to set bold
		public void FontBold(ref bool TrueFalse)
		{
			// Builds the code for the requested state and records it in bcolsBold, which
			// setattributes and pagebreak read back. With btPageOrientation 1 bold is always
			// switched off. At 17 and 20 cpi the G and H codes are used instead of E and F, and
			// switching off first reissues the pitch codes.
			string fntstyle = "";
			if (btPageOrientation == 1)
			{
				fntstyle += "\x1B" + "F";
				bcolsBold = false;
			}
			else
			{
				if (TrueFalse)
				{//to set the font bold
					if ((bFontsize == 17) || (bFontsize == 20))
                        fntstyle += "\x1B" + "G";
					else
					{
						fntstyle += "\x1B" + "E";
					}
					bcolsBold = true;
				}
				else
				{
					if ((bFontsize == 17) || (bFontsize == 20))
					{
						fntstyle += fontSizeinCPI(bFontsize);
						fntstyle += "\x1B" + "H";
					}
					else
					{
						fntstyle += "\x1B" + "F";
					}
					bcolsBold = false;
				}
			}
            // While a paragraph is being typed the code goes into TextData so it keeps its place
            // in the text; otherwise it goes into the current line.
            if (btypetextno == 2) TextData += fntstyle; else {
                linedata += fntstyle;
            }
		}
		
		//to set italic
		public void FontItalic(ref bool TrueFalse)
		{
			// Same routing as FontBold; with btPageOrientation 1 italic is always switched off.
			string fntstyle = "";
			if (btPageOrientation == 1)
			{
				fntstyle += "\x1B" + "5";
				bcolsitalic = false;
			}
			else
			{
				if (TrueFalse)
				{
					fntstyle += "\x1B" + "4";
					bcolsitalic = true;
				}
				else
				{
					fntstyle += "\x1B" + "5";
					bcolsitalic = false;
				}
			}
            if (btypetextno == 2) TextData += fntstyle; else {
                linedata += fntstyle;
            }
		}
		
		/// <summary>
		/// Only records the flag; the underline codes are added later by FontUnderlineLocal when
		/// text is typed or a cell is aligned, so a change affects text typed afterwards.
		/// </summary>
		public void FontUnderline(ref bool TrueFalse)
		{
			//to set the font underline
			if (btPageOrientation == 1)
			{
				bColsUnderline = false;
			}
			else
			{
				if (TrueFalse)
				{
					bColsUnderline = true;
				}
				else
				{
					bColsUnderline = false;
				}
			}
		}
		/// <summary>
		/// Only records the flag; setattributes copies it into colsStrike for each first-line cell,
		/// which triggers the dash line in MoveNextRow.
		/// </summary>
		public void FontStrike(ref bool TrueFalse)
		{
			//to set the font strike through
			if (TrueFalse)
			{
				bColsStrike = true;
			}
			else
			{
				bColsStrike = false;
			}
		}
		/// <summary>
		/// Both codes go into linedata, the line currently being built.
		/// </summary>
		private void FontStrikeLocal(bool TrueFalse)
		{
			//to set the line spacing for the strike through line or restore the font size
			if (TrueFalse)
			{
                linedata += "\x1B" + "3" + "\x1";
            }
			else
			{
				linedata += fontSizeinCPI(bFontsize);
			}
		}
		//to close the rtf
		public string closeRTF([Optional, DefaultParameterValue((byte)1)] ref byte bOpen, [Optional, DefaultParameterValue((byte)0)] ref byte appends, [Optional, DefaultParameterValue(true)] ref bool openreadonly, [Optional, DefaultParameterValue(true)] ref bool AskForPrint)
        {
			// Writes printingString to filenameStr, replacing its contents. appends 0 first adds a
			// final page break without a header; 1 and 2 write as is; 3 writes and then adds a
			// page break to printingString only; any other value leaves the file empty. The file
			// is read back and saved, with control codes removed and form feeds shown as banners,
			// under the text before the first dot of the name plus Copy.txt, so report.prn gives
			// reportCopy.txt.
			string[] arr = new string[3];
			string templine;
            string temppath, tempstr;
            string currentins = "";
            tempstr = "";
            temppath="";
            arr = new string[3];
			string[] arr1;
			if (!(System.IO.File.Exists(filenameStr)))
            {
                File.Create(filenameStr).Close();
            }
            var sw = new System.IO.StreamWriter(filenameStr);
            if ((appends == 0) | (appends == 1))
            {
                if (appends == 0)
				{
					bLastpage = true;
					pagebreak();
                }
                sw.WriteLine(printingString);
            }
            else if (appends == 2)
            {
                sw.WriteLine(printingString);
            }
            else if (appends == 3)
            {
                sw.WriteLine(printingString);
                pagebreak();
            }
            sw.Close();
            sw.Dispose();
            arr1 = filenameStr.Split('.');
            temppath = arr1[0] + "Copy.txt";
			var sr = new System.IO.StreamReader(filenameStr);					
            templine = sr.ReadToEnd();
            sr.Close();
            templine=Replacechar(ref templine,true);
            if (!(System.IO.File.Exists(temppath)))
            {
                File.Create(temppath).Close();
            }
            sw = new System.IO.StreamWriter(temppath);
            sw.WriteLine(templine);
            sw.Close();
            return "Successfully";
        }

        public string closeRTFWeb([Optional, DefaultParameterValue((byte)1)] ref byte bOpen, [Optional, DefaultParameterValue((byte)0)] ref byte appends, [Optional, DefaultParameterValue(true)] ref bool openreadonly, [Optional, DefaultParameterValue(true)] ref bool AskForPrint)
        {
			// Returns the output instead of writing it: appends 0 first adds the final page break,
			// 1 to 3 return it as it stands, and any other value returns an empty string.
			string[] arr = new string[3];
            string templine = "";
            string temppath, tempstr;
            string currentins = "";
            tempstr = "";
            temppath = "";
            arr = new string[3];
            if ((appends == 0) | (appends == 1))
            {
                if (appends == 0)
                {
                    bLastpage = true;
                    pagebreak();
                }
                templine = printingString.ToString();
            }
            else if (appends == 2)
            {
                templine = printingString.ToString();
            }
            else if (appends == 3)
            {
                templine = printingString.ToString();
            }
            return templine;
        }

        /// <summary>
        /// Resets the column arrays to one element, which setcolumnwidth reads as the start of a
        /// new table, and clears the saved row font state and the merge string.
        /// </summary>
        public void EndTable()
		{
			colsWidth = new short[1];
			colsWidthPre = new short[1];
			colsWidthFirst = new short[1];
			colsValue = new string[1];
			colsBold = new bool[1];
			colsitalic = new bool[1];
			ColsUnderline = new bool[1];
			colslineindent = new short[1];
			colsalign = new string[1];
			bLastBoldItalicUline[0] = false;
			bLastBoldItalicUline[1] = false;
			bLastBoldItalicUline[2] = false;
			ColsFirstRow = true;
			bnewtable = true;
			MergeVal = "";
		}
		
		// Insert a footer and / or header if required.
		public void pagebreak()
		{
			
			// Closes the page: the body is padded to LinesperPage and a footer appended, then a
			// form feed, then the header for the next page unless this is the last page. A first
			// page footer is used once and cleared, so later pages take the normal footer; the
			// normal footer is never printed on the first page. Afterwards bold is reissued and
			// the next NewParaGraph becomes a no-op.
			bool[] bfooter;
			string[] footer = new string[3];
			bfooter = new bool[4];
			if (!(Operators.CompareString(HeaderFooterStr[2], "", false) == 0) | !(Operators.CompareString(HeaderFooterStr[3], "", false) == 0))
			{
				if (!(Operators.CompareString(HeaderFooterStr[2], "", false) == 0))
				{//to check whether the first page footer is instructed or not
					AddBlankrowsforfooter(); //to add blank rows to adjust the height of the footer
					if (bpageno[2]) //for adjust the page no
						HeaderFooterStr[2] = Strings.Replace(HeaderFooterStr[2], "", Conversions.ToString(Pageno) + Strings.Space(PagenovarLen - Strings.Len(Pageno)), 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					printingString = printingString.Append(HeaderFooterStr[2]); //to print first page
					HeaderFooterStr[2] = "";
				}
				else if (!(Operators.CompareString(HeaderFooterStr[3], "", false) == 0) && !bFirstPage)
				{// for n+1 pages apart from first page
					AddBlankrowsforfooter();
					if (bpageno[3])
						footer[1] = Strings.Replace(HeaderFooterStr[3], "", Conversions.ToString(Pageno) + Strings.Space(PagenovarLen - Strings.Len(Pageno)), 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					else
					{
						footer[1] = HeaderFooterStr[3];
					}
					printingString = printingString.Append(footer[1]); //to print footer for apart from first page
				}
			}
			botlineprinted = false;
			printingString = printingString.Append((Char)12); //to print new page
			//To make flag for first page false
			bFirstPage = false;
			LineCounter = 0;
			Pageno = (short)(Pageno + 1);
			if (!(Operators.CompareString(HeaderFooterStr[1], "", false) == 0) && !bLastpage)
			{//for printing header for apart from first page
				if (bpageno[1])
					footer[2] = Strings.Replace(HeaderFooterStr[1], "", Conversions.ToString(Pageno) + Strings.Space(PagenovarLen - Strings.Len(Pageno)), 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				else
				{
					footer[2] = HeaderFooterStr[1];
				}
				printingString = printingString.Append(footer[2]);
				// Header lines are counted so the footer padding on this page leaves room for
				// them.
				LineCounter = (short)(LineCounter + Headerlinesofots);
			}
			// setLenFontSize clears linedata, so any unfinished line is dropped here and the pitch
			// codes start the new page.
			setLenFontSize();
			FontBold(ref bcolsBold);
			FontUnderline(ref bColsUnderline);
			bNewParaFromPageBreak = true;
		}
		
		// Mark the start of the header.
		public void HeaderStart()
		{
			// Lines written from now on go to the header buffer; styles are switched off so the
			// header starts plain.
			bool bOff = false;
			bHeaderFooter[1] = true;
			FontBold(ref bOff);
			FontUnderline(ref bOff);
			FontItalic(ref bOff);
		}
		
		// Mark the end of the header.
		public void HeaderEnd()
		{
			// Clears both header flags, so one call ends either kind of header.
			bHeaderFooter[0] = false;
			bHeaderFooter[1] = false;
		}
		
		// Mark the start of the first page header.
		public void HeaderFirstPageStart()
		{
			// Only sets flag 0, which setforHeaderfooterOrtext ignores: first page header text
			// goes straight into the body, and AddPageNo types the current number into it.
			bHeaderFooter[0] = true;
		}
		
		// Mark the start of the footer.
		public void FooterStart()
		{
			bool bOff = false;
			// Footer lines are buffered in HeaderFooterStr[3] and replayed by pagebreak on every
			// page after the first.
			bHeaderFooter[3] = true;
			FontBold(ref bOff);
			FontUnderline(ref bOff);
			FontItalic(ref bOff);
		}
		
		// Mark the start of the first page footer.
		public void FooterFirstPageStart()
		{
			bool bOff = false;
			// Lines are buffered in HeaderFooterStr[2] and printed once, at the first page break.
			bHeaderFooter[2] = true;
			FontBold(ref bOff);
			FontUnderline(ref bOff);
			FontItalic(ref bOff);
		}
		
		// Mark the end of the footer.
		public void FooterEnd()
		{
			bHeaderFooter[2] = false;
			bHeaderFooter[3] = false;
		}
		
		// Return the page margin in twips.
		private string getMargin(ref string Margin, ref string MarginType)
		{
			// Multiplies the margin by 1440 and returns the whole number as text: "1" gives "1440"
			// and "0.5" gives "720". Margins above about 22.75 exceed a short, and Convert.ToInt16
			// throws OverflowException.
			string functionReturnValue = null;
			short lTemp;
			functionReturnValue = "";
			lTemp = Convert.ToInt16(decimal.Multiply(Conversions.ToDecimal(Margin), 1440m));
			functionReturnValue = functionReturnValue + Conversions.ToString(lTemp);
			return functionReturnValue;
		}
		
		// Go to a new paragraph.
		public void NewParaGraph()
		{
			
			// Runs only when not just after a page break. It fits TextData to linewidth with
			// setalign mode 2, which leaves the overflow in rowValue, writes the line with the
			// indent in front, then types rowValue as a new paragraph and recurses until nothing
			// remains. A pending LineInsert underlines only the final line, the one with no
			// rowValue.
			if (!bNewParaFromPageBreak)
			{
				botlineprinted = false;
				
				TextData = ReplaceSpcharToNewChar(ref TextData);
				TextData = setalign(TextData, linewidth, 2, alignmentstr);
				TextData = ReplaceNewCharToSpchar(ref TextData);
				
				// Codes already in linedata, such as tab spaces or style changes made before
				// TypeText, come before the text.
				linedata = linedata + Strings.Space(LineIndents) + TextData;
				if (bLineInserted && Operators.CompareString(rowValue, "", false) == 0)
				{
					linedata = FontUnderlineLocal(linedata, true, false);
				}
				setforHeaderfooterOrtext(0);
				linedata = "";
				TextData = "";
				// Makes the next TypeText start a fresh TextData.
				btypetextno = 1;
				if (!(Operators.CompareString(rowValue, "", false) == 0))
				{
					TypeText(rowValue);
					NewParaGraph();
				}
				// Cleared only after the recursion returns, so the nested calls printing the
				// wrapped lines still see the request.
				bLineInserted = false;
			}
			bNewParaFromPageBreak = false;
		}
		
		// Alignment
		public void alignment(ref string alignmentChar)
		{
			// Empty and J both map to L; other letters are upper-cased and stored as given, and
			// setalign pads only for C, R and L.
			if (Operators.CompareString(alignmentChar, "", false) == 0 | Operators.CompareString(Strings.UCase(alignmentChar), "J", false) == 0)
			{
				alignmentstr = "L";
			}
			else
			{
				alignmentstr = Strings.UCase(alignmentChar);
			}
		}
		
		// Plain Text setting
		public void PlainText()
		{
			// Also clears strike, which HeaderStart and FooterStart leave as it is.
			bool bOff = false;
			FontBold(ref bOff);
			FontItalic(ref bOff);
			FontUnderline(ref bOff);
			FontStrike(ref bOff);
		}
		
		public void AddTable(ref short[] columnsWidth, ref short[] RemoveLeftLine, ref short[] removeRightLine, ref short[] DisplayTopLine, ref short[] MergColsOfFirstRow, ref short[] MergColsOfSecRow, [Optional, DefaultParameterValue(true)] ref bool TopBorder, [Optional, DefaultParameterValue(true)] ref bool BottomBorder, [Optional, DefaultParameterValue(true)] ref bool LeftBorder, [Optional, DefaultParameterValue(true)] ref bool RightBorder, [Optional, DefaultParameterValue((short)0)] ref short ColumnHeight, [Optional, DefaultParameterValue((short)0)] ref short MergeRowNo, [Optional, DefaultParameterValue("C")] ref string TableAlignment, [Optional, DefaultParameterValue("C")] ref string ColDataAlignment, [Optional, DefaultParameterValue((short)0)] ref short CellLeftMargin, [Optional, DefaultParameterValue((short)0)] ref short CellRightMargin, [Optional, DefaultParameterValue((short)0)] ref short CellTopMargin, [Optional, DefaultParameterValue((short)0)] ref short CellBottomMargin, [Optional, DefaultParameterValue(true)] ref bool KeepRowtogether, [Optional, DefaultParameterValue(false)] ref bool inncol, [Optional, DefaultParameterValue("")] ref string MergeValue, [Optional, DefaultParameterValue((byte)0)] ref byte TopBotBothBorder, [Optional, DefaultParameterValue("")] ref string CellAlignment, [Optional, DefaultParameterValue(false)] ref bool FontRotateOnMergeRow, [Optional, DefaultParameterValue("")] ref string strShowShadow)
			//Parameters:
			//columnwidth     - Arrays for columnwidth.
			//RemoveLeftLine  - to not display the borders
			//removeRightLine - to not display the borders
			//DisplayTopLine  - to display the top borders
			//MergColsOfFirstRow  - to merge the column which are specified and not considered in RemoveLeftLine and RemoveRightLine
			//MergColsOfSecRow     - to merge the column which are specified and not considered in RemoveLeftLine and RemoveRightLine while 2 row merging was done
			//topborder       - to display the borders or not, will be useful when the DisplayTopLine is not specified
			//bottomborder       - to display the borders or not, will be useful when the DisplayBottomLine is not specified
			//leftborder       - to display the borders or not, will be useful when the DisplayLeftLine is not specified
			//rightborder       - to display the borders or not, will be useful when the DisplayRightLine is not specified
			//ColumnHeight     - will be useful to define the height for the column
			//MergeRowNo    - will be useful to merge rows .it shld contain no of rows
			//TableAlignment - to define the table aligment ie) left or right or Center
			//ColDataAlignment - to define the colalignment independently of the Table Alignment
			//CellLeftMargin    - To set the Left margin of cell
			//CellRightMargin    - To set the Right margin of cell
			//CellTopMargin     - To set the Top margin of cell
			//CellBottomMargin  - To set the Bottom margin of cell
			//KeepRowtogether   - To put the row togehter
			//inncol            - To do inunevenwidth changes
			//MergeValue        - to define the merging string for 1 row merge to decide which merge the cell with 1 or 2 and by how much level, example :"0-1~2*1-1~2"
			//TopBotBothBorder   - to display the borders ex) 0 no borders, 1  for top alone,2  for bottom,3 for top and bottom  4  for bottom while ColumnHeight is 0
			// balign          - to align cell with respect cellwidth
			//
		{
			//Boolean variable initialisation
			bool bTopBorderMet = false, bBottomBorderMet = false, RemoveLeftLinemet = false, removeRightLinemet = false, DisplayTopLinemet = false;
			string linedata1 = "";
			string templine = "";
			short jbeg, jlim, topcnt, botcnt;
			short i;
			byte wcolumn;
			string linedata = "", linedata2 = "";
			string linedataRawPrinter;
			bool print=false;
			short printlineNoinmenu;
			string repname, mergeval2, MergeValex;
			short mergepos, MergeDiff;
			short MergeCalCalc;
			bool mergeleft, mergeright;
			bool MergeCalBl;
			string[] soleojo, soleojo2, soleojo3;
			short TwipWidth, InCmwidth, cellwidth, trwith;
			
			string linelast, linelastOri;
			string tmpName;
			string name;
			short lastpos;
			string[] outtxt;
			string[] arr1;
			string tmpFile;
			int errcode;
			linedata = "";
			linedata2 = "";
			// Sets up a table: stores border flags and merge settings, converts the caller's
			// column positions into character widths through setcolumnwidth, allocates the
			// per-column arrays and fills the border character arrays. RemoveLeftLine,
			// removeRightLine and DisplayTopLine are read as ascending 1-based column numbers, and
			// only when they have more than one element.
			if (TopBorder == false)
			{
				bTopBorder = false;
			}
			else
			{
				bTopBorder = true;
			}
			if (BottomBorder == false)
			{
				bBottomBorder = false;
			}
			else
			{
				bBottomBorder = true;
			}
			if (LeftBorder == false)
			{
				bLeftBorder = false;
			}
			else
			{
				bLeftBorder = true;
			}
			if (RightBorder == false)
			{
				bRightBorder = false;
			}
			else
			{
				bRightBorder = true;
			}
			if (ColumnHeight != 0)
			{
				linedata2 = "";
			}
			binncol = inncol;
			btMergeRowNO = (byte)MergeRowNo;
			MergeVal = MergeValue;
			// UBound is the last index, so an array of length 4 describes three columns. Entries
			// are cumulative right edges: {2750, 5500, 11000, 0} at 12 cpi portrait gives widths
			// 24, 24 and 48.
			TotalColumns = (byte)Information.UBound(columnsWidth, 1);
			//to get the true column width
			setcolumnwidth(ref columnsWidth);
			colsTxtWidth = new short[TotalColumns + 1];
			colsValue = new string[TotalColumns + 1];
			colsBold = new bool[TotalColumns + 1];
			colsStrike = new bool[TotalColumns + 1];
			colsitalic = new bool[TotalColumns + 1];
			ColsUnderline = new bool[TotalColumns + 1];
			colslineindent = new short[TotalColumns + 1];
			colsalign = new string[TotalColumns + 1];
			cLeftBorder = new string[TotalColumns + 1];
			cRightBorder = new string[TotalColumns + 1];
			ColsFirstRow = true;
			bTableAlignment = TableAlignment;
			colno = 0;
			if (Information.UBound(RemoveLeftLine, 1) > 0)
			{ //to check whether to display the borders or not
				RemoveLeftLinemet = true;
			}
			else
			{
				RemoveLeftLinemet = false;
			}
			if (Information.UBound(removeRightLine, 1) > 0)
			{ //to check whether to display the borders or not
				removeRightLinemet = true;
			}
			else
			{
				removeRightLinemet = false;
			}
			// DisplayTopLine supplies the columns for top and bottom lines: TopBotBothBorder 1, or
			// 2 with BottomBorder false, draws only bottom lines; 3 and 4 draw top lines when
			// TopBorder is false and bottom lines when BottomBorder is false; other values,
			// including 2 with BottomBorder true, draw only top lines when TopBorder is false.
			// Modes 2 and 4 draw the bottom line as underlined text.
			if (Information.UBound(DisplayTopLine, 1) > 0)
			{ //to check whether to display the top borders or not
				if (TopBotBothBorder == 1 || TopBotBothBorder == 2 && !BottomBorder)
				{
					//for printing the border below the row
					bBottomBorderMet = true;
					bTopBorderMet = false;
					cBottomBorder = new string[TotalColumns + 1];
					cTopBorder = new string[1];
					if (TopBotBothBorder == 2)
						bBottomBorderForCol = true; //to set bolean variable to print upto bottom border
					else
					{
						bBottomBorderForCol = false;
					}
				}
				else if (TopBotBothBorder == 3 || TopBotBothBorder == 4) //for display of both top and bottom and also else part of top only option
				{
					if (!TopBorder)
					{
						bTopBorderMet = true;
						cTopBorder = new string[TotalColumns + 1];
					}
					if (!BottomBorder)
					{
						bBottomBorderMet = true;
						cBottomBorder = new string[TotalColumns + 1];
						//to print bottom border at the same time of printing last row instead of printing coockborder
						if (TopBotBothBorder == 4)
							bBottomBorderForCol = true; //to set bolean variable to print upto bottom border
						else
						{
							bBottomBorderForCol = false;
						}
					}
				}
				else
				{
					if (!TopBorder)
					{
						bTopBorderMet = true;
						cTopBorder = new string[TotalColumns + 1];
					}
					bBottomBorderMet = false;
					bBottomBorderForCol = false;
					cBottomBorder = new string[1];
				}
			}
			else
			{
				// Length-1 arrays mean no per-column top or bottom line; setborder and MoveNextRow
				// then use the global flags.
				cTopBorder = new string[1];
				cBottomBorder = new string[1];
				bTopBorderMet = false;
				bBottomBorderMet = false;
				bBottomBorderForCol = false;
			}
			jbeg = 0;
			jlim = 0;
			topcnt = 0;
			topcnt = 0;
			botcnt = 0;
			j = 0;
			botcnt = 0;
			// Each list is walked with its own pointer that advances only on a match, so with
			// RemoveLeftLine {2, 0} only the column at index 1 loses its left border.
			for (i = 0; i <= Information.UBound(columnsWidth, 1) - 1; i++)
			{
				if (RemoveLeftLinemet)
				{
					if (RemoveLeftLine[jbeg] == i + 1)
					{
						cLeftBorder[i] = " ";
						jbeg = (short)(jbeg + 1);
					}
					else
					{
						cLeftBorder[i] = "|";
					}
				}
				else if (bLeftBorder)
				{
					cLeftBorder[i] = "|";
				}
				else
				{
					cLeftBorder[i] = " ";
				}
				if (removeRightLinemet)
				{
					if (removeRightLine[jlim] == i + 1)
					{
						cRightBorder[i] = " ";
						jlim = (short)(jlim + 1);
					}
					else
					{
						cRightBorder[i] = "|";
					}
				}
				else if (bRightBorder)
				{
					cRightBorder[i] = "|";
				}
				else
				{
					cRightBorder[i] = " ";
				}
				if (bTopBorderMet)
				{
					if (DisplayTopLine[topcnt] == i + 1)
					{
						cTopBorder[i] = "-";
						topcnt = (short)(topcnt + 1);
					}
					else
					{
						cTopBorder[i] = " ";
					}
				}
				// Bottom lines read the same DisplayTopLine list as top lines.
				if (bBottomBorderMet)
				{
					if (DisplayTopLine[botcnt] == i + 1)
					{
						cBottomBorder[i] = "-";
						botcnt = (short)(botcnt + 1);
					}
					else
					{
						cBottomBorder[i] = " ";
					}
				}
				// MergeCols grows by one element per match while keeping its entries, so it ends
				// up holding the matched column numbers in order.
				if (MergeRowNo == 2)
				{
					if (MergColsOfSecRow[j] == i + 1)
					{
						MergeCols = (short[])Utils.CopyArray(MergeCols, new short[j + 1]);
						MergeCols[j] = MergColsOfSecRow[j];
						j = (short)(j + 1);
					}
				}
			}
		}
		
		/// <summary>
		/// In a first page header the number is typed at once. In the other sections it sets the
		/// section's bpageno flag and types an empty string, so pagebreak runs its page-number
		/// replacement when it replays that section.
		/// </summary>
		public void AddPageNo()
		{
			
			if (bHeaderFooter[0])
			{ //to print page no in first page header
				TypeText(Conversions.ToString(Pageno) + Strings.Space(Convert.ToInt32(PagenovarLen - Strings.Len(Pageno))));
			}
			else if (bHeaderFooter[1])
			{ //to print page no in normal header
				bpageno[1] = true;
				TypeText("");
			}
			else if (bHeaderFooter[2])
			{ //to print page no in first page footer
				bpageno[2] = true;
				TypeText("");
			}
			else if (bHeaderFooter[3])
			{ //to print page no in normal footer
				bpageno[3] = true;
				TypeText("");
			}
		}
		
		/// <summary>
		/// The spaces go to linedata, ahead of any paragraph text on the same line; a negative
		/// count makes the string constructor throw ArgumentOutOfRangeException.
		/// </summary>
		public void AddSpaces(ref short NoOfSpaces)
		{
			string dummy = new string(' ', NoOfSpaces);
            linedata += dummy;
		}
		
		
		// Underlining
		private string FontUnderlineLocal(string str, bool TrueFalse, bool FromLineInsert = false)
		{//to set the font underline

			// Nothing is added while a line insert is pending, because the whole line is
			// underlined later. With btPageOrientation 1 only the closing sequence is put in
			// front, so text is never underlined there; otherwise underlined text is wrapped
			// between the opening and closing sequences.
			if (!FromLineInsert)
			{
				if (btPageOrientation == 1)
				{
					str = "\x1B" + "-" + "\x2" + str;
				}
				else
				{
					if (TrueFalse)
					{
						str = "\x1B" + "-" + "\x1" + str + "\x1B" + "-" + "\x2";
					}
				}
			}
			return str;
		}
		
		// Function to set some other attributes based on the font size.
		private void setLenFontSize()
		{
			// Width of A4 pages in the condensed mode differ.
			// At 17 this becomes 136 and at 20 becomes 160 on A4
			linedata = "";
			// Picks linewidth from layout and pitch: 160 for btPageOrientation 1, otherwise 40,
			// 80, 136 or 160 for 5, 10, 17 or 20 cpi and 96 for 12 or any other value. The codes
			// put into the cleared linedata come from fontSizeinCPI, which also sets LinesperPage.
			byte tempVar = 12;
			bool bOff = false;
			if (btPageOrientation == 1)
			{
				linewidth = 160;
				linedata = linedata + fontSizeinCPI(tempVar);
			}
			else
			{
				if (bFontsize == 5)
				{
					linewidth = 40;
					linedata = linedata + fontSizeinCPI(tempVar);
				}
				else if (bFontsize == 10)
				{
					linewidth = 80;
					linedata = linedata + fontSizeinCPI(tempVar);
				}
				else if (bFontsize == 17)
				{
					linewidth = 136;
					linedata = linedata + fontSizeinCPI(tempVar);
				}
				else if (bFontsize == 20)
				{
					linewidth = 160;
					linedata = linedata + fontSizeinCPI(tempVar);
				}
				else
				{
					linewidth = 96;
					linedata = linedata + fontSizeinCPI(tempVar);
				}
			}
            // Inside a header or footer the styles are switched off, so page settings changed
            // there start plain.
            if (bHeaderFooter[1] | bHeaderFooter[2] | bHeaderFooter[3])
            {
                FontBold(ref bOff);
                FontUnderline(ref bOff);
                FontItalic(ref bOff);
            }
        }
        /// <summary>
        /// Builds the pitch sequence: a prefix chosen by layout and size, a code for 10, 12, 17 or
        /// 20 cpi (none for 5), and a line spacing code from bShrinked. It also sets LinesperPage,
        /// so every call can change the page length used for footer padding.
        /// </summary>
        private string fontSizeinCPI(byte size)
        {
			string setfont = "";
            if ((btPageOrientation == 1 & onethreesixColPrinter == false) || (size == 20))
                setfont += "\x1B" + Conversions.ToString(Strings.Chr(143));
            else
            {
                setfont += "\x12";
            }
            switch (size)
            {
                case 10:
                    setfont += "\x1B" + "P";
                    break;
                case 12:
                    setfont += "\x1B" + "M";
                    break;
                case 17:
                    setfont += "\x1B" + "!" + "\x4";
                    break;
                case 20:
                    setfont += "\x1B" + "\x000F";
                    break;
			}
			switch (bShrinked)
			{//no shrink 
				case 0:
					setfont += "\x1B" + "2";
					LinesperPage = 66;
					break;
				case 1:
					setfont += "\x1B" + "0";
					LinesperPage = 88;
					break;
				case 2:
					setfont += "\x1B" + "1";
					LinesperPage = 114;
					break;
			}
			return setfont;
		}
		
		// Ensure atleast LinesperPage number lines are present in the printed file
		// before printing the footer and slash.
		private void AddBlankrowsforfooter()
		{
			// Pads so the footer lands at the foot of the page; when the page already has
			// LinesperPage lines or more, nothing is added.
			while (LineCounter < LinesperPage)
			{
				printingString = printingString.Append("\r\n");
				LineCounter = (short)(LineCounter + 1);
			}
		}
		
		// Add the lined data to the footer / headers or the main string.
		private void setforHeaderfooterOrtext(byte texttype = 0)
		{
			// Each call writes one line ending in CRLF. The first set flag wins, in the order
			// header, first page footer, footer; only header lines are counted in
			// Headerlinesofots, and only body lines in LineCounter.
			if (bHeaderFooter[1])
			{
				HeaderFooterStr[1] = HeaderFooterStr[1] + linedata + "\r\n";
				Headerlinesofots = (short)(Headerlinesofots + 1);
			}
			else if (bHeaderFooter[2])
			{
				HeaderFooterStr[2] = HeaderFooterStr[2] + linedata + "\r\n";
			}
			else if (bHeaderFooter[3])
			{
				HeaderFooterStr[3] = HeaderFooterStr[3] + linedata + "\r\n";
			}
			else
			{
				printingString = printingString.Append(linedata + "\r\n");
				LineCounter = (short)(LineCounter + 1);
			}
		}
		
		// Replace our control chars with printer specific control chars.
		private string ReplaceNewCharToSpchar(ref string str)
        {
			if (Operators.CompareString(str, null, false) == 0)
			{
				str = "";
			}
			string retstr;
			retstr = str;
			
			retstr.Replace(Conversions.ToString(Strings.Chr(201)), "\x1B" + "-" + "\x2");
			retstr.Replace(Conversions.ToString(Strings.Chr(202)), "\x1B" + "-" + "\x1");
			retstr.Replace(Conversions.ToString(Strings.Chr(203)), "\x1B" + "4");
			retstr.Replace(Conversions.ToString(Strings.Chr(204)), "\x1B" + "5");
			retstr.Replace(Conversions.ToString(Strings.Chr(205)), "\x1B" + "F");
			retstr.Replace(Conversions.ToString(Strings.Chr(206)), "\x1B" + "E");
			retstr.Replace(Conversions.ToString(Strings.Chr(207)), "\x1B" + "G");
			retstr.Replace(Conversions.ToString(Strings.Chr(208)), "\x1B" + "H");
			retstr.Replace(Conversions.ToString(Strings.Chr(209)), "\x1B" + Conversions.ToString(Strings.Chr(143)));
            retstr.Replace(Strings.Chr(210), '\x12');
			retstr.Replace(Conversions.ToString(Strings.Chr(211)), "\x1B" + "P");
			retstr.Replace(Conversions.ToString(Strings.Chr(212)), "\x1B" + "M");
			retstr.Replace(Conversions.ToString(Strings.Chr(213)), "\x1B" + "\x000F");
			retstr.Replace(Conversions.ToString(Strings.Chr(214)), "\x1B" + "!" + "\x4");
			retstr.Replace(Conversions.ToString(Strings.Chr(215)), "\x1B" + "0");
			retstr.Replace(Conversions.ToString(Strings.Chr(216)), "\x1B" + "1");
			retstr.Replace(Conversions.ToString(Strings.Chr(217)), "\x1B" + "2");
			retstr.Replace(Conversions.ToString(Strings.Chr(218)), "\x1B" + "@");
            retstr.Replace(Conversions.ToString(Strings.Chr(219)), "\x1B" + "3" + "\x1");
            return retstr;
		}
		
		// Replace all the printer specific control characters with our control string characters.
		private string ReplaceSpcharToNewChar(ref string str)
		{
			if (Operators.CompareString(str, null, false) == 0)
			{
				str = "";
			}
			string retstr;
			retstr = str;
            retstr.Replace("\x1B" + "-" + "\x2", Conversions.ToString(Strings.Chr(201)));
			retstr.Replace("\x1B" + "-" + "\x1", Conversions.ToString(Strings.Chr(202)));
			retstr.Replace("\x1B" + "4", Conversions.ToString(Strings.Chr(203)));
			retstr.Replace("\x1B" + "5", Conversions.ToString(Strings.Chr(204)));
			retstr.Replace("\x1B" + "F", Conversions.ToString(Strings.Chr(205)));
			retstr.Replace("\x1B" + "E", Conversions.ToString(Strings.Chr(206)));
			retstr.Replace("\x1B" + "G", Conversions.ToString(Strings.Chr(207)));
			retstr.Replace("\x1B" + "H", Conversions.ToString(Strings.Chr(208)));
			retstr.Replace("\x1B" + Conversions.ToString(Strings.Chr(143)), Conversions.ToString(Strings.Chr(209)));
            retstr.Replace('\x12', Strings.Chr(210));
			retstr.Replace("\x1B" + "P", Conversions.ToString(Strings.Chr(211)));
			retstr.Replace("\x1B" + "M", Conversions.ToString(Strings.Chr(212)));
			retstr.Replace("\x1B" + "\x000F", Conversions.ToString(Strings.Chr(213)));
			retstr.Replace("\x1B" + "!" + "\x4", Conversions.ToString(Strings.Chr(214)));
			retstr.Replace("\x1B" + "0", Conversions.ToString(Strings.Chr(215)));
			retstr.Replace("\x1B" + "1", Conversions.ToString(Strings.Chr(216)));
			retstr.Replace("\x1B" + "2", Conversions.ToString(Strings.Chr(217)));
			retstr.Replace("\x1B" + "@", Conversions.ToString(Strings.Chr(218)));
			retstr.Replace("\x1B" + "3" + "\x1", Conversions.ToString(Strings.Chr(219)));
			return retstr;
		}
		
		// Align text
		private string setalign(string str, byte Width, byte rowtext = 0, string balign = "L")
		{
			// Fits one line to Width, after tabs become four spaces, and pads it by alignment.
			// Mode 1 is a table cell, mode 2 a paragraph line, and 0 a finished line such as a row
			// of cells or a border. Modes 1 and 2 cut at the first CR or CRLF or at the usable
			// width and leave the rest in colsValue[colno] or rowValue. Mode 0 only truncates and
			// pads, measuring the visible width without control codes.
			str = Strings.Replace(str, "\t", Strings.Space(4), 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			bool morecharinnextline = default;
			short cwidth, spcount, j;
			short SningleSpace;
			byte singlineorsplit = default;
			short lennew;
			string rowalign = "";
			string sname;
			short l, bb;
			bool bTemp;
			// Usable width is the column width minus the cell's indent, which TypeTableText prints
			// in front of the text.
			if (rowtext == 1)
			{
				l = (short)Strings.Len(str);
				bb = (short)(Width - colslineindent[colno]);
				// singlineorsplit is 1 for a CRLF break so both characters are skipped: for
				// "ab\r\ncd" the line becomes "ab" and "cd" is kept for the next line.
				lennew = (short)Strings.InStr(str, "\r\n", Microsoft.VisualBasic.CompareMethod.Binary);
				if (lennew == 0)
				{
					lennew = (short)Strings.InStr(str, "\r", Microsoft.VisualBasic.CompareMethod.Binary);
				}
				else
				{
					singlineorsplit = 1;
				}
				if (l > bb | !(lennew == 0))
				{
					if (l > bb & !(lennew == 0))
					{ //the data has the two conditions..multiple lines and is more than the required width
						// When the first break lies beyond the width, the cut is made at the width
						// and the break stays in the saved text for a later line.
						if (lennew > bb)
						{ //the 1st line is more than the widh of the cell
							colsValue[colno] = Strings.Right(str, (l - bb));
							morecharinnextline = true;
						}
						else
						{
							colsValue[colno] = Strings.Right(str, (l - (lennew + singlineorsplit)));
							str = Strings.Left(str, lennew - 1);
						}
					}
					else if (l > bb)
					{
						colsValue[colno] = Strings.Right(str, (l - bb));
						morecharinnextline = true;
					}
					else if (!(lennew == 0))
					{
						colsValue[colno] = Strings.Right(str, (l - (lennew + singlineorsplit)));
						str = Strings.Left(str, lennew - 1);
					}
				}
				else
				{
					// Everything fitted, so nothing remains for this column; this is skipped
					// during the dash pass so the wrapped text survives.
					if (!bFromStrike)
						colsValue[colno] = "";
				}
				//to type the striped format for over size data as first row over size of strings
				str = Strings.Left(str, bb);
				// For width 10, "hello world again" keeps "hello worl" and saves "d again";
				// getwraptext then moves the split back to the space, giving "hello " and "world
				// again".
				if (morecharinnextline)
					getwraptext(ref str, ref colsValue[colno]); //word wrap without truncation
				if (!bFromStrike)
					colsTxtWidth[colno] = (short)(Strings.Len(str));
				spcount = (short)(bb - Strings.Len(str));
				//to align the strings left/center/right
				sname = str;
				// Without bottom-border underlining, the column's own underline setting wraps the
				// text before padding, so the padding stays plain.
				if (!bBottomBorderForCol)
                    str = FontUnderlineLocal(sname, ColsUnderline[colno], bLineInserted);
                                
                // Centre: even space counts are split equally, 4 giving 2 and 2; for odd counts
                // the left side gets half the count formatted without decimals and the right side
                // the truncated half.
                if (Operators.CompareString(colsalign[colno], "C", false) == 0)
				{
					if (spcount >= 1)
					{
						if (spcount % 2 == 0)
							str = Strings.Space((int)Math.Round((double)(spcount / 2))) + str + Strings.Space((int)Math.Round((double)(spcount / 2)));
						else
						{
							str = Strings.Space(Conversions.ToInteger(Strings.Format( (spcount / 2d), "###"))) + str + Strings.Space(spcount / 2);
						}
					}
				}
				else if (Operators.CompareString(colsalign[colno], "R", false) == 0)
				{
					if (spcount >= 1)
					{
						str = Strings.Space(spcount) + str;
					}
				}
				else if (Operators.CompareString(colsalign[colno], "L", false) == 0 | Operators.CompareString(colsalign[colno], "J", false) == 0 | Operators.CompareString(colsalign[colno], "", false) == 0)
				{
					if (spcount >= 1)
					{
						str = str + Strings.Space(spcount);
					}
				}
				// Bottom border as underline: the padded cell, spaces included, is underlined
				// where its bottom border is '-', on the first line or when the cell holds text.
				if (bBottomBorderForCol && (ColsFirstRow || !(Operators.CompareString(Strings.Trim(str), "", false) == 0)))
				{
					str = FontUnderlineLocal(str, Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(cBottomBorder[colno], "-", false) == 0, true, false)), bLineInserted);
				}
			}
			else
			{
				if (rowtext == 2)
				{ //for the wordwrap row with many lines
					l = (short)Strings.Len(str);
					SningleSpace = Width;
					// GetNewWidth raises the limit for characters coded 201 to 219 inside it, so
					// they do not use up visible width.
					SningleSpace = GetNewWidth(ref str, ref SningleSpace);
					bb = (short)(SningleSpace - LineIndents);
					lennew = (short)Strings.InStr(str, "\r\n", Microsoft.VisualBasic.CompareMethod.Binary);
					if (lennew == 0)
					{
						lennew = (short)Strings.InStr(str, "\r", Microsoft.VisualBasic.CompareMethod.Binary);
					}
					else
					{
						singlineorsplit = 1;
					}
					if (l > bb | !(lennew == 0))
					{
						if (l > bb & !(lennew == 0))
						{ //if the line has \r\n in the midsection or 
							if (lennew > bb)
							{
								rowValue = Strings.Right(str, (l - bb));
								morecharinnextline = true;
							}
							else
							{
								rowValue = Strings.Right(str, (l - (lennew + singlineorsplit)));
								str = Strings.Left(str, lennew - 1);
							}
						}
						else if (l > bb)
						{
							rowValue = Strings.Right(str, (l - bb));
							morecharinnextline = true;
						}
						else if (!(lennew == 0))
						{
							rowValue = Strings.Right(str, (l - (lennew + singlineorsplit)));
							str = Strings.Left(str, lennew - 1);
						}
					}
					else
					{
						rowValue = "";
					}
					str = Strings.Left(str, bb);
					if (morecharinnextline)
						getwraptext(ref str, ref rowValue); //word wrap without truncation
					spcount = (short)(bb - Strings.Len(str));
					str = FontUnderlineLocal(str, bColsUnderline, bLineInserted);
				}
				else
				{
					// sname is the text without control codes and bb the number of code
					// characters, so the cut allows for the codes and spcount counts padding
					// against the visible length: 50 visible and 6 code characters at width 96
					// leave 46 spaces.
					sname = Replacechar(ref str);
					bb = (short)(Strings.Len(str) - Strings.Len(sname));
					str = Strings.Left(str, ((Width + bb)));
					spcount=(short)(Width - Strings.Len(sname));
				}
				//to align the strings left/center/right
				if (Operators.CompareString(balign, "C", false) == 0)
				{
					if (spcount >= 1)
					{
						if (spcount % 2 == 0)
							str = Strings.Space((int)Math.Round(Conversion.Val(Conversions.ToString(Conversion.Val(Conversions.ToString(spcount)) / 2)))) + str + Strings.Space((int)Math.Round(Conversion.Val(Conversions.ToString(Conversion.Val(Conversions.ToString(spcount)) / 2))));
						else
						{
							// Odd counts round half the count with Math.Round, which rounds halves
							// to even, and give the right side one less: 7 gives 4 on the left and
							// 3 on the right.
							j = (short)Math.Round(Conversion.Val(Conversions.ToString(spcount)) / 2.0);
							str = Strings.Space(j) + str + Strings.Space(Conversions.ToInteger(Interaction.IIf(j > 0, j - 1, 0)));
						}
					}
				}
				else if (Operators.CompareString(balign, "R", false) == 0)
				{
					if (spcount >= 1)
						str = Strings.Space((int)Math.Round(Conversion.Val(Conversions.ToString(spcount)))) + str;
				}
				else if (Operators.CompareString(balign, "L", false) == 0 | Operators.CompareString(balign, "J", false) == 0 | Operators.CompareString(balign, "", false) == 0)
				{
					if (spcount >= 1)
					{
						str = str + Strings.Space((int)Math.Round(Conversion.Val(Conversions.ToString(spcount))));
					}
				}
			}
			return str;
		}
		
		// Replacechar
        private string Replacechar(ref string str, bool forPreview = false)
		{
			// Removes every printer code this class emits so the text can be measured or
			// previewed; with forPreview each form feed becomes a PAGE BREAK banner line.
			string replstr;
            replstr = str;
            replstr = replstr.Replace("\x1B" + "-" + "\x2", "");
            replstr = replstr.Replace("\x1B" + "-" + "\x1", "");
            replstr = replstr.Replace("\x1B" + "4", "");
            replstr = replstr.Replace("\x1B" + "5", "");
            replstr = replstr.Replace("\x1B" + "F", "");
            replstr = replstr.Replace("\x1B" + "E", "");
            replstr = replstr.Replace("\x1B" + "G", "");
            replstr = replstr.Replace("\x1B" + "H", "");
            replstr = replstr.Replace("\x1B" + Conversions.ToString(Strings.Chr(143)), "");
            replstr = replstr.Replace('\x12'+"", "");
            replstr = replstr.Replace("\x1B" + "P", "");
            replstr = replstr.Replace("\x1B" + "M", "");
            replstr = replstr.Replace("\x1B" + "\x000F", "");
            replstr = replstr.Replace("\x1B" + "!" + "\x4", "");
            replstr = replstr.Replace("\x1B" + "0", "");
            replstr = replstr.Replace("\x1B" + "1", "");
            replstr = replstr.Replace("\x1B" + "2", "");
            replstr = replstr.Replace("\x1B" + "@", "");
            replstr = replstr.Replace("\x1B" + "3" + "\x1", "");
            //To preview page breaks
            if (forPreview)
                replstr = replstr.Replace(((char)12) + "", "********************PAGE BREAK********************\r\n");
            return replstr;
		}
		
		// Calculate the true width of the column based on the special characters.
		private short GetNewWidth(ref string str, ref short CalWidh)
        {
			// Scans codes 201 to 219 in turn; each occurrence at or before the current limit
			// raises the limit by one and is overwritten with 'X' in a copy so it is counted once.
			// With limit 80 and one such character at position 10 the result is 81. Because the
			// limit grows, a character just past the original limit can also count.
			short i, fpos;
			bool bCheck;
            string tmpStr;
            tmpStr = str;
            i = 1;
            do
            {
                bCheck = true;
                while (bCheck)
                {
                    fpos = (short)Strings.InStr(1, tmpStr, Conversions.ToString(Strings.Chr(200 + i)), Microsoft.VisualBasic.CompareMethod.Binary);
                    if (fpos <= CalWidh & !(fpos == 0))
                    {
                        CalWidh = (short)(CalWidh + 1);
                        tmpStr = Strings.Left(tmpStr, fpos - 1) + 'X' + Strings.Mid(tmpStr, fpos + 1);
                    }
                    else
                    {
                        bCheck = false;
                    }
                }
                i = (short)(i + 1);
            }
            while (i <= 19);
            return CalWidh;
        }
		
		private string GetShortName(string sLongFileName)
        {
			string returnfile;
            returnfile = "";
            return returnfile;
        }
		
		// Get the wraptext for the cell.
		private void getwraptext(ref string strfirst, ref string strsec)
        {
            // Acts only when both parts are non-empty and the cut falls between two letters or
            // digits, that is inside a word. It then searches strfirst from the end for a space or
            // punctuation mark and moves everything after it to the front of strsec, keeping the
            // break character in strfirst. If there is none, the word stays split.
            short i;
			string charstrfirst, count;
			bool bCheck;
            if (Operators.CompareString(strsec, "", false) == 0)
            {
            }
            else if (Operators.CompareString(strfirst, "", false) == 0)
            {
            }
            else
            {
                charstrfirst = Strings.Right(strfirst, 1);
                bCheck = breakline(ref charstrfirst);
                if (!bCheck) return;
                charstrfirst = Strings.Left(strsec, 1);
                bCheck = breakline(ref charstrfirst);
                if (!bCheck) return;
                short tmpEnd, tmpStart;
                for (i = 0; i <= Strings.Len(strfirst) - 1; i++)
                {
                    string tmpVal, tmpVal2;
                    tmpVal = Strings.Left(strfirst, Strings.Len(strfirst) - i);
                    tmpVal2 = Strings.Right(tmpVal, 1);
                    count = Conversions.ToString(Strings.Asc(Strings.Right(tmpVal, 1)));
                    bCheck = (Strings.Asc(tmpVal2) >= 32 & Strings.Asc(tmpVal2) <= 34) | Strings.Asc(tmpVal2) == 39 | Strings.Asc(tmpVal2) == 41 | Strings.Asc(tmpVal2) == 44 | Strings.Asc(tmpVal2) == 46 | (Strings.Asc(tmpVal2) >= 58 & Strings.Asc(tmpVal2) <= 59) | Strings.Asc(tmpVal2) == 63 | Strings.Asc(tmpVal2) == 93 | (Strings.Asc(tmpVal2) >= 95 & Strings.Asc(tmpVal2) <= 96) | Strings.Asc(tmpVal2) == 125 | (Strings.Asc(tmpVal2) >= 249 & Strings.Asc(tmpVal2) <= 250);
                    if (bCheck)
                    {
                        strsec = Strings.Right(strfirst, i) + strsec;
                        strfirst = tmpVal;
                        break;
                    }
                }
            }
        }
		
		// Function to check if word can be broken.
		private bool breakline(ref string str)
		{
			// True only for ASCII digits and letters, the characters between which a word must not
			// be split.
			if (Strings.Asc(str) >= 48 & Strings.Asc(str) <= 57 | (Strings.Asc(str) >= 65 & Strings.Asc(str) <= 90) | (Strings.Asc(str) >= 97 & Strings.Asc(str) <= 122))
				return true;
			else
			{
				return false;
			}
		}
		
		// Print a dotted line of linewidth space.
		private string printline(string str, byte linewidth) {
			// Repeats str linewidth times; a width of 0 gives an empty string.
			string line = "";
			for (byte i = 0; i <= (linewidth - 1); i++)
				line += str;
			return line;
		}
		
		//to set true width for columns
		private void setcolumnwidth(ref short[] columnwidth)
		{
			// Converts cumulative positions to character widths: each column gets linewidth1 times
			// its share of tablewidth, rounded. A single-element colsWidthPre marks a new table,
			// whose widths are saved in colsWidthPre and colsWidthFirst. When the result is wider
			// than linewidth, setunevenwidth shrinks it: 24, 24 and 48 give width 100 against 96,
			// and the shrink yields 22, 23 and 47.
			colsWidth = new short[Information.UBound(columnwidth, 1) + 1];
			byte linewidth1;
			short mm, lastcolwidth, diffwidth;
			double jcnt;
			bool tmpbcond;
			tmpbcond = Information.UBound(colsWidthPre, 1) > 0;
			if (tmpbcond) bnewtable = false; else {
				bnewtable = true;
				colsWidthPre = new short[Information.UBound(columnwidth, 1) + 1];
				colsWidthFirst = new short[Information.UBound(columnwidth, 1) + 1];
				TotalColumnsPre = TotalColumns;
			}
			
			// If orientation and fontsize permite then print in the condensed mode.
			if (btPageOrientation == 1)
            {
                tablewidth = 14000;
				linewidth1 = 160;
            }
            else
            {
                tablewidth = 11000;
                if (bFontsize == 5)
                    linewidth1 = 40;
                else if (bFontsize == 10)
                    linewidth1 = 80;
                else if (bFontsize == 17)
                    linewidth1 = 136;
                else if (bFontsize == 20)
                    linewidth1 = 160;
                else
                {
                    linewidth1 = 96;
                }
            }
			lastcolwidth = 0;
			jcnt = 0;
			for (mm = 0; mm <= Information.UBound(columnwidth, 1) - 1; mm++)
			{
				diffwidth = (short)(columnwidth[mm] - lastcolwidth);
				colsWidth[mm] = (short)Math.Round(Convert.ToDouble(linewidth1 * diffwidth) / tablewidth);
				jcnt = jcnt + colsWidth[mm];
				lastcolwidth = columnwidth[mm];
				if (bnewtable)
				{
					colsWidthPre[mm] = colsWidth[mm];
					colsWidthFirst[mm] = colsWidth[mm];
				}
			}
			// Each column adds one right border character and the line one left border character.
			tablewidth = (short)Math.Round((double)(jcnt + TotalColumns + 1));
			// When a following table has a different column count and inncol was requested, its
			// widths are matched to the first and the earlier table.
			if (TotalColumns != TotalColumnsPre && binncol)
			{
				setunevenwidth(ref colsWidthFirst, 0, false);
			}
			if (tablewidth > linewidth)
			{
				setunevenwidth(ref colsWidthPre, 1, true);
			}
			if (TotalColumns != TotalColumnsPre && binncol)
			{
				setunevenwidth(ref colsWidthPre, 1, false);
			}
		}
		
		// Display the borders.
		private string setborder(bool bBorder, ref string[] cBorder, byte colno, bool TopBorder = false)
		{
			// For a side border it returns one character: '|' or ' ' from bBorder, or the column's
			// entry when a per-column array exists. For a horizontal line it spans all columns:
			// with a per-column array each column repeats its own character; otherwise dashes with
			// '|' where side borders stand, so widths 3 and 2 with all borders give "|---|--|".
			// With neither it returns an empty string.
			string functionReturnValue = null;
			short i;
			string line, valuetoprint, finalline, firstchar, lsat;
			string retvalue = "";
			line = "";
			string endchar = "";
			short j;
			byte linewidth1;
			string tmpboder;
			// To set the top
			if (!TopBorder)
			{
				if (bBorder)
					firstchar = "|";
				else
				{
					firstchar = " ";
				}
				if (Information.UBound(cBorder, 1) > 0)
					firstchar = cBorder[colno];
				valuetoprint = firstchar;
			}
			else
			{
				for (i = 0; i <= (TotalColumns - 1); i++)
				{
					if (Information.UBound(cBorder, 1) > 0)
					{
						if (i == 0)
							retvalue = cLeftBorder[0];
						retvalue = retvalue + printline(cBorder[i], (byte)(colsWidth[i])) + cRightBorder[i];
					}
					else if (bBorder)
					{
						if (i == 0)
						{
							if (Information.UBound(cLeftBorder, 1) > 0)
							{
								if (Operators.CompareString(cLeftBorder[0], "|", false) == 0)
                                    firstchar = "|";
								else
								{
									firstchar = "-";
								}
							}
							else if (bLeftBorder)
							{
								firstchar = "|";
							}
							else
							{
								firstchar = "-";
							}
						}
						else
						{
							firstchar = "";
						}
						if (colsWidth[i] > 0)
						{
							linewidth1 = (byte)(colsWidth[i]);
							line = printline('-'+"", linewidth1);
						}
						if (Information.UBound(cRightBorder, 1) > 0)
						{
							if (Operators.CompareString(cRightBorder[i], "|", false) == 0)
                                endchar = "|";
							else
							{
								endchar = "-";
							}
						}
						else if (bRightBorder)
						{
							endchar = "|";
						}
						else
						{
							endchar = "-";
						}
						retvalue = retvalue + firstchar + line + endchar;
					}
				}
				valuetoprint = retvalue;
			}
			return valuetoprint;
		}
		
		// If unevenwidth is used new column sizes and width has to be set as per the new values
		private void setunevenwidth(ref short[] colsWidthPre, byte first = 1, bool highlinewidth = false)
		{
			//to adjust width
			//tabwidth - max width cou8ld be fit in one row for that font size or orientation
			//linewidth - cpi
			byte[] collenarr = {0};short DiffWidthJInt = 0;bool IncreasedColumn = false;
			// With highlinewidth it only shrinks the table by its excess over linewidth through
			// SetValuesForUnevenWidht2. Otherwise it compares the column counts and, when MergeVal
			// is set, lines merged groups up with the widths in colsWidthPre, moving width into or
			// out of columns and keeping tablewidth in step; first is added once per joined column
			// for its separator character.
			short j = 0;
			short i = 0, k = 0, l = 0, m = 0;
			short n;
			bool bstepflag = false;
			short tmpvar = 0;
			string[] arr, arrtmp, arrtmp2;
			short iarr, charj;
			byte lent;
			byte lastj;
			byte plusminus;
			
			if (highlinewidth)
			{
				DiffWidthJInt = (short)(tablewidth - linewidth);
                IncreasedColumn = true;
                //If the duplicate merge value is enterd take the merge values from some array for already entered merge value
                //To print it with widthExpand
                //so far this action is taken for merging the table using the interim() and the collenarr initialised in EndTable()
				if (!bnewtable)
					SetValuesForUnevenWidth(ref IncreasedColumn, ref j, ref m);
				if (IncreasedColumn)
				{
					if (!(IncreasedColumn))
						lastj = (byte)(TotalColumns - 1 - j);
					else
					{
						lastj = (byte)(TotalColumns - 1);
					}
					SetValuesForUnevenWidht2(ref MergeVal, ref DiffWidthJInt, ref collenarr, ref colsWidth, ref colsWidthPre, ref tablewidth, ref bnewtable, ref IncreasedColumn, ref lastj);
				}
				else
				{
					
					lastj = (byte)(TotalColumns - 1);
					SetValuesForUnevenWidht2(ref MergeVal, ref DiffWidthJInt, ref collenarr, ref colsWidth, ref colsWidthPre, ref tablewidth, ref bnewtable, ref IncreasedColumn, ref lastj);
				}
			}
			else
			{
				SetValuesForUnevenWidth(ref IncreasedColumn, ref DiffWidthJInt, ref m);

				if (!(Operators.CompareString(MergeVal, "", false) == 0))
				{
					// "0-1~2*1-1~2" splits into two groups starting at 0 and 1, each with two '~'
					// parts, so arrtmp is {"0", "1"} and collenarr {2, 2}.
					arr = Strings.Split(MergeVal, "*", -1, Microsoft.VisualBasic.CompareMethod.Binary);
					collenarr = new byte[Information.UBound(arr, 1) + 1];
					arrtmp = new string[Information.UBound(arr, 1) + 1];
					for (iarr = 0; iarr <= Information.UBound(arr, 1); iarr++)
					{
						arrtmp2 = Strings.Split(arr[iarr], "-", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						arrtmp[iarr] = arrtmp2[0];
						string[] furtherspltbyTilda;
						furtherspltbyTilda = Strings.Split(arrtmp2[1], "~", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						collenarr[iarr] = (byte)(Information.UBound(furtherspltbyTilda, 1) + 1);
					}
					//to merge more than 2 cols and to remove the minus and added width
					if (IncreasedColumn)
					{
						// More columns than before: each column that differs from the earlier
						// width, alone or summed over its merge group, is resized to match it.
						for (l = 0; l <= (m - 1); l++)
						{
							if (!(colsWidth[j] == colsWidthPre[l]))
							{
								n = j;
								if (k <= Information.UBound(arrtmp, 1))
								{
									if (Conversions.ToDouble(arrtmp[k]) <= l + 1)
									{
										for (charj = 1; charj <= collenarr[i]; charj++)
										{
											if (charj == 1)
											{ //To use the insteadof as the first of gar shld be incremented
												bstepflag = false;
												k = (short)(k + 1);

                                                tmpvar = colsWidth[j];
											}
											else
											{
												tmpvar = (short)(tmpvar + colsWidth[j + 1] + first);
												j = (short)(j + 1);
											}
										}
									}
									else
									{
										tmpvar = colsWidth[j];
										bstepflag = true;
									}
								}
								else
								{
                                    tmpvar = colsWidth[j];
									bstepflag = true;
								}
								if (tmpvar > colsWidthPre[l])
								{
									lent = (byte)(tmpvar - colsWidthPre[l]);
									if (!bstepflag)
									{
										plusminus = 0;
										AdjustWidth(ref collenarr, ref n, ref i, lent, ref plusminus);
									}
									else
									{
										colsWidth[j] = (short)Math.Round((double)(colsWidth[j] - Conversion.Val(Conversions.ToString(lent))));
									}
									tablewidth = (short)Math.Round((double)(tablewidth - Conversion.Val(Conversions.ToString(lent))));
								}
								else if (tmpvar < colsWidthPre[l])
								{
									lent = (byte)(colsWidthPre[l] - tmpvar);
									if (!bstepflag)
									{
										plusminus = 1;
										AdjustWidth(ref collenarr, ref n, ref i, lent, ref plusminus);
									}
									else
									{
										colsWidth[j] = (short)Math.Round((double)(colsWidth[j] + Conversion.Val(Conversions.ToString(lent))));
									}
									tablewidth = (short)Math.Round((double)(tablewidth + Conversion.Val(Conversions.ToString(lent))));
                                    //to reset the column wise width for merged column in 2nd row and to make the borders to appear properly
                                    if (tablewidth > linewidth & first == 1)
									{
										// When matching pushes the table past linewidth, the last
										// column gives up the excess.
										lent = (byte)(tablewidth - linewidth);
                                        colsWidth[TotalColumns - 1] = (short)(colsWidth[(TotalColumns - 1)] - lent);
										tablewidth = (short)(tablewidth - lent);
									}
								}
								if (!(Operators.CompareString(MergeVal, "", false) == 0) & !bstepflag)
									i = (short)(i + 1);
							}
							j = (short)(j + 1);
						}
					}
					else
					{
						// Fewer columns than before: the earlier widths of each group are summed,
						// plus separators, and the current column is set to that total.
						for (l = 0; l <= (m - 1); l++)
						{
							if (!(colsWidthPre[j] == colsWidth[l]))
							{
								for (charj = 1; charj <= collenarr[i]; charj++)
								{
									if (charj == 1)
										tmpvar = colsWidthPre[j];
									else
									{
										tmpvar = (short)(tmpvar + colsWidthPre[j + 1] + first);
										j = (short)(j + 1);
									}
								}
								if (tmpvar < colsWidth[l])
								{
									lent = (byte)(colsWidth[l] - tmpvar);
									colsWidth[l] = (short)Math.Round((double)(colsWidth[l] - Conversion.Val(Conversions.ToString(lent))));
									tablewidth = (short)Math.Round((double)(tablewidth - Conversion.Val(Conversions.ToString(lent))));
								}
								else if (tmpvar > colsWidth[l])
								{
									lent = (byte)(tmpvar - colsWidth[l]);
									colsWidth[l] = (short)Math.Round((double)(colsWidth[l] + Conversion.Val(Conversions.ToString(lent))));
									tablewidth = (short)Math.Round((double)(tablewidth + Conversion.Val(Conversions.ToString(lent))));
									if (tablewidth > linewidth & first == 1)
									{
										lent = (byte)(tablewidth - linewidth);
										colsWidth[TotalColumns - 1] = (short)(colsWidth[(TotalColumns - 1)] - lent);
										tablewidth = (short)(tablewidth - lent);
									}
								}
								if (!(Operators.CompareString(MergeVal, "", false) == 0))
									i = (short)(i + 1);
							}
							j = (short)(j + 1);
						}
					}
				}

			}
		}
		
		// Reduce the column widths until the table fits.
		private void SetValuesForUnevenWidht2(ref string MergeVal, ref short Diff, ref byte[] collenarr, ref short[] colsWidth, ref short[] colsWidthPre, ref short tablewidth, ref bool bnewtable, ref bool bfirst, ref byte ulimit)
		{
			// Removes one character per column per pass, skipping columns of 2 or less, until Diff
			// reaches 0: an excess of 4 over 24, 24 and 48 gives 23, 23, 47 and then 22, 23, 47.
			// For a new table colsWidthPre follows the new widths.
			string[] arr;
			if (!(Operators.CompareString(MergeVal, "", false) == 0))
			{
				arr = Strings.Split(MergeVal, "*", -1, Microsoft.VisualBasic.CompareMethod.Binary);
			}
			while (Diff >= 1)
			{
				short bstepflag;
				bstepflag = 0;
				short j;
				short tmpvar;
				for (j = 0; j <= ulimit; j++)
				{
					if (colsWidth[j] > 2)
					{
						colsWidth[j] = (short)(colsWidth[j] - 1);
						tablewidth = (short)(tablewidth - 1);
						Diff = (short)(Diff - 1);
					}
					if (bnewtable)
						colsWidthPre[j] = colsWidth[j];
					if (Diff <= 0)
						return;
				}
				bfirst = false;
			}
		}
		
		// Calculate the number of columns increased / decreased.
		private void SetValuesForUnevenWidth(ref bool Colsinceased, ref short Diff, ref short loopupto)
		{
			// Diff is the difference in column counts and loopupto the smaller count: 5 columns
			// after 3 give 2, true and 3.
			if (!(TotalColumns < TotalColumnsPre))
			{
				Diff = (byte)(TotalColumns - TotalColumnsPre);
				Colsinceased = true;
				loopupto = TotalColumnsPre;
			}
			else
			{
				Diff = (byte)(TotalColumnsPre - TotalColumns);
				Colsinceased = false;
				loopupto = TotalColumns;
			}
		}
		
		// Adjust the width of the columns.
		private void AdjustWidth(ref byte[] collenarr, ref short n, ref short l, byte widthdiff, ref byte PlusMinus)
		{
			// Adds or removes one character at a time, cycling over the collenarr[l] columns from
			// n and wrapping back to the first, until widthdiff is used up; removal skips columns
			// of 2 or less. A group of two starting at column 3 that gains 3 ends with column 3 at
			// +2 and column 4 at +1.
			short i;
			short n1;
			n1 = n;
			short lenarrlim;
			lenarrlim = collenarr[l];
			for (i = 1; i <= lenarrlim; i++)
			{
				if (colsWidth[n] > 2 | PlusMinus == 1)
				{
					switch (PlusMinus)
					{
						case 0:
							colsWidth[n] = (short)(colsWidth[n] - 1);
							break;
						case 1:
							colsWidth[n] = (short)(colsWidth[n] + 1);
							break;
					}
					widthdiff = (byte)(widthdiff - 1);
				}
				n = (short)(n + 1);
				if (i == collenarr[l])
				{
					i = 0;
					n = n1;
				}
				if (widthdiff == 0)
					break;
			}
		}
		
		// To show the cell the shadow effect is given, the defult effect is set
		public void CellShadow(ref bool TrueFalse)
		{
			//to show the cell the shadow effect ie to display the dark under line etc to open a block
			if (TrueFalse)
			{
				bNoCellShadow = false;
			}
			else
			{
				bNoCellShadow = true;
			}
		}

		/// <summary>
		/// Snapshot of the current style for a first-line cell; underline is kept only for
		/// non-empty text, or on the first row when SpUlineFirstRowDos is set, so empty cells
		/// otherwise show no underline.
		/// </summary>
		private void setattributes(ref string txt)
        {
            colsalign[colno] = alignmentstr;
            colsBold[colno] = bcolsBold;
            colsitalic[colno] = bcolsitalic;
            colsStrike[colno] = bColsStrike;
            if (!(Operators.CompareString(txt, "", false) == 0) | SpUlineFirstRowDos & ColsFirstRow)
                ColsUnderline[colno] = bColsUnderline;
            else
            {
                ColsUnderline[colno] = false;
            }
            colslineindent[colno] = LineIndents;
            colsValue[colno] = txt;
        }

        private void PrintData(ref string LineToPrint, ref string FileText) {
            return;
        }

        public void AddNoOfPages()
        {
        }
    }
}
