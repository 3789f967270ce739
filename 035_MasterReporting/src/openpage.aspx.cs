/*
 * Redirect-only page. When the decrypted query string has open=cms, it builds an encrypted login
 * query from transto, the CMS user id, CmsPassword and today's date in dd-MMM-yyyy form. It then
 * sends the browser over http to the CoSettings.sWebsiteOnline host. Every other request, one with
 * no query string included, goes to ~/Default.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class Master_Licence_openpage : System.Web.UI.Page
{
    NameValueCollection q;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        string sNewPath = "~/Default.aspx";        
        if (Request.QueryString.ToString() != "")
        {
            frn = new frontEndFunctions();
            q = frn.FQSDecrypt(Request.QueryString);
            if (q.Count > 0)
            {
                if (q["open"] != null)
                {
                    if (q["open"] == "cms")
                    {
                        string transTo = q["transto"];
                        string sURL = CalriMex.CoSettings.sWebsiteOnline;
                        // The whole query is encrypted as one string and follows "?" in the target
                        // address.
                        string sQS = frn.FQSEncrypt("forlog=true&transto=" + transTo + "&usid=" + CalriMex.CMSSettings.CmsUserId + "&belvanex=" + CalriMex.CMSSettings.CmsPassword + "&reqdt=" + System.DateTime.Now.ToString("dd-MMM-yyyy"));
                        sNewPath = "http://" + sURL + "?" + sQS;
                    }
                }
            }
        }
        Response.Redirect(sNewPath);
    }
}
