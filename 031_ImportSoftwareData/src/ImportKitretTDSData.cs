using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// Kitret's TDS data (035 imporStatusWistPartySelection "kitratTDS"): the deductors of the FoxPro table DEDUCTOR
    /// in the folder chosen (by code; Name, PAN, TAN, add1 to add4, City, Pin, ... as the import reads them), through
    /// OLE DB (Windows only).
    /// </summary>
    public class ImportKitretTDSData : ImportCommonTDS
    {
        private readonly string sFolderPath;
        public string sError = "";

        public ImportKitretTDSData(string FolderPath) { sFolderPath = FolderPath; }

        public DataTable getDataList()
        {
            if (!File.Exists(Path.Combine(sFolderPath, "DEDUCTOR.dbf")))
            {
                sError = "Data File Not Found: " + Path.Combine(sFolderPath, "DEDUCTOR.dbf");
                return null;
            }
            return VendorData.PartyList(VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from DEDUCTOR order by Name", null), "code",
                new[] { "Name" }, "PAN", new[] { "add1", "add2", "add3", "add4", "City", "Pin" }, null, "TAN");
        }

        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from DEDUCTOR where code=?", Code_No ?? ""));
        }
    }
}
