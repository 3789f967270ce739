/*
 * Lists a client group's outstanding bills so that a receipt can be started for each client. The
 * group code comes from the decrypted query string on first load, or from the text box. Every
 * request with a code present calls FillData, which resolves a reference code to a group code and
 * checks that the group exists. It then binds the pending bills for the session company and
 * accounting year. Grid_RowDataBound reads the GrpNo field that FillData set earlier in the same
 * request to build each row's receipt button.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Billing;
using CalriMex.Function;
using CalriMex;
using System.Drawing.Imaging;
using CalriMex.CommFunctions;
public partial class Bill_FrmGroupReceipt : System.Web.UI.Page
{
    /// <summary>
    /// Set by FillData before DataBind so row binding can embed it; empty when the group is not
    /// found.
    /// </summary>
    string GrpNo = "";
    Function Fun = new Function();
    Pridedor Co = new Pridedor();
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        BillCompany bc = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Generate Group Receipt (" + bc.Name + ")";
        if (!IsPostBack)
        {
            // Query values arrive encrypted, and FQSDecrypt returns the readable collection from
            // which GrpCode is taken.
            System.Collections.Specialized.NameValueCollection qs = new frontEndFunctions().FQSDecrypt(Request.QueryString);

            if (Convert.ToString(qs["GrpCode"]) != "" && Convert.ToString(qs["GrpCode"]) != null)            
                TxtGrpNo.Text = Convert.ToString(qs["GrpCode"]);

            CallAttributes();
        }
        
        // This runs on postbacks too, so the grid is rebuilt from the box's current value on every
        // request.
        if (TxtGrpNo.Text != "")
                FillData();
    }

     protected void BtnExit_Click(object sender, EventArgs e)
    {       
         Response.Redirect("FrmFirstScreen.aspx");
    }

    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        FillData();
    }
    private void FillData()
    {
        // A blank box returns early and leaves the grid as it was.
        if (TxtGrpNo.Text.Trim() == "") return;
        Function Sr = new Function();
        Pridedor Co = new Pridedor();
        int Company_Id = 0;
        //Step : If Entered Value is RefCode, GrpCodeNo is Fetched

        GrpNo = Sr.GetGroupCodeonRefCode(Convert.ToString(TxtGrpNo.Text));
        int GroupId = Sr.GetGroupId(GrpNo);
        // A group id of 0 clears GrpNo and binds an empty table with the expected columns, so the
        // grid keeps no old rows.
        if (GroupId == 0)//To Check If Group No. Exists Or Not
        {
            GrpNo = "";
            blankGrid();
            if (TxtGrpNo.Text != "")
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert('Group Code Not Found or No Client Exists for Group Code');", true);
        }
        else
        {//Get Outstanding Bill List
            // With no company in session the query runs with company id 0.
            if (Session["Company_Id"] != null)
                Company_Id = Convert.ToInt32(Session["Company_Id"]);

            Billing.ReceiptMaster Rm = new Billing.ReceiptMaster();
            Rm.GrpNo = GrpNo;
            Rm.Company_Id = Company_Id;
            Rm.Ass_Year = Convert.ToString(Session["Accounting_Year"]);

            DataSet dst = null;
            dst = Rm.SelectPendingGroupBills();

            GridOutstandingBill.DataSource = dst.Tables[0];
            GridOutstandingBill.DataBind();

            // The total comes from the first row's Amt in an optional second table; without it the
            // total box keeps its previous text.
            if (dst.Tables.Count > 1 && dst.Tables[1].Rows.Count > 0)            
                TxtTotal_Amount.Text = Convert.ToString(dst.Tables[1].Rows[0]["Amt"]);
        }
    }
    private void CallAttributes()
    {
        // Requesting a postback reference makes the page emit the __doPostBack script that client
        // code needs to post back through BtnfillData.
        ClientScript.GetPostBackEventReference(BtnfillData, null);

        TxtGrpNo.Attributes.Add("Onkeypress", "if (" + TxtGrpNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        
    }
    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Button BtnGrpReceipt = (Button)e.Row.FindControl("BtnGrpReceipt");
            Label LtrCodeNo = (Label)e.Row.FindControl("LtrCodeNo");

            HiddenField HdnCodeNo = (HiddenField)e.Row.FindControl("HdnCodeNo");

            // The script receives the client ids of the row's hidden code and code label plus the
            // group code as a quoted string.
            BtnGrpReceipt.Attributes.Add("onclick", "fnOpenRecFromGrp(" + HdnCodeNo.ClientID + "," + LtrCodeNo.ClientID + ",'" + GrpNo + "');");
        }
    }

    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmGroupReceipt.aspx&ExitForm=~/Bill/frmGroupReceipt.aspx");
    }
    /// <summary>
    /// Builds an empty table with one string column per given name.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable tblGrid = new DataTable("TblGrdGrpReceipt");

        for (int i = 0; i < ColumnNames.Length; i++)
        {
            tblGrid.Columns.Add(ColumnNames[i]);
        }
        return tblGrid;
    }
    private void blankGrid()
    {
        DataTable dt = GetTableStructure("SNo", "CodeNo", "PartyName", "Amt", "BillCount");
        GridOutstandingBill.DataSource = dt;
        GridOutstandingBill.DataBind();
    }
}
