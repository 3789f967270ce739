/*
 * Shows the user's companies in a grid with a checkbox per row and stores each row's checkbox
 * state when the user exits. GetGridData binds the grid on the first request and saves the company
 * IDs in row order to ViewState from each row's hidden field. SaveGridData reads that array on the
 * exit postback and pairs entry i with grid row i, so the grid must keep its order between the two
 * requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;



using System.Data.SqlClient;


using CalriMex;
using System.Web.UI.WebControls.Expressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using System.Web.Profile;

public partial class Bill_frmdeletecompany : System.Web.UI.Page
{
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    private DataTable TblGrid = new DataTable();
    private int rowCounter = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The grid is bound only on first load, so checkbox changes made by the user are still
        // there when the exit button posts back.
        if (!IsPostBack)
            GetGridData();
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Saving happens before the redirect, because Response.Redirect ends the current response.
        SaveGridData();
        Response.Redirect("Default.aspx");
    }

    private void SaveGridData()
    {
        int Ischeck = 0;
        string[] listedIds = ViewState["CompanyIds"] as string[];
        // Without the stored ID array nothing is saved.
        if (listedIds == null)
            return;
        // The loop stops at the shorter of the row count and the ID count, so neither index goes
        // past its end.
        for (int i = 0; i < GridView1.Rows.Count && i < listedIds.Length; i++)
        {
            string ID = listedIds[i];
            // The checkbox is expected as the second control in the fifth cell. A different column
            // layout would throw on the index or on the cast.
            if (((CheckBox)GridView1.Rows[i].Cells[4].Controls[1]).Checked)
                Ischeck = 1;
            else
                Ischeck = 0;

            Billing.BillCompany BillCompany = new Billing.BillCompany(Convert.ToInt32(ID));
            // Every listed company gets a call, with 1 for checked and 0 for unchecked.
            BillCompany.DeleteCompanyTemp(Ischeck);
        }
    }

    private void GetGridData()
    {
        Billing.BillCompany BillCompany = new Billing.BillCompany();

        // Convert.ToInt32 turns a missing session value into 0.
        BillCompany.UserId = Convert.ToInt32(Session["UserId"]);

        GridView1.DataSource = BillCompany.GetCompanyForGridAll();
        GridView1.DataBind();

        string[] listedIds = new string[GridView1.Rows.Count];
        for (int i = 0; i < GridView1.Rows.Count; i++)
            listedIds[i] = ((HiddenField)GridView1.Rows[i].FindControl("HiddenField1")).Value;
        ViewState["CompanyIds"] = listedIds;
    }
}
