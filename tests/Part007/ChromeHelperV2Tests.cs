using System;
using System.IO;
using Handler;
using Newtonsoft.Json;
using PortalStandIn;
using Tests.Part006;
using Xunit;

namespace Tests.Part007
{
    // ChromeHelperV2.exe started as the web application's users start it, in headless Chromium against the portal
    // stand-in; the test is the user who types the captcha.
    public class ChromeHelperV2Tests
    {
        [Fact]
        public void Driver_RunsTheStepScriptAndShowsTheTextAStepChecks()
        {
            using (Portal portal = ChromeHelperTests.NewPortal("u", "p"))
            using (var run = new ChromeRun(typeof(ChromeHelperV2.Comman)))
            {
                var o = new D_Object { login = false, msg = "", CloseWindow = true };
                o.Add(D_en_searchBy.Id, "name", D_en_Act.fill, "Asha", 10, 2);
                o.Add(D_en_searchBy.Id, "go", D_en_Act.click, 10, 2);
                o.Add(D_en_searchBy.Id, "result", D_en_Act.check, 10, 2);
                File.WriteAllText(Path.Combine(run.Temp, "steps.json"), JsonConvert.SerializeObject(o, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));

                run.Start("/soft:driver", "/site:" + portal.Url + "form.html", "/action:RS", "/host:" + portal.Url, "/cache:v2", "/params:Upload1=steps.json");
                Assert.Equal("Hello Asha", run.AcceptAlert(60));
                Assert.True(run.WaitForExit(60), run.Log);

                lock (portal.Requests)
                    Assert.Contains("ActionType=setcache&Id=v2&val=error Hello Asha", Uri.UnescapeDataString(string.Join("\n", portal.Requests)));
            }
        }

        [Fact]
        public void Mca_LogsInWithTheCredentialsFromTheWebApplication()
        {
            using (Portal portal = ChromeHelperTests.NewPortal("ROCUSER7", "Pa55"))
            using (var run = new ChromeRun(typeof(ChromeHelperV2.Comman), "portal:https://www.mca.gov.in", portal.Url.TrimEnd('/')))
            {
                // MiriTro/Ajax_RocV2.aspx of the web application (not in this build): the company's saved login.
                portal.Answer("/MiriTro/Ajax_RocV2.aspx", "{\"status\":\"success\",\"data\":{\"userid\":\"ROCUSER7\",\"password\":\"Pa55\"}}");

                run.Start("/soft:mca", "/host:" + portal.Url, "/params:codeno=R-3");
                Assert.Equal("Please Enter Captcha....", run.AcceptAlert(90));
                run.Type("#userEnteredCaptcha", "X7K2");
                run.Click("#signIn");
                Assert.True(run.WaitForExit(90), run.Log);

                Assert.Equal(new[] { "ROCUSER7 ok" }, portal.Logins);
                Assert.Contains("GET /MiriTro/Ajax_RocV2.aspx?Action=LoginDetailv2&codeno=R-3&assYear=0&AspxAutoDetectCookieSupport=1", portal.Requests);
            }
        }
    }
}
