// Stand-in for Aspose.Words, a paid library that is not to be used. It holds only what the code base calls on its
// Word/RTF templates: open a document (RTF, or Word .docx read with NPOI), replace text in it, append another
// document, clone it, and save it as RTF, Word, plain text, HTML or PDF. The document is kept as RTF: "Doc" is written as
// RTF (which Word opens), text and HTML come from the project's RTF converters (co_rtf). Binary Word 97 (.doc)
// files are not read: opening one throws NotSupportedException.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using CO_DocLib.Common;
using NPOI.XWPF.UserModel;

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Rtf, Text, Html }

    public enum ImportFormatMode { KeepSourceFormatting }

    public class Document
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        static readonly string[] HeadGroups = { "fonttbl", "colortbl", "stylesheet", "info", "listtable", "listoverridetable", "rsidtbl", "generator" };
        internal string Rtf;

        /// <summary>An empty document.</summary>
        public Document() { Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}}"; }

        public Document(string fileName) : this(File.ReadAllBytes(fileName)) { }

        public Document(Stream stream) : this(ReadAll(stream)) { }

        Document(byte[] data)
        {
            string text = Latin1.GetString(data);
            if (text.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) Rtf = text.TrimStart();
            else if (data.Length > 1 && data[0] == 'P' && data[1] == 'K') Rtf = FromDocx(data);
            else throw new NotSupportedException("Only RTF and Word .docx documents are read.");
        }

        public Range Range { get { return new Range(this); } }

        public Document Clone() { return new Document { Rtf = Rtf }; }

        /// <summary>Adds the other document's body after this one's, on a new section.</summary>
        public void AppendDocument(Document src, ImportFormatMode mode)
        {
            int end = Rtf.LastIndexOf('}');
            Rtf = Rtf.Substring(0, end) + (Body(Rtf).Trim().Length > 0 ? "\\sect " : "") + Body(src.Rtf) + "}";
        }

        /// <summary>Writes the document as PDF (drawn by the project's RTF-to-PDF converter).</summary>
        public void SaveToPdf(string fileName) { File.WriteAllBytes(fileName, co_rtfpdf.co_rtf2pdf.Convert(Rtf)); }

        public void Save(string fileName, SaveFormat format) { File.WriteAllBytes(fileName, Bytes(format)); }

        public void Save(Stream stream, SaveFormat format)
        {
            byte[] b = Bytes(format);
            stream.Write(b, 0, b.Length);
        }

        byte[] Bytes(SaveFormat format)
        {
            switch (format)
            {
                case SaveFormat.Text: return Encoding.UTF8.GetBytes(PlainText());
                case SaveFormat.Html: return Encoding.UTF8.GetBytes(co_rtfhtm.co_rtf2htm.convert(Rtf));
                default: return Latin1.GetBytes(Rtf);
            }
        }

        string PlainText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (object block in co_rtf.RtfReader.Parse(Rtf).Body)
            {
                co_rtf.RtfParagraph p = block as co_rtf.RtfParagraph;
                if (p != null)
                {
                    foreach (co_rtf.RtfRun r in p.Runs) sb.Append(r.Shown);
                    sb.Append("\r\n");
                }
                co_rtf.RtfRow row = block as co_rtf.RtfRow;
                if (row != null)
                {
                    foreach (co_rtf.RtfCell c in row.Cells)
                    {
                        foreach (co_rtf.RtfParagraph cp in c.Paragraphs) foreach (co_rtf.RtfRun r in cp.Runs) sb.Append(r.Shown);
                        sb.Append('\t');
                    }
                    sb.Append("\r\n");
                }
            }
            return sb.ToString();
        }

        // The content of the outer group less the document tables at its start.
        static string Body(string rtf)
        {
            int start = rtf.IndexOf('{') + 1, end = rtf.LastIndexOf('}');
            Match m = Regex.Match(rtf.Substring(start), @"^\\rtf\d*");
            int i = start + m.Length;
            StringBuilder sb = new StringBuilder();
            while (i < end)
            {
                if (rtf[i] == '{')
                {
                    int close = MatchBrace(rtf, i);
                    Match g = Regex.Match(rtf.Substring(i, Math.Min(40, end - i)), @"^\{\s*(\\\*\s*)?\\([a-zA-Z]+)");
                    if (!(g.Success && Array.IndexOf(HeadGroups, g.Groups[2].Value) >= 0)) sb.Append(rtf, i, close + 1 - i);
                    i = close + 1;
                }
                else if (rtf[i] == '\\' && i + 1 < end)
                {
                    Match cw = Regex.Match(rtf.Substring(i, Math.Min(40, end - i)), @"^\\(ansicpg|ansi|deff|deflang|uc)\d* ?");
                    if (!cw.Success) sb.Append(rtf, i, 2);
                    i += cw.Success ? cw.Length : 2;
                }
                else sb.Append(rtf[i++]);
            }
            return sb.ToString();
        }

        static int MatchBrace(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                if (s[i] == '\\') { i++; continue; }
                if (s[i] == '{') depth++;
                else if (s[i] == '}' && --depth == 0) return i;
            }
            return s.Length - 1;
        }

        static string FromDocx(byte[] data)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}");
            using (XWPFDocument docx = new XWPFDocument(new MemoryStream(data)))
                foreach (XWPFParagraph p in docx.Paragraphs)
                    sb.Append(@"\pard ").Append(RtfText.Escape(p.Text)).Append(@"\par").AppendLine();
            return sb.Append('}').ToString();
        }

        static byte[] ReadAll(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }
    }

    /// <summary>The text of a document.</summary>
    public class Range
    {
        readonly Document doc;

        internal Range(Document doc) { this.doc = doc; }

        /// <summary>Replaces each occurrence of the text (as it stands in the RTF, plain or escaped) and returns how many.</summary>
        public int Replace(string oldValue, string newValue, bool isMatchCase, bool isMatchWholeWord)
        {
            if (string.IsNullOrEmpty(oldValue)) return 0;
            int count = 0;
            string to = RtfText.Escape(newValue);
            string escaped = RtfText.Escape(oldValue);
            foreach (string from in escaped == oldValue ? new[] { oldValue } : new[] { escaped, oldValue })
            {
                string pattern = Regex.Escape(from);
                if (isMatchWholeWord) pattern = @"(?<![A-Za-z0-9])" + pattern + @"(?![A-Za-z0-9])";
                doc.Rtf = Regex.Replace(doc.Rtf, pattern, m => { count++; return to; }, isMatchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            }
            return count;
        }
    }
}
