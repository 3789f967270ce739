using System.Data.OleDb;
using System.Data;
using System;

namespace ImportSoftwareData
{
    public class ImportFuVATData : ImportCommonTDS
    {
        private string sFolderPath;
        public string sError;
        private DataSet oleDs;

        private OleDbConnection ConMdb = new OleDbConnection();

        public ImportFuVATData(string FolderPath)
        {
            if (FolderPath.EndsWith("\\") == false)
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath;
        }

        private void MakeConnection()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "vat.mdb", "<FUVAT_MDB_PASSWORD>");
        }

        public DataTable  getDataList()
        {
            MakeConnection();
            string Query = "SELECT  pcode as IdName, cname as Name,pan as PAN,place&' '& city&' '& pin as Address FROM VatMaster";
            return getDataListMDB(Query, ConMdb);
        }


        public DataSet GetPartyData(string Code_No)
        {
            MakeConnection();
            string Query = "Select * from vatmaster where pcode='" + (Code_No ?? "").Replace("'", "''") + "'";
            return GetPartyDataMDB(Query, ConMdb);
        }

    }
}
