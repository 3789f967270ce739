/*
 * Lets a user add, edit and delete dated entries for the user whose id arrives as the encrypted
 * idval query value. Page_Load resolves both the logged-in user and that viewed user, and FillGrid
 * lists the viewed user's rows through uspUserOfficePermission. btnSubmit_Click, gvList_RowCommand
 * and btnCancel_Click change those rows and then refill the grid. The hidden field hdnEntryId
 * carries state between postbacks: when it is empty, submit creates an entry; the M row command
 * loads a row's id into it, so the next submit works on that row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_OfficePartyPermission : System.Web.UI.Page
{
    #region "Page Loading"
    /// <summary>
    /// This method Page_Load is used to call methods on Page Load
    /// </summary>
    /// <param name="sender">object of parmater </param>
    /// <param name="e">EventArgs of parmater</param>
    frontEndFunctions frn;
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings usSet, usViewSet;
    dataConnSQL dcn;
    System.Collections.Specialized.NameValueCollection q;
    public int iUIdAct;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Requests without a session user go back to the start page; Response.Redirect with one
        // argument ends the response, so nothing below runs for them.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        frn = new frontEndFunctions();
        frn.SetDateText(txtDateNd);
        frn.SetDateText(txtDateSt);
        dcn = new dataConnSQL();
        iUIdAct = 0;

        // Query values arrive encrypted and are decoded once per request; idval names the user
        // whose entries are shown and changed, who may differ from the logged-in user held in
        // Session.
        q = frn.FQSDecrypt(Request.QueryString);
        coUser = new CalriMex.CoUserSettings();
        usSet = new CalriMex.CoUserSettings.seTtings();
        usViewSet = new CalriMex.CoUserSettings.seTtings();
        usSet = coUser.getUserSetting(Convert.ToInt32(Session["UserId"]));
        // Convert.ToInt32 turns a missing idval (null) into 0, so the settings are then looked up
        // for user id 0.
        usViewSet = coUser.getUserSetting(Convert.ToInt32(q["idval"]));
        iUIdAct = usViewSet.UserId;
        if (!IsPostBack)
        {
            FillGrid();
        }
        // The target is rebuilt on every request from idval and the logged-in id; return false
        // keeps the click from posting back.
        btnExit.OnClientClick = "window.location.href='EditUserGroup.aspx?userId=" + q["idval"] + "&Loguserid=" + usSet.UserId + "';return false";
    }
    private void FillGrid()
    {
        // Clearing the selection first means a refresh after save, delete or cancel leaves no row
        // highlighted from an earlier M command.
        gvList.SelectedIndex = -1;
        DataSet ds = dcn.FillDataset("uspUserOfficePermission", "@Qtype~@userid", 102, usViewSet.UserId);
        gvList.DataSource = ds;
        gvList.DataBind();
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        if (txtTrip.Text.Trim() == "")
        {
            Label1.Text = "Enter Description";
            return;
        }
        if (txtDateSt.Text.Trim() == "")
        {
            Label1.Text = "Enter Start Date";
            return;
        }
        if (txtDateNd.Text.Trim() == "")
        {
            Label1.Text = "Enter End Date";
            return;
        }
        // Prefixing "0" lets an empty field parse as 0 and leaves a real id unchanged, e.g. "17"
        // becomes "017" and parses to 17.
        hdnEntryId.Value = "0" + hdnEntryId.Value;
        int ientry = Convert.ToInt32(hdnEntryId.Value);
        // Query type 201 is sent when no row is being edited; 202 is sent when the M command has
        // loaded an existing row's id.
        int qry = 201;
        if (ientry > 0)
        {
            qry = 202;
        }

        int ntn = dcn.ExecNonQry("uspUserOfficePermission", "@Qtype~@UserId~@TripDesc~@DateSt~@DateNd~@entryid", qry, usViewSet.UserId, txtTrip.Text, txtDateSt.Text, txtDateNd.Text, ientry);
        // Any non-negative count is treated as success here; on failure the inputs keep their
        // values and dataConnSQL's error text is shown.
        if (ntn >= 0)
        {
            clearAll();
            FillGrid();
        }
        else
        {
            Label1.Text = dcn.LastError;
        }
    }
    private void clearAll()
    {
        txtDateNd.Text = "";
        txtDateSt.Text = "";
        txtTrip.Text = "";
        hdnEntryId.Value = "";
    }
    protected void gvList_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "D")
        {
            // CommandArgument carries the entry id, and only a positive affected-row count is
            // reported as a successful delete.
            int ntn = dcn.ExecNonQry("uspUserOfficePermission", "@Qtype~@entryid", 205, e.CommandArgument);
            if (ntn > 0)
            {
                Label1.Text = "Successfully Deleted";
                clearAll();
                FillGrid();
            }
            else
            {
                Label1.Text = dcn.LastError;
            }
        }
        else if (e.CommandName == "M")
        {
            // The command control sits in a cell whose parent is the row, so two Parent hops reach
            // the GridViewRow.
            GridViewRow gvr = (GridViewRow)((Control)e.CommandSource).Parent.Parent;
            gvList.SelectedIndex = gvr.RowIndex;
            // Cells 0 to 2 are read as description, start and end date, and the entry id is read
            // from control index 3 of cell 5, so any change to the grid's columns or template must
            // keep these positions.
            txtTrip.Text = gvr.Cells[0].Text;
            txtDateSt.Text = gvr.Cells[1].Text;
            txtDateNd.Text = gvr.Cells[2].Text;
            hdnEntryId.Value = ((HiddenField)gvr.Cells[5].Controls[3]).Value;
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        clearAll();
        FillGrid();
    }
    #endregion
}
