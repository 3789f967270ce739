using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The state VAT challans of the entry page (~/ChallanRegister/ChallanEntry.aspx, FormType MPVAT1 ...) through the web
    // host, signed in: the party's registrations come from the VAT software's own database (MP VAT: SoftId 63).
    public class ChallanVatTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanVatTests(WebAppFixture app) { this.app = app; }

        void Sql(string db, string q)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(q, con).ExecuteNonQuery();
            }
        }

        static string Post(System.Net.WebClient browser, Uri url, string page, NameValueCollection values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (string key in values) form[key] = values[key];
            return Encoding.UTF8.GetString(browser.UploadValues(url, "POST", form));
        }

        static string Text(string rtf)
        {
            return Regex.Replace(Regex.Replace(Regex.Replace(rtf, @"\\[a-z]+-?\d* ?", ""), "[{}]", ""), @"\s+", " ");
        }

        [Fact]
        public void AnMpVatProfessionalTaxChallanIsSavedAndPrintedAsForm10WithThePartysRegistration()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name) VALUES ('M505', 'Malwa Textiles')");
            Sql("CyleTec_MPVAT", "INSERT INTO tbl_mpvat_Pinfo (ClientId, FormTypePTax, PTRegNo7, PTRegNo9) VALUES ('M505', 1, 'PT7-4455', 'PT9-9911')");
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=MPVAT1&CodeNo=M505");
            string page = browser.DownloadString(url);
            Assert.Contains("Malwa Textiles", page);
            // The year to pay for, and the party files Form 7 (its choice fixed by the VAT software).
            Assert.Contains("<option value=\"17\">Yearly</option>", page);
            Assert.Matches("<input[^>]*value=\"Form-7\"[^>]*checked=\"checked\"", page);

            page = Post(browser, url, page, new NameValueCollection
            {
                { "DdlAssYear", "2024" }, { "RbtnPayMode", "1" }, { "txtChallanDate", "10-Jul-2024" }, { "RbtnApplicable", "17" },
                { "RbtnTypeofPayment", "8" }, { "RblstPeriod", "0" }, { "DdlPeriod", "17" }, { "rbl10", "Form-7" }, { "txtTaxAmount", "2500" },
                { "txtToWhomeTendered", "State Bank of India" }, { "txtCaseNo", "C-77" },
                { "RbtnBlankChallan", "1" }, { "RbtnChallanoldnew", "1" }, { "BtnPrintPreview", "Print" },
            });
            Assert.Contains("RTF2.aspx", page);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT SoftNo, TaxApplicable, Period, Form7or9, BankName, Total FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'M505' AND FormNo = 'MPVAT1'", con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal(6, Convert.ToInt32(reader["SoftNo"]));
                Assert.Equal(17, Convert.ToInt32(reader["TaxApplicable"]));
                Assert.Equal(17, Convert.ToInt32(reader["Period"]));
                Assert.Equal(7, Convert.ToInt32(reader["Form7or9"]));
                Assert.Equal("C-77", reader["BankName"]);
                Assert.Equal(2500m, Convert.ToDecimal(reader["Total"]));
            }

            // The MP form (not the GAR), with the Form 7 registration and the year paid for.
            string rtf = Text(browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx")));
            Assert.Contains("Form 10", rtf);
            Assert.Contains("Malwa Textiles", rtf);
            Assert.Contains("Registration No:PT7-4455", rtf);
            Assert.DoesNotContain("PT9-9911", rtf);
            Assert.Contains("Case No.C-77", rtf);
            Assert.Contains("Apr - Mar, 2025", rtf);
        }

        [Fact]
        public void ARajasthanVatChallanPaidAtTheBankIsPrintedAsFormVat37WithThePartysCircleAndWard()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name) VALUES ('R505', 'Rathore Marbles')");
            Sql("CalriMex", "INSERT INTO tbl_cr_Deductor (deductorcode, businessnm, vrn) VALUES ('R505', 'Rathore Marbles Pvt Ltd', '08123456789')");
            Sql("CyleTec_RVAT", "INSERT INTO tbl_rvt_PermanentInfo (ClientId, FormType, WardNo, Circle) VALUES ('R505', 'R', 'W-12', 'Circle-B Jaipur')");
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=RJVAT1&CodeNo=R505");
            string page = browser.DownloadString(url);
            // The page opens on the e-GRAS (online) challan; unticked, the challan is paid at the bank on the printed form.
            Assert.Matches("<input id=\"chkRAT\" type=\"checkbox\" name=\"chkRAT\" checked=\"checked\"", page);
            page = Post(browser, url, page, new NameValueCollection { { "__EVENTTARGET", "chkRAT" } });
            page = Post(browser, url, page, new NameValueCollection
            {
                { "DdlAssYear", "2024" }, { "RbtnPayMode", "1" }, { "txtChallanDate", "10-Jul-2024" }, { "RbtnApplicable", "24" },
                { "RbtnTypeofPayment", "6" }, { "txtTaxAmount", "4100" }, { "RbtnBlankChallan", "1" }, { "BtnPrintPreview", "Print" },
            });
            Assert.Contains("RTF2.aspx", page);
            string rtf = Text(browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx")));
            Assert.Contains("FORM VAT-37", rtf);
            Assert.Contains("GOVERNMENT OF RAJASTHAN", rtf);
            Assert.Contains("CircleCircle-B JaipurWard No:W-12", rtf);
            Assert.Contains("To Name of assessee:Rathore Marbles Pvt Ltd", rtf);
            Assert.Contains("RC No.(TIN):08123456789", rtf);
            Assert.Contains("4100", rtf);
        }

        [Fact]
        public void AnUpVatChallanIsPrintedOnTreasuryForm209()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name) VALUES ('U505', 'Upadhyay Sugars')");
            Sql("CalriMex", "INSERT INTO tbl_Mst_Cities (City, District, State, StateId) VALUES ('Kakori', 'Lucknow', 'Uttar Pradesh', 31)");
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=UPVAT1&CodeNo=U505");
            string page = browser.DownloadString(url);
            page = Post(browser, url, page, new NameValueCollection
            {
                { "DdlAssYear", "2024" }, { "RbtnPayMode", "1" }, { "txtChallanDate", "10-Jul-2024" }, { "RbtnApplicable", "11" },
                { "RblTin", "1" }, { "DdlServices", "Lucknow" }, { "txtTaxAmount", "3300" }, { "RbtnBlankChallan", "1" }, { "BtnPrintPreview", "Print" },
            });
            Assert.Contains("RTF2.aspx", page);
            string rtf = Text(browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx")));
            Assert.Contains("Treasury Form 209(1)-Challan for Depositing Money", rtf);
            Assert.Contains("Upadhyay Sugars", rtf);
            // The amount stands under the head of the tax chosen (U.P. VAT), not under the others.
            Assert.Matches(@"U\.P\. Value added tax along with monthly returns.{0,5}3300\.00", rtf);
            Assert.DoesNotMatch(@"Central Sale Tax along with Monthly returns.{0,5}3300", rtf);
        }

        [Fact]
        public void TheServiceTaxPagePrintsABlankGar7Challan()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu) VALUES ('S606', 'Sethi Couriers', '05')");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=S606"));
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry1.aspx?CodeNo=S606");
            string page = browser.DownloadString(url);
            Assert.Contains("RTF2.aspx", Post(browser, url, page, new NameValueCollection { { "RbtnBlankChallan", "0" }, { "BtnPrintPreview", "Print" } }));
            string rtf = Text(browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx")));
            Assert.Contains("G.A.R.-7 Service Tax Payments (Receipt & Payment Rules 26)", rtf);
        }

        [Fact]
        public void AFilledGar7ChallanIsSavedWithItsTypeOfPaymentAndPrintedWithItsAmounts()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu, srvSTCNo) VALUES ('S616', 'Sood Caterers', '05', 'AAAFS6161KST001')");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=S616"));
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry1.aspx?CodeNo=S616");
            string page = browser.DownloadString(url);
            // the service-tax software's categories are the services listed
            Assert.Contains("<option value=\"6\">Goods transport agency</option>", page);
            page = Post(browser, url, page, new NameValueCollection
            {
                { "DdlServices", "6" }, { "RbtnPayMode", "1" }, { "txtChallanDate", "05-Jul-2016" }, { "txtTaxAmount", "7300" }, { "txtEduCess", "146" },
                { "txtTotal", "7446" }, { "RbtnBlankChallan", "1" }, { "BtnPrintPreview", "Print" },
            });
            Assert.Contains("RTF2.aspx", page);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT c.FormNo, c.Total, t.PayDisc FROM tbl_cr_ChallanRegister c JOIN tbl_cr_PayType t ON t.PayId = c.PayType WHERE c.DeductorCode = 'S616'", con).ExecuteReader();
                Assert.True(reader.Read());
                Assert.Equal("TR-6 / GAR 7", reader["FormNo"]);
                Assert.Equal(7446m, Convert.ToDecimal(reader["Total"]));
                Assert.Equal("Tax for the period", reader["PayDisc"]);
            }
            string rtf = Text(browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx")));
            Assert.Contains("G.A.R.-7", rtf);
            Assert.Contains("00441089", rtf);
            Assert.Contains("7300", rtf);
            Assert.Contains("7446", rtf);
        }

        [Fact]
        public void AClearedMpVatChallanIsPassedOnToTheVatSoftwareWithItsQuarterAndForm()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch) VALUES ('0510308', 'State Bank of India', 'Indore Main')", con).ExecuteNonQuery();
                // Form 10 (professional tax) for the second quarter, and for the whole year (paid on Form 9).
                new SqlCommand("INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, TaxApplicable, Period, Total, isDispatch) VALUES (6, 'MPVAT1', 'M606', 2024, 17, 14, 1200, 1)", con).ExecuteNonQuery();
                new SqlCommand("INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, TaxApplicable, Period, Total, isDispatch) VALUES (6, 'MPVAT1', 'M606', 2024, 17, 17, 2500, 1)", con).ExecuteNonQuery();
                var ids = new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'M606' ORDER BY Period", con).ExecuteReader();
                var browser = app.SignedIn();
                // The register is opened on the party's challans first (the year of the register).
                browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=MPVAT1&CodeNo=M606"));
                while (ids.Read())
                    Assert.Equal("pass", browser.DownloadString(app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + ids[0] + "&bsrNo=0510308&chNo=0" + ids[0] + "&chDate=20-Aug-2024&trnType=Clearing")));
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CyleTec_MPVAT")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT Quarter, Month, FormNo, LocalFormNo, Amount, BsrCode, BankName, Branch, CDate, ChType FROM tbl_mpvat_Challan WHERE ClientId = 'M606' ORDER BY Amount", con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal(2, Convert.ToInt32(reader["Quarter"]));
                Assert.Equal("10", reader["FormNo"]);
                Assert.Equal("7", reader["LocalFormNo"]);
                Assert.Equal(1200m, Convert.ToDecimal(reader["Amount"]));
                Assert.Equal("0510308", reader["BsrCode"]);
                Assert.Equal("State Bank of India", reader["BankName"]);
                Assert.Equal("Indore Main", reader["Branch"]);
                Assert.Equal(new DateTime(2024, 8, 20), Convert.ToDateTime(reader["CDate"]));
                Assert.Equal(2, Convert.ToInt32(reader["ChType"]));
                Assert.True(reader.Read());
                Assert.Equal(4, Convert.ToInt32(reader["Quarter"]));
                Assert.Equal("9", reader["LocalFormNo"]);
                Assert.False(reader.Read());
            }
        }
    }
}
