using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace COfficeExt.Function
{
    /// <summary>One column of an RTF table: width in twips, heading, source field, type, bold text and alignment (L, C, R).</summary>
    public class rtfTableCol
    {
        public int Width;
        public string Caption;
        public string Field;
        public string Type;
        public bool Bold;
        public string Align;

        public rtfTableCol(int Width, string Caption, string Field, string Type) : this(Width, Caption, Field, Type, false, "L") { }

        [Newtonsoft.Json.JsonConstructor]
        public rtfTableCol(int Width, string Caption, string Field, string Type, bool Bold, string Align)
        {
            this.Width = Width;
            this.Caption = Caption;
            this.Field = Field;
            this.Type = Type;
            this.Bold = Bold;
            this.Align = Align;
        }
    }

    /// <summary>A table of an RTF page: its columns and rows.</summary>
    public class rtfTable
    {
        public List<rtfTableCol> Column;
        public DataTable Table;
    }

    /// <summary>A page (section) of an RTF document: title lines and the tables under them.</summary>
    public class rtfPage
    {
        public string Name;
        public string[] Title;
        public List<rtfTable> tblStrucher;
    }

    /// <summary>Builds an RTF document page by page and hands it back as Base64. PageType 1 is landscape A4, others portrait.</summary>
    public class RTFWork
    {
        public int PageType;
        readonly StringBuilder body = new StringBuilder();

        public void Sheet(rtfPage page)
        {
            if (body.Length > 0) body.Append("\\sect\n");
            foreach (string title in page.Title ?? new string[0])
                body.Append("\\pard\\qc\\b ").Append(Escape(title)).Append("\\b0\\par\n");
            foreach (rtfTable table in page.tblStrucher ?? new List<rtfTable>()) Sheet(table);
        }

        public void Sheet(rtfTable table)
        {
            List<rtfTableCol> cols = table.Column ?? new List<rtfTableCol>();
            Row(cols, c => c.Caption, true);
            if (table.Table != null)
                foreach (DataRow dr in table.Table.Rows)
                    Row(cols, c => table.Table.Columns.Contains(c.Field) ? Text(dr[c.Field]) : "", false);
            body.Append("\\pard\\par\n");
        }

        void Row(List<rtfTableCol> cols, Func<rtfTableCol, string> text, bool head)
        {
            body.Append("\\trowd\\trgaph60");
            int x = 0;
            foreach (rtfTableCol c in cols)
            {
                x += c.Width;
                body.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(x);
            }
            body.Append('\n');
            foreach (rtfTableCol c in cols)
            {
                string align = c.Align == "C" ? "\\qc" : c.Align == "R" ? "\\qr" : "\\ql";
                bool bold = head || c.Bold;
                body.Append("\\pard\\intbl").Append(align).Append(bold ? "\\b " : " ").Append(Escape(text(c))).Append(bold ? "\\b0" : "").Append("\\cell\n");
            }
            body.Append("\\row\n");
        }

        static string Text(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            return v is DateTime ? ((DateTime)v).ToString("dd-MMM-yyyy") : v.ToString();
        }

        static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch > 127) sb.Append("\\u").Append((int)(short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            string paper = PageType == 1 ? "\\paperw16838\\paperh11906\\landscape" : "\\paperw11906\\paperh16838";
            return "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}" + paper + "\\margl720\\margr720\\margt720\\margb720\\fs18\n" + body + "}";
        }

        public string toBase64()
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(ToString()));
        }
    }
}
