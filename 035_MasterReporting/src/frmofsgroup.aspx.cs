/*
 * Lists the clients of one group for the financial year held in session, and sends the user to
 * frmadtax.aspx for the client they choose. The group code comes from the collection FQSDecrypt
 * returns for the query string, and FillGrid binds that group's clients. GridView1_RowDataBound
 * fetches each client's figures and date from two stored procedures. With one client the page
 * redirects straight to that client, and with none it goes back to group selection. Otherwise
 * CmdSelect_Click uses the code the row script put in HdnPartyCode.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Collections.Specialized;

public partial class Master_OfficeAssistance_FrmOfsgroup : System.Web.UI.Page
{
    #region user defined variables ...

    string selCodeNo = "";
    string Toption = "";
    string TSEX = "M";
    string TSTATUS = "01";

    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    object[] obj = new object[100];
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Set on each request by Page_Load and read by the row binding and click handlers.
    /// </summary>
    string sCodeNo, sAssYear, siAssYear, siAssYear1, TBIRTH;
    DateTime dob;
    int softid;
    System.Collections.Specialized.NameValueCollection q;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {

        // OfsFinancialYear must be in session or ToString throws. Its first four characters must
        // be digits, since they become the year for the connection and the @AYear parameter.
        sAssYear = Session["OfsFinancialYear"].ToString();
        sAssYear = sAssYear.Substring(0, 4);


        dcn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(sAssYear));

        // CheckIsSelect runs in the browser with the hidden code field, and a false return cancels
        // the postback.
        CmdSelect.Attributes.Add("onclick", "return CheckIsSelect(" + HdnPartyCode.ClientID + " );");


        q = new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(Request.QueryString);
        
        sCodeNo = q["GrpCode"];
        if (sCodeNo != null)
        {
            LblPCode.Text = sCodeNo + " " + new CalriMex.Function.Function().GetGroupNameByRefCode(sCodeNo);
        }

        // Without SoftwareId in session, softid stays 0 and the switch below leaves lblsoft
        // unchanged; values 1 to 5 each set a fixed label.
        if (Session["SoftwareId"] != null)
        {
            softid = Convert.ToInt16(Session["SoftwareId"].ToString());

        }

        
        switch (softid)
        {
            case 1://Computax
                lblsoft.Text = "Computax";
                break;
            case 2://CompuTDS
                lblsoft.Text = "CompuTDS";
                break;
            case 3://CompuService
                lblsoft.Text = "CompuServe";
                break;
            case 4://CompuFBT
                lblsoft.Text = "CompuFBT";
                break;
            case 5://CyleTec
                lblsoft.Text = "CyleTec";
                break;
        }


        // FillGrid runs on postbacks too, so its redirects for zero or one client happen before
        // any button handler runs.
        FillGrid();
    }
    private void FillGrid()
    {
        DataTable tbl = new CalriMex.Function.Function().GetAllGroupClient(sCodeNo);

        GridView1.DataSource = tbl;
        GridView1.DataBind();

        // A group with exactly one client skips the grid and opens that client directly;
        // Response.Redirect ends the request here.
        if (tbl.Rows.Count == 1)
        {
            HdnPartyCode.Value = tbl.Rows[0]["codeno"].ToString();
            Response.Redirect("~//master//OfficeAssistance//frmadtax.aspx?CodeNo=" + HdnPartyCode.Value + "&ExitForm1=~/Master/Forms/frmSelectGroup.aspx?GoToPage=~//master//OfficeAssistance//Frmofsgroup.aspx" + "&ExitForm=~//master//OfficeAssistance//Default.aspx");
        }
        else if (tbl.Rows.Count == 0)
        {
           Response.Redirect("~/Master/Forms/frmSelectGroup.aspx?GoToPage=~//master//OfficeAssistance//Frmofsgroup.aspx" + "&ExitForm=~//master//OfficeAssistance//Default.aspx");
        }
    }
    protected void GridView1_RowDataBound
    (object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
         
            // Two stored-procedure calls run for every data row, so a grid of 20 clients makes 40
            // calls per load.
            DataSet ds = new DataSet();
            HiddenField HdnCode = (HiddenField)e.Row.FindControl("HdnCode");
            String sCodeNo = ((HiddenField)e.Row.FindControl("HdnCode")).Value;

            // Only the first result row is read. Its AD columns fill the row's labels, which keep
            // their markup text when no row comes back.
            ds = dcn.FillDataset("usp_Ofs_AdtxEstimate", "@QryType~@AYear~@CodeNo~@SoftId", 2, sAssYear, sCodeNo, softid);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                ((Label)e.Row.FindControl("TxtAd8")).Text = ds.Tables[0].Rows[0]["AD8"].ToString();
                ((Label)e.Row.FindControl("TxtAd10")).Text = ds.Tables[0].Rows[0]["AD10"].ToString();
                ((Label)e.Row.FindControl("TxtAd11")).Text = ds.Tables[0].Rows[0]["AD11"].ToString();
                ((Label)e.Row.FindControl("TxtAd12")).Text = ds.Tables[0].Rows[0]["AD12"].ToString();
                ((Label)e.Row.FindControl("TxtAd14")).Text = ds.Tables[0].Rows[0]["AD14"].ToString();
                ((Label)e.Row.FindControl("TxtAd15")).Text = ds.Tables[0].Rows[0]["AD15"].ToString();
                ((Label)e.Row.FindControl("TxtAd18")).Text = ds.Tables[0].Rows[0]["AD18"].ToString();
            }
            ds = dcn.FillDataset("usp_ofs_CYTax", "@ClientID", sCodeNo);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                string date = "";
                // Column 15 of the first row is read by position. A blank value leaves the date
                // label empty; otherwise the value is parsed in the server's culture and shown as
                // dd/MMM/yyyy.
                if (ds.Tables[0].Rows[0][15].ToString().Trim() != "")
                {
                    DateTime tt;
                    tt = Convert.ToDateTime(ds.Tables[0].Rows[0][15].ToString());
                    date = Convert.ToString(tt.ToString("dd/MMM/yyyy"));
                }
                ((Label)e.Row.FindControl("TxtDate")).Text = date;
            }
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "SetColor(this)");
            e.Row.Attributes.Add("onmouseout", "ReSetColor(this)");
            // A click copies this row's code into HdnPartyCode, and a double click presses
            // CmdSelect, which then posts that code.
            e.Row.Attributes.Add("onclick", "selectedRow(" + HdnCode.ClientID + "," + HdnPartyCode.ClientID + "," + GridView1.ClientID + ",this);");
            e.Row.Attributes.Add("ondblclick", CmdSelect.ClientID + ".click();");
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void CmdSelect_Click(object sender, EventArgs e)
    {
        // ExitForm1 carries the address of this page together with its group code.
        Response.Redirect("~//master//OfficeAssistance//frmadtax.aspx?CodeNo=" + HdnPartyCode.Value+"&ExitForm1=~//master//OfficeAssistance//frmofsgroup.aspx?GrpCode=" + sCodeNo);
    }
    protected void CmdCancel_Click(object sender, EventArgs e)
    {
         // GoToPage names this page as the target once a group is selected.
         Response.Redirect("~/Master/Forms/frmSelectGroup.aspx?GoToPage=~//master//OfficeAssistance//Frmofsgroup.aspx" + "&ExitForm=~//master//OfficeAssistance//Default.aspx");
    }
} 
