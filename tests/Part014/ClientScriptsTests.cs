using System.Data.SqlClient;
using Tests.Part035;
using Xunit;

namespace Tests.Part014
{
    // The client scripts the shared code names for many pages, in Chromium as a user works the pages: 014's
    // frontEndFunctions' date boxes (~/Master/JsDateScript.js), 010's co_grid (its embedded script) and the pages' CheckAX
    // (~/Master/script/CheckAX.js).
    public class ClientScriptsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ClientScriptsTests(WebAppFixture app) { this.app = app; }

        // A party of the tax software (as the party creation page makes it from there).
        void Party(string code, string name, string status)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO pmnam (codeno, name, statu, tax) VALUES (@c, @n, @s, 1)", con);
                cmd.Parameters.AddWithValue("@c", code);
                cmd.Parameters.AddWithValue("@n", name);
                cmd.Parameters.AddWithValue("@s", status);
                cmd.ExecuteNonQuery();
            }
        }

        // Office assistance's return register: the filing date typed dd/mm/yyyy in its date box (SetDateText) is saved as that date.
        [Fact]
        public void DateTypedDayFirstIsSavedAsThatDate()
        {
            Party("JD01", "Date Typer", "01");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Office Assistance");
                c.Click("#Button1");
                c.PickParty("JD01");
                c.WaitForPage("/ReturnFilingForm.aspx");
                c.Type("#txtFilingDate", "15/06/2024");
                c.Leave("#txtFilingDate");
                Assert.Equal("15-Jun-2024", c.Find("#txtFilingDate").GetAttribute("value"));
                c.Type("#txtAckNo", "123456789012345");
                c.Click("#BtnSave");
                c.Wait(() => c.Source.Contains("123456789012345</td>"));
                Assert.Contains("15-Jun-2024", c.Find("#GvDetail").Text);
            }
        }

        // The challan register's dispatch: a challan saved on its entry page, then ticked in the dispatch page's grid
        // (010's co_grid, its row sent to the page), is dispatched.
        [Fact]
        public void ChallanTickedInTheDispatchGridIsDispatched()
        {
            Party("JG01", "Grid Ticker", "01");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Challan Register");
                c.ClickAndWait("#BtnTax");
                c.Click("#Button1");
                c.PickParty("JG01");
                c.WaitForPage("/ChallanEntry.aspx");
                c.Click("#RbtnTypeofPayment_0");
                c.Type("#txtTaxAmount", "7000");
                c.ClickAndWait("#BtnSaveAdd");
                c.Open("/ChallanRegister/DispatchEntry_New.aspx");
                c.Click("#Grd_sT td[colid=isDispatch] input");
                c.Wait(() => Dispatched("JG01"));
            }
        }

        // The IT forms dashboard (the switchboard's Forms, a party): Form 29B asked for an individual brings the server's
        // refusal, which the page's start script shows after its CheckAX.
        [Fact]
        public void Form29BForAnIndividualShowsTheServersMessage()
        {
            Party("JF01", "Form Seeker", "01");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Forms");
                c.PickParty("JF01");
                c.WaitForPage("/ITForms/Default.aspx");
                c.ClickAndWait("#BtnTax");
                c.Select("#Lstforms", "Form 29B");
                c.Click("#BtnCreate");
                Assert.Equal("Not Applicable for this status", c.Alert(600));
            }
        }

        bool Dispatched(string code)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM tbl_cr_ChallanRegister WHERE DeductorCode = @c AND isDispatch = 1", con);
                cmd.Parameters.AddWithValue("@c", code);
                return System.Convert.ToInt32(cmd.ExecuteScalar()) == 1;
            }
        }
    }
}
