/*
 * Reads the monthly amount totals for the session party and assessment year from the master
 * database into a single grid on the first load. On later postbacks the grid keeps its bound
 * state. Exit returns the user to the Form XXV page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

public partial class New_Form_UPVAT_Form25_AmountDeduct : System.Web.UI.Page
{
    string CodeNo;
    int AssYear;
    DataSet ds1 = new DataSet();
    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-XXV", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 throws a FormatException if the stored assessment year is not numeric.
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        if (!IsPostBack)
            FillGridTotal();
    }

    private void FillGridTotal()
    {
        // The three '~'-separated parameter names match the three type/value pairs in order.
        // Unlike some sibling pages, AssYear goes in as Int32.
        ds1 = (DataSet)new Cls_ITServe_GenFunc()
                                    .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                               Cls_ITServe_GenFunc.RetType.DtSet,
                                               "ITForms",
                                               "usp_upvat_Form25_monthAmt",
                                               "@QryType~@CodeNo~@AssYear",
                                               DbType.String, "SELECT",
                                               DbType.String, CodeNo,
                                               DbType.Int32, AssYear
                                              );
        co_Grid_TotAmount.FixedParameters = "Count=1";
        co_Grid_TotAmount.DataSource = ds1;
        co_Grid_TotAmount.DataBind();


    }
    protected void btn_exit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25.aspx");
    }
}
