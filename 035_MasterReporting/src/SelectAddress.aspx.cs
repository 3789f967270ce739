/*
 * Lists the addresses stored for a CodeNo through UspClientDetail in a grid, and client script
 * puts the chosen row's id into HdnAddNo. With ReqType=GetData the first result table is returned
 * as JSON instead of a page. With By=1 the page works inside a flow: OK and Cancel navigate to the
 * "To" URL, and a single address is selected and returned at once. An oldAdId value preselects the
 * matching row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_Forms_SelectAddress : System.Web.UI.Page
{
    private CalriMex.Function.Function GF;
    private Database db; 
    private string OldAdId;
    private bool byFlow, bOnlyData;
    public Master_Forms_SelectAddress()
    {
        GF = new CalriMex.Function.Function();
        // The database handle is created in the constructor, so it exists before Page_Load and
        // FillAddress use it.
        db = GF.GetDatabaseConnection((int)CalriMex.CommFunctions.sSoftwares.All);
        OldAdId = "";
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marked no-cache so each open re-reads the current addresses.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        string CodeNo = Request.QueryString["CodeNo"];
        OldAdId = Request.QueryString["oldAdId"];
        HdnCodeNo.Value = CodeNo;
        HdType.Value = Request.QueryString["rType"];
        // These default dialog-style handlers are replaced below when By=1.
        BtnOK.Attributes.Add("onclick", "return returnvl('" + HdnAddNo.ClientID + "','" + HdType.ClientID + "')");
        BtnCancel.Attributes.Add("onclick", "window.returnValue='';window.close();return false");
        
        // A data request skips the check for SelectAddress.htm, so JSON is returned even where
        // that file exists.
        if (Request.QueryString["ReqType"] == "GetData")
        {
            bOnlyData = true;
        }
        // The page's client page (SelectAddress.htm) takes over where it is installed; elsewhere the page lists them itself.
        else if (System.IO.File.Exists(Server.MapPath("SelectAddress.htm")))
        {
            // Server.Transfer ends this page's processing, so FillAddress does not run here.
            Server.Transfer("SelectAddress.htm");
        }
        // Added later -- Strictly from Flow Page
        if (Request.QueryString["By"] != null && Request.QueryString["By"] == "1")
        {
            byFlow = true;
            HdType.Value = "1";
            // Query string keys are case-insensitive, so "CodeNO" reads the same value as "CodeNo"
            // above.
            BtnOK.Attributes.Add("onclick", "return returnvlR('" + HdnAddNo.ClientID + "','" + HttpUtility.JavaScriptStringEncode(this.Page.ResolveClientUrl( Request.QueryString["To"])) + "','" + HttpUtility.JavaScriptStringEncode(Request.QueryString["CodeNO"]) + "')");
            BtnCancel.Attributes.Add("onclick", "window.location.href='" + HttpUtility.JavaScriptStringEncode(this.Page.ResolveClientUrl(Request.QueryString["To"])) + "';return false");
        }        
        FillAddress(CodeNo);
     }

    /// <summary>
    /// In data mode the first table is written as JSON and the response ends, so the grid and
    /// scripts below are never built.
    /// </summary>
    private void FillAddress(string CodeNo)
    {
        DbCommand cmd = db.GetStoredProcCommand("UspClientDetail");
        db.AddInParameter(cmd, "@Type", DbType.String, "Address");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectForGridSS");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
        DataSet dsData = db.ExecuteDataSet(cmd);
        if(bOnlyData)
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(dsData.Tables[0] );
            Response.Clear();
            Response.Write(json);
            Response.End();
        }
        if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
        {
            DataView dv = dsData.Tables[0].DefaultView;
            if (Session["SelAddTyp"] != null)
                dv.RowFilter = "[Address of]='" + Session["SelAddTyp"].ToString() +"'";
            // The header rename relies on the procedure returning the building name as the fifth
            // column.
            dv.Table.Columns[4].ColumnName = "Building Name";
            GridView1.DataSource = dv;
            GridView1.DataBind();
        }
        string sMsg = "";
        // With no rows, a dialog shows an alert and closes, while flow mode shows nothing. A
        // single row in flow mode is selected and submitted at once.
        if (GridView1.Rows.Count <= 0 && !byFlow)
        {
            sMsg = "alert('No Address Available');window.returnValue='';window.close();";
        }
        else if (GridView1.Rows.Count > 0)
        {
            Button1.Attributes.Add("onclick", "return fillBlank('" + GridView1.Rows[0].ClientID + "')");
        }
        if (GridView1.Rows.Count == 1 && byFlow)
        {
            sMsg = "selectRo('" + GridView1.Rows[0].ClientID + "','" + HdnAddNo.ClientID + "');returnvlR('" + HdnAddNo.ClientID + "','" + HttpUtility.JavaScriptStringEncode(this.Page.ResolveClientUrl( Request.QueryString["To"])) + "','" + HttpUtility.JavaScriptStringEncode(Request.QueryString["CodeNO"]) + "')";
        }
        if (sMsg != "")
        {
            // Uses the same type and key as the preselect script in GridView1_RowDataBound, which
            // registers first during DataBind. A script already registered under that key is kept
            // and this one is ignored.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sMsg, true);
        }


    }
    /// <summary>
    /// Each data row gets hover styling and click-to-select, and a double-click triggers the OK
    /// button. When oldAdId is absent it is null, so no row matches and nothing is preselected.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (((DataRowView)e.Row.DataItem)["ID"].ToString().Equals(OldAdId))
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "selectRo('" + e.Row.ClientID + "','" + HdnAddNo.ClientID + "');", true);
            }
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "mover('" + e.Row.ClientID + "')");
            e.Row.Attributes.Add("onmouseout", "mout('" + e.Row.ClientID + "')");
            e.Row.Attributes.Add("onclick", "selectRo('" + e.Row.ClientID + "','" + HdnAddNo.ClientID + "')");
            e.Row.Attributes.Add("ondblclick", BtnOK.ClientID + ".click();");
        }
    }
}
