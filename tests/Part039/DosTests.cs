using System;
using System.IO;
using System.Linq;
using RTFDoc;
using Xunit;

namespace Tests.Part039
{
    // Dos: the plain-text (dot-matrix printer) report. closeRTF writes the file with the printer's control codes,
    // and <name>Copy.txt beside it without them, for the preview.
    public class DosTests
    {
        static Dos NewReport(out string file)
        {
            file = Path.Combine(Path.GetTempPath(), "dos" + Guid.NewGuid().ToString("N") + ".txt");
            var dos = new Dos();
            dos.Add(ref file);
            return dos;
        }

        // Column right edges in twips, with the closing 0 that the callers' DefineArray adds.
        static void AddTable(Dos dos, params short[] widths)
        {
            short[] none = new short[0];
            bool t = true, keep = true, inn = false, rot = false;
            short h = 0, m = 0, l = 0, r = 0, tp = 0, bt = 0;
            string ta = "L", ca = "L", mv = "", cal = "", sh = "";
            byte both = 0;
            dos.AddTable(ref widths, ref none, ref none, ref none, ref none, ref none, ref t, ref t, ref t, ref t,
                ref h, ref m, ref ta, ref ca, ref l, ref r, ref tp, ref bt, ref keep, ref inn, ref mv, ref both, ref cal, ref rot, ref sh);
        }

        static string[] Close(Dos dos, string file, out string raw)
        {
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            Assert.Equal("Successfully", dos.closeRTF(ref open, ref app, ref ro, ref ask));
            raw = File.ReadAllText(file);
            string preview = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "Copy.txt");
            string text = File.ReadAllText(preview);
            File.Delete(file);
            File.Delete(preview);
            return text.Split(new[] { "\r\n" }, StringSplitOptions.None).Select(s => s.TrimEnd()).ToArray();
        }

        [Fact]
        public void DosWritesTextReport()
        {
            string file;
            Dos dos = NewReport(out file);
            string center = "C";
            dos.alignment(ref center);
            dos.TypeText("Statement of Income");
            dos.NewParaGraph();
            AddTable(dos, 3000, 5000, 0);
            dos.TypeTableText("Salary");
            dos.TypeTableText("12,000");
            dos.MoveNextRow();
            dos.EndTable();
            string raw;
            string[] lines = Close(dos, file, out raw);

            Assert.Contains("\x1BM", raw); // 12 cpi
            Assert.Contains("\f", raw);    // the closing page break
            Assert.DoesNotContain(lines, s => s.Contains("\x1B"));
            Assert.Equal(new string(' ', 38) + "Statement of Income", lines[0]);
            Assert.Equal("|--------------------------|-----------------|", lines[1]);
            Assert.Equal("|          Salary          |      12,000     |", lines[2]);
            Assert.Equal(lines[1], lines[3]);
            Assert.Contains("********************PAGE BREAK********************", lines);
        }

        [Fact]
        public void TableCellsWrapAtWordsAndKeepTheirWidth()
        {
            string file;
            Dos dos = NewReport(out file);
            AddTable(dos, 1100, 3000, 0);
            dos.TypeTableText("Long words here");
            dos.TypeTableText("x");
            dos.MoveNextRow();
            dos.EndTable();
            string center = "C";
            dos.alignment(ref center);
            AddTable(dos, 2000, 4000, 6000, 0);
            dos.TypeTableText("0123456789abcdef"); // one space to spare, then three, then five
            dos.TypeTableText("0123456789abcd");
            dos.TypeTableText("012345678901");
            dos.MoveNextRow();
            dos.EndTable();
            string raw;
            string[] lines = Close(dos, file, out raw);

            Assert.Equal("|Long words|x                |", lines[1]);
            Assert.Equal("| here     |                 |", lines[2]);
            // The second table starts on the first one's bottom line.
            Assert.Equal("| 0123456789abcdef|  0123456789abcd |   012345678901  |", lines[4]);
            Assert.Equal("|-----------------|-----------------|-----------------|", lines[5]);
        }

        [Fact]
        public void HeaderAndFooterFromSecondPage()
        {
            string file;
            Dos dos = NewReport(out file);
            dos.HeaderStart(); dos.TypeText("HEAD"); dos.NewParaGraph(); dos.HeaderEnd();
            dos.FooterStart(); dos.TypeText("FOOT"); dos.NewParaGraph(); dos.FooterEnd();
            dos.TypeText("Page one"); dos.NewParaGraph();
            dos.pagebreak(); dos.NewParaGraph(); // the callers' pattern: no blank paragraph after the break
            dos.TypeText("Page two"); dos.NewParaGraph();
            string raw;
            string[] pages = string.Join("\r\n", Close(dos, file, out raw)).Split(new[] { "********************PAGE BREAK********************\r\n" }, StringSplitOptions.None);
            Assert.DoesNotContain("HEAD", pages[0]);
            Assert.DoesNotContain("FOOT", pages[0]);
            string[] two = pages[1].Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "HEAD", "Page two" }, two.Take(2).Select(s => s.Trim()).ToArray());
            Assert.Equal(66, Array.FindIndex(two, s => s.StartsWith("FOOT"))); // after the page's 66 lines
        }
    }
}
