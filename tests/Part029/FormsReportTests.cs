using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
using FormsFunctions;
using Xunit;

namespace Tests.Part029
{
    // The printed forms (029 cls_forms_Report): a layout routine drawn into an RTF document, with its rows given.
    public class FormsReportTests
    {
        const BindingFlags Inner = BindingFlags.NonPublic | BindingFlags.Instance;

        static DataTable Rows(int count)
        {
            var table = new DataTable();
            for (int i = 1; i <= 20; i++) table.Columns.Add("Column" + i);
            for (int i = 0; i < count; i++) table.Rows.Add(table.NewRow());
            return table;
        }

        [Fact]
        public void Form1ImmovablePropertyAcquiredAfterThe12thPrintsItsDateUnderAMonthFirstCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var rtf = new RTFDoc.RTF();
                string file = "form1.rtf";
                rtf.Add(ref file);
                // No form name: the report draws nothing until its annexure routine is called.
                var report = new cls_forms_Report(ref rtf, "0", "70", "F001", "2016-2017", "");
                typeof(cls_forms_Report).GetField("mrtf", Inner).SetValue(report, rtf);
                typeof(cls_forms_Report).GetField("annexSTR_asper", Inner).SetValue(report, "1*");
                DataTable property = Rows(2);
                foreach (DataRow row in property.Rows) { row["Column1"] = "LD"; row["Column8"] = "2016-06-25"; }
                DataTable none = Rows(0);
                typeof(cls_forms_Report).GetMethod("print_annexureA_form1", Inner).Invoke(report,
                    new object[] { property, none, none, none, none, none, none, none, none, none });

                byte open = 1, appends = 0;
                bool readOnly = false, ask = false;
                Assert.Contains("25/06/2016", rtf.closeRTFWeb(ref open, ref appends, ref readOnly, ref ask));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Form10AOtherRegistrationWithNoSectionAndNoCodePrintsBlank()
        {
            var rtf = new RTFDoc.RTF();
            var report = new cls_forms_Report(ref rtf, "0", "0", "F001", "2024-2025", "");
            Assert.Equal("", typeof(cls_forms_Report).GetMethod("getPoint41Data", Inner).Invoke(report, new object[] { "", "" }));
            Assert.Equal("FCRA, 2010", typeof(cls_forms_Report).GetMethod("getPoint41Data", Inner).Invoke(report, new object[] { "02", "6" }));
        }
    }
}
