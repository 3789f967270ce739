using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Handler;
using Newtonsoft.Json;
using PortalStandIn;
using Xunit;

namespace Tests.Part006
{
    // ChromeHelper.exe started as the web application's users start it, in headless Chromium against the portal
    // stand-in (stubs/PortalStandIn) on 127.0.0.1.
    public class ChromeHelperTests
    {
        internal static Portal NewPortal(string user, string password)
        {
            return new Portal(Path.Combine(Path.GetDirectoryName(typeof(Portal).Assembly.Location), "portal"), user, password);
        }

        // The step script as the web application writes it (Handler.D_Object, serialized as its pages do).
        static string Script(D_Object o)
        {
            return JsonConvert.SerializeObject(o, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        static string Decoded(Portal portal)
        {
            lock (portal.Requests) return Uri.UnescapeDataString(string.Join("\n", portal.Requests));
        }

        [Fact]
        public void Driver_FillsClicksReadsTheTextAndPostsIt()
        {
            using (Portal portal = NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman)))
            {
                var o = new D_Object { login = false, msg = "", CloseWindow = true };
                o.Add(D_en_searchBy.Id, "name", D_en_Act.fill, "Asha", 10, 2);
                o.Add(D_en_searchBy.Id, "go", D_en_Act.click, 10, 2);
                o.Add(D_en_searchBy.Id, "result", D_en_Act.text, "greeting", 10, 2);
                o.Add(D_en_searchBy.Id, "result", D_en_Act.postdata, 1, 1);
                o.LastBindAttrURL("record");
                File.WriteAllText(Path.Combine(run.Temp, "steps.json"), Script(o));

                Assert.True(run.Run(120, "/soft:driver", "/site:" + portal.Url + "form.html", "/action:RS", "/host:" + portal.Url, "/params:Upload1=steps.json"), run.Log);

                Assert.Contains("POST /record?AspxAutoDetectCookieSupport=1 {\"def\":\"def\",\"greeting\":\"Hello Asha\"}", portal.Requests);
                Assert.Empty(run.BrowserProcesses()); // CloseWindow: the browser is closed at the end
            }
        }

        [Fact]
        public void Driver_DownloadsTheFileAndPostsItAsAForm()
        {
            using (Portal portal = NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman)))
            {
                var o = new D_Object { login = false, msg = "", CloseWindow = true };
                o.Add(D_en_searchBy.Id, "notice", D_en_Act.download, "notices", 10, 2);
                o.LastBindAttrF(".pdf");
                o.LastBindAttrC("NoticeFile");
                o.Add(D_en_searchBy.Id, "notice", D_en_Act.postdata, 1, 1);
                o.LastBindAttrC("form");
                o.LastBindAttrURL("upload");
                File.WriteAllText(Path.Combine(run.Temp, "steps.json"), Script(o));

                Assert.True(run.Run(180, "/soft:driver", "/site:" + portal.Url + "form.html", "/action:RS", "/host:" + portal.Url, "/params:Upload1=steps.json"), run.Log);

                string post = portal.Requests.Single(r => r.StartsWith("POST /upload"));
                Assert.Contains("name=\"NoticeFile\"; filename=\"notice.pdf\"", post);
                Assert.Contains("% portal stand-in notice", post);
            }
        }

        [Fact]
        public void Driver_StepWithoutItsElement_ShowsItsMessageAndReportsTheErrorToTheCache()
        {
            using (Portal portal = NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman)))
            {
                var o = new D_Object { login = false, msg = "", CloseWindow = true };
                o.Add(D_en_searchBy.Id, "surname", D_en_Act.fill, "Rao", 2, 1);
                o.LastBindAttrErrorMassage("Surname box missing");
                o.Add(D_en_searchBy.Id, "go", D_en_Act.click, 10, 2);
                File.WriteAllText(Path.Combine(run.Temp, "steps.json"), Script(o));

                run.Start("/soft:driver", "/site:" + portal.Url + "form.html", "/action:RS", "/host:" + portal.Url, "/cache:c7", "/params:Upload1=steps.json");
                Assert.Equal("Surname box missing", run.AcceptAlert(60));
                Assert.True(run.WaitForExit(60), run.Log);

                string requests = Decoded(portal);
                Assert.Contains("/(S(c7))/Master/OfficeAssistance/ChormePostServices.aspx?ActionType=setcache&Id=c7&val=start", requests);
                Assert.Contains("ActionType=setcache&Id=c7&val=error Surname box missing", requests);
                Assert.DoesNotContain("POST", requests); // the steps after the failed one did not run
            }
        }

        [Fact]
        public void Driver_FocusOnAnElementThePageLacks_GoesOnWithTheNextSteps()
        {
            using (Portal portal = NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman)))
            {
                var o = new D_Object { login = false, msg = "", CloseWindow = true };
                o.Add(D_en_searchBy.Id, "banner", D_en_Act.focus, 1, 1);
                o.Add(D_en_searchBy.Id, "result", D_en_Act.postdata, 1, 1);
                o.LastBindAttrURL("record");
                File.WriteAllText(Path.Combine(run.Temp, "steps.json"), Script(o));

                Assert.True(run.Run(120, "/soft:driver", "/site:" + portal.Url + "form.html", "/action:RS", "/host:" + portal.Url, "/params:Upload1=steps.json"), run.Log);

                Assert.Contains("POST /record?AspxAutoDetectCookieSupport=1 {\"def\":\"def\"}", portal.Requests);
            }
        }

        [Fact]
        public void UdinGUD_FillsTheFormWithTheStoredRecordsDescriptionAndRemarks()
        {
            using (Portal portal = NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman), "portal:https://eicmai.in/udin/Home.aspx", portal.Url + "udin.html"))
            {
                // master/udin/udin_cost_ajax.ashx of the web application (not in this build): the record to certify.
                portal.Answer("/master/udin/udin_cost_ajax.ashx", "{\"udata\":[{\"DOCType\":\"2\",\"TypeOCert\":\"1\",\"ActType\":\"2\",\"DateOfSign\":\"2024-09-30\"," +
                    "\"Fig1\":\"100\",\"Fig2\":\"200\",\"Fig3\":\"300\",\"Part1\":\"Turnover\",\"Part2\":\"Profit\",\"Part3\":\"Tax\",\"DocDesc\":\"Tax audit report\",\"ExtraInfo\":\"Signed at Pune\"}]}");

                Assert.True(run.Run(120, "/soft:udin", "/action:GUD", "/host:" + portal.Url, "/params:uid=M123&belvanex=pw&autoid=7"), run.Log);

                Assert.Contains("POST /typed MainContent_txtDescription=Tax audit report", portal.Requests);
                Assert.Contains("POST /typed MainContent_txtRemarks=Signed at Pune", portal.Requests);
            }
        }

        [Fact]
        public void Clean_RemovesOnlyBrowserTempFoldersOfEarlierDays()
        {
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman)))
            {
                string old = Path.Combine(run.Temp, "scoped_dir123_4");
                string oldFox = Path.Combine(run.Temp, "rust_mozprofileAb");
                string today = Path.Combine(run.Temp, "scoped_dir999_1");
                string other = Path.Combine(run.Temp, "keepme");
                foreach (string d in new[] { old, oldFox, today, other })
                    Directory.CreateDirectory(Path.Combine(d, "sub"));
                File.WriteAllText(Path.Combine(old, "sub", "a.txt"), "x");
                foreach (string d in new[] { old, oldFox, other })
                    Directory.SetLastWriteTime(d, DateTime.Now.AddDays(-2));

                Assert.True(run.Run(60, "/c", "/soft:tax"));

                Assert.False(Directory.Exists(old));
                Assert.False(Directory.Exists(oldFox));
                Assert.True(Directory.Exists(today));
                Assert.True(Directory.Exists(other));
                Assert.Empty(run.BrowserProcesses()); // /c does no portal work
            }
        }

        [Fact]
        public void TaxEL_LogsInOnThePortalWithTheGivenCredentials()
        {
            using (Portal portal = NewPortal("ABCDE1234F", "Secret#1"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman), "portal:https://www.incometax.gov.in", portal.Url.TrimEnd('/')))
            {
                Assert.True(run.Run(120, "/soft:tax", "/action:EL", "/host:" + portal.Url, "/params:userid=ABCDE1234F&password=Secret%231"), run.Log);

                Assert.Equal(new[] { "ABCDE1234F ok" }, portal.Logins);
                Assert.Contains("GET /iec/foportal", portal.Requests); // the start page, through the portal: setting
                Assert.NotEmpty(run.BrowserProcesses()); // the portal stays open for the user
            }
        }

        [Fact]
        public void TaxEL_CredentialsFromTheWebApplication_RefusedLoginIsReportedBack()
        {
            using (Portal portal = NewPortal("ABCDE1234F", "Secret#1"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman), "portal:https://www.incometax.gov.in", portal.Url.TrimEnd('/')))
            {
                // tax/WebDriverService.ashx of the web application (not in this build): the client's saved login.
                portal.Answer("/tax/WebDriverService.ashx", "{\"status\":\"success\",\"data\":{\"userid\":\"ABCDE1234F\",\"password\":\"Old%20pass\",\"IslegialHeir\":0}}");

                Assert.True(run.Run(120, "/soft:tax", "/action:EL", "/host:" + portal.Url, "/params:codeno=C-12&AY=2024"), run.Log);

                Assert.Equal(new[] { "ABCDE1234F refused" }, portal.Logins);
                string requests = Decoded(portal);
                Assert.Contains("GET /tax/WebDriverService.ashx?pg=PInfo&ActionType=LoginDetail&codeno=C-12&assYear=2024", requests);
                Assert.Contains("POST /login userid=ABCDE1234F&password=Old pass", requests);
                Assert.Contains("ActionType=UpdateloginStatus&codeno=C-12&assYear=2024&InValidloginRemark=Invalid Password, Please retry.", requests);
            }
        }

        [Fact]
        public void TaxNRS_Section148_StartsTheResponseToTheNoticeWithTheGivenDIN()
        {
            using (Portal portal = NewPortal("ABCDE1234F", "Secret#1"))
            using (var run = new ChromeRun(typeof(ChromeHelper.Comman), "portal:https://www.incometax.gov.in", portal.Url.TrimEnd('/')))
            {
                File.WriteAllText(Path.Combine(run.Temp, "itr.json"), "{}");
                run.Start("/soft:tax", "/action:NRS", "/host:" + portal.Url, "/params:userid=ABCDE1234F&password=Secret%231&codeno=C-12&FUS=148&AY=2024" +
                    "&DIN=ITBA/AST/S/148A/2024-25/1061234567(1)&IsAudit=No&fId=ITR-1&Upload1=itr.json");
                Assert.Equal("Check Detail and Click On Proceed", (run.AcceptAlert(120) ?? "").Trim());
                Assert.True(run.WaitForExit(60), run.Log);
            }
        }
    }
}
