/*
 * Lets a logged-in user manage SMS settings. It shows up to three alert mobile numbers and the SMS
 * recharge history from the database, shows SMS credit and buyable packs, and handles sender ID
 * registration through the gateway's "sid" action. Page_Load picks a panel from the OptionId query
 * value. When an AjaxId query value is present, it instead runs UpdateField, which writes a short
 * plain-text reply. A pack purchase goes from the pack grid's PackInfo attribute to MakePayment,
 * or a sender ID purchase to RegisterSenderID; each works out a taxed total and hands it to
 * ExecutePayment, which calls the configured payment processor and redirects. Every sender ID
 * action ends by calling SetSenderIdOptions, which rebuilds that panel from a fresh gateway status
 * query.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net;
using System.IO;
using CalriMex;
using CalriMex.CommFunctions;

/// <summary>
/// Description		:	Code Behind for RenlarelDMS_SMSManager.aspx. This is page is responsible for SMS Credit Purchase.
/// </summary>

public partial class RenlarelDMS_SMSManager : System.Web.UI.Page
{
    /// <summary>
    /// SqlQry is shared scratch space for the SQL built by UpdateField and LoadData. ErrMsg holds
    /// the cleaned exception text that UpdateField sends back on failure.
    /// </summary>
    string SqlQry = string.Empty, ErrMsg = string.Empty;
    /// <summary>
    /// Tax rates in percent, used for the rates shown on the page, the per-pack PackInfo amounts,
    /// MakePayment and RegisterSenderID. For a base of 100 they add 10 + 2 + 1, giving 113.
    /// </summary>
    float ServiceTax = 10, EdCess = 2, HEdCess = 1;
    /// <summary>
    /// Set from the SMSGatewayUrl app setting on every Page_Load. Gateway calls either append a
    /// "?action=..." query to it or append "DMGateway.aspx".
    /// </summary>
    string _HostUrl = string.Empty;

    /// <summary>
    /// The only column names UpdateField accepts. Any other name gets the reply "DMSERR#Invalid
    /// field name." and no query runs. The names match those wired to client UpdateField calls in
    /// AddCtrlAttrib.
    /// </summary>
    private static readonly string[] UpdatableFields = { "ISDCode_1", "MobileNo_1", "ToSend_1", "ISDCode_2", "MobileNo_2", "ToSend_2", "ISDCode_3", "MobileNo_3", "ToSend_3" };

    #region Page Events

    /// <summary>
    /// Runs on every request, including AJAX field updates and button postbacks. It sets up the
    /// session-derived fields, then builds the UI only on a first, non-AJAX load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the response, so none of the code below runs without a
        // UserId in session.
        if (Session["UserId"] == null) { Response.Redirect("SessionExpire.aspx"); }

        // The setting must exist; calling ToString on a missing app setting throws.
        _HostUrl = System.Configuration.ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString();

        // Defaults to 0 when the session has no level. AddCtrlAttrib compares it with 1 when
        // wiring the A7 link.
        UserLevel = Session["UserLavel"] != null ? Convert.ToInt32(Session["UserLavel"].ToString()) : 0;
        UserId = Convert.ToInt32(Session["UserId"]);

        // AJAX requests are plain GETs, so IsPostBack is also false for them; the AjaxId check
        // keeps them out of the full UI build.
        if (!IsPostBack && Request.QueryString["AjaxId"] == null)
        {
            // With OptionId missing or "1", the recharge panel shows. "2" shows history. Any other
            // value shows the sender ID panel, which needs a gateway call.
            if (Request.Params["OptionId"] == null || Request.Params["OptionId"].Equals("1"))
            {
                dvRechargeOption.Visible = true;
                BttnRechargeNow.CssClass = "ActiveButton";
            }
            else if (Request.Params["OptionId"] == null || Request.Params["OptionId"].Equals("2"))
            {
                dvRechargeHistory.Visible = true;
                BttnRechargeHistory.CssClass = "ActiveButton";
            }
            else
            {
                TblSenderId.Visible = true;
                BttnSenderId.CssClass = "ActiveButton";
                SetSenderIdOptions();
            }

            new dmsutil().SetPageTitle(Label4, ImgLogo); //Set Page Title According to Product
            LoadData();

            // The STYPE session value must be set here. Only "DMS" users get the pack grid.
            if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS") {
                LoadRechargeOption();
            }

            AddCtrlAttrib();
        }
        else if (Request.QueryString["AjaxId"] != null)
        {
            // All three query values must be present, because ToString on a missing one throws.
            // UpdateField clears the response and writes its reply.
            string sFieldName = Request.QueryString["FieldName"].ToString();
            string sFieldType = Request.QueryString["FieldType"].ToString();
            string sFieldValue = Request.QueryString["FieldValue"].ToString();
            UpdateField(sFieldName, sFieldType, sFieldValue);
        }

        // Runs on first load, including the AJAX path. DMS users see the pack table but not the
        // mobile-number tables; other types see the reverse.
        if (!IsPostBack)
            if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS") {
                TblMobileInfo.Visible = TblMobileNumbers.Visible = false;
            } else {
                TblSMSPack.Visible = false;
            }

        // Attached on every request. The client functions run in order, and the postback is
        // cancelled as soon as one of them returns false.
        BttnRegisterSenderID.Attributes.Add("onClick", "if(IsValidMobileNumber(document.getElementById('" + TxtSenderId.ClientID + "'))==true) { if(CheckTC(1)==true) { return IsAlreadyRegistered(); } else { return false; } } else { return false; }");
    }

    #endregion

    #region Set Sender ID Registration Option

    /// <summary>
    /// Starts by hiding and clearing every sender ID control, then queries the gateway with
    /// subact=0. Column "s" of row 0 reads "0" when no ID is registered and "1" when one is. An
    /// optional row 1 with "2" or "3" marks a pending registration or de-registration, with the
    /// pending ID in its "sid" column.
    /// </summary>
    private void SetSenderIdOptions()
    {
        TdInfo.Visible = false; TdSenderIdRegInfo.InnerHtml = ""; TxtConfirmationCode.Text = ""; TrCodeReq.Visible = false;
        TdConfirmCode.Visible = false; TdSenderId.Visible = false;
        BttnRegisterSenderID.Visible = false; BttnDeRegisterSenderID.Visible = false; BttnConfirmRegister.Visible = false; BttnConfirmDeRegister.Visible = false;
        // Removed so a registered ID from an earlier state is not rendered when none is registered
        // now.
        BttnRegisterSenderID.Attributes.Remove("RegisteredSenderId");

        // The GET below asks the gateway for the current user's sender ID status.
        DataTable DtTemp = null;
        string pURL = _HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=0";
        string sRespose = GetWebResponse(pURL, "GET");
        DtTemp = ConvertToTable(sRespose);

        // A null table means the gateway replied with an "error" text or XML with no tables, so
        // everything stays hidden. Otherwise Rows[0] is read without a count check, so the reply
        // must hold at least one row.
        if (DtTemp == null) { return; }
        if (DtTemp.Rows[0]["s"].ToString() == "0")
        {
            // A registration is pending and no ID is registered yet. The confirmation-code entry
            // replaces the payment and terms rows. "REG#<sid>" tells SendCode which ID to resend
            // the code for.
            if (DtTemp.Rows.Count > 1 && DtTemp.Rows[1]["s"].ToString() == "2") // is Pending For Registration
            {
                trPaymentSIDBy.Visible = false; trTC.Visible = false; trPayment.Visible = false;
                TdConfirmCode.Visible = true;
                TdInfo.Visible = true; TdInfo.InnerHtml = "<span style=\"color: blue\"><b>Please enter confirmation code you have received on your Mobile.</b></span>";
                // Client-side check that blocks the confirm postback while the code box is empty.
                BttnConfirmRegister.Attributes.Add("onClick", "if(document.getElementById('" + TxtConfirmationCode.ClientID + "').value.length == 0) { alert('Please Enter Confirmation Code To Register Sender ID !'); return false; } else { return true; }");
                BttnConfirmRegister.Visible = true;
                TrCodeReq.Visible = true; LnkCodeRequest.CommandArgument = "REG#" + DtTemp.Rows[1]["sid"].ToString();
            }
            else
            {
                // Nothing registered and nothing pending, so the payment, terms and register
                // controls are shown.
                trPaymentSIDBy.Visible = true; trTC.Visible = true; trPayment.Visible = true;
                BttnRegisterSenderID.Visible = true; TdSenderId.Visible = true;
                TdSenderIdRegInfo.InnerHtml = "<b><span style=\"color: blue\">No Sender ID Registered !</span><b/>"; TdSenderIdRegInfo.Visible = true;
            }

            BttnRegisterSenderID.Text = "Register Sender ID";
        }
        else if (DtTemp.Rows[0]["s"].ToString() == "1")
        {
            // The registered ID is also rendered as a RegisteredSenderId attribute on the register
            // button, which the page's client script can read.
            string sRegSenderId = DtTemp.Rows[0]["sid"].ToString();
            TdSenderIdRegInfo.InnerHtml = "<b>Your Regisered Sender ID : <span style=\"color: blue\">[ " + sRegSenderId + " ]</span></b>"; TdSenderIdRegInfo.Visible = true;
            BttnRegisterSenderID.Attributes.Add("RegisteredSenderId", sRegSenderId);

            if (DtTemp.Rows.Count > 1 && DtTemp.Rows[1]["s"].ToString() == "2")
            {
                trPaymentSIDBy.Visible = false; trTC.Visible = false; trPayment.Visible = false;
                // For this case, the pending ID is passed to the confirm button through its
                // CommandArgument.
                TdConfirmCode.Visible = true; BttnConfirmRegister.Visible = true; BttnConfirmRegister.CommandArgument = DtTemp.Rows[1]["sid"].ToString();
                TdSenderIdRegInfo.InnerHtml += "<b>&nbsp;<br />Your registration request is pending for Sender ID : <span style=\"color: red\">[ " + DtTemp.Rows[1]["sid"].ToString() + " ]</span></b>";
                TrCodeReq.Visible = true; LnkCodeRequest.CommandArgument = "REG#" + DtTemp.Rows[1]["sid"].ToString();
            }
            else if (DtTemp.Rows.Count > 1 && DtTemp.Rows[1]["s"].ToString() == "3")
            {
                // De-registration is pending. "DEREG" makes SendCode resend the de-registration
                // code, which needs no sender ID.
                trPaymentSIDBy.Visible = false; trTC.Visible = false; trPayment.Visible = false;
                string DeRegSenderId = DtTemp.Rows[1]["sid"].ToString();
                TdConfirmCode.Visible = true; BttnConfirmDeRegister.Visible = true; BttnConfirmDeRegister.CommandArgument = DeRegSenderId;
                TdInfo.Visible = true; TdInfo.InnerHtml = "<span style=\"color: blue\"><b>Please enter confirmation code you have received on your Mobile.</b></span>";
                TdSenderIdRegInfo.InnerHtml += "<b><br />Your de-registration request is pending for Sender ID : <span style=\"color: red\">[ " + DeRegSenderId + " ]</span></b>";
                TrCodeReq.Visible = true; LnkCodeRequest.CommandArgument = "DEREG";
            }
            else
            {
                // Registered with nothing pending: the user may de-register the current ID or
                // register a new one.
                trPaymentSIDBy.Visible = true; trTC.Visible = true; trPayment.Visible = true;
                TdSenderId.Visible = true; BttnDeRegisterSenderID.Visible = true;
                BttnDeRegisterSenderID.CommandArgument = sRegSenderId;
                BttnRegisterSenderID.Visible = true;
            }

            // When an ID is already registered, the register button is relabelled, since
            // registering now replaces the ID.
            BttnRegisterSenderID.Text = "Change Sender ID";
        }
        else
        {
            // Any status other than "0" or "1" hides the whole sender ID table.
            TblSenderId.Visible = false;
        }
    }

    #endregion

    #region Data Update Function

    /// <summary>
    /// Builds one UPDATE for the current user's tbl_DMS_UserSetup row. Type "S" quotes the value
    /// with single quotes doubled, so O'Neil becomes 'O''Neil'. Type "N" parses a double and writes
    /// NULL for 0 or unparsable input, so an unchecked ToSend box (sent as 0) is stored as NULL.
    /// Type "D" writes dd-MMM-yyyy or NULL. On success the reply is empty; on failure it is
    /// "DMSERR#" plus the exception text.
    /// </summary>
    private void UpdateField(string FieldName, string FieldType, string FieldValue)
    {
        string sRet = string.Empty;

        if (Array.IndexOf(UpdatableFields, FieldName) < 0)
        {
            Response.Clear();
            Response.Write("DMSERR#Invalid field name.");
            return;
        }

        try
        {
            SqlQry = "UPDATE tbl_DMS_UserSetup SET " + FieldName + "=";
            if (FieldType.Equals("S"))
                SqlQry += "'" + FieldValue.Trim().Replace("'", "''") + "'";
            else if (FieldType.Equals("N"))
            {
                double dVal = 0;
                double.TryParse(FieldValue, out dVal);
                if (dVal == 0)
                    SqlQry += "NULL";
                else
                    SqlQry += dVal;
            }
            else if (FieldType.Equals("D"))
                if (FieldValue.Trim().Equals(string.Empty))
                    SqlQry += "NULL";
                else
                    SqlQry += "'" + Convert.ToDateTime(FieldValue).ToString("dd-MMM-yyyy") + "'";

            SqlQry += " WHERE UserId=" + UserId;

            dmsutil dmsU = new dmsutil();
            // The SoftLevel session value picks the Express or Compact database helpers. LoadData
            // uses the same switch.
            if (Session["SoftLevel"].ToString() == "Express") dmsU.UpdateDataExpress(SqlQry); else dmsU.UpdateDataCompact(SqlQry);
            dmsU.WriteQueryLog(SqlQry);
        }
        catch (Exception ex)
        {
            // Quotes become backticks and line breaks are removed so the error fits on one line of
            // plain text.
            ErrMsg = ex.ToString();
            ErrMsg = ErrMsg.Replace("'", "`");
            ErrMsg = ErrMsg.Replace("\r", "");
            ErrMsg = ErrMsg.Replace("\n", "");
            sRet = "DMSERR#" + ErrMsg;
        }

        // On success sRet is still empty, so the reply body is empty.
        Response.Clear();
        Response.Write(sRet);
    }

    #endregion

    #region Data Loading Function

    /// <summary>
    /// Sends three statements in one batch: the user's setup row, their purchased packs numbered by
    /// AutoId as Sr, and summed balance and amounts. Tables[0].Rows[0] is read without a count
    /// check, so a setup row must exist for the user.
    /// </summary>
    private void LoadData()
    {
        dmsutil dmsU = new dmsutil();
        DataSet DS = null;
        SqlQry = "SELECT * FROM tbl_DMS_UserSetup WHERE UserId=" + UserId + ";";
        SqlQry += "SELECT ROW_NUMBER() OVER(ORDER BY AutoId) AS Sr,* FROM tbl_DMS_SMSPack WHERE UserId=" + UserId + " ORDER BY AutoId;";
        SqlQry += "SELECT Sum(PackMessage) AS SMSBalance,Sum(PackPrice) AS PackPrice,Sum(ServiceTax) AS ServiceTax,Sum(EdCess) AS EdCess,Sum(HEdCess) AS HEdCess,Sum(TotalAmount) AS TotalAmount FROM tbl_DMS_SMSPack WHERE UserId=" + UserId + ";";

        if (Session["SoftLevel"].ToString().Equals("Express"))
            DS = dmsU.GetDataSetExpress(SqlQry);
        else
            DS = dmsU.GetDataSetCompact(SqlQry);

        DataRow dr = DS.Tables[0].Rows[0];

        TxtMobileNo1Prefix.Text = dr["ISDCode_1"].ToString();
        TxtMobileNo1.Text = dr["MobileNo_1"].ToString();
        // A NULL ToSend value, which is what UpdateField stores for 0, shows as unchecked.
        ChkMobile1.Checked = (dr["ToSend_1"] != DBNull.Value && dr["ToSend_1"] != null) ? Convert.ToBoolean(dr["ToSend_1"]) : false;

        TxtMobileNo2Prefix.Text = dr["ISDCode_2"].ToString();
        TxtMobileNo2.Text = dr["MobileNo_2"].ToString();
        ChkMobile2.Checked = (dr["ToSend_2"] != DBNull.Value && dr["ToSend_2"] != null) ? Convert.ToBoolean(dr["ToSend_2"]) : false;

        TxtMobileNo3Prefix.Text = dr["ISDCode_3"].ToString();
        TxtMobileNo3.Text = dr["MobileNo_3"].ToString();
        ChkMobile3.Checked = (dr["ToSend_3"] != DBNull.Value && dr["ToSend_3"] != null) ? Convert.ToBoolean(dr["ToSend_3"]) : false;

        // The handler is attached before DataBind so it fires for every row bound below.
        GrdHistory.RowDataBound += new GridViewRowEventHandler(GrdHistory_RowDataBound);

        // Pads the history to at least six rows. With 2 purchases, 4 empty rows are added; with 6
        // or more, none. Padded rows have an empty date cell, which GrdHistory_RowDataBound skips.
        for (int i = DS.Tables[1].Rows.Count; i < 6; i++) DS.Tables[1].Rows.Add(DS.Tables[1].NewRow());
        // Kept in a field so GrdHistory_RowDataBound can read TransId by row index during this
        // same bind.
        TblRecharges = DS.Tables[1];
        GrdHistory.DataSource = TblRecharges;
        GrdHistory.DataBind();

        #region : If softype="DMS" Get Sms Credit from Gateway File & XmlMain Table & Display
        if (Session["STYPE"].ToString() == "DMS")
        {
            // The gateway returns XML with columns u and c. They are renamed, and the credit in
            // the first row is shown.
            string sRes = GetSMSCredit(Session["UserId"].ToString());
            MemoryStream ms = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(sRes));
            ms.Position = 0;
            DataSet DsSMSBalance = new DataSet();
            DsSMSBalance.ReadXml(ms);
            DataTable DtSMSBalance = DsSMSBalance.Tables[0];
            DtSMSBalance.Columns["u"].ColumnName = "UserId";
            DtSMSBalance.Columns["c"].ColumnName = "SmsCredit";
            spnSMSBalance.InnerHtml = "&nbsp;&nbsp;SMS Credit : <b>" + DtSMSBalance.Rows[0]["SmsCredit"].ToString() + "</b>&nbsp;&nbsp;";

        }
        #endregion : If softype="DMS" Get Sms Credit from Gateway File & XmlMain Table & Display

        #region : If Approval Option Enables Then A11 (ApprovalLink) Enables
        string sQry = "SELECT * FROM tbl_DMS_MainSetup ";
        // TMPL users read their parent's main setup row, and DMS users read their own.
        if (Session["STYPE"].ToString() == "TMPL")
            sQry += " WHERE UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            sQry += " WHERE UserId=" + Convert.ToInt32(Session["UserId"]);

        DataTable DtTemp = null;
        DataRow dr1 = null;
        if (Session["SoftLevel"].ToString() == "Express")
            DtTemp = new dmsutil().GetDataSetExpress(sQry).Tables[0];
        else
            DtTemp = new dmsutil().GetDataSetCompact(sQry).Tables[0];

        if (DtTemp.Rows.Count > 0)
        {
            dr1 = DtTemp.Rows[0];
            // The approval link A11 is shown only when the first matching row has ActiveApproval
            // set.
            A11.Visible = dmsutil.cBool(dr1["ActiveApproval"]);
        }
        #endregion


    }

    #endregion

    #region Get SMS Credit From DMGateway.aspx

    /// <summary>
    /// Sends a GET with a 50-second timeout and returns the whole body. Errors from GetResponse,
    /// such as timeouts or error status codes, go back to the caller.
    /// </summary>
    private string GetSMSCredit(string _sUserIds)
    {
        string sRes = _HostUrl + "DMGateway.aspx?action=getcredit&userlist=" + _sUserIds;

        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(sRes);
        webRequest.Method = "GET";
        webRequest.Timeout = 50000;

        using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
        using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
            return sr.ReadToEnd();
    }

    /// <summary>
    /// A reply whose first five characters are "error" in any case is shown in TdReqStatus from the
    /// seventh character on, and null is returned. Otherwise the text is loaded as XML into a
    /// DataSet and its first table is returned, or null if there is none.
    /// </summary>
    private DataTable ConvertToTable(string xmlString)
    {
        if (xmlString.Substring(0, 5).ToLower().Equals("error"))
        {
            TdReqStatus.InnerHtml = "<span style=\"color: red;\"><b>" + xmlString.Substring(6) + "</b></span>";
            return null;
        }

        MemoryStream ms = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(xmlString));
        ms.Position = 0;
        DataSet dsXml = new DataSet();
        dsXml.ReadXml(ms);
        if (dsXml != null && dsXml.Tables.Count > 0) return dsXml.Tables[0];
        return null;
    }
    #endregion


    #region Get Web Response

    /// <summary>
    /// The generic request helper used by every sender ID gateway call. It has the same 50-second
    /// timeout and whole-body read as GetSMSCredit, with the method supplied by the caller.
    /// </summary>
    private string GetWebResponse(string Url, string Method)
    {
        string sRes = Url;

        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(sRes);
        webRequest.Method = Method;
        webRequest.Timeout = 50000;

        using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
        using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
            return sr.ReadToEnd();
    }
    #endregion

    #region Set Recharge History Grid With Custom Control

    /// <summary>
    /// Reformats the date in cell 1 and turns the hyperlink in cell 9 into a client GenerateBill
    /// call for that row's TransId. Padded rows render their empty cell as "&amp;nbsp;", so they
    /// keep no link text or bill action.
    /// </summary>
    void GrdHistory_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (!e.Row.Cells[1].Text.Trim().Equals(string.Empty) && !e.Row.Cells[1].Text.Trim().Equals("&nbsp;"))
            {
                e.Row.Cells[1].Text = Convert.ToDateTime(e.Row.Cells[1].Text).ToString("dd-MMM-yyyy");
                HyperLink lnk = (HyperLink)e.Row.Cells[9].Controls[0];
                lnk.Attributes.Add("onClick", "javascript:GenerateBill(" + TblRecharges.Rows[e.Row.RowIndex]["TransId"].ToString() + ",'SMS');");
                lnk.Attributes.Add("onmouseover", "this.style.cursor = 'hand';");
                lnk.Text = "Bill";
            }
        }
    }
    #endregion

    #region AddCtrlAttrib ::: Controls To Add Attribute
    /// <summary>
    /// Sets client-side click behaviour for the header and footer links. A link the user lacks
    /// permission for shows an alert and cancels. It also wires the mobile-number fields to client
    /// UpdateField calls, which come back through the AjaxId path in Page_Load, and loads the two
    /// terms texts.
    /// </summary>
    private void AddCtrlAttrib()
    {
        #region :CalriMex:Footer:AddCtrlAttri:Start
        if (Session["STYPE"].ToString() == "DMS")
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Default.aspx');return false;");
        else
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSwitchBoard.aspx');return false;");
        #endregion

        #region :CalriMex:Header:AddCtrlAttr:Start
        // UserPermission.GetSw is checked per setup switch for the RenlarelDocMan feature; a false
        // result replaces the link's action with the alert.
        if (!UserPermission.GetSw((int)SetupSwitch.SearchInMultimarketing, (int)Features.RenlarelDocMan))
        {
            lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            FindinAll.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            FindinDoc.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else lnksearch.Attributes.Add("onclick", "document.location.replace('frmsearch.aspx');return false;");

        if (!UserPermission.GetSw((int)SetupSwitch.Capture, (int)Features.RenlarelDocMan)) A1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else A1.Attributes.Add("onclick", "document.location.replace('capture.aspx');return false;");

        if (!UserPermission.GetSw((int)SetupSwitch.ManageKeywords, (int)Features.RenlarelDocMan)) A4.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else A4.Attributes.Add("onclick", "alert('under construction.');return false;");

        // A7 is blocked for levels above 1 unless STYPE is "dms" after trimming, compared without
        // regard to case.
        if ((UserLevel > 1) && (!Session["STYPE"].ToString().Trim().ToLower().Equals("dms"))) A7.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else A7.Attributes.Add("onclick", "document.location.replace('setup.aspx');return false;");

        if (!UserPermission.GetSw((int)SetupSwitch.StandardResponse, (int)Features.RenlarelDocMan)) A3.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else A3.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!UserPermission.GetSw((int)SetupSwitch.HelpMaster, (int)Features.RenlarelDocMan)) A5.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else A5.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!UserPermission.GetSw((int)SetupSwitch.UserPrivilege, (int)Features.RenlarelDocMan)) lnkusersetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

        A9.Attributes.Add("onClick", "return PurchasePackage();");
        // DMS users also get the home link, welcome label and logout button through
        // SetAsPerSoftType.
        if (Session["STYPE"].ToString().Trim() == "DMS") SetAsPerSoftType();

        // These links are hidden whatever permission handlers were attached above.
        A3.Visible = false; A4.Visible = false; A5.Visible = false; A8.Visible = false; lnkmastsetting.Visible = false; lnkDataUtility.Visible = false; lnkHelp.Visible = false; lnkLogoff.Visible = false;
        #endregion

        TxtMobileNo1Prefix.Attributes.Add("onbeforedeactivate", "return IsValidISDCode(this.value,true);");
        TxtMobileNo2Prefix.Attributes.Add("onbeforedeactivate", "return IsValidISDCode(this.value,true);");
        TxtMobileNo3Prefix.Attributes.Add("onbeforedeactivate", "return IsValidISDCode(this.value,true);");

        TxtMobileNo1.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value,true);");
        TxtMobileNo2.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value,true);");
        TxtMobileNo3.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value,true);");

        // Each field name matches an entry in UpdatableFields. The checkbox sends 1 or 0, and
        // UpdateField stores 0 as NULL.
        TxtMobileNo1Prefix.Attributes.Add("onblur", "UpdateField('ISDCode_1','N',this.value);");
        TxtMobileNo1.Attributes.Add("onblur", "UpdateField('MobileNo_1','S',this.value);");
        ChkMobile1.Attributes.Add("onclick", "UpdateField('ToSend_1','N',(this.checked == true) ? 1 : 0);");

        TxtMobileNo2Prefix.Attributes.Add("onblur", "UpdateField('ISDCode_2','N',this.value);");
        TxtMobileNo2.Attributes.Add("onblur", "UpdateField('MobileNo_2','S',this.value);");
        ChkMobile2.Attributes.Add("onclick", "UpdateField('ToSend_2','N',(this.checked == true) ? 1 : 0);");

        TxtMobileNo3Prefix.Attributes.Add("onblur", "UpdateField('ISDCode_3','N',this.value);");
        TxtMobileNo3.Attributes.Add("onblur", "UpdateField('MobileNo_3','S',this.value);");
        ChkMobile3.Attributes.Add("onclick", "UpdateField('ToSend_3','N',(this.checked == true) ? 1 : 0);");

        lnkContacts.Attributes.Add("onClick", "window.location.replace('ContactList.aspx'); return false;");
        lnkhome.Attributes.Add("onClick", "window.location.replace('DefaultDocMan.aspx'); return false;");

        // Both files must sit beside the page; File.ReadAllText throws if either is missing.
        TxtTC_SenderId.Text = File.ReadAllText(Server.MapPath("Licence_SenderId.txt"));
        TxtTC_SMS.Text = File.ReadAllText(Server.MapPath("Licence_SMS.txt"));
    }
    /// <summary>
    /// Sends the user to the approval page.
    /// </summary>
    protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("fmrApprovel.aspx");
    }


    /// <summary>
    /// Requires UserNm in session for the welcome text.
    /// </summary>
    private void SetAsPerSoftType()
    {
        lnkhome.Visible = true;
        A7.InnerText = "Master Setup";
        A10.Visible = false;
        lblWlCm.Visible = true;
        LnkBtnLogOut.Visible = true;
        lblWlCm.Text = "| Welcome ! " + Session["UserNm"].ToString() + " |";
    }
    /// <summary>
    /// Logs out by redirecting to the application root page.
    /// </summary>
    protected void LnkBtnLogOut_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Default.aspx");
    }
    #endregion

    #region Get Recharge Option (PackInfo)

    /// <summary>
    /// Keeps the pack table in TblRechargeOption so the row-bound handler can read each pack by row
    /// index, then shows the tax rates beside the grid.
    /// </summary>
    private void LoadRechargeOption()
    {
        dmsutil D = new dmsutil();
        TblRechargeOption = D.GetRechargeOption();

        GrdRechargeOption.RowDataBound += new GridViewRowEventHandler(GrdRechargeOption_RowDataBound);
        GrdRechargeOption.DataSource = TblRechargeOption;
        GrdRechargeOption.DataBind();

        spnServiceTax.InnerText = ServiceTax + " %";
        spnEdCess.InnerText = EdCess + " %";
        spnHEdCess.InnerText = HEdCess + " %";
    }

    /// <summary>
    /// Writes an eight-part PackInfo string on each radio:
    /// messages#price#amount#tax#edcess#hedcess#total#packId. Each tax is rounded to 2 decimals
    /// before summing. A 500 pack gives 50, 10 and 5, for a total of 565. The same layout is what
    /// MakePayment expects in HdnPaymentInfo.
    /// </summary>
    void GrdRechargeOption_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            RadioButton RdoSelect = (RadioButton)e.Row.FindControl("RdoSelect");

            DataRow Recharge = TblRechargeOption.Rows[e.Row.RowIndex];
            string sPackId = Recharge["PackId"].ToString();
            string sPackMessages = Recharge["PackMessages"].ToString();
            string sPricePerMessage = Recharge["PricePerMessage"].ToString();
            string sPackAmount = Recharge["PackAmount"].ToString();
            string sServicetax = Math.Round(Convert.ToDecimal(sPackAmount) * Convert.ToDecimal(ServiceTax) / 100, 2).ToString();
            string sEdCess = Math.Round(Convert.ToDecimal(sPackAmount) * Convert.ToDecimal(EdCess) / 100, 2).ToString();
            string sHEdCess = Math.Round(Convert.ToDecimal(sPackAmount) * Convert.ToDecimal(HEdCess) / 100, 2).ToString();
            string sTotalAmount = (Convert.ToDecimal(sPackAmount) + Convert.ToDecimal(sServicetax) + Convert.ToDecimal(sEdCess) + Convert.ToDecimal(sHEdCess)).ToString();

            string sPackInfo = sPackMessages + "#" + sPricePerMessage + "#" + sPackAmount + "#" + sServicetax + "#" + sEdCess + "#" + sHEdCess + "#" + sTotalAmount + "#" + sPackId;

            RdoSelect.Attributes.Add("PackInfo", sPackInfo);

            RdoSelect.Attributes.Add("onClick", "CheckSelection();");

            // A click anywhere on the row clicks its radio button. OrgColor keeps the row's
            // alternating background colour.
            e.Row.Attributes.Add("onClick", RdoSelect.ClientID + ".click();");
            e.Row.Attributes.Add("OrgColor", e.Row.RowIndex % 2 == 0 ? "#F7F6F3" : "White");
        }
    }
    #endregion

    #region Function to Get URL, Transaction ID, and Error
    /// <summary>
    /// Reads the payment processor's XML reply. Children of the Response root named URL, TRNID and
    /// ERROR, in any case, fill the three outputs. A parse failure returns false with the message
    /// in pError. ExecutePayment checks only pError, which covers both outcomes. With XmlResolver
    /// null, the document loads without resolving external resources.
    /// </summary>
    bool GetResponseString(Stream pStream, out string pUrl, out string pTransId, out string pError)
    {
        pUrl = pTransId = pError = "";

        try
        {
            StreamReader sr = new StreamReader(pStream);
            string sResponse = sr.ReadToEnd();

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sResponse);

            System.Xml.XmlNodeList xmlList = xmlDoc["Response"].ChildNodes;
            foreach (System.Xml.XmlNode xmlNode in xmlList)
                if (xmlNode.Name.Equals("URL", StringComparison.CurrentCultureIgnoreCase)) pUrl = xmlNode.InnerText;
                else if (xmlNode.Name.Equals("TRNID", StringComparison.CurrentCultureIgnoreCase)) pTransId = xmlNode.InnerText;
                else if (xmlNode.Name.Equals("ERROR", StringComparison.CurrentCultureIgnoreCase)) pError = xmlNode.InnerText;

            return true;
        }
        catch (Exception ex)
        {
            pError = ex.Message;
            return false;
        }
    }
    #endregion

    #region Sender Id Registration/De-Registration Request & Payment Functions (Click Event of LinkButton, Button)

    /// <summary>
    /// Resends a confirmation code based on LnkCodeRequest's argument. "REG#ABC" calls subact 1
    /// with senderid=ABC, and "DEREG" calls subact 2. "DEREG" begins with "DER", so it never
    /// matches the "REG" test. The gateway's limit text is reported in TdReqStatus.
    /// </summary>
    protected void SendCode(object sender, EventArgs e)
    {
        string sRequest = LnkCodeRequest.CommandArgument;
        string sResponse = string.Empty;
        if (sRequest.Substring(0, 3).Equals("REG"))
        {
            sResponse = GetWebResponse(_HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=1&senderid=" + sRequest.Split('#')[1], "GET");
        }
        else if (sRequest.Substring(0, 5).Equals("DEREG"))
        {
            sResponse = GetWebResponse(_HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=2", "GET");
        }

        if (sResponse.Contains("resend code limit exceed"))
        {
            TdReqStatus.InnerHtml = "<b><span style=\"color: red\">Code resend limit exceeds.</span></b>";
            return;
        }

        TdReqStatus.InnerHtml = "<b><span style=\"color: blue\">Code resend request complete.</span></b>";
    }

    /// <summary>
    /// Confirms de-registration with subact 21 and the typed code. A status of "0" is reported as
    /// an invalid code. The panel is then rebuilt so it reflects the gateway's new state.
    /// </summary>
    protected void ConfirmDeRegister(object sender, EventArgs e)
    {
        string sRes = GetWebResponse(_HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=21&confirmcode=" + TxtConfirmationCode.Text, "GET");
        DataTable DtTemp = ConvertToTable(sRes);
        if (DtTemp != null)
            if (DtTemp.Rows[0]["status"].ToString().Equals("0")) TdReqStatus.InnerHtml = "<span style=\"color: red;\"><b>Invalid Code Enetered.</b></span>"; else TdReqStatus.InnerHtml = "";
        SetSenderIdOptions();
    }

    /// <summary>
    /// Same flow as ConfirmDeRegister, but with subact 11 to confirm a registration.
    /// </summary>
    protected void ConfirmRegister(object sender, EventArgs e)
    {
        string sRes = GetWebResponse(_HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=11&confirmcode=" + TxtConfirmationCode.Text, "GET");
        DataTable DtTemp = ConvertToTable(sRes);
        if (DtTemp != null)
            if (DtTemp.Rows[0]["status"].ToString().Equals("0")) TdReqStatus.InnerHtml = "<span style=\"color: red;\"><b>Invalid Code Enetered.</b></span>"; else TdReqStatus.InnerHtml = "";
        SetSenderIdOptions();
    }

    /// <summary>
    /// Asks the gateway to start de-registration (subact 2) and ignores the reply. The rebuilt
    /// panel then shows the pending de-registration if the gateway recorded it.
    /// </summary>
    protected void DeRegisterSenderID(object sender, EventArgs e)
    {
        string sRegSenderId = BttnDeRegisterSenderID.CommandArgument;
        GetWebResponse(_HostUrl + "?action=sid&user=" + UserId + "&password=GATEWAY_PASSWORD&cmsuser=0&subact=2", "GET");
        SetSenderIdOptions();
    }

    /// <summary>
    /// Charges a fixed 250 plus taxes: 250 + 25 + 5 + 2.5 = 282.5. The return URL swaps this page's
    /// name for the status page, lowercasing the whole path, and adds PackId=SenderId and the typed
    /// sender ID before encrypting.
    /// </summary>
    protected void RegisterSenderID(object sender, EventArgs e)
    {
        frontEndFunctions FE = new frontEndFunctions();

        string sReturnURL = Request.Url.GetLeftPart(UriPartial.Path);
        sReturnURL = sReturnURL.ToLower().Replace("smsmanager.aspx", "smsrechargestatus.aspx");

        string packId = "SenderId";
        sReturnURL = "&ReturnURL=" + FE.FQSEncrypt(sReturnURL + "?PackId=" + packId + "&SenderId=" + TxtSenderId.Text);

        float TotalAmount = 250;
        float TotalAmountAsPerTax = TotalAmount + (TotalAmount * ServiceTax) / 100 + (TotalAmount * EdCess) / 100 + (TotalAmount * HEdCess) / 100;
        ExecutePayment(packId, sReturnURL, TotalAmountAsPerTax);
    }

    /// <summary>
    /// Builds the processor URL from the PayProcess app setting. The payment type comes from the
    /// sender ID radio list or the SMS radio list, with the pack name, amount and user ID added.
    /// Pack purchases are posted to the processor, and the reply's URL becomes the redirect target.
    /// "SenderId" purchases skip the processor and redirect straight to SMSRechargeStatus.aspx with
    /// an encrypted constant code.
    /// </summary>
    private void ExecutePayment(string _PackName, string sReturnURL, float TotalAmount)
    {
        frontEndFunctions FE = new frontEndFunctions();
        string ReqURL = "";
        string TransId = "";
        string sError = "";
        string _payProcURL = string.Empty;
        _payProcURL = _PackName.Equals("SenderId") ? ConfigurationManager.AppSettings["PayProcess"] + "?ttype=" + RdoPayment_SenderId.SelectedValue + "&Prodid=" + _PackName + "&Amt=" + TotalAmount.ToString() + "&UserId=" + UserId : ConfigurationManager.AppSettings["PayProcess"] + "?ttype=" + RdoPayment_SMS.SelectedValue + "&Prodid=" + _PackName + "&Amt=" + TotalAmount.ToString() + "&UserId=" + UserId;

        // Drops the leading '&' so the posted form body reads "ReturnURL=<encrypted>".
        sReturnURL = sReturnURL.Substring(1);

        // Each call appends a separator line and both URLs to params.log in the page folder.
        File.AppendAllText(Server.MapPath("params.log"), new String('+', 75) + Environment.NewLine);
        File.AppendAllText(Server.MapPath("params.log"), "sReturnURL : " + sReturnURL + Environment.NewLine);
        File.AppendAllText(Server.MapPath("params.log"), "_payProcURL : " + _payProcURL + Environment.NewLine);

        if (!_PackName.Equals("SenderId"))
        {
            Uri uri = new Uri(_payProcURL);

            // Create our request object. Remember to always call Create, never 
            // call new WebRequest because WebRequest has no public constructors.
            WebRequest request = WebRequest.Create(uri);

            try
            {
                // Okay, we're ready to make the call.
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                using (Stream writeStream = request.GetRequestStream())
                {
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(sReturnURL);
                    writeStream.Write(bytes, 0, bytes.Length);
                    writeStream.Close();
                }

                using (WebResponse response = request.GetResponse())
                {
                    Stream responseStream = response.GetResponseStream();

                    GetResponseString(responseStream, out ReqURL, out TransId, out sError);
                }
            }
            catch
            {
                // Any network, HTTP or stream failure ends with the error page. WriteError ends
                // the response, so the return below is not normally reached.
                WriteError("Error occured while requesting for transaction (ErrorId: #13864). process terminated, please try again !");
                return;
            }

            if (sError != "")
            {
                WriteError("Error occured while requesting for transaction (ErrorId: #13412). process terminated, please try again !<br /><br />Error Detail : " + sError);
                return;
            }

            // Redirects the browser to the URL returned by the processor.
            Response.Redirect(ReqURL);
        }
        else
        {
            Response.Redirect("SMSRechargeStatus.aspx?S_Code=" + FE.FQSEncrypt("cytanex") + "&SenderId=" + TxtSenderId.Text + "&mer_txn=1001");
        }
    }

    /// <summary>
    /// Reads the selected pack from HdnPaymentInfo in PackInfo layout. Only the eighth part, the
    /// pack ID, decides the charge: the amount is worked out again from GetRechargeOption's
    /// PackAmount with the page's tax rates, so the amounts in the submitted string are not what
    /// gets passed on.
    /// </summary>
    protected void MakePayment(object sender, EventArgs e)
    {
        frontEndFunctions FE = new frontEndFunctions();
        dmsutil DUT = new dmsutil();

        string sReturnURL = Request.Url.GetLeftPart(UriPartial.Path);
        sReturnURL = sReturnURL.ToLower().Replace("smsmanager.aspx", "smsrechargestatus.aspx");

        string sPaymentInfo = HdnPaymentInfo.Value.Trim();
        string[] sPaymentArray = sPaymentInfo.Split('#');

        // An empty value or any count other than eight parts stops with the error page.
        if (sPaymentInfo.Trim().Equals("") || sPaymentArray.Length != 8)
        {
            WriteError("Error occured while retreving \"Payment Detail\" ErrorId : #13842. Please try again");
            return;
        }

        int iPackMessages = 0;
        float dPricePerMessage = 0, dPackAmount = 0, dServiceTax = 0, dEdCess = 0, dHEdCess = 0, dTotalAmount = 0;
        Int32.TryParse(sPaymentArray[0], out iPackMessages);
        Single.TryParse(sPaymentArray[1], out dPricePerMessage);
        Single.TryParse(sPaymentArray[2], out dPackAmount);
        Single.TryParse(sPaymentArray[3], out dServiceTax);
        Single.TryParse(sPaymentArray[4], out dEdCess);
        Single.TryParse(sPaymentArray[5], out dHEdCess);
        Single.TryParse(sPaymentArray[6], out dTotalAmount);
        string sPackId = sPaymentArray[7];
        string packId = Convert.ToString(sPackId);

        DataRow Recharge = null;
        DataTable DtRechargeOption = DUT.GetRechargeOption();
        if (DtRechargeOption != null)
        {
            foreach (DataRow row in DtRechargeOption.Rows)
            {
                if (row["PackId"].ToString().Equals(sPackId)) { Recharge = row; break; }
            }
        }

        // A pack ID not found in the current recharge options gives the same error.
        if (Recharge == null)
        {
            WriteError("Error occured while retreving \"Payment Detail\" ErrorId : #13842. Please try again");
            return;
        }

        decimal mPackAmount = Convert.ToDecimal(Recharge["PackAmount"].ToString());
        decimal mServicetax = Math.Round(mPackAmount * Convert.ToDecimal(ServiceTax) / 100, 2);
        decimal mEdCess = Math.Round(mPackAmount * Convert.ToDecimal(EdCess) / 100, 2);
        decimal mHEdCess = Math.Round(mPackAmount * Convert.ToDecimal(HEdCess) / 100, 2);
        // For a PackAmount of 500, this gives 500 + 50 + 10 + 5 = 565, matching what the grid
        // showed.
        dTotalAmount = Convert.ToSingle(mPackAmount + mServicetax + mEdCess + mHEdCess);

        // The leading '&' is the form of sReturnURL that ExecutePayment strips off.
        sReturnURL = "&ReturnURL=" + FE.FQSEncrypt(sReturnURL + "?PackId=" + sPackId);
        ExecutePayment(packId, sReturnURL, dTotalAmount);
    }
    #endregion


    #region Approval Link Clicked

    /// <summary>
    /// Opens the approval area, carrying the query string that dmsutil builds.
    /// </summary>
    protected void lnkEWS_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("~/MultiMarketing/Default.aspx?" + new dmsutil().GetQryString());
    }
    #endregion

    #region Write Error To User

    /// <summary>
    /// Replaces the page with a standalone red error box and a Back button to SMSManager.aspx. It
    /// then ends the response, so the caller stops here.
    /// </summary>
    private void WriteError(string sError)
    {
        Response.Flush();
        Response.Clear();
        Response.Write("<html><head></head><body style=\"font-family: Arial; font-size: 9pt; font-weight: bold; color: red; background-color: lightsteelblue;\"><center><br /><div style=\"width: 60%; background-color: lightyellow; border: solid 1px gray; padding: 4px 4px 4px 4px; margin: 4px 4px 4px 4px\"><span>" + sError + "</span></div><br /><br /><input style=\"border: solid 1px black; width: 7%\" type=\"button\" onclick=\"window.location.replace('SMSManager.aspx'); return false;\" value=\"Back\"></center></body></html>");
        Response.End();
    }
    #endregion

    #region Private Attributes

    /// <summary>
    /// Filled from the session on every Page_Load. UserId goes into every SQL statement and gateway
    /// URL on this page.
    /// </summary>
    private Int32 UserLevel = 0, UserId = 0;

    /// <summary>
    /// These tables live only for the current request. Each row-bound handler reads its table by
    /// row index, so the table must be set before its grid's DataBind.
    /// </summary>
    private DataTable TblRechargeOption = null, TblRecharges = null;
    #endregion
}
