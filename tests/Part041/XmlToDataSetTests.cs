using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using Xunit;

namespace Tests.Part041
{
    public class XmlToDataSetTests
    {
        private static string Here([CallerFilePath] string path = null) { return Path.GetDirectoryName(path); }

        private static Stream Text(string xml) { return new MemoryStream(Encoding.UTF8.GetBytes(xml)); }

        private const string EmptyItr = "<?xml version=\"1.0\"?><ITRETURN:ITR xmlns:ITRETURN=\"http://incometaxindiaefiling.gov.in/main\"/>";

        [Fact]
        public void Itr1ReturnGivesItsSheetsWithTheValuesOfTheInput()
        {
            Stream input = File.OpenRead(Path.Combine(Here(), "ITR1_AY2012.xml"));
            DataSet ds = new XmlToDataSet.GetDataSet().GetDsFromXml("ITR-1", input);

            Assert.False(input.CanRead); // Run closes the stream it is given
            Assert.Equal(new[] { "Ginfo", "CT", "TDS1", "TRP", "Ded" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));
            DataRow g = ds.Tables["Ginfo"].Rows.Cast<DataRow>().Single();
            Assert.Equal("ITR-1", g["FormName"]);
            Assert.Equal(2012.0, g["Ayear"]);
            Assert.Equal("RAVI", g["FName"]);
            Assert.Equal("SHARMA", g["LName"]);
            Assert.Equal(new DateTime(1975, 4, 15), g["Dob"]);
            Assert.Equal("ABCPS1234K", g["PAN"]);
            Assert.Equal("MUMBAI", g["City"]);
            Assert.Equal("400053", g["Pin"]);
            Assert.Equal("2012-07-25", g["VeriDate"]);
            Assert.Equal(DBNull.Value, g["RepName"]);
            DataRow ct = ds.Tables["CT"].Rows.Cast<DataRow>().Single();
            Assert.Equal(540000.0, ct["SalInc"]);
            Assert.Equal("552000", ct["GTI"]);
            Assert.Equal("115000", ct["DED"]);
            Assert.Equal("24411", ct["TDS"]);
            DataRow ded = ds.Tables["Ded"].Rows.Cast<DataRow>().Single();
            Assert.Equal(100000.0, ded["C80"]);
            Assert.Equal(15000.0, ded["D80"]);
            DataRow tds = ds.Tables["TDS1"].Rows.Cast<DataRow>().Single();
            Assert.Equal("MUMA12345B", tds["TAN"]);
            Assert.Equal("ACME LTD", tds["DedName"]);
            Assert.Equal("24411", tds["TotalTDSSal"]);
            Assert.Empty(ds.Tables["TRP"].Rows.Cast<DataRow>());
        }

        [Fact]
        public void EmptyItrRootGivesTheFourSheetsWithHeadersAndNoRows()
        {
            DataSet ds = new XmlToDataSet.GetDataSet().GetDsFromXml("ITR-1", Text(EmptyItr));

            Assert.Equal(new[] { "Ginfo", "CT", "TRP", "Ded" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.All(ds.Tables.Cast<DataTable>(), t => Assert.Equal(0, t.Rows.Count));
            DataColumnCollection ginfo = ds.Tables["Ginfo"].Columns;
            Assert.Equal(38, ginfo.Count);
            Assert.Equal(new[] { "FormName", "Ayear", "FName" }, ginfo.Cast<DataColumn>().Take(3).Select(c => c.ColumnName));
            Assert.Equal("VerPAN", ginfo[37].ColumnName);
        }

        [Theory]
        [InlineData("ITR-2A")] // a form no mapping serves
        [InlineData("ITR-2")]  // a mapping whose generated code is left out
        public void OtherFormsGiveNullWithoutReadingTheStream(string form)
        {
            Stream input = Text(EmptyItr);
            Assert.Null(new XmlToDataSet.GetDataSet().GetDsFromXml(form, input));
            Assert.True(input.CanRead);
            Assert.Equal(0, input.Position);
        }

        [Fact]
        public void MalformedXmlThrowsTheParserError()
        {
            Stream input = Text("<ITRETURN:ITR xmlns:ITRETURN=\"x\"><a>");
            Assert.Throws<XmlException>(() => new XmlToDataSet.GetDataSet().GetDsFromXml("ITR-1", input));
            Assert.False(input.CanRead);
        }

        [Fact]
        public void AMandatoryValueThatIsMissingOrInvalidFailsTheRun()
        {
            string xml = File.ReadAllText(Path.Combine(Here(), "ITR1_AY2012.xml"));
            Assert.ThrowsAny<ArgumentException>(() => new XmlToDataSet.GetDataSet().GetDsFromXml("ITR-1",
                Text(xml.Replace("<ITRForm:GrossTotIncome>552000</ITRForm:GrossTotIncome>", ""))));
            Assert.Throws<FormatException>(() => new XmlToDataSet.GetDataSet().GetDsFromXml("ITR-1",
                Text(xml.Replace("1975-04-15", "15/04/1975"))));
        }

        [Fact]
        public void ValuesAreWrittenInTheInvariantXmlForms()
        {
            Assert.Equal("2012", Altova.CoreTypes.DoubleToString(2012.0));
            Assert.Equal("1500.5", Altova.CoreTypes.DecimalToString(1500.50m));
            Assert.Equal(12m, Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(" 12.90 ")));
            Assert.Equal(41121.0, Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate("2012-07-31")));
            Assert.Equal(41121.5, Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate("2012-07-31T12:00:00")));
            Assert.Equal(1.0, Altova.Functions.Xlsx.DateToXLSX(new DateTime(1900, 1, 1)));
        }

        [Fact]
        public void WorkbookCellsArePlacedByNumberAndTypedByKind()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Workbook><Worksheet Name='S'><RowMarker s='1'/>"
                + "<Row><Cell n='1' t='s'>A</Cell><Cell n='2' t='s'>B</Cell><Cell n='3' t='s'>C</Cell></Row>"
                + "<Row><Cell n='3' t='n' f='d'>41121</Cell><Cell n='1' t='s'>007</Cell></Row>"
                + "<Row/>"
                + "<Row><Cell n='2' t='n'>2.5</Cell></Row></Worksheet></Workbook>");
            DataTable t = new XmlToDataSet.clsxmltodataset().getDataSet(doc).Tables["S"];

            Assert.Equal(new[] { "A", "B", "C" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(new object[] { "007", DBNull.Value, new DateTime(2012, 7, 31) }, t.Rows[0].ItemArray);
            Assert.Equal(new object[] { DBNull.Value, 2.5, DBNull.Value }, t.Rows[1].ItemArray);
        }
    }
}
