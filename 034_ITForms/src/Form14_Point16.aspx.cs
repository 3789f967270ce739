/*
 * Shows one grid of rows for the party, assessment year and annexure serial number held in
 * session. It is filled on first load from usp_upvat_immovableProperties with query type "Select",
 * and the exit button returns to UPVAT_Form14.aspx.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;
public partial class New_Form_UPVAT_Form14_Point16 : System.Web.UI.Page
{
    string SrNo = "";
    private String CodeNo;
    private Int32 AssYear;
    protected void Page_Load(object sender, EventArgs e)
	{
        Cls_ITServe_GenFunc col = new Cls_ITServe_GenFunc();
        col.SetPageTitles("Form-XIV", new Label[] { LblCode, LblHeading, LblAssYear });

        // The session values are read on every request, before the postback check, so later
        // handlers have them too.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        SrNo = Session["AnexSrNo"].ToString();

        if (!IsPostBack)
        {
            FillGrid_involPro();
        }

	}

    private void FillGrid_involPro()
    {
        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        // Unlike the other forms in this set, this call names CyleTec_UP08 rather than ITForms as
        // its source. The four names still match the four type/value pairs in order.
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                              "CyleTec_UP08", "usp_upvat_immovableProperties",
                              "@CodeNo~@AssYear~@QryType~@SrNo",
                              DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);

        co_Grid_involPro.FixedParameters = "Count=3";
        co_Grid_involPro.DataSource = objds;
        co_Grid_involPro.DataBind();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
