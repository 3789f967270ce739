/*
 * Shows the Form XXXI deposit and payment details for the party and assessment year held in
 * session. On first load each grid is filled from its own stored procedure with QryType Select.
 * Postbacks keep the grids as they are, and the exit button returns to the Form 31 page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form31_Deposit_Payament : System.Web.UI.Page
{
    private string CodeNo;
    private int AssYear;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsGen = new Cls_ITServe_GenFunc();
        clsGen.SetPageTitles("Form-XXXI", new Label[] { LblCode, LblHeading, LblAssYear });
        
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        // Filling only on the first request stops postbacks, such as the exit button, from
        // querying both procedures again.
        if (!this.IsPostBack)
        {
            this.FillGridDeposit();
            this.FillGridPayment();
        }
    }

    private void FillGridDeposit()
    {
        Cls_ITServe_GenFunc clsgen = new Cls_ITServe_GenFunc();
        // The result is requested as a DataSet and cast back from object, so the grid binds to the
        // set the procedure returns.
        object obj = clsgen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_form31_Deposit", "@CodeNo~@AssYear~@QryType",DbType.String,CodeNo,DbType.String,AssYear,DbType.String,"Select" );
        DataSet dSet = (DataSet)obj; 

        co_Grid_Dtl_Depo.FixedParameters = "Count=1";
        co_Grid_Dtl_Depo.DataSource = dSet;
        co_Grid_Dtl_Depo.DataBind();
    }

    private void FillGridPayment()
    {
        Cls_ITServe_GenFunc clsgen = new Cls_ITServe_GenFunc();
        object obj = clsgen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_Form31_payment", "@CodeNo~@AssYear~@QryType", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select");
        DataSet dSet = (DataSet)obj; 
        
        Grid_PymntDtl.FixedParameters = "Count=2";
        Grid_PymntDtl.DataSource = dSet;
        Grid_PymntDtl.DataBind();
    }

    protected void btn_exit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form31.aspx");
    }
}
