using System.Data.SqlClient;
using CalriMex.CommFunctions;

namespace PDataService
{
    /// <summary>
    /// The connection Service_DataHandler runs the mobile app's procedures on (uspApkRequestHandler and others): the main
    /// database, as CredentialManager reaches it through dataConnSQL() (014's database list, software 0).
    /// </summary>
    public class SqlProcessor
    {
        public SqlConnection Connection
        {
            get { return new SqlConnection(dataConnSQL.GetDatabaseConnectionString(0, 0)); }
        }
    }
}
