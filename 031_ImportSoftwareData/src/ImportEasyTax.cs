using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportEasyTax : ImportCommonTDS
    {
        public string sFolderPath;
        public OleDbConnection ConMdb = new OleDbConnection();

        public ImportEasyTax(string FolderPath)
        {
            if (FolderPath.EndsWith("\\") == false)
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath;
        }


        private void MakeConnection()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "masters.mdb", "<EASYTAX_MDB_PASSWORD>");
        }

        public DataTable getDataList()
        {
            MakeConnection();
            string Query = "SELECT  tabid as IdName, Name,PAN,radd1&' '& radd2&' '&rarea&' '&rcity&' '&rstate&' '& rpin as Address FROM Assessee";
            return getDataListMDB(Query,ConMdb);
        }

        public DataSet GetPartyData(string Code_No)
        {
            MakeConnection();
            long TabId;
            long.TryParse(Code_No, out TabId);
            string Query = "Select * from Assessee where tabid=" + TabId;
            return GetPartyDataMDB(Query, ConMdb);
        }

    }
}
