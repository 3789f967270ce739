/*
 * Starts a server-side download of a remote URL into a folder under the site and lets the client
 * poll its progress. An action=download request resolves the target path, starts an asynchronous
 * WebClient download into a .tmp file and replies at once with R01~ plus the URL's file name. The
 * WebClient events then record progress and errors in CsUtilInsert. An action=percent request
 * reads those values back, and -1 marks a failed download. Only one progress value and one error
 * text are kept, so each new download resets what earlier ones reported.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.Net;

public partial class Master_Utility_Downloader : System.Web.UI.Page
{
    NameValueCollection nvc;
    string postData;
    #region Page Initialization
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
    #endregion Page Initialization

    #region Page Load
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // Request.Params merges query string, form, cookie and server values, so action and the
        // download fields can arrive by either GET or POST.
        nvc = new NameValueCollection(Request.Params);

        using (StreamReader sr = new StreamReader(Request.InputStream))
        {
            postData = sr.ReadToEnd();
        }

        if (nvc["action"] != null)
        {
            if (nvc["action"] == "download")
            {
                if (!string.IsNullOrEmpty(nvc["downloadUrl"]))
                {
                    this.StartDownload(nvc["downloadUrl"], nvc["saveAsPath"], nvc["saveAsFileName"]);
                }
            }
            else if (nvc["action"] == "percent")
            {
                Response.Clear();

                // Only the completion handler sets -1, and only on error, so this branch returns
                // the stored error text with status 500.
                if (CsUtilInsert.DownloadProgressPercentage == -1)
                {
                    Response.StatusCode = 500;
                    Response.Write(CsUtilInsert.DownloadError);
                }
                else
                {
                    Response.StatusCode = 200;
                    Response.Write(CsUtilInsert.DownloadProgressPercentage.ToString());
                }

                Response.End();
            }
        }
    }
    #endregion Page Load

    #region Startup Func
    private void StartDownload(string url, string saveaspath, string saveasfilename)
    {
        // Reset before validation, so a poll after a rejected request sees 0 and no error rather
        // than the outcome of the previous download.
        CsUtilInsert.DownloadProgressPercentage = 0;
        CsUtilInsert.DownloadError = string.Empty;
        Response.Clear();
        try
        {
            string folder = System.IO.Path.GetFullPath(Server.MapPath(saveaspath));
            string path = System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, saveasfilename + ".tmp"));
            // The folder with exactly one trailing separator. Checking the full path against it
            // keeps the file inside the folder: a name of ..\x resolves to the parent folder and
            // is rejected.
            string folderPrefix = folder.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;

            if (!path.StartsWith(folderPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name.");
            }

            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            using (WebClient client = new WebClient())
            {
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                // The temp path is passed as user state so the completion handler knows which file
                // to rename or remove.
                client.DownloadFileAsync(new Uri(url), path, path);
            }
            

            Response.Write("R01~" + System.IO.Path.GetFileName(url));
            Response.StatusCode = 200;
        }
        catch (Exception ex)
        {
            // Any failure, such as a rejected name, a bad URL or an unmapped path, is returned as
            // the exception message with status 500.
            Response.Write(ex.Message);
            Response.StatusCode = 500;
        }

        Response.End();
    }
    #endregion Startup Func
    #region Download Events
    private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
    {
        CsUtilInsert.DownloadProgressPercentage = e.ProgressPercentage;
    }

    private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        string tempFileName = Convert.ToString(e.UserState);

        if (e.Error != null)
        {
            CsUtilInsert.DownloadError = e.Error.Message;


            // The partial temp file is removed on error. Its attributes are set to Normal first so
            // that a read-only flag does not make Delete fail.
            if (System.IO.File.Exists(tempFileName))
            {
                System.IO.File.SetAttributes(tempFileName, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(tempFileName);
            }

            CsUtilInsert.DownloadProgressPercentage = -1;
            return;
        }

        // Strips the .tmp suffix to get the final name, so C:\dl\report.zip.tmp becomes
        // C:\dl\report.zip. An existing file with that name is deleted first because File.Move
        // does not overwrite.
        string fileName = tempFileName.Substring(0, tempFileName.Length - ".tmp".Length);

        if (System.IO.File.Exists(fileName))
        {
            System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(fileName);
        }


        System.IO.File.Move(tempFileName, fileName);


        // Set after the rename, so the percent action reports completion once the final file is in
        // place.
        CsUtilInsert.DownloadProgressPercentage = 100;
    }
    #endregion Download Events
}
