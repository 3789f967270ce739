/*
 * Lists the contacts that can be added as family members of the contact given by ContactId, and
 * stores the chosen links when called with ImportContact. On first load it reads contacts together
 * with their city, limited by session STYPE, and leaves out the contact itself and members already
 * linked. The rows are bound to a repeater with alternating row colours. An import request carries
 * comma-separated member ids with a matching comma-separated list of relation names, written in
 * one batch and answered with plain text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex;

public partial class MelveVo_ImportContacts : System.Web.UI.Page
{
    protected int ContactId;
    protected int GrdSr;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing ContactId converts to 0. It is read before the session check because both the
        // import and the listing use it.
        ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        if (!IsPostBack)
        {
            if (Request.QueryString["ImportContact"] != null)
            {
                // The sRelation parameter is required; its absence throws before the try block
                // inside ImportContacts.
                ImportContacts(Request.QueryString["ImportContact"].ToString(), Request.Params["sRelation"].ToString());
                return;
            }
            LoadContactsList();
            AddCtrlAttrib();
        }
    }
    private void ImportContacts(string ContactIds, string Relations)
    {
        string PgResponse = string.Empty;
        try
        {
            string Qry = string.Empty;
            string[] strContactIds = ContactIds.Split(',');
            string[] strRelations = Relations.Split(',');
            // The loop stops at the first empty id, so "12,15," imports two members but "12,,15"
            // imports only 12. There must be a relation entry for each id, or an
            // IndexOutOfRangeException is answered as Error#.
            for (int i = 0; i < strContactIds.Length && strContactIds[i].Trim() != string.Empty; i++)
            {
                int MemberId = Convert.ToInt32(strContactIds[i].Trim());
                // Each member gets a link row to this contact, and its RelationName is updated in
                // the same batch.
                Qry += "INSERT INTO tbl_DMS_ContactFamilyDetail(ContactId,FamilyMemberId) VALUES(" + ContactId + "," + MemberId + ");";
                Qry += "UPDATE tbl_DMS_ContactMaster SET RelationName='" + strRelations[i].Trim().Replace("'", "''") + "' WHERE ContactId=" + MemberId;
            }
            dmsutil utl = new dmsutil();
            if (Session["SoftLevel"].ToString() == "Express")
                utl.UpdateDataExpress(Qry);
            else
                utl.UpdateDataCompact(Qry);
            utl.WriteQueryLog(Qry);
            PgResponse = "Done";
        }
        catch (Exception ex)
        {
            // Errors come back prefixed with "Error#", as one line with apostrophes changed to
            // backticks.
            PgResponse = "Error#" + ex.ToString().Replace("'", "`").Replace("\r", "").Replace("\n", "");
        }
        finally
        {
            // Response.End stops page processing, so only the plain-text reply is sent and no page
            // markup follows it.
            Response.Flush();
            Response.Clear();
            Response.Write(PgResponse);
            Response.End();
        }
    }
    private void AddCtrlAttrib()
    {
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        // On each key press the search box calls client SearchInGrid with the contacts table, the
        // chosen sort column, the result span and the hidden row index.
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGrid(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowIndex.ClientID + "'));");
        Page.Form.DefaultFocus = TxtSearch.ClientID;
    }

    private void LoadContactsList()
    {
        string Qry = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.ContactId,c.FullName,case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo,a.pCity FROM dbo.tbl_DMS_ContactMaster c LEFT JOIN tbl_DMS_AddressMaster a ON c.ContactId=a.ContactId WHERE";

        // A local session, or any STYPE other than dms and tmpl, adds no owner filter. A dms
        // session filters by the user's id, and tmpl filters by ParentId together with AssId.
        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                Qry += " c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                Qry += " c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt32(Session["AssId"]) + " AND ";

        Qry += " c.ShowInContact = 1 AND c.ContactId NOT IN(SELECT f.FamilyMemberId FROM tbl_DMS_ContactFamilyDetail f WHERE f.ContactId=" + ContactId + ") AND c.ContactId != " + ContactId + " ORDER BY c.FullName";
        dmsutil utl = new dmsutil();
        DataSet ds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            ds = utl.GetDataSetExpress(Qry);
        else
            ds = utl.GetDataSetCompact(Qry);

        // The handler is attached before DataBind so that it runs for every bound row. This method
        // runs only on the first load, so it is attached once per request.
        rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
        rptContactList.DataSource = ds.Tables[0];
        rptContactList.DataBind();
    }
    
    private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1 and are skipped. Even rows get #F7F6F3 and odd
        // rows get White, and the cColor attribute holds the same colour for client script.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");
            Tr.Attributes.Add("cColor", (e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White");
        }
    }
}
