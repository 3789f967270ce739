/*
 * Holds an OleDb connection supplied by the caller; nothing here opens, closes or disposes it, so
 * the caller keeps ownership.
 */
using System.Transactions;
using System.Windows;
using System.Data.OleDb;

namespace ImportSoftwareData.ImportOldData
{
    public class FBTTransaction
    {
        OleDbConnection ConFox;

        public FBTTransaction(OleDbConnection oldDbCon)
        {
            ConFox = oldDbCon;
        }

        public bool SaveTransaction(string CodeNo)
        {
            return true;
        }
    }
}
