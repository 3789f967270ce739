/*
 * Lists the receipts of one party code for the session's company in a grid and turns each row into
 * a client-side link to the next page. Page_Load reads chequedis and prevFlag from the query
 * string on every request and copies prevFlag into Session["PrevFlag"]. On a first load it can
 * prefill the code from the query string, and it wires client script so that leaving the box,
 * changing the sort or pressing a key posts back through hidden buttons. BtnfillData_Click
 * resolves the typed code into HdnCodeNo, and every filter change re-runs FillReceiptLst, which
 * queries, sorts and binds. GrdReceiptList_RowDataBound then picks each row's target page from
 * prevFlag and chequedis.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Billing;
using System.Data;
using CalriMex;
using CalriMex.Function;
public partial class Receipt_FrmReceiptSearch : System.Web.UI.Page
{
   
    /// <summary>
    /// Fun supplies GetClientCode, which BtnfillData_Click uses to turn the typed code into the
    /// stored client code.
    /// </summary>
    Function Fun = new Function();
    Pridedor Co = new Pridedor();
    /// <summary>
    /// Page fields are rebuilt on every request, so Page_Load sets both again; BtnExit_Click and
    /// row binding prefer the Session["PrevFlag"] copy. A value of 0 routes to the receipt pages, 1
    /// routes to frmSelectReceiptNo.aspx, and any other value adds no row link and makes Exit stay
    /// on the page.
    /// </summary>
    int prevFlag;
    /// <summary>
    /// When 1, the query runs with ChequeDis true and rows open FrmChequeDisHo.aspx; otherwise rows
    /// open FrmReceipt.aspx.
    /// </summary>
    int chequedis; 

    protected void Page_Load(object sender, EventArgs e)
    {

        // The company is loaded on every request, postbacks included, only to fill the heading.
        BillCompany co = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Receipt Search (" + co.Name + ")";
        chequedis = 0;
        // Convert.ToInt16 throws FormatException on a non-numeric value, so a bad chequedis fails
        // the whole page.
        if (Convert.ToString(Request.QueryString["chequedis"]) != "" && Convert.ToString(Request.QueryString["chequedis"]) != null)
            chequedis = Convert.ToInt16(Request.QueryString["chequedis"].ToString());

        if (!IsPostBack)
        {
            // The test is on CodeNo, but the visible box gets RefCodeNo while HdnCodeNo keeps
            // CodeNo, which is the value the query uses.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                FillReceiptLst();
            }
            else
                if (TxtCodeNo.Enabled) TxtCodeNo.Focus();
        }

        prevFlag = 0;
        if (Convert.ToString(Request.QueryString["prevFlag"]) != "" && Convert.ToString(Request.QueryString["prevFlag"]) != null)
        {
            prevFlag = Convert.ToInt16(Request.QueryString["prevFlag"]);
            // The session copy is what the Exit button and row binding read, so the flag outlives
            // this request.
            Session["PrevFlag"] = prevFlag.ToString();
        }

        // These scripts refer to TxtCodeNo and BtnfillData by their server ids as global element
        // names, so they rely on the rendered ids matching; a postback happens only when the code
        // box is not empty.
        TxtCodeNo.Attributes.Add("OnBlur", "if (TxtCodeNo.value != '') { BtnfillData.click(); } ");
        // Both sort options trigger the same refresh; FillReceiptLst reads the selected index to
        // choose the sort column.
        rdosort.Items[0].Attributes.Add("OnClick", "if (this.checked) {if (TxtCodeNo.value != '') { BtnfillData.click(); }} ");
        rdosort.Items[1].Attributes.Add("OnClick", "if (this.checked) {if (TxtCodeNo.value != '') { BtnfillData.click(); }} ");
        
        // With an empty box, a key press with key code 46 opens party selection through
        // BtnSelectParty.
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        DDLstAssYear.Attributes.Add("visibility", "hidden");
        // VisCombo receives the clicked radio first, then both radios and the year dropdown.
        RdbSelectedYear.Attributes.Add("OnClick", "VisCombo(" + RdbSelectedYear.ClientID + "," + RdbSelectedYear.ClientID + "," + RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
        RdbAllYear.Attributes.Add("OnClick", "VisCombo(" + RdbAllYear.ClientID + "," + RdbSelectedYear.ClientID + "," + RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
    }
    /// <summary>
    /// Both FormName and ExitForm point the party selection page back to this form.
    /// </summary>
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReceiptSearch.aspx&ExitForm=~/Bill/frmReceiptSearch.aspx");
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
            prevFlag = Convert.ToInt16(Session["PrevFlag"]);
        // With prevFlag 0, chequedis 0 goes to FrmReceipt.aspx and any other chequedis goes to
        // FrmFirstScreen.aspx. With prevFlag 1 it goes to frmSelectReceiptNo.aspx, and any other
        // flag leaves the page as it is.
        if (prevFlag == 0)
        {
            if (chequedis == 0)
            {
                Response.Redirect("FrmReceipt.aspx");
                return;
            }
            Response.Redirect("FrmFirstScreen.aspx");
        }
        else
        {
            if (prevFlag == 1)
                Response.Redirect("frmSelectReceiptNo.aspx");
        }
    }

    /// <summary>
    /// Queries by HdnCodeNo and company even when the code is empty, which is how BtnfillData_Click
    /// refreshes the grid after clearing it. It throws if no DataSet or table comes back, or if the
    /// year dropdown has no selected item while RdbSelectedYear is checked.
    /// </summary>
    private void FillReceiptLst() 
    {
        ReceiptMaster RM = new ReceiptMaster();
        DataSet dsReceipt = null; string sortExp = "Receipt_NO";
        // The chosen column must exist in the returned table, or setting Sort throws.
        if (rdosort.SelectedIndex==1)
            sortExp= "Receipt_date2";
        
        RM.ChequeDis = false;
        if (chequedis == 1) RM.ChequeDis = true;
        if (RdbSelectedYear.Checked)
            dsReceipt = RM.SelectReceiptFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), DDLstAssYear.SelectedItem.Text);
        else
            dsReceipt = RM.SelectReceiptFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), "AllYear");

        // ToTable copies the rows in view order, so the grid shows them sorted even though it
        // binds to a new single-table DataSet.
        DataView dv = dsReceipt.Tables[0].DefaultView;
        dv.Sort = sortExp; 
        DataTable dt = dv.ToTable();
        dt.TableName = "tblrec";
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        GrdReceiptList.DataSource = ds;
        GrdReceiptList.DataBind();
    }

    protected void GrdReceiptList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows get no script or link.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";

            if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
                prevFlag = Convert.ToInt16(Session["PrevFlag"]);

            HiddenField HddReceipt_id = (HiddenField)e.Row.FindControl("HddReceipt_id");

            // For prevFlag 0 each row rechecks the session: a missing UserId or SwRights, or a
            // failed checkSwRights, redirects to ~/Default.aspx. Rows with prevFlag 1 skip these
            // checks.
            if (prevFlag == 0)
            {

                if (Session["UserId"] == null)
                    Response.Redirect("~/Default.aspx");
                if (Session["SwRights"] == null)
                    Response.Redirect("~/Default.aspx");
                if (Session["SwRights"] != null)
                {
                    Billing.clsComman comm = new Billing.clsComman();
                    if (!comm.checkSwRights()) { Response.Redirect("~/Default.aspx"); }
                }

                if (chequedis == 0)
                {
                    // Each query value is URL-encoded, then the whole URL is
                    // JavaScript-string-encoded to sit inside single quotes. For example, a code
                    // "A&B" becomes RefCodeNo=A%26B. The ArchiveData value, or 0 when absent, is
                    // inserted unquoted as the first argument.
                    e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"] == null ? "0" : Session["ArchiveData"].ToString()) + ",'" + HttpUtility.JavaScriptStringEncode("FrmReceipt.aspx?RefCodeNo=" + HttpUtility.UrlEncode(TxtCodeNo.Text) + "&CodeNo=" + HttpUtility.UrlEncode(HdnCodeNo.Value) + "&Receiptid=" + HttpUtility.UrlEncode(HddReceipt_id.Value)) + "')");
                }
                else
                    e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"] == null ? "0" : Session["ArchiveData"].ToString()) + ",'" + HttpUtility.JavaScriptStringEncode("FrmChequeDisHo.aspx?RefCodeNo=" + HttpUtility.UrlEncode(TxtCodeNo.Text) + "&CodeNo=" + HttpUtility.UrlEncode(HdnCodeNo.Value) + "&Receiptid=" + HttpUtility.UrlEncode(HddReceipt_id.Value)) + "')");
            }
            else
            {
                // Only the receipt id is passed back to the selection page.
                if (prevFlag == 1)
                    e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"] == null ? "0" : Session["ArchiveData"].ToString()) + ",'" + HttpUtility.JavaScriptStringEncode("frmSelectReceiptNo.aspx?Receiptid=" + HttpUtility.UrlEncode(HddReceipt_id.Value)) + "')");
            }


        }

    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        FillReceiptLst();
    }

    protected void BtnfillData_Click(object sender, EventArgs e)
    {

        
        string ClientID = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = ClientID;

        // A result of "0" or empty counts as not found. Both boxes are cleared, the grid is bound
        // again for the empty code, and an alert is queued.
        if (ClientID == "0" || ClientID == "")
        {
             TxtCodeNo.Text = "";
             HdnCodeNo.Value = "";
             FillReceiptLst();

             Type cstype = this.GetType();
             ClientScriptManager cs = Page.ClientScript;
             // The script block is keyed by the page's ClientID, so it is emitted at most once per
             // response.
             cs.RegisterClientScriptBlock(cstype, this.ClientID, "alert('Client Code Not Found');", true);
            return;
         }
        FillReceiptLst();
        
    }

    /// <summary>
    /// Each year filter change re-runs the query with the current code and sort.
    /// </summary>
    protected void DDLstAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillReceiptLst();
    }

    protected void RdbAllYear_CheckedChanged(object sender, EventArgs e)
    {
        FillReceiptLst();
    }

    protected void RdbSelectedYear_CheckedChanged(object sender, EventArgs e)
    {
        FillReceiptLst();
    }
}
