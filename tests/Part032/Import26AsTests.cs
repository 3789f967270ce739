using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using TaxData;
using Xunit;

namespace Tests.Part032
{
    // Form 26AS as the 26AS reconciliation page imports it (form26Ajax PROCESS): the text file of TRACES.
    public class Import26AsTests
    {
        const string Form26AS =
            "Form 26AS\n" +
            "File Creation Date^Permanent Account Number (PAN)^Current Status of PAN^Financial Year^Assessment Year^Name of Assessee\n" +
            "12-07-2020^ABCDE1234F^Active^2019-20^2020-21^ACME TRADERS\n" +
            "PART-I - Details of Tax Deducted at Source\n" +
            "Sr. No.^Name of Deductor^TAN of Deductor^^^^^Total Amount Paid / Credited^Total Tax Deducted^Total TDS Deposited\n" +
            "1^XYZ LIMITED^MUMX12345A^^^^^150000.00^15000.00^15000.00\n" +
            "^Sr. No.^Section^Transaction Date^Status of Booking^Date of Booking^Remarks^Amount Paid / Credited^Tax Deducted^TDS Deposited\n" +
            "^1^194J^31-Mar-2020^F^15-May-2020^-^100000.00^10000.00^10000.00\n" +
            "^2^194C^31-Dec-2019^U^-^-^50,000.00^1000.00^1000.00\n" +
            "PART-II - Details of Tax Deducted at Source for 15G / 15H\n" +
            "1^ABC BANK^PNEA11111B^^^^^20000.00^0.00^0.00\n" +
            "^1^194A^31-Mar-2020^F^10-May-2020^-^20000.00^0.00^0.00\n" +
            "PART-VI-Details of Tax Collected at Source\n" +
            "Sr. No.^Name of Collector^TAN of Collector^^^^^Total Amount Paid/ Debited^Total Tax Collected^Total TCS Deposited\n" +
            "1^CAR DEALER PVT LTD^DELC22222C^^^^^1000000.00^10000.00^10000.00\n" +
            "^1^206C^15-Jun-2019^F^20-Jul-2019^-^1000000.00^10000.00^10000.00\n";

        static bool Read(string ext, string text, out DataSet ds, out string err)
        {
            ds = new DataSet();
            err = string.Empty;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(text)))
                return new Import26As().Get26ASFromTxt(ext, stream, "01/01/0001", ref err, ref ds, false);
        }

        [Fact]
        public void TdsAndTcsEntriesAreReadWithTheirDeductor()
        {
            DataSet ds;
            string err;
            Assert.True(Read(".txt", Form26AS, out ds, out err));
            Assert.Equal("", err);

            DataTable tds = ds.Tables["Table1"], tcs = ds.Tables["Table2"];
            Assert.Equal(new[] { "194J", "194C" }, tds.AsEnumerable().Select(r => r.Field<string>("Section")));
            DataRow second = tds.Rows[1];
            Assert.Equal("XYZ LIMITED", second["Name"]);
            Assert.Equal("MUMX12345A", second["TAN"]);
            Assert.Equal(new DateTime(2019, 12, 31), second["Date"]);
            Assert.Equal(50000m, second["Amt"]);
            Assert.Equal(1000m, second["TotalTDS"]);
            Assert.Equal("U", second["BookStatu"]);
            Assert.Equal(DBNull.Value, second["BookDate"]);
            Assert.Equal(new DateTime(2020, 5, 15), tds.Rows[0]["BookDate"]);

            DataRow tcsRow = tcs.Rows.Cast<DataRow>().Single();
            Assert.Equal("DELC22222C", tcsRow["TAN"]);
            Assert.Equal(10000m, tcsRow["TDSDeposit"]);
        }

        [Fact]
        public void OtherFilesAreRefusedWithAMessage()
        {
            DataSet ds;
            string err;
            Assert.False(Read(".txt", "Sr. No.^Name\n1^X^Y\n", out ds, out err));
            Assert.Contains("not a Form 26AS", err);

            Assert.False(Read(".pdf", Form26AS, out ds, out err));
            Assert.Contains(".txt", err);

            Assert.False(Read(".txt", Form26AS.Replace("31-Mar-2020", "2020-03-31"), out ds, out err));
            Assert.Contains("could not be read", err);
        }
    }
}
