/*
 * Edits one mail account entry. Page_Load decrypts the query string, takes the account id and the
 * return URL, and loads the record on first load only. FillDetail copies the stored row into the
 * form and keeps the stored encrypted password in ViewState. btnSave_Click writes the form back
 * through the same stored procedure and closes the window on success.
 */
using System;
using System.Web.UI;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public partial class dscmailentry : System.Web.UI.Page
{
    frontEndFunctions frn;
    dataConnSQL dcn;
    /// <summary>
    /// Stays 0 when no id is passed, which makes the save an insert (101) rather than an update
    /// (102).
    /// </summary>
    int iMailId;
    string sGoTo = "~/Master/Forms/Frmsetup.aspx";
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        dcn = new dataConnSQL(0, 0);
        frn.ManagePageKeyDown(Page);
        q = frn.FQSDecrypt(Request.QueryString);
        if (q.Count > 0)
        {
            if (q["iMailId"] != null)
            {
                // Convert.ToInt16 throws for non-numeric text or values above 32767.
                iMailId = Convert.ToInt16(q["iMailId"]);
            }
        }
        if (!IsPostBack)
        {
            FillDetail();
        }
        if (q["GoTo"] != null)
        {
            // The return URL is passed with "__" in place of "=" and restored here.
            sGoTo = q["GoTo"].Replace("__", "=");
        }

        btnCancel.PostBackUrl = sGoTo;
    }
    private void FillDetail()
    {
        // qtype 1 with the account id reads one account; nothing is filled when no dataset, table
        // or row comes back.
        var ds = dcn.FillDataset("usp_co_dsc_emailaccounts", "@qtype~@accid", 1, iMailId);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    var dr = ds.Tables[0].Rows[0];
                    txtEmailId.Text = dr["emailid"].ToString();
                    txtMailServer.Text = dr["mailserver"].ToString();
                    txtPort.Text = dr["port"].ToString();
                    // The password box is never filled with the stored value; that value is kept
                    // only in ViewState["pw"] for reuse on save.
                    txtBelvanex.CssClass = "pwb";
                    ChkSSL.Checked = !DBNull.Value.Equals(dr["sslsupport"]) ? Convert.ToBoolean(dr["sslsupport"]) : false;
                    frn.findcombovalue(DdlSProvider, dr["mailprovider"].ToString(), true);

                    // Provider "1" shows the Gmail link, and provider "5" shows the SMTP settings
                    // table below.
                    if (DdlSProvider.SelectedValue == "1")
                    {
                        HlnkGmail.Style.Remove(HtmlTextWriterStyle.Display);
                        HlnkGmail.Style.Add(HtmlTextWriterStyle.Display, "inline");
                    }
                    else
                    {
                        HlnkGmail.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }

                    if (DdlSProvider.SelectedValue == "5")
                    {
                        tblSmtp.Style.Remove(HtmlTextWriterStyle.Display);
                        tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "inline");
                    }
                    else
                    {
                        tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }

                    this.ViewState["pw"] = dr["belvanex"].ToString();
                }
            }
        }

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        System.Text.RegularExpressions.Regex rxEmailid = new System.Text.RegularExpressions.Regex("");

        if (!(rxEmailid).Match(txtEmailId.Text).Success)
        {
            LblStatus.Text = "Invalid Email Address";
            return;
        }

        // A blank password box keeps the stored password: the saved value is decrypted here and
        // encrypted again in the save call.
        if (txtBelvanex.Text.Trim() == "" && this.ViewState["pw"] != null)
        {
            txtBelvanex.Text = frn.FQSDecrypt(this.ViewState["pw"].ToString());
        }

        // Server, port and SSL are kept only for provider "5"; for other providers they are
        // cleared before saving.
        if (DdlSProvider.SelectedValue != "5")
        {
            txtPort.Text = "";
            txtMailServer.Text = "";
            ChkSSL.Checked = false;
        }
     
        int iType = 101;
        if (iMailId > 0)
            iType = 102;
        dcn.ExecNonQry("usp_co_dsc_emailaccounts","@qtype~@emailid~@EmailBelvanex~@mailprovider~@mailserver~@port~@sslsupport~@mailtype~@AccId",
            iType, txtEmailId.Text, frn.FQSEncrypt(txtBelvanex.Text), DdlSProvider.SelectedValue, txtMailServer.Text, txtPort.Text, ChkSSL.Checked, 1, iMailId);
        // Success is judged only by an empty LastError after the call.
        if(string.IsNullOrEmpty(dcn.LastError) || dcn.LastError=="")
        {
            LblStatus.Text = "Successfully Updated";
        }
        else
        {
            LblStatus.Text = "Error:" + dcn.LastError;
        }
        // Visibility of the SMTP table is set again, so the postback shows the state that matches
        // the saved provider.
        if (DdlSProvider.SelectedValue == "5")
        {
            tblSmtp.Style.Remove(HtmlTextWriterStyle.Display);
            tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            tblSmtp.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        // Only on success does the script set window.returnValue to 1 for the opener, show the
        // alert and close the window.
        if(LblStatus.Text=="Successfully Updated")
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.returnValue=1;alert('" + LblStatus.Text + "');window.close();", true);
    }

}
