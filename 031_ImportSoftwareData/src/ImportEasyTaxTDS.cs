using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace ImportSoftwareData
{
    public class ImportEasyTaxTDS : ImportCommonTDS
    {
        public string sFolderPath;
        public OleDbConnection ConMdb = new OleDbConnection();

        public ImportEasyTaxTDS(string FolderPath)
        {
            if (FolderPath.EndsWith("\\") == false)
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath;
        }

        private void MakeConnection(string dbName, string Belvanex)
        {
            MakeMdbConnection(ref ConMdb, dbName, Belvanex);
        }

        public DataTable GetDataList()
        {
            MakeConnection(sFolderPath + "MASTERS.mdb", "<EASYTAX_MDB_PASSWORD>");
            string Query = "SELECT  ID as IdName, Name,PANNO as PAN,FLATNO&' '& BUILDING&' '&ROAD&' '&AREA&' '&CITY as Address,TANNO as Tan FROM DEDUCTOR";
            return getDataListMDB(Query, ConMdb);
        }


        public DataSet GetPartyData(string Code_No)
        {
            MakeConnection(sFolderPath + "MASTERS.mdb", "<EASYTAX_MDB_PASSWORD>");
            long DeductorId;
            long.TryParse(Code_No, out DeductorId);
            string Query = "Select * from DEDUCTOR where ID=" + DeductorId;
            return GetPartyDataMDB(Query, ConMdb);
        }

        public DataSet GetDeducteeData(string DeductorCode,string Year)
        {
            MakeConnection(sFolderPath + "\\" +Year + "\\" + DeductorCode + "\\dMASTER.mdb", "");
            DataSet ds = new DataSet();

            string Query = "Select * from DMAST";            
            DataTable DtExp = new DataTable();
            DtExp = getDataListMDB(Query, ConMdb).Copy();
            DtExp.TableName = "Deductee";
            ds.Tables.Add(DtExp);

            Query = "Select * from EMAST";            
            DataTable DtExp1 = new DataTable();            
            DtExp1 = getDataListMDB(Query, ConMdb).Copy();
            DtExp1.TableName = "Employee";
            ds.Tables.Add(DtExp1);

            return ds;
        }

    }
}
