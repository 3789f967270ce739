/*
 * Renames one document attachment from query-string input. It reads Aid, APid and fvalue, and
 * builds an UPDATE of Attach_Name on tbl_DMS_DocAttachment only when both ids are positive and the
 * name is non-empty. The update goes through dmsutil, using UpdateDataExpress when the session
 * SoftLevel is "Express" and UpdateDataCompact otherwise. A result of zero or less writes an error
 * text to the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class CompuDMS_UpdateAttachname : System.Web.UI.Page
{
    public int AID = 0;
    public int APID = 0;
    public string FieldValue = "";
    string CmdText = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        dmsutil du = new dmsutil(); 


        if (Request.QueryString["Aid"] != null)
        {

            AID = Convert.ToInt32(Request.QueryString["Aid"].ToString());
            APID = Convert.ToInt32(Request.QueryString["APid"].ToString());
            FieldValue = Request.QueryString["fvalue"].ToString();

        }

        if (AID > 0 && APID > 0 && FieldValue != "")
        {

            // Single quotes in the new name are doubled so it stays inside the SQL string literal;
            // the ids are already integers.
            CmdText = "update tbl_DMS_DocAttachment set Attach_Name='" + FieldValue.Replace("'", "''") + "' where Attach_Id=" + AID + " and Attach_PId=" + APID + "";

            int db_ret = 0;
            if (Session["SoftLevel"].ToString() == "Express")
                db_ret = du.UpdateDataExpress(CmdText);
            else
                db_ret = du.UpdateDataCompact(CmdText);

            if (db_ret <= 0)
                Response.Write("Error:Attachment Name Not Changed.");
        }
    }
}
