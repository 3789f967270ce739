using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace co_rtf
{
    /// <summary>A run of text in one character format. Field is "PAGE" or "NUMPAGES" for a page number field.</summary>
    public class RtfRun
    {
        public string Text = "";
        public string Font = "Times New Roman";
        public float Size = 12f;
        public bool Bold, Italic, Underline, Strike;
        public int[] Color;
        public string Field;

        /// <summary>The text to show: the check boxes RTFFunctions writes in a Wingdings font (R checked, 0 not) become ☒ and ☐.</summary>
        public string Shown
        {
            get { return Font.StartsWith("Wingdings", StringComparison.OrdinalIgnoreCase) ? Text.Replace("R", "\u2612").Replace("0", "\u2610") : Text; }
        }

        public bool SameFormat(RtfRun o)
        {
            return o.Field == null && Field == null && o.Font == Font && o.Size == Size && o.Bold == Bold && o.Italic == Italic
                && o.Underline == Underline && o.Strike == Strike && o.Color == Color;
        }
    }

    /// <summary>A paragraph: alignment L, C, R or J; indent and spacing in twips.</summary>
    public class RtfParagraph
    {
        public char Align = 'L';
        public int LeftIndent, SpaceBefore, SpaceAfter;
        public bool BottomBorder;
        public float Size = 12f;
        public List<RtfRun> Runs = new List<RtfRun>();
    }

    /// <summary>A table cell: its right edge (\cellx, twips), borders, shading and paragraphs.</summary>
    public class RtfCell
    {
        public int Right;
        public bool Top, Left, Bottom, RightBorder, Dotted;
        public float BorderWidth = 0.5f;
        public int[] Shade;
        public int VMerge; // 1 first of a vertical merge, 2 merged into the cell above
        public char VAlign = 'T';
        public List<RtfParagraph> Paragraphs = new List<RtfParagraph>();

        internal RtfCell Copy() { return (RtfCell)MemberwiseClone(); }
    }

    /// <summary>A table row (\trowd ... \row). Consecutive rows make one table.</summary>
    public class RtfRow
    {
        public char Align = 'L';
        public int Left, Height, Gap;
        public List<RtfCell> Cells = new List<RtfCell>();
    }

    /// <summary>A page break (\page or a new section); a section may give the next pages another size (twips, 0 keeps it).</summary>
    public class RtfPageBreak
    {
        public int PageWidth, PageHeight;
    }

    /// <summary>The parsed document: page setup in twips, the body and the header and footer blocks.</summary>
    public class RtfDocument
    {
        public int PageWidth = 12240, PageHeight = 15840;
        public int MarginLeft = 1800, MarginRight = 1800, MarginTop = 1440, MarginBottom = 1440;
        public int HeaderY = 720, FooterY = 720;
        public bool Landscape, TitlePage, UsesPageCount;
        public List<object> Body = new List<object>();
        public List<object> Header = new List<object>(), HeaderFirst = new List<object>();
        public List<object> Footer = new List<object>(), FooterFirst = new List<object>();
    }

    /// <summary>
    /// Reads the RTF that RTFDoc.RTF and RTFFunctions write (and plain Word RTF of the same kind) into an
    /// RtfDocument. Text that is not an RTF document, or whose groups do not balance, throws FormatException.
    /// </summary>
    public class RtfReader
    {
        enum Dest { Body, Skip, FontTable, ColorTable, FieldInst }

        class State
        {
            public Dest Dest = Dest.Body;
            public List<object> Target;
            public int Font = -1;
            public float Size = 12f;
            public bool B, I, U, S;
            public int Color;
            public char Align = 'L';
            public int Li, Sb, Sa;
            public bool InTable, BottomBorder;
            public int Uc = 1;
            public State Clone() { return (State)MemberwiseClone(); }
        }

        class Field { public int Depth; public StringBuilder Inst = new StringBuilder(); public bool HasResult; }

        static readonly Encoding Ansi = GetAnsi();

        readonly string src;
        int pos;
        readonly RtfDocument doc = new RtfDocument();
        readonly Dictionary<int, string> fonts = new Dictionary<int, string>();
        readonly List<int[]> colors = new List<int[]>();
        int defaultFont, fontEntry = -1, red, green, blue, skipChars;
        readonly StringBuilder fontName = new StringBuilder();
        State st = new State();
        readonly Stack<State> stack = new Stack<State>();
        readonly Stack<Field> fields = new Stack<Field>();
        RtfParagraph para;
        RtfRow rowDef;
        RtfCell pendingCell = new RtfCell();
        char borderSide; // t, l, b, r of the cell, or p for the paragraph's bottom border
        readonly List<List<RtfParagraph>> cellContents = new List<List<RtfParagraph>>();
        bool star, sectionSeen;
        RtfPageBreak sectionBreak;

        RtfReader(string rtf) { src = rtf; }

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1252); } catch { return Encoding.GetEncoding(28591); }
        }

        public static RtfDocument Parse(string rtf)
        {
            if (rtf == null) throw new ArgumentNullException("rtf");
            RtfReader r = new RtfReader(rtf);
            r.Run();
            return r.doc;
        }

        void Run()
        {
            while (pos < src.Length && (char.IsWhiteSpace(src[pos]) || src[pos] == '\0')) pos++;
            if (string.CompareOrdinal(src, pos, "{\\rtf", 0, 5) != 0)
                throw new FormatException("Not an RTF document: it must begin with {\\rtf.");
            st.Target = doc.Body;
            int depth = 0;
            StringBuilder text = new StringBuilder();
            while (pos < src.Length)
            {
                char c = src[pos];
                if (c == '{' || c == '}' || c == '\\')
                {
                    if (c == '\\' && pos + 1 < src.Length && (src[pos + 1] == '\\' || src[pos + 1] == '{' || src[pos + 1] == '}'))
                    {
                        AddChar(text, src[pos + 1]); pos += 2; continue;
                    }
                    if (c == '\\' && pos + 1 < src.Length && src[pos + 1] == '\'')
                    {
                        int v;
                        if (pos + 3 >= src.Length || !int.TryParse(src.Substring(pos + 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
                            throw new FormatException("Bad \\' escape at offset " + pos + ".");
                        AddChar(text, Ansi.GetString(new byte[] { (byte)v })[0]);
                        pos += 4; continue;
                    }
                    Flush(text);
                    if (c == '{')
                    {
                        depth++; pos++;
                        stack.Push(st); st = st.Clone(); star = false;
                    }
                    else if (c == '}')
                    {
                        pos++;
                        if (depth == 0) throw new FormatException("Unbalanced '}' at offset " + (pos - 1) + ".");
                        EndGroup();
                        depth--;
                        if (depth == 0) break;
                    }
                    else ControlWord();
                }
                else
                {
                    if (c != '\r' && c != '\n') AddChar(text, c);
                    pos++;
                }
            }
            Flush(text);
            if (depth != 0) throw new FormatException("Unbalanced '{': the document ends inside " + depth + " open group(s).");
            if (para != null && para.Runs.Count > 0) EndParagraph();
        }

        void AddChar(StringBuilder text, char c)
        {
            if (skipChars > 0) { skipChars--; return; }
            text.Append(c);
        }

        void ControlWord()
        {
            pos++; // backslash
            if (pos >= src.Length) return;
            char c = src[pos];
            if (!IsLetter(c))
            {
                pos++;
                if (c == '*') star = true;
                else if (c == '~') Text("\u00A0");
                else if (c == '_') Text("-");
                else if (c == '\r' || c == '\n') Par();
                return;
            }
            int start = pos;
            while (pos < src.Length && IsLetter(src[pos])) pos++;
            string word = src.Substring(start, pos - start);
            int pstart = pos;
            if (pos < src.Length && src[pos] == '-') pos++;
            while (pos < src.Length && char.IsDigit(src[pos])) pos++;
            bool hasParam = pos > pstart && !(pos - pstart == 1 && src[pstart] == '-');
            int param = 0;
            if (hasParam) int.TryParse(src.Substring(pstart, pos - pstart), NumberStyles.Integer, CultureInfo.InvariantCulture, out param);
            else pos = pstart;
            if (pos < src.Length && src[pos] == ' ') pos++;
            bool wasStar = star; star = false;
            Word(word, hasParam, param, wasStar);
        }

        static bool IsLetter(char c) { return c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z'; }

        void Word(string w, bool has, int p, bool starred)
        {
            if (st.Dest == Dest.Skip) return;
            // \* marks a destination a reader may skip; of those, only the field instruction is read.
            if (starred && w != "fldinst") { st.Dest = Dest.Skip; return; }
            if (st.Dest == Dest.FontTable)
            {
                if (w == "f") { fontEntry = p; fontName.Length = 0; }
                return;
            }
            if (st.Dest == Dest.ColorTable)
            {
                if (w == "red") red = p; else if (w == "green") green = p; else if (w == "blue") blue = p; else return;
                colorSet = true;
                return;
            }
            switch (w)
            {
                case "fonttbl": st.Dest = Dest.FontTable; return;
                case "colortbl": st.Dest = colors.Count > 0 ? Dest.Skip : Dest.ColorTable; red = green = blue = 0; colorSet = false; return;
                case "stylesheet": case "info": case "pict": case "object": case "listtable": case "listoverridetable":
                case "filetbl": case "revtbl": case "rsidtbl": case "pntext": case "nonshppict": case "shp": case "footnote":
                case "xmlnstbl": case "generator": case "themedata": case "colorschememapping": case "latentstyles": case "datastore":
                    st.Dest = Dest.Skip; return;
                case "header": case "headerr": case "headerl": StartHeader(doc.Header); return;
                case "headerf": StartHeader(doc.HeaderFirst); return;
                case "footer": case "footerr": case "footerl": StartHeader(doc.Footer); return;
                case "footerf": StartHeader(doc.FooterFirst); return;
                case "titlepg": doc.TitlePage = true; return;
                case "field": fields.Push(new Field { Depth = stack.Count }); return;
                case "fldinst": st.Dest = Dest.FieldInst; return;
                case "fldrslt":
                    if (fields.Count == 0) return;
                    // A page number's saved result is stale: the number is drawn for each page instead.
                    string kind = fields.Peek().Inst.ToString().Trim().Split(' ')[0].ToUpperInvariant();
                    if (kind == "PAGE" || kind == "NUMPAGES") st.Dest = Dest.Skip;
                    else fields.Peek().HasResult = true;
                    return;
                case "deff": defaultFont = p; return;
                case "paperw": doc.PageWidth = p; return;
                case "paperh": doc.PageHeight = p; return;
                case "margl": doc.MarginLeft = p; return;
                case "margr": doc.MarginRight = p; return;
                case "margt": doc.MarginTop = p; return;
                case "margb": doc.MarginBottom = p; return;
                case "headery": doc.HeaderY = p; return;
                case "footery": doc.FooterY = p; return;
                case "landscape": doc.Landscape = true; return;
            }
            // The first section's settings give the page; a later section starts a new page, of its own size.
            if (sectionBreak != null)
            {
                if (w == "pgwsxn") sectionBreak.PageWidth = p;
                else if (w == "pghsxn") sectionBreak.PageHeight = p;
            }
            else if (!sectionSeen)
            {
                switch (w)
                {
                    case "pgwsxn": doc.PageWidth = p; return;
                    case "pghsxn": doc.PageHeight = p; return;
                    case "marglsxn": doc.MarginLeft = p; return;
                    case "margrsxn": doc.MarginRight = p; return;
                    case "margtsxn": doc.MarginTop = p; return;
                    case "margbsxn": doc.MarginBottom = p; return;
                    case "lndscpsxn": doc.Landscape = true; return;
                }
            }
            switch (w)
            {
                case "par": Par(); break;
                case "line": Text("\n"); break;
                case "tab": Text("\t"); break;
                case "page": PageBreak(); break;
                case "sect":
                    sectionSeen = true;
                    if (st.Target != doc.Body) break;
                    if (para != null && para.Runs.Count > 0 || doc.Body.Count == 0 || !(doc.Body[doc.Body.Count - 1] is RtfPageBreak)) PageBreak();
                    sectionBreak = (RtfPageBreak)doc.Body[doc.Body.Count - 1];
                    break;
                case "plain": st.Font = -1; st.Size = 12f; st.B = st.I = st.U = st.S = false; st.Color = 0; break;
                case "pard": st.Align = 'L'; st.Li = st.Sb = st.Sa = 0; st.InTable = false; st.BottomBorder = false; break;
                case "f": st.Font = p; break;
                case "fs": st.Size = has ? p / 2f : 12f; break;
                case "b": st.B = !has || p != 0; break;
                case "i": st.I = !has || p != 0; break;
                case "ul": st.U = !has || p != 0; break;
                case "ulnone": st.U = false; break;
                case "strike": st.S = !has || p != 0; break;
                case "cf": st.Color = p; break;
                case "ql": st.Align = 'L'; break;
                case "qc": st.Align = 'C'; break;
                case "qr": st.Align = 'R'; break;
                case "qj": st.Align = 'J'; break;
                case "li": st.Li = p; break;
                case "sb": st.Sb = p; break;
                case "sa": st.Sa = p; break;
                case "intbl": st.InTable = true; break;
                case "uc": st.Uc = p; break;
                case "u": Text(((char)(p < 0 ? p + 65536 : p)).ToString()); skipChars = st.Uc; break;
                case "emdash": Text("\u2014"); break;
                case "endash": Text("\u2013"); break;
                case "bullet": Text("\u2022"); break;
                case "lquote": Text("\u2018"); break;
                case "rquote": Text("\u2019"); break;
                case "ldblquote": Text("\u201C"); break;
                case "rdblquote": Text("\u201D"); break;
                case "trowd": rowDef = new RtfRow(); pendingCell = new RtfCell(); break; // Word repeats the row definition before \row
                case "trqc": if (rowDef != null) rowDef.Align = 'C'; break;
                case "trqr": if (rowDef != null) rowDef.Align = 'R'; break;
                case "trql": if (rowDef != null) rowDef.Align = 'L'; break;
                case "trleft": if (rowDef != null) rowDef.Left = p; break;
                case "trrh": if (rowDef != null) rowDef.Height = Math.Abs(p); break;
                case "trgaph": if (rowDef != null) rowDef.Gap = p; break;
                case "clbrdrt": case "clbrdrl": case "clbrdrb": case "clbrdrr": borderSide = w[6]; break;
                case "brdrb": borderSide = 'p'; break;
                case "trbrdrt": case "trbrdrl": case "trbrdrb": case "trbrdrr": case "trbrdrh": case "trbrdrv":
                case "brdrt": case "brdrl": case "brdrr": case "brdrbtw": borderSide = '\0'; break;
                case "brdrs": case "brdrth": case "brdrdb": case "brdrdot": case "brdrdash": case "brdrsh":
                    SetBorder(true, w == "brdrdot" || w == "brdrdash"); break;
                case "brdrnone": case "brdrnil": SetBorder(false, false); break;
                case "brdrw": if (borderSide != '\0' && borderSide != 'p') pendingCell.BorderWidth = p / 20f; break;
                case "clcbpat": pendingCell.Shade = Color(p); break;
                case "clvmgf": pendingCell.VMerge = 1; break;
                case "clvmrg": pendingCell.VMerge = 2; break;
                case "clvertalc": pendingCell.VAlign = 'C'; break;
                case "clvertalb": pendingCell.VAlign = 'B'; break;
                case "cellx":
                    if (rowDef == null) rowDef = new RtfRow();
                    pendingCell.Right = p; rowDef.Cells.Add(pendingCell); pendingCell = new RtfCell(); borderSide = '\0';
                    break;
                case "cell": Cell(); break;
                case "row": Row(); break;
            }
        }

        void SetBorder(bool on, bool dotted)
        {
            switch (borderSide)
            {
                case 't': pendingCell.Top = on; break;
                case 'l': pendingCell.Left = on; break;
                case 'b': pendingCell.Bottom = on; break;
                case 'r': pendingCell.RightBorder = on; break;
                case 'p': st.BottomBorder = on; break;
                default: return;
            }
            if (on && dotted) pendingCell.Dotted = true;
        }

        int[] Color(int index)
        {
            return index > 0 && index < colors.Count ? colors[index] : null;
        }

        void StartHeader(List<object> target)
        {
            if (para != null && para.Runs.Count > 0) EndParagraph();
            target.Clear();
            st.Target = target;
            st.Dest = Dest.Body;
            para = null;
        }

        void EndGroup()
        {
            State inner = st;
            if (fields.Count > 0 && fields.Peek().Depth == stack.Count)
            {
                Field f = fields.Pop();
                string inst = f.Inst.ToString().Trim();
                st = stack.Pop();
                if (!f.HasResult) FieldText(inst);
                return;
            }
            if (inner.Target != stack.Peek().Target && para != null)
            {
                if (para.Runs.Count > 0) EndParagraph();
                para = null;
            }
            st = stack.Pop();
        }

        // A field with no result text: page numbers are drawn per page, a merge field shows its name.
        void FieldText(string inst)
        {
            string[] parts = inst.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return;
            string kind = parts[0].ToUpperInvariant();
            if (kind == "PAGE" || kind == "NUMPAGES")
            {
                if (kind == "NUMPAGES") doc.UsesPageCount = true;
                AddRun("", kind);
            }
            else if (kind == "MERGEFIELD" && parts.Length > 1)
                Text("\u00AB" + inst.Substring(inst.IndexOf(parts[1], StringComparison.Ordinal)).Split('\\')[0].Trim().Trim('"') + "\u00BB");
        }

        void Flush(StringBuilder text)
        {
            if (text.Length == 0) return;
            string s = text.ToString();
            text.Length = 0;
            switch (st.Dest)
            {
                case Dest.Skip: return;
                case Dest.FieldInst: if (fields.Count > 0) fields.Peek().Inst.Append(s); return;
                case Dest.FontTable:
                    foreach (char ch in s)
                    {
                        if (ch == ';')
                        {
                            if (fontEntry >= 0 && !fonts.ContainsKey(fontEntry)) fonts[fontEntry] = fontName.ToString().Trim();
                            fontName.Length = 0;
                        }
                        else fontName.Append(ch);
                    }
                    return;
                case Dest.ColorTable:
                    foreach (char ch in s)
                        if (ch == ';') { colors.Add(colorSet ? new[] { red, green, blue } : null); red = green = blue = 0; colorSet = false; }
                    return;
            }
            Text(s);
        }
        bool colorSet;

        void Text(string s)
        {
            if (st.Dest == Dest.Skip) return;
            if (st.Dest == Dest.FieldInst) { if (fields.Count > 0) fields.Peek().Inst.Append(s); return; }
            AddRun(s, null);
        }

        void AddRun(string s, string field)
        {
            sectionBreak = null;
            if (para == null) para = new RtfParagraph();
            string font;
            if (!fonts.TryGetValue(st.Font < 0 ? defaultFont : st.Font, out font)) font = "Times New Roman";
            RtfRun run = new RtfRun
            {
                Text = s, Font = font, Size = st.Size, Bold = st.B, Italic = st.I, Underline = st.U, Strike = st.S,
                Color = Color(st.Color), Field = field
            };
            if (para.Runs.Count > 0 && field == null && para.Runs[para.Runs.Count - 1].SameFormat(run))
                para.Runs[para.Runs.Count - 1].Text += s;
            else para.Runs.Add(run);
        }

        RtfParagraph EndParagraph()
        {
            RtfParagraph p = para ?? new RtfParagraph();
            para = null;
            p.Align = st.Align; p.LeftIndent = st.Li; p.SpaceBefore = st.Sb; p.SpaceAfter = st.Sa;
            p.BottomBorder = st.BottomBorder; p.Size = st.Size;
            if (st.InTable && rowDef != null && st.Target == doc.Body)
            {
                while (cellContents.Count == 0) cellContents.Add(new List<RtfParagraph>());
                cellContents[cellContents.Count - 1].Add(p);
            }
            else st.Target.Add(p);
            return p;
        }

        void Par()
        {
            if (st.Dest != Dest.Body) return;
            EndParagraph();
        }

        void PageBreak()
        {
            if (st.Target != doc.Body) return;
            if (para != null && para.Runs.Count > 0) EndParagraph();
            doc.Body.Add(new RtfPageBreak());
        }

        void Cell()
        {
            if (cellContents.Count == 0) cellContents.Add(new List<RtfParagraph>());
            if (para != null || cellContents[cellContents.Count - 1].Count == 0)
            {
                bool was = st.InTable; st.InTable = true;
                if (rowDef == null) rowDef = new RtfRow();
                EndParagraph();
                st.InTable = was;
            }
            cellContents.Add(new List<RtfParagraph>());
        }

        void Row()
        {
            if (rowDef == null) return;
            if (para != null && para.Runs.Count > 0) Cell();
            RtfRow row = new RtfRow { Align = rowDef.Align, Left = rowDef.Left, Height = rowDef.Height, Gap = rowDef.Gap };
            for (int i = 0; i < rowDef.Cells.Count; i++)
            {
                RtfCell d = rowDef.Cells[i];
                RtfCell c = d.Copy();
                c.Paragraphs = i < cellContents.Count ? cellContents[i] : new List<RtfParagraph>();
                row.Cells.Add(c);
            }
            if (row.Cells.Count > 0) st.Target.Add(row);
            cellContents.Clear();
        }
    }
}
