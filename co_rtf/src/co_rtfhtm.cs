using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using co_rtf;
using CO_DocLib.Common;
using HtmlAgilityPack;

namespace co_rtfhtm
{
    /// <summary>
    /// RTF to the HTML the editor pages show: paragraphs with their alignment, runs with font, size, colour,
    /// bold, italic, underline and strike, tables with cell widths and borders, page breaks. RTF whose groups do
    /// not balance throws FormatException.
    /// </summary>
    public class co_rtf2htm
    {
        public static string convert(string rtf)
        {
            // A template column may hold the editor's HTML as it was saved (027 DepartmentalLetter_SaveTemplates)
            // or nothing yet: text that is not RTF goes to the editor as it is.
            if (rtf == null || !rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) return rtf ?? "";
            List<object> body = RtfReader.Parse(rtf).Body;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < body.Count; i++)
            {
                if (body[i] is RtfPageBreak) sb.Append("<div style=\"page-break-before:always\"></div>\r\n");
                else if (body[i] is RtfParagraph) Paragraph(sb, (RtfParagraph)body[i]);
                else
                {
                    RtfRow first = (RtfRow)body[i];
                    sb.Append("<table cellspacing=\"0\" cellpadding=\"2\" style=\"border-collapse:collapse\"")
                      .Append(first.Align == 'C' ? " align=\"center\"" : first.Align == 'R' ? " align=\"right\"" : "").Append(">\r\n");
                    for (; i < body.Count && body[i] is RtfRow; i++) Row(sb, (RtfRow)body[i]);
                    i--;
                    sb.Append("</table>\r\n");
                }
            }
            return sb.ToString();
        }

        static void Row(StringBuilder sb, RtfRow row)
        {
            sb.Append("<tr>");
            int prev = row.Left;
            foreach (RtfCell c in row.Cells)
            {
                sb.Append("<td style=\"width:").Append(Pt(c.Right - prev)).Append("pt;vertical-align:")
                  .Append(c.VAlign == 'C' ? "middle" : c.VAlign == 'B' ? "bottom" : "top");
                string line = c.Dotted ? "1px dotted #808080" : "1px solid #000000";
                if (c.Top && c.VMerge != 2) sb.Append(";border-top:").Append(line);
                if (c.Left) sb.Append(";border-left:").Append(line);
                if (c.Bottom && c.VMerge != 1) sb.Append(";border-bottom:").Append(line);
                if (c.RightBorder) sb.Append(";border-right:").Append(line);
                if (c.Shade != null) sb.Append(";background-color:").Append(Hex(c.Shade));
                if (row.Height > 0) sb.Append(";height:").Append(Pt(row.Height)).Append("pt");
                sb.Append("\">");
                if (c.VMerge != 2) foreach (RtfParagraph p in c.Paragraphs) Paragraph(sb, p);
                sb.Append("</td>");
                prev = c.Right;
            }
            sb.Append("</tr>\r\n");
        }

        static void Paragraph(StringBuilder sb, RtfParagraph p)
        {
            sb.Append("<p style=\"margin:0");
            if (p.Align != 'L') sb.Append(";text-align:").Append(p.Align == 'C' ? "center" : p.Align == 'R' ? "right" : "justify");
            if (p.LeftIndent > 0) sb.Append(";margin-left:").Append(Pt(p.LeftIndent)).Append("pt");
            if (p.SpaceBefore > 0) sb.Append(";margin-top:").Append(Pt(p.SpaceBefore)).Append("pt");
            if (p.SpaceAfter > 0) sb.Append(";margin-bottom:").Append(Pt(p.SpaceAfter)).Append("pt");
            if (p.BottomBorder) sb.Append(";border-bottom:1px solid #000000");
            sb.Append("\">");
            int len = sb.Length;
            foreach (RtfRun r in p.Runs)
            {
                if (r.Field != null || r.Text.Length == 0) continue;
                sb.Append("<span style=\"font-family:").Append(r.Font).Append(";font-size:").Append(r.Size.ToString(CultureInfo.InvariantCulture)).Append("pt");
                if (r.Color != null) sb.Append(";color:").Append(Hex(r.Color));
                sb.Append("\">");
                if (r.Bold) sb.Append("<b>");
                if (r.Italic) sb.Append("<i>");
                if (r.Underline) sb.Append("<u>");
                if (r.Strike) sb.Append("<s>");
                sb.Append(WebUtility.HtmlEncode(r.Shown).Replace("\n", "<br />").Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;").Replace("  ", "&nbsp; "));
                if (r.Strike) sb.Append("</s>");
                if (r.Underline) sb.Append("</u>");
                if (r.Italic) sb.Append("</i>");
                if (r.Bold) sb.Append("</b>");
                sb.Append("</span>");
            }
            if (sb.Length == len) sb.Append("&nbsp;");
            sb.Append("</p>\r\n");
        }

        static string Pt(int twips) { return (twips / 20f).ToString("0.##", CultureInfo.InvariantCulture); }

        static string Hex(int[] c) { return "#" + c[0].ToString("x2") + c[1].ToString("x2") + c[2].ToString("x2"); }
    }

    /// <summary>
    /// HTML (as the editor pages post it) to an RTF document: block elements become paragraphs, b/i/u/s, font
    /// and span styles become the run format, br a line break, tables RTF rows with cell widths and borders.
    /// </summary>
    public class co_htm2rtf
    {
        class Fmt
        {
            public string Font = "Times New Roman";
            public float Size = 12f;
            public bool B, I, U, S;
            public int[] Color;
            public char Align = 'L';
            public Fmt Clone() { return (Fmt)MemberwiseClone(); }
        }

        readonly StringBuilder body = new StringBuilder();
        readonly List<string> fonts = new List<string> { "Times New Roman" };
        readonly List<int[]> colors = new List<int[]>();
        bool inPara, hasText, inCell, pendingPar;
        int pardStart, pardEnd = -1;

        public static string convert(string html)
        {
            HtmlDocument hd = new HtmlDocument();
            hd.LoadHtml(html);
            co_htm2rtf w = new co_htm2rtf();
            w.Walk(hd.DocumentNode, new Fmt());
            w.EndBlock();
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl");
            for (int i = 0; i < w.fonts.Count; i++) sb.Append("{\\f").Append(i).Append("\\fnil ").Append(w.fonts[i]).Append(";}");
            sb.Append("}{\\colortbl;");
            foreach (int[] c in w.colors) sb.Append("\\red").Append(c[0]).Append("\\green").Append(c[1]).Append("\\blue").Append(c[2]).Append(';');
            return sb.Append("}\r\n").Append(w.body).Append("}").ToString();
        }

        void Walk(HtmlNode node, Fmt f)
        {
            foreach (HtmlNode n in node.ChildNodes)
            {
                if (n.NodeType == HtmlNodeType.Text) { Text(HtmlEntity.DeEntitize(n.InnerText), f); continue; }
                if (n.NodeType != HtmlNodeType.Element) continue;
                string tag = n.Name.ToLowerInvariant();
                if (tag == "script" || tag == "style" || tag == "head" || tag == "title") continue;
                Fmt g = Style(n, tag, f);
                string style = (n.GetAttributeValue("style", "") ?? "").ToLowerInvariant();
                if (style.Contains("page-break-before:always") || style.Contains("page-break-before: always")) PageBreak();
                if (tag == "br") { if (!inPara) StartBlock(g); body.Append("\\line "); hasText = true; }
                else if (tag == "table") Table(n, g);
                else if (tag == "hr") { EndBlock(); body.Append("\\pard\\brdrb\\brdrs\\brdrw10 \\par\r\n"); }
                else if (Block(tag))
                {
                    EndBlock();
                    if (tag == "li") { StartBlock(g); Text("\u2022 ", g); }
                    Walk(n, g);
                    EndBlock();
                }
                else Walk(n, g);
                if (style.Contains("page-break-after:always") || style.Contains("page-break-after: always")) PageBreak();
            }
        }

        static bool Block(string tag)
        {
            return tag == "p" || tag == "div" || tag == "li" || tag == "ul" || tag == "ol" || tag == "blockquote" || tag == "center"
                || tag == "pre" || tag == "address" || (tag.Length == 2 && tag[0] == 'h' && tag[1] >= '1' && tag[1] <= '6');
        }

        Fmt Style(HtmlNode n, string tag, Fmt f)
        {
            Fmt g = f.Clone();
            if (tag == "b" || tag == "strong" || tag == "th") g.B = true;
            else if (tag == "i" || tag == "em") g.I = true;
            else if (tag == "u") g.U = true;
            else if (tag == "s" || tag == "strike" || tag == "del") g.S = true;
            else if (tag == "center") g.Align = 'C';
            else if (tag.Length == 2 && tag[0] == 'h' && tag[1] >= '1' && tag[1] <= '6') { g.B = true; g.Size = new[] { 24f, 18f, 14f, 12f, 10f, 8f }[tag[1] - '1']; }
            else if (tag == "font")
            {
                string face = n.GetAttributeValue("face", null), size = n.GetAttributeValue("size", null), color = n.GetAttributeValue("color", null);
                if (!string.IsNullOrEmpty(face)) g.Font = face.Split(',')[0].Trim().Trim('\'', '"');
                int s;
                if (int.TryParse(size, out s) && s >= 1 && s <= 7) g.Size = new[] { 8f, 10f, 12f, 14f, 18f, 24f, 36f }[s - 1];
                if (color != null) g.Color = ParseColor(color) ?? g.Color;
            }
            string align = n.GetAttributeValue("align", null);
            if (align != null) g.Align = AlignOf(align, g.Align);
            foreach (string decl in (n.GetAttributeValue("style", "") ?? "").Split(';'))
            {
                int c = decl.IndexOf(':');
                if (c < 0) continue;
                string k = decl.Substring(0, c).Trim().ToLowerInvariant(), v = decl.Substring(c + 1).Trim().ToLowerInvariant();
                switch (k)
                {
                    case "font-family": g.Font = decl.Substring(c + 1).Split(',')[0].Trim().Trim('\'', '"'); break;
                    case "font-size": float sz = Length(v); if (sz > 0) g.Size = sz; break;
                    case "font-weight": g.B = v == "bold" || v == "bolder" || v == "700" || v == "800" || v == "900"; break;
                    case "font-style": g.I = v == "italic" || v == "oblique"; break;
                    case "text-decoration": g.U = v.Contains("underline"); g.S = v.Contains("line-through"); break;
                    case "color": g.Color = ParseColor(v) ?? g.Color; break;
                    case "text-align": g.Align = AlignOf(v, g.Align); break;
                }
            }
            return g;
        }

        static char AlignOf(string v, char dflt)
        {
            v = v.Trim().ToLowerInvariant();
            return v == "center" || v == "middle" ? 'C' : v == "right" ? 'R' : v == "justify" ? 'J' : v == "left" ? 'L' : dflt;
        }

        // A length in points from pt, or px (0.75pt) as also a bare number is; a percentage comes back negative.
        static float Length(string v)
        {
            Match m = Regex.Match(v, @"^([\d.]+)\s*(pt|px|%)?");
            float x;
            if (!m.Success || !float.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) return 0;
            return m.Groups[2].Value == "pt" ? x : m.Groups[2].Value == "%" ? -x : x * 0.75f;
        }

        static int[] ParseColor(string v)
        {
            v = v.Trim().ToLowerInvariant();
            Match m = Regex.Match(v, @"^#([0-9a-f]{6}|[0-9a-f]{3})$");
            if (m.Success)
            {
                string h = m.Groups[1].Value;
                if (h.Length == 3) h = "" + h[0] + h[0] + h[1] + h[1] + h[2] + h[2];
                return new[] { Convert.ToInt32(h.Substring(0, 2), 16), Convert.ToInt32(h.Substring(2, 2), 16), Convert.ToInt32(h.Substring(4, 2), 16) };
            }
            m = Regex.Match(v, @"^rgb\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)$");
            if (m.Success) return new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value) };
            System.Drawing.Color named = System.Drawing.Color.FromName(v);
            return named.IsKnownColor ? new int[] { named.R, named.G, named.B } : null;
        }

        // A paragraph start that nothing followed is replaced; inside a cell the last paragraph ends with \cell, not \par.
        void StartBlock(Fmt f)
        {
            EndBlock();
            if (pendingPar) { body.Append("\\par\r\n"); pendingPar = false; }
            if (body.Length == pardEnd) body.Length = pardStart;
            pardStart = body.Length;
            body.Append(inCell ? "\\pard\\intbl" : "\\pard").Append(f.Align == 'C' ? "\\qc " : f.Align == 'R' ? "\\qr " : f.Align == 'J' ? "\\qj " : "\\ql ");
            pardEnd = body.Length;
            inPara = true; hasText = false;
        }

        void EndBlock()
        {
            if (inPara && hasText)
            {
                if (inCell) pendingPar = true;
                else body.Append("\\par\r\n");
            }
            inPara = false;
        }

        void PageBreak()
        {
            EndBlock();
            body.Append("\\page\r\n");
        }

        void Text(string s, Fmt f)
        {
            s = Regex.Replace(s, @"[ \t\r\n\f]+", " ");
            if (!inPara || !hasText) s = s.TrimStart(' ');
            if (s.Length == 0) return;
            if (!inPara) StartBlock(f);
            int fi = fonts.FindIndex(x => string.Equals(x, f.Font, StringComparison.OrdinalIgnoreCase));
            if (fi < 0) { fonts.Add(f.Font); fi = fonts.Count - 1; }
            body.Append("{\\f").Append(fi).Append("\\fs").Append((int)Math.Round(f.Size * 2));
            if (f.B) body.Append("\\b");
            if (f.I) body.Append("\\i");
            if (f.U) body.Append("\\ul");
            if (f.S) body.Append("\\strike");
            if (f.Color != null)
            {
                int ci = colors.FindIndex(x => x[0] == f.Color[0] && x[1] == f.Color[1] && x[2] == f.Color[2]);
                if (ci < 0) { colors.Add(f.Color); ci = colors.Count - 1; }
                body.Append("\\cf").Append(ci + 1);
            }
            body.Append(' ').Append(RtfText.Escape(s)).Append('}');
            hasText = true;
        }

        void Table(HtmlNode table, Fmt f)
        {
            EndBlock();
            string border = table.GetAttributeValue("border", "0");
            bool framed = border != "0" && border != "" || Regex.IsMatch(table.GetAttributeValue("style", "") ?? "", @"(^|;)\s*border\s*:");
            string talign = table.GetAttributeValue("align", "").ToLowerInvariant();
            float tableWidth = Length((table.GetAttributeValue("width", "") ?? "").ToLowerInvariant());
            foreach (HtmlNode tr in table.SelectNodes(".//tr") ?? new HtmlNodeCollection(table))
            {
                HtmlNode owner = tr.ParentNode;
                while (owner != null && owner.Name != "table") owner = owner.ParentNode;
                if (owner != table) continue;
                List<HtmlNode> cells = new List<HtmlNode>();
                foreach (HtmlNode c in tr.ChildNodes) if (c.Name == "td" || c.Name == "th") cells.Add(c);
                if (cells.Count == 0) continue;
                body.Append("\\trowd\\trgaph108\\trleft0").Append(talign == "center" ? "\\trqc" : talign == "right" ? "\\trqr" : "");
                int x = 0;
                float full = tableWidth > 0 ? tableWidth * 20 : tableWidth < 0 ? 9360 * -tableWidth / 100 : 9360;
                foreach (HtmlNode c in cells)
                {
                    string cs = (c.GetAttributeValue("style", "") ?? "").ToLowerInvariant();
                    Match wm = Regex.Match(cs, @"(?:^|;)\s*width\s*:\s*([^;]+)");
                    float w = Length(wm.Success ? wm.Groups[1].Value : (c.GetAttributeValue("width", "") ?? "").ToLowerInvariant());
                    int tw = w > 0 ? (int)(w * 20) : w < 0 ? (int)(full * -w / 100) : (int)(full / cells.Count);
                    if (framed || cs.Contains("border-top")) body.Append("\\clbrdrt\\brdrs\\brdrw10");
                    if (framed || cs.Contains("border-left")) body.Append("\\clbrdrl\\brdrs\\brdrw10");
                    if (framed || cs.Contains("border-bottom")) body.Append("\\clbrdrb\\brdrs\\brdrw10");
                    if (framed || cs.Contains("border-right")) body.Append("\\clbrdrr\\brdrs\\brdrw10");
                    x += Math.Max(tw, 100);
                    body.Append("\\cellx").Append(x);
                }
                body.Append("\r\n");
                Fmt rf = Style(tr, "tr", f);
                foreach (HtmlNode c in cells)
                {
                    inCell = true;
                    Fmt cf = Style(c, c.Name, rf);
                    StartBlock(cf);
                    Walk(c, cf);
                    inPara = pendingPar = false;
                    body.Append("\\cell ");
                    inCell = false;
                }
                body.Append("\\row\r\n");
            }
            body.Append("\\pard\r\n");
        }
    }
}
