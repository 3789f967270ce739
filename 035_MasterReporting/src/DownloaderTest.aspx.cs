/*
 * A page whose code-behind only exposes the typed Profile and the current application instance.
 * Page_Load is empty, so a request to this page runs no code of its own beyond standard page
 * processing.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Utility_DownloaderTest : System.Web.UI.Page
{
    #region Page Inialization
    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)(Context.Profile)); }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context).ApplicationInstance;
        }
    }
    #endregion Page Inialization

    #region Page Load
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    #endregion  Page Load
}
