/*
 * Shows, read-only, the bank accounts on record for the party code in session, on a Form-VIIA
 * page. Page titles and session values are set on every request, and the grid is filled only on
 * the first one. ImpBank sends the user to FrmBank.aspx with CodeNo and a GoToPage value naming
 * this page, and exit returns to tab 2 of the Form VIIA page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using CalriMex;
using co_grid;

public partial class ITForms_UPVAT_Form7A_BankDetail : System.Web.UI.Page
{
    private string CodeNo;
    private int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        itcls.SetPageTitles("Form-VIIA", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        if (!IsPostBack)
        {
            FillBankDetail();
        }
    }
    /// <summary>
    /// Gets the client's banks from ClsBankFunction and keeps only bank, bankad, banktype and
    /// bankno, in that order; ToTable with distinct false keeps duplicate rows, and a column name
    /// that is absent throws.
    /// </summary>
    private void FillBankDetail()
    {
        CalriMex.Pridedor uclscofc = new CalriMex.Pridedor();
        DataTable dt = new DataTable();

        ClsBankFunction bnkFun = new ClsBankFunction();
        var dtbnk = bnkFun.GetClientCodeBanks(CodeNo);
        System.Data.DataView view = new DataView(dtbnk);
        dt = view.ToTable(false, "bank", "bankad", "banktype", "bankno");

        Grid_Bank_acc.DataSource = dt;
        Grid_Bank_acc.DataBind();
        // The row count and 4 match the rows and the four columns just bound, so every bound cell
        // is greyed and locked.
        Grid_Bank_acc.setReadOnlyCells(ColumnType.TXT, 0, 0, dt.Rows.Count, 4, "Whitesmoke");
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7A.aspx?Tab=2");
    }
    protected void ImpBank_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmBank.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7A_BankDetail.aspx");
        FillBankDetail();
    }
}
