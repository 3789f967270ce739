/*
 * Shows the bank accounts of the party code held in session in a grid and sends the user back to
 * UPVAT_Form14.aspx on exit; Page_Load sets the titles and session fields on every request, but
 * the grid is filled only on the first request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.Function;
using co_grid;

public partial class New_Form_UPVAT_Form14_Point19 : System.Web.UI.Page
{
    private string CodeNo;
    private int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ITFun = new Cls_ITServe_GenFunc();
        ITFun.SetPageTitles("Form-XIV", LblCode, LblHeading, LblAssYear);

        // Both session values must be set before this page is requested, since calling ToString on
        // a missing entry throws.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (!IsPostBack)
            Fillco_Grid_AC();
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }


    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    private void Fillco_Grid_AC()
    {
        CalriMex.Pridedor cof = new CalriMex.Pridedor();

        DataTable dtData = new DataTable();
        ClsBankFunction callwordFunction = new ClsBankFunction();
        DataTable dtDataBank = callwordFunction.GetClientCodeBanks(CodeNo);
        DataView dvDataBank = new DataView(dtDataBank);
        // Passing false to ToTable keeps every row, duplicates included, and keeps only these four
        // columns in this order; a column name missing from the bank table throws.
        dtData = dvDataBank.ToTable(false, new string[] { "bank", "bankad", "banktype", "bankno" });
        Grid_Bank_acc.DataSource = dtData;
        Grid_Bank_acc.DataBind();

    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
