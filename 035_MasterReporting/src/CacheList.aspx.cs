/*
 * Shows server state in two grids to users whose session level is "1". By default the grids hold
 * cache entries and session values. Query-string values switch them to server variables with
 * feature rights, to application variables with installed years, or to application variables with
 * the G_DBList table. Page_Load only checks access. FillGrid runs only after Button2's text check
 * passes or after a GridView1 row is deleted. Each Get method builds a DataTable of key/value rows
 * from a single source.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;

using CalriMex;
using CalriMex.CommFunctions;




public partial class Master_Forms_CacheList : System.Web.UI.Page
{
    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Sends anyone without a session user id, or with a level other than "1", to the start
        // page; the return stops the handler from going on.
        if (Session["userid"] == null || Session["UserLavel"] == null || Session["UserLavel"].ToString() != "1")
        {
            Response.Redirect("~/Default.aspx");
            return;
        }
    }


    private void FillGrid()
    {



        // When query-string values are present, the first branch that matches binds both grids and
        // returns. If none match, the default cache/session view below is used.
        if (Request.QueryString.Count > 0)
        {
            // This branch checks the key "RpType", while the two branches below check "RqType". It
            // is also the only branch that hides Button1.
            if (Request.QueryString["RpType"] == "93")
            {
                GridView1.DataSource = GetServerVariables();
                GridView1.DataBind();

                GridView2.DataSource = GetFeatureListData();
                GridView2.DataBind();

                Button1.Visible = false;
                return;
            }

            if (Request.QueryString["RqType"] == "95")
            {
                GridView1.DataSource = this.getApplicationVariables();
                GridView1.DataBind();

                DataTable dt = UserPermission.getInstalledSwYear();
                // Clears any row filter on the default view, which a bound DataTable is shown
                // through, so every row appears.
                dt.DefaultView.RowFilter = "";
                GridView2.DataSource = dt;
                GridView2.DataBind();

                return;
            }

            if (Request.QueryString["RqType"] == "97")
            {
                GridView1.DataSource = this.getApplicationVariables();
                GridView1.DataBind();

                DataTable dt = this.GetData1();
                dt.DefaultView.RowFilter = "";
                GridView2.DataSource = dt;
                GridView2.DataBind();

                return;
            }
        }

        GridView1.DataSource = this.GetData();
        GridView1.DataBind();

        GridView2.DataSource = this.GetSessionData();
        GridView2.DataBind();
    }

    private DataTable getApplicationVariables()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Index");
        dt.Columns.Add("Key");
        dt.Columns.Add("Value");

        // Each application entry becomes a row holding its position, its key and its value as
        // text.
        for (int i = 0; i < Application.AllKeys.Length; i++)
        {
            DataRow dr = dt.NewRow();
            dr[0] = i.ToString();
            dr[1] = Application.GetKey(i);
            dr[2] = Application[i].ToString();
            dt.Rows.Add(dr);
        }

        // An extra row is added after the loop with index 0, so its index repeats the first
        // entry's index.
        DataRow drSW = dt.NewRow();
        drSW[0] = 0;
        drSW[1] = "Status String (Not)";
        drSW[2] = UserPermission.GetSwStatusString();
        dt.Rows.Add(drSW);

        return dt;
    }

    private DataTable GetServerVariables()
    {
        DataTable tbl = new DataTable();
        tbl.Columns.Add("Index");
        tbl.Columns.Add("Key");
        tbl.Columns.Add("Value");

        // Builds the same index/key/value layout from the request's server variables.
        for (int i = 0; i < Request.ServerVariables.Count; i++)
        {
            DataRow rw = tbl.NewRow();
            rw[0] = i.ToString();
            rw[1] = Request.ServerVariables.GetKey(i);
            rw[2] = Request.ServerVariables[i];
            tbl.Rows.Add(rw);
        }

        return tbl;
    }

    private DataTable GetFeatureListData()
    {
        dataConnSQL dcnlocal = new dataConnSQL();
        // Query type 7 of usp_coo_UserFeatureRights; null comes back when the call returns no
        // tables.
        DataSet ds = dcnlocal.FillDataset("usp_coo_UserFeatureRights", "@QryType", 7);
        if (ds != null && ds.Tables.Count > 0)
        {
            return ds.Tables[0];
        }
        return null;
    }

    private DataTable GetData()
    {
        DataTable tbl = new DataTable("TblCache");
        tbl.Columns.Add("Key");
        tbl.Columns.Add("Value");

        // Enumerating the ASP.NET cache gives DictionaryEntry items, one row per cached key.
        foreach (DictionaryEntry de in Cache)
        {
            DataRow rw = tbl.NewRow();
            rw[0] = de.Key;
            rw[1] = de.Value;
            tbl.Rows.Add(rw);
        }

        return tbl;
    }

    private DataTable GetData1()
    {
        DataTable tbl = new DataTable("TblCache");
        tbl.Columns.Add("Key");
        tbl.Columns.Add("Value");

        // Reads the "G_DBList" application entry as a Hashtable and lists its pairs.
        Hashtable hs = ((Hashtable)System.Web.HttpContext.Current.Application["G_DBList"]);
        foreach (DictionaryEntry de in hs)
        {
            DataRow rw = tbl.NewRow();
            rw[0] = de.Key;
            rw[1] = de.Value;
            tbl.Rows.Add(rw);
        }

        return tbl;
    }

    private DataTable GetSessionData()
    {
        DataTable tbl = new DataTable("TblCache");
        tbl.Columns.Add("Key");
        tbl.Columns.Add("Value");

        for (int i = 0; i < Session.Count; i++)
        {
            DataRow rw = tbl.NewRow();
            rw[0] = Session.Keys[i].ToString();
            // Null session values are shown as empty text.
            rw[1] = Session[i] == null ? "" : Session[i].ToString();
            tbl.Rows.Add(rw);
        }

        // Three summary rows come after the per-key rows: the locale id, the session id and the
        // count of static objects.
        tbl.Rows.Add(new object[] { "Session LCID", Session.LCID });
        tbl.Rows.Add(new object[] { "Session ID", Session.SessionID });
        tbl.Rows.Add(new object[] { "Session Objects ", Session.StaticObjects.Count.ToString() });

        return tbl;
    }
    #endregion

    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        CodeMonitor cod = new CodeMonitor();

        GridViewRow dr = GridView1.Rows[e.RowIndex];

        // The text in cell 1 of the deleted row is passed to CodeMonitor as the code to remove,
        // and the grid is then rebound so the row disappears.
        cod.RemoveCode(dr.Cells[1].Text.ToString());

        FillGrid();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // The grids are filled only when the typed text equals this fixed string; anything else
        // leaves them empty.
        if (TextBox1.Text.Equals("YOUR_LIST_PASSWORD"))
        {
            FillGrid();
        }
    }
}
