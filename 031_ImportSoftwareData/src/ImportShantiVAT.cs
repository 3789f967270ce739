/*
 * Reads parties from E-FILING.mdb in the given folder. getDataList returns IdName, Name, an
 * always-empty PAN, Address and StatusCode for every party. GetPartyData returns the full row for
 * one PartyID, or null when none matches.
 */
using System;
using System.Data;
using System.Data.OleDb;
namespace ImportSoftwareData
{
    public class ImportShantiVAT: ImportCommonTDS
    {
        private string sFolderPath;
        private OleDbConnection ConMdb = new OleDbConnection();
        public ImportShantiVAT(string FolderPath)
        {
            if (!FolderPath.EndsWith("\\"))
                FolderPath += "\\";
            sFolderPath = FolderPath;
        }
        private void MakeConnection()
        {

            MakeMdbConnection(ref ConMdb, sFolderPath + "E-FILING.mdb", "<SHANTI_MDB_PASSWORD>");
        }
        public System.Data.DataTable getDataList()
        {
            MakeConnection();
            string QueryA = "SELECT  PartyID as IdName, PName as Name,'' as PAN,Address as Address,ComStatus AS StatusCode "
                +"FROM Tbl_Party_Information";
            return getDataListMDB(QueryA, ConMdb);
        }
        public DataRow GetPartyData(string CodeNo)
        {
            MakeConnection();
            // CodeNo goes into the SQL text as is, so it must be a literal that the PartyID
            // comparison accepts.
            string QueryA = "Select * from Tbl_Party_Information where PartyID=" + CodeNo;
            DataSet ds = GetPartyDataMDB(QueryA, ConMdb);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];
            return null;
        }
    }
}
