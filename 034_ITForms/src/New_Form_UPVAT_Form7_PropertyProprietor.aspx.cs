/*
 * Shows two grids for Form VII, one filled from usp_upvat_immovableProperties and one from
 * usp_upvat_NationalityProprietor. Both are loaded once on the first request with the party code
 * and assessment year from session, and the exit button returns to the Form VII page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form7_PropertyProprietor : System.Web.UI.Page
{
    string CodeNo;
    int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        objGen.SetPageTitles("Form-VII", new Label[3] { LblCode, LblHeading, LblAssYear });

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        if (!IsPostBack)
        {
            FillGrid_Proprty();
            FillGrid_PropDetail();
        }
    }


    private void FillGrid_Proprty()
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        // The assessment year is sent with a string parameter type, and "Select" is the query
        // type.
        DataSet dsUP = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_immovableProperties", "@CodeNo~@AssYear~@QryType", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select");
        Grid_Proprty.FixedParameters = "Count=3";
        Grid_Proprty.DataSource = dsUP;
        Grid_Proprty.DataBind();
    }
    private void FillGrid_PropDetail()
    {

        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        DataSet dsUP = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_NationalityProprietor", "@CodeNo~@AssYear~@QryType", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select");
        Grid_Identy.FixedParameters = "Count=4";
        Grid_Identy.DataSource = dsUP;
        Grid_Identy.DataBind();

    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx");
    }
}
