/*
 * Master page whose load handler does nothing; it exposes the request's profile, cast to
 * DefaultProfile, and the running HttpApplication, both read from the current Context.
 */
using System;
using System.Web;

public class MelveVo_MasterPage : System.Web.UI.MasterPage {
    protected System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e) {
    }
    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance {
        get { return (Context.ApplicationInstance); }
    }
}
