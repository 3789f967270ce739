/*
 * Lists the code-change log for the signed-in user in a grid and lets the user re-sort it.
 * Page_Load checks the session, points the exit button back to ChangeCode.aspx and binds the first
 * view. The Asc and Desc buttons rebind the same query with OrderBy 0 or 1. As rows bind,
 * Grd_RowDataBound reads them back from the Tbl field to set up each row's reason link.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;
using System.Web.UI.HtmlControls;

public partial class Master_Forms_ChangeCodeLog : System.Web.UI.Page
{
    GF objGenFunc = new GF(0);
    /// <summary>
    /// Filled just before each DataBind, because Grd_RowDataBound reads it by row index during that
    /// call; it must be set before binding.
    /// </summary>
    DataTable Tbl;
    int UserId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing user id goes back to Default.aspx. An id of 0 is let through only when
        // SoftType is OFFLINE, and UserId then stays 0 for the queries.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            Response.Redirect("~//Default.aspx");
        }

        string strLastPage = Request.QueryString["LastPageQryString"].ToString().Trim();
        // The value is JavaScript-encoded because it sits inside a single-quoted script string.
        // Returning false keeps the click from posting back.
        BttnExit.Attributes.Add("onclick", "window.location='ChangeCode.aspx?GoToPage=" + HttpUtility.JavaScriptStringEncode(strLastPage) + "'; return false;");

        if (!IsPostBack)
        {
            DataSet Ds = (DataSet)objGenFunc.ExecuteSP(GF.RetType.OBJECT, "Usp_Co_LogChangeCode", "@QryType~@UserId~@OrderBy", DbType.Int16, 3, 0, DbType.Int16, UserId, 0, DbType.Int16, 0, 0);
            Tbl = Ds.Tables[0];
            Grd.DataSource = Tbl;
            Grd.DataBind();
        }
    }

    protected void BttnAsc_Click(object sender, EventArgs e)
    {
        DataSet Ds = (DataSet)objGenFunc.ExecuteSP(GF.RetType.OBJECT, "Usp_Co_LogChangeCode", "@QryType~@UserId~@OrderBy", DbType.Int16, 3, 0, DbType.Int16, UserId, 0, DbType.Int16, 0, 0);
        Tbl = Ds.Tables[0];
        Grd.DataSource = Tbl;
        Grd.DataBind();
    }

    protected void BttnDesc_Click(object sender, EventArgs e)
    {
        DataSet Ds = (DataSet)objGenFunc.ExecuteSP(GF.RetType.OBJECT, "Usp_Co_LogChangeCode", "@QryType~@UserId~@OrderBy", DbType.Int16, 3, 0, DbType.Int16, UserId, 0, DbType.Int16, 1, 0);
        Tbl = Ds.Tables[0];
        Grd.DataSource = Tbl;
        Grd.DataBind();
    }

    protected void Grd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HyperLink Link = (HyperLink)e.Row.Cells[6].Controls[0];
            Link.Attributes.Add("Reason", Tbl.Rows[e.Row.RowIndex]["ErrorReason"].ToString());
            Link.Attributes.Add("onmouseover", "this.style.cursor='hand';");
            // A blank or whitespace-only reason hides the link. Otherwise the click handler writes
            // a line like "From A To B On" plus the change time into LblFromTo.
            if (Link.Attributes["Reason"].Trim().Equals(""))
            {
                Link.Visible = false;
                return;
            }
            else
            {
                string Msg = "From " + Tbl.Rows[e.Row.RowIndex]["OldCode"].ToString() + " To " + Tbl.Rows[e.Row.RowIndex]["NewCode"].ToString() + " On " + Tbl.Rows[e.Row.RowIndex]["ChangeDateTime"].ToString();
                Link.Attributes.Add("onclick", "ShowStatememt(this);" + LblFromTo.ClientID + ".innerText='" + HttpUtility.JavaScriptStringEncode(Msg) + "';");
            }
        }
    }
}
