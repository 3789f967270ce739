using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// Genius's TDS data (035 imporStatusWistPartySelection "GeniusTDS"): the deductors of its MySQL database chosen
    /// (table deductor, by code) and their deductees of a form (table deductee: 26Q, 24Q, 27Q, 27EQ, by the deductor's code).
    /// </summary>
    public class ImportGeniusTDS : ImportCommonTDS
    {
        private readonly string _DatabaseName;

        public ImportGeniusTDS(string DatabaseName) { _DatabaseName = DatabaseName; }

        public DataTable GetPartyList()
        {
            return VendorData.PartyList(VendorData.MySql(_DatabaseName, "select * from deductor order by name", null), "code", new[] { "name" },
                "PanNo", new[] { "Flat", "Building", "Street", "Area", "City", "Pin" }, null, "tanno");
        }

        public DataRow GetPartyData(string Code_No)
        {
            DataTable dt = VendorData.MySql(_DatabaseName, "select * from deductor where code=@Code", Code_No ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public DataTable GetDeducteeMaster(string FormNo, string Code_No)
        {
            DataTable dt = VendorData.MySql(_DatabaseName, "select * from deductee where code=@Code", Code_No ?? "");
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (dt.Rows[i]["FormNo"].ToString().Trim() != FormNo) dt.Rows.RemoveAt(i);
            return dt;
        }
    }
}
