/*
 * Stores an optional DocType in session, deletes stale document-list rows and this session's own
 * rows, and answers with plain "ok".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class MelveVo_SetDetailInSeesion : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if(Request.QueryString["DocType"] !=null)
            Session["DocType"] =Request.QueryString["DocType"].ToString();
        MelveVo.dmsutil obj = new MelveVo.dmsutil();
        // The date is sent as dd/MMM/yyyy text. Session DmsGuid, UserId and SoftLevel must exist,
        // or ToString throws.
        string CmdText = "delete from tbl_DMS_DocList where DocAddDt IS NULL OR DocAddDt < '" + System.DateTime.Now.AddDays(-1).ToString("dd/MMM/yyyy") + "' or (DmsGuid='" + Session["DmsGuid"].ToString() + "'  " +
                           "and UserID=" + Session["UserId"] + " )";
        if (Session["SoftLevel"].ToString() == "Express") 
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        Response.Write("ok");
    }
}
