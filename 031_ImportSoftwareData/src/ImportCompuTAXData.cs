using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// CompuTAX's clients (035 imporStatusWistPartySelection "CompuTAX"): its SQL Server database CompuTAX (table
    /// ClientMaster, by Code). The list is taken once a session (the first characters of its id, kept in _SessionId).
    /// </summary>
    public class ImportCompuTAXData
    {
        public const string SqlDatabase = "CompuTAX";
        public static string _SessionId = "";

        public DataTable GetPartiesList(string SessionId)
        {
            _SessionId = SessionId;
            return VendorData.PartyList(VendorData.Sql(SqlDatabase, null, "select * from ClientMaster order by FirstName", null), "Code",
                new[] { "Title", "FirstName", "MiddleName", "LastName" }, "PanNo", new[] { "Off_Addrs1", "Off_Addrs2", "Off_Addrs3", "Off_Area", "Off_City", "Off_Pin" }, null, "TanNo");
        }

        public DataRow GetPartyData(string Code_No, string SessionId)
        {
            DataTable dt = VendorData.Sql(SqlDatabase, null, "select * from ClientMaster where Code=@Code", Code_No ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
