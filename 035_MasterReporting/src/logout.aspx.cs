/*
 * Ends the user's session and returns a no-cache response whose body is only the server's current
 * time of day.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CalriMex_logout : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // IIS 7 Fix - Back to Page Fix
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Abandon takes effect at the end of the request, so RemoveAll and Clear also empty the
        // session items right away.
        Session.Abandon();
        Session.RemoveAll();
        Session.Clear();
        Response.Write(System.DateTime.Now.TimeOfDay.ToString());
    }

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
}
