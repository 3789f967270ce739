/*
 * Lets a user filter city records by state and city, shows the matches from
 * usp_Mst_ImportCityFromMaster in the ULC grid, and imports the chosen row. On the first request
 * Page_Load calls FillCityState, which binds both lists from query type 1. It then preselects the
 * user's default city and state and calls FillGrid. FillGrid builds a where-clause from the
 * current selections and runs query type 2. BtnShow_Click repeats that search, and ULC_OK sends
 * the selected id with query type 0.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ImportCityNew : System.Web.UI.Page
{
    int DeductorId;
    
    Database db;
    QueryStringEncryption Request1;
    int UserId;
    dataConnSQL dcn;
    frontEndFunctions frn;

    public ImportCityNew()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(CalriMex.CommFunctions.dataConnSQL.uFilter.Master, CalriMex.CommFunctions.dataConnSQL.Sconn.System);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Convert.ToInt32 turns a missing session value into 0, so an absent user id takes the
        // else branch.
        if(Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else
        {
            // Only an OFFLINE session without a user id stays on the page, and UserId then remains
            // 0 for the default-setup lookup.
            if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                Response.Redirect("~/Default.aspx");
        }

        dcn = new dataConnSQL();
        frn = new frontEndFunctions(frontEndFunctions.TypeSalFis.Center);
        Response.Cache.SetCacheability(HttpCacheability.Server);
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        // The lists are bound only on the first request, so postbacks keep the user's selections,
        // which FillGrid reads.
        if (!IsPostBack)
        {

            FillCityState();
        }
    }

    void FillCityState()
    {
        // Query type 1 returns states in the first table and cities in the second, and each list
        // is bound only when its table is present.
        DataSet ds = dcn.FillDataset("usp_Mst_ImportCityFromMaster","@Qtype",1);
        if (ds!=null)
        {
            if (ds.Tables.Count > 0)
            {
                LstState.DataTextField = "State";
                LstState.DataValueField = "State";
                LstState.DataSource = ds.Tables[0];
                LstState.DataBind();
            }
            if (ds.Tables.Count > 1)
            {
                LstCity.DataTextField = "City";
                LstCity.DataValueField = "City";
                LstCity.DataSource = ds.Tables[1];
                LstCity.DataBind();
            }
        }

        // This runs after binding, so the default setup's first-row City and State are applied to
        // the freshly filled lists.
        ds = dcn.FillDataset("usp_Coo_DefaultSetup", "@UserId", UserId);

        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    LstCity.Text = ds.Tables[0].Rows[0]["City"].ToString();
                    LstState.Text = ds.Tables[0].Rows[0]["State"].ToString();
                }
            }
        }

        FillGrid();
    }
    void FillGrid()
    {
        string st = "";
        // The base condition lets every later filter start with "and", e.g. city O'Neil gives "
        // where ctid>0  and City='O''Neil'" once its quote is doubled.
        st = " where ctid>0 ";
        if (LstCity.SelectedText != "")
        {
            st = st + " and City='" + LstCity.SelectedText.Replace("'", "''") + "'";
        }
        if (LstState.SelectedText != "")
        {
            st = st + " and State='" + LstState.SelectedText.Replace("'", "''") + "'";
        }
        // Parameter names are tilde-joined and matched in order to the values that follow: query
        // type 2 with the where-clause text.
        DataSet ds =dcn.FillDataset("usp_Mst_ImportCityFromMaster", "@Qtype~@Qst",2,st);
        ULC.HideColumns = "1";
        // Ten tilde-separated widths, one per grid column; the zero width belongs to column 1,
        // which is hidden above.
        ULC.ColumnWidth = "3~0~20~20~10~10~10~10~10~7";
        if (ds.Tables.Count > 0)
        {
            ULC.DataSource = ds.Tables[0];
            ULC.GridDataBound();
        }
    }
    protected void ULC_Cancel(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/AddressList.aspx");
    }
    protected void BtnShow_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ULC_OK(object sender, EventArgs e)
    {
        string st = "";
        st = ULC.SelectedValue;
        // Single quotes are stripped from the selected id before it is passed as @CtId with query
        // type 0.
        st = st.Replace("'", "");
        int i = dcn.ExecNonQry("usp_Mst_ImportCityFromMaster", "@Qtype~@CtId", 0,st);
        // On a negative result the page stays where it is and does not return to the address list.
        if (i >= 0)
        {
            Response.Redirect("~/Master/Forms/AddressList.aspx");
        }
    }
}
