/*
 * Sets up a no-cache page headed "Info of cloud to Client", marks the session as user "0" with
 * SoftType "OFFLINE" on every request, and on the first load, when the configured CMS domain is
 * blank, schedules the client function onloadset to run.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public class RenlarelDMS_frmRepSMS : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected Label LblHeading;
    protected Label Label1;
    protected RadioButton RdoLst1;
    protected HtmlGenericControl spntotal;
    protected RadioButton RdoLst2;
    protected HtmlGenericControl spntotsel;
    protected RadioButton RdoLst3;
    protected HtmlGenericControl spntotunsel;
    protected HtmlGenericControl lblmsgcount;
    protected HtmlTextArea txtmsg;
    protected HiddenField Hdnselid;
    protected HiddenField HdnRowNumber;
    protected HiddenField HdnTemp;
    protected HiddenField HdnAnnex;
    protected HiddenField HdnF5;
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected HtmlForm form1;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        LblHeading.Text = "Info of cloud to Client";

        // These session values are overwritten on every request, postbacks included.
        Session["userid"] = "0";
        Session["SoftType"] = "OFFLINE";
        string CmsDom = CalriMex.CMSSettings.CmsDomain;
        // CmsDomain must not be null, since Trim is called on it.
        if (!IsPostBack && CmsDom.Trim() == "")
        {
            // The ScriptManager route is taken when the page has one, so the script is also
            // registered during partial-page updates; the shared key "sDmss" keeps it to one
            // registration per page.
            if (ScriptManager.GetCurrent(this.Page) != null)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sDmss", "onloadset();", true);
            }
            else
            {
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "sDmss", "onloadset();", true);
            }
        }
    }
}
