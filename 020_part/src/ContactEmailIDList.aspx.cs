/*
 * Fills two grids on the first load of the page. Contacts come from stored procedure
 * usp_mail_Address with query type 12, and groups come from the same procedure with query type 1.
 * The contact query is scoped by the session's user level and user id. Group columns are renamed
 * before binding, and the radio list gets a client-side click handler.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using CalriMex.Function;


using CalriMex.Function;

public partial class MailManager_ContactEmailIDList : System.Web.UI.Page
{
    private CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    CalriMex.CommFunctions.dataConnSQL dcn;
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // dcn is assigned on every request, before the grid fillers run, because both of them
        // query through it.
        dcn = MM.getDcn();
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        DataSet dsContact = new DataSet();
        DataSet dsGroup = new DataSet();

        // Grids are filled and the handler is attached only on the first GET; on postbacks the
        // controls keep their contents through view state.
        if (!IsPostBack)
        {
            FillContactGrid();
            FillGroupGrid();

            rdContactGroup.Attributes.Add("onclick", "ShowGroupContact();");

        }
        

    }

    private void FillContactGrid()
    {
        DataSet ds = new DataSet();
        // Level "1" loads contacts without a user filter, and any other level also passes
        // Session["UserID"]. ToString throws if UserLavel is missing from the session.
        if (Session["UserLavel"].ToString() == "1")
        {
            ds = dcn.FillDataset("usp_mail_Address", "@QryTyp", 12);
        }
        else
        {
            ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@UserID", 12, Session["UserID"].ToString());
        }
        if (ds.Tables.Count > 0)
        {
            // Adds an empty GroupID column to the contact table so the bound grid can read that
            // field on every row.
            ds.Tables[0].Columns.Add("GroupID");
            grdListOfEmails.DataSource = ds.Tables[0];
            grdListOfEmails.DataBind();
        }

    }
    private void FillGroupGrid()
    {
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp", 1);
        if (ds.Tables.Count > 0)
        {
            // If GroupName or DisplayName is absent, the column indexer returns null and setting
            // ColumnName throws.
            ds.Tables[0].Columns["GroupName"].ColumnName = "EmailID";
            ds.Tables[0].Columns["DisplayName"].ColumnName = "DisplayEmailNm";

            grdListOfGroups.DataSource = ds;
            grdListOfGroups.DataBind();
        }

    }

}
