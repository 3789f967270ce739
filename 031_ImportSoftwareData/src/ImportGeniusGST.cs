using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// Genius GST's data (035 imporStatusWistPartySelection and AjxImport "SagGeniusGST"): the GST clients of its
    /// MySQL database (table gst_client) with their registration, address and GST portal login.
    /// </summary>
    public class ImportGeniusGST : ImportCommonTDS
    {
        private readonly string _DatabaseName;

        public ImportGeniusGST() { }

        public ImportGeniusGST(string DatabaseName) { _DatabaseName = DatabaseName; }

        public DataTable GetPartyList()
        {
            return VendorData.PartyList(VendorData.MySql(_DatabaseName, "select * from gst_client order by client_nm", null), "client_cd",
                new[] { "client_nm" }, "pan", new[] { "adr_houseno", "adr_bldnm", "adr_flrno", "adr_street", "adr_area", "city_name", "adr_pinno" }, "status", null);
        }
    }
}
