/*
 * Sets the page title for user pages after confirming a session exists. The title reads as demo
 * when DMSLicUpTo is zero, negative or missing, and appends the last-update date read from the
 * update file when one is found. The DMS type replaces the whole title with its own branding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using DMSControls;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class RenlarelDMS_UserMaster : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect ends the response by default, so the session-dependent code below does
        // not run.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        string lastup = "RenlarelDms Update Upto ";
        if (Convert.ToInt32(Session["DMSLicUpTo"]) <= 0)
            lastup = "RenlarelDms (Demo) Update Upto ";

        string fileName = "Webup12.info";
        string result = UserPermission.getLastUpdateDate(Server.MapPath(fileName));

        if (result.Length > 0)
            lastup = lastup + "  " + result;

        if (Session["STYPE"].ToString() == "DMS")
            lastup = "DocMan";

        Page.Title = lastup;
    }
}
