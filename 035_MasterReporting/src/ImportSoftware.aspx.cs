/*
 * On every page load, passes the request's query string through the helper's FQSDecrypt and stores
 * the resulting collection's text in a hidden form field.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Collections.Specialized;

public partial class Master_ImportMasters_ImportOthers_ImportSoftware : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // There is no IsPostBack check, so this runs on postbacks too and q always reflects the
        // current request's URL.
        q = frn.FQSDecrypt(Request.QueryString);        
        hdnQueryString.Value = q.ToString();
    }
    #region // Declare Object Variables
    protected new DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }
    /// <summary>
    /// Starts empty and is replaced during Page_Load.
    /// </summary>
    NameValueCollection q = new NameValueCollection();
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    #endregion
}
