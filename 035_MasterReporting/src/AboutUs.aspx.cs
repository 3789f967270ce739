/*
 * Shows a version string on the about page: each load joins the browser's version and DOM version
 * with the version and template version read from tblVersion, and writes the result into
 * LblVersion.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Web.SessionState;

public partial class Master_Forms_AboutUs : System.Web.UI.Page, IRequiresSessionState
{
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.Label LblVersion;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        dataConnSQL objDCN = new dataConnSQL();
        string strVersion = "";
        string sBrVer = Request.Browser.Version +"."+ Request.Browser.W3CDomVersion;
        strVersion = objDCN.ExecSclrQryText("select convert(varchar,[version]) +'.'+ convert(varchar,template_version) from tblVersion");
        // For example, browser version 11.0, DOM version 1.0 and a query result of 3.2 give
        // "Version : 11.0.1.0.3.2".
        LblVersion.Text = "Version : " + sBrVer + "." + strVersion;
    }
}
