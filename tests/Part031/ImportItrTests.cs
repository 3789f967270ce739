using System.Data;
using System.IO;
using System.Linq;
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

        // An ITR-1 JSON (the e-filing files from assessment year 2021 on), read as ImportTaxDataFromXml reads it (a
        // JObject), gives the same general-info row.
        [Fact]
        public void Itr1JsonGivesTheAssesseesGeneralInfo()
        {
            var json = Newtonsoft.Json.Linq.JObject.Parse(@"{ ""ITR"": { ""ITR1"": {
                ""Form_ITR1"": { ""FormName"": ""ITR-1"", ""AssessmentYear"": ""2022"" },
                ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""ASHA"", ""SurNameOrOrgName"": ""VERMA"" }, ""PAN"": ""ABCPV1234K"",
                    ""DOB"": ""1980-04-01"", ""EmployerCategory"": ""OTH"",
                    ""Address"": { ""CityOrTownOrDistrict"": ""PUNE"", ""StateCode"": ""19"", ""PinCode"": 411001 } },
                ""FilingStatus"": { ""ReturnFileSec"": 11 } } } }");

            DataSet ds = new ImportSoftwareData.ReadDataItr1().ReadData("C2", json, 2022);

            DataRow g = ds.Tables["Ginfo"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { "ITR-1", "ASHA", "VERMA", "ABCPV1234K", "PUNE", "19", "411001" },
                new[] { "FormName", "FName", "LName", "PAN", "City", "State", "Pin" }.Select(c => g[c].ToString()));
        }
    }
}
