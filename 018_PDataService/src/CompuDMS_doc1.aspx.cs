/*
 * Streams a document whose path and extension come from the session, decrypting it first when a
 * key file is configured. Missing session values or a missing file end the response with a short
 * text message.
 */
using System;
using System.IO;
using CO_DocLib;

public partial class CompuDMS_doc1 : System.Web.UI.Page
{
    #region Load Event
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["flpath"] == null || Session["flext"] == null)
        {
            Response.Write("Session Expired");
            return;
        }
        string fpath = Session["flpath"].ToString();  // Document Name
        string flext = Session["flext"].ToString();    // Document Type  
       
        if (!File.Exists(Server.MapPath(fpath)))
        {
            Response.Write("File Not Found");
            return;
        }

        // Only .DOC, .RTF, .XLS and .PDF get a content type and inline file name; .RTF is served
        // as a Word document, and any other extension keeps the response defaults.
        if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF")
        {
            Response.AppendHeader("content-disposition", "inline;filename=dmsdoc.doc");
            Response.ContentType = "application/msword";
        }
        else if (flext.Trim().ToUpper() == ".XLS")
        {
            Response.AppendHeader("content-disposition", "inline;filename=dmsdoc.xls");
            Response.ContentType = "application/vnd.ms-excel";
        }
        else if (flext.Trim().ToUpper() == ".PDF")
        {
            Response.AppendHeader("content-disposition", "inline;filename=dmsdoc.pdf");
            Response.ContentType = "application/pdf";
        }


        string certpath = "";
        // A missing CerPath setting makes ToString throw on null; the empty catch leaves certpath
        // empty, so the file is sent as stored.
        try
        {
            certpath = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }
        if (certpath != "" && File.Exists(certpath))
        {
            string privateKeyText = File.ReadAllText(certpath);
            Byte[] buffer = null;
            // The user name is padded with 'a' to at least eight characters, so "bob" becomes
            // "bobaaaaa"; longer names pass unchanged.
            MemoryStream m = new dmsutil().DecryptFile(Server.MapPath(fpath), privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
            buffer = m.ToArray();
            Response.BinaryWrite(buffer);
        }
        else
            Response.WriteFile(Server.MapPath(fpath));

        Response.Flush();
        
        

    }
    #endregion
}
