using System.Data;
using System.Data.SqlClient;

namespace COfficeExt.Repository
{
    /// <summary>
    /// Reads an auditor's registration login from the co database.
    /// </summary>
    public class repAuditorInfo : Common
    {
        /// <summary>
        /// Returns the user id and password as the columns userId and belvanex, which matches the column
        /// names of the client login rows. The table is empty when the id is unknown.
        /// </summary>
        protected DataTable GetLoginDetail(int AuditorID)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                _conx.Open();

                SqlCommand cmd = new SqlCommand("SELECT RegUserId as userId,RegPassword as belvanex FROM dbo.Tbl_Mst_AuditorInfo WHERE AuditorID=@AuditorID", _conx);
                cmd.Parameters.Add(new SqlParameter("@AuditorID", AuditorID));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }
    }
}
