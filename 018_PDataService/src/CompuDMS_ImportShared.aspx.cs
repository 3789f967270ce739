/*
 * Imports contacts that another user shared through a sharing request. LoadResponse reads the
 * shared contact ids from tbl_DMS_ContactSharing with one SQL batch. That batch returns two result
 * sets: the groups above id 1000 holding those contacts whose names the user lacks, and the
 * contacts themselves. When such groups exist, the user first picks for each one to import it,
 * merge it into an existing group, or drop it (rptGroupInfo, BttnImportGroup_Click); otherwise the
 * contact list shows at once. Each contact carries a '+'-joined Groups string built by
 * GetContactGroups and edited by ReplaceGroupName. The final table waits in
 * Session["ImportContactList"] until BttnImport_Click hands it to
 * MelveVo_ImportExportContact.ImportContactList. Session["SoftLevel"] chooses the Express or
 * Compact data call for every query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class CompuDMS_ImportShared : System.Web.UI.Page
{
    /// <summary>
    /// Shared by LoadResponse, BttnImportGroup_Click and GetGroupList, each of which rebuilds it
    /// from scratch.
    /// </summary>
    private string SqlQry = string.Empty;
    private int RequestId;
    private int UserId;
    private DataTable TblGroup;
    /// <summary>
    /// Filled on the first group row bound, so GetGroupList runs once per binding rather than once
    /// per row.
    /// </summary>
    private DataTable TblExistsGroups;
    dmsutil _objDMSUtil = new dmsutil();

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect ends the response here, so the code below runs only with a live
        // session.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        Response.Cache.SetCacheability(HttpCacheability.Server);
        // A missing RequestId converts to 0; a non-numeric one throws a FormatException.
        RequestId = Convert.ToInt32(Request.QueryString["RequestId"]);
        UserId = Convert.ToInt32(Session["UserId"]);

        // Postbacks skip the queries and rely on the repeaters' view state and the session table.
        if (!IsPostBack) LoadResponse();
    }


    private void LoadResponse()
    {
        DataSet DsRes = null;
        SqlQry = " DECLARE @cntids VARCHAR(MAX) DECLARE @qry VARCHAR(MAX)";
        // ContactProvided is spliced into IN(...) through dynamic SQL below, so it must hold a
        // comma-separated list of contact ids.
        SqlQry += " SELECT @cntids=cs.ContactProvided FROM tbl_DMS_ContactSharing cs WHERE cs.RequestId=" + RequestId + " AND cs.RequestFrom_UserId=" + UserId;

        // First result set: groups containing any shared contact, limited to ids above 1000 and to
        // names the user does not already own.
        SqlQry += " SET @qry = 'SELECT g.GroupName,g.GroupDetail,g.GroupIcon FROM tbl_DMS_Group g WHERE g.GroupId IN(SELECT distinct gc.GroupId FROM tbl_DMS_GroupContacts gc WHERE gc.ContactId IN(' + @cntids + ') And gc.GroupId > 1000) AND g.GroupName NOT IN(SELECT ug.GroupName FROM tbl_DMS_Group ug WHERE ug.UserId=" + UserId + ")'";
        SqlQry += " EXEC (@qry)";

        // char(39)+char(39) yields '' in the dynamic text, giving each contact an empty Groups
        // column to fill later.
        SqlQry += " SET @qry = 'SELECT *,'+char(39)+char(39)+' AS Groups FROM tbl_DMS_ContactMaster cm WHERE cm.ContactId IN(' + @cntids + ')'";
        SqlQry += " EXEC (@qry)";


        if (Session["SoftLevel"].ToString().Equals("Express"))
            DsRes = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            DsRes = _objDMSUtil.GetDataSetCompact(SqlQry);


        // With groups to resolve, only the group step is shown; the contact list is built later in
        // BttnImportGroup_Click.
        if (DsRes.Tables[0].Rows.Count > 0)
        {
            TblGroup = DsRes.Tables[0];
            Session["AddGroup"] = TblGroup;

            rptGroupInfo.DataSource = TblGroup;
            rptGroupInfo.DataBind();

            tblImportGroup.Visible = BttnImportGroup.Visible = true;
            return;
        }

        DsRes.DataSetName = "CompuDMS";
        DsRes.Tables[1].TableName = "tbl_DMS_ContactMaster";

        foreach (DataRow drow in DsRes.Tables[1].Rows)
            drow["Groups"] = GetContactGroups(Convert.ToInt32(drow["ContactId"]));

        DataTable newTbl = DsRes.Tables[1];

        tblImportList.Visible = BttnImport.Visible = true;
        BttnImport.Attributes.Add("onClick", "return ValidateImport();");

        DataView dview = newTbl.DefaultView;
        // The sort needs a FullName column in tbl_DMS_ContactMaster.
        dview.Sort = "FullName";

        rptContact.DataSource = dview;
        rptContact.DataBind();

        // Kept in session for BttnImport_Click, since the table is not rebuilt on postback.
        Session["ImportContactList"] = newTbl;
    }

    protected void BttnImportGroup_Click(object sender, EventArgs e)
    {
        DataSet DsRes = null;
        SqlQry = " DECLARE @cntids VARCHAR(MAX) DECLARE @qry VARCHAR(MAX)";
        SqlQry += " SELECT @cntids=cs.ContactProvided FROM tbl_DMS_ContactSharing cs WHERE cs.RequestId=" + RequestId + " AND cs.RequestFrom_UserId=" + UserId;
        // Only the contact query is re-run here, so the contacts arrive as Tables[0].
        SqlQry += " SET @qry = 'SELECT *,'+char(39)+char(39)+' AS Groups FROM tbl_DMS_ContactMaster cm WHERE cm.ContactId IN(' + @cntids + ')'";
        SqlQry += " EXEC (@qry)";


        if (Session["SoftLevel"].ToString() == "Express")
            DsRes = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            DsRes = _objDMSUtil.GetDataSetCompact(SqlQry);


        DsRes.DataSetName = "CompuDMS";
        DsRes.Tables[0].TableName = "tbl_DMS_ContactMaster";

        foreach (DataRow drow in DsRes.Tables[0].Rows)
            drow["Groups"] = GetContactGroups(Convert.ToInt32(drow["ContactId"]));


        DataTable tblMainContact = DsRes.Tables[0];

        // The three radio buttons of a row share one name, so at most one is checked; a row with
        // none checked leaves the contacts' Groups unchanged.
        foreach (RepeaterItem ri in rptGroupInfo.Items)
        {

            HtmlInputRadioButton chkImportGroup = (HtmlInputRadioButton)ri.FindControl("chkImportGroup");
            HtmlInputRadioButton chkMergeContact = (HtmlInputRadioButton)ri.FindControl("chkMergeContact");
            HtmlInputRadioButton chkImportNormal = (HtmlInputRadioButton)ri.FindControl("chkImportNormal");
            HiddenField HdnGroupName = (HiddenField)ri.FindControl("HdnGroupName");
            HiddenField HdnGroupDetail = (HiddenField)ri.FindControl("HdnGroupDetail");
            HiddenField HdnGroupIcon = (HiddenField)ri.FindControl("HdnGroupIcon");

            if (chkImportGroup.Checked)
            {
                // The new group is stored under the trimmed, upper-cased name, which matches the
                // upper-cased Groups strings below.
                AddGroup(HdnGroupName.Value.Trim().ToUpper(), HdnGroupDetail.Value.Trim(), HdnGroupIcon.Value);
            }
            else if (chkMergeContact.Checked)
            {
                DropDownList CboGroup = (DropDownList)ri.FindControl("CboGroup");
                // The text, not the id, is written into Groups; left on the blank entry from
                // GetGroupList, the name is empty and the result matches import normal.
                string GroupName = CboGroup.Items[CboGroup.SelectedIndex].Text;

                foreach (DataRow drow in tblMainContact.Rows)
                {
                   string currGrp = drow["Groups"].ToString().Trim().ToUpper();
                   // IndexOf is only a substring pre-check; ReplaceGroupName swaps exact segments
                   // alone, e.g. "FRIENDS+WORK" with WORK→Office becomes "FRIENDS+Office".
                   if (currGrp.IndexOf(HdnGroupName.Value.Trim().ToUpper()) >= 0)
                   {
                       currGrp = ReplaceGroupName(currGrp, HdnGroupName.Value.Trim().ToUpper(), GroupName);
                       drow["Groups"] = currGrp;
                   }
                }
                // Marks the edited rows Unchanged.
                tblMainContact.AcceptChanges();
            }
            else if (chkImportNormal.Checked)
            {
                foreach (DataRow drow in tblMainContact.Rows)
                {
                   string currGrp = drow["Groups"].ToString().Trim().ToUpper();
                   if (currGrp.IndexOf(HdnGroupName.Value.Trim().ToUpper()) >= 0)
                   {
                       // Replacing with "" leaves an empty segment, e.g. "FRIENDS+WORK" becomes
                       // "FRIENDS+".
                       currGrp = ReplaceGroupName(currGrp, HdnGroupName.Value.Trim().ToUpper(), "");
                       drow["Groups"] = currGrp;
                   }
                }
                tblMainContact.AcceptChanges();
            }
        }

        // Swaps the group step for the contact list, now built from the resolved table.
        tblImportGroup.Visible = BttnImportGroup.Visible = false;
        tblImportList.Visible = BttnImport.Visible = true;
        BttnImport.Attributes.Add("onClick", "return ValidateImport();");
        DataView dview = tblMainContact.DefaultView;
        dview.Sort = "FullName";

        rptContact.DataSource = dview;
        rptContact.DataBind();

        Session["ImportContactList"] = tblMainContact;
     }

    /// <summary>
    /// The contacts listed (Session["ImportContactList"]) added to the user's, as the contact import page adds its list.
    /// </summary>
    protected void BttnImport_Click(object sender, EventArgs e)
    {
        // Reads the table saved by LoadResponse or BttnImportGroup_Click.
        MelveVo_ImportExportContact.ImportContactList((DataTable)Session["ImportContactList"], Session);
        // Removed so a second click cannot import the same list again.
        Session.Remove("ImportContactList");
        ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert('Process completed !'); window.close();", true);
    }

    protected void rptContact_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1 and no Tr control.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");

            Tr.Cells[0].InnerText = (e.Item.ItemIndex + 1).ToString();
            // Rows are numbered from 1, so odd-numbered rows (even indexes) get #F7F6F3 and the
            // rest white.
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2) == 0) ? "#F7F6F3" : "White");
        }
    }

    private void AddGroup(string GroupName, string GroupDetail, string GroupIcon)
    {
        // This local UserId hides the field of the same name.
        int ParentId = 0, AssId = 0, UserId = 0;
        // Session["STYPE"] must be set. For "dms" the group is owned by the user; the other three
        // types use ParentId. Any other value leaves all three ids at 0.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            ParentId = Convert.ToInt32(Session["ParentId"]);
            // Convert.ToInt16 throws an OverflowException for an AssId above 32767.
            AssId = Convert.ToInt16(Session["AssId"]);
            UserId = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            ParentId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            UserId = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            ParentId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            UserId = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            ParentId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            UserId = Convert.ToInt32(Session["UserId"]);
        }

        // Single quotes are doubled to stay inside the SQL literals, and null becomes an empty
        // string.
        string SqlQry = "INSERT INTO tbl_DMS_Group(UserId,AssId,AddById,GroupName,GroupDetail,GroupIcon) VALUES(" + ParentId + "," + AssId + "," + UserId + ",'" + (GroupName ?? "").Replace("'", "''") + "','" + (GroupDetail ?? "").Replace("'", "''") + "','" + (GroupIcon ?? "").Replace("'", "''") + "')";
        _objDMSUtil = new dmsutil();

        if (Session["SoftLevel"].ToString().Equals("Express"))
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);

        // The statement is logged after it runs.
        _objDMSUtil.WriteQueryLog(SqlQry);
    }

    private string GetContactGroups(int ContactId)
    {
        string SqlStr = "DECLARE @GrpName VARCHAR(MAX) SET @GrpName = ''";
        // Names from tbl_DMS_GroupMaster come first, then the user's tbl_DMS_Group names, each
        // followed by '+'.
        SqlStr += "SELECT @GrpName = @GrpName + gm.GroupName + '+' FROM tbl_DMS_GroupMaster gm WHERE gm.GroupId IN(SELECT g.GroupId FROM tbl_DMS_GroupContacts g WHERE g.ContactId=" + ContactId + ");";
        SqlStr += "SELECT @GrpName = @GrpName + g.GroupName + '+'  FROM tbl_DMS_Group g WHERE g.GroupId IN(SELECT gc.GroupId FROM tbl_DMS_GroupContacts gc WHERE gc.ContactId=" + ContactId + ");";
        // Drops the trailing '+', e.g. "FRIENDS+WORK+" becomes "FRIENDS+WORK"; a contact in no
        // group gets "".
        SqlStr += "if(@GrpName <> '')SET @GrpName = SUBSTRING(@GrpName,1,LEN(@GrpName)-1);";
        SqlStr += "SELECT @GrpName AS GroupName";

        object GroupNames = null;

        if (Session["SoftLevel"].ToString().Equals("Express"))
            GroupNames = _objDMSUtil.GetDataScalerExpress(SqlStr);
        else
            GroupNames = _objDMSUtil.GetDataScalerCompact(SqlStr);

        return GroupNames.ToString();
    }

    protected void rptGroupInfo_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            HtmlTableRow TrOption = (HtmlTableRow)e.Item.FindControl("TrOption");

            Tr.Style.Add("background-Color", "#F7F6F3");
            TrOption.Style.Add("background-Color", "White");

            HtmlImage imgGroup = (HtmlImage)e.Item.FindControl("imgGroup");
            // The image URL carries only the row's index, so it depends on the row order of the
            // bound group table.
            imgGroup.Src = "GetImage.aspx?ImageOnFly=true&GroupIconIndex=" + e.Item.ItemIndex;

            if (TblExistsGroups == null) TblExistsGroups = GetGroupList();

            DropDownList CboGroup = (DropDownList)e.Item.FindControl("CboGroup");
            CboGroup.DataValueField = "GroupId";
            CboGroup.DataTextField = "GroupName";
            // The list stays disabled until the merge option is chosen.
            CboGroup.Attributes.Add("disabled", "true");

            CboGroup.DataSource = TblExistsGroups;
            CboGroup.DataBind();
            // Selects the blank row that GetGroupList appends with id "0".
            CboGroup.SelectedValue = "0";

            HtmlControl chkImportGroup = (HtmlControl)e.Item.FindControl("chkImportGroup");
            HtmlControl chkMergeContact = (HtmlControl)e.Item.FindControl("chkMergeContact");
            HtmlControl chkImportNormal = (HtmlControl)e.Item.FindControl("chkImportNormal");

            // The shared name makes the browser treat the three as one radio set; the index suffix
            // keeps each row's set separate.
            chkImportGroup.Attributes["name"] = chkMergeContact.Attributes["name"] = chkImportNormal.Attributes["name"] = "rdoImportType_" + e.Item.ItemIndex.ToString();

            chkImportGroup.Attributes["onClick"] = chkImportNormal.Attributes["onClick"] = "document.getElementById('" + CboGroup.ClientID + "').setAttribute('disabled','true');";
            // Choosing merge enables this row's list, and the other two options disable it again.
            chkMergeContact.Attributes["onClick"] = "document.getElementById('" + CboGroup.ClientID + "').removeAttribute('disabled');";
        }
    }

    private static string ReplaceGroupName(string groups, string oldName, string newName)
    {
        // Matching is exact after trimming and is case-sensitive, so callers pass upper-cased
        // values.
        string[] parts = groups.Split('+');
        for (int i = 0; i < parts.Length; i++)
            if (parts[i].Trim() == oldName) parts[i] = newName;
        return string.Join("+", parts);
    }

    private DataTable GetGroupList()
    {
        SqlQry = "SELECT GroupId,GroupName FROM tbl_DMS_GroupMaster UNION ";
        // The WHERE added below filters only this second SELECT; "local" and "web" add no filter
        // at all.
        SqlQry += "SELECT GroupId,GroupName FROM tbl_DMS_Group ";

        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt16(Session["AssId"]) + " ";
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
        }

        // ORDER BY applies to the whole UNION, which also drops duplicate rows.
        SqlQry += "Order By GroupId";

        DataSet dsGroup = null;

        if (Session["SoftLevel"].ToString() == "Express")
            dsGroup = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            dsGroup = _objDMSUtil.GetDataSetCompact(SqlQry);

        // The blank entry is added last with id "0", which rptGroupInfo_ItemDataBound selects as
        // the default.
        dsGroup.Tables[0].Rows.Add(new Object[] { "0", "" });

        return dsGroup.Tables[0];
    }
}
