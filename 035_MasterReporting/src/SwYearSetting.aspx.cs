/*
 * Lets a logged-in user choose, for each software, which financial year it works with, and saves
 * those choices. Page_Load checks the session, builds the data connection on every request and
 * binds the grid only on first load. GridView1_RowDataBound fills each row's year list with a
 * range that depends on the software and preselects the stored year. Button1_Click writes every
 * row back through the same stored procedure the grid is read from, drops the per-software session
 * entries, and sends the user to the page given in the FromPage query string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Expressions;
using System.Xml.Linq;
using CalriMex.CommFunctions;
using CalriMex.CompAndSync;

public partial class Master_Forms_SwYearSetting : System.Web.UI.Page
{
    /// <summary>
    /// Replaced from Session["UserId"] on every load that isn't redirected away; the 1 only matters
    /// until that assignment runs.
    /// </summary>
    int UsId = 1;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] != null)
            UsId = Convert.ToInt32(Session["UserId"]);
        else
            Response.Redirect("~/Default.aspx");
        // The connection is rebuilt on postbacks too, because Button1_Click uses it after the grid
        // was bound on an earlier request.
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            FillGrid();
        }
        // The back target is taken from the query string only when IsLocalUrl accepts it;
        // otherwise Button2 keeps the PostBackUrl it already has, which is also where
        // Button1_Click redirects after saving.
        if (Request.QueryString["FromPage"] != null && Request.QueryString["FromPage"] != "" && IsLocalUrl(Request.QueryString["FromPage"]))
        {
            Button2.PostBackUrl = Request.QueryString["FromPage"];
        }
        // Users whose level is 0 or 1 get the update-all button.
        if (Convert.ToInt16(Session["UserLavel"].ToString()) <= 1)
        {
            btnUpdateAll.Visible = true;
        }
    }

    private static bool IsLocalUrl(string url)
    {
        foreach (char c in url)
        {
            if (char.IsControl(c))
                return false;
        }
        string u = url.Trim().Replace('\\', '/');
        if (u.StartsWith("//") || u.StartsWith("~//"))
            return false;
        Uri absolute;
        return !Uri.TryCreate(u, UriKind.Absolute, out absolute);
    }

    private void FillGrid()
    {
        DataSet ds = dcn.FillDataset("Usp_Mst_Sw_Year", "@UserId", UsId);
        GridView1.DataSource = ds;
        GridView1.DataBind();
    }
    
    protected void Button1_Click(object sender, EventArgs e)
    {
        int sid = 0;
        int year = 2008;            
        // Query type 2 is the normal save; a button whose CommandArgument is "ALL" sends 22
        // instead.
        int qtype = 2;     
        if (((Button)sender).CommandArgument == "ALL")
        {
            qtype = 22;  
        }
        try
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                GridViewRow g = GridView1.Rows[i];
                // The control indexes follow the row template: the hidden software id is the
                // fourth control of the first cell and the year list is the second control of the
                // second cell.
                sid = Convert.ToInt16(((HiddenField)g.Cells[0].Controls[3]).Value);
                year = Convert.ToInt16(((DropDownList)g.Cells[1].Controls[1]).SelectedValue);                    
                dcn.ExecNonQry("Usp_Mst_Sw_Year", "@SoftwareId~@Year~@UserId~@Qtype", sid, year, UsId, qtype);
                // Both session entries for this software are dropped so later pages read the newly
                // saved year instead of a stored copy.
                Session.Remove("SwUserYear" + sid.ToString());
                Session.Remove("sw_detail_" + ((sSoftwares)sid).ToString());
            }
            // Reached only when every row saved; an exception in any row stops the loop, leaves
            // the rows before it saved, and shows the message in a browser alert.
            Response.Redirect(Button2.PostBackUrl);
        }
        catch (Exception ex)
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Error in Saving Data: " + ex.Message + "');", true);
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Redirect(Button2.PostBackUrl);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList ddl = (DropDownList)(e.Row.Cells[1].FindControl("DropDownList1"));
         
            if (ddl != null)
            {
                // Default range, used as-is by software not adjusted below, which ends up with
                // 2006 to 2024 after the ten-year extension.
                int minyear = 2006;
                int maxyear = 2014;
                
                DataRowView d = (DataRowView)e.Row.DataItem;
                sSoftwares sid = (sSoftwares)d["SoftwareId"];
                // Example: CompuAudit is set to 2008 to 2013 here and becomes 2008 to 2023 after
                // the extension below.
                switch (sid)
                {
                    case sSoftwares.Tax:
                    case sSoftwares.CompuTaxNetwork:
                    case sSoftwares.CompuTaxClient:
                        maxyear = 2013;
                        break;
                    case sSoftwares.CompuEdge:
                    case sSoftwares.CompuStat:
                        minyear = 2006;
                        maxyear = 2014;
                        break;
                    case sSoftwares.CompuAudit:
                        minyear = 2008;
                        maxyear = 2013;
                        break;
                    case sSoftwares.ExpressModules:
                        maxyear = 2008;
                        break;
                    case sSoftwares.cotaxUpload:
                    case sSoftwares.ExpressUpload:
                        maxyear = 2017;
                        minyear = 2006;
                        break;
                    case sSoftwares.CORegConnect:                           
                    case sSoftwares.CompuTaxDesktop:                            
                    case sSoftwares.UpdateTdsControl:                            
                    case sSoftwares.CompuSalaryOffline:                            
                    case sSoftwares.CompuSalaryOnlineConversion:
                    case sSoftwares.BOMBackupClaimer:                        
                        break;
                    case sSoftwares.OrganisationProfileBalanceSheet:                        
                        // The minimum is above the maximum here, but the extension lifts the
                        // maximum to 2024, so the list runs from 2017 to 2024.
                        minyear = 2017;
                        maxyear = 2014;
                        break;                            
                }

                // All software except these three gets ten more years at the top; ExpressModules
                // therefore stays at 2006 to 2008 and the two upload entries at 2006 to 2017.
                switch (sid)
                {
                    case sSoftwares.ExpressModules:
                    case sSoftwares.cotaxUpload:
                    case sSoftwares.ExpressUpload:
                        break;
                    default:
                        maxyear = maxyear + 10;
                        break;
                }
                ddl.Items.Clear();
                for (int i = minyear; i <= maxyear; i++)
                {
                    // Each item shows a span such as "2010-2011" and carries the starting year
                    // "2010" as its value, which Button1_Click saves.
                    ddl.Items.Add(new ListItem(i.ToString() + "-" + (i + 1).ToString(), i.ToString()));
                }

                // When the stored year lies outside the range, nothing is explicitly selected and
                // the list shows its first item.
                if (ddl.Items.FindByValue(d["Year"].ToString()) != null)
                {
                    ddl.Items.FindByValue(d["Year"].ToString()).Selected = true;
                }
            }
        }
    }
}
