/*
 * Entry page for digital-signature management: it sends visitors without a session or user id back
 * to the start page and resets two session values. Before a fixed cutoff date, it also opens the
 * help popup once per session.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_dsc_DSCManagement : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect ends the response by default, so an empty session never reaches the session
        // writes below.
        if (Session.Count <= 0)
        {
            Response.Redirect("~/Default.aspx");
        }
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        Session["Software"] = "computax";
        // Clears any uploaded-file list left in the session, so each visit starts with none.
        Session["PFXuploadedFiles"] = null;
        // Session["oph"] marks that help has already been shown, so openHelp() runs once per
        // session and never runs after the cutoff date.
        if (Session["oph"] == null && System.DateTime.Now <= System.Convert.ToDateTime("31-Aug-2013"))
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "openHelp();", true);
            Session["oph"] = "ok";
        }
    }
}
