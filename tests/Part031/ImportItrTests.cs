using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.Part031
{
    public class ImportItrTests
    {
        private static string Part041([CallerFilePath] string path = null) { return Path.Combine(Path.GetDirectoryName(path), "..", "Part041"); }

        // An ITR-1 XML read as ImportTaxDataFromXml reads it (ReadXml, constraints off) gives the party's tax rows.
        [Fact]
        public void Itr1XmlGivesTheAssesseesGeneralInfo()
        {
            DataSet tds = new DataSet();
            tds.EnforceConstraints = false;
            tds.ReadXml(Path.Combine(Part041(), "ITR1_AY2012.xml"));

            DataSet ds = new ImportSoftwareData.ReadDataItr1().ReadData("C1", tds, 2012);

            DataRow g = ds.Tables["Ginfo"].Rows.Cast<DataRow>().Single();
            Assert.Equal("ITR-1", g["FormName"]);
            Assert.Equal("RAVI", g["FName"]);
            Assert.Equal("SHARMA", g["LName"]);
            Assert.Equal("ABCPS1234K", g["PAN"]);
            Assert.Equal("MUMBAI", g["City"]);
            Assert.Equal("22", g["Std"]);
        }

        // A day-first date with dashes or dots (a challan's deposit date) is read, not stored as NULL.
        [Fact]
        public void DayFirstDateWithDashesOrDotsIsRead()
        {
            MethodInfo cDate = typeof(ImportSoftwareData.ImportTaxDataFromXml).GetMethod("cDate", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal("'15/Mar/2024'", cDate.Invoke(new ImportSoftwareData.ImportTaxDataFromXml(), new object[] { "15-03-2024" }));
            Assert.Equal("'15/Mar/2024'", cDate.Invoke(new ImportSoftwareData.ImportTaxDataFromXml(), new object[] { "15.03.2024" }));
        }

        // An ITR-4S XML's other-source rows are summed by nature: a row with no amount adds nothing to its nature.
        [Fact]
        public void Itr4sOtherSourceRowWithoutAmountAddsNothing()
        {
            DataSet tds = new DataSet();
            tds.EnforceConstraints = false;
            tds.ReadXml(Path.Combine(Part041(), "ITR4S_AY2012.xml"));
            DataTable os = tds.Tables.Add("OthersIncDtlsOthSrc");
            os.Columns.Add("OthSrcNatureDesc");
            os.Columns.Add("OthSrcOthAmount");
            os.Rows.Add("SAV", "5000");
            os.Rows.Add("IFD", "");

            DataRow ct = new ImportSoftwareData.ReadDataItr4S().ReadData("C1", tds, 2012).Tables["CT"].Rows.Cast<DataRow>().Single();

            Assert.Equal("5000", ct["OsSav"]);
            Assert.Equal("0", ct["OsFD"]);
        }

        // A JSON return whose assessee has a first name and a PAN but no surname is listed, by its PAN.
        [Fact]
        public void JsonReturnWithoutSurnameIsListed()
        {
            string dir = Path.Combine(Path.GetTempPath(), "itrjson-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "ravi.json"), @"{ ""ITR"": { ""ITR4"": { ""Form_ITR4"": { ""FormName"": ""ITR-4"", ""AssessmentYear"": ""2022"" },
                ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""RAVI"" }, ""PAN"": ""ABCPS1234K"" } } } }");

            DataTable list = new ImportSoftwareData.ImportTaxXMLData().getMasterDataFromXML(dir);
            Directory.Delete(dir, true);

            DataRow r = list.Rows.Cast<DataRow>().Single();
            Assert.Equal("ABCPS1234K", r["PAN"]);
            Assert.Equal("RAVI", r["Name"]);
        }

        // An ITR-7 JSON return whose Schedule IE-III lists no institutions is read, with no institution rows.
        [Fact]
        public void Itr7JsonScheduleIe3WithoutInstitutionsIsRead()
        {
            var itr = new ImportSoftwareData.ReadDataItr7();
            itr.jITR = Newtonsoft.Json.Linq.JObject.Parse(@"{ ""ITR"": { ""ITR7"": { ""ScheduleIE_III"": { ""TotalVoluntaryContr"": 0 } } } }");

            typeof(ImportSoftwareData.ReadDataItr7).GetMethod("GetScheduleIE", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(Newtonsoft.Json.Linq.JObject) }, null).Invoke(itr, new object[] { itr.jITR });

            Assert.Empty(((DataTable)typeof(ImportSoftwareData.ReadDataItr7).GetField("ScheduleIE3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(itr)).Rows);
        }
    }
}
