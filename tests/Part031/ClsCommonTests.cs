using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.Part031
{
    public class ClsCommonTests
    {
        // A return read as ImportTaxDataFromXml reads it (ReadXml, constraints off).
        private static DataSet Read(string xml)
        {
            DataSet ds = new DataSet();
            ds.EnforceConstraints = false;
            ds.ReadXml(new StringReader(xml));
            return ds;
        }

        // A return without books of account has no DebitsToPL table: the P&L comes back empty.
        [Fact]
        public void Pl2018WithoutDebitsGivesAnEmptyTable()
        {
            DataTable pandl, ann;
            new ImportSoftwareData.ClsCommon().GetPL6_2018(new DataSet(), out pandl, out ann);
            Assert.Equal(0, pandl.Rows.Count);
        }

        // An ITR-6 with both P&L parts: the Ind AS rates and taxes sit under its DebitPlAcnt.
        [Fact]
        public void IndAsRatesAndTaxesComeFromItsOwnDebits()
        {
            DataSet ds = Read("<ITR><PARTA_PL><DebitsToPL><DebitPlAcnt><Freight>10</Freight></DebitPlAcnt></DebitsToPL></PARTA_PL>"
                + "<PARTA_PLIndAS><DebitsToPL><DebitPlAcnt><RatesTaxesPays><ExciseCustomsVAT><Cess>500</Cess></ExciseCustomsVAT>"
                + "</RatesTaxesPays></DebitPlAcnt></DebitsToPL></PARTA_PLIndAS></ITR>");
            DataTable pandl, ann;
            new ImportSoftwareData.ClsCommon().GetPL6_Ias(ds, out pandl, out ann);
            Assert.Equal("500", pandl.Rows[0]["CessRates"]);
        }

        // A quantity line with none of the trading, raw or finished ids belongs to no table.
        [Fact]
        public void QuantityLineWithoutKindLeavesTheTradingLine()
        {
            DataTable qd = new DataTable("QuantitDet");
            qd.Columns.Add("TradingConcern_Id");
            qd.Columns.Add("ItemName");
            qd.Rows.Add("0", "Rice");
            qd.Rows.Add(null, "Wheat");
            DataSet ds = new DataSet();
            ds.Tables.Add(qd);
            DataTable trade, raw, finish;
            new ImportSoftwareData.ClsCommon().GetQD(ds, out trade, out raw, out finish);
            Assert.Equal("Rice", Assert.Single(trade.Rows.Cast<DataRow>())["ItemName"]);
        }
    }
}
