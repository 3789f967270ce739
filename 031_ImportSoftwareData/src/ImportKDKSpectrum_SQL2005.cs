using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// KDK Spectrum's TDS data on SQL Server (035 imporStatusWistPartySelection "Spectrum_SQL2005"): the deductors of its
    /// database Spectrum (table client, by code) and their deductees (table deductee, by the deductor's code).
    /// </summary>
    public class ImportKDKSpectrum_SQL2005
    {
        public const string SqlDatabase = "Spectrum";

        public DataTable GetPartiesList()
        {
            return VendorData.PartyList(VendorData.Sql(SqlDatabase, null, "select * from client order by name", null), "code", new[] { "name" },
                "panno", new[] { "flat", "building", "Street", "area", "City", "pin" }, null, "tanno");
        }

        public DataRow GetPartyData(string Code_No)
        {
            DataTable dt = VendorData.Sql(SqlDatabase, null, "select * from client where code=@Code", Code_No ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public DataTable GetDeducteeList(string Code_No)
        {
            return VendorData.Sql(SqlDatabase, null, "select * from deductee where code=@Code", Code_No ?? "");
        }
    }
}
