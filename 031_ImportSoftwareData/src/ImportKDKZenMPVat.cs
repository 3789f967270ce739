using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// KDK Zen's MP VAT data (035 imporStatusWistPartySelection "KDKZenMPVat"): the dealers of its SQL Server database
    /// ZenMPVat (table dealer, by cCode), in the columns the import reads (cName, cPan, cTan, cStreet, nPinCode, ...).
    /// </summary>
    public class ImportKDKZenMPVat
    {
        public const string SqlDatabase = "ZenMPVat";

        public DataTable GetPartiesList()
        {
            return VendorData.PartyList(VendorData.Sql(SqlDatabase, null, "select * from dealer order by cName", null), "cCode", new[] { "cName" },
                "cPan", new[] { "cBuildingNo", "cBuildingName", "cStreet", "cArea", "cCity", "cState", "nPinCode" }, null, "cTan");
        }

        public DataRow GetPartyData(string Code_No)
        {
            DataTable dt = VendorData.Sql(SqlDatabase, null, "select * from dealer where cCode=@Code", Code_No ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
