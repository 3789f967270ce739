/*
 * Marks which client installer the page is for: inst=java sets hdnType to 1 and inst=adobe sets it
 * to 2. Any other value, or no value, leaves the hidden field as the markup set it.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using System.Xml.XPath;
using CalriMex.CommFunctions;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using System.Web.SessionState;

public class CalriMexV2_clientinstaller : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlLink lnkCssTheme;
    protected HiddenField hdnType;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every load, so a postback that keeps the same query string sets the value again.
        if (Request.QueryString.Count > 0 && Request.QueryString["inst"] != null)
        {
            if (Request.QueryString["inst"] == "java")
            {
                hdnType.Value = "1";
            }
            else if (Request.QueryString["inst"] == "adobe")
            {
                hdnType.Value = "2";
            }
        }
    }
    
}
