/*
 * Records audit filings for one client and lists audited clients with their latest filing. Insert
 * sends the base class's codeno and Assyear, with the caller's values, to a stored procedure in
 * the co database. GetBulkReport uses that same Assyear both to pick the tax database and to
 * filter filings, so both base values should be set before either call.
 */
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace COfficeExt.Repository
{
    public class repAuditFilingMaster : Common
    {
        /// <summary>
        /// Every value goes in as a string through AddWithValue, so converting FilingDate and the
        /// rest is up to the procedure. A null argument leaves its parameter without a value, which
        /// SQL Server treats as not supplied.
        /// </summary>
        public void Insert(string FormName, string FilingDate, string AcknowledgementNo, string FilingType, string FiledBy, string Status, string DocReceipt)
        {
            using (SqlConnection con = new SqlConnection(Common.conn(Handler.en_Soft.co, 0)))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("AuditFilingMaster", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Qrytyp", "insert");
                cmd.Parameters.AddWithValue("@Codeno", codeno);
                cmd.Parameters.AddWithValue("@AssYear", Assyear);
                cmd.Parameters.AddWithValue("@FormName", FormName);
                cmd.Parameters.AddWithValue("@FilingDate", FilingDate);
                cmd.Parameters.AddWithValue("@AcknowledgementNo", AcknowledgementNo);
                cmd.Parameters.AddWithValue("@FilingType", FilingType);
                cmd.Parameters.AddWithValue("@FiledBy", FiledBy);
                cmd.Parameters.AddWithValue("@Status", Status);
                cmd.Parameters.AddWithValue("@DocReceipt", DocReceipt);
                cmd.ExecuteNonQuery();
                con.Close();
            }            
        }

        public DataTable GetBulkReport()
        {
            DataTable dt = new DataTable("record");
            // Unqualified tables such as TblPM come from the year's tax database; the filing and
            // group tables are named with their database.
            using (SqlConnection con = new SqlConnection(Common.conn(Handler.en_Soft.tax, Assyear)))
            {
                // Starts from login rows that have both a password and a user id. The rt subquery
                // numbers each client's filings for the year by FilingDate descending and keeps
                // RN=1, so only the newest filing joins; a client with none still appears with
                // null filing columns. The WHERE tests on a.codeno and c.Audit drop rows whose
                // client or TblPM record is missing, and keep only Audit = 1.
                SqlCommand cmd = new SqlCommand(@"SELECT ROW_NUMBER() OVER(ORDER BY a.codeno) AS srno,
		                                        CONVERT(BIT,0) AS tick,
		                                        gp.GROUPNAM, 
		                                        a.codeno, 
		                                        a.name,
		                                        a.paccno,
		                                        rt.AssYear, 
		                                        rt.FormName,
		                                        rt.AcknowledgementNo,
		                                        CONVERT(VARCHAR,rt.FilingDate,103) AS FilingDate, 
		                                        rt.Status,
		                                        DocReceipt,
		                                        CONVERT(VARCHAR,rt.LastStatusDate,103) AS rtdt 
		                                        ,c.Audit,c.Is44ADAudit
	                                        FROM compudata..tbl_tax_Nt as cr
		                                        left join 
	                                        syn_co_pmnam a ON cr.codeno=a.codeno AND ISNULL(a.changedt,'') = ''
		                                        lEFT JOIN 
	                                        (
		                                        SELECT ROW_NUMBER() over(PARTITION BY codeno ORDER BY FilingDate desc) AS RN,* 
                                                        FROM Calrimex.dbo.tbl_AuditFilingMaster 
			                                            WHERE AssYear=@AssYear			 
	                                        ) rt ON cr.codeno=rt.codeno AND RN=1
		                                        left join 
	                                        Calrimex..groupnam  gp on a.grpno=gp.GRPNO
	                                        LEFT OUTER JOIN
	                                         dbo.TblPM AS c ON a.codeno = c.ClientId
                                        where ISNULL(cr.belvanex,'') <>'' AND ISNULL(cr.userId,'')<>'' AND  a.codeno not like 'ZZXX%' AND c.Audit IN (1)
                                            ORDER by a.codeno", con);

                cmd.Parameters.AddWithValue("@AssYear", Assyear);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens and closes the unopened connection itself.
                da.Fill(dt);
            }
            return dt;
        }
    }
}
