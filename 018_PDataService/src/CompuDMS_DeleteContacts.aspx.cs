/*
 * Shows the signed-in user's visible contacts in a repeater with alternating row colors, and sets
 * up client-side search over the list. Page_Load redirects when the session has no UserId. On the
 * first request it builds a SQL query filtered by session values, loads it through dmsutil and
 * binds it, and the row handler colors each data row.
 */
using System;
using System.Data;

using System.Data.Common;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
public partial class CompuDMS_DeleteContacts : System.Web.UI.Page
{
    protected int GrdSr;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        if (!IsPostBack)
        {
            LoadContactsList();
            AddCtrlAttrib();
        }
    }
    private void AddCtrlAttrib()
    {
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        // ClientID is used because rendered ids can differ from server ids. The search handler
        // receives the table, the current sort choice, the result span and the hidden row-index
        // field.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");
        this.Page.Form.DefaultFocus = TxtSearch.ClientID;
    }
    private void LoadContactsList()
    {
        // Sr numbers rows by FullName. MobileNo falls back to MobileNo2 when MobileNo1 is null or
        // empty, and the left join keeps contacts that have no address row, with pCity then null.
        string strSql = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.ContactId," +
         "c.FullName,case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo,a.pCity " +
         "FROM dbo.tbl_DMS_ContactMaster c LEFT JOIN tbl_DMS_AddressMaster a ON c.ContactId=a.ContactId " +
         "WHERE";
        // Each branch ends with AND so the ShowInContact condition completes the WHERE. An STYPE
        // other than dms or tmpl adds no owner filter.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            strSql = strSql + " c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            strSql = strSql + " c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt32(Session["AssId"]) + " AND ";
        }
        strSql = strSql + " c.ShowInContact = 1 ORDER BY c.FullName";

        dmsutil objdmsutil = new dmsutil();
        DataSet ds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            ds = objdmsutil.GetDataSetExpress(strSql);
        else
            ds = objdmsutil.GetDataSetCompact(strSql);
        rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
        rptContactList.DataSource = ds.Tables[0];
        rptContactList.DataBind();
    }
    private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are colored: index 0 gets
        // #F7F6F3 and index 1 gets White.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow htTr = (HtmlTableRow)e.Item.FindControl("Tr");
            htTr.Style.Add("background-Color", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White"));
            htTr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White"));

            CheckBox ckBox = (CheckBox)e.Item.FindControl("ChkSelect");
        }
    }
}
