/*
 * Lets a user look up banks by name and/or city through uspGetAllBank and tick rows in GridView1.
 * Ticked rows are either saved (QryType 8) before redirecting to BankList.aspx, or their ids are
 * passed encrypted to the page named in GoToPage. Page_Load checks the session, reads the
 * encrypted query string, picks the server-side or client-side button table depending on whether
 * GoToPage is present, and wires the script handlers. The first load fills the bank and city lists
 * and a default city, and every filter change reruns ShowBankList.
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
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

public partial class ImportBankNew : System.Web.UI.Page
{
    #region"Fields"
    int DeductorId = 0;
    Database db;
    CalriMex.Function.QueryStringEncryption Request1;
    int UserId;
    CalriMex.CommFunctions.frontEndFunctions frn;
    #endregion

    public ImportBankNew()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    }

    #region"events"
    protected void Page_Load(object sender, EventArgs e)
    {
        
        Response.Cache.SetCacheability(HttpCacheability.NoCache);  //This line makes the page no-cache within the browser.
        // Convert.ToInt32 turns a missing session value into 0. In that case the request is
        // redirected unless SoftType is "OFFLINE", and then UserId stays 0.
        if (Convert.ToInt32(Session["userid"])!=0)
        {
            this.UserId =Convert.ToInt32 ( Session["userid"]);
        }
        else if (!(Session["SoftType"]!=null&&Session["SoftType"].ToString ()== "OFFLINE"))
        {
            this.Response.Redirect("~/Default.aspx");
        }


        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        // Query values are read through QueryStringEncryption built from the raw query string, not
        // through Request.QueryString directly.
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        Button1.Style.Add("visibility", "hidden");


        Button4.Attributes.Add("onclick", "serf('" + GridView1.ClientID + "','" + Panel1.ClientID + "')");
        // The browser evaluates the last argument when the handler runs. It passes 5 when the
        // PAN-number radio is checked and 2 otherwise, which tells filtergrid which value to
        // filter on.
        TextBox1.Attributes.Add("onkeyup", "return filtergrid('" + GridView1.ClientID + "','" + TextBox1.ClientID + "','" + txtSelectedDeductee.ClientID + "'," + RbtnPanNo.ClientID + ".checked==false?2:5)");


        // Without GoToPage, the client-side table shows and Enter triggers BtnOk. With GoToPage,
        // the server-side table shows and Enter triggers btnGo.
        if (Request1.QueryString["GoToPage"] == null)
        {
            TblServerSite.Visible = false;
            TblClientSide.Visible = true;
            form1.DefaultButton = BtnOk.ClientID;
        }
        else
        {
            TblServerSite.Visible = true;
            TblClientSide.Visible = false;
            form1.DefaultButton = btnGo.ClientID;
        }

        ChkSelectAll.Attributes.Add("onclick", "makeallcheckuncheck('" + ChkSelectAll.ClientID + "','" + GridView1.ClientID + "')");

        if (!IsPostBack)
        {
            // The list fillers append items without clearing them, so they run only on the first
            // load. Running them on a postback would duplicate the entries.
            FillDistinctBank();
            FillCityCombo(1);
        }
        if (Request1.QueryString["ComeFromPage"] != null)
        {
            String sComeFromPath = Request1.QueryString["ComeFromPage"].ToString();
            // Button2 posts back to the page named in ComeFromPage.
            Button2.PostBackUrl = sComeFromPath;
        }
        if (Request1.QueryString["GoToPage"] != null)
        {
            // If makeTotal returns false, the browser cancels the click and no postback happens.
            btnGo.Attributes.Add("onclick", "return makeTotal('" + GridView1.ClientID + "','" + txtSelectedDeductee.ClientID + "')");
            BtnOk.Attributes.Add("onclick", "return makeTotal('" + GridView1.ClientID + "','" + txtSelectedDeductee.ClientID + "')");
        }
        Panel1.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
        Panel1.Height = System.Web.UI.WebControls.Unit.Parse("250px");
        TextBox1.Focus();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "setMouseOutColor(this);";
            // Controls[1] of the first cell is the row checkbox, the same control cast to CheckBox
            // below. The row click and the checkbox click both pass the row id and the checkbox
            // id.
            e.Row.Attributes.Add("onclick", "rowClick('" + e.Row.ClientID + "','" + e.Row.Cells[0].Controls[1].ClientID + "')");
            ((CheckBox)e.Row.Cells[0].Controls[1]).Attributes.Add("onclick", "chkClick('" + e.Row.ClientID + "','" + e.Row.Cells[0].Controls[1].ClientID + "')");
        }
    }
    #endregion

    #region"procedures"
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (Request1.QueryString["GoToPage"] != null)
        {
            // The target page receives "ids=" followed by the hidden selection value, encrypted as
            // its query string.
            string strGoToPath = Request1.QueryString["GoToPage"] + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("ids=" + txtSelectedDeductee.Value);
            Response.Redirect(strGoToPath);
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        TextBox1.Focus();
    }
    protected void ReturnNewDataTable(int PgTyp)
    {
        DbCommand dbCmd = db.GetStoredProcCommand("uspGetAllBank");
        db.AddInParameter(dbCmd, "@QryType", DbType.Int32, PgTyp);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbCmd);
        GridView1.DataSource = ds.Tables[0];
        GridView1.DataBind();
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // Each ticked row runs its own QryType 8 call, built from the label texts in cells 1 to 5.
        // The redirect happens only after every row has been processed.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (((CheckBox)(GridView1.Rows[i].Cells[0].FindControl("CheckBox1"))).Checked == true)
            {
                DbCommand dbCmd = db.GetStoredProcCommand("uspGetAllBank");
                db.AddInParameter(dbCmd, "@QryType", DbType.Int32,8);
                db.AddInParameter(dbCmd, "@BSRCode", DbType.String, ((Label)(GridView1.Rows[i].Cells[1].FindControl("lblbCode"))).Text);
                db.AddInParameter(dbCmd, "@BankName", DbType.String, ((Label)(GridView1.Rows[i].Cells[2].FindControl("lblbbank"))).Text);
                db.AddInParameter(dbCmd, "@Branch", DbType.String, ((Label)(GridView1.Rows[i].Cells[3].FindControl("Label13"))).Text);
                db.AddInParameter(dbCmd, "@Address", DbType.String, ((Label)(GridView1.Rows[i].Cells[4].FindControl("Label11"))).Text);
                db.AddInParameter(dbCmd, "@City", DbType.String, ((Label)(GridView1.Rows[i].Cells[5].FindControl("Label12"))).Text);
                db.ExecuteNonQuery(dbCmd);
            }
        }
        Response.Redirect("BankList.aspx");
    }
    protected void RbtnName_CheckedChanged(object sender, EventArgs e)
    {
        ShowBankList();
    }
    protected void RbtnPanNo_CheckedChanged(object sender, EventArgs e)
    {
        ShowBankList();
    }
    private void FillDistinctBank()
    {
        CalriMex.Function.ClsBankFunction clsBF = new CalriMex.Function.ClsBankFunction();
        IDataReader drd = clsBF.DistinctAllBankName();
        // A blank entry and then "All" always come before the names read from the database.
        ACLBank.Items.Add(new ListItem("", ""));
        ACLBank.Items.Add(new ListItem("All", "All"));
        while (drd.Read())
        {
            ACLBank.Items.Add(new ListItem(drd["Bank"].ToString(), drd["Bank"].ToString()));
        }
        drd.Close();
    }
    private void FillCityCombo(int FlTyp)
    {
        CalriMex.Function.Function fn = new CalriMex.Function.Function();
        IDataReader reader = fn.ReturnCityList();
        ACLCity.Items.Add(new ListItem("", ""));
        ACLCity.Items.Add(new ListItem("All", "All"));
        while (reader.Read())
        {
            ACLCity.Items.Add(new ListItem(reader["city"].ToString(), reader["city"].ToString()));
        }
        reader.Close();
        // When usp_Coo_DefaultSetup returns a row for UserId, its City becomes the default city
        // filter, so the ShowBankList call that follows searches that city.
        dataConnSQL dcn = new dataConnSQL(default(sSoftwares));
        DataSet ds1 = dcn.FillDataset("usp_Coo_DefaultSetup", "@UserId", UserId);
        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            this.ATBCity.Text = ds1.Tables[0].Rows[0]["City"].ToString();
        }
        ShowBankList();
    }

    protected void DrpDwnBankName_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowBankList();
    }
    protected void DrpDwnCityList_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowBankList();
    }
    private void ShowBankList()
    {
        string bName = ATBBank.Text.Trim();
        string cityName = ATBCity.Text;

        // The query type follows from which boxes have text. Bank and city give 20, city only
        // gives 21, bank only gives 22, and both empty gives 0. When the PAN radio is checked, 3
        // is added, so bank only with PAN checked becomes 25.
        int bankCityTyp = 0;

        if (ATBBank.Text.Trim() != "" && ATBCity.Text.Trim() != "")
        {
            bankCityTyp = 20;
        }
        else if (ATBBank.Text.Trim() == "" && ATBCity.Text.Trim() != "")
        {
            bankCityTyp = 21;
        }
        else if (ATBBank.Text.Trim() != "" && ATBCity.Text.Trim() == "")
        {
            bankCityTyp = 22;
        }

        if (bankCityTyp != 0 && this.RbtnPanNo.Checked)
        {
            bankCityTyp = bankCityTyp + 3;
        }

        // "All" only blanks the value sent to the procedure. The query type above was already
        // computed from the raw text, so bank "All" with city "C" still gives 20, with an empty
        // @BankName.
        if (ATBBank.Text.Trim() == "All" || ATBBank.Text.Trim() == "")
        {
            bName = "";
        }
        if (ATBCity.Text.Trim() == "All" || ATBCity.Text.Trim() == "")
        {
            cityName = "";
        }
        // When both filters are empty or "All", the method returns without querying, and the grid
        // keeps whatever it last showed.
        if (bName == "" && cityName == "")
            return;

        if (bankCityTyp != 0)
        {
            DbCommand dbCmd = db.GetStoredProcCommand("uspGetAllBank");
            db.AddInParameter(dbCmd, "@QryType", DbType.Int16, bankCityTyp);
            // The quick-search text from TextBox1 is sent as @TxtVal alongside the two filters.
            db.AddInParameter(dbCmd, "@TxtVal", DbType.String, TextBox1.Text);
            db.AddInParameter(dbCmd, "@BankName", DbType.String, bName);
            db.AddInParameter(dbCmd, "@City", DbType.String, cityName);
            // The procedure is ordered by bbank when the name radio is checked, and by city
            // otherwise.
            if (this.RbtnName.Checked)
            {
                db.AddInParameter(dbCmd, "@orderBy", DbType.String, "bbank");
            }
            else
            {
                db.AddInParameter(dbCmd, "@orderBy", DbType.String, "city");
            }
            DataSet ds = new DataSet();
            ds = db.ExecuteDataSet(dbCmd);
            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = this.RbtnPanNo.Checked ? "city,bbank" : "bbank,city";
            GridView1.DataSource = ds.Tables[0];
            GridView1.DataBind();
        }
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        ShowBankList();
    }
    #endregion
}
