using System;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The way into billing from the switchboard: its module call (~/Master/Forms/frmswitchboardreturnstr.aspx) sets the
    // user's rights in the billing software (Session["SwRights"]) and answers billing's first page, which lets the user in
    // only then.
    public class BillStartTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillStartTests(WebAppFixture app) { this.app = app; }

        string Get(System.Net.WebClient browser, string path)
        {
            try { return browser.DownloadString(app.Host.Url(path)); }
            catch (System.Net.WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        [Fact]
        public void TheSwitchboardsModuleCallSetsTheBillingRightsAndOpensBilling()
        {
            var browser = app.SignedIn();
            Get(browser, "/Bill/Default.aspx");
            Assert.DoesNotContain("/Bill/", browser.LastResponse.ResponseUri.AbsolutePath);

            string reply = Get(browser, "/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill");
            string[] parts = reply.Split('#');
            Assert.True(parts[0] == "1", reply + app.Host.Log);
            Assert.EndsWith("Bill/Default.aspx", parts[1]);

            Get(browser, "/Bill/Default.aspx");
            Assert.Equal("/Bill/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
        }
    }
}
