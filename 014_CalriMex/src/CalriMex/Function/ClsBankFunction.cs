/*
 * Wraps one stored procedure, uspGetAllBank, in typed methods. Each method builds a command on the
 * instance's datadb connection and sets @QryType to pick the operation, plus any lookup
 * parameters. It then runs the command through a PrideDorDb helper. Methods returning IDataReader
 * hand the open reader back, the DataTable methods read the first table of the result, and
 * IsBankExist reduces the result to whether any row came back.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace CalriMex.Function
{
    /// <summary>
    /// Summary description for ClsBankFunction.
    /// </summary>
    public class ClsBankFunction
    {

        /// <summary>
        /// Each instance takes its connection from GetDatabaseConnection(0, 0) when constructed,
        /// and every method below reuses it.
        /// </summary>
        Database datadb = new Function().GetDatabaseConnection(0, 0);
        public ClsBankFunction()
        {
        }

        /// <summary>
        /// The reader is returned open, so closing or disposing it falls to the caller.
        /// </summary>
        public IDataReader GetAllBanks()
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 12);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }
        public DataTable GetAllBanks(bool DtTbl)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 12);
            DataSet ds = PrideDorDb.ExecuteDataSet(datadb, dbCommand);
            DataTable dtTable = null;
            if (ds != null)
            {
                dtTable = ds.Tables[0];
            }
            return dtTable;
        }

        public IDataReader GetBankName(string BsrCode)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 13);
            datadb.AddInParameter(dbCommand, "@BSRCode", DbType.String, BsrCode);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }

        public IDataReader GetBankName(int BankId)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 18);
            // BankId is bound with DbType.String, so the integer reaches the procedure as a string
            // value.
            datadb.AddInParameter(dbCommand, "@BankId", DbType.String, BankId);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }

        public IDataReader DistinctBankName()
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 14);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }

        public IDataReader GetBrnchAddrs(string BankName)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 15);
            datadb.AddInParameter(dbCommand, "@BankName", DbType.String, BankName);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }

        public bool IsBankExist(string BsrCode)
        {

            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 13);
            datadb.AddInParameter(dbCommand, "@BSRCode", DbType.String, BsrCode);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(datadb, dbCommand);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        public void InsertFrmMain(string BsrCode)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 16);
            datadb.AddInParameter(dbCommand, "@BSRCode", DbType.String, BsrCode);
            // Run as a non-query, so nothing about its outcome reaches the caller.
            PrideDorDb.ExecuteNonQuery(datadb, dbCommand);
        }

        public IDataReader DistinctAllBankName()
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 19);
            return PrideDorDb.ExecuteReader(datadb, dbCommand);
        }

        public DataTable GetClientCodeBanks(string CodeNo)
        {
            // Passes a year of 0 to GetClientCodeBanksYear.
            return GetClientCodeBanksYear(CodeNo, 0);
        }
        public DataTable GetClientCodeBanksYear(string CodeNo, int iYear)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 26);
            datadb.AddInParameter(dbCommand, "@codeno", DbType.String, CodeNo);
            datadb.AddInParameter(dbCommand, "@Yr", DbType.Int32, iYear);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(datadb, dbCommand);
            // Tables[0] is read without checking the table count, so a result with no table throws
            // here instead of returning null.
            return ds.Tables[0];
        }
        public DataTable GetClientCodeBanks(string CodeNo, int BankId)
        {
            DbCommand dbCommand = datadb.GetStoredProcCommand("uspGetAllBank");
            // Same shape as the year query, with @BankId in place of @Yr.
            datadb.AddInParameter(dbCommand, "@QryType", DbType.Int16, 226);
            datadb.AddInParameter(dbCommand, "@codeno", DbType.String, CodeNo);
            datadb.AddInParameter(dbCommand, "@BankId", DbType.Int32, BankId);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(datadb, dbCommand);
            return ds.Tables[0];
        }
    }
}
