/*
 * Serves a file to client script after making sure the server's local copy is current. Page_Load
 * decrypts the query string. When FileId and ByAjax are present, it folds certain FileId pairs to
 * one member depending on the dealer id and looks the id up in FileOpener.xml. It then expands the
 * row's path templates into a web URL and a local virtual path, and calls DownLoadFile. The reply
 * is "1~" plus the client URL on success, or "0~" plus error text otherwise. Without those keys it
 * registers a script variable holding the query string for the client to call back with
 * ByAjax=true.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using System.Data;
using System.IO;
using System.Threading;
using System.Collections.Specialized;

using CalriMex.CommFunctions;

public partial class Master_Forms_OpenFile : System.Web.UI.Page
{
    DataSet dsOpener;
    NameValueCollection q;
    string sWebFile, sLocalFile;
    frontEndFunctions frn;

    /// <summary>
    /// Substituted for the "{web}" placeholder in the XML's web path template.
    /// </summary>
    string sWebPath = "http://info.softwarehub.example/download";
    /// <summary>
    /// Substituted for "{local}"; "{root}" is replaced with sRootPath below.
    /// </summary>
    string sLocalPath = "~/Master/SysFiles";
    string sRootPath = "~";

    protected void Page_Load(object sender, EventArgs e)
    {
        // NoCache makes each AJAX call reach the server instead of a cached reply.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        frn = new frontEndFunctions();
        q = frn.FQSDecrypt(Request.QueryString);

        if (q.Count > 0 && q["FileId"] != null && q["ByAjax"] != null)
        {
            string errStr = "";

            try
            {
                // Ids 2 and 3 become 2 unless the upper-cased dealer id equals the one specific
                // value, in which case they become 3; 101/102 and 103/104 follow the same rule,
                // and other ids are left unchanged.
                if (q["FileId"] == "2" || q["FileId"] == "3")
                {
                    if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
                    {
                        q["FileId"] = "2";
                    }
                    else
                    {
                        q["FileId"] = "3";
                    }
                }
                else if (q["FileId"] == "101" || q["FileId"] == "102")
                {
                    if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
                    {
                        q["FileId"] = "101";
                    }
                    else
                    {
                        q["FileId"] = "102";
                    }
                }
                else if (q["FileId"] == "103" || q["FileId"] == "104")
                {
                    if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
                    {
                        q["FileId"] = "103";
                    }
                    else
                    {
                        q["FileId"] = "104";
                    }
                }

                dsOpener = new DataSet();
                dsOpener.ReadXml(Server.MapPath("~/Master/Sysfiles/FileOpener.xml"));

                if (dsOpener != null && dsOpener.Tables.Count > 0 && dsOpener.Tables[0].Rows.Count > 0)
                {
                    DataView dv = dsOpener.Tables[0].DefaultView;
                    // Only the first matching row is used; when nothing matches, control falls
                    // through to the "0~" reply with empty error text.
                    dv.RowFilter = "FileId=" + q["FileId"];
                    if (dv.Count > 0)
                    {
                        DataRowView dr = dv[0];

                        // The template is lower-cased before replacement, so placeholders match in
                        // any case and the resulting paths are lower-case; for example
                        // "{WEB}/A.zip" becomes sWebPath + "/a.zip".
                        sWebFile = dr["FileNetPaht"].ToString().ToLower().Replace("{web}", sWebPath);
                        sLocalFile = dr["FileLocalPath"].ToString().ToLower().Replace("{local}", sLocalPath).Replace("{root}", sRootPath);

                        DownLoadFile(sWebFile, sLocalFile);

                        // Converts the "~" virtual path into a URL that the browser can request.
                        string sRf = this.Page.ResolveClientUrl(sLocalFile);
                        Response.Clear();
                        Response.Write("1~" + sRf);
                        // Response.End raises ThreadAbortException; the catch below sees it, but
                        // the runtime re-raises it at the end of that block, so the "0~" lines are
                        // not reached on success.
                        Response.End();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace become the text of the "0~" reply.
                errStr = ex.Message + ex.StackTrace;
            }
            Response.Clear();
            Response.Write("0~" + errStr);
            Response.End();
        }

        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "sFileQStr='FileId=" + q["FileId"] + "&ByAjax=true';", true);
    }

    /// <summary>
    /// Downloads the file only when the server's Last-Modified time is later than the local file's
    /// write time, so a missing local file falls back to a fixed early default date. The file is
    /// written to a ".new" file and then swapped in. Any failure is retried after a 3-second pause,
    /// giving up to 6 attempts in all.
    /// </summary>
    private void DownLoadFile(string sWebLink, string sLocalLink)
    {
        bool downloaded = false;
        int retryCount = 0;
        DateTime dLocal = new DateTime(2001, 01, 01);
        DateTime dWeb = new DateTime(2001, 01, 01);

        // Maps the virtual path to a physical one; later file operations use this physical path.
        sLocalLink = Server.MapPath(sLocalLink);

        while (true)
        {
            try
            {
                // One request per attempt; the same response supplies both the timestamp and the
                // body.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(sWebLink);
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {

                dWeb = res.LastModified;

                if (File.Exists(sLocalLink))
                {
                    dLocal = File.GetLastWriteTime(sLocalLink);
                }

                // Equal timestamps count as current, so no download happens.
                if (dLocal < dWeb)
                {
                    try
                    {
                        //Downloading the file from Server
                        using (FileStream sw = new FileStream(sLocalLink + ".new", FileMode.Create))
                        {
                        Stream resp = res.GetResponseStream();
                        long totSize = res.ContentLength;
                        // Copies in 1024-byte chunks until Read returns 0.
                        byte[] buff = new byte[1024];
                        int count = 0;

                        while (true)
                        {
                            count = resp.Read(buff, 0, buff.Length);
                            if (count > 0)
                            {
                                sw.Write(buff, 0, count);
                            }
                            else
                            {
                                break;
                            }
                        }
                        sw.Close(); sw.Dispose();
                        }

                        downloaded = true;
                    }
                    catch (Exception)
                    {
                        // A failed write leaves downloaded false so the outer loop retries;
                        // FileMode.Create overwrites the partial ".new" file on the next attempt.
                        downloaded = false;
                    }

                    if (downloaded)
                    {
                        // The old file is replaced only after a complete download; File.Delete
                        // does nothing if it is absent.
                        File.Delete(sLocalLink);
                        File.Move(sLocalLink + ".new", sLocalLink);
                    }
                }
                else
                {
                    downloaded = true;
                }
                }
            }
            catch (Exception)
            {
            }

            // retryCount reaches 5 after five failures and pauses, so the sixth failure ends the
            // loop.
            if (downloaded || retryCount >= 5)
            {
                break;
            }
            retryCount += 1;
            Thread.Sleep(new TimeSpan(0, 0, 3));
        }
    }
}
