using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RenveVel;
using Xunit;

namespace Tests.Part033
{
    // The settings come from tests/App.config (tests.dll.config); a rule test runs the call in an app domain with one setting changed.
    public class RenveVelTests
    {
        [Fact]
        public void BuildsConnectionStringsFromAppSettings()
        {
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=CompuData;user id=sa; password=testpass;", WithSetting(null, null, "CompuData"));
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=CalriMex;user id=sa; password=testpass;", WithSetting(null, null, "CalriMex"));
        }

        // Runs ConnctionStringOfDB(db) in an app domain whose config file is tests.dll.config with `key` set to
        // `value` (removed when null; no change when key is null). Returns the string, or the exception's type name.
        // A domain of its own also keeps the call clear of tests that start ASP.NET's configuration in this one.
        static string WithSetting(string key, string value, string db)
        {
            var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            if (key != null) config.Descendants("add").Single(a => (string)a.Attribute("key") == key).Remove();
            if (key != null && value != null)
                config.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
            string file = Path.GetTempFileName();
            config.Save(file);
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("settings", null, setup);
            try
            {
                domain.SetData("db", db);
                domain.DoCallBack(Call);
                return (string)domain.GetData("result");
            }
            finally { AppDomain.Unload(domain); File.Delete(file); }
        }

        static void Call()
        {
            AppDomain d = AppDomain.CurrentDomain;
            try { d.SetData("result", IXVIVIOUtil.ConnctionStringOfDB((string)d.GetData("db"))); }
            catch (Exception e) { d.SetData("result", e.GetType().Name); }
        }

        [Fact]
        public void IntegratedSecurityBranches()
        {
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=Tds;Integrated Security=SSPI;", WithSetting("IntegratedSecurity", "TRUE", "Tds"));
            Assert.Equal("FormatException", WithSetting("IntegratedSecurity", "yes", "Tds"));
        }

        [Fact]
        public void EmptyNameOpensCalriMexAndCODBNameMustExist()
        {
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=CalriMex;user id=sa; password=testpass;", WithSetting(null, null, ""));
            Assert.Equal("NullReferenceException", WithSetting("CODBName", null, "Tds"));
        }
    }
}
