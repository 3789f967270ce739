/*
 * Maintains group records. A searchable grid lists the user's groups, and clicking a row loads
 * that group into the form along with its linked parties. Save inserts or updates through
 * UspGroupMaster. The save button's text is the mode flag: "Save" means insert and "Update" means
 * edit, set by LoadData and reset by ClearEntries. The selected group code is kept in HddnField
 * between postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using System.Data.OleDb;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class Forms_FrmGroup : System.Web.UI.Page
{
    Microsoft.Practices.EnterpriseLibrary.Data.Database db;

    Microsoft.Practices.EnterpriseLibrary.Data.Database db1;

    /// <summary>
    /// Wraps the raw query string; its QueryString indexer supplies IsModel, FormPath and QryStr.
    /// </summary>
    CalriMex.Function.QueryStringEncryption Request1;
    CoUserSettings coUser;
    CoUserSettings.seTtings usSet;
    dataConnSQL dcn;
    public Forms_FrmGroup()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        db1 = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        // Set before the session check below; with no session user, Convert.ToInt32(null) gives 0,
        // so the script still receives a user id.
        TxtGroupRefCodeNo.Attributes.Add("OnBlur", "return CheckCodeExit(" + TxtGroupRefCodeNo.ClientID + ",'Group'," + Convert.ToInt32(Session["userid"]) + ")");
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        coUser = new CoUserSettings();
        usSet = new CoUserSettings.seTtings();
        // The user settings give the UserId for the grid query and the AssId sent on save.
        usSet = coUser.getUserSetting(Convert.ToInt32(Session["UserId"]));
        dcn = new dataConnSQL();
        if (!IsPostBack)
        {
            if (Request1.QueryString["IsModel"] != null)
            {
                HdnShMdl.Value = "1";
            }
            FillGrid();
        }

        Exit.Attributes.Add("onclick", "window.close();return false");
        // Hooks TextBox1 to searching Grid on column 1; the box is emptied on every load.
        new CalriMex.CommFunctions.frontEndFunctions().SetTextBoxGridSearching(TextBox1, Grid, 1);
        TextBox1.Text = "";
    }

    private void FillGrid()
    {
        // Online is sent as 1 or 0; with no rows the grid is not rebound and keeps what it last
        // showed.
        DataSet DS = dcn.FillDataset("UspGroupMaster", "@QryType~@UserId~@isTmplApp~@isonline", "FillGrid", usSet.UserId, CoSettings.IsTMPLApplicable, (CoSettings.IsOnline) ? 1 : 0);
        if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
        {
            DataView dv = DS.Tables[0].DefaultView;

            // DataView throws if the result has no column named exactly "Group Code", space
            // included.
            dv.Sort = "Group Code";
            Grid.DataSource = dv;

            Grid.DataBind();
            Grid.SelectedIndex = -1;
        }
    }

    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
            // Clicking anywhere on the row posts back "Select$n" (for example "Select$2" for the
            // third row), which raises Grid_SelectedIndexChanged.
            e.Row.Attributes["onclick"] = Page.ClientScript.GetPostBackClientHyperlink(this.Grid, "Select$" + e.Row.RowIndex);
        }
    }
    protected void Grid_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The first cell's first control must be the LinkButton holding the group code; its text
        // goes into HddnField, which LoadData reads.
        LinkButton brnd = (LinkButton)Grid.SelectedRow.Cells[0].Controls[0];
        string ss = brnd.Text;
        HddnField.Value = brnd.Text;
        LoadData();
    }

    private void LoadData()
    {
        DbCommand cmd = db.GetStoredProcCommand("UspGroupMaster");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@GRPNO", DbType.String, HddnField.Value);
        DataSet DS = new DataSet();
        DS = db.ExecuteDataSet(cmd);
        if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
        {
            TxtId.Text = Convert.ToString(DS.Tables[0].Rows[0]["id"]);
            TxtGroupCodeNo.Text = Convert.ToString(DS.Tables[0].Rows[0]["GRPNO"]);
            TxtGroupRefCodeNo.Text = Convert.ToString(DS.Tables[0].Rows[0]["RefGRPNO"]);
            TxtGroupName.Text = Convert.ToString(DS.Tables[0].Rows[0]["GROUPNAM"]);
            TxtPhoneNo.Text = Convert.ToString(DS.Tables[0].Rows[0]["PhoneNo"]);
            TxtAddress.Text = Convert.ToString(DS.Tables[0].Rows[0]["Address"]);
            TxtEmail.Text = Convert.ToString(DS.Tables[0].Rows[0]["Email"]);
            txtCPerson.Text = Convert.ToString(DS.Tables[0].Rows[0]["ContactPerson"]);
            txtCPhone.Text = Convert.ToString(DS.Tables[0].Rows[0]["ContactPhone"]);
        }
        // The form switches to edit mode and locks both code boxes even when no row came back.
        BtnSave.Text = "Update";
        TxtGroupCodeNo.Enabled = false;
        TxtGroupRefCodeNo.Enabled = false;

        // Loads the parties attached to this group into the second grid.
        cmd = db.GetStoredProcCommand("Uspselectparty");
        db.AddInParameter(cmd, "@SoftwareName", DbType.String, "MasterDatabase");
        db.AddInParameter(cmd, "@GroupCode", DbType.String, TxtGroupCodeNo.Text);
        DataSet dataSet = db.ExecuteDataSet(cmd);
        GridView1.DataSource = dataSet;
        GridView1.DataBind();


    }


    protected void BtnSave_Click(object sender, EventArgs e)
    {
        SaveData();
        // Clearing after each save returns the form to insert mode and unlocks the code boxes that
        // LoadData disabled.
        ClearEntries();
        TxtGroupCodeNo.Enabled = true;
        TxtGroupRefCodeNo.Enabled = true;
    }

    private void SaveData()
    {
        DbCommand cmd = db.GetStoredProcCommand("UspGroupMaster");
        // On insert the group code is copied from the reference code, so both are saved equal.
        if (BtnSave.Text == "Save")
        {
            db.AddInParameter(cmd, "@QryType", DbType.String, "Insert");
            TxtGroupCodeNo.Text = TxtGroupRefCodeNo.Text;
        }
        else
        {
            db.AddInParameter(cmd, "@QryType", DbType.String, "Update");
        }
        // Every value, the user id included, is sent as a string.
        db.AddInParameter(cmd, "@userid", DbType.String, Convert.ToInt32(Session["userid"]));
        db.AddInParameter(cmd, "@Id", DbType.String, TxtId.Text);
        db.AddInParameter(cmd, "@GRPNO", DbType.String, TxtGroupCodeNo.Text);
        db.AddInParameter(cmd, "@RefGRPNO", DbType.String, TxtGroupRefCodeNo.Text);
        db.AddInParameter(cmd, "@GROUPNAM", DbType.String, TxtGroupName.Text);
        db.AddInParameter(cmd, "@PhoneNo", DbType.String, TxtPhoneNo.Text);
        db.AddInParameter(cmd, "@Address", DbType.String, TxtAddress.Text);
        db.AddInParameter(cmd, "@Email", DbType.String, TxtEmail.Text);
        db.AddInParameter(cmd, "@cperson", DbType.String, txtCPerson.Text);
        db.AddInParameter(cmd, "@cphone", DbType.String, txtCPhone.Text);
        db.AddInParameter(cmd, "@Assid", DbType.String, usSet.AssId);
        db.ExecuteNonQuery(cmd);

        // Refreshes the list so a new or changed group shows at once.
        FillGrid();
    }

    private void ClearEntries()
    {
        // Resetting the text puts SaveData back into insert mode.
        BtnSave.Text = "Save";
        TxtId.Text = "";
        TxtGroupCodeNo.Text = "";
        TxtGroupRefCodeNo.Text = "";
        TxtGroupName.Text = "";
        TxtPhoneNo.Text = "";
        TxtEmail.Text = "";
        TxtAddress.Text = "";
        txtCPerson.Text = ""; 
        txtCPhone.Text = ""; 
    }

    protected void Exit_Click(object sender, EventArgs e)
    {
        // Without FormPath the button does nothing; with it, the user returns to that page with
        // QryStr as its query string.
        if (Request1.QueryString["FormPath"] != null)
        {
            Response.Redirect(Request1.QueryString["FormPath"].ToString() + "?" + Request1.QueryString["QryStr"].ToString());
        }
    }
    protected void BtnClear_Click(object sender, EventArgs e)
    {
        ClearEntries();
        Grid.SelectedIndex = -1;
        // Binding null empties the parties grid.
        GridView1.DataSource = null;
        GridView1.DataBind();
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
    }


}
