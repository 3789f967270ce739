/*
 * Lists address records from usp_Mst_Cities in a grid and lets the user pick one row to edit or
 * delete. Clicking a row calls the client script selectRo, which puts that row's ctid into
 * HiddenField1. Button3 and Button5 read HiddenField1 on postback, and client-side guards block
 * both buttons while nothing is selected.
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

public partial class Master_Forms_AddressList : System.Web.UI.Page
{
    dataConnSQL dcn;
    int UserId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A nonzero userid is accepted, and a zero userid only when SoftType is OFFLINE; a missing
        // userid, or zero with any other SoftType, redirects to Default.aspx.
        if (Session["userid"] != null)
        {
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else
            {
                if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                    Response.Redirect("~//Default.aspx");
            }
        }
        else
            Response.Redirect("~//Default.aspx");

        // Created on every request, postbacks included, because the delete handler and FillGrid
        // both use it.
        dcn = new dataConnSQL(sSoftwares.All);
        if (!IsPostBack)
            FillGrid();

        Button3.Attributes.Add("onclick", "if(" + HiddenField1.ClientID + ".value==''){alert('Please Select Address'); return false;} else return true;");
        Button5.Attributes.Add("onclick", "if(" + HiddenField1.ClientID + ".value==''){alert('Please Select Address'); return false;} else return confirm('Are you sure you want to delete this entry');");

    }
    private void FillGrid()
    {
        DataSet s = dcn.FillDataset("usp_Mst_Cities");
        DataView dv = s.Tables[0].DefaultView;
        // Orders the rows by state first and street last, so entries from the same place stay
        // together.
        dv.Sort = "State,District,City,Area,Street";
        GridView1.DataSource = dv;
        GridView1.DataBind();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "mover(this)");
            e.Row.Attributes.Add("onmouseout", "mout(this)");
            e.Row.Attributes.Add("onclick", "selectRo(this,'" + HiddenField1.ClientID + "'," + e.Row.RowIndex + ",'" + ((DataRowView)e.Row.DataItem)["ctid"].ToString() + "')");
            // A double-click fires Button3's client click, so it passes through the same "Please
            // Select Address" guard.
            e.Row.Attributes.Add("ondblclick", Button3.ClientID + ".click();");
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // The AdId carrying the selected ctid is encrypted before it goes into the query string
        // for AddCityDistrict.aspx.
        Response.Redirect("AddCityDistrict.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("AdId=" + HiddenField1.Value,true));
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        // Runs usp_Mst_Cities with query type 55 and the selected ctid, then rebinds so the grid
        // shows the current rows.
        dcn.ExecNonQry("usp_Mst_Cities", "@Qtype~@ctid", 55, HiddenField1.Value);
        FillGrid();
    }
}
