using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part034Vat
{
    // The dashboard's previews of the UP and MP VAT forms (034): a saved form printed as RTF from the
    // dashboard of the user's VAT state (his defaults), from the state's database or the main one as the dashboard reads it.
    public class VatPreviewTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser = new Browser();

        public VatPreviewTests(WebAppFixture app)
        {
            this.app = app;
            Run("CalriMex", "IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'V034') INSERT INTO pmnam (codeno, name, statu, BusinessNm, VRN, CSTNO, NameRt, Desig) " +
                "VALUES ('V034', 'RAMESH GUPTA', '01', 'SUNRISE TRADERS', '08123456789', '08123456790', 'RAMESH GUPTA', 'PROPRIETOR')");
            browser.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=1"));
        }

        void Run(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        object Scalar(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        string Call(Func<string> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        string Post(string html, params string[] values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            return Call(() => Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/ITForms/Default.aspx?CodeNo=V034"), form)));
        }

        // The dashboard of the user's VAT state (1 Rajasthan, 2 UP, 3 MP), opened for the financial year 2012-13 with the
        // VAT forms picked, previews a saved form.
        string Preview(int state, string table, string form, int srNo, string soft)
        {
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, " + state + " FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post(Call(() => browser.DownloadString(app.Host.Url("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"))), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                return Post(vat, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", form, "HdnTblName", table,
                    "HdnSoft", soft, "HdnAssYear", "2012", "hdnCheckAX", "false");
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void UpFormsPrintFromTheDashboard()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_FormVIIG WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_FormVIIG_AnnexA WHERE CodeNo = 'V034'; " +
                "DELETE FROM tbl_upvat_FormVIIG_AnnexB WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_Setup; " +
                "INSERT INTO tbl_upvat_FormVIIG (CodeNo, AssYear, SrNo, ToName, Rcno, cDdoName, nCommCode1, dCommDate) VALUES ('V034', 2012, 6, 'ASSISTANT COMMISSIONER, LUCKNOW', 'R-77', 'TREASURY OFFICER', 'IRON RODS', '2012-05-01'); " +
                "INSERT INTO tbl_upvat_FormVIIG_AnnexA (CodeNo, AssYear, SrNo, RowIndex, PName, Address, Status) VALUES ('V034', 2012, 6, 1, 'SITA GUPTA', 'KANPUR ROAD', 'PARTNER'); " +
                "INSERT INTO tbl_upvat_FormVIIG_AnnexB (CodeNo, AssYear, SrNo, ApplicantProof, OtherAct) VALUES ('V034', 2012, 6, 1, '1#3')");
            // The place the forms are signed at is the user's, in his UP VAT setup (not another user's).
            Run("CyleTec_UPVAT", "INSERT INTO tbl_upvat_Setup (UserId, ReturnPlace) VALUES (242, 'AGRA')");
            Run("CyleTec_UPVAT", "INSERT INTO tbl_upvat_Setup (UserId, ReturnPlace) VALUES (" + Scalar("CalriMex", "SELECT userid FROM tblUsers WHERE username = 'admin'") + ", 'Lucknow')");

            string rtf = Preview(2, "tbl_upvat_FormVIIG", "Form VII-G", 6, "UPVAT");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("FORM-VIIG", rtf);
            Assert.Contains("ASSISTANT COMMISSIONER, LUCKNOW", rtf);
            Assert.Contains("TREASURY OFFICER", rtf);
            Assert.Contains("IRON RODS", rtf);
            Assert.Contains("01/05/2012", rtf);
            Assert.Contains("SITA GUPTA", rtf);
            Assert.Contains("LUCKNOW", rtf.Replace("ASSISTANT COMMISSIONER, LUCKNOW", ""));
            Assert.DoesNotContain("AGRA", rtf);

            // Form VII-A, a casual trader's application, with the same setup.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = 'V034'; " +
                "INSERT INTO tbl_upvat_AppRegistration_7A (CodeNo, AssYear, SrNo, RegiTo, ReceiptNo, Appli_RegiNo, Period_From, Period_To, nCommCode1, nCommCode2) " +
                "VALUES ('V034', 2012, 7, 'DEPUTY COMMISSIONER, MEERUT', 4417, 'AR-2012-9', '2012-10-01', '2012-12-31', 'SUGAR', 'JAGGERY')");
            rtf = Preview(2, "tbl_upvat_AppRegistration_7A", "Form VII-A", 7, "UPVAT");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("DEPUTY COMMISSIONER, MEERUT", rtf);
            Assert.Contains("4417", rtf);
            Assert.Contains("31/12/2012", rtf);
            Assert.Contains("JAGGERY", rtf);
            Assert.Contains("LUCKNOW", rtf);

            // Form C.S.T.-A, with its grids' rows.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_MastCSTA WHERE ClientId = 'V034'; DELETE FROM tbl_upvat_MastCSTA_Signatory WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_upvat_MastCSTA (ClientId, SrNo, AssYear, [To], class_goods) VALUES ('V034', 8, 2012, 'ASSESSING AUTHORITY, KANPUR', 'CEMENT'); " +
                "INSERT INTO tbl_upvat_MastCSTA_Signatory (ClientId, SrNo, RowIndex, Name_Authorize, FName) VALUES ('V034', 8, 0, 'MOHAN LAL', 'HARI LAL')");
            rtf = Preview(2, "tbl_upvat_MastCSTA", "Form CST-A", 8, "UPVAT");
            Assert.Contains("ASSESSING AUTHORITY, KANPUR", rtf);
            Assert.Contains("CEMENT", rtf);
            Assert.Contains("MOHAN LAL", rtf);

            // Form VII, the application for registration, with its bank accounts and goods.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = 'V034'; " +
                "DELETE FROM tbl_upvat_BankDetail WHERE CodeNo = 'V034'; " +
                "INSERT INTO tbl_upvat_AppRegistration (CodeNo, AssYear, SrNo, RegiTo, dCommDate) VALUES ('V034', 2012, 9, 'REGISTERING AUTHORITY, VARANASI', '2012-04-02'); " +
                "INSERT INTO tbl_upvat_AppRegistration_Commodity (CodeNo, SrNo, rowid, commodityName, commcode) VALUES ('V034', 9, 1, 'CARPETS', '5701'); " +
                "INSERT INTO tbl_upvat_BankDetail (CodeNo, AssYear, SrNo, RowIndex, BankName) VALUES ('V034', 2012, 9, 1, 'GANGA GRAMIN BANK')");
            rtf = Preview(2, "tbl_upvat_AppRegistration", "Form VII", 9, "UPVAT");
            Assert.Contains("FORM - VII", rtf);
            Assert.Contains("REGISTERING AUTHORITY, VARANASI", rtf);
            Assert.Contains("GANGA GRAMIN BANK", rtf);
            Assert.Contains("CARPETS", rtf);
            Assert.Contains("5701", rtf);
        }

        [Fact]
        public void MpForm1PrintsFromTheDashboardOutOfTheMainDatabase()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form1 WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_mpvat_Form1 (ClientId, SrNo, PartyCode, AssYear, NameApp, Status, EmpCls, VKAdhiniyam, CreationDate) " +
                "VALUES ('V034', 2, 'V034', 2012, 'RAMESH GUPTA', 1, 1, 'VK/2012/4411', '2012-06-15')");
            string rtf = Preview(3, "tbl_mpvat_Form1", "Form 1", 2, "MPVAT");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("RAMESH GUPTA", rtf);
            Assert.Contains("VK/2012/4411", rtf);
            Assert.Contains("15/06/2012", rtf);

            // Form 3, saved through its page's procedure (its page tested in VatFormsTests), dated the day it was saved.
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form3 WHERE ClientId = 'V034'; " +
                "EXEC usp_mpvat_Form3 @qryType = 2, @ClientId = 'V034', @SrNo = 3, @PartyCode = 'V034', @AssYear = 2012, @Society = 'SHREE RAM SAMITI'");
            rtf = Preview(3, "tbl_mpvat_Form3", "Form 3", 3, "MPVAT");
            Assert.Contains("SHREE RAM SAMITI", rtf);
            Assert.Contains("Date " + DateTime.Today.ToString("dd/MM/yyyy"), rtf);

            // Form C.S.T.-A: its row is read from the MP VAT database of the year, its grids' rows beside it.
            Run("CyleTec_MPVAT", "DELETE FROM tbl_mpvat_MastCSTA WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_MastCSTADetail WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_mpvat_MastCSTA (ClientId, SrNo, PartyCode, AssYear, DealerName, [To], class_goods, [date]) VALUES ('V034', 4, 'V034', 2012, 'SUNRISE TRADERS', 'COMMERCIAL TAX OFFICER, INDORE', 'IRON AND STEEL', '2012-07-20'); " +
                "INSERT INTO tbl_mpvat_MastCSTADetail (ClientId, SrNo, RowIndex, RegistrationNo) VALUES ('V034', 4, 0, 'CST/IND/5521'); " +
                "INSERT INTO tbl_mpvat_MastCSTA_Signatory (ClientId, SrNo, RowIndex, Name_Authorize, FName, Age) VALUES ('V034', 4, 0, 'KAMAL JAIN', 'SURESH JAIN', '44')");
            rtf = Preview(3, "tbl_mpvat_MastCSTA", "Form CST-A", 4, "MPVAT");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("COMMERCIAL TAX OFFICER, INDORE", rtf);
            Assert.Contains("IRON AND STEEL", rtf);
            Assert.Contains("KAMAL JAIN", rtf);
        }

        [Fact]
        public void MpForm6PrintsWithItsPartsFromTheMainDatabase()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form6 WHERE CodeNo = 'V034'; DELETE FROM tbl_mpvat_Form06Trading WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_mpvat_form6_PartG WHERE PartyCode = 'V034'; DELETE FROM tbl_mpvat_Form06Addr WHERE PartyCode = 'V034'; " +
                "DELETE FROM tbl_MPVAT_IntOtherBuss WHERE ClientId = 'V034'; DELETE FROM tbl_MPVAT_Reg_Licence WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_Mst_Partner WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_form6_PartB WHERE PartyCode = 'V034'; " +
                "INSERT INTO tbl_mpvat_Form6 (CodeNo, AssYear, SrNo, AddrId1, AddrId2, AddrId3, AddrId4, Desg, circle, cNaturebuss, CreationDate) " +
                "VALUES ('V034', 2012, 5, '1', '1', '1', '1', 'COMMERCIAL TAX OFFICER', 'BHOPAL-2', 'WHOLESALE OF PULSES', '2012-08-14'); " +
                "INSERT INTO tbl_mpvat_Form06Trading (ClientId, AssYear, SrNo, RowIndex, cmdty, cmdtyCode, RevPer) VALUES ('V034', 2012, 5, 1, 'TUR DAL', '0713', '60'); " +
                "INSERT INTO tbl_mpvat_form6_PartG (PartyCode, AssYear, SrNo, RowID, BankName, ACType, ACNO) VALUES ('V034', 2012, 5, 1, 'BANK OF INDORE', 'CURRENT', 'CA-778812'); " +
                "INSERT INTO tbl_mpvat_Form06Addr (PartyCode, AssYear, SrNo, RowID, Address, isWithIn, isOutSide, isPartD) VALUES ('V034', 2012, 5, 1, 'GODOWN, HAMIDIA ROAD', 1, 0, 1); " +
                "INSERT INTO tbl_MPVAT_IntOtherBuss (ClientId, AssYear, SrNo, RowIndex, cName, cAddress, RegNo, RegDate) VALUES ('V034', 2012, 5, 1, 'SHOP AT ITARSI', 'MAIN MARKET', 'REG-31', '2010-03-05'); " +
                "INSERT INTO tbl_MPVAT_Reg_Licence (ClientId, AssYear, SrNo, Row_Index, RegDetail, [Date]) VALUES ('V034', 2012, 5, 2, 'MANDI-4471', '2011-04-01'); " +
                "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, TPan, PRrt) VALUES ('V034', 2, 2012, 1, 'ANIL MEHTA', 'ABCPM1234K', '50'); " +
                "INSERT INTO tbl_mpvat_form6_PartB (PartyCode, AssYear, SrNo, RowNo, Age, LocalAddr, PrAddr, DLNO) VALUES ('V034', 2012, 5, 1, '41', 'TT NAGAR', 'ARERA COLONY', 'MP04-2003-1187')");
            string rtf = Preview(3, "tbl_mpvat_Form6", "Form 6", 5, "MPVAT");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            foreach (string s in new[] { "BHOPAL-2", "WHOLESALE OF PULSES", "14/08/2012", "TUR DAL", "CA-778812", "GODOWN, HAMIDIA ROAD",
                "SHOP AT ITARSI", "REG-31 / 05/03/2010", "MANDI-4471", "01/04/2011", "ANIL MEHTA", "TT NAGAR", "MP04-2003-1187" })
                Assert.Contains(s, rtf);
        }
    }
}
