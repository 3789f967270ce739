using System;
using System.Collections.Generic;
using System.IO;
using co_rtf;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace co_rtfpdf
{
    /// <summary>
    /// Turns the RTF that RTFDoc writes into a PDF document: page size and margins, fonts, bold, italic,
    /// underline, alignment, tables with their cell widths and borders, page breaks, headers and footers
    /// with page numbers. The drawing is done by iTextSharp. Text that is not RTF throws FormatException.
    /// </summary>
    public class co_rtf2pdf
    {
        public static byte[] Convert(string rtf)
        {
            RtfDocument doc = RtfReader.Parse(rtf);
            int pages;
            byte[] pdf = Render(doc, 0, out pages);
            // NUMPAGES needs the page count, which is known once the document has been laid out.
            if (doc.UsesPageCount) pdf = Render(doc, pages, out pages);
            return pdf;
        }

        static byte[] Render(RtfDocument doc, int totalPages, out int pages)
        {
            float w = doc.PageWidth / 20f, h = doc.PageHeight / 20f;
            if (doc.Landscape && w < h) { float t = w; w = h; h = t; }
            MemoryStream ms = new MemoryStream();
            Document pdf = new Document(new Rectangle(w, h), doc.MarginLeft / 20f, doc.MarginRight / 20f, doc.MarginTop / 20f, doc.MarginBottom / 20f);
            PdfWriter writer = PdfWriter.GetInstance(pdf, ms);
            PageDecor decor = new PageDecor(doc, totalPages);
            writer.PageEvent = decor;
            pdf.Open();
            float width = w - (doc.MarginLeft + doc.MarginRight) / 20f;
            bool any = false;
            foreach (object block in doc.Body)
            {
                RtfPageBreak br = block as RtfPageBreak;
                if (br != null)
                {
                    if (br.PageWidth > 0 && br.PageHeight > 0) pdf.SetPageSize(new Rectangle(br.PageWidth / 20f, br.PageHeight / 20f));
                    pdf.NewPage();
                    continue;
                }
                pdf.Add(ToElement(block, 0, totalPages, width));
                any = true;
            }
            if (!any) pdf.Add(new Paragraph(" "));
            pdf.Close();
            pages = decor.Pages;
            return ms.ToArray();
        }

        static IElement ToElement(object block, int page, int total, float width)
        {
            RtfRow row = block as RtfRow;
            return row != null ? ToTable(row, page, total, width) : ToParagraph((RtfParagraph)block, page, total);
        }

        static Paragraph ToParagraph(RtfParagraph p, int page, int total)
        {
            Paragraph par = new Paragraph();
            float max = p.Size;
            foreach (RtfRun r in p.Runs)
            {
                string t = r.Field == "PAGE" ? page.ToString() : r.Field == "NUMPAGES" ? total.ToString() : r.Shown;
                t = t.Replace("\t", "    ").Replace("\u2612", "[X]").Replace("\u2610", "[ ]");
                if (t.Length == 0) continue;
                par.Add(new Chunk(t, GetFont(r)));
                max = Math.Max(max, r.Size);
            }
            if (par.Count == 0) par.Add(new Chunk(" ", new Font(Font.HELVETICA, p.Size)));
            par.Leading = max * 1.2f;
            par.Alignment = p.Align == 'C' ? Element.ALIGN_CENTER : p.Align == 'R' ? Element.ALIGN_RIGHT : p.Align == 'J' ? Element.ALIGN_JUSTIFIED : Element.ALIGN_LEFT;
            par.IndentationLeft = p.LeftIndent / 20f;
            par.SpacingBefore = p.SpaceBefore / 20f;
            par.SpacingAfter = p.SpaceAfter / 20f;
            if (p.BottomBorder) par.Add(new Chunk(new LineSeparator(0.5f, 100f, BaseColor.Black, Element.ALIGN_CENTER, -2f)));
            return par;
        }

        static Font GetFont(RtfRun r)
        {
            string n = r.Font.ToLowerInvariant();
            int family = n.Contains("times") || n.Contains("roman") ? Font.TIMES_ROMAN : n.Contains("courier") ? Font.COURIER : Font.HELVETICA;
            int style = (r.Bold ? Font.BOLD : 0) | (r.Italic ? Font.ITALIC : 0) | (r.Underline ? Font.UNDERLINE : 0) | (r.Strike ? Font.STRIKETHRU : 0);
            BaseColor color = r.Color == null ? BaseColor.Black : new BaseColor(r.Color[0], r.Color[1], r.Color[2]);
            return new Font(family, r.Size, style, color);
        }

        // Each RTF row has its own cell edges, so each becomes a one-row table; stacked, they read as one table.
        static PdfPTable ToTable(RtfRow row, int page, int total, float width)
        {
            float[] widths = new float[row.Cells.Count];
            float sum = 0;
            int prev = row.Left;
            for (int i = 0; i < widths.Length; i++)
            {
                widths[i] = Math.Max(row.Cells[i].Right - prev, 20) / 20f;
                prev = row.Cells[i].Right;
                sum += widths[i];
            }
            PdfPTable t = new PdfPTable(widths);
            t.TotalWidth = Math.Min(sum, width);
            t.LockedWidth = true;
            t.HorizontalAlignment = row.Align == 'C' ? Element.ALIGN_CENTER : row.Align == 'R' ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT;
            foreach (RtfCell c in row.Cells)
            {
                PdfPCell pc = new PdfPCell();
                if (c.VMerge != 2)
                    foreach (RtfParagraph p in c.Paragraphs) pc.AddElement(ToParagraph(p, page, total));
                pc.Border = (c.Top && c.VMerge != 2 ? Rectangle.TOP_BORDER : 0) | (c.Left ? Rectangle.LEFT_BORDER : 0)
                    | (c.Bottom && c.VMerge != 1 ? Rectangle.BOTTOM_BORDER : 0) | (c.RightBorder ? Rectangle.RIGHT_BORDER : 0);
                pc.BorderWidth = c.BorderWidth;
                if (c.Dotted) pc.BorderColor = BaseColor.Gray;
                if (c.Shade != null) pc.BackgroundColor = new BaseColor(c.Shade[0], c.Shade[1], c.Shade[2]);
                float gap = Math.Max(row.Gap, 30) / 20f;
                pc.PaddingLeft = gap; pc.PaddingRight = gap; pc.PaddingTop = 0; pc.PaddingBottom = 2;
                pc.MinimumHeight = row.Height / 20f;
                pc.VerticalAlignment = c.VAlign == 'C' ? Element.ALIGN_MIDDLE : c.VAlign == 'B' ? Element.ALIGN_BOTTOM : Element.ALIGN_TOP;
                t.AddCell(pc);
            }
            return t;
        }

        /// <summary>Draws the header and footer on each page and counts the pages.</summary>
        class PageDecor : PdfPageEventHelper
        {
            readonly RtfDocument doc;
            readonly int total;
            public int Pages;

            public PageDecor(RtfDocument doc, int total) { this.doc = doc; this.total = total; }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                Pages++;
                int n = writer.PageNumber;
                bool first = doc.TitlePage && n == 1;
                Rectangle size = document.PageSize;
                float left = doc.MarginLeft / 20f, right = size.Width - doc.MarginRight / 20f;
                Draw(writer, first ? doc.HeaderFirst : doc.Header, n, left, size.Height / 2, right, size.Height - doc.HeaderY / 20f);
                Draw(writer, first ? doc.FooterFirst : doc.Footer, n, left, 0, right, doc.MarginBottom / 20f);
            }

            void Draw(PdfWriter writer, List<object> blocks, int page, float llx, float lly, float urx, float ury)
            {
                if (blocks.Count == 0) return;
                ColumnText ct = new ColumnText(writer.DirectContent);
                ct.SetSimpleColumn(llx, lly, urx, ury);
                foreach (object b in blocks) ct.AddElement(ToElement(b, page, total, urx - llx));
                ct.Go();
            }
        }
    }
}
