/*
 * Looks up a number on the state VAT web site and returns one text cell from the result table.
 * SureTin_Info opens a session with a GET through GetOnlineWebResponseString and reads the Struts
 * form token from the page. It then POSTs the token and the search number with the same
 * CookieContainer, so both requests belong to one session. The reply is cut down to the table
 * around a known sentence, parsed with HtmlAgilityPack into a DataTable, and the first cell of its
 * last row is returned. GetOnlineWebResponse builds and sends each request, and GetDataFromHTML
 * separately cuts text between two markers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Text;
using HtmlAgilityPack;



public class Cls_VAT_01_online
{
	public Cls_VAT_01_online()
	{
	}

    // The address of the state VAT site (setting RajTaxSite, e.g. http://rajtax.gov.in).
    static string RajTaxSite { get { return System.Configuration.ConfigurationManager.AppSettings["RajTaxSite"]; } }

    /// <summary>
    /// Returns "NA" for an empty search string or when the reply contains "The TIN number does". It
    /// returns "" when the results sentence is missing or the table has no rows, and otherwise the
    /// trimmed first cell of the last parsed row. Failed requests surface as exceptions from
    /// GetOnlineWebResponse.
    /// </summary>
    public static string SureTin_Info(string searchstr)
    {
        DataTable dttbl = new DataTable("t");
        string TokenNo = "";
        string RetVal = "";
        string response = "";
        if (searchstr == "")
        {
            RetVal = "NA";
            return RetVal;
        }
        // The same container is used for both requests, so cookies set by the first reply are sent
        // again with the POST.
        CookieContainer ccCookie = new CookieContainer();
        response = GetOnlineWebResponseString(RajTaxSite + "/vatweb", null, "GET", null, ccCookie, "application/x-www-form-urlencoded", null);
        if (response.IndexOf("action=\"/vatweb/login.do;jsessionid=") > -1)
        {
            int jj = response.IndexOf("action=\"/vatweb/login.do;jsessionid=");
            jj = jj + "action=\"/vatweb/login.do;jsessionid=".Length;
            int jj2 = response.IndexOf("\">", jj);
            String tokenId = response.Substring(jj, jj2 - jj);
        }
        // The token is the text after the name attribute up to the next quote-and-bracket:
        // name="org.apache.struts.taglib.html.TOKEN" value="abc"> leaves  value="abc, and removing
        // value=" gives abc. If the field is missing, the POST still goes out with an empty token.
        if (response.IndexOf("name=\"org.apache.struts.taglib.html.TOKEN\"") > -1)
        {
            int jj = response.IndexOf("name=\"org.apache.struts.taglib.html.TOKEN\"");
            jj = jj + "name=\"org.apache.struts.taglib.html.TOKEN\"".Length;
            int jj2 = response.IndexOf("\">", jj);
            TokenNo = response.Substring(jj, jj2 - jj);
            TokenNo = TokenNo.Replace(" value=\"", "");
        }
        // The url-encoded body holds the token and then rcno, with searchstr appended as given.
        string TokenData = "org.apache.struts.taglib.html.TOKEN=" + TokenNo.Trim();
        string PostData = "";
        PostData = TokenData + "&rcno=" + searchstr;
        response = GetOnlineWebResponseString(RajTaxSite + "/vatweb/suretySearch.do", RajTaxSite + "/vatweb/suretySearch.do", "POST", null, ccCookie, "application/x-www-form-urlencoded", PostData);
        if (response.IndexOf("The TIN number does") > 0)
        {
            RetVal = "NA";
            return RetVal;
        }
        // Line breaks are dropped before the marker search, so the sentence and the table markup
        // are searched as one line of text.
        response = response.Trim();
        response = response.Replace("\r\n", "");
        // The page layout is assumed: without this marker text (another page, such as an error
        // page) "" is returned.
        int jjj = response.IndexOf("Number of dealers who have taken your surety is");
        if (jjj < 0)
            return RetVal;
        // The table runs from the nearest "<table" before the sentence to the first "</table"
        // after it. Adding 8, the length of "</table>", keeps the closing tag: jk 100 and jkl 300
        // give a length of 208, covering characters 100 to 307.
        int jk = response.LastIndexOf("<table", jjj);
        int jkl = response.IndexOf("</table", jk);
        int areaLength = jkl + 8 - jk;
        string tabledata = response.Substring(jk, areaLength);
        if (tabledata.Trim() != "")
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(tabledata);
            // The fragment's first child is taken as the table element. One starting column is
            // added so each new row can be created from a single "" value.
            HtmlNode tableNode = doc.DocumentNode.ChildNodes[0];
            dttbl.Columns.Add();
            for (int c = 0; c < tableNode.ChildNodes.Count; c++)
            {
                HtmlNode tableElementNode = tableNode.ChildNodes[c];
                // On a tbody the loop moves into it and sets c to -1, so the increment restarts at
                // the tbody's first child.
                if (tableElementNode.Name.Contains("tbody"))
                {
                    tableNode = tableElementNode;
                    c = -1;
                }
                else if (tableElementNode.Name.Contains("tr"))
                {
                    // Each tr adds a row and fills its td cells from the left. nextCell counts the
                    // columns used so far, starting at 1, and columns are added whenever a row is
                    // wider than any before it.
                    dttbl.Rows.Add(new object[] { "" });
                    int nextCell = 0;
                    for (int c2 = 0; c2 < tableElementNode.ChildNodes.Count; c2++)
                    {
                        HtmlNode tableRowElement = tableElementNode.ChildNodes[c2];
                        if (tableRowElement.Name.Contains("td"))
                        {
                            nextCell = nextCell + 1;
                            while (dttbl.Columns.Count < nextCell) dttbl.Columns.Add();
                            // In the cell text, &nbsp; is replaced with spaces, runs of spaces are
                            // collapsed to one and the ends are trimmed.
                            string htm = tableRowElement.InnerText.Replace("&nbsp;", " ");
                            while (htm.Contains("  ")) htm = htm.Replace("  ", " ");
                            htm = htm.Trim();
                            dttbl.Rows[dttbl.Rows.Count - 1][nextCell - 1] = htm;
                            // colspan moves nextCell past the spanned columns: a first td with
                            // colspan 3 leaves nextCell at 1 + 3 - 1 = 3, so the next td goes to
                            // column index 3.
                            if (tableRowElement.Attributes.Contains("colspan"))
                                nextCell = nextCell + Convert.ToInt16(tableRowElement.Attributes["colspan"].Value) - 1;
                            while (dttbl.Columns.Count < nextCell) dttbl.Columns.Add();
                        }
                        else
                            if (tableRowElement.Name.Contains("tr"))
                        {
                            dttbl.Rows.Add(new object[] { "" });
                            int nextCell2 = 0;
                            for (int c3 = 0; c3 < tableRowElement.ChildNodes.Count; c3++)
                            {
                                HtmlNode tablerowdata = tableRowElement.ChildNodes[c3];
                                if (tablerowdata.Name.Contains("td"))
                                {
                                    nextCell2 = nextCell2 + 1;
                                    while (dttbl.Columns.Count < nextCell2) dttbl.Columns.Add();
                                    string htms = tablerowdata.InnerText.Replace("&nbsp;", " ");
                                    while (htms.Contains("  ")) htms = htms.Replace("  ", " ");
                                    htms = htms.Trim();
                                    dttbl.Rows[dttbl.Rows.Count - 1][nextCell2 - 1] = htms;
                                }

                                if (tablerowdata.Attributes.Contains("colspan"))
                                    nextCell2 = nextCell2 + Convert.ToInt16(tablerowdata.Attributes["colspan"].Value) - 1;
                                while (dttbl.Columns.Count < nextCell2) dttbl.Columns.Add();
                            }

                        }
                    }
                }
            }
            // Columns are renamed C0, C1 and so on, in order.
            for (int c = 0; c < dttbl.Columns.Count; c++) dttbl.Columns[c].ColumnName = "C" + c.ToString();
            DataSet ds_tbl = new DataSet("d");
            ds_tbl.Tables.Add(dttbl);
            // Each pass overwrites RetVal, so the result is the first column of the last row; with
            // no rows, RetVal keeps "".
            for (int c = 0; c < ds_tbl.Tables[0].Rows.Count; c++)
            {
                RetVal = ds_tbl.Tables[0].Rows[c][0].ToString().Trim();
            }
        }
        return RetVal;
    }
    
    /// <summary>
    /// Returns the whole reply body as text, read with StreamReader's default encoding. The using
    /// block disposes the response, and exceptions from GetOnlineWebResponse are thrown on to the
    /// caller.
    /// </summary>
    public static string GetOnlineWebResponseString(string Url, string Referer, string Method, string Accept, CookieContainer ccCookie, string ContentType, string PostData)
    {
        string strResponse = string.Empty;
        try
        {
            using (HttpWebResponse webResponse = GetOnlineWebResponse(Url, Referer, Method, Accept, ccCookie, ContentType, PostData))
                strResponse = new StreamReader(webResponse.GetResponseStream()).ReadToEnd();
        }
        catch (Exception ex)
        {

            throw ex;
        }
        return strResponse;
    }
    /// <summary>
    /// Sends one request and returns the reply, which the caller must dispose. Referer, Method,
    /// Accept and ContentType are set only when non-null and non-empty, so a null Method keeps
    /// HttpWebRequest's default of GET.
    /// </summary>
    public static HttpWebResponse GetOnlineWebResponse(string Url, string Referer, string Method, string Accept, CookieContainer ccCookie, string ContentType, string PostData)
    {
        HttpWebResponse webResponse = null;
        HttpWebRequest webRequest = null;
        string strResponse = string.Empty;
        try
        {
            webRequest = (HttpWebRequest)WebRequest.Create(Url);
            if (Referer != null && Referer != "") webRequest.Referer = Referer;
            if (Method != null && Method != "") webRequest.Method = Method;
            if (Accept != null && Accept != "") webRequest.Accept = Accept;
            if (ContentType != null && ContentType != "") webRequest.ContentType = ContentType;

            if (ccCookie != null)
                webRequest.CookieContainer = ccCookie;

            // A body is written only when PostData has text. ContentLength uses the character
            // count, which matches the ASCII byte count because ASCII encoding gives one byte per
            // character.
            if (PostData != null && PostData != "")
            {
                webRequest.ContentLength = PostData.Length;
                using (Stream s = webRequest.GetRequestStream())
                {
                    byte[] BA_PostData = Encoding.ASCII.GetBytes(PostData);
                    s.Write(BA_PostData, 0, BA_PostData.Length);
                    s.Close();
                }
            }
            // GetResponse throws WebException for non-success status codes, so those also reach
            // the catch.
            webResponse = (HttpWebResponse)webRequest.GetResponse();
        }
        catch (Exception ex)
        {
            // The new exception carries the URL and the original message. Its inner exception is
            // the original's inner exception, not the original itself.
            Exception newEx = new Exception("Error Occured While Resolving Url : " + Url + System.Environment.NewLine + "Error Message : " + ex.Message, ex.InnerException);
            throw newEx;
        }
        return webResponse;
    }
    /// <summary>
    /// Returns the text between the first startStr and the next endStr after it, the rest of the
    /// string if no endStr follows, and "" if startStr is absent. For example, "a[x]b" with "[" and
    /// "]" gives ii 2, jj 3 and the result "x".
    /// </summary>
    public static string GetDataFromHTML(string strHTML, string startStr, string endStr)
    {
        int ii = strHTML.IndexOf(startStr);
        if (ii > -1)
        {
            ii = ii + startStr.Length;
            int jj = strHTML.IndexOf(endStr, ii);
            if (jj > 0)
                return strHTML.Substring(ii, jj - ii);
            else
                return strHTML.Substring(ii);
        }
        return "";
    }

}
