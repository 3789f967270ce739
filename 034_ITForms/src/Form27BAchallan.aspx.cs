/*
 * Sets up and fills an editable grid for one of four kinds of Form 27BA rows, chosen by the ntype
 * query-string value: 1, 2, 3 and 4 get the panel captions Deposit, Receipt, Return and Payment,
 * each with its own column layout. On the first request Page_Load copies session values into
 * hidden fields, then SetGrid configures the columns and calls FillGrid. FillGrid loads the rows
 * once from the database through usp_itf_GetFormData and keeps them in session under a key per
 * ntype. Later fills for the same ntype reuse that session table instead of querying again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
public partial class ITForms_Form27BAchallan : System.Web.UI.Page
{    
    frontEndFunctions frn = new frontEndFunctions();
    private DataSet dst;
    private dataConnSQL dcn;
    /// <summary>
    /// Defaults to "1" but is replaced from the query string on every request before any grid setup
    /// reads it.
    /// </summary>
    string ntype = "1";    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Read on every request, postbacks included, because the panel caption depends on it; a
        // value outside 1 to 4 leaves both the caption and the column layout unset.
        ntype = Request.QueryString["ntype"].ToString();
        if (ntype == "1") Panel1.GroupingText = "<b>Deposit</b>";
        if (ntype == "2") Panel1.GroupingText = "<b>Receipt</b>";
        if (ntype == "3") Panel1.GroupingText = "<b>Return</b>";
        if (ntype == "4") Panel1.GroupingText = "<b>Payment</b>";
        // Created before SetGrid runs because FillGrid queries through it.
        dcn = new dataConnSQL(0, 0);
        // The hidden fields keep the session values across postbacks, so they are copied and the
        // grid is built only on the first request; FillGrid later passes HdnUserId, HdnSrNo and
        // HdnPartyCode to the query.
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            SetGrid();
            // Closes the window in the browser and returns false so the button does not post back.
            btnExit.Attributes.Add("onClick", "javascript:window.close();return false;");
        }        
    }

    private void SetGrid()
    {
        gridsec80c.RegisterJSByJquery = true;
        gridsec80c.RegisterJSByJquery = true;
        gridsec80c.RowIdColumn = 1;
        gridsec80c.SendCompleteRow = true;
        gridsec80c.CurrentColumnTotal = false;
        gridsec80c.GridRemoveCellAttribute = true;
        gridsec80c.CanInsertRow = true;
        // The tilde-separated settings in each branch hold one entry per column and must agree
        // with NoofColumns; for example, ntype 1 has three widths, three headers, the types T~N~D
        // and three decimal formats.
        if (ntype == "1")
        {
            gridsec80c.ColumnWidth = "200~100~200";
            gridsec80c.Top1RowHead = "BSR Code~Challan Serial Number~Date of deposit";
            gridsec80c.NoofColumns = 3;
            gridsec80c.SetColumnType("T~N~D");
            gridsec80c.DecimalFormat = "0~0~0";
            gridsec80c.setColumnAlignment("L~L~L");            
        }
        if (ntype == "2")
        {
            gridsec80c.ColumnWidth = "200~200~200~200~200~200~200";
            gridsec80c.Top1RowHead = "Nature of Receipt~Date of Receipt or debit~Section under which tax was Collectible~";
            gridsec80c.Top1RowHead += "Amount received or debited~Amount tax collectible~Amount collected~Date of collection";
            gridsec80c.NoofColumns = 7;
            gridsec80c.SetColumnType("T~D~T~N~N~N~D");
            gridsec80c.DecimalFormat = "0~0~0~2~2~2~0";
            gridsec80c.setColumnAlignment("L~L~L~R~R~R~L");
        }
        if (ntype == "3")
        {
            gridsec80c.ColumnWidth = "200~200~200~200~200~200~200";
            gridsec80c.Top1RowHead = "Date of filing return~Mode of filing~Acknowledgement number of return filed~If paper return designation and";
            gridsec80c.Top1RowHead += " address of the Assessing Officer~Amount of total taxable income as per return filed~Tax due on the income declared in the ";
            gridsec80c.Top1RowHead += "return~Details of tax paid";
            gridsec80c.NoofColumns = 7;
            // The combo source built below is a single table with Id and Value columns holding
            // E/e-filed and P/Paper Return.
            gridsec80c.ComboToColumns = "2";

            DataSet dsComboNew = new DataSet();
            DataTable dscmbNew = new DataTable();
            dscmbNew.Columns.AddRange(new DataColumn[2] { new DataColumn("Id"), new DataColumn("Value") });
            dscmbNew.Rows.Add("E", "e-filed");
            dscmbNew.Rows.Add("P", "Paper Return");
            dsComboNew.Tables.Add(dscmbNew);
            gridsec80c.ComboDataSource = dsComboNew;
            gridsec80c.SetColumnType("D~T~T~T~N~N~T");
            gridsec80c.DecimalFormat = "0~0~0~0~2~2~0";
            gridsec80c.setColumnAlignment("L~L~L~L~R~R~L");
        }
        if (ntype == "4")
        {
            gridsec80c.ColumnWidth = "200~200~200~200";
            gridsec80c.Top1RowHead = "Payment on which Tax has not been collected~";
            gridsec80c.Top1RowHead += "Head of Income under which the payment is accounted for~Gross payment under the head of income under which the payment is ";
            gridsec80c.Top1RowHead += "accounted for~Amount of taxable income under the head of income under which the payment is accounted for";
            gridsec80c.NoofColumns = 4;
            gridsec80c.SetColumnType("N~T~N~N");
            gridsec80c.DecimalFormat = "2~0~2~2";
            gridsec80c.setColumnAlignment("R~L~R~R");
        }
        FillGrid();
    }
    private void FillGrid()
    {
        DataSet dsets = new DataSet();
        // A null entry means this ntype has not been loaded yet in this session, so the database
        // is queried; otherwise the stored table is used without a new query.
        if (Session["Form27BA_annex" + ntype.ToString()] == null)
        {
            if (ntype == "1")
            {
                // Deposit rows come from their own table with an empty where condition; PartyCode
                // is dropped before caching, so both the cached table and the bound table lack it.
                dsets = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                    new object[] { "tbl_itf_Form27ba_deposit", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "" });
                dsets.Tables[0].Columns.Remove("PartyCode");
                Session.Add("Form27BA_annex" + ntype.ToString(), dsets.Tables[0]);
            }
            else
            {
                int ntypeValue;
                // If ntype is not a number, TryParse leaves ntypeValue at 0, so the appended
                // condition becomes " and ntype=0"; going through an int keeps only digits in the
                // text added to the condition.
                int.TryParse(ntype, out ntypeValue);
                dsets = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                    new object[] { "tbl_itf_Form27ba_annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=" + ntypeValue.ToString() });
                dsets.Tables[0].Columns.Remove("PartyCode");
                // Both filter columns are removed, so the cached tables for types 2 to 4 hold only
                // the remaining fields.
                dsets.Tables[0].Columns.Remove("ntype");
                Session.Add("Form27BA_annex" + ntype.ToString(), dsets.Tables[0]);
            }

        }
        else
        {
            DataTable dt = (DataTable)Session["Form27BA_annex" + ntype.ToString()];
            // Merge copies the cached table into the empty DataSet, so the grid binds to a DataSet
            // on both paths.
            dsets.Merge(dt);
        }
        // Records which ntype was filled last, overwriting any earlier value.
        if (Session["Form27BA_ntype"] == null) Session.Add("Form27BA_ntype", ntype.ToString());
        else Session["Form27BA_ntype"] = ntype.ToString();         
        gridsec80c.DataSource = dsets;
        gridsec80c.DataBind();
    }
    /// <summary>
    /// Gives typed access to the request's profile by casting Context.Profile.
    /// </summary>
    protected new DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }
    protected new HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }           
}
