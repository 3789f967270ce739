/*
 * Loads the session party's branch and godown rows for the current assessment year and annexure
 * serial number from the UP VAT database, and binds them to a grid. Session values are read on
 * every request, but the grid is filled only on the first load. Exit sends the user back to the
 * main Form XIV page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

public partial class New_Form_UPVAT_Form14_Point14 : System.Web.UI.Page
{
    string CodeNo;
    int AssYear;
    string SrNo = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-XIV", LblCode, LblHeading, LblAssYear);

        // All three session keys must be present: indexing a missing key yields null, and calling
        // ToString on it throws before the grid is filled.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["AnexSrNo"].ToString();
        if (!IsPostBack)
            FillCo_Grid_add();
    }
    
    private void FillCo_Grid_add()
    {
        // Each '~'-separated parameter name pairs, in order, with the type/value pair that follows
        // it. AssYear is sent with a String type here even though the field is an int.
        DataSet ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(
                                                                    Cls_ITServe_GenFunc.SoftType.UpVat,
                                                                    Cls_ITServe_GenFunc.RetType.DtSet,
                                                                    "CyleTec_UP08",
                                                                    "usp_upvat_BranchGodown",
                                                                    "@CodeNo~@AssYear~@QryType~@SrNo",
                                                                    DbType.String, CodeNo,
                                                                    DbType.String, AssYear,
                                                                    DbType.String, "Select",
                                                                    DbType.String, SrNo);
        Co_Grid_add.FixedParameters = "Count=1";

        Co_Grid_add.DataSource = ds1;
        Co_Grid_add.DataBind();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
