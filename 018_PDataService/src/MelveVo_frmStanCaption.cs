/*
 * Serves a page with an image map whose load and click handlers are empty, so a request only
 * renders the markup with no server-side work, and it exposes typed Profile and
 * ApplicationInstance accessors over the current context.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using RTFDoc;
using CalriMex.CommFunctions;
using CO_DocLib;
using DMSControls;

public partial class MelveVo_frmStanCaption : System.Web.UI.Page
{
    protected ImageMap ImageMap1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void ImageMap1_Click(object sender, ImageMapEventArgs e)
    {
    }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
}
