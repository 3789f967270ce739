/*
 * Shows and manages contact-sharing requests for the user in Session["UserId"]: requests this user
 * sent, and requests other users sent to them. On first load both lists come from one web-service
 * XML reply. After a change, only the affected list is reloaded by a direct SQL query against the
 * two databases named in Page_Load. Hidden fields (HdnUpdateFlag, HdnRequestId,
 * HdnRequestedUserId) carry the form's mode between postbacks: validating sets the recipient,
 * editing switches to update mode, and CancelRequest resets all three.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.IO;
using MelveVo;
using docmanwebservice;

public partial class MelveVo_ContactSharing : System.Web.UI.Page
{
    /// <summary>
    /// Shared by every query builder; each method overwrites it before running it and then passes
    /// the same text to WriteQueryLog.
    /// </summary>
    string SqlQry = string.Empty;
    string MasterDbName = string.Empty;
    string DmsDBName = string.Empty;
    dmsutil objDmsUtil = new dmsutil();
    int UserId;
    string sDocManToken = string.Empty;
    string sWebResponse = string.Empty;
    /// <summary>
    /// Hold the tables last bound to the two repeaters. The ItemDataBound handlers index into them
    /// by item position, so each must be set before its repeater's DataBind.
    /// </summary>
    DataTable TblRequest;
    DataTable TblResponse;
    docmanwebservice.DocManWebService objWebService;
    /// <summary>
    /// Runs on every request. Without a session user the page redirects, and Redirect ends the
    /// response, so nothing below runs with an empty UserId. The database names are read each time
    /// because the SQL reload methods need them on postbacks too.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        sDocManToken = ConfigurationManager.AppSettings["docmantoken"];
        objWebService = new DocManWebService();

        CalriMex.Function.Function objfunc = new CalriMex.Function.Function();
        DmsDBName = objfunc.GetDatabaseName(12, 0);
        UserId = Convert.ToInt32(Session["UserId"]);
        MasterDbName = ConfigurationManager.AppSettings["CODBName"].ToString();

        // Lists load only on first view; on postbacks the repeaters keep their view state and each
        // handler reloads what it changes.
        if (!IsPostBack)
            LoadRequestResponse();
        SetControls();

    }
    /// <summary>
    /// Asks the web service for both lists at once and reads its XML reply into a DataSet: table 0
    /// feeds the sent-requests repeater and table 1 the received one. A table is bound only when it
    /// exists and has rows, so an empty list leaves its repeater unbound. A null reply or a parse
    /// failure replaces the whole page via WriteError.
    /// </summary>
    private void LoadRequestResponse()
    {
        sWebResponse = objWebService.GetAllContactSharing_RequestandResponse(sDocManToken, UserId);
        if (sWebResponse != null)
        {
            try
            {
                StringReader objStRd = new StringReader(sWebResponse);
                XmlTextReader objXmlTR = new XmlTextReader(objStRd);
                DataSet DsResponse = new DataSet();
                DsResponse.ReadXml(objXmlTR);
                if (DsResponse.Tables.Count > 0 && DsResponse.Tables[0].Rows.Count > 0)
                {
                    TblRequest = DsResponse.Tables[0];
                    rptRequestList.DataSource = TblRequest;
                    rptRequestList.DataBind();
                }
                if (DsResponse.Tables.Count > 1 && DsResponse.Tables[1].Rows.Count > 0)
                {
                    TblResponse = DsResponse.Tables[1];
                    rptResponse.DataSource = TblResponse;
                    rptResponse.DataBind();
                }
            }
            catch (Exception ex)
            { WriteError("<b>ERROR: 31461</b><br />ErrorMessage: " + ex.Message); }
        }
        else
            WriteError("<b>ERROR: 31462</b><br />WebResponse: " + sWebResponse);
    }
    /// <summary>
    /// Sent requests: joins on RequestTo_UserId so Name and EMail are the recipient's, and Sr
    /// numbers the rows 1, 2, 3 in RequestId order. Rows whose IsRequestDeleted is NULL drop out
    /// too, since NULL &lt;&gt; 1 is not true.
    /// </summary>
    private void LoadRequest()
    {
        SqlQry = "SELECT ROW_NUMBER() OVER(ORDER BY cs.RequestId) AS Sr,tu.FirstName AS Name,EMail,cs.* FROM " + MasterDbName + ".dbo.TblUsers tu "
               + "LEFT JOIN " + DmsDBName + ".dbo.tbl_DMS_ContactSharing cs ON tu.Userid=cs.RequestTo_UserId "
               + "WHERE cs.RequestFrom_UserId=" + UserId + " AND cs.IsRequestDeleted <> 1";
        DataSet dsUserName = null;
        // Session["SoftLevel"] picks the dmsutil call: "Express" uses the Express variant, any
        // other value the Compact one. Every database method here repeats this switch.
        if (Session["SoftLevel"].ToString().Equals("Express"))
            dsUserName = objDmsUtil.GetDataSetExpress(SqlQry);
        else
            dsUserName = objDmsUtil.GetDataSetCompact(SqlQry);
        TblRequest = dsUserName.Tables[0];
        rptRequestList.DataSource = TblRequest;
        rptRequestList.DataBind();
    }
    /// <summary>
    /// Received requests: mirrors LoadRequest but filters on RequestTo_UserId and joins on
    /// RequestFrom_UserId, so Name and EMail are the requester's.
    /// </summary>
    private void LoadResponse()
    {
        SqlQry = "SELECT ROW_NUMBER() OVER(ORDER BY cs.RequestId) AS Sr,tu.FirstName AS Name,EMail,cs.* FROM " + MasterDbName + ".dbo.TblUsers tu "
               + "LEFT JOIN " + DmsDBName + ".dbo.tbl_DMS_ContactSharing cs ON tu.Userid=cs.RequestFrom_UserId "
               + "WHERE cs.RequestTo_UserId=" + UserId + " AND cs.IsRequestDeleted <> 1";
        DataSet dsUserName = null;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            dsUserName = objDmsUtil.GetDataSetExpress(SqlQry);
        else
            dsUserName = objDmsUtil.GetDataSetCompact(SqlQry);
        TblResponse = dsUserName.Tables[0];
        rptResponse.DataSource = TblResponse;
        rptResponse.DataBind();
    }
    /// <summary>
    /// Marks the master page's lnkSharing button as active and attaches client checks. BttnSend
    /// defers to the page's ValidateRequest script, and BttnValidate refuses to post back while the
    /// login id box is empty.
    /// </summary>
    private void SetControls()
    {
        Button lnkSharing = (Button)this.Page.Master.FindControl("lnkSharing");
        lnkSharing.CssClass = "ActiveButton";

        BttnSend.Attributes.Add("onClick", "return ValidateRequest();");
        BttnValidate.Attributes.Add("onClick", "if(document.getElementById('" + TxtLoginId.ClientID + "').value == '') { alert('Please enter login id to validate.'); return false; } else { return true; }");
    }
    /// <summary>
    /// The service returns the recipient's user id as text when the login id is known; any reply
    /// that does not parse as an int counts as invalid. Clearing HdnRequestedUserId on failure
    /// makes BttnSend_Click refuse to send until a valid id is checked.
    /// </summary>
    protected void BttnValidate_Click(object sender, EventArgs e)
    {
        string Email = TxtLoginId.Text;
        sWebResponse = objWebService.ValidateLoginId(sDocManToken, Email);
        int requestto_userid = 0;
        if (int.TryParse(sWebResponse, out requestto_userid))
        {
            HdnRequestedUserId.Value = requestto_userid.ToString();
            TdValidateResponse.InnerText = "Login Id Validated";
            TdValidateResponse.Attributes.Add("class", "clsAccepted");
        }
        else
        {
            HdnRequestedUserId.Value = "";
            TdValidateResponse.InnerText = "Invalid Login Id";
            TdValidateResponse.Attributes.Add("class", "clsRejected");
        }
    }
    /// <summary>
    /// ItemIndex is -1 for header and footer items, so only data rows are styled. Even indexes get
    /// #F7F6F3 and odd ones White (index 0 shaded, 1 white). Rows whose status is exactly REJECT or
    /// ACCEPT lose both action links and show the status in the fourth cell instead.
    /// </summary>
    protected void rptResponse_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            HtmlTableRow Tr2 = (HtmlTableRow)e.Item.FindControl("Tr2");
            Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");
            Tr2.Style.Add("background-Color", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");

            LinkButton lnkAccept = (LinkButton)Tr.FindControl("lnkAccept");
            LinkButton lnkReject = (LinkButton)Tr.FindControl("lnkReject");

            // Copying the row's RequestId onto each link lets lnkAccept_Click and lnkReject_Click
            // find the request from the sender alone.
            lnkAccept.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);
            lnkReject.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);

            lnkAccept.Attributes.Add("onClick", "return ShareContact();");
            if (TblResponse.Rows[e.Item.ItemIndex]["RequestStatus"].ToString().Equals("REJECT"))
            {
                lnkAccept.Visible = lnkReject.Visible = false;
                Tr.Cells[3].InnerHtml = "<span class=\"clsRejected\">REJECTED</span>";
            }
            else if (TblResponse.Rows[e.Item.ItemIndex]["RequestStatus"].ToString().Equals("ACCEPT"))
            {
                lnkAccept.Visible = lnkReject.Visible = false;
                Tr.Cells[3].InnerHtml = "<span class=\"clsAccepted\">ACCEPTED</span>";
            }
        }
    }
    /// <summary>
    /// Uses the same striping as rptResponse_ItemDataBound, but matches status with Contains, so
    /// any status text containing REJECT or ACCEPT qualifies. A rejected request offers Resend
    /// instead of Edit; an accepted one hides Edit and shows lnkShow.
    /// </summary>
    protected void rptRequestList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            HtmlTableRow Tr2 = (HtmlTableRow)e.Item.FindControl("Tr2");
            Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");
            Tr2.Style.Add("background-Color", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");

            LinkButton lnkEdit = (LinkButton)Tr.FindControl("lnkEdit");
            LinkButton lnkDelete = (LinkButton)Tr.FindControl("lnkDelete");
            LinkButton lnkResend = (LinkButton)Tr.FindControl("lnkResend");
            LinkButton lnkShow = (LinkButton)Tr.FindControl("lnkShow");

            lnkEdit.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);
            lnkDelete.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);
            lnkResend.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);
            lnkShow.Attributes.Add("RequestId", Tr.Attributes["RequestId"]);

            if (TblRequest.Rows[e.Item.ItemIndex]["RequestStatus"].ToString().Contains("REJECT"))
            {
                Tr.Cells[3].InnerHtml = "<span class=\"clsRejected\">REJECT</span>";
                lnkResend.Visible = true;
                lnkEdit.Visible = false;
            }
            else if (TblRequest.Rows[e.Item.ItemIndex]["RequestStatus"].ToString().Contains("ACCEPT"))
            {
                Tr.Cells[3].InnerHtml = "<span class=\"clsAccepted\">ACCEPT</span>";
                lnkEdit.Visible = false;
                lnkShow.Visible = true;
            }
            // The ShowResponse script is attached only when lnkShow ended up visible, which the
            // ACCEPT branch ensures.
            if(lnkShow.Visible)
                lnkShow.Attributes.Add("onClick", "return ShowResponse();");
        }
    }
    /// <summary>
    /// Accepts a received request, storing whatever text the page left in HdnShareContacts as the
    /// shared contacts.
    /// </summary>
    protected void lnkAccept_Click(object sender, EventArgs e)
    {
        int RequestId = Convert.ToInt32(((LinkButton)sender).Attributes["RequestId"]);
        ShareContacts(RequestId, HdnShareContacts.Value);
    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
    /// O'Neil becomes O''Neil. Null becomes an empty string.
    /// </summary>
    private static string SqlText(string Value)
    {
        return Value == null ? string.Empty : Value.Replace("'", "''");
    }
    /// <summary>
    /// Marks the request ACCEPT with the given contact text, logs the statement, then reloads only
    /// the received list, where the row now shows ACCEPTED.
    /// </summary>
    private void ShareContacts(int RequestId,string SharedContacts)
    {
        SqlQry = "UPDATE tbl_DMS_ContactSharing SET ContactProvided='" + SqlText(SharedContacts) + "',RequestStatus='ACCEPT' WHERE RequestId=" + RequestId;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDmsUtil.UpdateDataExpress(SqlQry);
        else
            objDmsUtil.UpdateDataCompact(SqlQry);
        objDmsUtil.WriteQueryLog(SqlQry);
        LoadResponse();
    }
    protected void lnkReject_Click(object sender, EventArgs e)
    {
        int RequestId = Convert.ToInt32(((LinkButton)sender).Attributes["RequestId"]);
        RejectRequest(RequestId);
    }
    /// <summary>
    /// Sets the status to REJECT, logs the statement and reloads the received list, which then
    /// hides that row's action links.
    /// </summary>
    private void RejectRequest(int RequestId)
    {
        SqlQry = "UPDATE tbl_DMS_ContactSharing SET RequestStatus='REJECT' WHERE RequestId=" + RequestId;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDmsUtil.UpdateDataExpress(SqlQry);
        else
            objDmsUtil.UpdateDataCompact(SqlQry);
        objDmsUtil.WriteQueryLog(SqlQry);
        LoadResponse();
    }
    /// <summary>
    /// Prefills the form from the old request, then leaves update mode. The flag goes back to False
    /// and HdnRequestId is cleared, while HdnRequestedUserId keeps the recipient set by
    /// EditRequest, so Send creates a new request to the same user.
    /// </summary>
    protected void lnkResend_Click(object sender, EventArgs e)
    {
        int RequestId = Convert.ToInt32(((LinkButton)sender).Attributes["RequestId"]);
        EditRequest(RequestId);
        HdnUpdateFlag.Value = "False"; HdnRequestId.Value = "";
        BttnSend.Text = "Send Request";
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int RequestId = Convert.ToInt32(((LinkButton)sender).Attributes["RequestId"]);
        DeleteRequest(RequestId);
    }
    protected void lnkEdit_Click(object sender, EventArgs e)
    {
        int RequestId = Convert.ToInt32(((LinkButton)sender).Attributes["RequestId"]);
        EditRequest(RequestId);
    }
    /// <summary>
    /// Soft delete: only sets IsRequestDeleted, and reloading the sent list filters the row out.
    /// </summary>
    private void DeleteRequest(int RequestId)
    {
        SqlQry = "UPDATE tbl_DMS_ContactSharing SET IsRequestDeleted=1 WHERE RequestId=" + RequestId;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDmsUtil.UpdateDataExpress(SqlQry);
        else
            objDmsUtil.UpdateDataCompact(SqlQry);
        objDmsUtil.WriteQueryLog(SqlQry);
        LoadRequest();
    }
    /// <summary>
    /// Loads one request and puts the form into update mode. The login id and Validate button are
    /// disabled so the recipient cannot change; only the message stays editable. Only the first
    /// returned row is read, so RequestId is expected to match one record.
    /// </summary>
    private void EditRequest(int RequestId)
    {
        SqlQry = "SELECT EMail,cs.* FROM " + MasterDbName + ".dbo.TblUsers tu "
               + "LEFT JOIN " + DmsDBName + ".dbo.tbl_DMS_ContactSharing cs ON tu.Userid=cs.RequestTo_UserId "
               + "WHERE cs.RequestId=" + RequestId;
        DataRow drRecord = null;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            drRecord = objDmsUtil.GetDataSetExpress(SqlQry).Tables[0].Rows[0];
        else
            drRecord = objDmsUtil.GetDataSetCompact(SqlQry).Tables[0].Rows[0];
        TxtLoginId.Text = drRecord["EMail"].ToString();
        TxtRequestMessage.Text = drRecord["RequestMessage"].ToString();

        TxtLoginId.Enabled = BttnValidate.Enabled = false;
        BttnSend.Text = "Update Request";

        HdnUpdateFlag.Value = "True";
        HdnRequestId.Value = RequestId.ToString();
        HdnRequestedUserId.Value = drRecord["RequestTo_UserId"].ToString();
    }
    /// <summary>
    /// In update mode only the message is rewritten. Otherwise HdnRequestedUserId must hold a
    /// recipient id, set by BttnValidate_Click or kept by lnkResend_Click. The service replies "OK"
    /// on success; any other reply becomes the error page. After a send the form is reset and both
    /// lists reload from the service.
    /// </summary>
    protected void BttnSend_Click(object sender, EventArgs e)
    {
        if (HdnUpdateFlag.Value == "True")
        { UpdateRequest(Convert.ToInt32(HdnRequestId.Value), TxtRequestMessage.Text.Trim()); return; }
        int RequestTo_UserId;
        if (!int.TryParse(HdnRequestedUserId.Value, out RequestTo_UserId))
        { WriteError("Please validate the login id before sending the request."); return; }
        sWebResponse = objWebService.InsertContactSharingRequest(sDocManToken, UserId, RequestTo_UserId, TxtRequestMessage.Text.Trim());
        if (!sWebResponse.Equals("OK"))
        { WriteError(sWebResponse); return; }
        CancelRequest();
        LoadRequestResponse();
    }
    /// <summary>
    /// Inserts a request row directly, using the server's current time as RequestDateTime and
    /// passing the message through SqlText.
    /// </summary>
    private void InsertRequest(int RequestFrom_UserId, int RequestTo_UserId, string RequestMessage)
    {
        SqlQry = "INSERT INTO tbl_DMS_ContactSharing(RequestFrom_UserId,RequestTo_UserId,RequestMessage,RequestDateTime) VALUES(" + RequestFrom_UserId + "," + RequestTo_UserId + ",'" + SqlText(RequestMessage) + "',GetDate());";
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDmsUtil.UpdateDataExpress(SqlQry);
        else
            objDmsUtil.UpdateDataCompact(SqlQry);
        objDmsUtil.WriteQueryLog(SqlQry);
    }
    /// <summary>
    /// Replaces the message and sets RequestDateTime to now, leaving recipient and status as they
    /// were. The form is then reset and the sent list reloaded.
    /// </summary>
    private void UpdateRequest(int RequestId, string RequestMessage)
    {
        SqlQry = "UPDATE tbl_DMS_ContactSharing SET RequestMessage = '" + SqlText(RequestMessage) + "', RequestDateTime=GetDate() WHERE RequestId=" + RequestId;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDmsUtil.UpdateDataExpress(SqlQry);
        else
            objDmsUtil.UpdateDataCompact(SqlQry);
        objDmsUtil.WriteQueryLog(SqlQry);
        CancelRequest();
        LoadRequest();
    }
    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        CancelRequest();
    }
    /// <summary>
    /// Returns the form to new-request mode. It sets HdnUpdateFlag to False, empties the other two
    /// hidden fields, restores the Send caption and re-enables the login controls that EditRequest
    /// disabled.
    /// </summary>
    private void CancelRequest()
    {
        HdnUpdateFlag.Value = "False";
        HdnRequestedUserId.Value = HdnRequestId.Value = "";
        BttnSend.Text = "Send Request";

        TxtLoginId.Enabled = BttnValidate.Enabled = true;
        TxtLoginId.Text = TxtRequestMessage.Text = string.Empty;
    }
    /// <summary>
    /// Replaces the page with an error panel whose Back button uses browser history, writing the
    /// message as raw HTML. Flush sends any already-buffered output before the buffer is cleared.
    /// Response.End stops the rest of the page lifecycle, so nothing after the call runs.
    /// </summary>
    private void WriteError(string sError)
    {
        Response.Flush();
        Response.Clear();
        Response.Write("<html><body bgcolor='lightsteelblue'><center><div style=\"background-color: lightyellow; color: red; font-family: Arial; font-size: 10pt; text-align: left; width: 70%; border: solid 1px black; padding: 8px 8px 8px 8px; line-height: 25px\">" + sError + "<br /><br /><center><input type=\"button\" value=\"Back\" style=\"border: solid 1px gray; width: 70px\" onclick=\"javascript:window.history.back();\" /></center></div></center></body></html>");
        Response.End();
    }
}
