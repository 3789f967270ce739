/*
 * Answers a script request with JavaScript that defines setData, which fills sampleTags from a
 * comma-separated list stored for the session user and level. A fallback message array is written
 * when the session has expired or no list is found.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class MailManager_frmsendmail_maillist : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        var dbmailClient = MM.getDcn();

        // Response.End ends the request, so no query runs without a session user.
        if (Session["UserId"] == null) 
        {
            Response.Clear();
            Response.Write("function setData() { sampleTags = ['List Not Available Session Expired']; }");
            Response.End();
        }
        int iObjid = Convert.ToInt32(Session["UserId"]);
        int iLevel = Convert.ToInt32(Session["UserLavel"]);

        var ds = dbmailClient.FillDataset("usp_mail_GetEmailList", "@QType~@objId~@objType", 5, iObjid, iLevel);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            string sList = "";
            sList = ds.Tables[0].Rows[0]["ids"].ToString();
            // Strips leading commas: ",,'a','b'" becomes "'a','b'".
            while (sList.StartsWith(","))
            {
                sList = sList.Substring(1);
            }
            // Removes brackets, slashes and backslashes so the stored text drops cleanly into the
            // array literal.
            sList = sList.Replace("[", "").Replace("[", "").Replace("]", "").Replace("/", "").Replace("\\", "");
            sList = "function setData() { sampleTags = [" + sList + "]; }";
            Response.Clear();
            // Only the successful response sets the JavaScript content type.
            Response.AddHeader("Content-Type", "application/x-javascript");
            Response.Write(sList);
            Response.End();
        }
        Response.Clear();
        Response.Write("function setData() { sampleTags = ['List Not Available']; }");
        Response.End();
    }
}
