using System;
using System.IO;
using System.Net;
using Xunit;

namespace Tests.Part018
{
    // The DMS on a fresh install: the capture page sends the user to the setup page (MelveVo/setup.aspx), which gives
    // him the default document types and keeps his setup; a party handed in by another module is named on the capture
    // and search pages.
    public class DmsSetupTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsSetupTests(DmsAppFixture app) { this.app = app; }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // Signed in and into the DMS, set up through its setup page with a document type of its own.
        internal static Browser SetUp(DmsAppFixture app, string docType)
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            b.FollowRedirects = true;
            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            string page = b.DownloadString(setup);
            if (page.Contains(">" + docType + "<")) return b;
            page = DocumentSearchTests.PostBack(b, setup, page, "__EVENTTARGET", "BtnAddRoot");
            Assert.Contains(">" + docType + "<", DocumentSearchTests.PostBack(b, setup, page, "TxtDocType", docType, "__EVENTTARGET", "BtnOk"));
            return b;
        }

        [Fact]
        public void TheDmsIsSetUpOnItsSetupPageBeforeTheFirstCapture()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            Get(b, "/MelveVo/Default.aspx");
            b.FollowRedirects = true;
            string page = Get(b, "/MelveVo/capture.aspx");
            Assert.EndsWith("/MelveVo/setup.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("Income Tax", page);

            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            page = DocumentSearchTests.PostBack(b, setup, page, "__EVENTTARGET", "BtnAddRoot");
            page = DocumentSearchTests.PostBack(b, setup, page, "TxtDocType", "Deeds", "__EVENTTARGET", "BtnOk");
            Assert.Contains("Deeds", page);

            page = Get(b, "/MelveVo/capture.aspx");
            Assert.EndsWith("/MelveVo/capture.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains(">Deeds</option>", page);
            Assert.Contains(">Bank Statements</option>", page);
        }
    }
}
