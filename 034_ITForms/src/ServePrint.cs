using System;
using System.Data;
using RTFDoc;

// The service-tax print classes the pages name under ServePrint and no file held (ST-4, A-STR-1, A-STR-2 and the
// service tax code application; ST-5/6/7 are 034's own ClsPrint_ST5/6/7_New). Each takes the party, year and period
// with the RTF writer the page made (the ClsPrint_ST*_New constructor), and prints the saved form that
// Cls_ITServe_SetData reads: its heading, the party (name, PAN and address, where the page hands them in, as
// 014 Pridedor's GetClientDetail/GetClientDetailAddress arrays) and one numbered line per field of the form.
namespace ServePrint
{
    public abstract class ServeForm
    {
        protected readonly string ClientID;
        protected readonly int AssYear, Period;
        protected RTF mrtf;
        readonly RTFFunctions rtfFunc = new RTFFunctions();
        short[] colwidth = new short[0], none = new short[0];
        bool border = true, keep = true;
        short height = 100, mergeRow = 0, margin = 0;
        string tableAlign = "L", dataAlign = "L", mergeValue = "", cellAlign = "", shadow = "";
        byte both = 0;

        protected ServeForm(string ClientID, int AssYear, int Period, RTF mrtf)
        {
            this.ClientID = ClientID;
            this.AssYear = AssYear;
            this.Period = Period;
            this.mrtf = mrtf;
        }

        protected abstract string FileName { get; }
        protected abstract string[] Heading { get; }

        protected void Text(string text, bool bold, string align)
        {
            mrtf.FontBold(ref bold);
            mrtf.Alignment(align);
            mrtf.TypeText(ref text);
            mrtf.NewParaGraph();
        }

        protected void Line(string no, string caption, string value)
        {
            rtfFunc.DefineArray(ref colwidth, 700, 5200, 9800);
            mrtf.AddTable(ref colwidth, ref none, ref none, ref none, ref none, ref none, ref border, ref border, ref border, ref border,
                ref height, ref mergeRow, ref tableAlign, ref dataAlign, ref margin, ref margin, ref margin, ref margin, ref keep, false,
                ref mergeValue, ref both, ref cellAlign, false, ref shadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", no, "\\L", caption, "\\L", "\\B", value);
            mrtf.EndTable();
        }

        static string At(object[] arr, int i)
        {
            return arr != null && arr.Length > i && arr[i] != null ? Convert.ToString(arr[i]).Trim() : "";
        }

        protected void Begin(object[] party)
        {
            string name = FileName;
            mrtf.Add(ref name);
            short orientation = 0, samefont = 16;
            byte shrink = 0, fb = 0;
            string left = ".9", right = "1", top = "1", bottom = "1", size = "12";
            bool first = true, col136 = false;
            mrtf.PageSettings(ref orientation, ref left, ref right, ref top, ref bottom, ref first, ref col136, ref samefont, ref shrink);
            mrtf.FontSize(ref size, ref fb);
            for (int i = 0; i < Heading.Length; i++) Text(Heading[i], i == 0, "C");
            size = "10";
            mrtf.FontSize(ref size, ref fb);
            Text("Period: " + Period + "    Year: " + AssYear + "-" + (AssYear + 1), false, "R");
            if (party != null && party.Length > 0)
            {
                object[] n = party[0] as object[];
                object[] a = party.Length > 1 ? party[1] as object[] : null;
                string address = "";
                for (int i = 4; a != null && i <= 14 && i < a.Length; i++)
                    if (At(a, i) != "") address += (address == "" ? "" : ", ") + At(a, i);
                Line("", "Name of the assessee", At(n, 9));
                Line("", "Permanent Account Number", At(n, 10));
                Line("", "Address", address);
            }
        }

        // One numbered line per field of each row (the ids and keys of the saved form left out).
        protected void Fields(DataTable dt)
        {
            int no = 0;
            foreach (DataRow dr in dt.Rows)
                foreach (DataColumn col in dt.Columns)
                {
                    string c = col.ColumnName.ToLower();
                    if (c == "srno" || c == "userid" || c == "clientid" || c == "codeno" || c == "assyear") continue;
                    Line((++no).ToString() + ".", col.ColumnName, dr[col] is DateTime ? ((DateTime)dr[col]).ToString("dd/MM/yyyy") : Convert.ToString(dr[col]));
                }
        }

        protected void End(string place)
        {
            mrtf.NewParaGraph();
            Text("Place: " + place, false, "L");
            Text("Date: " + DateTime.Today.ToString("dd/MM/yyyy"), false, "L");
            Text("Signature of the assessee or his authorised representative", false, "R");
        }

        protected static string Place(DataTable dt)
        {
            foreach (string c in new[] { "Place", "VerPlace", "VerifyPlace" })
                if (dt.Columns.Contains(c) && dt.Rows.Count > 0) return Convert.ToString(dt.Rows[0][c]);
            return "";
        }
    }

    public class ClsFormST4 : ServeForm
    {
        public ClsFormST4(string ClientID, int AssYear, int Period, RTF mrtf) : base(ClientID, AssYear, Period, mrtf) { }
        protected override string FileName { get { return "FormST4.rtf"; } }
        protected override string[] Heading { get { return new[] { "FORM ST-4", "Form of appeal to the Commissioner of Central Excise (Appeals)", "[Under section 85 of the Finance Act, 1994]" }; } }

        public void PrintRTF(DataTable dt)
        {
            Begin(null);
            Fields(dt);
            End(Place(dt));
        }
    }

    public class ClsASTR1 : ServeForm
    {
        public ClsASTR1(string ClientID, int AssYear, int Period, RTF mrtf) : base(ClientID, AssYear, Period, mrtf) { }
        protected override string FileName { get { return "FormASTR1.rtf"; } }
        protected override string[] Heading { get { return new[] { "FORM A-STR-1", "Application for refund of service tax" }; } }

        public void PrintRTF(DataSet ds, object[] party)
        {
            Begin(party);
            foreach (DataTable dt in ds.Tables) Fields(dt);
            End(ds.Tables.Count > 0 ? Place(ds.Tables[0]) : "");
        }
    }

    public class ClsASTR2 : ServeForm
    {
        public ClsASTR2(string ClientID, int AssYear, int Period, RTF mrtf) : base(ClientID, AssYear, Period, mrtf) { }
        protected override string FileName { get { return "FormASTR2.rtf"; } }
        protected override string[] Heading { get { return new[] { "FORM A-STR-2", "Application for refund of service tax paid on taxable services used for export of goods" }; } }

        public void PrintRTF(DataSet ds, object[] party)
        {
            Begin(party);
            foreach (DataTable dt in ds.Tables) Fields(dt);
            End(ds.Tables.Count > 0 ? Place(ds.Tables[0]) : "");
        }
    }

    public class ClsServiceTaxCode : ServeForm
    {
        public ClsServiceTaxCode(string ClientID, int AssYear, int Period, RTF mrtf) : base(ClientID, AssYear, Period, mrtf) { }
        protected override string FileName { get { return "ServiceTaxCode.rtf"; } }
        protected override string[] Heading { get { return new[] { "APPLICATION FOR SERVICE TAX CODE", "(Service Tax Registration)" }; } }

        public void PrintRTF(DataSet ds, object[] party)
        {
            Begin(party);
            foreach (DataTable dt in ds.Tables) Fields(dt);
            End(ds.Tables.Count > 0 ? Place(ds.Tables[0]) : "");
        }
    }
}
