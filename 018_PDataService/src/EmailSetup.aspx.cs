/*
 * Maintains the rows of tbl_dms_emailsetup through a repeater and a detail panel, and sets each
 * navigation link's behaviour from the user's permissions. Page_Load wires links and handlers on
 * every request and binds the list on the first load; button postbacks then add, load, update or
 * remove an account, and each of these ends by rebinding the list. The selected account's AutoId
 * travels in HdnAutoId, and LoadAccountData keeps the decrypted stored password in Session["pw" +
 * AutoId] so that an update with an empty password box keeps it. Database calls use dmsutil's
 * Express or Compact methods depending on Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MelveVo_EmailSetup : System.Web.UI.Page
{
    /// <summary>
    /// Shared by the load, insert, update and delete steps; LoadMailAccountList, LoadAccountData
    /// and BttnRemove_Click each replace it with a new instance.
    /// </summary>
    dmsutil obj = new dmsutil();
    /// <summary>
    /// Read from Session["UserLavel"] in Page_Load; SetLocationLinks treats any value above 1 as
    /// lacking rights to A7 and A9.
    /// </summary>
    private int userlevel;
    private System.Data.DataSet Ds = null;
    public int TemplateType = 1;
    /// <summary>
    /// Created in Page_Load, which runs before any button event, so it is already set when the
    /// handlers call its encrypt and decrypt methods.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn = null;
    private string SqlQry = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null )
            Response.Redirect("SessionExpire.aspx");


        // The page is sent with no-cache headers so the browser requests it again instead of
        // showing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        userlevel = Convert.ToInt32(Session["UserLavel"].ToString());

        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // The email box's onblur passes the client ids of the provider list and the three server
        // rows to checkSPr.
        TxtEmailId.Attributes.Add("onblur", "checkSPr(" + TxtEmailId.ClientID + "," + DdlSProvider.ClientID + 
            "," + trpopserver.ClientID + "," + trsmtpserver.ClientID + "," + trsslsupport.ClientID + ");");

        SetLocationLinks();

        // The repeater is bound only on the first GET; the postback handlers rebind it themselves
        // after they change data.
        if (!IsPostBack)
            LoadMailAccountList();

        // Runs on every request and calls EnableDisableDetail(false); button events fire after
        // Page_Load, so BttnAdd_Click and LoadAccountData can re-enable the fields for that
        // response.
        AddCtrlAttrib();
    }

    private void AddCtrlAttrib()
    {
        BttnAdd.Attributes.Add("onClick", "return AddEmailAccount();");
        BttnUpdate.Attributes.Add("onClick", "return CheckMendatory();");
        BttnSave.Attributes.Add("onClick", "return CheckMendatory();");
        BttnEdit.Attributes.Add("onClick", "return EditAccount();");
        BttnRemove.Attributes.Add("onClick", "return DeleteAccount();");

        EnableDisableDetail(false);
    }

    private void LoadMailAccountList()
    {
        obj = new dmsutil();

        // Every row of tbl_dms_emailsetup is listed, with Sr numbering the rows 1, 2, 3 in AutoId
        // order.
        SqlQry = "SELECT ROW_NUMBER() OVER (ORDER BY ems.AutoId) AS Sr,ems.*" +
            " FROM tbl_dms_emailsetup ems";

        if (Session["SoftLevel"].ToString() == "Express")
            Ds = obj.GetDataSetExpress(SqlQry);
        else
            Ds = obj.GetDataSetCompact(SqlQry);

        rptEmailAccList.ItemDataBound += new RepeaterItemEventHandler(rptEmailAccList_ItemDataBound);
        rptEmailAccList.DataSource = Ds.Tables[0];
        rptEmailAccList.DataBind();
    }

    private void rptEmailAccList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Only data rows, with ItemIndex 0 and up, get the click handler and the alternating
        // colours: #F7F6F3 for even indexes and White for odd ones.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");

            Tr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            Tr.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            Tr.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
        }
    }

    /// <summary>
    /// bFlag only sets the Enabled state of the text boxes; the POP, SMTP and SSL rows are hidden
    /// in both cases, and LoadAccountData shows them again for providers 4 and up.
    /// </summary>
    private void EnableDisableDetail(Boolean bFlag)
    {
        TxtAccName.Enabled = bFlag;
        TxtEmailId.Enabled = bFlag;
        TxtBelvanex.Enabled = bFlag;
        TxtIPort.Enabled = bFlag;
        TxtIserver.Enabled = bFlag;
        TxtOPort.Enabled = bFlag;
        TxtOserver.Enabled = bFlag;
        TxtBelvanex.Enabled = bFlag;
        // The display entry is removed before "none" is added so each row carries a single display
        // value.
        trpopserver.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        trpopserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");

        trsmtpserver.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        trsmtpserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");

        trsslsupport.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        trsslsupport.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
    }

    private void SetLocationLinks()
    {
        // STYPE is compared here with the exact case "DMS", so Exit goes to ../Default.aspx only
        // for that value and to the switchboard page otherwise.
        if (Session["STYPE"].ToString() == "DMS")
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Default.aspx');return false;");
        else
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSwitchBoard.aspx');return false;");

        // Each GetSw block gives its links one of two onclick handlers: a permission alert when
        // GetSw returns false, or their navigation or message when it returns true.
        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swSearch, 12))
        {
            A2.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            this.FindinAll.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            this.FindinDoc.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
            A2.Attributes.Add("onclick", "document.location.replace('frmsearch.aspx');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swCapture, 12))
        {
            A1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            this.lnkUnApprove.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
        {
            A1.Attributes.Add("onclick", "document.location.replace('capture.aspx');return false;");
            this.lnkUnApprove.Attributes.Add("onclick", "document.location.replace('fmrApprovel.aspx');return false;");
        }

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swPrint, 12))
            A4.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A4.Attributes.Add("onclick", "alert('under construction.');return false;");
        // Users whose userlevel is above 1 get permission alerts on A7 and A9; users at level 1 or
        // below get the setup.aspx link on A7.
        if (userlevel > 1)
        {
            A7.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            A9.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
            A7.Attributes.Add("onclick", "document.location.replace('setup.aspx');return false;");
        // Attributes.Add replaces an existing value, so for "DMS" sessions A7 opens setup.aspx
        // whatever the userlevel.
        if (Session["STYPE"].ToString() == "DMS")
           A7.Attributes.Add("onclick", "document.location.replace('setup.aspx');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swHelp, 12))
            A3.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A3.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swLogoff, 12))
            A5.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A5.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swEmail, 12))
            A6.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A6.Attributes.Add("onclick", "document.location.replace('ITE.aspx');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swMasterSetup, 12))
        {
            lnkmastsetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else {
            lnkmastsetting.Attributes.Add("onclick", "alert('under construction.');return false;");
        }

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swEmployee, 12))
        {
            lnkusersetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
        {
            lnkusersetting.Attributes.Add("onclick", "document.location.replace('UserSettings.aspx');return false;");
        }

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swUser, 12))
        {
            lnkothsetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
        {
            lnkothsetting.Attributes.Add("onclick", "alert('under construction.');return false;");
        }

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swDataUtility, 12))
            lnkDataUtility.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkDataUtility.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swGenUtility, 12))
            lnkGenUtility.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkGenUtility.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw((int)CalriMex.UserPermission.SwFeature.swStampandCaptcha, 12))
            lnkStancapt.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkStancapt.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (Session["STYPE"].ToString().Trim() == "DMS")
        {
            SetAsPerSoftType();
        }
        // These links are hidden after their handlers are set, so none of them is rendered.
        this.A3.Visible = false;
        this.A4.Visible = false;
        this.A5.Visible = false;
        this.lnkmastsetting.Visible = false;
        this.lnkDataUtility.Visible = false;
        this.lnkHelp.Visible = false;
        this.lnkLogoff.Visible = false;
        this.A8.Visible = false;

        // This handler is set after the userlevel check, so every user's A9 opens SMSManager.aspx.
        A9.Attributes.Add("onclick", "document.location.replace('SMSManager.aspx');return false;");

        // Convert.ToInt32 turns a missing session value into 0, so a missing or non-positive
        // DMSLicUpTo shows the demo title.
        if (Convert.ToInt32(Session["DMSLicUpTo"]) <= 0)
            Label4.Text = "MelveVo (Demo)";

        lnkorganizer.Attributes.Add("onclick", "document.location.replace('ContactList.aspx');return false;");
    }

    private void SetAsPerSoftType()
    {
        this.lnkEWS.Visible = true;
        this.lnkhome.Visible = true;
        this.A7.InnerText = "Master Setup";
    }

    protected void FindinAll_ServerClick(object sender, EventArgs e)
    {
        // The search text is URL-encoded so that spaces and symbols survive in the query string.
        Response.Redirect("frmsearch.aspx?Findin=" + Server.UrlEncode(txtfind.Text));
    }

    protected void FindinDoc_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("frmsearch.aspx?Findindoc=" + Server.UrlEncode(txtfind.Text));
    }

    protected void lnkEWS_ServerClick(object sender, EventArgs e)
    {
        // Acts only for "DMS" sessions; for other types the click posts back and the page stays
        // where it is.
        if (Session["STYPE"].ToString() == "DMS")
            Response.Redirect("~/MultiMarketing/Default.aspx?" + obj.GetQryString());
    }

    protected void lnkhome_ServerClick(object sender, EventArgs e)
    {
        if (Session["STYPE"].ToString() == "DMS")
            Response.Redirect("DefaultDocMan.aspx");
    }
    protected void BttnAdd_Click(object sender, EventArgs e)
    {
        // Prepares an empty, enabled form for a new account, clears the SSL box and swaps the Add
        // button for Save.
        EnableDisableDetail(true);
        TxtAccName.Text = TxtEmailId.Text = TxtBelvanex.Text = TxtIPort.Text = TxtIserver.Text = TxtOPort.Text = TxtOserver.Text = string.Empty;
        chkssl.Checked = false;
        this.Page.Form.DefaultFocus = TxtAccName.ClientID;
        BttnAdd.Visible = false;
        BttnSave.Visible = true;
    }

    protected void BttnSave_Click(object sender, EventArgs e)
    {
        AddNewAccount();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        LoadMailAccountList();
    }

    private void AddNewAccount()
    {
        string accname = TxtAccName.Text.Trim();
        string userid = TxtEmailId.Text.Trim();
        string belvanex = TxtBelvanex.Text.Trim();
        int pop_port;
        // An empty or non-numeric port leaves TryParse's out value at 0, so 0 is stored for that
        // port.
        int.TryParse(TxtIPort.Text.Trim(), out pop_port);
        string pop_server = TxtIserver.Text.Trim();
        int smtp_port;
        int.TryParse(TxtOPort.Text.Trim(), out smtp_port);
        string smtp_server = TxtOserver.Text.Trim();
        bool issl = chkssl.Checked;


        SqlQry = "INSERT INTO tbl_dms_emailsetup (AccName,EmailId,Password,mailprovider,popmailserver,popport,smtpmailserver,smtpport,sslsupport,UserId)";

        // Text values have each ' doubled so they fit inside T-SQL string literals, so O'Neil
        // becomes 'O''Neil'. The password is stored as FQSEncrypt's output, the provider and ports
        // as integers, SSL as 1 or 0, and the owner as Session["UserId"].
        SqlQry += "VALUES('" + accname.Replace("'", "''") + "','" + userid.Replace("'", "''") + "','" + frn.FQSEncrypt(belvanex).Replace("'", "''") + "'," +
               Convert.ToInt32(DdlSProvider.SelectedValue) + ",'" + pop_server.Replace("'", "''") + "'," + pop_port + ",'" + smtp_server.Replace("'", "''") + "'," + smtp_port +
               "," + (chkssl.Checked ? 1 : 0) + "," + Convert.ToInt32(Session["UserId"].ToString()) + ")";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(SqlQry);
        else
            obj.UpdateDataCompact(SqlQry);

        LoadMailAccountList();
        TxtAccName.Text = TxtEmailId.Text = TxtBelvanex.Text = TxtIPort.Text = TxtIserver.Text = TxtOPort.Text = string.Empty;
        // Clearing HdnRowIndex drops the stored row index once the list has been rebuilt.
        HdnRowIndex.Value = "";
    }

    protected void BttnEdit_Click(object sender, EventArgs e)
    {
        // HdnAutoId must hold the selected account's numeric AutoId; an empty value makes
        // Convert.ToInt32 throw a FormatException.
        LoadAccountData(Convert.ToInt32(HdnAutoId.Value));
    }

    private void LoadAccountData(int AccountId)
    {
        EnableDisableDetail(true);
        obj = new dmsutil();

        SqlQry = "SELECT * FROM tbl_dms_emailsetup WHERE AutoId=" + AccountId;

        if (Session["SoftLevel"].ToString() == "Express")
            Ds = obj.GetDataSetExpress(SqlQry);
        else
            Ds = obj.GetDataSetCompact(SqlQry);

        // Only the first row is read; if no row has this AutoId, Rows[0] throws.
        DataRow Dr = Ds.Tables[0].Rows[0];

        TxtAccName.Text = Dr["AccName"].ToString();
        TxtEmailId.Text = Dr["EmailId"].ToString();
        TxtIserver.Text = Dr["popmailserver"].ToString();
        TxtIPort.Text = Dr["popport"].ToString();
        TxtOserver.Text = Dr["smtpmailserver"].ToString();
        TxtOPort.Text = Dr["smtpport"].ToString();
        // A NULL sslsupport leaves the box unchecked instead of reaching Convert.ToBoolean.
        chkssl.Checked = !DBNull.Value.Equals(Dr["sslsupport"]) &&
            Convert.ToBoolean(Dr["sslsupport"]);

        // The password is not written back into TxtBelvanex; its decrypted value is kept in the
        // session under "pw" plus the AutoId, for example "pw15", and UpdateTemplate reuses it
        // when the box is left blank.
        Session["pw" + AccountId] = frn.FQSDecrypt(Dr["Password"].ToString());

        BttnEdit.Visible = false; BttnUpdate.Visible = true;
        DdlSProvider.SelectedValue = Dr["mailprovider"].ToString();
        trpopserver.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        trsmtpserver.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        trsslsupport.Style.Remove(System.Web.UI.HtmlTextWriterStyle.Display);
        // Provider values of 4 and above show the POP, SMTP and SSL rows and lower values hide
        // them, which matches UpdateTemplate blanking those settings for providers below 4.
        if (Convert.ToInt32(Dr["mailprovider"].ToString()) >= 4)
        {
            trpopserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "inline");
            trsmtpserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "inline");
            trsslsupport.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            trpopserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            trsmtpserver.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            trsslsupport.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
        }

        TxtBelvanex.CssClass = "pwb";
    }

    protected void BttnUpdate_Click(object sender, EventArgs e)
    {
        // After the update the Edit button returns and HdnAutoId is cleared, so no account stays
        // selected.
        UpdateTemplate();
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        HdnAutoId.Value = string.Empty;
    }

    private void UpdateTemplate()
    {
        string accname = TxtAccName.Text.Trim();
        string userid = TxtEmailId.Text.Trim();
        string belvanex = TxtBelvanex.Text.Trim();
        int pop_port;
        int.TryParse(TxtIPort.Text.Trim(), out pop_port);
        string pop_server = TxtIserver.Text.Trim();
        int smtp_port;
        int.TryParse(TxtOPort.Text.Trim(), out smtp_port);
        string smtp_server = TxtOserver.Text.Trim();
        bool issl = chkssl.Checked;
        int AccountId = Convert.ToInt32(HdnAutoId.Value);

        // An empty password box keeps the stored password; this needs LoadAccountData to have run
        // for the same AutoId in this session, otherwise the session entry is null.
        if (TxtBelvanex.Text.Trim() == "")
            belvanex = Session["pw" + AccountId].ToString();

        // For providers below 4 the server settings are stored empty; provider 2, for example,
        // writes popport=0 and popmailserver=''.
        if (Convert.ToInt32(DdlSProvider.SelectedValue) < 4)
        {
            pop_port = 0;
            pop_server = "";
            smtp_port = 0;
            smtp_server = "";
        }

        // Uses the same quoting and encryption as AddNewAccount, matches the row by AutoId and
        // leaves UserId unchanged.
        SqlQry = "UPDATE tbl_dms_emailsetup SET AccName='" + accname.Replace("'", "''") + "',EmailId='" + userid.Replace("'", "''") + 
            "',Password='" + frn.FQSEncrypt(belvanex).Replace("'", "''") + "',mailprovider=" + Convert.ToInt32(DdlSProvider.SelectedValue) + 
            ",popmailserver='" + pop_server.Replace("'", "''") + "',popport=" + pop_port + ",smtpmailserver='" + smtp_server.Replace("'", "''") + "',smtpport=" + 
            smtp_port + ",sslsupport=" + (chkssl.Checked ? 1 : 0) + " WHERE AutoId=" + AccountId;

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(SqlQry);
        else
            obj.UpdateDataCompact(SqlQry);

        LoadMailAccountList();
        // Clears the form and the row selection so the next response shows no account data.
        TxtAccName.Text = TxtEmailId.Text = TxtBelvanex.Text = TxtIPort.Text = TxtIserver.Text = TxtOPort.Text = TxtOserver.Text = string.Empty;
        chkssl.Checked = false;
        HdnRowIndex.Value = "";
    }

    protected void BttnRemove_Click(object sender, EventArgs e)
    {

        // Deletes the row whose AutoId is in HdnAutoId, then rebinds the list so the row no longer
        // appears.
        int AccountId = Convert.ToInt32(HdnAutoId.Value);
        SqlQry = "DELETE FROM tbl_dms_emailsetup WHERE AutoId=" + AccountId;
        obj = new dmsutil();
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(SqlQry);
        else
            obj.UpdateDataCompact(SqlQry);

        LoadMailAccountList();
    }
}
