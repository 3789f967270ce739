using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// MDA's ROC data (035 imporStatusWistPartySelection "MdaRoc"): the companies of the Access file MDAROC.mdb in the
    /// folder chosen (table company, by SRN), through OLE DB (Windows only).
    /// </summary>
    public class ImportMdaROC
    {
        private readonly string sFile;

        public ImportMdaROC(string FolderPath)
        {
            sFile = FolderPath.EndsWith(".mdb", System.StringComparison.OrdinalIgnoreCase) ? FolderPath : Path.Combine(FolderPath, "MDAROC.mdb");
        }

        public DataTable getDataList()
        {
            return VendorData.PartyList(VendorData.OleDb(VendorData.Mdb(sFile), "select * from company order by ComName", null), "SRN",
                new[] { "ComName" }, null, new[] { "Add1", "add2", "add3", "add4", "City", "PinCode" }, null, null);
        }

        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.OleDb(VendorData.Mdb(sFile), "select * from company where SRN=?", Code_No ?? ""));
        }
    }
}
