using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// MDA's UP VAT data (035 imporStatusWistPartySelection "MDA_UP_VAT", which the source page sends with the folder
    /// MDA_MASTER): the dealers of its SQL Server database MDA_MASTER (table A_Master, by A_Code).
    /// </summary>
    public class ImportMDA_UP_VAT
    {
        public const string SqlDatabase = "MDA_MASTER";

        public DataTable GetPartiesList()
        {
            return VendorData.PartyList(VendorData.Sql(SqlDatabase, null, "select * from A_Master order by A_CompName", null), "A_Code",
                new[] { "A_CompName" }, "A_PAN", new[] { "A_Add1", "A_Add2", "A_Add3", "A_Add4", "A_City", "A_Pin" }, null, "A_Tan");
        }

        public DataRow GetPartyData(string Code_No)
        {
            DataTable dt = VendorData.Sql(SqlDatabase, null, "select * from A_Master where A_Code=@Code", Code_No ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
