/*
 * Looks up a dealer by TIN on an external tax site and writes the site's raw reply as this page's
 * response. Page_Load reads TIN from the query string and calls GetDName. GetDName URL-encodes the
 * TIN into a form body and builds the target address from the RajTaxSite app setting.
 * GetOnlineWebResponseString sends that POST through GetOnlineWebResponse and reads the whole body
 * as text. A request without a TIN gets an empty response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class ITForms_RVAT_GetDealerName : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["TIN"] != null)
        {
            String sWebStrReceived = GetDName(Request.QueryString["TIN"].ToString());
            Response.Write(sWebStrReceived);
        }
    }

    private string GetDName(String TINNo)
    {
        string sWebStrReceived = "";
        System.Net.CookieContainer cCookies = new System.Net.CookieContainer();
        string oData = "tinNo=" + HttpUtility.UrlEncode(TINNo);

        string pdata = System.Configuration.ConfigurationManager.AppSettings["RajTaxSite"] + "/vatweb/vatRegistration.do?dispatch=getdealerDetails";

        // The same address is sent as the Referer. No Accept header is set because null is passed,
        // and each lookup uses a fresh cookie container.
        sWebStrReceived = GetOnlineWebResponseString(pdata, pdata, "POST", null, cCookies, "application/x-www-form-urlencoded", oData);

        return sWebStrReceived;
    }
    private string GetOnlineWebResponseString(string Url, string Referer, string Method, string Accept, System.Net.CookieContainer ccCookie, string ContentType, string PostData)
    {
        string sResponse = string.Empty;
        try
        {
            // Both using blocks dispose the reader and the response once the text is read.
            using (System.Net.HttpWebResponse oWebResponse = GetOnlineWebResponse(Url, Referer, Method, Accept, ccCookie, ContentType, PostData))
            using (System.IO.StreamReader sIStream = new System.IO.StreamReader(oWebResponse.GetResponseStream()))
            {
                sResponse = sIStream.ReadToEnd();
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return sResponse;
    }
    private System.Net.HttpWebResponse GetOnlineWebResponse(string Url, string Referer, string Method, string Accept, System.Net.CookieContainer ccCookie, string ContentType, string PostData)
    {
        System.Net.HttpWebResponse oWebResponse = null;
        System.Net.HttpWebRequest oWebRequest = null;
        try
        {
            oWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
            // Each optional setting is applied only when it has a non-empty value, and otherwise
            // the request's defaults stay in place.
            if (Referer != null && Referer != "")
                oWebRequest.Referer = Referer;
            if (Method != null && Method != "")
                oWebRequest.Method = Method;
            if (Accept != null && Accept != "")
                oWebRequest.Accept = Accept;
            if (ContentType != null && ContentType != "")
                oWebRequest.ContentType = ContentType;
            if (ccCookie != null)
                oWebRequest.CookieContainer = ccCookie;
            if (PostData != null && PostData != "")
            {
                // ContentLength must be set before GetRequestStream. ASCII encoding yields one
                // byte per character, so the string length equals the number of bytes written.
                oWebRequest.ContentLength = PostData.Length;
                using (System.IO.Stream oPostStream = oWebRequest.GetRequestStream())
                {
                    byte[] postBytes = System.Text.Encoding.ASCII.GetBytes(PostData);
                    oPostStream.Write(postBytes, 0, postBytes.Length);
                    oPostStream.Close();
                }
            }
            oWebResponse = (System.Net.HttpWebResponse)oWebRequest.GetResponse();
        }
        catch (Exception ex)
        {
            // Failures from creating, writing or receiving are rethrown with the URL and the
            // original message in the text, so the caller can see which address failed.
            Exception oException = new Exception("Error Occured While Resolving Url : " + Url + System.Environment.NewLine + "Error Message : " + ex.Message, ex.InnerException);
            throw oException;
        }
        return oWebResponse;
    }

}
