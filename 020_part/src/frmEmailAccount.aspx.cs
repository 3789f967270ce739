/*
 * Edits one mail account record through the usp_mail_SetupAccounts procedure. On first load,
 * Page_Load reads the query string and calls FillEmail, which loads an existing account with query
 * type 11. btnOk_Click saves the form with query type 12, and btnDelete_Click removes the account
 * with query type 13. The account id is held in ViewState through iEmailId, so it survives
 * postbacks and stays zero for a new or copied account. Stored passwords are kept in ViewState
 * exactly as read, while the password boxes only receive a fixed marker string that the save
 * handler swaps back for the stored value.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class MailManager_Setup_frmEmailAccount : System.Web.UI.Page
{
    /// <summary>
    /// Account id kept in ViewState; it reads as 0 when nothing was stored, which the page treats
    /// as a new account, e.g. before FillEmail runs or after a copy resets it.
    /// </summary>
    private int iEmailId
    {
        get
        {
            int i = 0;
            if (ViewState["EmailId"] != null) { i = Convert.ToInt32(ViewState["EmailId"]); }

            return i;
        }
        set { ViewState["EmailId"] = value; }
    }

    /// <summary>
    /// Writable copy of the query string, so a copy request can add emailAutoId before FillEmail
    /// reads it.
    /// </summary>
    private NameValueCollection q;
    CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.CommFunctions.dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Connection and helpers are rebuilt on every request, postbacks included, because page
        // fields are not kept between requests.
        dcn = MM.getDcn();
        frn = new frontEndFunctions();

        if (!Page.IsPostBack) { lblHead.Text = "Create New Email Account"; }

        if (Request.QueryString.Count > 0)
        {
            q = new NameValueCollection(Request.QueryString);
            // The form is filled only on the first request; on postbacks the controls keep their
            // posted values.
            if (q["emailAutoId"] != null && !Page.IsPostBack) { FillEmail(); }
            else if (q["copyId"] != null && !Page.IsPostBack)
            {
                // A copy loads the source account, then clears the identifying fields and sets
                // iEmailId to 0, so the later save is not tied to the source account's id.
                q.Add("emailAutoId", q["copyId"]);
                FillEmail(); txtEmailID.Enabled = true; txtEmailID.Text = ""; txtDisplayName.Text = "";
                hlnkCopy.Visible = false; hlnkSign.Visible = false; btnDelete.Visible = false; iEmailId = 0;
            }
        }

        if (!Page.IsPostBack)
        {
            // A new account gets its user list from query type 2; an existing account gets it from
            // the second table that FillEmail reads.
            if (iEmailId <= 0) { FillUserList(); }
        }

        // View type 254 runs the page as a pop-up: the user list and links are hidden and Cancel
        // closes the window, while hdnView carries the mode into later postbacks.
        if (Request.QueryString["viewtype"] != null && Request.QueryString["viewtype"] == "254")
        {
            dvUserList.Visible = false; hdnView.Value = "254";
            btnCancel.OnClientClick = "window.close(); return false;";
            hlnkCopy.Visible = false; hlnkSign.Visible = false;
        }

        // This check runs on every request against the current text, so the validation group
        // follows whatever id is entered.
        if (txtEmailID.Text.ToUpper().Equals("COMPUDMS")) { btnOk.ValidationGroup = "C"; }
    }

    private void FillUserList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType", 2);
        rptList.DataSource = ds; rptList.DataBind();
    }

    private void FillEmail()
    {
        // Query type 11 is read as the account row in table 0 and its user list in table 1; if no
        // row comes back, the form stays in create mode.
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType~@emailAutoId", 11, q["emailAutoId"]);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            lblHead.Text = "Modify Email Account";

            txtEmailUserId.Text = txtEmailID.Text;
            txtEmailID.Enabled = false; btnDelete.Visible = true;
            hlnkSign.NavigateUrl = "frmSignatureSetup.aspx?ActType=FILL&objId=" + Request.QueryString["emailAutoId"] + "&objType=1&retPath=frmEmailAccount.aspx?emailAutoId=" + Request.QueryString["emailAutoId"];
            hlnkSign.Visible = true;
            hlnkCopy.NavigateUrl = "frmEmailAccount.aspx?copyId=" + q["emailAutoId"];
            hlnkCopy.Visible = true;

            DataRow dr = ds.Tables[0].Rows[0];
            iEmailId = Convert.ToInt32(q["emailAutoId"]);

            txtDisplayName.Text = dr["DisplayName"].ToString();
            txtEmailUserId.Text = dr["EmailUserId"].ToString();
            txtEmailID.Text = dr["EmailID"].ToString();
            txtPassword.Text = dr["emailBelvanex"].ToString();

            chkOutSame.Checked = true;
            // chkOutSame is the inverse of outEmailApp and stays checked when that column is null.
            if (!DBNull.Value.Equals(dr["outEmailApp"])) { chkOutSame.Checked = !Convert.ToBoolean(dr["outEmailApp"].ToString()); }
            if (!DBNull.Value.Equals(dr["outEmailUserId"]) && dr["outEmailUserId"].ToString() != "")
            {
                txtOutEmailUserId.Text = dr["outEmailUserId"].ToString();
                txtOutEmailPassword.Text = dr["outEmailBelvanex"].ToString();
                if (dr["outEmailProvider"].ToString() == "5") { chkOutgoing.Checked = true; }

                // The stored encrypted value goes to ViewState, and the box only shows the marker
                // when the decrypted value is non-empty, so btnOk_Click can tell an untouched
                // password from a new one.
                ViewState["OBelvanex"] = txtOutEmailPassword.Text;
                txtOutEmailPassword.Attributes.Add("value", frn.FQSDecrypt(txtOutEmailPassword.Text) != "" ? "r$}./(@x" : "");
                if (txtOutEmailPassword.Text != "") { txtOutEmailPassword.Attributes.Add("belvanex", "set"); }
            }

            ViewState["Belvanex"] = txtPassword.Text;
            txtPassword.Attributes.Add("value", frn.FQSDecrypt(txtPassword.Text) != "" ? "r$}./(@x" : "");
            if (txtPassword.Text != "") { txtPassword.Attributes.Add("belvanex", "set"); }

            chkIncoming.Checked = MM.cBool(dr["IncomingUse"]);
            chkOutgoing.Checked = MM.cBool(dr["OutgoingUse"]);
            if (dr["emailProvider"].ToString() == "5") { chkManualSetting.Checked = true; }
            txtInMailServer.Text = dr["inMailServer"].ToString();
            txtInPort.Text = dr["inPort"].ToString();
            chkInSSL.Checked = MM.cBool(dr["inSslSupport"]);

            txtOutMailServer.Text = dr["outMailServer"].ToString();
            txtOutPort.Text = dr["outPort"].ToString();
            chkOutSSL.Checked = MM.cBool(dr["outSslSupport"]);

            chkCatchAll.Checked = MM.cBool(dr["CatchMail"]);
            // SelectedValue throws if the stored interval is not one of the list items.
            ddlDownloadInterval.SelectedValue = dr["DownloadInterval"].ToString();
            chkForceDownload.Checked = MM.cBool(dr["ForceDownload"]);

            rptList.DataSource = ds.Tables[1]; rptList.DataBind();
        }
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        int iIncProvider = 5, iOutProvider = 5;
        if (txtEmailUserId.Text == "") { txtEmailUserId.Text = txtEmailID.Text; }
        string sEmail = txtEmailUserId.Text.ToLower(), sOutEmail = txtOutEmailUserId.Text.ToLower();

        if (sEmail.IndexOf("@gmail.") > 0) { iIncProvider = 1; }
        else if (sEmail.IndexOf("@live.") > 0 || sEmail.IndexOf("@hotmail.") > 0) { iIncProvider = 2; }
        else if (sEmail.IndexOf("@yahoo.") > 0) { iIncProvider = 3; }
        // Manual settings override any domain match.
        if (chkManualSetting.Checked) { iIncProvider = 5; }

        if (sOutEmail.IndexOf("@gmail.") > 0) { iOutProvider = 1; }
        else if (sOutEmail.IndexOf("@live.") > 0 || sOutEmail.IndexOf("@hotmail.") > 0) { iOutProvider = 2; }
        else if (sOutEmail.IndexOf("@yahoo.") > 0) { iOutProvider = 3; }
        if (chkOutgoing.Checked) { iOutProvider = 5; }

        // If the box still holds the marker, the previously stored value is sent unchanged; any
        // other text, empty included, is encrypted as a new password.
        if (txtPassword.Text == "r$}./(@x" && ViewState["Belvanex"] != null) { txtPassword.Text = ViewState["Belvanex"].ToString(); }
        else { txtPassword.Text = frn.FQSEncrypt(txtPassword.Text); }

        if (txtOutEmailPassword.Text == "r$}./(@x" && ViewState["OBelvanex"] != null) { txtOutEmailPassword.Text = ViewState["OBelvanex"].ToString(); }
        else { txtOutEmailPassword.Text = frn.FQSEncrypt(txtOutEmailPassword.Text); }

        // Query type 12 saves the form with iEmailId, which is 0 for a new or copied account;
        // hdnUserId carries the chosen users, and the last argument is the inverse of chkOutSame,
        // matching how FillEmail reads outEmailApp.
        dcn.ExecNonQry("usp_mail_SetupAccounts",
                    "@QType~@emailAutoId~@EmailID~@EmailUserId~@DisplayName~@emailBelvanex~@emailProvider~@inMailServer~@inPort~@inSslSupport~@outMailServer~@outPort~@outSslSupport~@IncomingUse~@OutgoingUse~@ForceDownload~@DownloadInterval~@paraValues~@CatchMail~@outEmailUserId~@outEmailBelvanex~@outEmailProvider~@outEmailApp",
                    12, iEmailId, txtEmailID.Text, txtEmailUserId.Text, txtDisplayName.Text,
                    txtPassword.Text, iIncProvider, txtInMailServer.Text, txtInPort.Text, chkInSSL.Checked,
                    txtOutMailServer.Text, txtOutPort.Text, chkOutSSL.Checked, chkIncoming.Checked, chkOutgoing.Checked,
                    chkForceDownload.Checked, ddlDownloadInterval.SelectedItem.Value,
                    hdnUserId.Value, chkCatchAll.Checked, txtOutEmailUserId.Text, txtOutEmailPassword.Text, iOutProvider, !chkOutSame.Checked);

        // Any error text from the procedure is shown, but the window is still closed or refreshed
        // afterwards.
        lblResult.Text = dcn.LastError;
        if (hdnView.Value == "254")
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.close(); ", true);
        }
        else { ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "refreshMain();", true); }
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@emailAutoId", 13, iEmailId);
        // A reference constraint conflict is detected from the error text and reported as the
        // account still holding emails; any other result falls through to closing or refreshing.
        if (dcn.LastError != null && dcn.LastError.ToString().Contains("The DELETE statement conflicted with the REFERENCE constraint"))
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Emails Exist in this account.');", true);
        }
        else
        {
            if (hdnView.Value == "254")
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.close();  ", true);
            }
            else { ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "refreshMain();", true); }
        }
    }
}
