/*
 * Decodes the posted form body, which is URL-encoded Base64 with '#' standing in for '+', into
 * bytes. It writes them to the session's flpath file, encrypting them with a certificate file when
 * one is configured, and then replies "Ok".
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using Excel;
using System.IO;
public partial class CompuDMS_frmSavedocExl : System.Web.UI.Page
{
    string NotesText = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        NotesText = Request.Form.ToString();
        NotesText = System.Web.HttpUtility.UrlDecode(NotesText);
        // Turns '#' back into '+' so the Base64 decodes correctly.
        NotesText = NotesText.Replace('#', '+');
        // Decoding runs before the length check; an empty body decodes to an empty array and
        // nothing is written.
        byte[] bt = System.Convert.FromBase64String(NotesText);
        if (NotesText.Length > 0)
            InsertData(bt);
        Response.Write("Ok");
    }

    void InsertData(byte[] bt)
    {
        string filesavepath = Session["flpath"].ToString();
        filesavepath = Server.MapPath(filesavepath);
        string cersavepath = "";
        try
        {
            // A missing CerPath key throws on ToString, which is caught, so the path stays empty
            // and the file is written unencrypted.
            cersavepath = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }
        MemoryStream st = new MemoryStream(bt);

        if (cersavepath != "" && System.IO.File.Exists(cersavepath))
        {
            string Certificate = System.IO.File.ReadAllText(cersavepath);
            dmsutil util = new dmsutil();
            // The user name is padded with 'a' to at least 8 characters, so "bob" becomes
            // "bobaaaaa".
            util.EncryptFile1(st, filesavepath, Certificate, Session["UserNm"].ToString().PadRight(8, 'a'));
        }
        else
        {
            // WriteAllBytes replaces any file already at this path.
            System.IO.File.WriteAllBytes(filesavepath, bt);
        }
    }
}
