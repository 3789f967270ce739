/*
 * Reads company rows from TDSMain.mdb in the given folder through OLE DB, using connection and
 * query helpers from ImportCommonTDS. The constructor ensures the folder ends in a backslash so
 * the file name can be appended. Each public method reconnects before it queries.
 */
using System.Data;
using System;
using System.Data.OleDb;

namespace ImportSoftwareData
{
    public class ImportWebTDS : ImportCommonTDS
    {
        OleDbConnection ConMdb = new OleDbConnection();
        string sFolderPath;
        public string sError;
        private DataSet oleDs;

        public ImportWebTDS(string FolderPath)
        {
            if (!FolderPath.EndsWith("\\"))
            {
                FolderPath += "\\";
            }
            sFolderPath = FolderPath;
        }

        private void MakeConnection()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "TDSMain.mdb", "MDB_PASSWORD");
        }

        public DataTable getDataList()
        {
            MakeConnection();
            // Address joins five columns with single spaces using the & operator. IdName carries
            // OrgCode, which GetPartyData takes back.
            return getDataListMDB("SELECT  OrgCode as IdName, OrgName as Name,PANNo as PAN,Block1&' '& Build2&' '& PostOffice3&' '&SubDivi4&' '&Town as Address,TANNo as Tan FROM mstCompany order by OrgName", ConMdb);
        }

        public DataSet  GetPartyData(string Code_No)
        {
            MakeConnection();
            // Null becomes empty and each single quote is doubled, so A'B appears as A''B in the
            // SQL text.
            return GetPartyDataMDB("Select * from mstCompany where OrgCode='" + (Code_No ?? "").Replace("'", "''") + "'", ConMdb);
        }
    }
}
