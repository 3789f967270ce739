using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data.SqlClient;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // A challan cleared on the register's clearing page (~/ChallanRegister/ClearingEntry.aspx, as its grid's script calls
    // it) is passed on to its software's database of the challan's year.
    public class ChallanPassOnTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanPassOnTests(WebAppFixture app) { this.app = app; }

        string Clear(Browser browser, string chid, string chNo)
        {
            return ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + chid + "&bsrNo=0510308&chNo=" + chNo + "&chDate=24-Jun-2024&trnType=Clearing"));
        }

        // An advance tax challan 280 goes to the income-tax database's taxes paid, keyed by the register's challan id.
        [Fact]
        public void AClearedAdvanceTaxChallanIsPassedOnToTheTaxSoftware()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=A280");
            string chid;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('A280', 'Arora Textiles')", con).ExecuteNonQuery();
                ChallanEntryTests.Post(browser, url, browser.DownloadString(url), new NameValueCollection
                {
                    { "DdlAssYear", "2025" }, { "RbtnPayMode", "2" }, { "txtChallanDate", "15-Jun-2024" }, { "RbtnTypeofPayment", "1" },
                    { "RbtnApplicable", "1" }, { "RdoAdvance", "1" }, { "txtTaxAmount", "8000" }, { "txtEduCess", "320" }, { "BtnSaveAdd", "Save" },
                });
                chid = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'A280'", con).ExecuteScalar());
            }
            Assert.Equal("OK", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + chid + "&CheckBox=true&DispatchDate=20-Jun-2024")));
            Assert.Equal("pass", Clear(browser, chid, "00091"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT HeadId, AmtPaid, PaymtDate, BSRCODE, CHNO FROM TblAnnTDS WHERE ClientId = 'A280' AND CHSRNO = " + chid, con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal("CINA", reader["HeadId"]);
                Assert.Equal(8320m, Convert.ToDecimal(reader["AmtPaid"]));
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(reader["PaymtDate"]));
                Assert.Equal("0510308", reader["BSRCODE"]);
                Assert.Equal("00091", reader["CHNO"]);
                Assert.False(reader.Read());
                reader.Close();
                // Its clearing date edited on the date page moves the date of the taxes paid too.
                Assert.StartsWith("A#", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ChallanDateEdit.aspx?Chid=" + chid + "&Chdt=26-Jun-2024&trn=Clearing&trnOn=Clearing")));
                Assert.Equal(new DateTime(2024, 6, 26), Convert.ToDateTime(new SqlCommand("SELECT PaymtDate FROM TblAnnTDS WHERE CHSRNO = " + chid, con).ExecuteScalar()));
            }
        }

        static SqlDataReader Row(SqlConnection con, string query)
        {
            var reader = new SqlCommand(query, con).ExecuteReader();
            Assert.True(reader.Read(), query);
            return reader;
        }

        // The other softwares' challans, dispatched: each goes to its software's database once cleared, with its bank, date
        // and number, and the period its software keeps it under.
        [Fact]
        public void EachSoftwaresClearedChallanIsPassedOnToItsDatabase()
        {
            var browser = app.SignedIn();
            var chids = new Dictionary<string, string>();
            // The register is opened first (the clearing page takes its year).
            browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=D281"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch) VALUES ('0510308', 'State Bank of India', 'Jaipur Main')", con).ExecuteNonQuery();
                foreach (string row in new[] {
                    "2, '281', 'D281', 2025, 4, NULL, 2, NULL, NULL, NULL, 3200, 40, 3240",
                    "1, '282', 'W282', 2025, 1, NULL, NULL, NULL, NULL, NULL, 5000, 0, 5000",
                    "5, 'TR-6 / GAR 7', 'S005', 2016, 1, NULL, NULL, 5, 2, 3, 7000, 70, 7070",
                    "6, 'UPVAT1', 'U062', 2024, NULL, 10, NULL, 5, NULL, NULL, 1500, 0, 1500",
                    "6, 'RJVAT1', 'R061', 2024, NULL, 24, NULL, 14, 3, NULL, 2200, 0, 2200",
                    "4, '283', 'F283', 2008, 1, NULL, NULL, NULL, NULL, NULL, 9000, 90, 9090" })
                {
                    new SqlCommand("INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PayType, TaxApplicable, SectionId, Period, PeriodType, " +
                        "ServiceNo, AmountOfTax, Interest, Total, Quarter, BankBranch, PaymentMode, isDispatch, DispatchDate) VALUES (" + row + ", 2, 'Lucknow', 1, 1, '2024-06-20')", con).ExecuteNonQuery();
                    string code = row.Split('\'')[3];
                    chids[code] = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = '" + code + "'", con).ExecuteScalar());
                    Assert.Equal("pass", Clear(browser, chids[code], "0" + chids[code]));
                }
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuTds")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_tds_ChallanEntry WHERE DeductorCode = 'D281' AND ChSrNo = " + chids["D281"]);
                Assert.Equal(2, Convert.ToInt32(r["SectionId"]));
                Assert.Equal(2, Convert.ToInt32(r["Quarter"]));
                Assert.Equal(3200m, Convert.ToDecimal(r["TDSAmount"]));
                Assert.Equal(40m, Convert.ToDecimal(r["IntAmount"]));
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(r["ChallanDate"]));
                Assert.Equal("0510308", r["BSRNo"]);
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_wtx_PrepaidTax WHERE ClientID = 'W282' AND ChSrNo = " + chids["W282"]);
                Assert.Equal(5000, Convert.ToInt64(r["Amount"]));
                Assert.Equal("State Bank of IndiaJaipur Main", r["BankNameBranch"]);
                Assert.Equal("0" + chids["W282"], r["ChNo"]);
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuFbt")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_fbt_Challan WHERE ClientId = 'F283' AND ChSrNo = " + chids["F283"]);
                Assert.Equal(2008, Convert.ToInt32(r["AssYear"]));
                Assert.Equal(9090m, Convert.ToDecimal(r["Total"]));
                Assert.Equal("0" + chids["F283"], r["Challanno"]);
                Assert.Equal("0510308", r["BSRCode"]);
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_srv_Challan WHERE ClientId = 'S005' AND ChSrNo = " + chids["S005"]);
                Assert.Equal(3, Convert.ToInt32(r["ServiceId"]));
                Assert.Equal(5, Convert.ToInt32(r["Period"]));
                Assert.Equal(7070m, Convert.ToDecimal(r["Total"]));
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(r["ClearingDate"]));
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CyleTec_UPVAT")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_upvat_Challan WHERE ClientId = 'U062' AND CHSRNO = " + chids["U062"]);
                Assert.Equal(1, Convert.ToInt32(r["Quarter"]));
                Assert.Equal(2, Convert.ToInt32(r["Month"]));
                Assert.Equal(1, Convert.ToInt32(r["ChType"]));
                Assert.Equal("Lucknow", r["District"]);
                Assert.Equal(1500m, Convert.ToDecimal(r["Amount"]));
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CyleTec_RVAT")))
            {
                con.Open();
                var r = Row(con, "SELECT * FROM tbl_rvt_Challan WHERE ClientId = 'R061' AND ChSrNo = " + chids["R061"]);
                Assert.Equal(2, Convert.ToInt32(r["QuarterType"]));
                Assert.Equal(3, Convert.ToInt32(r["MonthId"]));
                Assert.Equal(1, Convert.ToInt32(r["IntervalNo"]));
                Assert.Equal(2, Convert.ToInt32(r["ChallanType"]));
                Assert.Equal("State Bank of India", r["BankName"]);
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(r["DepositDate"]));
            }
        }
    }
}
