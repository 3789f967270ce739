/*
 * Lets a user move parties between groups and delete groups. FillGrid loads the user's groups into
 * both the grid and the target drop-down. FillCtr loads the parties for one group key, or for
 * "All" or a special key, and passes them to client script as JSON in hdnData. It also keeps the
 * key in Session["CurrStr"]. Button1_Click saves the party codes picked on the client to the
 * drop-down's group, then reloads the groups and the last shown list. Stored-procedure handlers
 * use db, created in the constructor; dcn, created in Page_Load, serves FillGrid.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using Newtonsoft.Json;

public partial class Master_Forms_ManageGroup : System.Web.UI.Page
{
    private Database db;
    /// <summary>
    /// One command field is reused by every handler; each handler builds a new command before using
    /// it.
    /// </summary>
    private DbCommand cmd;
    private CoUserSettings coUser;
    private CoUserSettings.seTtings usSet;

    private CalriMex.CommFunctions.dataConnSQL dcn;

    public Master_Forms_ManageGroup()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        coUser = new CoUserSettings();
        usSet = new CoUserSettings.seTtings();
        // Settings are loaded on every request because FillGrid and FillCtr pass usSet.UserId to
        // their procedures.
        usSet = coUser.getUserSetting(Convert.ToInt32(Session["UserId"]));
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            FillGrid();
            // Gives the client script the party columns with no rows until a group is chosen.
            FillBlankDetail();
        }

        // The confirm text reads the hidden field in the browser at click time, so it shows the
        // codes picked just before the click.
        Button1.Attributes.Add("onclick", "return confirm('Do you want to update following party group i.e. '+ " + HdnSelectClientId.ClientID + ".value +' ')");
        Button5.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this group ['+document.getElementById('" + Label2.ClientID + "').innerText +']');");
        // GoTo is used only when IsLocalUrl accepts it, and it is JavaScript-encoded to fit inside
        // the single-quoted script string.
        if (Request.QueryString["GoTo"] != null && IsLocalUrl(Request.QueryString["GoTo"]))
        {
            this.Button3.OnClientClick = "window.location.href='" + HttpUtility.JavaScriptStringEncode(Request.QueryString["GoTo"]) + "';return false;";
        }
    }

    /// <summary>
    /// Returns true only for a non-empty value with no surrounding whitespace that does not start
    /// with two slashes or backslashes in any mix, parses as a relative URI and has no colon. For
    /// example, "/a/b.aspx" passes, while "//host", " /a" and "x:y" fail.
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        string u = url.Trim();
        if (u.Length == 0 || u.Length != url.Length)
        {
            return false;
        }
        if (u.Length > 1 && (u[0] == '/' || u[0] == '\\') && (u[1] == '/' || u[1] == '\\'))
        {
            return false;
        }
        Uri parsed;
        return Uri.TryCreate(u, UriKind.RelativeOrAbsolute, out parsed) && !parsed.IsAbsoluteUri && u.IndexOf(':') < 0;
    }

    private void FillGrid()
    {
        // Parameter names are tilde-separated and matched by position to the values in the array.
        DataSet dsGroup = dcn.FillDataset("UspGroupMaster", "@QryType~@UserId~@isTmplApp~@isonline", new object[]{
                                                                            "FillGrid", 
                                                                            usSet.UserId,
                                                                            CoSettings.IsTMPLApplicable,
                                                                            CoSettings.IsOnline?1:0});
        if (dsGroup.Tables.Count > 0 && dsGroup.Tables[0].Rows.Count > 0)
        {
            DataView dv1 = dsGroup.Tables[0].DefaultView;
            dv1.Sort = "Group Code";
            Grid.DataSource = dv1;
            Grid.DataBind();
            DropDownList1.DataTextField = "Group Code";
            DropDownList1.DataValueField = "Group No";

            // The drop-down binds to the same view, sorted by Group Code, so both lists appear in
            // the same order.
            dsGroup.Tables[0].DefaultView.Sort = "Group Code";
            this.DropDownList1.DataSource = dsGroup.Tables[0].DefaultView;
            this.DropDownList1.DataBind();
            this.Grid.SelectedIndex = -1;
        }
        else
        {
            Grid.DataSource = null;
            Grid.DataBind();
            this.DropDownList1.Items.Clear();
            this.Grid.SelectedIndex = -1;
        }
        // DataBind replaces the items, so "[No Group]" with value 0 is added again after each
        // reload. When real groups exist the first one is selected, so saving does not target "[No
        // Group]" by default. For example, groups A and B give [No Group], A, B with A selected.
        if (this.DropDownList1.Items.FindByValue("0") == null)
        {
            this.DropDownList1.Items.Insert(0, new ListItem("[No Group]", "0"));
            if (this.DropDownList1.Items.Count > 1)
            {
                this.DropDownList1.SelectedIndex = 1;
            }
        }
    }

    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
            // Clicking anywhere on a row posts back a Select command for that row, which raises
            // Grid_SelectedIndexChanged.
            e.Row.Attributes["onclick"] = ClientScript.GetPostBackClientHyperlink(Grid, "Select$" + e.Row.RowIndex);
        }
    }

    protected void Grid_SelectedIndexChanged(object sender, EventArgs e)
    {
        Button5.Enabled = true;
        // The key is the text of the link button in the first cell. It is also kept in
        // hdnGroupCode, which Button5_Click sends as @grpno.
        LinkButton LnkBtn = (LinkButton)Grid.SelectedRow.Cells[0].Controls[0];
        string str = LnkBtn.Text;
        hdnGroupCode.Value = str;      
        FillCtr(str);
    }

    private void FillCtr(string str)
    {
        this.cmd = this.db.GetStoredProcCommand("Uspselectparty");
        this.db.AddInParameter(this.cmd, "@SoftwareName", DbType.String, "MasterDatabase");
        this.db.AddInParameter(this.cmd, "@GroupCode", DbType.String, str);
        this.db.AddInParameter(this.cmd, "@isonline", DbType.Boolean, CoSettings.IsOnline);
        this.db.AddInParameter(this.cmd, "@tmplapp", DbType.Boolean, CoSettings.IsTMPLApplicable);
        this.db.AddInParameter(this.cmd, "@userid", DbType.Int32, usSet.UserId);
        DataSet ds = COfficeDb.ExecuteDataSet(this.db, this.cmd);
        // Only the first result table is read.
        DataView dv = ds.Tables[0].DefaultView;
        hdnData.Value = JsonConvert.SerializeObject(dv.ToTable());
        // Kept so Button1_Click can reload the same list after saving.
        Session["CurrStr"] = str;
        Label1.Text = dv.Count.ToString();
        // "[NO2211Group]" is the key Button2_Click sends, and it is shown as "[None]". Otherwise
        // Label2 shows the drop-down text whose value equals the key; when no item matches, Label2
        // keeps its previous text.
        if (str.Equals("[NO2211Group]"))
        {
            Label2.Text = "[None]";
        }
        else
        {
            if (this.DropDownList1.Items.FindByValue(str) != null)
            {
                Label2.Text = this.DropDownList1.Items.FindByValue(str).Text;
            }
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        // Shows the list for the special key and clears the grid selection, so no group row stays
        // highlighted.
        this.FillCtr("[NO2211Group]");
        this.Grid.SelectedIndex = -1;
    }



    protected void Button1_Click(object sender, EventArgs e)
    {
        string HdnClients = HdnSelectClientId.Value;
        this.cmd = this.db.GetStoredProcCommand("usp_Mst_MultiGroupCodeSave");
        // The target is the drop-down's selected group number; "0" means "[No Group]".
        this.db.AddInParameter(this.cmd, "@GroupNo", DbType.Int32, DropDownList1.SelectedItem.Value);
        this.db.AddInParameter(this.cmd, "@Codes", DbType.String, HdnClients);
        COfficeDb.ExecuteDataSet(this.db, this.cmd);
        this.FillGrid();
        // Reloads the last list shown in this session, or the empty key when none was shown.
        if (Session["CurrStr"] != null)
        {
            FillCtr(Session["CurrStr"].ToString());
        }
        else
        {
            FillCtr("");
        }
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        // Loads the list for the key "All" and clears the grid selection.
        this.FillCtr("All");
        this.Grid.SelectedIndex = -1;
    }

    private void FillBlankDetail()
    {
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // The condition 1=2 returns no rows, only the column layout, so the client receives an
        // empty table with these column names.
        DataSet ds = dcn.FillDataset("select CodeNo, Name, fName as [Father Name],  PAccno as [PAN], Statu  as [Status] from pmnam where 1=2", CommandType.Text);
        hdnData.Value = JsonConvert.SerializeObject(ds.Tables[0]);
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        this.cmd = this.db.GetStoredProcCommand("UspGroupMaster");
        this.db.AddInParameter(this.cmd, "@QryType", DbType.String, "Delete");
        // Uses the key stored by the last row selection; Button5 is enabled only in
        // Grid_SelectedIndexChanged.
        this.db.AddInParameter(this.cmd, "@grpno", DbType.String, hdnGroupCode.Value);

        COfficeDb.ExecuteNonQuery(this.db, this.cmd);
        // After the delete, reloads the groups and clears the party list.
        this.FillGrid();
        FillBlankDetail();
    }
    protected void lnkAddModify_Click(object sender, EventArgs e)
    {
        // Reloads the groups and clears the party list, the same as after a delete.
        FillGrid();
        FillBlankDetail();
    }
}
