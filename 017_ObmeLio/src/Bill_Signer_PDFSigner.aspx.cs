/*
 * Builds, on each page load, the HTML that embeds the PDF signing Java applet and writes it into
 * the dvApplet element. Page_Load reads session values and works out a base server URL, which the
 * contents of Bill/wloc.txt replace when that file exists. It joins that base with the company id
 * and the last segment of the client address from get_REMOTE_ADDR to form the config file URL
 * given to the applet. The JavaScript callback name depends on whether the session code contains
 * "~" and on the Mailfrom session value, and the same choice is written into both the object tag
 * and its nested embed tag.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.Profile;
using System.IO;

public partial class Bill_Signer_PDFSigner : System.Web.UI.Page
{
    /// <summary>
    /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }
    private string get_REMOTE_ADDR()
    {
        string REMOTE_ADDR = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string tokaddr = "";
        string[] splarr = null;
        if (REMOTE_ADDR.Contains("."))
        {
            splarr = REMOTE_ADDR.Split('.');
            tokaddr = splarr[splarr.Length-1].ToString();
        }
        else if (REMOTE_ADDR.Contains(":"))
        {
            splarr = REMOTE_ADDR.Split(':');
            tokaddr = splarr[splarr.Length - 1].ToString();
        }
        else
            tokaddr = REMOTE_ADDR;

        return tokaddr;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Server cacheability lets the response be cached on the server only, not by clients or
        // proxies.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        DateTime date = DateTime.Now;
        long ticks = date.Ticks;
        // The tick count in hex differs between loads and is added as a query string to the jar
        // URL in both tags, so each load asks for a distinct archive URL.
        string hex = ticks.ToString("x");
        // Session "mmcodeno" must be set, since ToString on a missing value throws; if it contains
        // "~", callBack2 is chosen below.
        string srch = Session["mmcodeno"].ToString();
        StringBuilder strObjectHTML = new StringBuilder();
        string server_name = Request.Url.AbsoluteUri.Replace(Request.Url.LocalPath, "/");
        string bz = "";
        // The file's whole text is used verbatim as the base, so it must end with "/" and have no
        // trailing newline to yield a usable URL.
        string strpath = Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
        if (File.Exists(strpath))
            server_name = File.ReadAllText(strpath);
            
        string url = server_name + bz + "Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/zipFiles.xml";
        // The URL goes inside double-quoted attributes in both tags, so it is attribute-encoded
        // once and reused.
        string urlAttr = HttpUtility.HtmlAttributeEncode(url);
                                 

        strObjectHTML.Append("<object width=\"500\" height=\"400\" mayscript=\"true\" classid=\"clsid:8AD9C840-044E-11D1-B3E9-00805F499D93\">" + Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "code", "pdfsigner.PDFSigner", Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "archive", "../../Master/JPdfSigner.jar?" + hex, Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "mayscript", "true", Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "type", "application/x-java-applet", Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "scriptable", "true", Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "configFileUrl", urlAttr, Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "cache_option", "no", Environment.NewLine);
        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "separate_jvm", "true", Environment.NewLine);

        // Without "~", Mailfrom "receipt" maps to callBackR, "debitcredit" to callBackdrcr and
        // "gbill" to callBackG; null, "bill" or any other value gives callBack.
        if (srch.IndexOf("~") == -1)
            if (Session["Mailfrom"] == null)
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBack", Environment.NewLine);
            else if (Session["Mailfrom"].ToString() == "bill")
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBack", Environment.NewLine);
            else if (Session["Mailfrom"].ToString() == "receipt")
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBackR", Environment.NewLine);
            else if (Session["Mailfrom"].ToString() == "debitcredit")
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBackdrcr", Environment.NewLine);
            else if (Session["Mailfrom"].ToString() == "gbill")
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBackG", Environment.NewLine);
            else
                strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBack", Environment.NewLine);
        else
            strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "callBackFunction", "callBack2", Environment.NewLine);

        strObjectHTML.AppendFormat("<param name=\"{0}\" value=\"{1}\" />{2}", "soft", "bill", Environment.NewLine);
        // The embed form selects the same callback as the object form above.
        strObjectHTML.AppendFormat("<embed type=\"{0}\" archive=\"{1}\" code=\"{2}\" soft=\"{3}\" {4}", "application/x-java-applet", "../../Master/JPdfSigner.jar?" + hex, "pdfsigner.PDFSigner", "bill", Environment.NewLine);
        if (srch.IndexOf("~") == -1)
        {
            string mf = Session["Mailfrom"] == null ? "" : Session["Mailfrom"].ToString();
            string cb = mf == "receipt" ? "callBackR" : mf == "debitcredit" ? "callBackdrcr" : mf == "gbill" ? "callBackG" : "callBack";
            strObjectHTML.AppendFormat("width=\"500\" height=\"400\" scriptable=\"true\" configFileUrl=\"{0}\" callBackFunction=\"{1}\">{2}", urlAttr, cb, Environment.NewLine);
        }
        else
            strObjectHTML.AppendFormat("width=\"500\" height=\"400\" scriptable=\"true\" configFileUrl=\"{0}\" callBackFunction=\"callBack2\">{1}", urlAttr, Environment.NewLine);

        // The embed is nested inside the object as its fallback content, so both tags close here.
        strObjectHTML.Append("</embed></object>");
        // InnerHtml inserts the markup unencoded, so any dynamic value added to it must be encoded
        // beforehand, as the URL is.
        dvApplet.InnerHtml = strObjectHTML.ToString();
    }
}
