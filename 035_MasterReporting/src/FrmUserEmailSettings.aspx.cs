/*
 * Lets a user view and change the outgoing mail account for mail type 2, plus a shared mail footer
 * text and a footer image stored as a file beside the page. Page_Load decrypts the query string,
 * sends any other mail type to the email setup page, and on the first request fills the controls
 * through FillDetail. FillDetail keeps the stored belvanex value in view state so that
 * btnSave_Click can reuse it when the field is left blank. Button1_Click and Button2_Click replace
 * or delete the footer image files that Page_Load and Button1_Click show in Image1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.IO;

public class Master_Licence_FrmUserEmailSettings : System.Web.UI.Page
{
    protected TextBox txtEmailId;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected HyperLink HlnkGmail;
    protected TextBox txtDisplayName;
    protected TextBox txtBelvanex;
    protected CheckBox chkSetSmtp;
    protected DropDownList DdlSProvider;
    protected Label Label1;
    protected TextBox txtMailServer;
    protected TextBox txtPort;
    protected CheckBox ChkSSL;
    protected HtmlTable tblSmtp;
    protected TextBox txtMailFooter;
    protected Panel pnlMailFooter;
    protected Label LblStatus;
    protected FileUpload FileUpload1;
    protected Button Button1;
    protected Button Button2;
    protected System.Web.UI.WebControls.Image Image1;
    protected Button btnTestConn;
    protected Button btnSave;
    protected Button btnCancel;
    protected HtmlForm form1;

    /// <summary>
    /// Defaults to 1, which makes Page_Load redirect away unless the decrypted query sets iMailType
    /// to 2.
    /// </summary>
    int iMailType = 1;
    /// <summary>
    /// Target for Cancel and for the redirect after a save; Page_Load replaces it with the GoTo
    /// query value when one is given.
    /// </summary>
    string sGoTo = "~/Master/Forms/Frmsetup.aspx";
    private frontEndFunctions frn;
    private dataConnSQL dcn;
    private NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        dcn = new dataConnSQL(0, 0);
        frn.ManagePageKeyDown(this.Page);
        // Every later query read uses this decrypted collection, not Request.QueryString.
        q = frn.FQSDecrypt(Request.QueryString);


        if (q.Count > 0)
        {
            if (q["iMailType"] != null)
            {
                // Convert.ToInt16 throws on a non-numeric value, so a malformed iMailType fails
                // the request.
                iMailType = Convert.ToInt16(q["iMailType"]);
            }
        }

        if (iMailType == 2)
        {
            Label1.Text = "SMTP";
            pnlMailFooter.Visible = true;
        }
        else
        {
            // Passes on the original query string, not the decrypted collection, so the target
            // page gets the same parameters.
            Response.Redirect("~/Master/Dsc/emailsetup.aspx?" + Request.QueryString.ToString());
            return;
        }
        if (!IsPostBack)
        {
            // Runs only on the first request, so values typed before a postback are not
            // overwritten from the database.
            FillDetail();
        }



        if (q["GoTo"] != null)
        {
            // A double underscore encodes "=" in the GoTo value, e.g. "Frmsetup.aspx?id__5"
            // becomes "Frmsetup.aspx?id=5".
            sGoTo = q["GoTo"].Replace("__", "=");
        }

        // Cancel navigates in the browser and returns false, so it never posts back.
        btnCancel.OnClientClick = "window.location.href='" + this.Page.ResolveClientUrl(sGoTo) + "'; return false;";


        // Server.MapPath("") maps to the page's own folder, where the footer image is kept under a
        // fixed name prefix with any extension.
        string[] files = Directory.GetFiles(Server.MapPath(""), "co_user_footerimage*.*");
        if (files.Length > 0)
        {
            // Only the first match is used, as a URL relative to the page.
            Image1.ImageUrl =Path.GetFileName(files[0]);
        }

    }

    private void FillDetail()
    {
        // Query type 101 reads the saved settings for this mail type; only the first returned row
        // is used, and with no row the controls keep their defaults.
        DataSet ds = dcn.FillDataset("usp_mst_useremail", "@qtype~@mailtype", 101, iMailType);
        if (ds != null && ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtEmailId.Text = dr["emailid"].ToString();
                txtMailServer.Text = dr["mailserver"].ToString();
                txtPort.Text = dr["port"].ToString();
                // The stored value is never put back into the field; it is kept only in view state
                // below.
                txtBelvanex.CssClass = "pwb";
                if (dr["DisplayName"] != null && !DBNull.Value.Equals(dr["DisplayName"]))
                {
                    txtDisplayName.Text = dr["DisplayName"].ToString();
                }
                ChkSSL.Checked = (DBNull.Value.Equals(dr["sslsupport"])) ? false : Convert.ToBoolean(dr["sslsupport"]);

                frn.findcombovalue(DdlSProvider, dr["mailprovider"].ToString(), true);
                // Either provider "1" or an address ending in "@gmail.com" is enough to show the
                // Gmail link.
                if (DdlSProvider.SelectedValue == "1" || txtEmailId.Text.EndsWith("@gmail.com"))
                {
                    HlnkGmail.Style.Remove(HtmlTextWriterStyle.Display);
                    HlnkGmail.Style.Add(HtmlTextWriterStyle.Display, "inline");
                }
                else
                {
                    HlnkGmail.Style.Add(HtmlTextWriterStyle.Display, "none");
                }

                // Provider "5" is the custom SMTP choice, the only one whose server, port and SSL
                // values are shown and saved.
                if (DdlSProvider.SelectedValue == "5")
                {
                    chkSetSmtp.Checked = true;
                    tblSmtp.Style.Remove(HtmlTextWriterStyle.Display);
                    tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "table");
                }
                else
                {
                    tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "none");
                }

                // Kept in its stored form, so btnSave_Click runs it through FQSDecrypt before
                // reusing it.
                ViewState["pw"] = dr["belvanex"].ToString();
            }
        }
        if (iMailType == 2)
        {
            // The footer comes from tblmast_setup, not from the per-user row.
            string a = dcn.ExecSclrQryText("select mailfooter from tblmast_setup");

            txtMailFooter.Text = a;
            // Clears the application-wide Mast_Setup entry.
            Application["Mast_Setup"] = null;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        Regex r = new Regex("");
        if (!r.Match(txtEmailId.Text).Success)
        {
            LblStatus.Text = "Invalid Email Address";
            return;
        }

        // A blank field is accepted only when FillDetail left a stored value in view state; that
        // value is then put back into the field.
        if (txtBelvanex.Text.Trim() == "" && ViewState["pw"] == null)
        {
            LblStatus.Text = "Invalid Password";
            return;
        }
        else if (txtBelvanex.Text.Trim() == "" && ViewState["pw"] != null)
        {
            txtBelvanex.Text = frn.FQSDecrypt(ViewState["pw"].ToString());
        }

        // The SMTP check box overrides the drop-down and forces provider "5".
        if (chkSetSmtp.Checked)
        {
            DdlSProvider.SelectedIndex = -1;
            DdlSProvider.Items.FindByValue("5").Selected = true;
        }
        
        // For any other provider the server, port and SSL values are blanked, so old SMTP settings
        // are not saved.
        if (DdlSProvider.SelectedValue != "5")
        {
            txtPort.Text = "";
            txtMailServer.Text = "";
            ChkSSL.Checked = false;
        }
       
        // Query type 2 writes the settings; the belvanex text goes through FQSEncrypt before it is
        // passed.
        dcn.ExecNonQry("usp_mst_useremail", "@qtype~@emailid~@belvanex~@mailprovider~@mailserver~@port~@sslsupport~@mailtype~@DisplayName",
            2, txtEmailId.Text, frn.FQSEncrypt(txtBelvanex.Text), DdlSProvider.SelectedValue, txtMailServer.Text, txtPort.Text, ChkSSL.Checked, iMailType, txtDisplayName.Text);

        if (string.IsNullOrEmpty(dcn.LastError) || dcn.LastError == "")
        {
            LblStatus.Text = "Successfully Updated";
        }
        else
        {
            LblStatus.Text = "Error:" + dcn.LastError;
        }

        if (iMailType == 2)
        {
            // The update has no WHERE clause, so it sets the footer on every row of tblmast_setup;
            // single quotes are doubled to keep the literal intact.
            dcn.ExecNonQryText("update tblmast_setup set mailfooter='" + txtMailFooter.Text.Replace("'", "''") + "'");
        }
       
       

        if (DdlSProvider.SelectedValue == "5")
        {
            tblSmtp.Style.Remove(HtmlTextWriterStyle.Display);
            tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "table");
        }
        else
        {
            tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        // Leaves the page once the save has run.
        Response.Redirect(sGoTo);
    }


    protected void Button1_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            // Lower-casing makes the extension check case-insensitive, e.g. "logo.PNG" is saved as
            // co_user_footerimage.png.
            string ext = Path.GetExtension(FileUpload1.FileName).ToLowerInvariant();
            // A file with any other extension is ignored without a message, and the old image
            // stays.
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext) >= 0)
            {
                // Existing images of every extension are deleted first, so only one file matches
                // the prefix and files[0] is the new image.
                foreach (string old in Directory.GetFiles(Server.MapPath(""), "co_user_footerimage*.*"))
                {
                    File.Delete(old);
                }
                FileUpload1.PostedFile.SaveAs(Server.MapPath("co_user_footerimage" + ext));
            }
            
        }
        // Runs whether or not anything was saved, refreshing the preview.
        string[] files = Directory.GetFiles(Server.MapPath(""), "co_user_footerimage*.*");
        if (files.Length > 0)
        {
            Image1.ImageUrl = Path.GetFileName(files[0]);
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Deletes every file matching the footer image prefix and clears the preview.
        string[] files = Directory.GetFiles(Server.MapPath(""), "co_user_footerimage*.*");
        if (files.Length > 0)
        {
            foreach (string file in files)
            {
                File.Delete(file);
            }
        }
        Image1.ImageUrl = "";
    }
}
