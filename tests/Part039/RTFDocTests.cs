using RTFDoc;
using Xunit;

namespace Tests.Part039
{
    public class RTFDocTests
    {
        [Fact]
        public void RtfWritesTextAndTable()
        {
            var rtf = new RTF();
            string name = "report";
            rtf.Add(ref name);
            string text = "Hello {world} a\\b";
            rtf.TypeText(ref text);
            short[] widths = { 2000, 3000 };
            short[] none = new short[0];
            bool t = true, keep = true;
            short h = 0, m = 0, l = 0, r = 0, tp = 0, bt = 0;
            string ta = "C", ca = "L", mv = "", cal = "", sh = "";
            byte both = 0;
            rtf.AddTable(ref widths, ref none, ref none, ref none, ref none, ref none, ref t, ref t, ref t, ref t,
                ref h, ref m, ref ta, ref ca, ref l, ref r, ref tp, ref bt, ref keep, false, ref mv, ref both, ref cal, false, ref sh);
            string c1 = "cell-one", c2 = "cell-two";
            rtf.TypeTableText(ref c1);
            rtf.TypeTableText(ref c2);
            rtf.MoveNextRow();
            rtf.EndTable();
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            string doc = rtf.closeRTFWeb(ref open, ref app, ref ro, ref ask);
            Assert.StartsWith("{\\rtf1", doc);
            Assert.Contains("Hello \\{world\\} a\\\\b", doc);
            Assert.Contains("cell-one", doc);
            Assert.Contains("\\cellx", doc);
            Assert.EndsWith("}", doc.TrimEnd());
        }

        [Fact]
        public void WhiteTextTakesTheWhiteOfTheColourTable()
        {
            var rtf = new RTF();
            string name = "colours";
            rtf.Add(ref name);
            string white = "White", fore = "F";
            rtf.colour(ref white, ref fore);
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            string doc = rtf.closeRTFWeb(ref open, ref app, ref ro, ref ask);
            // \colortbl; leaves entry 0 to the automatic colour; entry 8 is \red255\green255\blue255.
            Assert.Contains("\\cf8 ", doc);
        }

        [Fact]
        public void TextEscaping()
        {
            var rtf = new RTF();
            string name = "escapes";
            rtf.Add(ref name);
            string text = "a\r\nb\rc\nd \\\\e";
            rtf.TypeText(ref text);
            string cell = "{x}\\y";
            rtf.TypeTableText(ref cell);
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            string doc = rtf.closeRTFWeb(ref open, ref app, ref ro, ref ask);
            // CRLF and a lone CR become one line break each, a lone LF stays; every backslash is doubled.
            Assert.Contains("a \\line b \\line c\nd \\\\\\\\e", doc);
            Assert.Contains("\\{x\\}\\\\y\\cell ", doc);
        }
    }
}
