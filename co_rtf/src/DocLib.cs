using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using co_rtf;
using CO_DocLib.Common;

// The template class stands under Calrimex_DocLib only: files that import CO_DocLib use Document for another library's class.
namespace CO_DocLib
{
    /// <summary>Mail merge of an RTF letter template with the rows of a DataTable.</summary>
    public class DocLib
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// Reads the RTF template from the stream and returns a new stream holding one copy of the letter per
        /// row, each on a new page, with its merge fields (Word MERGEFIELD fields or «Name» text) filled from the
        /// row's columns. A template that is not RTF throws FormatException.
        /// </summary>
        public static Stream GetMergedDocument(Stream template, DataTable data)
        {
            MemoryStream ms = new MemoryStream();
            template.CopyTo(ms);
            Calrimex_DocLib.Document doc = new Calrimex_DocLib.Document(Latin1.GetString(ms.ToArray()));
            return new MemoryStream(Latin1.GetBytes(doc.Merge(data)));
        }
    }
}

namespace CO_DocLib.Common
{
    /// <summary>Writes plain text as RTF text.</summary>
    public static class RtfText
    {
        static readonly Encoding Ansi = GetAnsi();

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1252, EncoderFallback.ExceptionFallback, DecoderFallback.ReplacementFallback); }
            catch { return Encoding.GetEncoding(28591, EncoderFallback.ExceptionFallback, DecoderFallback.ReplacementFallback); }
        }

        /// <summary>Escapes \ { }, turns line breaks and tabs into \line and \tab, and writes other characters as \'hh or \uN?.</summary>
        public static string Escape(string text)
        {
            StringBuilder sb = new StringBuilder();
            string t = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            foreach (char c in t)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\line ");
                else if (c == '\t') sb.Append("\\tab ");
                else if (c < 128) sb.Append(c);
                else
                {
                    byte[] b = null;
                    try { b = Ansi.GetBytes(new[] { c }); } catch (EncoderFallbackException) { }
                    if (b != null && b.Length == 1) sb.Append("\\'").Append(b[0].ToString("x2"));
                    else sb.Append("\\u").Append((short)c).Append('?');
                }
            }
            return sb.ToString();
        }
    }
}

namespace Calrimex_DocLib
{
    /// <summary>The same mail merge under the name some parts use.</summary>
    public class DocLib : CO_DocLib.DocLib { }

    /// <summary>An RTF template split into its document head (fonts, colours, page setup) and its body.</summary>
    public class Document
    {
        static readonly Regex MergeField = new Regex(@"^\s*MERGEFIELD\s+(?:""([^""]+)""|(\S+))", RegexOptions.IgnoreCase);
        static readonly Regex Chevron = new Regex(@"(?:\\'ab|\u00AB)([^\\{}\u00AB\u00BB]+?)(?:\\'bb|\u00BB)");
        static readonly Regex ControlWords = new Regex(@"\\\*|\\[a-zA-Z]+-?\d* ?|[{}]");

        readonly string head, body;

        public Document(string rtf)
        {
            RtfReader.Parse(rtf);
            int start = rtf.IndexOf('{');
            int end = MatchBrace(rtf, start);
            int b = BodyStart(rtf, start + 1, end);
            head = rtf.Substring(0, b);
            body = rtf.Substring(b, end - b);
        }

        /// <summary>The whole document with one copy of the body per row; with no rows, the template as it is.</summary>
        public string Merge(DataTable data)
        {
            if (data == null || data.Rows.Count == 0) return head + body + "}";
            StringBuilder sb = new StringBuilder(head);
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (i > 0) sb.Append("\\sect ");
                sb.Append(Merge(data.Rows[i]));
            }
            return sb.Append('}').ToString();
        }

        /// <summary>The body with each merge field whose name matches a column replaced by the row's value.</summary>
        public string Merge(DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            Match m = Regex.Match(body, @"\{\s*(\\\*)?\s*\\field\b");
            while (m.Success)
            {
                int end = MatchBrace(body, m.Index);
                string group = body.Substring(m.Index, end + 1 - m.Index);
                string value = FieldValue(group, row);
                sb.Append(body, pos, m.Index - pos).Append(value == null ? group : "{" + RtfText.Escape(value) + "}");
                pos = end + 1;
                m = m.NextMatch();
                while (m.Success && m.Index < pos) m = m.NextMatch();
            }
            sb.Append(body, pos, body.Length - pos);
            return Chevron.Replace(sb.ToString(), c =>
            {
                string v = Value(c.Groups[1].Value.Trim(), row);
                return v == null ? c.Value : RtfText.Escape(v);
            });
        }

        static string FieldValue(string group, DataRow row)
        {
            int i = group.IndexOf("\\fldinst", StringComparison.Ordinal);
            if (i < 0) return null;
            int s = group.LastIndexOf('{', i);
            string inst = ControlWords.Replace(group.Substring(s, MatchBrace(group, s) + 1 - s), "");
            Match m = MergeField.Match(inst);
            if (!m.Success) return null;
            return Value(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value, row);
        }

        // Word writes a column "Firm Name" as the field Firm_Name, so names are compared on letters and digits only.
        static string Value(string name, DataRow row)
        {
            string key = Key(name);
            foreach (DataColumn c in row.Table.Columns)
                if (Key(c.ColumnName) == key) return row.IsNull(c) ? "" : Convert.ToString(row[c]);
            return null;
        }

        static string Key(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in name) if (char.IsLetterOrDigit(c)) sb.Append(char.ToLowerInvariant(c));
            return sb.ToString();
        }

        static int MatchBrace(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\') { i++; continue; }
                if (c == '{') depth++;
                else if (c == '}' && --depth == 0) return i;
            }
            throw new FormatException("Unbalanced '{' in the template.");
        }

        // The head runs to the first text, paragraph, section or group that is not a document table.
        static int BodyStart(string s, int i, int end)
        {
            while (i < end)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '{')
                {
                    Match g = Regex.Match(s.Substring(i, Math.Min(40, end - i)), @"^\{\s*(\\\*\s*)?\\([a-zA-Z]+)");
                    string w = g.Success ? g.Groups[2].Value : "";
                    if (g.Groups[1].Success ? w.StartsWith("fldinst") : Array.IndexOf(HeadGroups, w) < 0) return i;
                    i = MatchBrace(s, i) + 1;
                    continue;
                }
                if (c != '\\') return i;
                Match cw = Regex.Match(s.Substring(i, Math.Min(40, end - i)), @"^\\([a-zA-Z]+)-?\d* ?");
                if (!cw.Success || Array.IndexOf(BodyWords, cw.Groups[1].Value) >= 0) return i;
                i += cw.Length;
            }
            return i;
        }

        static readonly string[] HeadGroups = { "fonttbl", "colortbl", "stylesheet", "info", "listtable", "listoverridetable", "rsidtbl", "generator", "filetbl", "revtbl" };
        static readonly string[] BodyWords = { "pard", "plain", "sectd", "par", "trowd", "page", "sect", "line", "tab", "b", "i", "ul", "f", "fs", "cf", "ql", "qc", "qr", "qj", "titlepg" };
    }
}

