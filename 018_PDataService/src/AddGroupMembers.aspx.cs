/*
 * Lists contacts that can still be added to a group and wires client-side search and row-selection
 * scripts to the rendered rows. Loading and wiring happen only on the first request, not on
 * postbacks. LoadContactsList reads ShowWith and CurrGroupId from the query string and builds one
 * SQL statement whose owner filter depends on Session["STYPE"] and whose exclusion filter depends
 * on ShowWith. It runs the statement through dmsutil and binds the first table to the repeater.
 * The row handler reads the CurrGroupId field, so that field must be set before DataBind runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class RenlarelDMS_AddGroupMembers : System.Web.UI.Page
{
    #region Var  Declaration

    public int GrdSr;
    private string ShowWith=string.Empty;
    /// <summary>
    /// Holds the parsed group id as text; LoadContactsList writes it and the row handler embeds it
    /// in each row's client script call.
    /// </summary>
    private string CurrGroupId = string.Empty;

    #endregion

    #region Page & Controls Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // The session check redirects before any data is loaded, so every later step can assume
        // Session["UserId"] exists.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        if (!IsPostBack)
        {
            LoadContactsList();
            AddCtrlAttrib();
        }
    }

    #endregion

    #region User Defined Methods

    private void AddCtrlAttrib()
    {
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        // Client ids are passed in because ASP.NET renames server controls, and the search script
        // needs the sort combo, result span and hidden row index by their rendered ids.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");
        Page.Form.DefaultFocus = TxtSearch.ClientID;        
    }

    private void LoadContactsList() 
    {
        string SqlStr = string.Empty;

        // Calling ToString on a missing parameter throws, so this page needs both ShowWith and
        // CurrGroupId in the query string.
        ShowWith = Request.QueryString["ShowWith"].ToString();
        int parsedGroupId;
        // TryParse leaves 0 when the value is not an integer, so a CurrGroupId of "abc" becomes
        // "0" in the query and in the scripts.
        int.TryParse(Request.QueryString["CurrGroupId"].ToString(), out parsedGroupId);
        CurrGroupId = parsedGroupId.ToString();

        // Select All Contacts
        SqlStr = "SELECT Row_Number() Over(Order By c.ContactId) AS Sr,c.ContactId,c.FullName,case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo,c.BirthDate,a.pCity FROM dbo.tbl_DMS_ContactMaster c LEFT JOIN tbl_DMS_AddressMaster a ON c.ContactId=a.ContactId ";

        // Every branch ends the text with WHERE or with a condition plus AND, so the ShowInContact
        // clause appended next always completes the clause. "dms" limits rows to the current user,
        // "tmpl" to the ParentId user and AssId, and every other value adds no owner filter.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
            SqlStr += " WHERE ";
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            SqlStr += " WHERE c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            SqlStr += " WHERE c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt32(Session["AssId"]) + " AND ";
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
            SqlStr += " WHERE ";
        else
            SqlStr += " WHERE ";

        SqlStr += " c.ShowInContact = 1";

        // The comparison is case-sensitive: only "All" excludes members of this one group; any
        // other value excludes contacts in any group of the user.
        if (ShowWith.Equals("All"))
        {
            dvSubHead.InnerText = "List of all Contacts accept members of selected Group";
            int groupId;
            int.TryParse(CurrGroupId, out groupId);
            SqlStr += " AND c.ContactId Not In(Select g.ContactId From tbl_DMS_GroupContacts g Where g.GroupId=" + groupId + " And g.UserId = " + Session["UserId"].ToString() + ")";
        }
        else
        {
            dvSubHead.InnerText = "List of all Contacts which are does not belong to any Group";
            SqlStr += " AND c.ContactId Not In(Select g.ContactId From tbl_DMS_GroupContacts g Where g.UserId = " + Session["UserId"].ToString() + ")";
        }

        SqlStr += " ORDER BY c.FullName";

        dmsutil dms = new dmsutil();

        DataSet ds = null;

        // Only the exact text "Express" selects the Express call; any other SoftLevel uses the
        // Compact call.
        if (Session["SoftLevel"].ToString() == "Express")
            ds = dms.GetDataSetExpress(SqlStr);
        else
            ds = dms.GetDataSetCompact(SqlStr);

        // The handler is attached before DataBind so that each bound item passes through it.
        rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
        rptContactList.DataSource = ds.Tables[0];
        rptContactList.DataBind();
    }

    private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are formatted.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");

            // A blank cell or one holding only &nbsp; is left alone; otherwise the text is parsed
            // with the current culture and rewritten, so 2 March 1990 shows as 02/03/1990.
            if (!Tr.Cells[4].InnerText.Trim().Replace("&nbsp;", "").Equals(""))
                Tr.Cells[4].InnerText = Convert.ToDateTime(Tr.Cells[4].InnerText).ToString("dd/MM/yyyy");

            Tr.Attributes.Add("onclick", "AttribGrid(" + CurrGroupId + ",this);");
            // Even rows get #F7F6F3 and odd rows white; the same value is stored in cColor for
            // client script to read.
            Tr.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            Tr.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");

            CheckBox ChkSelect = (CheckBox)e.Item.FindControl("ChkSelect");
            // The checkbox passes the row's client id rather than itself, so a click on the box
            // refers to its row.
            ChkSelect.Attributes.Add("onclick", "AttribGrid(" + CurrGroupId + "," + Tr.ClientID + ");");
        }
    }

    #endregion
}
