using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// KDK Spectrum's income-tax data (035 importPartySelection and imporStatusWistPartySelection "spectrum"): the
    /// clients of its MySQL database (table listclient), one row each.
    /// </summary>
    public class ImportKDKTaxData : ImportCommonTDS
    {
        private readonly string _DatabaseName;
        public string sError = "";

        public ImportKDKTaxData(string DatabaseName) { _DatabaseName = DatabaseName; }

        public DataTable GetPartiesList()
        {
            return VendorData.PartyList(VendorData.MySql(_DatabaseName, "select * from listclient order by cName", null), "cCodeNo",
                new[] { "cTitle", "cName", "cMidName", "cLastName" }, "cPAN",
                new[] { "cHouseno", "cHousename", "cStreet", "cArea", "cCity", "cState", "cPin" }, "cStatus", null);
        }

        /// <summary>The rows from the first to the last position given (1 on), as RowImports.txt names them.</summary>
        public DataTable GetPartiesList(string FromRow, string ToRow)
        {
            DataTable all = GetPartiesList(), part = all.Clone();
            int from = int.Parse(FromRow.Trim()), to = int.Parse(ToRow.Trim());
            for (int i = System.Math.Max(from, 1) - 1; i < all.Rows.Count && i < to; i++) part.ImportRow(all.Rows[i]);
            return part;
        }

        /// <summary>The client's row; its PAN also as Pano.</summary>
        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.MySql(_DatabaseName, "select *, cPAN as Pano from listclient where cCodeNo=@Code", Code_No ?? ""));
        }
    }
}
