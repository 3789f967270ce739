using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part034
{
    // The IT forms (034) through the web application, signed in: the dashboard (~/ITForms/Default.aspx) and the
    // forms' entry pages, on the main database (CalriMex) of a SQL Server stand-in.
    public class ITFormsPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public ITFormsPagesTests(WebAppFixture app)
        {
            this.app = app;
            Run("IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'T034') INSERT INTO pmnam (codeno, name, statu, FRNAME, LTNAME) VALUES ('T034', 'SUNITA VERMA', '01', 'SUNITA', 'VERMA')");
            Run("IF NOT EXISTS (SELECT * FROM tbl_Mst_PartyInfo WHERE codeno = 'T034') INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('T034', 'Smt.', 'AQZPV1234K')");
            browser = app.SignedIn();
        }

        void Run(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        string Get(string path) { return Call(() => browser.DownloadString(app.Host.Url(path))); }

        // A page's form posted back as the browser would: its hidden fields with the given values set over them.
        string Post(string path, string html, params string[] values) { return System.Text.Encoding.UTF8.GetString(PostData(path, html, values)); }

        byte[] PostData(string path, string html, params string[] values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            return Call(() => browser.UploadValues(app.Host.Url(path), form));
        }

        static T Call<T>(Func<T> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        // A multipart post of one file with form fields, as the import's upload form sends it.
        string Upload(string path, string fileName, string content, params string[] fields)
        {
            string boundary = "----034" + Guid.NewGuid().ToString("N");
            var body = new System.Text.StringBuilder();
            for (int i = 0; i < fields.Length; i += 2)
                body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fields[i] + "\"\r\n\r\n" + fields[i + 1] + "\r\n");
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file1\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
            browser.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
            return Call(() => System.Text.Encoding.UTF8.GetString(browser.UploadData(app.Host.Url(path), System.Text.Encoding.UTF8.GetBytes(body.ToString()))));
        }

        internal static string Json29B(string pan = "AQZPV1234K", int year = 2024)
        {
            // Every text of the utility's JSON present (the import reads each), then the values the test looks for.
            var root = new imp29bjson.Clsimp29bjson.Root();
            foreach (var f in typeof(imp29bjson.Clsimp29bjson.Root).GetFields())
                if (f.FieldType == typeof(string)) f.SetValue(root, "N");
            root.assmntYr = year;
            root.assessePan = pan;
            root.assesseName = "SUNITA STEELS PVT LTD";
            root.verName = "CA R K GUPTA";
            root.verSalut1 = "I";
            root.dateOfAudit = root.verDate = "2024-09-30";
            root.fyAdopCmpnyFrom = "2023-04-01";
            root.fyAdopCmpnyTo = "2024-03-31";
            root.convYear = root.partcConvgYear = "2016";
            root.convgDt = root.partcConvgDt = "2016-04-01";
            root.profitAmt = 4500000;
            root.bookProfitAmt = 4800000;
            root.form29bSectorDetails = new System.Collections.Generic.List<imp29bjson.Clsimp29bjson.Form29bSectorDetail> {
                new imp29bjson.Clsimp29bjson.Form29bSectorDetail { form29bSubSectorDetails = new System.Collections.Generic.List<imp29bjson.Clsimp29bjson.Form29bSubSectorDetail> {
                    new imp29bjson.Clsimp29bjson.Form29bSubSectorDetail { subSector = "1019" } } } };
            root.form29bAddClause = new System.Collections.Generic.List<imp29bjson.Clsimp29bjson.Form29bAddClause> {
                new imp29bjson.Clsimp29bjson.Form29bAddClause { clauseDesc = "a-Income Tax", clauseAmt = 300000 } };
            root.form29bLessClause = new System.Collections.Generic.List<imp29bjson.Clsimp29bjson.Form29bLessClause> {
                new imp29bjson.Clsimp29bjson.Form29bLessClause { clauseDesc = "ii-Brought forward loss", clauseAmt = 120000 } };
            return Newtonsoft.Json.JsonConvert.SerializeObject(root);
        }

        string[] ImportFields()
        {
            return new[] { "HdnPartyCode", "T034", "HdnAssYear", "2024", "HdnUserId", "0", "HdnSrNo", "0", "hdPoint20flag", "N" };
        }

        [Fact]
        public void Form29BUtilityJsonIsImportedIntoTheFormAndItsGrids()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_Form29B'; DELETE FROM tbl_itf_Form29B WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034'");
            Get("/ITForms/Default.aspx?CodeNo=T034");

            Assert.Equal("OK", Upload("/ITForms/ajax29B.aspx?Action=jsonImport", "form29b.json", Json29B(), ImportFields()));

            Assert.Equal("SUNITA STEELS PVT LTD", Scalar("SELECT p1 FROM tbl_itf_Form29B WHERE PartyCode = 'T034' AND AssYear = 2024"));
            Assert.Equal("AQZPV1234K", Scalar("SELECT p3 FROM tbl_itf_Form29B WHERE PartyCode = 'T034'"));
            Assert.Equal("Form 29B", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_Form29B'"));
            // The sub-sector code is padded to five digits and looked up in the income-tax database.
            Assert.Equal("Iron and steel", Scalar("SELECT subsector FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034' AND isFor = 3"));
            Assert.Equal("300000", Scalar("SELECT DeductionAmount FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034' AND isFor = 0 AND SectionName = 'a-Income Tax'"));
            Assert.Equal("120000", Scalar("SELECT DeductionAmount FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034' AND isFor = 1"));
        }

        [Fact]
        public void Form29BImportOfAnotherPartysFileIsRefused()
        {
            Get("/ITForms/Default.aspx?CodeNo=T034");
            string json = Json29B().Replace("AQZPV1234K", "ZZZZZ9999Z");
            Assert.Equal("Party Pan(AQZPV1234K) not equal json Pan(ZZZZZ9999Z)", Upload("/ITForms/ajax29B.aspx?Action=jsonImport", "form29b.json", json, ImportFields()));
            string xml = "<Form29B><Form_Details><AssessmentYear>2023</AssessmentYear></Form_Details><Form29BDtl><AssesseePanNo>AQZPV1234K</AssesseePanNo></Form29BDtl></Form29B>";
            Assert.Equal("Party AssessmentYear(2024) not equal xml AssessmentYear(2023)", Upload("/ITForms/ajax29B.aspx?Action=xmlImport", "form29b.xml", xml, ImportFields()));
        }

        [Fact]
        public void Form29BUtilityXmlIsImportedWithItsClauses()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_Form29B'; DELETE FROM tbl_itf_Form29B WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034'");
            Get("/ITForms/Default.aspx?CodeNo=T034");
            string xml = "<Form29B><Form_Details><AssessmentYear>2024</AssessmentYear></Form_Details>" +
                "<Form29BDtl><Title>I</Title><AssesseePanNo>AQZPV1234K</AssesseePanNo><ProfitBookingYear>2024</ProfitBookingYear>" +
                "<ConcernName>CA R K GUPTA</ConcernName><PlaceOfSign>JAIPUR</PlaceOfSign><NatureOfBusinessSubsectors>09005</NatureOfBusinessSubsectors>" +
                "<Form29bAddressDtl><ConcernName>SUNITA STEELS PVT LTD</ConcernName><TownCityDistrict>JAIPUR</TownCityDistrict></Form29bAddressDtl>" +
                "<EfilingForm29bClaus><Clause>a</Clause><Amount>250000</Amount></EfilingForm29bClaus>" +
                "<EfilingForm29bClaus><Clause>c</Clause><Amount>40000</Amount></EfilingForm29bClaus></Form29BDtl></Form29B>";

            Assert.Equal("OK", Upload("/ITForms/ajax29B.aspx?Action=xmlImport", "form29b.xml", xml, ImportFields()));

            Assert.Equal("AQZPV1234K", Scalar("SELECT p3 FROM tbl_itf_Form29B WHERE PartyCode = 'T034' AND AssYear = 2024"));
            Assert.Equal("250000", Scalar("SELECT DeductionAmount FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034' AND isFor = 0 AND SectionName = 'a-Income Tax'"));
            Assert.Equal("40000", Scalar("SELECT DeductionAmount FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'T034' AND isFor = 0 AND SectionName = 'c-Provisions'"));
        }

        [Fact]
        public void PanApplicationIsSavedWrittenAsJsonAndStampedOnItsPdfTemplate()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_F49A_New'; DELETE FROM tbl_itf_F49A_New WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            // Form 49A opens the new form's page.
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Application for allotment of Permanent Account Number", "hdnCheckAX", "false");
            Assert.Contains("form49anew.aspx", Current.ToLower());
            string page = Current;

            // Online filing saves the form and writes it as JSON before handing it to the browser extension's
            // program (BrineVik_Online.exe, a Windows client that is not in the code base: the request ends there).
            var err = Assert.ThrowsAny<Exception>(() => Post(page, form, "txtFName", "SUNITA", "txtLName", "VERMA", "txtStatus", "01", "txtDOB", "15-Aug-1985",
                "txtStateR", "RAJASTHAN", "txtTownR", "JAIPUR", "txtPinR", "302001", "txtProofId", "Passport", "BtnOnline", "BtnOnline"));
            Assert.Contains("BrineVik_Online.exe", err.Message);

            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_F49A_New WHERE PartyCode = 'T034'"));
            string file = System.IO.Path.Combine(app.Host.Root, "tempdata", "ITForm", "T034", "Pan49A_new_" + srNo + ".txt");
            var json = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(file));
            var row = json["tbl49A"][0];
            Assert.Equal("SUNITA", (string)row["FName"]);
            Assert.Equal("P", (string)row["StatusCode"]);
            Assert.Equal("15/08/1985", (string)row["Dob_js"]);
            Assert.Equal("08", (string)row["StateRCode"]);
            Assert.Equal("Passport", (string)row["id_proof"]);
            Assert.Equal("N", (string)row["AppointRepAss"]);

            // Its preview stamps the saved form on the PDF template (~/ITForms/Formats/tax/Form49ANew.pdf).
            string list = Get("/ITForms/Default.aspx?CodeNo=T034");
            Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A", "HdnTblName", "tbl_itf_F49A_New",
                "HdnSoft", "TAX", "hdnCheckAX", "false");
            var pdf = new iTextSharp.text.pdf.PdfReader(System.IO.Path.Combine(app.Host.Root, "ITForms", "49a.pdf"));
            Assert.Equal(3, pdf.NumberOfPages);
            string stamped = string.Concat(Regex.Matches(System.Text.Encoding.ASCII.GetString(pdf.GetPageContent(1)), @"\((.*?)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("SUNITA", stamped.Replace(" ", ""));
            Assert.Contains("15081985", stamped.Replace(" ", ""));
        }

        [Fact]
        public void ServiceTaxAppealIsCreatedFromTheRegistrationSavedWithItsStatementAndPrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_FlatNo, Comm_City, Comm_Pin) " +
                    "VALUES ('T034', 0, 'SUNITA TRAVELS', '14', 'JAIPUR', '302001')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_FormST4 WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            Assert.Contains(">Form ST-4</option>", serve);
            // The year the dashboard offers first (its service-tax database is registered for every year it lists).
            string year = DefaultYear(serve);

            // The appeal opens with the assessee's registration and the statement's template filled in.
            string form = Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Form of appeal to the Commissioner of Central Excise (Appeals)",
                "ddlAssYear", year, "hdnCheckAX", "false");
            Assert.Contains("SUNITA TRAVELS", form);
            string statement = Editor(form);
            Assert.Contains("Statement of facts and grounds of appeal of SUNITA TRAVELS", statement);

            // Preview saves it with the editor's HTML posted back as the browser posts it, then prints it.
            Post(Current, form, "txtAppNo", "AP/17/2016", "txtTaxAmount", "84000", "txtDesignation", "ASSISTANT COMMISSIONER",
                "FCKeditor1", statement + "<p><b>Ground 1:</b> the demand is time-barred</p>", "btnPreview", "btnPreview");
            Assert.Equal(84000L, Convert.ToInt64(Scalar("SELECT TaxAmount FROM tbl_srv_FormST4 WHERE ClientId = 'T034' AND AssYear = " + year)));
            Assert.Contains("<b>Ground 1:</b>", Convert.ToString(Scalar("SELECT Statement FROM tbl_srv_FormST4 WHERE ClientId = 'T034'")));
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("FORM ST-4", rtf);
            Assert.Contains("AP/17/2016", rtf);
            Assert.Contains("ASSISTANT COMMISSIONER", rtf);
            Assert.Equal("Form ST-4", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5"));
        }

        static string DefaultYear(string dashboard)
        {
            string year = Regex.Match(dashboard, "name=\"ddlAssYear\".*?selected=\"selected\" value=\"(\\d+)\"", RegexOptions.Singleline).Groups[1].Value;
            Assert.NotEqual("", year);
            return year;
        }

        // The HTML of the page's editor (FCKeditor1), as the browser posts it back.
        static string Editor(string page)
        {
            return WebUtility.HtmlDecode(Regex.Match(page, "<textarea[^>]*name=\"FCKeditor1\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline).Groups[1].Value);
        }

        [Fact]
        public void ServiceTaxAppealInItsLaterVersionIsSavedAndOpenedAgain()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_FlatNo, Comm_City, Comm_Pin) " +
                    "VALUES ('T034', 1, 'SUNITA TRAVELS', '14', 'JAIPUR', '302001')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_FormST5 WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string year = DefaultYear(serve);
            // Reached by its address once the dashboard has begun a new appeal of the year.
            Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Memorandum of appeal to the Appellate Tribunal", "ddlAssYear", year, "hdnCheckAX", "false");
            string form = Get("/ITForms/FormSt-5New.aspx");
            Assert.Contains("value=\"SUNITA TRAVELS\"", form);

            Post(Current, form, "txtAppNo", "ST/88/2024", "TxtP15", "NO STAY SOUGHT", "FCKeditor1", Editor(form) + "<p><i>Ground 2</i></p>", "btnExit", "btnExit");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_srv_FormST5 WHERE ClientId = 'T034' AND AssYear = " + year));
            Assert.Equal("Form ST-5 New", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE SrNo = " + srNo));
            Assert.Contains("<i>Ground 2</i>", Convert.ToString(Scalar("SELECT Statement FROM tbl_srv_FormST5 WHERE SrNo = " + srNo)));

            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form ST-5 New",
                "HdnTblName", "tbl_srv_FormST5", "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"ST/88/2024\"", edit);
            Assert.Contains("value=\"NO STAY SOUGHT\"", edit);

            // Its preview prints what was saved.
            Post(Current, edit, "FCKeditor1", Editor(edit), "btnPreview", "btnPreview");
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("ST/88/2024", rtf);
            Assert.Contains("NO STAY SOUGHT", rtf);
            Assert.Contains("Ground 2", rtf);
        }

        [Fact]
        public void ServiceTaxCrossObjectionsInTheirLaterVersionAreSavedAndOpenedAgain()
        {
            SaveAndEditLaterServiceTaxForm("Memorandum of cross-objections to the Appellate Tribunal", "FormSt-6New.aspx", "Form ST-6 New", "tbl_srv_FormST6",
                "txtCrossObjNo", "CO/12/2024", "TxtP8", "APPEAL ST/88/2024");
            Assert.Equal("APPEAL ST/88/2024", Scalar("SELECT P8 FROM tbl_srv_FormST6 WHERE ClientId = 'T034'"));
        }

        [Fact]
        public void ServiceTaxAppealUnderSection86InItsLaterVersionIsSavedAndOpenedAgain()
        {
            SaveAndEditLaterServiceTaxForm("Form of appeal to the Appellate Tribunal under sub-section (2) or (2A) of section 86", "FormSt-7New.aspx", "Form ST-7 New",
                "tbl_srv_FormST7", "txtAppealNo", "ST/91/2024", "TxtP15", "NO STAY SOUGHT");
            Assert.Equal("NO STAY SOUGHT", Scalar("SELECT P15 FROM tbl_srv_FormST7 WHERE ClientId = 'T034'"));
        }

        // Begins a service-tax form from the dashboard, opens its later version by its address, saves it (editor included)
        // and opens it again from the party's list.
        void SaveAndEditLaterServiceTaxForm(string desc, string page, string formName, string table, params string[] values)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_FlatNo, Comm_City, Comm_Pin) " +
                    "VALUES ('T034', 1, 'SUNITA TRAVELS', '14', 'JAIPUR', '302001')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM " + table + " WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string year = DefaultYear(serve);
            Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", desc, "ddlAssYear", year, "hdnCheckAX", "false");
            string form = Get("/ITForms/" + page);
            Post(Current, form, values.Concat(new[] { "FCKeditor1", Editor(form) + "<p><i>Ground 2</i></p>", "btnExit", "btnExit" }).ToArray());
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM " + table + " WHERE ClientId = 'T034' AND AssYear = " + year));
            Assert.Equal(formName, Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE SrNo = " + srNo));
            Assert.Contains("<i>Ground 2</i>", Convert.ToString(Scalar("SELECT Statement FROM " + table + " WHERE SrNo = " + srNo)));

            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", formName,
                "HdnTblName", table, "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"" + values[1] + "\"", edit);
            Assert.Contains("value=\"" + values[3] + "\"", edit);
        }

        // Creates a form of the income-tax software from the dashboard, saves it with the values given, and answers
        // its number; then checks that it opens again with the first value and that its preview prints it.
        int CreateSaveEditPreview(string soft, string desc, string formName, string table, string column, params string[] values)
        {
            return CreateSaveEditPreviewBy("btnSaveData", soft, desc, formName, table, column, values);
        }

        int CreateSaveEditPreviewBy(string save, string soft, string desc, string formName, string table, string column, params string[] values)
        {
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "Btn" + soft, "Btn" + soft, "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", desc, "hdnCheckAX", "false");
            string list = Post(Current, form, values.Concat(new[] { save, "Save" }).ToArray());
            int srNo = Convert.ToInt32(Scalar("SELECT MAX(SrNo) FROM " + table + " WHERE PartyCode = 'T034'"));
            Assert.Equal(values[1], Convert.ToString(Scalar("SELECT " + column + " FROM " + table + " WHERE SrNo = " + srNo)));
            Assert.Contains(">" + formName + "</td>", list);

            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", formName, "HdnTblName", table, "hdnCheckAX", "false");
            Assert.Contains("value=\"" + values[1] + "\"", edit);

            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            string rtf = Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", formName, "HdnTblName", table,
                "HdnAssYear", Convert.ToString(Scalar("SELECT AssYear FROM tbl_itf_PartyForms WHERE SrNo = " + srNo)), "HdnSoft", soft.ToUpper(), "hdnCheckAX", "false");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains(values[1], rtf);
            return srNo;
        }

        [Fact]
        public void DeclarationsAndCertificatesAreCreatedSavedOpenedAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form12BB WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form4 WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form27BA WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form1_1 WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F49BMaster WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form35 WHERE PartyCode = 'T034'");
            CreateSaveEditPreview("Tds", "Statement showing particulars of claims by an employee for deduction of tax", "Form 12BB", "tbl_itf_Form12bb", "landlord_name",
                "txtnamelandlord", "RAMESH AGARWAL", "txtrentpaid", "96000", "txt80ccamt", "25000", "txtverifyName", "SUNITA VERMA");
            Assert.Equal("Section 80CCC", Scalar("SELECT ded_name FROM tbl_itf_Form12BB_Deduction WHERE PartyCode = 'T034' AND ntype = 2"));
            CreateSaveEditPreview("Tax", "Intimation of payment", "Form 4 (The Direct Tax Dispute Resolution Scheme Rules, 2016)", "tbl_itf_Form4", "DesignatedAuthority",
                "txtDesignatedAuthority", "PRINCIPAL COMMISSIONER JAIPUR", "txtcertno", "VSV/2021/77", "txtverifyname", "SUNITA VERMA");
            CreateSaveEditPreview("Tax", "Certificate of an accountant under the first proviso to sub-section (6A) of section 206C", "Form 27BA", "tbl_itf_Form27BA", "sumof",
                "txtsumof", "4750000", "txtnamlic", "MAHESH KUMAR SHARMA", "txtsellarname", "SUNITA STEELS", "txtverifyname", "CA R K GUPTA");
            CreateSaveEditPreview("Tax", "Statement of specified services under section 167 of the Finance Act, 2016", "Form 1 (Equalisation levy)", "tbl_itf_Form1_1", "verifyName",
                "txtverifyName", "RAJESH VERMA", "txttotal_amt", "1200000", "txtlevy", "72000", "txtverifyplace", "JAIPUR");
            CreateSaveEditPreview("Tds", "Form of application for allotment of tax deduction and collection account number", "Form 49B", "tbl_itf_F49BMaster", "SigningAuthority",
                "TxtSign", "SUNITA VERMA", "TxtDes", "PROPRIETOR", "TxtTown", "JAIPUR", "TxtPin", "302001");
            int appeal = CreateSaveEditPreview("Tax", "Appeal to the Commissioner of Income-tax (Appeals)", "Form 35", "tbl_itf_Form35", "section",
                "txtSection", "143(3) read with 144B", "txtName", "SUNITA VERMA", "txt9bsr1", "0510308", "txt9slno1", "00417", "txt9amt1", "25000",
                "rdoyesno1", "1", "rdoyesno2", "1", "rdoyesno3", "1", "rdoyesno4", "1");
            Assert.Equal("00417", Scalar("SELECT Sl_No FROM tbl_itf_Form35Annesure WHERE SrNo = " + appeal + " AND tblid = 1"));
        }

        [Fact]
        public void Form10AIsSavedWithItsFoundersAndTrusteesAsOneFormAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form10AMaster WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form10ADetail WHERE PartyCode = 'T034'");
            int srNo = CreateSaveEditPreviewBy("Button1", "Tax", "Application for registration of charitable or religious trust or institution", "Form 10A", "tbl_itf_Form10AMaster", "sP51A",
                "txtsP51A", "RELIEF OF THE POOR AND EDUCATION", "grvP3$ctl02$txtName", "RAMESH AGARWAL", "grvP3$ctl02$txtAddress", "JAIPUR",
                "grvP5$ctl02$txtName", "SUNITA VERMA", "grvP5$ctl03$txtName", "MAHESH SHARMA");
            // The grids' rows and the form are one form: the rows saved first made it, the form found it.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'")));
            Assert.Equal("MAHESH SHARMA", Scalar("SELECT Name FROM tbl_itf_Form10ADetail WHERE SrNo = " + srNo + " AND sPoint = 'grvP5' AND RowNo = 1"));
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("RAMESH AGARWAL", rtf);
            Assert.Contains("MAHESH SHARMA", rtf);
        }

        [Fact]
        public void RefundClaimIsCreatedSavedOpenedAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form30 WHERE PartyCode = 'T034'");
            int srNo = CreateSaveEditPreview("Tax", "Claim for refund of tax", "Form 30", "tbl_itf_Form30", "sName",
                "txtsName", "SUNITA VERMA HUF", "txtRetAmt", "18450", "txtRetDate", "31-Jul-2024");
            Assert.Equal(18450m, Convert.ToDecimal(Scalar("SELECT retamt FROM tbl_itf_Form30 WHERE SrNo = " + srNo)));
        }

        [Fact]
        public void PanChangeRequestIsSavedOpenedAgainAndStampedOnItsPdfTemplate()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F49AModify_New WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Request for new PAN card or changes or correction in PAN data", "hdnCheckAX", "false");
            Assert.Contains("form49amodifynew.aspx", Current.ToLower());
            string list = Post(Current, form, "TxtFirstName", "SUNITA", "TxtSurName", "VERMA", "TxtCity", "AJMER", "btnSaveData", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_F49AModify_New WHERE PartyCode = 'T034'"));
            Assert.Equal("AJMER", Scalar("SELECT TownO FROM tbl_itf_F49AModify_New WHERE SrNo = " + srNo));

            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A Modify", "HdnTblName", "tbl_itf_F49AModify_New", "hdnCheckAX", "false");
            Assert.Contains("value=\"AJMER\"", edit);

            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A Modify", "HdnTblName", "tbl_itf_F49AModify_New",
                "HdnSoft", "TAX", "hdnCheckAX", "false");
            var pdf = new iTextSharp.text.pdf.PdfReader(System.IO.Path.Combine(app.Host.Root, "ITForms", "49modify.pdf"));
            string stamped = string.Concat(Regex.Matches(System.Text.Encoding.ASCII.GetString(pdf.GetPageContent(1)), @"\((.*?)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("SUNITA", stamped.Replace(" ", ""));
        }

        [Fact]
        public void DisputeResolutionForm1IsSavedOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form1 WHERE PartyCode = 'T034'");
            CreateSaveEditPreview("Tax", "Declaration under the Direct Tax Dispute Resolution Scheme, 2016", "Form 1 (Dispute Resolution Scheme, 2016)",
                "tbl_itf_Form1", "DesignatedAuthority", "txtDesignatedAuthority", "PCIT-1 JAIPUR", "txttax", "120000", "txtinterest", "8000");
            Assert.Equal(120000m, Convert.ToDecimal(Scalar("SELECT tax FROM tbl_itf_Form1 WHERE PartyCode = 'T034'")));
        }

        [Fact]
        public void IncomeDeclarationForm3IsSavedOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form3 WHERE PartyCode = 'T034'");
            CreateSaveEditPreview("Tax", "Intimation of payment under the Income Declaration Scheme, 2016", "Form 3 (Income Declaration Scheme, 2016)",
                "tbl_itf_Form3", "Principal", "TxtPrincipal", "PCIT-2 JAIPUR", "txtfno", "IDS/118/2016", "ddlCC", "Commissioner");
            Assert.Equal("2", Scalar("SELECT Principal_com FROM tbl_itf_Form3 WHERE PartyCode = 'T034'"));
        }

        [Fact]
        public void FirmRegistrationFormAIsSavedWithItsPartnersAndBranchesOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_FormA WHERE PartyCode = 'T034'; " +
                "DELETE FROM tbl_itf_FormAPartner WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_FormABranch WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Statement for the registration of a firm under the Indian Partnership Act, 1932", "hdnCheckAX", "false");
            Assert.Contains("forma.aspx", Current.ToLower());
            // Partners and branches save the form first, then take rows of its number.
            string partners = Post(Current, form, "TxtStation", "AJMER", "ButtonPartner", "");
            partners = Post(Current, partners, "TxtFirstName", "RAMESH", "TxtLastName", "AGARWAL", "TxtAge", "44", "TxtCity", "AJMER", "Button1", "");
            Assert.Contains(">RAMESH<", partners);
            string back = Post(Current, partners, "Button4", "");
            string branches = Post(Current, back, "ButtonBranch", "");
            branches = Post(Current, branches, "TxtBranch", "KISHANGARH BRANCH", "TxtCity", "KISHANGARH", "Button1", "");
            Assert.Contains(">KISHANGARH BRANCH<", branches);
            back = Post(Current, branches, "Button4", "");
            string list = Post(Current, back, "btnSaveData", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_FormA WHERE PartyCode = 'T034'"));
            Assert.Equal("AGARWAL", Scalar("SELECT LastName FROM tbl_itf_FormAPartner WHERE SrNo = " + srNo));
            Assert.Contains(">Form A</td>", list);

            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form A", "HdnTblName", "tbl_itf_FormA", "hdnCheckAX", "false");
            Assert.Contains("value=\"AJMER\"", edit);
            string rtf = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form A",
                "HdnTblName", "tbl_itf_FormA", "HdnSoft", "TAX", "hdnCheckAX", "false");
            Assert.Contains("RAMESH", rtf);
        }

        [Fact]
        public void TanChangeRequestIsSavedOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F49BModify WHERE PartyCode = 'T034'");
            CreateSaveEditPreview("Tds", "Request for a new TAN or a change in TAN data", "Form 49B Modify", "tbl_itf_F49BModify", "SigningAuthority",
                "TxtSign", "SUNITA VERMA", "TxtTan", "JPRS12345A", "TxtTown", "JAIPUR", "TxtPin", "302001");
        }

        [Fact]
        public void Form60IsSavedWithItsAnnexureOfDocumentsAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form60 WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form60Annesure WHERE PartyCode = 'T034'");
            int srNo = CreateSaveEditPreview("Tax", "Declaration by a person who does not have a permanent account number", "Form 60", "tbl_itf_form60", "ack_no",
                "txtack_no", "ACK778812", "txtamt", "650000", "rdoyesno2", "1", "txt23_1_1", "01", "txt23_1_2", "AADH-5521", "txt23_1_3", "UIDAI",
                "txt24_1_1", "04", "txt24_1_2", "DL-1420", "txt24_1_3", "RTO JAIPUR");
            // The annexure's rows (the page's XML) stand one a document, item 23 or 24.
            Assert.Equal("AADH-5521", Scalar("SELECT doc_id FROM tbl_itf_Form60Annesure WHERE SrNo = " + srNo + " AND tblid = 1"));
            Assert.Equal("RTO JAIPUR", Scalar("SELECT authority_name FROM tbl_itf_Form60Annesure WHERE SrNo = " + srNo + " AND tblid = 2"));
        }

        [Fact]
        public void ServiceTaxTribunalAppealIsSavedOpenedAgainAndPrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_FlatNo, Comm_City, Comm_Pin) " +
                    "VALUES ('T034', 0, 'SUNITA TRAVELS', '14', 'JAIPUR', '302001')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_FormST5 WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string year = DefaultYear(serve);
            string form = Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Memorandum of appeal to the Appellate Tribunal", "ddlAssYear", year, "hdnCheckAX", "false");
            Assert.Contains("SUNITA TRAVELS", form);

            // Preview saves it, then prints it.
            Post(Current, form, "txtAppNo", "ST/55/2016", "txtPeriod", "APRIL 2014 TO MARCH 2015", "txtTaxAmount", "91000", "btnPreview", "btnPreview");
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("FORM ST", rtf);
            Assert.Contains("APRIL 2014 TO MARCH 2015", rtf);
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_srv_FormST5 WHERE ClientId = 'T034' AND AssYear = " + year + " AND TaxAmount = 91000"));
            Assert.Equal("Form ST-5", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE SrNo = " + srNo));

            // Edit: the saved appeal opens with its values.
            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form ST-5",
                "HdnTblName", "tbl_srv_FormST5", "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"ST/55/2016\"", edit);
        }

        [Fact]
        public void ServiceTaxRefundApplicationsAreSavedWithTheirDocumentsOpenedAgainAndPrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, STC) " +
                    "VALUES ('T034', 0, 'SUNITA TRAVELS', 'AQZPV1234KST001')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_FormASTR1 WHERE ClientId = 'T034'; DELETE FROM tbl_srv_FormASTR2 WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string form = Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Form A-STR-1: application for refund of service tax", "ddlAssYear", "2016", "hdnCheckAX", "false");
            Assert.Contains("value=\"AQZPV1234KST001\"", form);
            Assert.Contains(">Tour operator<", form);

            // Print saves the application with its documents and categories, then prints it.
            Post(Current, form, "TxtCountry", "SINGAPORE", "TxtAmount", "42000", "TxtPlace", "JAIPUR", "DGGrid$ctl02$TxtDocuments", "INVOICE 17/2016",
                "DGGrid$ctl03$TxtDocuments", "BANK REALISATION CERTIFICATE", "chkDescription$7", "8", "BttnPrintASTR1", "BttnPrintASTR1");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_srv_FormASTR1 WHERE ClientId = 'T034'"));
            Assert.Equal("8", Scalar("SELECT CategoryId FROM tbl_srv_FormASTR1 WHERE SrNo = " + srNo));
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("SINGAPORE", rtf);
            Assert.Contains("BANK REALISATION CERTIFICATE", rtf);
            Assert.Contains("Tour operator", rtf);

            // Edit: it opens with its documents; saved again it stays one form.
            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "frmFormASTR1",
                "HdnTblName", "tbl_srv_FormASTR1", "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"INVOICE 17/2016\"", edit);
            Post(Current, edit, "TxtCountry", "MALAYSIA", "btnExit", "btnExit");
            Assert.Equal("MALAYSIA", Scalar("SELECT Country FROM tbl_srv_FormASTR1 WHERE ClientId = 'T034'"));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tbl_srv_FormASTRDoc WHERE ClientId = 'T034' AND SrNo = " + srNo)));

            // A-STR-2 (export of goods): saved with its duty and notification, opened again.
            string serve2 = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string form2 = Post(Current, serve2, "BtnCreate", "BtnCreate", "Lstforms", "Form A-STR-2: application for refund of service tax on services used for export of goods",
                "ddlAssYear", "2016", "hdnCheckAX", "false");
            Post(Current, form2, "txtNotificationNo", "41/2012-ST", "txtDutyAmt", "12500", "DGGrid$ctl02$TxtDocuments", "SHIPPING BILL 2231", "btnExit", "btnExit");
            int srNo2 = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_srv_FormASTR2 WHERE ClientId = 'T034'"));
            string edit2 = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo2.ToString(), "HdnFormName", "frmFormASTR2",
                "HdnTblName", "tbl_srv_FormASTR2", "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"41/2012-ST\"", edit2);
            Assert.Contains("value=\"SHIPPING BILL 2231\"", edit2);
        }

        [Fact]
        public void ServiceTaxCodeApplicationIsSavedWithItsPremisesAsOneFormAndPrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, STC, division) " +
                    "VALUES ('T034', 0, 'SUNITA TRAVELS', 'AQZPV1234KST001', 'JAIPUR-II')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_TaxCode WHERE CodeNo = 'T034'; DELETE FROM tbl_srv_TaxCodeDetail WHERE CodeNo = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string form = Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Application for service tax code", "ddlAssYear", "2016", "hdnCheckAX", "false");
            Assert.Contains("value=\"JAIPUR-II\"", form);

            // Print saves the premises and the form as one form, then prints it.
            Post(Current, form, "txtadd1", "14 MI ROAD", "txtPlace", "JAIPUR", "chkDescription", "8", "DGGrid$ctl02$txtName", "SUNITA TRAVELS AJMER",
                "DGGrid$ctl02$txtAddressProvided", "STATION ROAD AJMER", "DGGrid$ctl02$txtServicebeing", "Tour operator", "Button2", "Button2");
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5")));
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_srv_TaxCode WHERE CodeNo = 'T034'"));
            Assert.Equal("STATION ROAD AJMER", Scalar("SELECT Address FROM tbl_srv_TaxCodeDetail WHERE CodeNo = 'T034' AND SrNo1 = " + srNo));
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.Contains("14 MI ROAD", rtf);
            Assert.Contains("SUNITA TRAVELS AJMER", rtf);
            Assert.Contains("Tour operator", rtf);

            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "frmServiceTaxCode",
                "HdnTblName", "tbl_srv_TaxCode", "HdnSoft", "SERVE", "hdnCheckAX", "false");
            Assert.Contains("value=\"14 MI ROAD\"", edit);
            Assert.Contains("value=\"STATION ROAD AJMER\"", edit);
        }

        [Fact]
        public void Form13InBothVersionsIsSavedWithItsGridsOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13Latest WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13Latest_Transaction WHERE PartyCode = 'T034'");
            int srNo = CreateSaveEditPreviewBy("Button1", "Tds", "Application for a certificate for deduction of tax at a lower rate or no deduction of tax", "Form 13 Latest",
                "tbl_itf_Form13Latest", "AssessingOfficer", "txtTo", "ITO TDS WARD 1 JAIPUR", "txtName", "SUNITA VERMA", "txtvdate", "15-May-2024",
                "GridViewAnIShI$ctl02$txtField1", "SUNITA STEELS", "GridViewAnIShI$ctl02$txtField2", "AQZPS1234K");
            // The grid's row is saved under the form's number, with its columns in order.
            Assert.Equal("AQZPS1234K", Scalar("SELECT Field2 FROM tbl_itf_Form13Latest_Transaction WHERE SrNo = " + srNo + " AND sPoint = 'GridViewAnIShI'"));
            Assert.Equal("Advance tax", Scalar("SELECT Field1 FROM tbl_itf_Form13Latest_Transaction WHERE SrNo = " + srNo + " AND sPoint = 'GridView1' AND RowNo = 0"));
            // Its earlier version (Form13New), kept the same way.
            Run("DELETE FROM tbl_itf_Form13New WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13New_Transaction WHERE PartyCode = 'T034'");
            int srNew = CreateSaveEditPreviewBy("Button1", "Tds", "Application for a certificate for deduction of tax at a lower rate or no deduction of tax (Form 13 up to AY 2019-20)",
                "Form 13 New", "tbl_itf_Form13New", "AssessingOfficer", "txtTo", "ITO TDS WARD 2 AJMER", "GridViewAnIShII$ctl02$txtField1", "RAMESH AGARWAL");
            Assert.Equal("RAMESH AGARWAL", Scalar("SELECT Field1 FROM tbl_itf_Form13New_Transaction WHERE SrNo = " + srNew + " AND sPoint = 'GridViewAnIShII'"));
        }

        [Fact]
        public void Form13InItsEarliestVersionIsSavedWithItsGridAndOpenedAgain()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13 WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13_Transaction WHERE PartyCode = 'T034'");
            string tds = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTds", "BtnTds", "hdnCheckAX", "false");
            // Reached by its address once the dashboard has begun a new form of the year.
            Post(Current, tds, "BtnCreate", "BtnCreate", "Lstforms", "Application for a certificate for deduction of tax at a lower rate or no deduction of tax", "hdnCheckAX", "false");
            string form = Get("/ITForms/sASTinfo_13.aspx");
            Post(Current, form, "txtTo", "ITO TDS WARD 3 JAIPUR", "GridViewAnIShII$ctl02$txtField1", "MOHAN TRADERS", "Button1", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_Form13 WHERE PartyCode = 'T034'"));
            Assert.Equal("ITO TDS WARD 3 JAIPUR", Scalar("SELECT AssessingOfficer FROM tbl_itf_Form13 WHERE SrNo = " + srNo));
            Assert.Equal("MOHAN TRADERS", Scalar("SELECT Field1 FROM tbl_itf_Form13_Transaction WHERE SrNo = " + srNo + " AND sPoint = 'GridViewAnIShII'"));

            string edit = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "sASTinfo_13",
                "HdnTblName", "tbl_itf_Form13", "hdnCheckAX", "false");
            Assert.Contains("value=\"ITO TDS WARD 3 JAIPUR\"", edit);
            Assert.Contains("value=\"MOHAN TRADERS\"", edit);
        }

        [Fact]
        public void Form13InItsEarliestVersionKeepsTheTypedRowsWhenAnotherRowIsDeleted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13 WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form13_Transaction WHERE PartyCode = 'T034'");
            string tds = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTds", "BtnTds", "hdnCheckAX", "false");
            Post(Current, tds, "BtnCreate", "BtnCreate", "Lstforms", "Application for a certificate for deduction of tax at a lower rate or no deduction of tax", "hdnCheckAX", "false");
            string form = Get("/ITForms/sASTinfo_13.aspx");
            form = Post(Current, form, "ButtonAddRowAnIShII", "Add row");
            form = Post(Current, form, "ButtonAddRowAnIShII", "Add row");
            int rows = Regex.Matches(form, "GridViewAnIShII\\$ctl\\d+\\$txtField1").Count;
            form = Post(Current, form, "GridViewAnIShII$ctl02$txtField1", "MOHAN TRADERS", "HdnAnIShIIRowNo", "1", "ButtonDelRowAnIShII", "Delete row");
            Assert.Equal(rows - 1, Regex.Matches(form, "GridViewAnIShII\\$ctl\\d+\\$txtField1").Count);
            Assert.Contains("value=\"MOHAN TRADERS\"", form);
        }

        [Fact]
        public void Form29CIsSavedOpenedAgainAndPrintedFromItsPage()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form29C WHERE PartyCode = 'T034'; DELETE FROM tbl_bal_forms_Master WHERE codeno = 'T034'");
            // The year's computation and nature of business, as the ITR import writes them in the income-tax database.
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tblct WHERE clientid = 'T034'; DELETE FROM TblGinfoDetail WHERE ClientId = 'T034'; DELETE FROM TblDeduction WHERE ClientId = 'T034';" +
                    "INSERT INTO tblct (clientid, NORMALINC, CTNTTAX, CTSURC) VALUES ('T034', 2450000, 545000, 54500);" +
                    "INSERT INTO TblDeduction (ClientId, MinorId, IA80) VALUES ('T034', 0, 150000);" +
                    "INSERT INTO TblGinfoDetail (ClientId, GType, RowID, Parti1, Parti2, Parti3) VALUES ('T034', 'BNATU', 1, 'MANUFACTURING INDUSTRY', 'Iron and steel', '01019')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_Mst_PartyAddress WHERE codeno = 'T034'; INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('T034', 1, 2, '4 Shivaji Nagar', 'Pune')");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Report under section 115JC of the Income-tax Act, 1961 for computing the adjusted total income", "hdnCheckAX", "false");
            Assert.Contains("form29c.aspx", Current.ToLower());
            // A new form starts from the computation: total income, Chapter VI-A's deductions, the tax, the nature of business.
            Assert.Contains("value=\"2450000.00\" name=\"TxtPoint5\"", form);
            Assert.Contains("value=\"150000\" name=\"TxtPoint7\"", form);
            Assert.Contains("value=\"599500\" name=\"TxtPoint10\"", form);
            Assert.Contains("value=\"Iron and steel\" name=\"TxtSubSector\"", form);
            // The party's city is the place of signing.
            Assert.Contains("value=\"Pune\" name=\"TxtPlace\"", form);
            string page = Current;
            string list = Post(page, form, "TxtPoint5", "2450000", "txtNameSignatory", "CA R K GUPTA", "ddlState", "27", "Button1", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_Form29C WHERE PartyCode = 'T034'"));
            Assert.Equal("Maharashtra", Scalar("SELECT States FROM tbl_itf_Form29C WHERE SrNo = " + srNo));
            Assert.Equal("Form 29C", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE SrNo = " + srNo));
            Run("INSERT INTO tbl_bal_forms_Master (codeno, Form, Formno, AssYear, BranchId, UDIN) VALUES ('T034', 'FORM29C', " + srNo + ", 2024, 0, '24077881BKCXYZ1234')");

            // Edit opens it with its values; its page prints it with the UDIN the BAL software keeps.
            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 29C", "HdnTblName", "tbl_itf_Form29C", "hdnCheckAX", "false");
            Assert.Contains("value=\"CA R K GUPTA\"", edit);
            string rtf = Post(Current, edit, "BtnPrint", "BtnPrint");
            Assert.Contains("2450000", rtf);
            Assert.Contains("24077881BKCXYZ1234", rtf);
            Assert.Contains("80IA", rtf);
            // The dashboard's preview prints the same.
            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            rtf = Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 29C", "HdnTblName", "tbl_itf_Form29C",
                "HdnAssYear", "2024", "HdnSoft", "TAX", "hdnCheckAX", "false");
            Assert.Contains("24077881BKCXYZ1234", rtf);
        }

        [Fact]
        public void TribunalAppealAndCrossObjectionsAreSavedOpenedAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F36AMaster WHERE PartyCode = 'T034'");
            // The dashboard opens Form 36A at ~/ITForms/Form36A.aspx.
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Form of memorandum of cross-objections to the Appellate Tribunal", "hdnCheckAX", "false");
            Assert.EndsWith("/itforms/form36a.aspx", Current.ToLower());
            CreateSaveEditPreview("Tax", "Form of memorandum of cross-objections to the Appellate Tribunal", "Form 36A", "tbl_itf_F36AMaster", "txtAppellant",
                "txtAppellant", "SUNITA VERMA", "txtRespondent", "DCIT CIRCLE 2 JAIPUR", "txtbench", "JAIPUR");
            // Its print page, at the path the dashboard's preview names (<form>Print.aspx), shows the form the preview left in the session.
            Assert.Contains("DCIT CIRCLE 2 JAIPUR", Get("/ITForms/Form36APrint.aspx"));
            CreateSaveEditPreview("Tax", "Form of appeal to the Appellate Tribunal", "Form 36", "tbl_itf_Form36", "AppealNo",
                "txtAppealNo", "ITA 417/JP/2024", "txtAppellent", "SUNITA VERMA", "txtVersus", "DCIT CIRCLE 2 JAIPUR", "txtp9", "12-Jun-2024");
        }

        [Fact]
        public void EarlierForm49AAndItsModifyStartFromTheYearsWardAreSavedOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName IN ('tbl_itf_F49AMaster', 'tbl_itf_F49AModify'); " +
                "DELETE FROM tbl_itf_F49AMaster WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F49AModify WHERE PartyCode = 'T034'");
            // The party's jurisdiction, as the ITR import keeps it in the income-tax database of the year.
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tblpm WHERE clientid = 'T034'; INSERT INTO tblpm (clientid, WARD, RANGE, WDNO, AOCODE) " +
                    "VALUES ('T034', 'ITO WARD 2', 'RANGE 1', '3', 'JPR-W-75-3XYZ')", con).ExecuteNonQuery();
            }
            string[][] forms = {
                new[] { "Application for allotment of Permanent Account Number", "Form49A.aspx", "Form 49A", "tbl_itf_F49AMaster", "TownR", "txtTownR", "btnExit" },
                new[] { "Request for new PAN card or changes or correction in PAN data", "Form49AModify.aspx", "Form 49A Modify", "tbl_itf_F49AModify", "TownO", "TxtCity", "btnSaveData" } };
            foreach (var f in forms)
            {
                // Reached by its address once the dashboard has begun the form (whose Create opens the later page).
                string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
                Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", f[0], "hdnCheckAX", "false");
                string form = Get("/ITForms/" + f[1]);
                if (f[1] == "Form49A.aspx")
                {
                    Assert.Contains("value=\"ITO WARD 2 RANGE 1(3)\"", form);
                    Assert.Contains("value=\"JPR\"", form);
                }
                string list = Post(Current, form, f[5], "AJMER", f[6], f[6]);
                int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM " + f[3] + " WHERE PartyCode = 'T034'"));
                Assert.Equal("AJMER", Scalar("SELECT " + f[4] + " FROM " + f[3] + " WHERE SrNo = " + srNo));
                Assert.Contains(">" + f[2] + "</td>", list);

                Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", f[2], "HdnTblName", f[3], "hdnCheckAX", "false");
                Assert.Contains("value=\"AJMER\"", Get("/ITForms/" + f[1]));
                list = Get("/ITForms/Default.aspx?CodeNo=T034");
                string rtf = Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", f[2], "HdnTblName", f[3],
                    "HdnAssYear", Convert.ToString(Scalar("SELECT AssYear FROM tbl_itf_PartyForms WHERE SrNo = " + srNo)), "HdnSoft", "TAX", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                // The town is printed a letter a box.
                Assert.Contains("AJMER", Regex.Replace(rtf, @"\\[a-z]+-?\d* ?|[{}\s]", ""));
            }
        }

        [Fact]
        public void Form49AAIsSavedOpenedAgainAndStampedOnItsPdfTemplate()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_F49AA'; DELETE FROM tbl_itf_F49AA WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Application for allotment of Permanent Account Number [Individuals not being a citizen of India]", "hdnCheckAX", "false");
            string list = Post(Current, form, "txtFName", "SUNITA", "txtLName", "VERMA", "txtTownR", "SINGAPORE", "btnExit", "btnExit");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_F49AA WHERE PartyCode = 'T034'"));
            Assert.Equal("SINGAPORE", Scalar("SELECT TownR FROM tbl_itf_F49AA WHERE SrNo = " + srNo));

            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49AA", "HdnTblName", "tbl_itf_F49AA", "hdnCheckAX", "false");
            Assert.Contains("value=\"SINGAPORE\"", edit);

            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49AA", "HdnTblName", "tbl_itf_F49AA",
                "HdnSoft", "TAX", "hdnCheckAX", "false");
            var pdf = new iTextSharp.text.pdf.PdfReader(System.IO.Path.Combine(app.Host.Root, "ITForms", "49aa.pdf"));
            string stamped = string.Concat(Regex.Matches(System.Text.Encoding.ASCII.GetString(pdf.GetPageContent(1)), @"\((.*?)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("SUNITA", stamped.Replace(" ", ""));
        }

        [Fact]
        public void Form49AAnnexureAIsSavedAsItsOwnFormOpenedAgainAndPrinted()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_F49A_New_annexA'; DELETE FROM tbl_itf_F49A_New_annexA WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Form 49A Annexure A: Name and address of representative assessee", "hdnCheckAX", "false");
            Assert.Contains("form49anewannexurea.aspx", Current.ToLower());
            string list = Post(Current, form, "txtName", "RAJESH VERMA", "txtTownR", "KOTA", "txtsigdate", "05-Mar-2024", "btnExit", "btnExit");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_F49A_New_annexA WHERE PartyCode = 'T034'"));
            Assert.Equal("KOTA", Scalar("SELECT TownR FROM tbl_itf_F49A_New_annexA WHERE SrNo = " + srNo));
            Assert.Contains(">Form 49A Annexure A</td>", list);

            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A Annexure A", "HdnTblName", "tbl_itf_F49A_New_annexA", "hdnCheckAX", "false");
            Assert.Contains("value=\"RAJESH VERMA\"", edit);
            Assert.Contains("value=\"05-Mar-2024\"", edit);

            // Preview prints it (RTF, turned into PDF).
            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            byte[] pdf = PostData(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A Annexure A", "HdnTblName", "tbl_itf_F49A_New_annexA",
                "HdnSoft", "TAX", "hdnCheckAX", "false");
            string content = System.Text.Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
            string printed = string.Concat(Regex.Matches(content, @"\((.*?)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value)).Replace(" ", "");
            Assert.Contains("RAJESHVERMA", printed);
            Assert.Contains("KOTA", printed);
        }

        string Current { get { return browser.LastResponse.ResponseUri.PathAndQuery; } }

        [Fact]
        public void FormatTemplateIsSavedFromItsEditorAndOpenedAgain()
        {
            Run("DELETE FROM tbl_itf_FormMaster WHERE FormName IN ('Undertaking T034T', 'Consent T034T')");
            Run("INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId) VALUES ('Undertaking T034T', 'Undertaking (its template)', 1, 1)");
            Run("INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId) VALUES ('Consent T034T', 'Letter of consent (its template)', 1, 1)");
            // Picking a format (the list posts back) opens its template in the editor.
            string page = Get("/ITForms/SaveTemplates.aspx");
            page = Post(Current, page, "DropDownList1", "Consent T034T", "__EVENTTARGET", "DropDownList1");
            string saved = Post(Current, page, "DropDownList1", "Consent T034T", "FCKeditor1", "<p>I, <b>[NAME]</b>, give my consent</p>", "Button1", "Save");
            Assert.Contains("Successfully Saved", saved);
            page = Post(Current, Get("/ITForms/SaveTemplates.aspx"), "DropDownList1", "Consent T034T", "__EVENTTARGET", "DropDownList1");
            Assert.Equal("<p>I, <b>[NAME]</b>, give my consent</p>", Editor(page));
        }

        [Fact]
        public void FormatIsOpenedInTheOfficeEditorFilledSavedAndOpenedAgain()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Formats WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_FormMaster WHERE FormName = 'Authority T034'");
            Run("INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, sDocFile) VALUES ('Authority T034', 'Letter of authority', 1, 1, 'AuthorityT034.doc')");
            string template = "{\\rtf1 I, [NAME], PAN [PAN], authorise for [AYEAR]}";
            System.IO.File.WriteAllText(System.IO.Path.Combine(app.Host.Root, "ITForms", "Formats", "AuthorityT034.doc"), template);

            // Create on the formats tab, with the ActiveX editor there, opens the editor's page on the format.
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string page = Post(Current, tax, "BtnCreate", "BtnCreate", "TabContainer1$ActiveTab", "1", "Lstformats", "Letter of authority", "IsActiveX", "true", "hdnCheckAX", "false");
            Assert.EndsWith("/itforms/frmeditdocax.aspx", Current.ToLower());
            Assert.Contains("value=\"Authority T034\"", page);

            // The editor program asks for the template and the place-holders' values, then saves the filled copy.
            string q = "/ITForms/ajaxOfficeEditor.aspx?ITAssYear=2024&ITUserId=1&ItPartyCode=T034&itFormatName=Authority T034&softid=1&SoftNo=Tax&EditFormId=0&EditSrNo=";
            Assert.Equal(template, System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Get(q + "0&dispatch=getofficeeditor_docfile1"))));
            string values = Get(q + "0&dispatch=getofficeeditorcmdfile");
            Assert.Contains("[NAME]<P>SUNITA VERMA<R>", values);
            Assert.Contains("[PAN]<P>AQZPV1234K<R>", values);
            Assert.Contains("[AYEAR]<P>2024-2025<R>", values);
            string saved = Upload(q + "0&dispatch=savedoc", "abc.doc", "{\\rtf1 I, SUNITA VERMA, PAN AQZPV1234K}");
            browser.Headers.Remove(HttpRequestHeader.ContentType);
            Assert.StartsWith("sucess~", saved);
            string srNo = saved.Split('~')[1];
            Assert.Equal("FORMAT Authority T034", Scalar("SELECT FormName FROM tbl_itf_PartyForms WHERE SrNo = " + srNo + " AND PartyCode = 'T034'"));

            // The dashboard lists it; Edit opens the editor's page on the saved copy, which the editor then loads.
            string list = Get("/ITForms/Default.aspx?CodeNo=T034");
            Assert.Contains(">FORMAT Authority T034</td>", list);
            page = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo, "HdnFormName", "FORMAT Authority T034", "HdnTblName", "tbl_itf_Formats", "IsActiveX", "true", "hdnCheckAX", "false");
            Assert.EndsWith("/itforms/frmeditdocax.aspx", Current.ToLower());
            Assert.Contains("value=\"" + srNo + "\"", page);
            Assert.Equal("{\\rtf1 I, SUNITA VERMA, PAN AQZPV1234K}", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Get(q + srNo + "&dispatch=getofficeeditor_docfile1"))));
        }

        [Fact]
        public void FormatWithoutTheOfficeEditorOpensItsTemplateInTheTextEditorSavesItsCopyAndOpensItAgain()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Formats WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_FormMaster WHERE FormName = 'Consent T034'");
            Run("INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, sDocFile) VALUES ('Consent T034', 'Letter of consent', 1, 1, 'ConsentT034.doc')");
            System.IO.File.WriteAllText(System.IO.Path.Combine(app.Host.Root, "ITForms", "Formats", "ConsentT034.doc"), "{\\rtf1 I, [NAME], give my consent}");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string page = Post(Current, tax, "BtnCreate", "BtnCreate", "TabContainer1$ActiveTab", "1", "Lstformats", "Letter of consent", "IsActiveX", "false", "hdnCheckAX", "false");
            Assert.EndsWith("/itforms/formatentry.aspx", Current.ToLower());
            Assert.Contains("give my consent", WebUtility.HtmlDecode(page));

            // Exit saves the edited text as the party's copy and goes back to the dashboard, which lists it; Edit opens the copy.
            string list = Post(Current, page, "FCKeditor1", "<p>I, SUNITA VERMA, give my consent</p>", "BtnExit", "BtnExit");
            Assert.Contains(">FORMAT Consent T034</td>", list);
            string srNo = Scalar("SELECT SrNo FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND FormName = 'FORMAT Consent T034'").ToString();
            page = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo, "HdnFormName", "FORMAT Consent T034", "HdnTblName", "tbl_itf_Formats", "IsActiveX", "false", "hdnCheckAX", "false");
            Assert.EndsWith("/itforms/formatentry.aspx", Current.ToLower());
            Assert.Contains("I, SUNITA VERMA, give my consent", WebUtility.HtmlDecode(page));
        }

        // A form of the dashboard's list clicked: the hidden fields its row's rowOnClick (the page's script) sets, from the call's
        // arguments (table, number, name, filing date), the row's year and its software as the script's map names it; then the values given.
        static string[] Chosen(string list, string formName, params string[] values)
        {
            list = WebUtility.HtmlDecode(list);
            Match row = Regex.Match(list, "rowOnClick\\((?:[^,]*,){6}'([^']*)','([^']*)','(" + formName + ")','([^']*)',this\\);[^>]*>(.*?)</tr>", RegexOptions.Singleline);
            var cells = Regex.Matches(row.Groups[5].Value, "<td>(.*?)</td>", RegexOptions.Singleline);
            string script = Regex.Match(list, "function rowOnClick\\(.*?\n}", RegexOptions.Singleline).Value;
            return new[] { "HdnTblName", row.Groups[1].Value, "HdnSrNo", row.Groups[2].Value, "HdnFormName", row.Groups[3].Value, "HdnAssYear", cells[5].Groups[1].Value,
                "HdnFileDate", row.Groups[4].Value == "&nbsp;" ? "" : row.Groups[4].Value,
                "HdnSoft", Regex.Match(script, "\\b" + cells[6].Groups[1].Value + ": '(\\w+)'").Groups[1].Value }.Concat(values).ToArray();
        }

        [Fact]
        public void DashboardListsTheFormsCreatesOneSavesItAndPrintsIt()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form2 WHERE PartyCode = 'T034'");
            string main = Get("/ITForms/Default.aspx?CodeNo=T034");
            Assert.Contains("SUNITA VERMA", main);
            // The income-tax forms are listed once that software is picked.
            string tax = Post("/ITForms/Default.aspx", main, "BtnTax", "BtnTax", "hdnCheckAX", "false");
            Assert.Contains(">Form 2</option>", tax);

            // Create: the form's page opens with the party's name.
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Form of appeal to the Designated Authority", "hdnCheckAX", "false");
            Assert.Contains("form2.aspx", Current.ToLower());
            Assert.Contains("SUNITA VERMA", form);

            // Save: the dashboard lists it.
            string list = Post(Current, form, "txtDesignatedAuthority", "PRINCIPAL CHIEF COMMISSIONER", "txtverifyName", "SUNITA VERMA",
                "txtverifyplace", "JAIPUR", "txtpan", "AQZPV1234K", "btnSaveData", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_Form2 WHERE PartyCode = 'T034'"));
            Assert.Equal("PRINCIPAL CHIEF COMMISSIONER", Scalar("SELECT DesignatedAuthority FROM tbl_itf_Form2 WHERE SrNo = " + srNo));
            Assert.Contains(">Form 2</td>", list);

            // Edit, the form clicked in the list: the saved form opens with its values.
            string edit = Post(Current, list, Chosen(list, "Form 2", "BtnEdit", "BtnEdit", "hdnCheckAX", "false"));
            Assert.Contains("value=\"PRINCIPAL CHIEF COMMISSIONER\"", edit);

            // Preview (the row picked gives the software): the form printed as RTF.
            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            string rtf = Post(Current, list, Chosen(list, "Form 2", "BtnPreview", "BtnPreview", "hdnCheckAX", "false"));
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("PRINCIPAL CHIEF COMMISSIONER", rtf);
        }

        // Form 49B of a government deductor (StatusID 1) whose ticks are fewer than its four boxes prints, the boxes
        // without a tick left empty.
        [Fact]
        public void Form49BWithFewerTicksThanBoxesPrints()
        {
            Run("DELETE FROM tbl_itf_F49BMaster WHERE PartyCode = 'T034'; INSERT INTO tbl_itf_F49BMaster (SrNo, PartyCode, AssYear, StatusID, Fld1, SigningAuthority) " +
                "VALUES (9049, 'T034', 2024, '1', 'Y', 'SUNITA VERMA')");
            string rtf = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnPreview", "BtnPreview", "HdnSrNo", "9049", "HdnFormName", "Form 49B",
                "HdnTblName", "tbl_itf_F49BMaster", "HdnAssYear", "2024", "HdnSoft", "TDS", "hdnCheckAX", "false");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("SUNITA VERMA", rtf);
        }

        // A TAN change request of a local authority (status 16) starts as its category, (b), the panel it shows.
        [Fact]
        public void TanChangeRequestOfALocalAuthorityStartsAsItsCategory()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_F49BModify WHERE PartyCode = 'T034'; UPDATE pmnam SET statu = '16' WHERE codeno = 'T034'");
            try
            {
                string tds = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTds", "BtnTds", "hdnCheckAX", "false");
                string form = Post(Current, tds, "BtnCreate", "BtnCreate", "Lstforms", "Request for a new TAN or a change in TAN data", "hdnCheckAX", "false");
                Assert.Contains("<option selected=\"selected\" value=\"2\">", form);
            }
            finally { Run("UPDATE pmnam SET statu = '01' WHERE codeno = 'T034'"); }
        }

        // Form ST-6 previewed with its tax amount typed with a thousands separator and no date of the notice: saved and printed.
        [Fact]
        public void ServiceTaxCrossObjectionsWithAGroupedAmountAndNoNoticeDateArePrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'T034'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_City) " +
                    "VALUES ('T034', 1, 'SUNITA TRAVELS', 'JAIPUR')", con).ExecuteNonQuery();
            }
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND SoftId = 5; DELETE FROM tbl_srv_FormST6 WHERE ClientId = 'T034'");
            string serve = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnSer", "BtnSer", "hdnCheckAX", "false");
            string form = Post(Current, serve, "BtnCreate", "BtnCreate", "Lstforms", "Memorandum of cross-objections to the Appellate Tribunal",
                "ddlAssYear", DefaultYear(serve), "hdnCheckAX", "false");
            Assert.Contains("formst-6.aspx", Current.ToLower());
            Post(Current, form, "txtCrossObjNo", "CO/7/2024", "txtTaxAmount", "125,000", "FCKeditor1", Editor(form), "btnPreview", "btnPreview");
            Assert.Equal(125000L, Convert.ToInt64(Scalar("SELECT TaxAmount FROM tbl_srv_FormST6 WHERE ClientId = 'T034'")));
            Assert.Contains("CO/7/2024", Get("/ITForms/RTF.aspx"));
        }

        // A saved Form 49A opens again with the sex it was saved with.
        [Fact]
        public void Form49AOpensAgainWithItsSavedSex()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034' AND TableName = 'tbl_itf_F49AMaster'; DELETE FROM tbl_itf_F49AMaster WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Application for allotment of Permanent Account Number", "hdnCheckAX", "false");
            string list = Post("/ITForms/Form49A.aspx", Get("/ITForms/Form49A.aspx"), "rdoSex", "1", "rdoOther", "0", "btnExit", "btnExit");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_F49AMaster WHERE PartyCode = 'T034'"));
            Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 49A", "HdnTblName", "tbl_itf_F49AMaster", "hdnCheckAX", "false");
            Assert.Matches("rdoSex_1\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*rdoSex_1\"", Get("/ITForms/Form49A.aspx"));
        }

        // Form 30's two year boxes are saved as typed.
        [Fact]
        public void RefundClaimKeepsTheYearsTyped()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form30 WHERE PartyCode = 'T034'");
            string tax = Post("/ITForms/Default.aspx", Get("/ITForms/Default.aspx?CodeNo=T034"), "BtnTax", "BtnTax", "hdnCheckAX", "false");
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Claim for refund of tax", "hdnCheckAX", "false");
            Post(Current, form, "txtcAssYear", "2023", "txtAmtTreated", "2022", "btnSaveData", "Save");
            Assert.Equal(2023, Convert.ToInt32(Scalar("SELECT cAssYear FROM tbl_itf_Form30 WHERE PartyCode = 'T034'")));
            Assert.Equal(2022, Convert.ToInt32(Scalar("SELECT Year1 FROM tbl_itf_Form30 WHERE PartyCode = 'T034'")));
        }
    }
}
