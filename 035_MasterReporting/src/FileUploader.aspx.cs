/*
 * Accepts one posted file when the query string has UploadDt=ytrue. Only a .pfx extension is kept,
 * compared without regard to case. The file is saved under ~/Database/PfxFiles with an "UP_"
 * prefix, and the saved name is added to the session list PFXuploadedFiles, which the
 * ProcessUploaded request in frmPfxProcess reads. Any exception, including the extension
 * rejection, makes the response status 500.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;

public partial class EFiling_FileUploader : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Requests without this flag render the page normally and save nothing.
        if (Request.QueryString.Count > 0 && Request.QueryString["UploadDt"] != null && Request.QueryString["UploadDt"] == "ytrue")
        {
            try
            {
                // Request.Files[0] throws when no file was posted; the catch below turns that into
                // a 500 status.
                HttpPostedFile hf = Request.Files[0];
                String sFileNm = System.IO.Path.GetFileName(Request.Files[0].FileName);
                // A file part with an empty name is skipped silently, and the response stays 200.
                if (sFileNm != "")
                {
                    if (!String.Equals(System.IO.Path.GetExtension(sFileNm), ".pfx", StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidOperationException("Unsupported file type.");
                    }
                    // Every saved upload gets this prefix, so a later folder scan can tell these
                    // files apart from PROC_ files that are already processed.
                    sFileNm = "UP_" + sFileNm;
                    if (!System.IO.Directory.Exists(Server.MapPath("~\\Database\\PfxFiles\\")))
                    {
                        System.IO.Directory.CreateDirectory(Server.MapPath("~\\Database\\PfxFiles\\"));
                    }
                    hf.SaveAs(Server.MapPath("~\\Database\\PfxFiles\\" + sFileNm));
                    AddFileInSession(sFileNm);
                }

            }
            catch (Exception)
            {
                Response.StatusCode = 500;
            }
        }
    }

    /// <summary>
    /// Appends to the StringCollection kept in Session, creating it on first use. A repeated name
    /// is added again as a separate entry, so a file uploaded twice is listed, and processed,
    /// twice.
    /// </summary>
    private void AddFileInSession(string sFileName)
    {
        StringCollection scFiles = new StringCollection();
        if (Session["PFXuploadedFiles"] != null)
        {
            scFiles = (StringCollection)Session["PFXuploadedFiles"];
        }
        scFiles.Add(sFileName);
        Session["PFXuploadedFiles"] = scFiles;
    }

}
