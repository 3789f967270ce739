/*
 * Starts and tracks background update tools for the site, guarded by an application-wide BUpdate
 * value: 0 when idle, 1 while PelriTo.exe downloads and 2 during extraction. The updatenow and
 * extract requests only set the page heading and a hidden type value for the rendered page. Runexe
 * requests do the actual work and answer with plain text. With rqId 1, the request body is passed,
 * quoted, as the download argument to PelriTo.exe, and its Exited event resets the flag. With rqId
 * 2, Webupdate.exe is started to unpack downloadedupdates.zip.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class CalriMexV2_BatchUpdate : System.Web.UI.Page
{
    private System.Collections.Specialized.NameValueCollection nvcQueryString;
    protected void Page_Load(object sender, EventArgs e)
    {
        nvcQueryString = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        if ((Request.QueryString.Count > 0)&&(nvcQueryString["RqType"] != null))
        {
            // RqType is compared case-sensitively here, so UpdateNow matches none of the branches.
            if(nvcQueryString["RqType"] == "updatenow")
            {
                lblHead.Text = "Updating File. Please Wait...";
                hdnType.Value = "1";
            }
            else if (nvcQueryString["RqType"] == "extract")
            {
                lblHead.Text = "Extracting File. Please Wait...";
                hdnType.Value = "2";                
            }
            else if (nvcQueryString["RqType"] == "runexe")
            {
                // Any non-zero flag means a tool is still marked running; Response.End stops the
                // request so nothing is started a second time.
                if (Application["BUpdate"] != null)
                {
                    if (Application["BUpdate"].ToString() != "0")
                    {
                        Response.Clear();
                        Response.Write("Already Running");
                        Response.End();
                    }
                }
                string RequestBody = string.Empty;
                using (Stream receiveStream = Request.InputStream)
                {
                    using (StreamReader readStream = new StreamReader(receiveStream))
                    {
                        // The whole body is read before rqId is checked, and only the download
                        // step uses it.
                        RequestBody = readStream.ReadToEnd();
                    }
                }
                if (nvcQueryString["rqId"] != null && nvcQueryString["rqId"] == "1")
                {
                    Response.Clear();
                    try
                    {
                        Application["BUpdate"] = 1;
                        string spath = Server.MapPath("~/PelriTo.exe");
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = spath;                        
                        // Quoting keeps a body containing spaces or quotes as one argument after
                        // -download; an empty body adds nothing after the flag.
                        p.StartInfo.Arguments = "-manual -download " + QuoteArgument(RequestBody.Trim());                       
                        // Without this, Exited is never raised and the flag would not be reset.
                        p.EnableRaisingEvents = true;
                        // The handler runs on another thread after this request has ended, so it
                        // uses the state object captured here rather than the page.
                        HttpApplicationState app = Application;
                        p.Exited += (s, ev) =>
                        {
                            // Resets the guard when the tool exits and releases the process
                            // handle, which nothing else holds.
                            app["BUpdate"] = 0;
                            ((System.Diagnostics.Process)s).Dispose();
                        };
                        p.Start();
                        // Replies OK as soon as the tool has started, without waiting for it to
                        // exit.
                        Response.Write("OK");                        
                    }
                    catch (Exception ex)
                    {
                        string sResp = ex.Message;
                        // Adds the tool's name to the not-found message so the reply says which
                        // file is missing.
                        if (sResp.Contains("cannot find the file"))
                        {
                            sResp = ex.Message + " ( PelriTo.exe )";
                        }
                        Response.Write("NA~" + sResp);
                        Application["BUpdate"] = 0;
                    }
                    Response.End();
                }
                else if (nvcQueryString["rqId"] != null && nvcQueryString["rqId"] == "2")
                {
                    Response.Clear();
                    try
                    {
                        string sZipFilePath = Server.MapPath("~/downloadedupdates.zip");
                        // Extraction only starts when the downloaded archive is present.
                        if (System.IO.File.Exists(sZipFilePath))
                        {
                            Application["BUpdate"] = 2;
                            string spath1 = Server.MapPath("~/Webupdate.exe");
                            System.Diagnostics.Process p1 = new System.Diagnostics.Process();
                            p1.StartInfo.FileName = spath1;
                            p1.StartInfo.Arguments = "extract1";
                            // The tool is not waited for, so the flag goes back to 0 as soon as it
                            // has been started.
                            p1.Start();
                            p1.Dispose();
                            Application["BUpdate"] = 0;
                            Response.Write("OK");
                        }
                        else
                        {
                            Response.Write("There No Update available to extract");
                        }
                    }
                    catch (Exception ex)
                    {
                        Response.Write("NA~" + ex.Message);
                        Application["BUpdate"] = 0;
                    }
                    Response.End();
                }
            }
        }
    }

    /// <summary>
    /// Wraps a value in double quotes using Windows command-line escaping, where a run of
    /// backslashes is held back until the next character is known. Before a quote the run is
    /// doubled plus one, to escape the quote. Before any other character the run is kept as it is.
    /// At the end it is doubled so the closing quote stays unescaped. Example: C:\d\ becomes
    /// "C:\d\\" and a\"b becomes "a\\\"b"; empty input returns an empty string, not a pair of
    /// quotes.
    /// </summary>
    private static string QuoteArgument(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;
        System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
        int iBackslashes = 0;
        foreach (char c in value)
        {
            if (c == '\\')
            {
                iBackslashes++;
                continue;
            }
            if (c == '"')
                sb.Append('\\', iBackslashes * 2 + 1);
            else
                sb.Append('\\', iBackslashes);
            sb.Append(c);
            iBackslashes = 0;
        }
        sb.Append('\\', iBackslashes * 2);
        sb.Append('"');
        return sb.ToString();
    }
}
