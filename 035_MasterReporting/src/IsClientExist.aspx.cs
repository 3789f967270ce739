/*
 * Answers a lookup of a client code with plain text: the trimmed PartyName of the first row
 * Usp_Co_IsClientExist returns, or the marker *!* when the session has no software type or nothing
 * matches.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Web.SessionState;

public partial class Master_Forms_IsClientExist : System.Web.UI.Page, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string sResultText = null;
        if (Session["SoftType"] == null)
        {
            sResultText = "*!*";
        }
        else
        {
            // The flag sent as @IsOnline is 1 when the session software type is OFFLINE, ignoring
            // case, and 0 otherwise.
            int IsOfflineSoftware = 0;
            if (Session["SoftType"].ToString().ToUpper().Equals("OFFLINE"))
            {
                IsOfflineSoftware = 1;
            }
            string strCodeNo = Request.QueryString["CodeNo"].ToString().Trim();
            int iUserId = Convert.ToInt32(Session["userid"]);
            if (Session["SoftType"] != null && Session["SoftType"].ToString().Trim().ToUpper() == "OFFLINE")
            {
                // Offline use passes user id -1 in place of the session user.
                iUserId = -1;
            }

            // The reply may be cached on the server but not by clients.
            Response.Cache.SetCacheability(HttpCacheability.Server);

            GF oGF = new GF();
            DataSet oDataSet = (DataSet)oGF.ExecuteSP(GF.RetType.DataSet, "Usp_Co_IsClientExist", "@CodeNo~@UserId~@IsOnline",
               DbType.String, strCodeNo, 0,
               DbType.Int32, iUserId, 0,
               DbType.Int32, IsOfflineSoftware, 0);
            // An empty result set and a table with no rows both give *!*.
            if (oDataSet.Tables.Count > 0)
            {
                if (oDataSet.Tables[0].Rows.Count > 0)
                {
                    sResultText = oDataSet.Tables[0].Rows[0]["PartyName"].ToString().Trim();
                }
                else
                {
                    sResultText = "*!*";
                }
            }
            else
            {
                sResultText = "*!*";
            }

        }
        Response.Write(sResultText);
    }
}
