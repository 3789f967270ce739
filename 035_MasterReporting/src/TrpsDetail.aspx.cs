/*
 * Maintains the TRP entries for the user's AssId. On every request Page_Load reloads the user
 * settings, points the SqlTrp data source at the dcnS connection and wires the client-side checks.
 * BtnAdd_Click inserts through usp_mst_TRP and rebinds GridView1. RowDataBound attaches
 * client-side checks to the edit and delete links of each grid row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class Master_Forms_TrpsDetail : System.Web.UI.Page
{
    dataConnSQL dcnS;
    int UserId;
    CalriMex.CoUserSettings csU;
    CalriMex.CoUserSettings.seTtings sUserSet;
    protected void Page_Load(object sender, EventArgs e)
    {
        LblResult.Text = "";
        dcnS = new dataConnSQL(0,0);

        // With no session user the page redirects to the start page. A user id of 0 leaves UserId
        // at 0, and settings are still loaded for it.
        if (Session["userid"] == null) { Response.Redirect("~//Default.aspx"); }
        else if (Convert.ToInt32(Session["userid"]) != 0) { UserId = Convert.ToInt32(Session["userid"]); }

        csU = new CalriMex.CoUserSettings();
        sUserSet = new CalriMex.CoUserSettings.seTtings();
        sUserSet = csU.getUserSetting(UserId);
        HdnAssId.Value = sUserSet.AssId.ToString();
        // Only the connection string is taken from the created connection, so the grid's data
        // source reaches the same database as dcnS.
        SqlTrp.ConnectionString = dcnS.entDb.CreateConnection().ConnectionString;
        BtnAdd.Attributes.Add("onclick", "return check('" + txtTRPID.ClientID + "','" + TxtTRPName.ClientID + "','" + GridView1.ClientID + "')");
        string exitUrl = Request.QueryString["Exit"];
        // Exit is used only when it is a well-formed relative URL that does not begin with // or
        // /\, which browsers would treat as another host.
        if (exitUrl != null && !exitUrl.StartsWith("//") && !exitUrl.StartsWith("/\\") && Uri.IsWellFormedUriString(exitUrl, UriKind.Relative))
            BtnExit.PostBackUrl = exitUrl;
    }
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        if (txtTRPID.Text == "")
        {
            LblResult.Text = "Enter TRP ID";
            return;
        }
        if (TxtTRPName.Text == "")
        {
            LblResult.Text = "Enter TRP Name";
            return;
        }
        int i = dcnS.ExecNonQry("usp_mst_TRP", "@trpid~@trpname~@Qtype~@AssId", txtTRPID.Text, TxtTRPName.Text, 2, sUserSet.AssId);
        // Qtype 2 adds the entry. Any result other than one affected row is reported as an
        // existing TRP id, and the boxes are cleared either way.
        if (i != 1)
        {
            LblResult.Text = "TRP with this TRP Id already exist";
        }
        GridView1.DataBind();
        TxtTRPName.Text = "";
        txtTRPID.Text = "";
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // In an edit row, the first link calls checks with the TextBox in cell 1. Other rows
            // get a delete confirmation on the link at index 2 of cell 0.
            if ((e.Row.RowState == DataControlRowState.Edit || e.Row.RowState == (DataControlRowState.Alternate | DataControlRowState.Edit)))
            {
                LblResult.Text += "3";
                ((LinkButton)e.Row.Cells[0].Controls[0]).Attributes.Add("onclick", "return checks('" + ((TextBox)e.Row.Cells[1].Controls[1]).ClientID + "','" + GridView1.ClientID + "')");
            }
            else
            {
                ((LinkButton)e.Row.Cells[0].Controls[2]).Attributes.Add("onclick", "return confirm('Are you sure you want to delete TRP')");
            }
        }
    }
}
