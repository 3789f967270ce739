/*
 * Data access for document links, where every method calls the stored procedure
 * usp_dms_softwaredocs and picks the action through @qryType. Each call opens its own connection
 * from CtrlComman.conn, runs the procedure, and then either fills a DataTable named "record" with
 * whatever rows come back or reads one scalar. Delete and ByQuarter also send
 * Handler.HandlerCommon.codeno and Assyear, so that shared static state must be set before they
 * run. GetCatName is an instance method; the others are static.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DMSControls.Controller;

namespace DMSControls.Repository
{
    public class repsoftwaredocs : CtrlComman
    {
        /// <summary>
        /// Sends qryType DeLinkDoc scoped by code, software, document, year, Period and SubType;
        /// SoftID goes as its ToString() text and documentid as a string. The table is empty if the
        /// procedure returns no rows.
        /// </summary>
        public static DataTable Delete(SoftId SoftID, string  documentid,int Period, string SubType)
        {
            DataTable ret_table = new DataTable("record");
            // The using block disposes the connection even when Fill throws.
            using (SqlConnection conn = new SqlConnection(CtrlComman.conn))
            {
                conn.Open();
                SqlCommand cmdSel = new SqlCommand("usp_dms_softwaredocs", conn);
                cmdSel.CommandType = CommandType.StoredProcedure;
                cmdSel.Parameters.Add(new SqlParameter("@qryType", "DeLinkDoc"));
                cmdSel.Parameters.Add(new SqlParameter("@codeNo", Handler.HandlerCommon.codeno));
                cmdSel.Parameters.Add(new SqlParameter("@SoftwareID", SoftID.ToString()));
                cmdSel.Parameters.Add(new SqlParameter("@documentid", documentid));
                cmdSel.Parameters.Add(new SqlParameter("@assyear", Handler.HandlerCommon.Assyear));
                cmdSel.Parameters.Add(new SqlParameter("@Period", Period));
                cmdSel.Parameters.Add(new SqlParameter("@SubType", SubType));
                SqlDataAdapter da = new SqlDataAdapter(cmdSel);
                da.Fill(ret_table);
                conn.Close();
            }
            return ret_table;
        }

        /// <summary>
        /// Only the row id is sent, so this call is not scoped by code or year.
        /// </summary>
        public static DataTable DeleteById(int RwId)
        {
            DataTable ret_table = new DataTable("record");
            using (SqlConnection conn = new SqlConnection(CtrlComman.conn))
            {
                conn.Open();
                SqlCommand cmdSel = new SqlCommand("usp_dms_softwaredocs", conn);
                cmdSel.CommandType = CommandType.StoredProcedure;
                cmdSel.Parameters.Add(new SqlParameter("@qryType", "DeLinkDocByRowId"));               
                cmdSel.Parameters.Add(new SqlParameter("@RwId", RwId));               
                SqlDataAdapter da = new SqlDataAdapter(cmdSel);
                da.Fill(ret_table);
                conn.Close();
            }
            return ret_table;
        }

        /// <summary>
        /// Same scope as Delete without SubType, but with qryType SelectDoc and documentid as an
        /// int.
        /// </summary>
        public static DataTable ByQuarter(SoftId SoftID, int documentid, int Period)
        {
            DataTable ret_table = new DataTable("record");
            using (SqlConnection conn = new SqlConnection(CtrlComman.conn))
            {
                conn.Open();
                SqlCommand cmdSel = new SqlCommand("usp_dms_softwaredocs", conn);
                cmdSel.CommandType = CommandType.StoredProcedure;
                cmdSel.Parameters.Add(new SqlParameter("@qryType", "SelectDoc"));
                cmdSel.Parameters.Add(new SqlParameter("@codeno", Handler.HandlerCommon.codeno));
                cmdSel.Parameters.Add(new SqlParameter("@SoftwareId", SoftID.ToString()));
                cmdSel.Parameters.Add(new SqlParameter("@documentid", documentid));
                cmdSel.Parameters.Add(new SqlParameter("@assyear", Handler.HandlerCommon.Assyear));
                cmdSel.Parameters.Add(new SqlParameter("@Period", Period));
                SqlDataAdapter da = new SqlDataAdapter(cmdSel);
                da.Fill(ret_table);
                conn.Close();
            }
            return ret_table;
        }

        /// <summary>
        /// Only SoftID and documentid are sent. ExecuteScalar returns the first column of the first
        /// row, and Convert.ToString turns a null (no rows) or DBNull into an empty string.
        /// </summary>
        public string GetCatName(SoftId SoftID, int documentid)
        {
            string catname = "";
            using (SqlConnection conn = new SqlConnection(CtrlComman.conn))
            {
                conn.Open();
                SqlCommand cmdSel = new SqlCommand("usp_dms_softwaredocs", conn);
                cmdSel.CommandType = CommandType.StoredProcedure;
                cmdSel.Parameters.Add(new SqlParameter("@qryType", "GetUserCatNm"));
                cmdSel.Parameters.Add(new SqlParameter("@SoftwareId", SoftID.ToString()));
                cmdSel.Parameters.Add(new SqlParameter("@documentid", documentid));
                catname = Convert.ToString(cmdSel.ExecuteScalar());
                conn.Close();
            }
            return catname;
        }
    }
}
