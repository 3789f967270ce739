/*
 * Lists the current user's companies in a grid with a checkbox per row, and on exit writes each
 * checkbox back as a report flag of 1 or 0 for that row's company id. The ids are read from each
 * row's hidden field at bind time and kept in ViewState, because the grid is bound only on first
 * load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Billing;


public partial class Bill_frmCompanyforreport : System.Web.UI.Page
{
    private DataTable TblGrid = new DataTable();
    int rowCounter;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GetGridData();
        }
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        SaveGridData();
        // The checkbox state is saved before leaving the page.
        Response.Redirect("Default.aspx");
    }

    private void SaveGridData()
    {
        int ReportC=0 ;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            string[] boundIds = ViewState["GridUserIds"] as string[];
            // Rows with no stored id are skipped, so nothing is saved if the ids were never
            // captured.
            if (boundIds == null || i >= boundIds.Length) continue;
            string UserId = boundIds[i];
            // The checkbox is the second control in the fifth cell; checked gives 1, unchecked
            // gives 0.
            if (((CheckBox)GridView1.Rows[i].Cells[4].Controls[1]).Checked)  ReportC = 1;
            else ReportC = 0;
            BillCompany objMyComp = new BillCompany(Convert.ToInt32(UserId));
            objMyComp.setReportCompany(ReportC);
        }
    }
    private void GetGridData()
    {
        BillCompany objComp = new BillCompany();
        objComp.UserId = Convert.ToInt32(Session["UserId"]);
        this.GridView1.DataSource = objComp.GetCompanyForGrid();
        this.GridView1.DataBind();
        string[] ids = new string[GridView1.Rows.Count];
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ids[i] = ((HiddenField)GridView1.Rows[i].FindControl("HiddenField1")).Value;
        }
        ViewState["GridUserIds"] = ids;
    }
}
