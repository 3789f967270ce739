/*
 * Saves or removes one party permission for a user or group when a grid checkbox changes, and
 * writes the procedure's return value. It reads the plain query string, with no decryption. An
 * etype of "true" gives query type 1, "false" gives 2, and any other value gives 0. Missing
 * numeric keys become 0, because Convert.ToInt32 turns a null string into 0.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
public partial class CalriMex_UserManagement_SaveUserajax : System.Web.UI.Page
{
    frontEndFunctions frn;
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0,0);
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection q = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
            int userid = 0;
            int iUserType = 0;
            string CodeNo = "";
            int iCodeType = 0;

            userid = Convert.ToInt32(q["userid"]);
            iUserType = Convert.ToInt32(q["sutype"]);
            iCodeType = Convert.ToInt32(q["sctype"]);
            CodeNo = q["codeno"];

            int ChkorUnchk = 0;
            if (q["etype"] == "true")
            {
                ChkorUnchk = 1;
            }
            else if (q["etype"] == "false")
            {
                ChkorUnchk = 2;
            }
            int a = dcn.ExecNonQry("uspUserPartyPermission", "@Qtype~@UserGroupId~@UserType~@CodeGroup~@CodeType",ChkorUnchk, userid, iUserType, CodeNo, iCodeType);
            Response.Write(a.ToString());
        }
        else
        {
            // A request without query parameters gets "Not" and touches no data.
            Response.Write("Not");
        }
    }
}
