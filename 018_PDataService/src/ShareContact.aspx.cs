/*
 * Shows the user's contact groups and contacts for sharing, choosing rows by the session's STYPE
 * and reading from the Express or Compact store by SoftLevel. Both repeaters are bound only on the
 * first request. Their ItemDataBound handlers add alternating row colours and, for contacts, the
 * groups each contact belongs to. Client-side search, filtering and share validation are wired to
 * controls on every request.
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
using System.Data.SqlClient;
using CO_DocLib;

public partial class CompuDMS_ShareContact : System.Web.UI.Page
{
    #region Global Variables

    dmsutil _objDMSUtil = new dmsutil();
    String SqlQry = String.Empty;
    /// <summary>
    /// Holds the last query result; FillGroups and LoadContactsList each overwrite it before
    /// binding.
    /// </summary>
    DataSet Ds;

    #endregion

    #region Events
    
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect ends the request here, so the rest of the method runs only with a
        // UserId in session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        
        if (!IsPostBack)
        {
            FillGroups();
            LoadContactsList();
        }

        AddCtrlAttrib();
    }

    #endregion    
    
    #region User Defined Functions

    private void FillGroups()
    {
        // The UNION merges master groups with per-user groups and drops duplicate rows; the WHERE
        // added below follows the second SELECT, so it filters only tbl_DMS_Group.
        SqlQry = "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_GroupMaster UNION ";
        SqlQry += "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_Group ";

        // STYPE "local" and "web" add no filter, "dms" filters by UserId and "tmpl" by ParentId
        // and AssId; Convert.ToInt32 keeps the appended values numeric, and a missing STYPE
        // throws.
        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            {
                SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            {
                SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt32(Session["AssId"]) + " ";
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
            {
                
            }
        }

        // After a UNION this ORDER BY sorts the combined result.
        SqlQry += "Order By GroupId";

        _objDMSUtil = new dmsutil();

        // Any SoftLevel other than exactly "Express" uses the Compact store.
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // The handler is attached just before binding so it runs for each bound row; this method
        // runs only on the first request.
        this.rptGroups.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptGroups_ItemDataBound);
        this.rptGroups.DataSource = Ds.Tables[0];
        this.rptGroups.DataBind();
    }

    private void LoadContactsList()
    {
        String SqlQry = String.Empty;
        // Row_Number numbers contacts by name for the Sr column; MobileNo1 falls back to MobileNo2
        // when it is null or empty.
        SqlQry = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.FullName,c.ContactId,";
        SqlQry += "case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo1 ";
        // The clause ends with WHERE, so each filter branch appends its condition followed by AND,
        // and ShowInContact = 1 always closes the clause.
        SqlQry += "FROM dbo.tbl_DMS_ContactMaster c WHERE";

        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            {
                SqlQry += " c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            {
                SqlQry += " c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt32(Session["AssId"]) + " AND ";
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
            {

            }
        }

        SqlQry += " c.ShowInContact = 1 ORDER BY c.FullName";

        _objDMSUtil = new dmsutil();

        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        this.rptContactList.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptContactList_ItemDataBound);
        this.rptContactList.DataSource = Ds.Tables[0];
        this.rptContactList.DataBind();

    }

    private void rptGroups_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        System.Web.UI.WebControls.Image LogoImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("ImgGroupLogo");
        System.Web.UI.WebControls.HiddenField HdnGroupId = (System.Web.UI.WebControls.HiddenField)e.Item.FindControl("HdnGroupId");
        System.Web.UI.WebControls.Label LblGroupName = (System.Web.UI.WebControls.Label)e.Item.FindControl("LblGroupName");

        // Group id and name are read from controls already bound in the item template.
        LogoImage.ImageUrl = "GetImage.aspx?GroupId=" + HdnGroupId.Value + "&GroupName=" + LblGroupName.Text;

        // Header and footer items have ItemIndex -1, so only data rows are styled.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            // Even indexes get #F7F6F3 and odd ones white; cColor keeps that base colour for
            // client script.
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));
            CheckBox ChkSelect = (CheckBox)Tr.FindControl("ChkSelect");
            ChkSelect.Attributes.Add("onClick", "ExecClick();");
            ChkSelect.Attributes.Add("disabled", "true");
        }
    }

    private void rptContactList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));

            Int32 ContactId = 0;
            // If the row's contactid attribute is missing or not a number, TryParse leaves 0 and
            // the groups of contact 0 are looked up.
            Int32.TryParse(Tr.Attributes["contactid"], out ContactId);
            Tr.Attributes["GroupIds"] = GetContactGroups(ContactId);
        }
    }

    private String GetContactGroups(Int32 ContactId)
    {
        // Builds a '#'-terminated list in one batch: a contact in groups 3 and 7 yields "3#7#",
        // and one in no group yields an empty string.
        String sqlQry = "DECLARE @GrpId VARCHAR(MAX) SET @GrpId = '' " +
                        "SELECT @GrpId = @GrpId + Convert(varchar(4),g.GroupId) + '#' " +
                        "FROM tbl_DMS_GroupContacts g WHERE g.ContactId=" + ContactId + "; " +
                        "SELECT @GrpId AS GroupIds";

        Object oRslt = null;

        if (Session["SoftLevel"].ToString() == "Express") oRslt = _objDMSUtil.GetDataScalerExpress(sqlQry);
        else oRslt = _objDMSUtil.GetDataScalerCompact(sqlQry);

        return oRslt.ToString();
    }

    private void AddCtrlAttrib()
    {
        // Changing the sort order clears and refocuses the search box and reruns the local search;
        // typing reruns it on each key.
        CboSortBy.Attributes.Add("onchange", "var txtSearch = document.getElementById('" + TxtSearch.ClientID + "'); txtSearch.value=''; txtSearch.focus(); SearchInGridLocal(txtSearch,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value);");
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGridLocal(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value);");
        RdoListType.Items[0].Attributes.Add("onClick", "FilterContacts(1);");
        RdoListType.Items[1].Attributes.Add("onClick", "FilterContacts(2);");
        // Returning ValidateShare's result lets a false value cancel the postback.
        BttnShare.Attributes.Add("onClick", "return ValidateShare();");
    }

    #endregion
}
