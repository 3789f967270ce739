/*
 * Shows a selectable grid of the current user's party groups and, on OK, sends the chosen group
 * code to the page named in the encrypted query string. Page_Load decodes the query string into
 * Request1 and checks the session on every request, so both button handlers rely on it having run
 * first. FillGrid binds the grid only on the first request.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO_Controls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;

public partial class Master_Forms_FrmSelectGroup : System.Web.UI.Page
{
    /// <summary>
    /// Request1 holds the decrypted query values read by Ulc_OK and Ulc_Cancel; UserId is set only
    /// when the session user id is nonzero.
    /// </summary>
    CalriMex.Function.QueryStringEncryption Request1; int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {
        // These three headers stop the browser from caching the page, so the Back button fetches
        // it again and the session check runs again.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else
        {
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else
            {
                // A zero user id is accepted only when SoftType is "OFFLINE"; any other value, or
                // no value, sends the user back to the start page.
                if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                {
                    Response.Redirect("~//Default.aspx");
                }
            }
        }
        Ulc.DefaultSortIndex = "1";
        // Tilde-separated widths, one per grid column in order.
        Ulc.ColumnWidth = "10~20~50~20";
        // Double-clicking a row clicks the OK button on the client, which raises Ulc_OK.
        Ulc.DblClickJsEventGrid = Ulc.BtnOkClientId + ".click();";
        Ulc.MultiColumnSelectionIndex = "1";
        if (!IsPostBack)
        {
            FillGrid();
        }
        if (Ulc.FindControl("tSTB") != null)
        {
            ((TextBox)Ulc.FindControl("tSTB")).Attributes.Add("autocomplete", "off");
        }
    }
    private void FillGrid()
    {
        Database db;
        DbCommand cmd;
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        cmd = db.GetStoredProcCommand("UspRSelectParty");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectGroup");
        // When the procedure returns no table or no rows, the grid is left unbound.
        db.AddInParameter(cmd, "@UserId", DbType.String, Session["UserId"].ToString());
        DataSet ds = db.ExecuteDataSet(cmd);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            Ulc.DataSource = dv;
            Ulc.DataBind();
        }
    }
    protected void Ulc_OK(object sender, System.EventArgs e)
    {
        string x = Ulc.SelectedValue;
        if (Request1.QueryString["GoToPage"] != null)
        {
            // The selection is appended after "?" as an encrypted GrpCode=value pair, so GoToPage
            // is expected to carry no query string of its own; without GoToPage the click does
            // nothing.
            Response.Redirect(Request1.QueryString["GoToPage"].ToString() + "?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("GrpCode=" + x));
        }
    }
    protected void Ulc_Cancel(object sender, System.EventArgs e)
    {
        // Requires ExitForm in the decrypted query string.
        Response.Redirect(Request1.QueryString["ExitForm"].ToString());
    }
}
