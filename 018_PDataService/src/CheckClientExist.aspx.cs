/*
 * Answers small text requests by writing a bare value to the response body. With CheckSession in
 * the query string, it reports whether the session holds a non-empty DMSCodeNo by writing OK or
 * NOSession. Otherwise it looks up the CodeNo through Usp_Co_IsClientExist and writes the party
 * name from the first row, storing the upper-cased code in Session["DMSCodeNo"] for later session
 * checks; with no SoftType in the session, or no row returned, it writes "*!*" instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DMSControls;

public partial class RenlarelDMS_CheckClientExist : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["CheckSession"] != null)
        {
            if (Session["DMSCodeNo"] != null && Session["DMSCodeNo"].ToString() != "")
                Response.Write("OK");
            else
                Response.Write("NOSession");
            // Ending here keeps the client lookup below from appending to the OK or NOSession
            // reply.
            Response.End();
            return;
        }

        string isPresent = null;

        if (Session["SoftType"] == null)
            isPresent = "*!*";
        else
        {
            int isOnline = 0;
            // OFFLINE is matched case-insensitively: SoftType "offline" gives isOnline 1 and, just
            // below, forces userId to -1, so the UserId query value is then ignored.
            if (Session["SoftType"].ToString().ToUpper().Equals("OFFLINE"))
                isOnline = 1;

            // CodeNo is required on this path; the stored procedure receives it trimmed but not
            // upper-cased.
            string codeNo = Request.QueryString["CodeNo"].ToString().Trim();
            int userId = Convert.ToInt32(Request.QueryString["UserId"]);
            if (Session["SoftType"] != null && Session["SoftType"].ToString().Trim().ToUpper() == "OFFLINE") userId = -1;

            Response.Cache.SetCacheability(HttpCacheability.Server);

            CalriMex.Function.GF GF = new CalriMex.Function.GF(0);
            DataSet dts = (DataSet)GF.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "Usp_Co_IsClientExist", "@CodeNo~@UserId~@IsOnline"
                          , DbType.String, codeNo,0, DbType.Int32 ,userId,0 , DbType.Int32, isOnline,0);

            if (dts.Tables.Count > 0)
                if (dts.Tables[0].Rows.Count > 0)
                {
                    isPresent = dts.Tables[0].Rows[0]["PartyName"].ToString().Trim();
                    Session["DMSCodeNo"] = codeNo.ToUpper();
                }
                else
                {
                    isPresent = "*!*";
                    // Clearing the code means a later CheckSession request answers NOSession until
                    // a lookup succeeds.
                    Session["DMSCodeNo"] = "";
                }
            else
            {
                isPresent = "*!*";
                Session["DMSCodeNo"] = "";
            }
        }
        Response.Write(isPresent);
    }
}
