/*
 * Shows the user's groups as a grid of icon-and-name cells and lists the contacts of the selected
 * group in a repeater. On the first request, Page_Load highlights the master-page button, wires
 * the client-side search scripts and calls LoadGroups. LoadGroups builds a UNION query filtered by
 * the session's STYPE, lays the groups out in pairs of table rows and then loads the members of
 * the first group. Clicking a group posts back through Lnk, and Lnk_Click reloads the members for
 * the id held in hdnGroupId. Both queries go to the Express or Compact data method, chosen by
 * Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class MelveVo_Group : System.Web.UI.Page
{
    /// <summary>
    /// Shared query buffer: LoadGroups and LoadGroupMembers each reset it before building their own
    /// statement.
    /// </summary>
    string SqlQry = string.Empty;
    string ErrMsg = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Every part of the page needs Session["UserId"], so a missing session is sent away before
        // any query runs.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        if (!IsPostBack)
        {
            AddCtrlAttrib();
            LoadGroups();
        }
    }

    private void AddCtrlAttrib()
    {
        // The master page must contain a Button with this id, or the cast result is null and
        // setting CssClass throws.
        Button btnGroup = (Button)this.Page.Master.FindControl("lnkGroups");
        btnGroup.CssClass = "ActiveButton btn_3";
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        // ClientID is used because the server ids are rewritten in the rendered HTML, so the
        // script needs the actual element ids of the sort combo, the result span and the row-index
        // field.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID
            + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");
        TxtSearch.Attributes.Add("onkeydown", "return ExecKeyDown();");
    }

    private void LoadGroups()
    {
        SqlQry = string.Empty;

        SqlQry += "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_GroupMaster ";
        SqlQry += "UNION ";
        SqlQry += "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_Group ";

        // STYPE "local" adds no filter, "dms" filters by the user's own id, and "tmpl" filters by
        // the parent id and AssId. Any other value also adds no filter. In SQL the WHERE binds
        // only to the second SELECT, so tbl_DMS_GroupMaster rows are always included, while ORDER
        // BY sorts the whole union.
        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            {
                SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            {
                SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["ParentId"])
                       + " AND AssId=" + Convert.ToInt32(Session["AssId"]) + " ";
            }
        }

        SqlQry += "Order By GroupId";

        dmsutil objDB = new dmsutil();
        DataSet dsGroups = null;

        // The comparison is exact and case-sensitive, so any value other than "Express" uses the
        // Compact method.
        if (Session["SoftLevel"].ToString() == "Express")
            dsGroups = objDB.GetDataSetExpress(SqlQry);
        else
            dsGroups = objDB.GetDataSetCompact(SqlQry);

        int GroupIndex = 1;
        int CellIndex = 0;
        // Stays 1 when no rows come back, so the member list is then loaded for group id 1.
        int FirstGroupId = 1;

        if (dsGroups != null && dsGroups.Tables.Count > 0)
        {
            int RowindexNo = 0;

            foreach (DataRow dr in dsGroups.Tables[0].Rows)
            {
                // A new row pair starts at group 1 and at every multiple of 10. For example,
                // groups 1 to 9 fill cells 0 to 8 of the first pair, groups 10 to 19 fill cells 0
                // to 9 of the next pair, and group 20 starts the third pair.
                if (GroupIndex == 1 || GroupIndex % 10 == 0)
                {
                    RowindexNo = AddRowToTable();
                    CellIndex = 0;
                }

                // Values are JavaScript-escaped for the SetGroupId call and then
                // attribute-encoded, because that call sits inside an HTML onclick attribute.
                string GroupIdAttr = HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(dr["GroupId"].ToString()));
                string GroupNameJs = HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(dr["GroupName"].ToString()));
                // Each query value is URL-encoded first, and the whole URL is then
                // attribute-encoded for the src attribute.
                string ImageUrl = HttpUtility.HtmlAttributeEncode("GetImage.aspx?GroupName=" + HttpUtility.UrlEncode(dr["GroupName"].ToString().Trim()) + "&GroupId=" + HttpUtility.UrlEncode(dr["GroupId"].ToString()));

                HtmlTableCell tblCell = TblGroup.Rows[RowindexNo].Cells[CellIndex];
                tblCell.InnerHtml = "<a onmouseover=\"this.style.cursor='hand';\" onmouseout=\"this.style.cursor='normal';\" onclick=\"return SetGroupId(" + TblGroup.Rows[RowindexNo].Cells[CellIndex].ClientID + "," + TblGroup.Rows[RowindexNo + 1].Cells[CellIndex].ClientID + "," + GroupIdAttr + ",'" + GroupNameJs + "');\" href=\"javascript:__doPostBack('" + Lnk.UniqueID + "','')\"><img id=\"Img_" + GroupIndex.ToString() + "\" src=\"" + ImageUrl + "\" style=\"border: solid 1px #8cb5e2; height:40px;width:40px;\"/></a>";
                tblCell = TblGroup.Rows[RowindexNo + 1].Cells[CellIndex];
                tblCell.InnerHtml = "<a id=\"Lnk\" onmouseover=\"this.style.cursor='hand';\" onmouseout=\"this.style.cursor='normal';\" onclick=\"return SetGroupId(" + TblGroup.Rows[RowindexNo].Cells[CellIndex].ClientID + "," + TblGroup.Rows[RowindexNo + 1].Cells[CellIndex].ClientID + "," + GroupIdAttr + ",'" + GroupNameJs + "');\" href=\"javascript:__doPostBack('" + Lnk.UniqueID + "','')\">" + HttpUtility.HtmlEncode(dr["GroupName"].ToString()) + "</a>";
                TblGroup.Rows[RowindexNo].Cells[CellIndex].Attributes.Add("title", dr["GroupDetail"].ToString());

                // The first group is the default selection: its id seeds hdnGroupId and its cells
                // get a border and bold text.
                if (GroupIndex == 1)
                {
                    hdnGroupId.Value = dr["GroupId"].ToString();
                    FirstGroupId = Convert.ToInt32(dr["GroupId"]);
                    TblGroup.Rows[RowindexNo].Cells[CellIndex].Style.Add("border", "solid 1px black");
                    TblGroup.Rows[RowindexNo + 1].Cells[CellIndex].Style.Add("font-weight", "bold");
                }

                CellIndex++;
                GroupIndex++;
            }
        }

        LoadGroupMembers(FirstGroupId);
    }

    /// <summary>
    /// Appends two rows of ten 10%-wide cells: the upper row for icons, with no border, and the
    /// lower row for names. It returns the index of the icon row, so the name row is always that
    /// index plus 1.
    /// </summary>
    private int AddRowToTable()
    {
        int NewRowNo = TblGroup.Rows.Count;

        for (int RowNo = 1; RowNo <= 2; RowNo++)
        {
            HtmlTableRow tblRow = new HtmlTableRow();

            for (int CellNo = 1; CellNo <= 10; CellNo++)
            {
                HtmlTableCell tblCell = new HtmlTableCell();
                tblCell.Width = "10%";
                if (RowNo == 1)
                    tblCell.Style.Add("border", "none");

                tblRow.Cells.Add(tblCell);
            }

            TblGroup.Rows.Add(tblRow);
        }

        return NewRowNo;
    }

    protected void Lnk_Click(object sender, EventArgs e)
    {
        // hdnGroupId is posted back with the form. If it was never changed on the client, it still
        // holds the first group's id.
        int GroupId = Convert.ToInt16(hdnGroupId.Value);
        LoadGroupMembers(GroupId);
    }

    private void LoadGroupMembers(int GroupId)
    {
        SqlQry = "SELECT ROW_NUMBER() OVER(ORDER BY c.FullName) AS Sr,c.ContactId,c.FullName AS Name";
        SqlQry += ",case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS Mobile";
        SqlQry += ",c.EMailId1 AS MailId,c.BirthDate,a.pCity AS City FROM tbl_DMS_ContactMaster c ";
        SqlQry += "LEFT JOIN tbl_DMS_GroupContacts g ON g.ContactId=c.ContactId ";
        SqlQry += "LEFT JOIN tbl_DMS_AddressMaster a ON c.ContactId=a.ContactId ";
        // Filtering on g's columns in WHERE keeps only contacts linked to this group for the
        // current user. Mobile falls back to MobileNo2 when MobileNo1 is null or empty.
        SqlQry += "WHERE g.GroupId=" + GroupId + " And g.UserId=" + Session["UserId"].ToString() + " ORDER BY c.FullName";

        dmsutil objDB = new dmsutil();
        DataSet dsContacts = null;

        if (Session["SoftLevel"].ToString() == "Express")
            dsContacts = objDB.GetDataSetExpress(SqlQry);
        else
            dsContacts = objDB.GetDataSetCompact(SqlQry);

        rptGroupMembers.ItemDataBound += new RepeaterItemEventHandler(rptGroupMembers_ItemDataBound);
        rptGroupMembers.DataSource = dsContacts.Tables[0];
        rptGroupMembers.DataBind();
    }

    private void rptGroupMembers_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are formatted.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow RowItem = (HtmlTableRow)e.Item.FindControl("Tr");
            // The fifth cell is parsed with the current culture. Blank or &nbsp;-only cells are
            // left as they are.
            if (!RowItem.Cells[4].InnerText.Trim().Replace("&nbsp;", "").Equals(""))
                RowItem.Cells[4].InnerText = Convert.ToDateTime(RowItem.Cells[4].InnerText).ToString("dd/MM/yyyy");

            // Even rows get #F7F6F3 and odd rows get white. The same colour is stored in cColor so
            // client script can read it back.
            RowItem.Style.Add("background-Color", ((e.Item.ItemIndex % 2) == 0) ? "#F7F6F3" : "White");
            RowItem.Attributes.Add("cColor", ((e.Item.ItemIndex % 2) == 0) ? "#F7F6F3" : "White");
            // The zero-based item index is passed to AttribGrid for the clicked row.
            RowItem.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
        }
    }
}
