/*
 * Shows the family members linked to one contact and unlinks a member from a contact. On a first
 * request with ContactId in the query string, LoadFamilyList runs one two-statement batch that
 * returns the member rows and the contact's SendToFamilyHead flag, then binds the member rows to
 * the repeater. With RemoveContactId and MainContactId instead, RemoveContact deletes the link and
 * ends the response with the text "100". Both queries use Owner() to keep to the signed-in user's
 * own contacts. Every request also needs UserId, SoftLevel and STYPE in Session and attaches
 * client script to the controls through AddCtrlAttrib.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CO_DocLib;

public class RenlarelDMS_FamilyDetail : System.Web.UI.Page
{
    protected LinkButton LnkBack;
    protected LinkButton LnkAddMore;
    protected Button BttnFamily;
    protected Button BttnAddress;
    protected Button BttnPInfo;
    protected DropDownList CboSortBy;
    protected TextBox TxtSearch;
    protected HtmlGenericControl spnFoundResult;
    protected HiddenField HdnRowIndex;
    protected Panel PaneGridHead;
    protected Repeater rptFamilyMember;
    protected Panel PaneGrid;
    protected CheckBox ChkSendToContact;
    protected Button BttnImport;
    protected Button BttnAddNewRelation;
    protected Button BttnEdit;
    protected Button BttnRemoveRelation;

    dmsutil _objDMSUtil;
    string SqlQry = string.Empty;
    System.Data.DataSet Ds;
    /// <summary>
    /// Set only on a first request that has ContactId; it is read by AddCtrlAttrib and the row
    /// handlers to build script arguments.
    /// </summary>
    public int ContactId = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        if(Session["UserId"]==null)
            Response.Redirect("SessionExpire.aspx");
        if (!IsPostBack)
        { 
            if (Request.QueryString["ContactId"] != null)
            {
                // Convert.ToInt32 throws a FormatException for a non-numeric value.
                ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
                LoadFamilyList(ContactId);
            }
            else if (Request.QueryString["RemoveContactId"] != null)
            {
                int RemoveConId = Convert.ToInt32(Request.QueryString["RemoveContactId"]);
                int MainConId = Convert.ToInt32(Request.QueryString["MainContactId"]);
                // RemoveContact calls Response.End, which stops the request, so AddCtrlAttrib
                // below does not run on this path.
                RemoveContact(MainConId, RemoveConId);
            }
        }
        AddCtrlAttrib();
    }
    private void RemoveContact(int MainContactId,int RemoveContactId)
    {
        // The subquery keeps the delete to main contacts the user owns. For MainContactId 5,
        // RemoveContactId 9 and STYPE "dms" with UserId 3, the condition ends "IN(SELECT ContactId
        // FROM tbl_DMS_ContactMaster WHERE ContactId=5 AND UserId=3)". If no row matches, nothing
        // is deleted but "100" is still written.
        SqlQry = "DELETE FROM tbl_DMS_ContactFamilyDetail WHERE ContactId=" + MainContactId + " AND FamilyMemberId=" + RemoveContactId +
            " AND ContactId IN(SELECT ContactId FROM tbl_DMS_ContactMaster WHERE ContactId=" + MainContactId + Owner() + ")";
        _objDMSUtil = new dmsutil();
        // Only the exact value "Express" picks the Express methods; any other value goes to
        // Compact, and a missing SoftLevel throws a NullReferenceException.
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
        // Clear drops any buffered page output, so the body holds only "100".
        Response.Flush();
        Response.Clear();
        Response.Write("100");
        Response.End();
    }
    // Keeps to the user's own contacts, as the contact list shows them: the user's under DMS, the parent's of the year under
    // a template user; the office's own install shares them.
    private string Owner()
    {
        // The comparison ignores case and surrounding spaces. Each return value starts with " AND"
        // so it can be appended straight onto a WHERE clause.
        string SType = Session["STYPE"].ToString().ToLower().Trim();
        if (SType.Equals("dms"))
            return " AND UserId=" + Convert.ToInt32(Session["UserId"]);
        if (SType.Equals("tmpl"))
            return " AND UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt32(Session["AssId"]);
        return string.Empty;
    }
    private void AddCtrlAttrib()
    {
        if (Request.QueryString["UserProfile"] != null)
        {
            // The cast throws if the master's control is not a Button, and a missing control gives
            // a NullReferenceException on the next line.
            Button f = (Button)Page.Master.FindControl("lnkUserProfile");
            f.CssClass = "ActiveButton btn_1";
            // Using location.replace puts the new page in place of this one in the browser
            // history, and "return false" stops the button from posting back. The Family button
            // only cancels its click.
            BttnPInfo.Attributes.Add("onClick", "window.location.replace('AddContact.aspx?ContactId=" + this.ContactId + "&UserProfile=true'); return false;");
            BttnAddress.Attributes.Add("onClick", "window.location.replace('AddressMaster.aspx?ContactId=" + this.ContactId + "&UserProfile=true'); return false;");
            BttnFamily.Attributes.Add("onClick", "return false;");
        } 
        else 
        {
            Button f = (Button)Page.Master.FindControl("lnkContacts");
            f.CssClass = "ActiveButton";
            BttnPInfo.Attributes.Add("onClick", "window.location.replace('AddContact.aspx?ContactId=" + this.ContactId + "'); return false;");
            BttnAddress.Attributes.Add("onClick", "window.location.replace('AddressMaster.aspx?ContactId=" + this.ContactId + "'); return false;");
            BttnFamily.Attributes.Add("onClick", "return false;");
        }
        BttnAddNewRelation.Attributes.Add("onClick", "return AddFamilyMember(" + ContactId + ");");
        BttnImport.Attributes.Add("onClick", "return ImportContacts(" + ContactId + ");");
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        // Client IDs are passed in because the rendered IDs differ from the server IDs;
        // tblContacts is taken by its bare name.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");
        TxtSearch.Attributes.Add("onkeydown", "return ExecKeyDown();");
        ChkSendToContact.Attributes.Add("onClick", "UpdateField('SendToFamilyHead','N',this.checked ? 1 : 0," + ContactId + ");");
        this.Page.Form.DefaultFocus = TxtSearch.ClientID;
    }
    
    private void LoadFamilyList(int ContactId)
    {
        // Owner() is appended after the IN list, so it filters the member rows in c. Sr numbers
        // those rows in FullName order.
        SqlQry = "SELECT Row_Number() Over(Order By FullName) AS Sr,c.* FROM tbl_DMS_ContactMaster c WHERE ContactId IN(SELECT f.FamilyMemberId FROM tbl_DMS_ContactFamilyDetail f WHERE f.ContactId=" + ContactId + ")" + Owner();
        // There is no separator between the two statements, and together they return two result
        // tables: Tables[0] holds the members and Tables[1] holds the flag.
        SqlQry = SqlQry + "SELECT SendToFamilyHead FROM tbl_DMS_ContactMaster WHERE ContactId=" + ContactId;
        _objDMSUtil = new dmsutil();
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        // The handler is attached before DataBind so that each row is formatted as it is bound.
        rptFamilyMember.ItemDataBound += new RepeaterItemEventHandler(rptFamilyMember_ItemDataBound);
        rptFamilyMember.DataSource = Ds.Tables[0];
        rptFamilyMember.DataBind();
        // This throws if the contact row is missing or SendToFamilyHead is NULL.
        ChkSendToContact.Checked = Convert.ToBoolean(Ds.Tables[1].Rows[0]["SendToFamilyHead"]);
    }

    private void rptFamilyMember_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1 and are skipped.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");            
            // Cells 5 and 8 are reformatted only when their text, without spaces and "&nbsp;", is
            // not empty. Parsing uses the server culture, and the output is day/month/year.
            if (!Tr.Cells[5].InnerText.Trim().Replace("&nbsp;","").Equals(""))
                Tr.Cells[5].InnerText = Convert.ToDateTime(Tr.Cells[5].InnerText).ToString("dd/MM/yyyy");
            if (!Tr.Cells[8].InnerText.Trim().Replace("&nbsp;", "").Equals(""))
                Tr.Cells[8].InnerText = Convert.ToDateTime(Tr.Cells[8].InnerText).ToString("dd/MM/yyyy");
            // Rows 0, 2 and 4 get #F7F6F3, and rows 1 and 3 get White. The cColor attribute keeps
            // the same value where client script can read it.
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White").ToString());
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White").ToString());
            Tr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            Tr.Attributes.Add("ondblclick", "EditFamilyMember(" + ContactId + ",this);");
        }
    }
}
