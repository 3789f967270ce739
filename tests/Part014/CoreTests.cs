using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using Newtonsoft.Json.Linq;
using SoltaLio;
using Xunit;

namespace Tests.Part014
{
    /// <summary>The query-string encryption the pages use for links and stored secrets (frontEndFunctions.FQS*).</summary>
    public class QueryStringEncryptionTests
    {
        [Fact]
        public void LinkRoundTripsThroughThePageReader()
        {
            string qs = QueryStringEncryption.EncryptQueryString("CodeNo=A 1&RefCodeNo=~/Master/Forms/FrmHuf.aspx");
            Assert.StartsWith("ENC", qs);
            Assert.DoesNotContain("CodeNo", qs);
            // A page reads its encrypted query string back as Request.QueryString.ToString() gives it.
            NameValueCollection q = new QueryStringEncryption(HttpUtility.ParseQueryString(qs).ToString()).QueryString;
            Assert.Equal("A 1", q["CodeNo"]);
            Assert.Equal("~/Master/Forms/FrmHuf.aspx", q["RefCodeNo"]);
        }

        [Fact]
        public void StoredValueRoundTripsAndPlainPassesThrough()
        {
            frontEndFunctions fe = new frontEndFunctions();
            string enc = fe.FQSEncrypt("smtp p@ss~1");
            Assert.NotEqual(enc, fe.FQSEncrypt("smtp p@ss~1"));
            Assert.Equal("smtp p@ss~1", fe.FQSDecrypt(enc));
            Assert.Equal("plain", fe.FQSDecrypt("plain"));
        }

        [Fact]
        public void ForeignOrChangedValuesGiveNothing()
        {
            // A value of the first commit made by another scheme, and one of ours with a changed character.
            Assert.Equal("", QueryStringEncryption.DecryptQueryString("ENCbmXpmKhxoCYPbwaaTXDrCQ=="));
            string enc = QueryStringEncryption.EncryptQueryString("UserId=1", true);
            string changed = enc.Substring(0, 10) + (enc[10] == 'A' ? 'B' : 'A') + enc.Substring(11);
            Assert.Equal("", QueryStringEncryption.DecryptQueryString(changed));
            Assert.Equal(0, new QueryStringEncryption(changed).QueryString.Count);
        }
    }
}

namespace Tests.Part014
{
    /// <summary>The licence stays in force: with no licence installed the program is the demo.</summary>
    public class LicenceTests
    {
        [Fact]
        public void NoLicenceMeansDemoPartyLimit()
        {
            Assert.Equal(new[] { "False", "0", "10" }, InWeb.Host.Licence());
        }

        [Fact]
        public void KeysAreRefusedAndNothingIsInstalled()
        {
            string file = Path.Combine(Path.GetTempPath(), "LicenceKeys-" + Guid.NewGuid() + ".xml");
            Assert.False(CalriMex.Licence.Licence.CheckSerialAndInstallLicence(file, "ABCD1234EFGH5678", (int)sSoftwares.Tax));
            Assert.NotEqual("", CalriMex.Licence.Licence.LastError);
            Assert.False(File.Exists(file));
            Assert.Equal("", CalriMex.Licence.Licence.CheckInstalledLicence(file));
        }

        [Fact]
        public void OnlyOneNodeWithoutLicence()
        {
            NodePermission.ResetNodes();
            string id = ""; int no = 0;
            Assert.True(NodePermission.IsAllowedNode("PC-1", ref id, ref no));
            Assert.Equal(1, no);
            Assert.False(NodePermission.IsAllowedNode("PC-2", ref id, ref no));
            Assert.Equal(2, no);
            Assert.True(NodePermission.IsAllowedNode("PC-1", ref id, ref no));
            Assert.Equal(1, NodePermission.ActiveNodes);
            Assert.Equal(2, NodePermission.EntryNodes);
        }

        [Theory]
        [InlineData("10.1.2.3", true)]
        [InlineData("172.16.0.1", true)]
        [InlineData("172.31.255.1", true)]
        [InlineData("192.168.0.9", true)]
        [InlineData("127.0.0.1", true)]
        [InlineData("::1", true)]
        [InlineData("172.32.0.1", false)]
        [InlineData("8.8.8.8", false)]
        [InlineData("", false)]
        [InlineData("not-an-ip", false)]
        public void PrivateAddresses(string ip, bool isPrivate)
        {
            Assert.Equal(isPrivate, CalriMex.Licence.Licence.IsPrivateIP(ip));
        }
    }

    /// <summary>The ribbon JSON that CalriMexV2_Ajax_Ribbon sends for a product tab.</summary>
    public class RibbonTests
    {
        private static string Json(int swId)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(Ribbon.GetRibbonDetails(swId), new Newtonsoft.Json.JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.None,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
            });
        }

        [Fact]
        public void RocTabJson()
        {
            JObject tab = JObject.Parse(Json(7));
            Assert.Equal(7, (int)tab["Id"]);
            Assert.Equal("CompuRoc/AjaxRibbon.aspx", (string)tab["Action_Page"]);
            JArray blocks = (JArray)tab["blocks"];
            Assert.Equal(new[] { 700, 701, 702, 704, 703 }, blocks.Select(b => (int)b["Id"]));
            JToken year = blocks[0]["BlockItems"][0];
            Assert.Equal("1", (string)blocks[0]["Freez"]);
            Assert.Equal(2, (int)year["Type"]);
            Assert.Equal(24, year["ComboItems"].Count());
            Assert.Equal("2024-2025", (string)year["ComboItems"][23]["Text"]);
            Assert.Equal("Forms", (string)blocks[1]["BlockItems"][0]["Caption"]);
        }

        [Fact]
        public void EnabledTabsFromTheApplicationFlags()
        {
            Assert.Equal("{\"Ribbon_Tab\":[1,2,12]}", InWeb.Host.RibbonTabs("0110000000001"));
            Assert.Equal("{\"Ribbon_Tab\":[]}", InWeb.Host.RibbonTabs(null));
        }

        [Fact]
        public void UnknownOrUnbuiltTabGivesNull()
        {
            Assert.Equal("null", Json(4));
            Assert.Equal("null", Json(6));
        }
    }

    /// <summary>Outside services: an unreachable one gives the code's failure reply, never a success.</summary>
    public class OutsideServiceTests
    {
        [Fact]
        public void UnreachableCmsServiceFailsWith03()
        {
            string reply = CoSettings.sendWebServiceRequest("http://127.0.0.1:9/webservice.asmx/", "PrideDorErrSubmit", "UserId~ProblemId", "u", 7);
            Assert.StartsWith("03", reply);
        }

        [Fact]
        public void NoSmsGatewayMeansNoCreditAndNoAccount()
        {
            SMSInfo sms = new SMSInfo();
            Assert.Equal(0, sms.GetSMSCredit("u", "p", true));
            Assert.False(sms.IsValidUserIdPassword("u", "p", true));
        }

        [Theory]
        [InlineData(0, 1)]
        [InlineData(160, 1)]
        [InlineData(161, 2)]
        [InlineData(306, 2)]
        [InlineData(307, 3)]
        public void SmsUnits(int length, int units)
        {
            Assert.Equal(units, new SMSInfo().GetSMSCount(new string('a', length)));
        }
    }

    /// <summary>An amount in words as the bills print it (frontEndFunctions.RupeeInWords, AjaxBill's amount "only").</summary>
    public class AmountInWordsTests
    {
        [Fact]
        public void PaisaReadAsTensAndLeftOutWhenNone()
        {
            frontEndFunctions fe = new frontEndFunctions();
            Assert.EndsWith("Rupee and Fifty Paisa", fe.RupeeInWords(10.5m));
            Assert.Equal("One Thousand One Hundred Eighty", fe.RupeeInWords(1180.00m));
        }
    }

    /// <summary>The TDS quarters' due dates a task is stored with (MivaTiaFun).</summary>
    public class TaskDueDateTests
    {
        [Fact]
        public void ThirdQuarterDueInJanuaryOfTheAssessmentYearsFirstYear()
        {
            Assert.Equal("31-Jan-2024", new MivaTiaFun().GetTDSDueDate("2024-25", 3));
        }
    }

    /// <summary>Office users' passwords as tblusers keeps them.</summary>
    public class OfficeUserTests
    {
        [Fact]
        public void PasswordBytesRoundTripAndRepeat()
        {
            byte[] b = OfficeUserLocal.Encrypt("admin");
            Assert.Equal(b, OfficeUserLocal.Encrypt("admin"));
            Assert.NotEqual(b, OfficeUserLocal.Encrypt("admin2"));
            Assert.Equal("admin", OfficeUserLocal.Decrypt(b));
            Assert.Equal("", OfficeUserLocal.Decrypt(new byte[] { 1, 2, 3 }));
        }
    }
}
