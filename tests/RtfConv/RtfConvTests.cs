using System;
using System.Data;
using System.IO;
using System.Text;
using co_rtf;
using iTextSharp.text.pdf;
using RTFDoc;
using Xunit;

namespace Tests.RtfConv
{
    public class RtfConvTests
    {
        // A document as the print classes build it: page setup, a bold centred heading, a paragraph, a two-column table.
        static string BuildRtf()
        {
            RTF rtf = new RTF();
            string name = "doc.rtf";
            rtf.Add(ref name);
            short orient = 0; string m = "1"; bool first = true, col = false; short cpi = 12; byte shrink = 0;
            rtf.PageSettings(ref orient, ref m, ref m, ref m, ref m, ref first, ref col, ref cpi, ref shrink);
            string size = "16"; byte dos = 0; bool on = true, off = false;
            rtf.FontSize(ref size, ref dos);
            rtf.FontBold(ref on);
            rtf.Alignment("C");
            string heading = "Annual Statement";
            rtf.TypeText(ref heading);
            rtf.NewParaGraph();
            size = "10";
            rtf.FontSize(ref size, ref dos);
            rtf.FontBold(ref off);
            rtf.Alignment("L");
            string para = "Income details follow";
            rtf.TypeText(ref para);
            rtf.NewParaGraph();
            short[] widths = { 3000, 6000, 0 }; // cell edges in twips, 0-terminated as RTFFunctions.DefineArray makes them
            short[] none = new short[0];
            bool t = true, keep = true;
            short h = 0, mr = 0, l = 0, r = 0, tp = 0, bt = 0;
            string ta = "C", ca = "L", mv = "", cal = "", sh = "";
            byte both = 0;
            rtf.AddTable(ref widths, ref none, ref none, ref none, ref none, ref none, ref t, ref t, ref t, ref t,
                ref h, ref mr, ref ta, ref ca, ref l, ref r, ref tp, ref bt, ref keep, false, ref mv, ref both, ref cal, false, ref sh);
            string c1 = "Salary", c2 = "Pension";
            rtf.TypeTableText(ref c1);
            rtf.TypeTableText(ref c2);
            rtf.MoveNextRow();
            rtf.EndTable();
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            return rtf.closeRTFWeb(ref open, ref app, ref ro, ref ask);
        }

        internal static string PdfText(byte[] pdf)
        {
            PdfReader reader = new PdfReader(pdf);
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                PrTokeniser tok = new PrTokeniser(reader.GetPageContent(i));
                while (tok.NextToken())
                    if (tok.TokenType == PrTokeniser.TK_STRING) sb.Append(tok.StringValue);
                sb.Append('\f');
            }
            return sb.ToString();
        }

        static string Text(RtfParagraph p)
        {
            StringBuilder sb = new StringBuilder();
            foreach (RtfRun r in p.Runs) sb.Append(r.Text);
            return sb.ToString();
        }

        // The body's paragraphs and cells joined by '|', a page break as '#'.
        static string BodyText(RtfDocument doc)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object b in doc.Body)
            {
                if (b is RtfPageBreak) sb.Append("#|");
                else if (b is RtfParagraph) sb.Append(Text((RtfParagraph)b)).Append('|');
                else foreach (RtfCell c in ((RtfRow)b).Cells) foreach (RtfParagraph p in c.Paragraphs) sb.Append(Text(p)).Append('|');
            }
            return sb.ToString();
        }

        static void InOrder(string text, params string[] words)
        {
            int at = -1;
            foreach (string w in words)
            {
                int i = text.IndexOf(w, at + 1, StringComparison.Ordinal);
                Assert.True(i > at, "'" + w + "' missing or out of order in: " + text);
                at = i;
            }
        }

        [Fact]
        public void RtfDocumentConvertsToPdfWithItsWordsInOrder()
        {
            byte[] pdf = co_rtfpdf.co_rtf2pdf.Convert(BuildRtf());
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            InOrder(PdfText(pdf), "Annual Statement", "Income details follow", "Salary", "Pension");
            Assert.Equal(595, (int)new PdfReader(pdf).GetPageSize(1).Width); // A4 from \paperw11908
        }

        [Fact]
        public void PageBreaksSectionsHeaderAndPageCountReachThePdf()
        {
            string rtf = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\titlepg {\\header \\pard\\plain Page {\\field {\\*\\fldinst{ PAGE }}} of {\\field {\\*\\fldinst{ NUMPAGES }}}\\par}\r\n"
                + "\\pard First\\par\\page Second\\par\\sect\\sectd\\lndscpsxn\\pgwsxn16838\\pghsxn11906 Third\\par}";
            byte[] pdf = co_rtfpdf.co_rtf2pdf.Convert(rtf);
            string text = PdfText(pdf);
            string[] pages = text.Split('\f');
            Assert.Contains("First", pages[0]);
            Assert.DoesNotContain("Page", pages[0]); // \titlepg: the first page has its own (empty) header
            Assert.Contains("Second", pages[1]);
            InOrder(pages[1], "Page", "2", "of", "3");
            Assert.Contains("Third", pages[2]);
            Assert.Equal(841, (int)new PdfReader(pdf).GetPageSize(3).Width); // the new section is landscape A4
        }

        [Fact]
        public void ReaderKeepsFormatTableCellsAndEscapes()
        {
            RtfDocument doc = RtfReader.Parse(BuildRtf());
            RtfParagraph heading = (RtfParagraph)doc.Body[0];
            Assert.Equal('C', heading.Align);
            Assert.True(heading.Runs[0].Bold);
            Assert.Equal(16f, heading.Runs[0].Size);
            Assert.False(((RtfParagraph)doc.Body[1]).Runs[0].Bold);
            RtfRow row = (RtfRow)doc.Body[2];
            Assert.Equal(new[] { 3000, 6000 }, new[] { row.Cells[0].Right, row.Cells[1].Right });
            Assert.True(row.Cells[0].Top && row.Cells[0].Left && row.Cells[0].Bottom && row.Cells[0].RightBorder);
            Assert.Equal("Pension", Text(row.Cells[1].Paragraphs[0]));
            Assert.Equal(11908, doc.PageWidth);

            RtfParagraph p = (RtfParagraph)RtfReader.Parse("{\\rtf1{\\fonttbl{\\f1\\fswiss{\\*\\panose 020b0604}Arial;}}{\\*\\generator Word;}\\f1 a\\\\b \\{x\\} caf\\'e9\\line \\u8377?5\\par}").Body[0];
            Assert.Equal("a\\b {x} caf\u00e9\n\u20b95", Text(p));
            Assert.Equal("Arial", p.Runs[0].Font);
        }

        [Fact]
        public void RtfToHtmlAndBackKeepsTextAndBoldRuns()
        {
            string rtf = "{\\rtf1\\ansi{\\fonttbl{\\f0 Times New Roman;}}\\pard\\qc Dear {\\b Mr Sharma} & co,\\par Tax {\\b due} now\\par}";
            string html = co_rtfhtm.co_rtf2htm.convert(rtf);
            Assert.Contains("<b>Mr Sharma</b>", html);
            Assert.Contains("&amp; co", html);
            Assert.Contains("text-align:center", html);

            RtfDocument back = RtfReader.Parse(co_rtfhtm.co_htm2rtf.convert(html));
            RtfParagraph p1 = (RtfParagraph)back.Body[0], p2 = (RtfParagraph)back.Body[1];
            Assert.Equal("Dear Mr Sharma & co,", Text(p1));
            Assert.Equal('C', p1.Align);
            Assert.Equal("Tax due now", Text(p2));
            Assert.Equal(new[] { "Mr Sharma" }, Array.ConvertAll(p1.Runs.FindAll(x => x.Bold).ToArray(), x => x.Text));
            Assert.Equal(new[] { "due" }, Array.ConvertAll(p2.Runs.FindAll(x => x.Bold).ToArray(), x => x.Text));
        }

        [Fact]
        public void HtmlTablesStylesAndBreaksBecomeRtf()
        {
            string html = "<h1>Notice</h1><p style=\"text-align:right\">To <i>you</i><br/>line&nbsp;two</p>"
                + "<div style=\"page-break-before:always\"></div><table border=\"1\"><tr><td width=\"100\">A</td><td style=\"width:50pt\">B</td></tr></table>"
                + "<p><span style=\"font-family:Arial;font-size:9pt;font-weight:bold;color:#ff0000\">\u20b9 5</span></p>";
            RtfDocument doc = RtfReader.Parse(co_rtfhtm.co_htm2rtf.convert(html));
            RtfParagraph h = (RtfParagraph)doc.Body[0];
            Assert.Equal("Notice", Text(h));
            Assert.True(h.Runs[0].Bold);
            RtfParagraph p = (RtfParagraph)doc.Body[1];
            Assert.Equal('R', p.Align);
            Assert.Equal("To you\nline\u00a0two", Text(p));
            Assert.True(p.Runs.Find(x => x.Text == "you").Italic);
            Assert.IsType<RtfPageBreak>(doc.Body[2]);
            RtfRow row = (RtfRow)doc.Body[3];
            Assert.Equal(new[] { 1500, 2500 }, new[] { row.Cells[0].Right, row.Cells[1].Right });
            Assert.True(row.Cells[0].Top && row.Cells[1].RightBorder);
            Assert.Equal("B", Text(row.Cells[1].Paragraphs[0]));
            RtfRun run = ((RtfParagraph)doc.Body[4]).Runs[0];
            Assert.Equal("\u20b9 5", run.Text);
            Assert.Equal("Arial", run.Font);
            Assert.Equal(9f, run.Size);
            Assert.True(run.Bold);
            Assert.Equal(new[] { 255, 0, 0 }, run.Color);
        }

        [Fact]
        public void TemplateMergesOneLetterPerRow()
        {
            string template = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\paperw11908\\margl1440\r\n\\sectd\\pard Dear {\\field{\\*\\fldinst { MERGEFIELD Name }}{\\fldrslt {\\'abName\\'bb}}},\\par "
                + "Firm: \\'abFirm_Name\\'bb; PAN {\\field{\\*\\fldinst MERGEFIELD \"PANNO\" \\\\* MERGEFORMAT}{\\fldrslt x}} {\\field{\\*\\fldinst MERGEFIELD Other}{\\fldrslt kept}}\\par}";
            DataTable dt = new DataTable();
            dt.Columns.Add("Name"); dt.Columns.Add("Firm Name"); dt.Columns.Add("PANNO");
            dt.Rows.Add("Ravi {R}", "Ravi & Sons", "ABCDE1234F");
            dt.Rows.Add("Meena", "Caf\u00e9 Ltd", DBNull.Value);

            Stream merged = CO_DocLib.DocLib.GetMergedDocument(new MemoryStream(Encoding.ASCII.GetBytes(template)), dt);
            merged.Position = 0;
            string rtf = new StreamReader(merged, Encoding.GetEncoding(28591)).ReadToEnd();
            Assert.StartsWith("{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\paperw11908\\margl1440", rtf);
            Assert.Equal(1, rtf.Split(new[] { "\\fonttbl" }, StringSplitOptions.None).Length - 1);
            RtfDocument doc = RtfReader.Parse(rtf);
            Assert.Equal("Dear Ravi {R},|Firm: Ravi & Sons; PAN ABCDE1234F kept|#|Dear Meena,|Firm: Caf\u00e9 Ltd; PAN  kept|", BodyText(doc));
        }

        [Fact]
        public void MalformedRtfThrowsFormatExceptionAndEditorHtmlPassesThrough()
        {
            Assert.Throws<FormatException>(() => co_rtfpdf.co_rtf2pdf.Convert("Dear client, plain text"));
            Assert.Throws<FormatException>(() => co_rtfpdf.co_rtf2pdf.Convert("{\\rtf1\\ansi {\\b unclosed\\par}"));
            Assert.Throws<FormatException>(() => co_rtfhtm.co_rtf2htm.convert("{\\rtf1 caf\\'zz}"));
            // A template column holding the editor's own HTML (or nothing) goes back to the editor unchanged.
            Assert.Equal("<p>Dear <b>client</b></p>", co_rtfhtm.co_rtf2htm.convert("<p>Dear <b>client</b></p>"));
            Assert.Throws<FormatException>(() => CO_DocLib.DocLib.GetMergedDocument(new MemoryStream(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }), new DataTable()));
        }
    }
}
