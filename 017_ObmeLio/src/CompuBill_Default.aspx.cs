/*
 * Serves as the billing start page where a user picks a company from a grid and opens, edits,
 * deletes or archives it. Page_Load sends the user back to Default.aspx when UserId or SwRights is
 * missing or the rights check fails. Otherwise it checks the bill and receipt formats on first
 * load, sends a one-time bill count report, sets session defaults and rebinds the grid on every
 * request. A row click stores the company id in the hidden field Hddnselect. The Modify, Ok,
 * Delete and Archive handlers copy that id into Session["Company_Id"] before acting; the remaining
 * buttons only redirect.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Billing;

public partial class CompuBill_Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ClientScript.RegisterStartupScript(this.GetType(), "exRibbon", "set_ribbon();", true);

        // Response.Redirect with one argument ends the response, so the checks after it do not run
        // for a user who is not logged in.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] != null )
        {
            if(!new Billing.clsComman().checkSwRights())
            Response.Redirect("~/Default.aspx");
        }

        if (!IsPostBack)
        {
            Billing.clsComman obj = new Billing.clsComman();
            obj.check_billformat();
            obj.check_Receiptformat();
        }

        // billonetime.txt marks that the report was sent; it is written only after
        // sendErrorReportToCMS returns, so an exception there leaves the file absent and the
        // report is tried again on the next load.
        if (!System.IO.File.Exists(Server.MapPath("~/Bill/billonetime.txt")))
        {
            Billing.clsComman obj = new Billing.clsComman();

            // The result is split on '~': the first part is the count before the cutoff and the
            // second the count after; a result without '~' throws on index 1.
            string CountstrTemp = obj.Bill_countAfBf();
            string bfCount = CountstrTemp.Split('~')[0].ToString();
            string aftCount = "Bills Count after april 2016 is " + CountstrTemp.Split('~')[1].ToString();

            CalriMex.CoSettings.sendErrorReportToCMS(CalriMex.CMSSettings.CmsUserId, 9, "Bills Count 2016 " + bfCount, DateTime.Now, aftCount, "Bill");
            System.IO.File.WriteAllText(Server.MapPath("~/Bill/billonetime.txt"), DateTime.Now.ToLongDateString());
        }

        if (System.Web.HttpContext.Current.Session["SoftType"] == null || System.Web.HttpContext.Current.Session["SoftType"].ToString() == "")
            System.Web.HttpContext.Current.Session["SoftType"] = "OFFLINE";


        // Only the existence of perde.txt is checked; its content is not read.
        if (System.IO.File.Exists(Server.MapPath("~/Bill/perde.txt")))
        {
            BtnDelete.Attributes.Add("disabled", "true");
        }



        // The last four characters of FinancialYear are read as a year Y, giving "Y-(Y+1)", for
        // example "2019-2020"; Convert.ToInt16 throws if those characters are not numeric.
        if (Session["FinancialYear"] != null)
            Session["BillingAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4) + '-' + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)) + 1);

        // The client functions receive Hddnselect's ClientID, so they can check that a row was
        // picked before Modify or Ok posts back.
        BtnModify.Attributes.Add("onClick", "return checkentry(" + Hddnselect.ClientID + ");");
        BtnOk.Attributes.Add("onClick", "return checkentry_OK(" + Hddnselect.ClientID + ");");
        // The grid is rebound on every request, including postbacks, because Page_Load runs before
        // the click handlers.
        FillGrid();

        

        // Only a UserLavel of "1" shows these two admin buttons.
        if (Session["UserLavel"] != null && (Session["UserLavel"].ToString()) == "1")
        {
            BtnBELVANEX.Visible = true;
            Btnsetpwdfordeleteparty.Visible = true;
        }
        if (Session["ArchiveData"] != null)
            Session.Remove("ArchiveData");
    }

    protected void BtnViewImpReportout_Click(object sender, EventArgs e)
    {
        Response.Redirect("ImpReport.aspx?ReportType=" + Convert.ToByte(0));
    }
    protected void BtnViewImpReportledger_Click(object sender, EventArgs e)
    {
        Response.Redirect("ImpReport.aspx?ReportType=" + Convert.ToByte(1));
    }

    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        // Add, Modify, Delete and Archive all share the same GetSw(0) permission check.
        if ((CalriMex.UserPermission.GetSw(0)))
        {
            Response.Redirect("FrmCompany.aspx?Company_Id=-1");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Add a new Company');", true);
            return;
        }
    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {

        if ((CalriMex.UserPermission.GetSw(0)))
        {
            Session["Company_Id"] = Hddnselect.Value;
            Response.Redirect("FrmCompany.aspx?Company_Id=" + Convert.ToInt32(Session["Company_Id"]));
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Modify Existing Company');", true);
            return;
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        Session["Company_Id"] = Hddnselect.Value;
        Response.Redirect("FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_Id"]));
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        if ((CalriMex.UserPermission.GetSw(0)))
        {
            // Delete and Archive both reject an empty selection on the server before touching
            // Session["Company_Id"].
            if (string.IsNullOrEmpty(Hddnselect.Value))
            {
                ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('Please Select a Company');", true);
                return;
            }
            Session["Company_Id"] = Hddnselect.Value;
            BillCompany Comp = new BillCompany(Convert.ToInt32(Session["Company_Id"]));
            string msg = Comp.DeleteCompany();
            // FillGrid is called again because the Page_Load binding ran before the delete and
            // still lists the removed company.
            FillGrid();
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('" + msg + "');", true);
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Delete Existing Company');", true);
            return;
        }
    }
    protected void BtnArchive_Click(object sender, EventArgs e)
    {
        if ((CalriMex.UserPermission.GetSw(0)))
        {
            if (string.IsNullOrEmpty(Hddnselect.Value))
            {
                ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('Please Select a Company');", true);
                return;
            }
            Session["Company_Id"] = Hddnselect.Value;
            BillCompany Comp = new BillCompany(Convert.ToInt32(Session["Company_Id"]));
            // Archive shows no message and does not rebind the grid.
            Comp.ArchiveCompany();
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Delete Existing Company');", true);
            return;
        }
    }
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
        {
            // A single click marks the row on the client, and a double click triggers BtnOk, which
            // opens the company.
            e.Row.Attributes.Add("OnClick", "SelectRowforCompanyNew(this)");
            e.Row.Attributes.Add("ondblclick", "BtnOk.click();");
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This depends on the row template placing the company id HiddenField as the second
        // control in the first cell.
        HiddenField dHidFld1 = (HiddenField)GridView1.SelectedRow.Cells[0].Controls[1];
        string IDdb = dHidFld1.Value;
        Hddnselect.Value = dHidFld1.Value;
        Session["Company_Id"] = Convert.ToString(IDdb);
    }

    #region FillGrid
    private void FillGrid()
    {
        // The grid lists only the companies returned for the session's UserId.
        Billing.BillCompany BillComp = new BillCompany();
        BillComp.UserId = Convert.ToInt32(Session["UserId"]);
        GridView1.DataSource = BillComp.GetCompanyForGrid();
        GridView1.DataBind();


    }

    #endregion FillGrid
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");

    }
    protected void BtnStandardNarration_Click(object sender, EventArgs e)
    {
        Response.Redirect("StandardNarration.aspx");
    }
    protected void btnbillformat_Click(object sender, EventArgs e)
    {
        Response.Redirect("billformat.aspx");
    }
    protected void btnReceiptformat_Click(object sender, EventArgs e)
    {
        Response.Redirect("ReceiptFormat.aspx");
    }
    protected void btndrcrformat_Click(object sender, EventArgs e)
    {
        Response.Redirect("DrCrFormat.aspx");
    }
    protected void btndeletecompany_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmdeletecompany.aspx");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmCompanyforreport.aspx");
    }
}
