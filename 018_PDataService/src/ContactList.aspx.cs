/*
 * Lists the owner's contacts in a repeater and deletes one contact when the query string asks for
 * it. Page_Load either passes a delete request to DeleteContact, which writes a bare text reply,
 * or on a first load wires client handlers and binds the list. Session["STYPE"] sets the owner
 * filter in both paths: "dms" filters by UserId, "tmpl" by ParentId and AssId, and any other value
 * adds no owner filter. Each query goes to dmsutil's Express or Compact method depending on
 * Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class MelveVo_ContactList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect with only a URL ends the response, so nothing below runs for a session without
        // UserId.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        if (!IsPostBack)
        {
            // DeleteContact writes its own reply and ends the response, so on a delete request the
            // list is neither wired nor bound.
            if (Request.QueryString["ToDelete"] != null)
            {
                int ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
                DeleteContact(ContactId);
                return;
            }
            AddCtrlAttrib();
            LoadContactsList();
        }
    }

    private bool IsUserProfileContact(int ContactId)
    {
        // The batch returns the string 'True' or 'False' for Convert.ToBoolean to parse; a NULL
        // IsUserProfile counts as 0, so only contacts flagged 1 are user profiles.
        string Qry = "If Exists" +
                           "(" +
                           "Select * From tbl_DMS_ContactMaster" +
                           " Where ContactId=" + ContactId +
                           " And IsNull(IsUserProfile,0) = 1" +
                           ")" +
                           " Select 'True' Else Select 'False'";
        dmsutil Obj = new dmsutil();
        string S = string.Empty;

        if (Session["SoftLevel"].ToString() == "Express")
            S = Obj.GetDataScalerExpress(Qry).ToString();
        else
            S = Obj.GetDataScalerCompact(Qry).ToString();

        return Convert.ToBoolean(S);
    }

    private void DeleteContact(int ContactId)
    {
        string Qry = string.Empty;

        string Msg = "";
        // A user profile contact is neither deleted nor hidden; the reply carries the ErrAjx#
        // message instead.
        if (IsUserProfileContact(ContactId))
            Msg = "ErrAjx#User Profile can not be deleted !";
        else
        {
            string Owner = string.Empty;
            string SType = Session["STYPE"].ToString().ToLower().Trim();
            // For "dms" with UserId 3 and ContactId 7 the guard reads WHERE ContactId=7 AND
            // UserId=3; any STYPE other than "dms" or "tmpl" leaves Owner empty, so only ContactId
            // is matched.
            if (SType.Equals("dms"))
                Owner = " AND UserId=" + Convert.ToInt32(Session["UserId"]);
            else if (SType.Equals("tmpl"))
                Owner = " AND UserId=" + Convert.ToInt32(Session["ParentId"]) +
                    " AND AssId=" + Convert.ToInt32(Session["AssId"]);

            Qry = "IF EXISTS(SELECT * FROM tbl_DMS_ContactMaster WHERE ContactId=" + ContactId + Owner + ") BEGIN ";
            // A contact listed as someone's family member is only hidden with ShowInContact=0,
            // which LoadContactsList filters out; otherwise the contact row and its own family
            // detail rows are deleted. Both branches sit inside the ownership IF, so an unmatched
            // ContactId changes nothing.
            Qry += "IF EXISTS(SELECT * FROM tbl_DMS_ContactFamilyDetail WHERE FamilyMemberId=" + ContactId + ")";

            Qry += " BEGIN ";
            Qry += "UPDATE tbl_DMS_ContactMaster SET ShowInContact=0 WHERE ContactId=" + ContactId;
            Qry += " END ";
            Qry += " ELSE ";
            Qry += " BEGIN ";
            Qry += "DELETE FROM tbl_DMS_ContactMaster WHERE ContactId=" + ContactId + ";";

            Qry += "DELETE FROM tbl_DMS_ContactFamilyDetail WHERE ContactId=" + ContactId + ";";
            Qry += " END ";
            Qry += " END ";

            try
            {
                dmsutil Obj = new dmsutil();

                if (Session["SoftLevel"].ToString() == "Express")
                    Obj.UpdateDataExpress(Qry);
                else
                    Obj.UpdateDataCompact(Qry);
                Obj.WriteQueryLog(Qry);
            }
            catch (Exception ex)
            {
                // Quotes become backticks and line breaks are dropped so the exception text stays
                // on one line after the ErrAjx# prefix.
                string s = ex.ToString();
                s = s.Replace("'", "`");
                s = s.Replace("\r", "");
                s = s.Replace("\n", "");
                Msg = "ErrAjx#" + s;
            }
        }
        // The reply body is only Msg: empty when no exception occurred, otherwise text starting
        // with ErrAjx#.
        Response.Clear();
        Response.Flush();
        Response.Write(Msg);
        Response.End();
    }

    private void AddCtrlAttrib()
    {
        Button Btn = (Button)this.Page.Master.FindControl("lnkContacts");
        Btn.CssClass = "ActiveButton btn_2";

        lnkEditContact.Attributes.Add("onclick", "return EditContact();");

        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");

        // Rendered ClientID values are embedded so the script finds the sort combo, the result
        // span and the hidden row index by their page ids.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID +
                                                                            "').value,document.getElementById('" + spnFoundResult.ClientID +
                                                                            "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");

        TxtSearch.Attributes.Add("onkeydown", "return ExecKeyDown();");

        this.Page.Form.DefaultFocus = TxtSearch.ClientID;

        // Only "dms" sessions check mail settings; when the user has no active tbl_dms_mailconfig
        // row, a startup script runs showMailConfigInfo through setInterval.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            dmsutil obj = new dmsutil();
            int iCnt = 0;
            string q = "Select Count(*) From tbl_dms_mailconfig Where UserId = " + Session["UserId"].ToString() + " And IsNull(IsActive, 0) = 1";

            if (Session["SoftLevel"].ToString() == "Express")
                iCnt = Convert.ToInt16(obj.GetDataScalerExpress(q));
            else
                iCnt = Convert.ToInt16(obj.GetDataScalerCompact(q));

            if (iCnt == 0)
                ClientScript.RegisterStartupScript(this.GetType(), "js_MailConfigInfo", "timer = setInterval(\"showMailConfigInfo()\", 0);", true);
        }
    }

    private void LoadContactsList()
    {
        string Qry = string.Empty;

        // MobileNo falls back to MobileNo2 when MobileNo1 is NULL or empty, and the LEFT JOIN
        // keeps contacts that have no address row, with pCity NULL.
        Qry = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.*,a.pCity," +
            "case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END " +
            "AS MobileNo" +
            " FROM dbo.tbl_DMS_ContactMaster c" +
            " LEFT JOIN tbl_DMS_AddressMaster a ON c.ContactId=a.ContactId" +
            " WHERE";

        // Owner filters end in " AND " so the ShowInContact condition can follow: "tmpl" with
        // ParentId 5 and AssId 2 gives WHERE c.UserId=5 AND c.AssId=2 AND c.ShowInContact = 1,
        // while "local" and unknown types list every visible contact.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
            Qry += "";
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            Qry += " c.UserId=" + Convert.ToInt32(Session["UserId"]) +
                " AND ";
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            Qry += " c.UserId=" + Convert.ToInt32(Session["ParentId"]) +
                " AND c.AssId=" + Convert.ToInt16(Session["AssId"]) +
                " AND ";
        else
            Qry += "";

        Qry += " c.ShowInContact = 1";

        Qry += " ORDER BY c.FullName";

        dmsutil Obj = new dmsutil();
        System.Data.DataSet Ds = null;

        try
        {
            if (Session["SoftLevel"].ToString() == "Express")
                Ds = Obj.GetDataSetExpress(Qry);
            else
                Ds = Obj.GetDataSetCompact(Qry);

            rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
            rptContactList.DataSource = Ds.Tables[0];
            rptContactList.DataBind();
        }
        catch (Exception ex)
        {
            string Msg = string.Empty;
            Msg = Msg + "Error Occured While Executing Command : " + Qry; ;
            Msg += ex.Message.Replace("\r", "").Replace("\n", "");

            // On failure an alert shows the query and the error text, and the browser then goes to
            // default.aspx.
            ClientScript.RegisterStartupScript(this.GetType(), "JsError", "alert(\"Error # " + Msg + "\"); window.location.replace('default.aspx');", true);
        }
    }

    private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are formatted.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            // Cell 4 is parsed as a date in the server's current culture and shown as dd/MM/yyyy;
            // blank or &nbsp; cells are left as they are.
            if (!Tr.Cells[4].InnerText.Trim().Replace("&nbsp;", "").Equals(""))
                Tr.Cells[4].InnerText = Convert.ToDateTime(Tr.Cells[4].InnerText).ToString("dd/MM/yyyy");

            Tr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            // Even indexes get #F7F6F3 and odd ones White, so rows 0 and 2 are shaded and row 1 is
            // plain; the same colour is also stored in a cColor attribute.
            Tr.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            Tr.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            Tr.Attributes.Add("ondblclick", "return EditContact();");
        }
    }
}
