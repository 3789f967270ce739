/*
 * Lists address details in a grid and sends the selected row to the address edit form. The
 * database is obtained in the constructor, before any page event runs. Page_Load checks the
 * session and rebinds the grid on every request. Clicking a row fills a hidden field through
 * client script, and the Modify button passes that value encrypted to FrmAddressNew.aspx.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class Master_Forms_FrmAddressList : System.Web.UI.Page
{

    Database DbMstdb;
    int UserId;

    public Master_Forms_FrmAddressList()
    {
        Function objFunction = new Function();
        DbMstdb = objFunction.GetDatabaseConnection(0, 0);

    }

    protected void Page_Load(object sender, EventArgs e)
    {

        // Response.Redirect(url) ends the response, so grid filling is skipped. A user id of 0 is
        // accepted only when SoftType is OFFLINE.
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

        // Runs on postbacks too, so the grid is rebound before click handlers run.
        FillAddressGrid();

    }
    private void FillAddressGrid()
    {
        DbCommand DbCmd;
        DataSet DtAdrs = new DataSet();
        DbCmd = DbMstdb.GetStoredProcCommand("usp_mst_AddressDetails");
        DbMstdb.AddInParameter(DbCmd, "@QryType", DbType.Int16, 1);
        DbMstdb.AddInParameter(DbCmd, "@CodeNo", DbType.String, "AB");
        // Query type 1 with code "AB" is always requested; the grid is bound only if a table comes
        // back.
        DtAdrs = CalriMex.PrideDorDb.ExecuteDataSet(DbMstdb, DbCmd);
        if (DtAdrs.Tables.Count > 0)
        {
            GrdAddressDetail.DataSource = DtAdrs.Tables[0];
            GrdAddressDetail.DataBind();
        }
    }
    protected void GrdAddressDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each data row passes itself and the hidden field's client id to selectRowParty,
            // which puts the selection in Hddnselect.
            e.Row.Attributes.Add("onclick", "selectRowParty(this," + Hddnselect.ClientID + ");");
        }
    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {
        // The hidden value, empty if no row was clicked, is encrypted together with its AddId key.
        Response.Redirect("~/Master/Forms/FrmAddressNew.aspx" + "?" + QueryStringEncryption.EncryptQueryString("AddId=" + Hddnselect.Value));
    }
}
