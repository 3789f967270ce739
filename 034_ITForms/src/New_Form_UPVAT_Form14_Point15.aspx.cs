/*
 * Shows the Form XIV vehicle details for the party, assessment year and annexure serial number
 * held in session. It loads them through usp_upvat_VechicleDetail only on the first request, so
 * postbacks keep the grid's own state. The exit button returns to the main Form 14 page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form14_Point15 : System.Web.UI.Page
{
	private string CodeNo;
	private string SrNo = "";
	private int AssYear;
	protected void Page_Load(object sender, EventArgs e)
	{
		Cls_ITServe_GenFunc objurl = new Cls_ITServe_GenFunc();
		objurl.SetPageTitles("Form-XIV", LblCode, LblHeading, LblAssYear);
		CodeNo = Session["ItPartyCode"].ToString();
		AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
		SrNo = Session["AnexSrNo"].ToString();
		if (!IsPostBack)
			Fillco_Grid_Trnsp();
	}

	private void Fillco_Grid_Trnsp()
	{
       // All four parameters are sent as strings, including the numeric assessment year.
       DataSet ds = (DataSet)(new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08",
		 "usp_upvat_VechicleDetail",
		 "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo

		 );
		co_Grid_Trnsp.FixedParameters = "Count=2";

		co_Grid_Trnsp.DataSource = ds;
		co_Grid_Trnsp.DataBind();
	}

	protected void btnExit_Click(object sender, EventArgs e)
	{
		Response.Redirect("UPVAT_Form14.aspx");
	}

}
