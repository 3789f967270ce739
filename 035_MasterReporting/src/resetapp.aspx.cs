/*
 * Loading the page calls CMSSettings.ResetValues with true; Profile and ApplicationInstance only
 * expose the current context's objects.
 */
using System;
using System.Web;
using System.Web.UI;
using CalriMex;

public partial class CalriMexV2_resetapp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        CMSSettings.ResetValues(true);
    }
}
