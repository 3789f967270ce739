/*
 * Shows a client's addresses or banks in a grid so the user can pick one and pass it on to
 * FrmSoftware.aspx. Page_Load decodes the encrypted query string on every request. On the first
 * load it stores the client code, sets the heading and calls LoadData to fill the grid from
 * UspClientDetail. Grid_RowDataBound passes HiddenField1's client id to the row-click script, and
 * BtnOk_Click sends that field's value in an encrypted redirect.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;

public partial class Forms_FrmSelectData : System.Web.UI.Page
{
    Database db;
    string Client;
    string Type;
    CalriMex.Function.QueryStringEncryption Request1;
    CalriMex.Function.Function GF;

    /// <summary>
    /// Each request builds a new page object, so the Database from GetDatabaseConnection(0, 0) and
    /// the Function helper are created per request.
    /// </summary>
    public Forms_FrmSelectData()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        GF = new Function();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        // Read on every request, postbacks included, because page fields are reset per request and
        // BtnOk_Click needs Type; any value other than "Address" gets the bank heading.
        Type = Request1.QueryString["Type"].ToString();

        if (!IsPostBack)
        {
            LtrCodeNo.Text = Request1.QueryString["CodeNo"].ToString();
            // ClientCode is a static member of Function, assigned through the class name;
            // BtnOk_Click reads it back on a later postback.
            CalriMex.Function.Function.ClientCode = LtrCodeNo.Text;

            if (Type == "Address")
            {
                LblHead.Text = "Select Address";
            }
            else
            {
                LblHead.Text = "Select Bank";
            }
            LoadData();
        }
    }

    private void LoadData()
    {
        Client = GF.GetClientId(LtrCodeNo.Text);

        DbCommand dbcmd1 = db.GetStoredProcCommand("UspClientDetail");
        db.AddInParameter(dbcmd1, "@Type", DbType.String, Type);
        db.AddInParameter(dbcmd1, "@QryType", DbType.String, "SelectForGrid");
        db.AddInParameter(dbcmd1, "@CodeNo", DbType.String, LtrCodeNo.Text);
        DataSet Ds1 = db.ExecuteDataSet(dbcmd1);

        // When there is no table or no row, the grid is left unbound and shows nothing.
        if (Ds1.Tables.Count > 0 && Ds1.Tables[0].Rows.Count > 0)
        {
            Grid.DataSource = Ds1;
            Grid.DataBind();
        }

    }

    protected void Grid_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
            // Passing the hidden field's client id lets the selectRow script reach the field whose
            // Value BtnOk_Click later sends as Id.
            e.Row.Attributes.Add("onclick", "selectRow(this," + HiddenField1.ClientID + ");");
        }
    }

    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // Id is whatever HiddenField1 holds, empty if no row was picked; the name=value pairs are
        // joined and encrypted as one string.
        Response.Redirect("FrmSoftware.aspx?" + QueryStringEncryption.EncryptQueryString("Type=" + Type + "&Clientid=" + Function.ClientCode + "&Id=" + HiddenField1.Value + "&Prompt=" + Function.SendPrompt));
    }

    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }
}
