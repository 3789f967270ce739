/*
 * Edits the client email template, kept as BRUserEmailTemplate.htm beside this page, along with
 * its image bimageuser.png. Page_Load creates the user template from BRDefaultEmailTemplate.htm
 * when it is absent and seeds the user image from bimagetemp.png. The save, reset and upload
 * handlers then overwrite those files.
 */
using CalriMex;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using MasterReporting;
using System.Data.SqlClient;





public partial class Master_OfficeAssistance_BREditTemplate : System.Web.UI.Page 
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!File.Exists(Server.MapPath("BRUserEmailTemplate.htm")))
        {
            File.Copy(Server.MapPath("BRDefaultEmailTemplate.htm"), Server.MapPath("BRUserEmailTemplate.htm"));
        }
        // Loaded only on the first GET; the save and reset handlers reload it themselves after
        // writing.
        if (!IsPostBack)
        {
            dvContent.InnerHtml = File.ReadAllText(Server.MapPath("BRUserEmailTemplate.htm"));
         }
        if (File.Exists(Server.MapPath("bimagetemp.png")))
        {
            if (!File.Exists(Server.MapPath("bimageuser.png")))
            {
                try
                {
                    // Copy errors are ignored, so the page still loads without the user image.
                    File.Copy(Server.MapPath("bimagetemp.png"), Server.MapPath("bimageuser.png"), true);

                }
                catch
                {

                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string html=txtHtml.Text;
        // txtHtml must carry Base64 of UTF-8 text; any other text makes Convert.FromBase64String
        // throw before the file is written.
        html = Encoding.UTF8.GetString(Convert.FromBase64String(html));
        File.WriteAllText(Server.MapPath("BRUserEmailTemplate.htm"), html);
        dvContent.InnerHtml = File.ReadAllText(Server.MapPath("BRUserEmailTemplate.htm"));
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Saved');window.close();", true);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Reset replaces the user template with the default text.
        File.WriteAllText(Server.MapPath("BRUserEmailTemplate.htm"), File.ReadAllText(Server.MapPath("BRDefaultEmailTemplate.htm")));
        dvContent.InnerHtml = File.ReadAllText(Server.MapPath("BRUserEmailTemplate.htm"));
    }
    protected void btnUploadImage_Click(object sender, EventArgs e)
    {
        // Up to three save attempts are made on the same file, and the alert appears only when all
        // three fail.
        try
        {
            flImage.PostedFile.SaveAs(Server.MapPath("bimageuser.png"));
        }
        catch (Exception ex)
        {
            try
            {
                flImage.PostedFile.SaveAs(Server.MapPath("bimageuser.png"));
           }
            catch (Exception ex1)
            {
                try
                {
                    flImage.PostedFile.SaveAs(Server.MapPath("bimageuser.png"));
                }
                catch (Exception ex2)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Image could not be saved');", true);
                }
            }
        }
    }
}
