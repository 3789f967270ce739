using System;
using OpenQA.Selenium;
using Tests.Part034;
using Tests.Part035;
using Xunit;

namespace Tests.Part034Vat
{
    // The VAT forms (034) in Chromium from the login: the party's dashboard, the VAT list of the user's state, a form created,
    // its grids' rows typed in as a user does (co_grid's own script saving each cell with its row), the form printed.
    public class VatGridsBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public VatGridsBrowserTests(WebAppFixture app) { this.app = app; }

        // Signed in, a dealer's dashboard, the VAT forms of the user's state (usp_Coo_DefaultSetup QType 3: 1 Rajasthan, 2 UP).
        Chromium Vat(string code, int state)
        {
            app.Sql.Scalar("CalriMex", "DELETE FROM pmnam WHERE codeno = '" + code + "'; DELETE FROM tbl_Mst_PartyInfo WHERE codeno = '" + code + "';" +
                "DELETE FROM tbl_Mst_PartyAddress WHERE codeno = '" + code + "'; INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, city) VALUES ('" + code + "', 1, 2, 'JAIPUR');" +
                "INSERT INTO pmnam (codeno, name, statu, BusinessNm, VRN, NameRt, Desig) VALUES ('" + code + "', 'RAMESH GUPTA', '01', 'SUNRISE TRADERS', " +
                "'08123456789', 'RAMESH GUPTA', 'PROPRIETOR'); INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('" + code + "', 'M/s', 'AAACS1234F');" +
                "EXEC usp_Coo_DefaultSetup @QType = 3, @UserId = 1, @VatId = " + state);
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Forms");
                c.PickParty(code);
                c.WaitForPage("/ITForms/Default.aspx");
                c.ClickAndWait("#BtnVat");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // A row of the grid typed in from the column given, a cell after the other: its text, then Tab (the cell is saved and the
        // next one opened; after a list's item, which Tab only takes, the next cell is clicked).
        static void Row(Chromium c, string grid, int row, int column, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                if (c.Driver.SwitchTo().ActiveElement().TagName == "body")
                    c.Find("#" + grid + "_sT tr:nth-child(" + row + ") td:nth-child(" + (column + i) + ")").Click();
                c.Driver.SwitchTo().ActiveElement().SendKeys(texts[i] + Keys.Tab);
            }
        }

        // Waits until the query gives a value (a cell's save landed) and gives it.
        string Saved(Chromium c, string db, string sql)
        {
            return c.Wait(() => Convert.ToString(app.Sql.Scalar(db, sql)) is string v && v != "" ? v : null);
        }

        // The party's only row of the table (a row typed in is saved once), its column given.
        object Only(string db, string table, string code, string column)
        {
            Assert.Equal(1L, Convert.ToInt64(app.Sql.Scalar(db, "SELECT COUNT(*) FROM " + table + " WHERE ClientId = '" + code + "'")));
            return app.Sql.Scalar(db, "SELECT " + column + " FROM " + table + " WHERE ClientId = '" + code + "'");
        }

        static void Go(Chromium c, string button, string page)
        {
            c.ClickAndWait(button);
            c.WaitForPage(page);
        }

        // From the register's detail page back to the form (its Button2), out to the dashboard by the form's exit, and there
        // the form clicked in the party's list and previewed: the print the browser downloads.
        static string Print(Chromium c, string formPage, string exit, string form)
        {
            Go(c, "#Button2", formPage);
            Go(c, exit, "/ITForms/Default.aspx");
            ITFormsBrowserTests.Row(c, form);
            c.Click("#BtnPreview");
            return c.Downloaded("Form.rtf");
        }

        // A point grid of ETLA-01 or LTH-01, its first box in the column given: rows 1 and 2 typed, a row added (the rows typed
        // kept), row 3 typed, row 2 picked and deleted (what is typed kept): rows 1 and 3 left, the first two.
        static void Point(Chromium c, string grid, string add, string delete, int column)
        {
            string box = "#" + grid + " tr:nth-child({0}) td:nth-child(" + column + ") input";
            c.Type(string.Format(box, 2), grid + " ONE");
            c.Type(string.Format(box, 3), grid + " TWO");
            c.ClickAndWait(add);
            Assert.Equal(grid + " TWO", c.Find(string.Format(box, 3)).GetAttribute("value"));
            c.Type(string.Format(box, 4), grid + " THREE");
            c.Click(string.Format(box, 3));
            c.ConfirmAndWait(delete);
            Assert.Equal(grid + " ONE", c.Find(string.Format(box, 2)).GetAttribute("value"));
            Assert.Equal(grid + " THREE", c.Find(string.Format(box, 3)).GetAttribute("value"));
        }

        // Its form saved, opened again from the dashboard with the points' rows, out again and printed.
        static string Reopened(Chromium c, string form, string page, params string[] grids)
        {
            Go(c, "#Button1", "/ITForms/Default.aspx");
            ITFormsBrowserTests.Row(c, form);
            Go(c, "#BtnEdit", page);
            foreach (string grid in grids)
                foreach (string row in new[] { " ONE", " THREE" })
                    Assert.True(c.Has("#" + grid + " input[value='" + grid + row + "']"), grid + row);
            Go(c, "#Button1", "/ITForms/Default.aspx");
            ITFormsBrowserTests.Row(c, form);
            c.Click("#BtnPreview");
            return c.Downloaded("Form.rtf");
        }

        // A second form of the party made with a point 2 row, then the first opened again, its point 2 row changed and saved:
        // the change on the first form (its grid saves keyed by the form opened), the second's row left.
        void Second(Chromium c, string form, string page, int column, string db, string master)
        {
            string box = "#GrdPoint2 tr:nth-child(2) td:nth-child(" + column + ") input";
            ITFormsBrowserTests.Create(c, form, page);
            c.Type(box, "SECOND");
            Go(c, "#Button1", "/ITForms/Default.aspx");
            ITFormsBrowserTests.Row(c, form);
            Go(c, "#BtnEdit", page);
            c.Type(box, "CHANGED");
            Go(c, "#Button1", "/ITForms/Default.aspx");
            string sql = "SELECT COUNT(*) FROM " + master + " m JOIN " + master + "Detail d ON d.MasterId = m.EntryId WHERE m.CLIENTID = 'G801' AND d.Data" +
                column + " = '{0}' AND m.SrNo = {1}";
            Assert.Equal(1L, Convert.ToInt64(app.Sql.Scalar(db, string.Format(sql, "CHANGED", 1))));
            Assert.Equal(1L, Convert.ToInt64(app.Sql.Scalar(db, string.Format(sql, "SECOND", 2))));
        }

        // ETLA-01 (FrmRvatETLA01) and LTH-01's point grids: rows typed, added and deleted, saved and opened again; ETLA-01's point
        // 10 number (its fifth cell) typed as a word made 0 by Add row, as its code makes it; LTH-01's point 7 date (its fifth)
        // refused when it is none.
        [Fact]
        public void Etla01AndLth01PointGridsTakeRowsSavedOpenedAgainAndPrinted()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastETLA01 WHERE ClientId = 'G801'; DELETE FROM tbl_rvt_MastETLA01Detail WHERE CLIENTID = 'G801'");
            app.Sql.Scalar("CalriMex", "DELETE FROM tbl_rvt_MastLTH01 WHERE CLIENTID = 'G801'; DELETE FROM tbl_rvt_MastLTH01Detail WHERE CLIENTID = 'G801'");
            using (var c = Vat("G801", 1))
            {
                ITFormsBrowserTests.Create(c, "FrmRvatETLA01", "/ITForms/RVAT/FrmRvatETLA01.aspx");
                c.Type("#TxtRegistrationChallanno", "CH-801");
                Point(c, "GrdPoint2", "#GrdPoint2AddRow", "#GrdPoint2DeleteRow", 2);
                Point(c, "GrdPoint7", "#ButtonAddRow7", "#ButtonDeleteRow7", 2);
                c.Type("#GrdPoint10 tr:nth-child(2) td:nth-child(5) input", "TEN");
                Point(c, "GrdPoint10", "#GrdPoint10AddRow", "#GrdPoint10DeleteRow", 3);
                Assert.Equal("0", c.Find("#GrdPoint10 tr:nth-child(2) td:nth-child(5) input").GetAttribute("value"));
                Assert.Contains("CH-801", Reopened(c, "FrmRvatETLA01", "/ITForms/RVAT/FrmRvatETLA01.aspx", "GrdPoint2", "GrdPoint7", "GrdPoint10"));
                Assert.Equal("0", app.Sql.Scalar("CyleTec_RVAT", "SELECT Data5 FROM tbl_rvt_MastETLA01Detail WHERE CLIENTID = 'G801' AND Data3 = 'GrdPoint10 ONE'"));
                Second(c, "FrmRvatETLA01", "/ITForms/RVAT/FrmRvatETLA01.aspx", 2, "CyleTec_RVAT", "tbl_rvt_MastETLA01");

                ITFormsBrowserTests.Create(c, "FrmRvatLTH01", "/ITForms/RVAT/FrmRvatLTH01.aspx");
                c.Type("#TxtFirmName", "SUNRISE HOTEL");
                string date = "#GrdPoint7 tr:nth-child(2) td:nth-child(5) input";
                c.Type(date, "31/31/2012");
                c.Leave(date);
                Assert.StartsWith("Invalid Date", c.Alert());
                Assert.Equal("", c.Find(date).GetAttribute("value"));
                c.Type(date, "05/04/2012");
                c.Leave(date);
                foreach (var g in new[] { new[] { "GrdPoint2", "#GrdPoint2AddRow", "#GrdPoint2DeleteRow" }, new[] { "GrdPoint7", "#ButtonAddRow7", "#ButtonDeleteRow7" },
                    new[] { "GrdPoint10", "#GrdPoint10AddRow", "#GrdPoint10DeleteRow" } })
                    Point(c, g[0], g[1], g[2], 1);
                Reopened(c, "FrmRvatLTH01", "/ITForms/RVAT/FrmRvatLTH01.aspx", "GrdPoint2", "GrdPoint7", "GrdPoint10");
                Assert.Equal("05-Apr-2012", app.Sql.Scalar("CalriMex", "SELECT Data5 FROM tbl_rvt_MastLTH01Detail WHERE CLIENTID = 'G801' AND Data1 = 'GrdPoint7 ONE'"));
                Second(c, "FrmRvatLTH01", "/ITForms/RVAT/FrmRvatLTH01.aspx", 1, "CalriMex", "tbl_rvt_MastLTH01");
            }
        }

        [Fact]
        public void Vat35GoodsRowIsSavedOnceWithItsValuesAndPrinted()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_35 WHERE ClientId = 'G035'; DELETE FROM tbl_rvt_35Detail WHERE ClientId = 'G035'");
            using (var c = Vat("G035", 1))
            {
                ITFormsBrowserTests.Create(c, "Form VAT 35", "/ITForms/RVAT/FormVAT35.aspx");
                c.Type("#txtAgentnm", "SHYAM AGENCIES");
                Go(c, "#btnGoods", "/ITForms/RVAT/FormVAT35_Detail.aspx");
                Row(c, "Grid35_Detail", 1, 1, "CH-17", "10-Feb-2013", "MUSTARD SEED", "20", "64000");
                Saved(c, "CyleTec_RVAT", "SELECT Value_goods FROM tbl_rvt_35Detail WHERE ClientId = 'G035'");
                Assert.Equal("MUSTARD SEED", Only("CyleTec_RVAT", "tbl_rvt_35Detail", "G035", "Name_Commo"));

                string rtf = Print(c, "/ITForms/RVAT/FormVAT35.aspx", "#Button2", "Form VAT 35");
                Assert.Contains("SHYAM AGENCIES", rtf);
                Assert.Contains("MUSTARD SEED", rtf);
                Assert.Contains("64000", rtf);
            }
        }

        // VAT 36's charges totalled as typed, its goods row saved once and printed; each of two forms' annexure of other charges
        // (on the second a number mistyped, refused) left by its Exit for its own form, whose other charges are its rows'.
        [Fact]
        public void Vat36ChargesAreTotalledAndItsGoodsRowIsSavedOnceAndPrinted()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_36 WHERE ClientId = 'G036'; DELETE FROM tbl_rvt_36Detail WHERE ClientId = 'G036'; DELETE FROM tbl_rvt_36Other WHERE ClientId = 'G036'");
            using (var c = Vat("G036", 1))
            {
                ITFormsBrowserTests.Create(c, "Form VAT 36", "/ITForms/RVAT/FormVAT36.aspx");
                c.Type("#TxtFrieght", "1200");
                c.Type("#TxtCommision", "300");
                c.Leave("#TxtCommision");
                Assert.Equal("1200", c.Find("#TxtTotal").GetAttribute("value"));
                Assert.Equal("1500", c.Find("#TxtGrandTotal").GetAttribute("value"));
                Other(c, "STORAGE", "250");
                Go(c, "#Button2", "/ITForms/RVAT/FormVAT36_Detail.aspx");
                Row(c, "Grid36_Detail", 1, 1, "INV-5", "05-Feb-2013", "CORIANDER", "", "", "40", "2000", "31", "62000");
                Saved(c, "CyleTec_RVAT", "SELECT Amount FROM tbl_rvt_36Detail WHERE ClientId = 'G036'");
                Assert.Equal("CORIANDER", Only("CyleTec_RVAT", "tbl_rvt_36Detail", "G036", "Name_Goods"));

                string rtf = Print(c, "/ITForms/RVAT/FormVAT36.aspx", "#Button1", "Form VAT 36");
                Assert.Contains("CORIANDER", rtf);
                Assert.Contains("62000", rtf);

                ITFormsBrowserTests.Create(c, "Form VAT 36", "/ITForms/RVAT/FormVAT36.aspx");
                Other(c, "LOADING", "four hundred", "400");
                Go(c, "#Button1", "/ITForms/Default.aspx");
                Assert.Equal(400m, Convert.ToDecimal(app.Sql.Scalar("CyleTec_RVAT", "SELECT OtherCharge FROM tbl_rvt_36 WHERE ClientId = 'G036' AND SrNo = 2")));
            }
        }

        // VAT 36's annexure: a charge typed in its grid (a number refused first, where one is given), then its Exit.
        void Other(Chromium c, string charge, params string[] amounts)
        {
            Go(c, "#ButtonAnnex", "/ITForms/RVAT/FormVAT36_other.aspx");
            Row(c, "Grid36_other", 1, 1, charge, amounts[0]);
            if (amounts.Length > 1)
            {
                Assert.Equal("Invalid Number: " + amounts[0], c.Alert());
                c.Find("#Grid36_other_sT tr:nth-child(1) td:nth-child(2)").Click();
                Row(c, "Grid36_other", 1, 2, amounts[1]);
            }
            string amount = amounts[amounts.Length - 1];
            Saved(c, "CyleTec_RVAT", "SELECT Amount FROM tbl_rvt_36Other WHERE ClientId = 'G036' AND Othercharges = '" + charge + "'");
            Go(c, "#Button2", "/ITForms/RVAT/FormVAT36.aspx");
            Assert.Equal(amount, c.Find("#TxtOtherCharges").GetAttribute("value"));
        }

        [Fact]
        public void Vat34EntryTakesItsClosingBalanceAndIsPrinted()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_34 WHERE ClientId = 'G034'; DELETE FROM tbl_rvt_34Detail WHERE ClientId = 'G034'");
            using (var c = Vat("G034", 1))
            {
                ITFormsBrowserTests.Create(c, "Form VAT 34", "/ITForms/RVAT/FormVAT34.aspx");
                Go(c, "#btn_grid", "/ITForms/RVAT/FormVAT34_Detail.aspx");
                // 120 held, 30 received, 45 sold, 5 returned: 110 left
                Row(c, "Grid34_Detail", 1, 1, "01-Apr-2012", "120", "30", "45", "5");
                c.Wait(() => Convert.ToDecimal(Saved(c, "CyleTec_RVAT", "SELECT Sales_Return FROM tbl_rvt_34Detail WHERE ClientId = 'G034'")) == 5);
                Assert.Equal(110m, Convert.ToDecimal(Only("CyleTec_RVAT", "tbl_rvt_34Detail", "G034", "Closing_Bal")));

                Assert.Contains("110", Print(c, "/ITForms/RVAT/FormVAT34.aspx", "#Button1", "Form VAT 34"));
            }
        }

        [Fact]
        public void UpXxvContractorRowIsSavedOnceUnderItsNumber()
        {
            app.Sql.Scalar("CalriMex", "DELETE FROM tbl_upvat_Form25 WHERE CodeNo = 'G025'; DELETE FROM tbl_upvat_Form25_AnnexA WHERE CodeNo = 'G025'");
            using (var c = Vat("G025", 2))
            {
                ITFormsBrowserTests.Create(c, "UPVAT_Form25", "/ITForms/UPVAT/UPVAT_Form25.aspx");
                Go(c, "#btn_AnnexureA", "/UPVAT_Form25_AnnexureA.aspx");
                // The row's number first: the page answers it back and the grid names the row by it.
                Row(c, "co_Grid1_Ann_A", 1, 1, "1", "RAJ BUILDERS", "09333333333", "150000", "3000");
                Saved(c, "CalriMex", "SELECT TaxDeducted FROM tbl_upvat_Form25_AnnexA WHERE CodeNo = 'G025'");
                Assert.Equal(1L, Convert.ToInt64(app.Sql.Scalar("CalriMex", "SELECT COUNT(*) FROM tbl_upvat_Form25_AnnexA WHERE CodeNo = 'G025'")));
                Assert.Equal("RAJ BUILDERS", app.Sql.Scalar("CalriMex", "SELECT ContractorName FROM tbl_upvat_Form25_AnnexA WHERE CodeNo = 'G025' AND SrNo = 1"));

                c.ClickAndWait("#btn_exit");
                c.ClickAndWait("#btn_AnnexureA");
                Assert.Contains("RAJ BUILDERS", c.Find("#co_Grid1_Ann_A_sT").Text);
            }
        }

        [Fact]
        public void UpViiPersonRowIsSavedOnceWithItsValues()
        {
            app.Sql.Scalar("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'G007'; DELETE FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G007'");
            using (var c = Vat("G007", 2))
            {
                ITFormsBrowserTests.Create(c, "UPVAT_Form7", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                Go(c, "#btnAnnexureA", "/ITForms/UPVAT/UPVAT_Form7_AnxA.aspx");
                Row(c, "gridA", 1, 1, "SITA DEVI", "Husband", "RAM DAS", "LANKA", "SARNATH", "40", "PARTNER");
                Saved(c, "CyleTec_UPVAT", "SELECT Nature FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G007'");
                Assert.Equal(1L, Convert.ToInt64(app.Sql.Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G007'")));
                Assert.Equal("Husband", app.Sql.Scalar("CyleTec_UPVAT", "SELECT FatherHusband FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G007' AND fname = 'RAM DAS' AND Age = '40'"));
            }
        }

        // Annexure A's rows given a picture each (the first a photo, the second a thumb impression) through the upload window their
        // images open, each shown in its row as it is saved and again when the annexure is reopened.
        [Fact]
        public void UpViiAnnexureARowsAreGivenAPhotoAndAThumbShownWhenReopened()
        {
            app.Sql.Scalar("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'G017'; DELETE FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G017'");
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "g017-" + Guid.NewGuid().ToString("N") + ".png");
            System.IO.File.WriteAllBytes(picture, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            string image = "#gridA_sT tr:nth-child({0}) td:nth-child({1}) img";
            Func<Chromium, string, bool> shown = (c, img) => (bool)c.Driver.ExecuteScript("return arguments[0].complete && arguments[0].naturalWidth > 0", c.Find(img));
            try
            {
                using (var c = Vat("G017", 2))
                {
                    ITFormsBrowserTests.Create(c, "UPVAT_Form7", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                    Go(c, "#btnAnnexureA", "/ITForms/UPVAT/UPVAT_Form7_AnxA.aspx");
                    Row(c, "gridA", 1, 1, "SITA DEVI", "Husband", "RAM DAS", "LANKA", "SARNATH", "40", "PARTNER");
                    Saved(c, "CyleTec_UPVAT", "SELECT Nature FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G017' AND Pname = 'SITA DEVI'");
                    c.Find("#gridA_sT tr:nth-child(1) td:nth-child(1)").Click();
                    c.Driver.SwitchTo().ActiveElement().SendKeys(Keys.Enter);
                    Row(c, "gridA", 2, 1, "MOHAN LAL", "Father", "HARI LAL", "GODOWLIA", "BHELUPUR", "52", "PARTNER");
                    Saved(c, "CyleTec_UPVAT", "SELECT Nature FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G017' AND Pname = 'MOHAN LAL'");
                    // the rows typed (the second added by Enter) take their pictures at once, the annexure not closed
                    string annexure = c.Driver.CurrentWindowHandle;
                    foreach (string img in new[] { string.Format(image, 1, 8), string.Format(image, 2, 9) })
                    {
                        var before = c.Driver.WindowHandles;
                        c.Click(img);
                        c.SwitchToNewWindow(before);
                        c.WaitForPage("/ITForms/UPVAT/UploadPhotos.aspx");
                        c.Find("#FileUpload1").SendKeys(picture);
                        c.Click("#BtnSaveFile");
                        c.Driver.SwitchTo().Window(annexure);
                        c.Wait(() => shown(c, img));
                    }
                    Assert.Equal(Convert.ToBase64String(System.IO.File.ReadAllBytes(picture)), app.Sql.Scalar("CyleTec_UPVAT", "SELECT Dealer_Photo FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'G017' AND Pname = 'SITA DEVI'"));
                    Go(c, "#btnExit", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                    Go(c, "#btnAnnexureA", "/ITForms/UPVAT/UPVAT_Form7_AnxA.aspx");
                    c.Wait(() => shown(c, string.Format(image, 1, 8)) && shown(c, string.Format(image, 2, 9)));
                    Assert.False(shown(c, string.Format(image, 1, 9)));
                    Assert.False(shown(c, string.Format(image, 2, 8)));
                }
            }
            finally { System.IO.File.Delete(picture); }
        }

        [Fact]
        public void Vat05SectionsAreReachedWhenTickedAndSaved()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'G005'; DELETE FROM tbl_rvt_05_Outgoing WHERE ClientId = 'G005'");
            using (var c = Vat("G005", 1))
            {
                ITFormsBrowserTests.Create(c, "FormVAT05", "/ITForms/RVAT/FormVAT05.aspx");
                // Item 9 ticked, its section (the persons going out) opens, and a person typed in its grid is saved.
                c.Click("#ChkLstAmandMent_8");
                Go(c, "#TD9", "/ITForms/RVAT/FormVAT05_Outgoing.aspx");
                Row(c, "grd1", 1, 2, "SURESH MEHTA");
                Assert.Equal("SURESH MEHTA", Saved(c, "CyleTec_RVAT", "SELECT Name FROM tbl_rvt_05_Outgoing WHERE ClientId = 'G005'"));
            }
        }

        [Fact]
        public void Vat05AmendmentsNameDateNatureGoodsAndSuretyAreSavedOpenedAgainAndPrinted()
        {
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'G105'; DELETE FROM tbl_rvt_05_Surety WHERE ClientId = 'G105'");
            using (var c = Vat("G105", 1))
            {
                ITFormsBrowserTests.Create(c, "FormVAT05", "/ITForms/RVAT/FormVAT05.aspx");
                c.Click("#ChkLstAmandMent_1");
                c.Click("#ChkLstAmandMent_2");
                c.Type("#txtNameDealer", "SUNRISE ENTERPRISES");
                // The date typed day first, left, entered again (shown dd/mm/yyyy) and left: saved as that day.
                c.Type("#txtdtDealer", "05/02/2013");
                c.Leave("#txtdtDealer");
                c.Click("#txtdtDealer");
                Assert.Equal("05/02/2013", c.Find("#txtdtDealer").GetAttribute("value"));
                c.Type("#txtDesc", "NAME CHANGED BY DEED");
                c.Click("#ChkNatureOfBusiness_3");
                // The goods typed in the first list (to purchase) moved to the second (to sell).
                c.Type("#GridView1 input", "WHITE CEMENT");
                c.Click("#BtnLtoRAll");
                Assert.Equal("WHITE CEMENT", c.Find("#GridView2 input").GetAttribute("value"));
                Assert.Equal("", c.Find("#GridView1 input").GetAttribute("value"));
                // A surety withdrawn, saved as its boxes are left.
                c.Type("#Grd_Surety1 input[name$='txtSurety1_name']", "HARI PRASAD");
                c.Type("#Grd_Surety1 input[name$='txtSurety1_RCno']", "RC-4471");
                // Section 18 (the business manager) ticked opens VAT-02's page in a window of its own.
                c.Click("#ChkLstAmandMent_15");
                var before = c.Driver.WindowHandles;
                c.Click("#TD18");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/ITForms/RVAT/FormVAT02.aspx");
                c.Driver.Close();
                c.Driver.SwitchTo().Window(before[0]);
                Go(c, "#Button1", "/ITForms/Default.aspx");

                ITFormsBrowserTests.Row(c, "FormVAT05");
                Go(c, "#BtnEdit", "/ITForms/RVAT/FormVAT05.aspx");
                foreach (string tick in new[] { "#ChkLstAmandMent_1", "#ChkLstAmandMent_2", "#ChkLstAmandMent_15", "#ChkNatureOfBusiness_3" })
                    Assert.True(c.Find(tick).Selected, tick);
                Assert.Equal("SUNRISE ENTERPRISES", c.Find("#txtNameDealer").GetAttribute("value"));
                Assert.Equal("05/Feb/2013", c.Find("#txtdtDealer").GetAttribute("value"));
                Assert.Equal("NAME CHANGED BY DEED", c.Find("#txtDesc").GetAttribute("value"));
                Assert.Equal("WHITE CEMENT", c.Find("#GridView2 input").GetAttribute("value"));
                Assert.Equal("RC-4471", c.Find("#Grd_Surety1 input[name$='txtSurety1_RCno']").GetAttribute("value"));
                Go(c, "#Button1", "/ITForms/Default.aspx");
                ITFormsBrowserTests.Row(c, "FormVAT05");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("SUNRISE ENTERPRISES", rtf);
                Assert.Contains("NAME CHANGED BY DEED", rtf);
                Assert.Contains("WHITE CEMENT", rtf);
                Assert.Contains("HARI PRASAD", rtf);
            }
        }

        // Its goods typed, and two places of business (address, phone, date, kind from the list, remarks; the second row
        // added by Enter below the first) typed, saved, read back on the page again and printed.
        [Fact]
        public void UpViiGoodsAndPlacesOfBusinessAreSavedAsTypedAndPrinted()
        {
            app.Sql.Scalar("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'G107'; DELETE FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = 'G107';" +
                "DELETE FROM tbl_upvat_PrinciplePlaceBuss WHERE CodeNo = 'G107'");
            using (var c = Vat("G107", 2))
            {
                ITFormsBrowserTests.Create(c, "UPVAT_Form7", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                c.Type("#grd1 tr:nth-child(2) input[name$='txt1']", "1001");
                c.Type("#grd1 tr:nth-child(2) input[name$='txt2']", "SUGAR");
                c.Type("#grd1 tr:nth-child(3) input[name$='txt1']", "1002");
                c.Type("#grd1 tr:nth-child(3) input[name$='txt2']", "KHANDSARI");
                c.Leave("#grd1 tr:nth-child(3) input[name$='txt2']");
                Go(c, "#btn_PPB", "/ITForms/UPVAT/UPVAT_Form7_PPB.aspx");
                Row(c, "Grid", 1, 2, "12 MALL ROAD KANPUR", "0512223344", "01/04/2010", "Depots inside UP", "HEAD OFFICE");
                c.Find("#Grid_sT tr:nth-child(1) td:nth-child(2)").Click();
                c.Driver.SwitchTo().ActiveElement().SendKeys(Keys.Enter);
                Row(c, "Grid", 2, 2, "7 GT ROAD AGRA", "0562445566", "15/06/2012", "Factories/ Workshop", "WORKSHOP");
                Saved(c, "CyleTec_UPVAT", "SELECT Remarks FROM tbl_upvat_PrinciplePlaceBuss WHERE CodeNo = 'G107' AND RowIndex = 1");
                Assert.Equal("12 MALL ROAD KANPUR", app.Sql.Scalar("CyleTec_UPVAT", "SELECT Address FROM tbl_upvat_PrinciplePlaceBuss WHERE CodeNo = 'G107' AND RowIndex = 0"));
                Go(c, "#btnExit", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                Go(c, "#btn_PPB", "/ITForms/UPVAT/UPVAT_Form7_PPB.aspx");
                string[] typed = { "12 MALL ROAD KANPUR", "0512223344", "01-Apr-2010", "Depots inside UP", "HEAD OFFICE", "7 GT ROAD AGRA", "0562445566", "15-Jun-2012",
                    "Factories/ Workshop", "WORKSHOP" };
                for (int i = 0; i < typed.Length; i++)
                    Assert.Equal(typed[i], c.Find("#Grid_sT tr:nth-child(" + (i / 5 + 1) + ") td:nth-child(" + (i % 5 + 2) + ")").Text);
                Go(c, "#btnExit", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                Go(c, "#btnExit", "/ITForms/Default.aspx");
                ITFormsBrowserTests.Row(c, "UPVAT_Form7");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("SUGAR", rtf);
                Assert.Contains("KHANDSARI", rtf);
                Assert.Contains("1002", rtf);
                foreach (string value in typed)
                    Assert.Contains(value, rtf);
            }
        }
    }
}
