/*
 * Serves a bank lookup window in three ways. A query with forSave=IFSC runs a stored procedure
 * with the IFSC, MICR and bank id and writes back its integer result. A query with RqType=GetData
 * writes the filtered bank table as JSON. Any other request binds that table to the Ulc grid and
 * the LstBank list. FillBank builds the table for both the JSON path and the page, and the forJson
 * and bFillList fields steer what it does.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using System.Data;

public partial class Master_Forms_FrmBankWindow : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// forJson is set only on the JSON path; bFillList is true only while btnAddNewBank_Click runs,
    /// forcing the bank list to rebind on that postback.
    /// </summary>
    bool forJson, bFillList;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        if (Request.QueryString.Count > 0 && Request.QueryString["forSave"] != null && Request.QueryString["forSave"] == "IFSC")
        {
            var Qry = Request.QueryString;            
            int iOut = dcn.ExecNonQry("uspGetAllBank", "@qrytype~@IFSCCode~@MicrCode~@BankId", 1243, Qry["IFSC"], Qry["MICR"], Qry["BANKID"]);
            Response.Clear();
            Response.Write(iOut.ToString());
            // Response.End stops processing, so nothing after this block runs for an IFSC request.
            Response.End();
        }

        // The JSON request returns the filtered table and ends the response; forJson makes
        // FillBank skip binding the controls. The "bank" value is applied before the data is built,
        // so it filters this response.
        if (Request.QueryString.Count > 0 && Request.QueryString["RqType"] == "GetData") { forJson = true; if (!string.IsNullOrEmpty(Request.QueryString["bank"])) { this.LstBank.Text = Request.QueryString["bank"]; } DataTable dt = FillBank(); string json = JsonConvert.SerializeObject(dt); Response.Clear(); Response.Write(json); Response.End(); }

        // Server.Transfer hands the request to the static page and stops this one, so no grid
        // setup happens while that file exists.
        if (System.IO.File.Exists(Server.MapPath("~/master/masterchrome.txt"))) { Server.Transfer("FrmBankWindow.htm"); }

        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        Ulc.SetDefaultOkButton = true;
        Ulc.ClickJsEventGrid = "grdsel();";
        Ulc.OnOKClientClick = "return selectd('" + Ulc.ClientID + "','" + Ulc.HdnSelectClientId + "')";
        Ulc.DblClickJsEventGrid = Ulc.BtnOkClientId + ".click()";
        Ulc.OnCancelClientClick = "window.returnValue='';window.close();return false;";
        
        // Runs on every load, postbacks included, so a Button2 or btnAddNewBank postback binds the
        // grid here and again in its handler.
        FillBank();
    }

    private DataTable FillBank()
    {
        DataSet ds = dcn.FillDataset("uspGetAllBank");
        // Columns are renamed by position, so the procedure must return at least eight columns in
        // this order; after the four SetOrdinal calls the order is Bank, Branch, Address, City,
        // Id, BSR Code, State, MICR, then any further columns.
        ds.Tables[0].Columns[0].ColumnName = "Id";
        ds.Tables[0].Columns[1].ColumnName = "BSR Code";
        ds.Tables[0].Columns[2].ColumnName = "Bank";
        ds.Tables[0].Columns[3].ColumnName = "Branch";
        ds.Tables[0].Columns[4].ColumnName = "Address";
        ds.Tables[0].Columns[5].ColumnName = "City";
        ds.Tables[0].Columns[6].ColumnName = "State";
        ds.Tables[0].Columns[7].ColumnName = "MICR";

        ds.Tables[0].Columns["Bank"].SetOrdinal(0);
        ds.Tables[0].Columns["Branch"].SetOrdinal(1);
        ds.Tables[0].Columns["Address"].SetOrdinal(2);
        ds.Tables[0].Columns["City"].SetOrdinal(3);

        DataView dv = ds.Tables[0].DefaultView;

        dv.RowFilter = "City<>'' ";


        if (LstBank.Text != "")
        {
            dv.RowFilter = dv.RowFilter + " and Bank='" + FilterLiteral(LstBank.Text) + "' ";

        }

        if (Request.QueryString.Count > 0 && Request.QueryString["City"] != null)
        {
            dv.RowFilter = dv.RowFilter + " and City='" + FilterLiteral(Request.QueryString["City"]) + "'";
            btnAddNewBank.OnClientClick = "return addNew('&City=" + HttpUtility.JavaScriptStringEncode(Request.QueryString["City"]) + "')";
        }
        // JSON callers get the table with the row filter applied.
        if (forJson)
        {
            return dv.ToTable();
        }

        Ulc.DefaultSortIndex = "1";
        Ulc.ColumnWidth = "15~20~20~15~0~10~0~10~10";
        Ulc.PanelWidth = System.Web.UI.WebControls.Unit.Percentage(100);
        Ulc.PnlWidth = System.Web.UI.WebControls.Unit.Percentage(100);
        Ulc.GridWidth = System.Web.UI.WebControls.Unit.Percentage(95);
        // Used when no city is given; a city keeps the handler set above.
        if (Request.QueryString["City"] == null) btnAddNewBank.OnClientClick = "return addNew('')";

        Ulc.DefaultSortIndex = "1";
        Ulc.HideColumns = "4~6";
        Ulc.DataSource = dv;
        Ulc.GridDataBound();
        Button2.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (!IsPostBack || bFillList)
        {
            // The distinct Bank values come from the already filtered view, so a chosen bank or
            // city also narrows this list.
            DataTable dt = dv.ToTable(true, new string[] { "Bank" });
            LstBank.DataTextField = "Bank";
            LstBank.DataValueField = "Bank";
            LstBank.DataSource = dt;
            LstBank.DataBind();
        }
        if (!IsPostBack)
        {
            LstBank.Focus();
        }
        // Leaving the list with text in LstBank_tDt clicks the hidden Button2, whose postback
        // reruns FillBank with the typed bank as filter.
        LstBank.OnBlurEvent = "if(document.getElementById('LstBank_tDt').value!=''){document.getElementById('" + Button2.ClientID + "').click()}";
        return null;
    }
    /// <summary>
    /// Doubles single quotes so a value such as St. Mary's becomes St. Mary''s and stays one string
    /// literal in the DataView filter expression.
    /// </summary>
    private static string FilterLiteral(string value)
    {
        return value.Replace("'", "''");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        FillBank();
    }
    protected void btnAddNewBank_Click(object sender, EventArgs e)
    {
        bFillList = true;
        FillBank();
        bFillList = false;
    }
}
