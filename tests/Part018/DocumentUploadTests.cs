using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using MelveVo;
using Tests.Part035;
using Xunit;

namespace Tests.Part018
{
    // The web application as start-web.sh runs it, with a key file for the stored documents (appSetting CerPath).
    public class DmsAppFixture : IDisposable
    {
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        public readonly string Source = Path.Combine(Path.GetTempPath(), "dmsapp-" + Guid.NewGuid().ToString("N"));
        public readonly string KeyFile;
        public readonly WebHostFixture Host;
        public readonly SmsGatewayStandIn Gateway = new SmsGatewayStandIn();
        public readonly DocManStandIn.DocMan DocMan;
        // The port of the mail server on 127.0.0.1 the application sends through (a test starts one there).
        public readonly int SmtpPort = Tests.Mail.MailServerFixture.FreePort();

        public DmsAppFixture()
        {
            Process("cp", "-r \"" + Path.Combine(WebHostFixture.RepoRoot, "web") + "\" \"" + Source + "\"");
            KeyFile = Path.Combine(Source, "App_Data", "dms.key");
            File.WriteAllText(KeyFile, "office key of the stored documents");
            string config = Path.Combine(Source, "web.config");
            string text = Regex.Replace(File.ReadAllText(config), "key=\"DBServer\" value=\"[^\"]*\"", "key=\"DBServer\" value=\"" + Sql.Server + "\"");
            text = Regex.Replace(text, "key=\"SMSGatewayUrl\" value=\"[^\"]*\"", "key=\"SMSGatewayUrl\" value=\"" + Gateway.Url + "\"");
            text = text.Replace("<network port=\"25\" />", "<network port=\"" + SmtpPort + "\" />");
            DocMan = new DocManStandIn.DocMan(Sql.ConnectionString("compudms"), Tests.Mail.MailServerFixture.FreePort());
            text = Regex.Replace(text, "key=\"docmanwebservice.DocManWebService\" value=\"[^\"]*\"", "key=\"docmanwebservice.DocManWebService\" value=\"" + DocMan.Url + "\"");
            File.WriteAllText(config, text.Replace("<add key=\"CerPath\" value=\"\" />", "<add key=\"CerPath\" value=\"" + KeyFile + "\" />"));
            Host = new WebAppFixture.Root(Source);
        }

        static void Process(string exe, string args) { System.Diagnostics.Process.Start(exe, args).WaitForExit(); }

        public Browser SignedIn()
        {
            var browser = new Browser();
            try
            {
                browser.DownloadString(Host.Url("/Default.aspx"));
                Assert.StartsWith("79~~Success~", browser.PostForm(Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=1"));
            }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd() + Host.Log, e); }
            return browser;
        }

        public void Dispose()
        {
            Host.Dispose();
            Gateway.Dispose();
            DocMan.Dispose();
            Sql.Dispose();
            try { Directory.Delete(Source, true); } catch (IOException) { }
        }
    }

    // The vendor's SMS gateway (appSetting SMSGatewayUrl) stood in for on this machine: its calls kept, each answered by
    // Answer (the gateway's refusal unless a test gives other answers) with its Content-Length, as a web server answers.
    public sealed class SmsGatewayStandIn : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public readonly List<NameValueCollection> Calls = new List<NameValueCollection>();
        public Func<NameValueCollection, string> Answer = q => "error:This user has no SMS account.";

        public SmsGatewayStandIn()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/gateway/";
            free.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        lock (Calls) Calls.Add(new NameValueCollection(ctx.Request.QueryString));
                        byte[] b = Encoding.UTF8.GetBytes(Answer(ctx.Request.QueryString));
                        ctx.Response.ContentLength64 = b.Length;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }

    // A document uploaded into the DMS through the capture page's uploader (MelveVo/UploadNewFiles.aspx): its rows in
    // the DMS database, its text for the search, and the file stored encrypted with the office's key.
    public class DocumentUploadTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DocumentUploadTests(DmsAppFixture app) { this.app = app; }

        object Scalar(string text)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("compudms"))) { c.Open(); return new SqlCommand(text, c).ExecuteScalar(); }
        }

        Browser EnterDms()
        {
            Browser b = DmsSetupTests.SetUp(app, "Deeds");
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            return b;
        }

        string Upload(Browser b, string name, string content)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(file, content);
            try { return Encoding.UTF8.GetString(b.UploadFile(app.Host.Url("/MelveVo/UploadNewFiles.aspx?FlashSave=main"), file)); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void AnUploadedDocumentIsIndexedApprovedAndStoredEncrypted()
        {
            Browser b = EnterDms();
            Upload(b, "Lease deed 2024.txt", "Lease of shop 12 to Ravi Shah");

            int id = Convert.ToInt32(Scalar("SELECT MAX(Doc_id) FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Lease deed 2024'"));
            Assert.True(id > 0, File.Exists(Path.Combine(app.Host.Root, "MelveVo", "UploadError.Log")) ? File.ReadAllText(Path.Combine(app.Host.Root, "MelveVo", "UploadError.Log")) : "no row");
            Assert.Equal(".txt", Scalar("SELECT Doc_Ext FROM tbl_DMS_DocumentMain WHERE Doc_id = " + id));
            Assert.Equal(29L, Convert.ToInt64(Scalar("SELECT Doc_Size FROM tbl_DMS_DocumentMain WHERE Doc_id = " + id)));
            Assert.True(dmsutil.cBool(Scalar("SELECT Doc_IsApprove FROM tbl_DMS_DocumentMain WHERE Doc_id = " + id)));
            Assert.Equal("Lease of shop 12 to Ravi Shah", Scalar("SELECT Doc_Content FROM tbl_DMS_DocContent WHERE Doc_id = " + id));

            string stored = Path.Combine(app.Host.Root, "MelveVo", "uploadedFiles", "Dmsdoc" + id + ".txt");
            Assert.DoesNotContain("Ravi", File.ReadAllText(stored));
            string back = Encoding.UTF8.GetString(new dmsutil().DecryptFile(stored, File.ReadAllText(app.KeyFile), "admin".PadRight(8, 'a')).ToArray());
            Assert.Equal("Lease of shop 12 to Ravi Shah", back);
        }

        [Fact]
        public void WithApprovalOnAnUploadWaitsForApprovalAndAScriptIsNotStored()
        {
            Browser b = EnterDms();
            DmsSetupTests.Approval(app, b, true);
            try
            {
                Upload(b, "Notice.txt", "Notice under section 143(1)");
                object approved = Scalar("SELECT Doc_IsApprove FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Notice'");
                Assert.False(dmsutil.cBool(approved));

                int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_DMS_DocumentMain"));
                Upload(b, "run.aspx", "<%@ Page %>");
                Assert.Equal(before, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_DMS_DocumentMain")));
            }
            finally { DmsSetupTests.Approval(app, b, false); }
        }
    }
}
