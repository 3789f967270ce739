/*
 * Shows a Form XXV Annexure A grid for the party code and assessment year held in session. The
 * rows come from one stored procedure call that is made only on the first load. The exit button
 * sends the user back to the Form XXV page.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class New_Form_UPVAT_Form25_AnnexureA : System.Web.UI.Page  
{

    #region Page_Load
    string CodeNo;
    Int32 AssYear, Period, SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsGen = new Cls_ITServe_GenFunc();
        clsGen.SetPageTitles("Form-XXV", new Label[] { LblCode, LblHeading, LblAssYear });

        // All four session keys must be present: a missing one makes ToString or Convert fail, and
        // this runs on every request, postbacks included.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());

        // The procedure runs only on the first load, so postbacks such as the exit click do not
        // query the database again.
        if (!IsPostBack)
        {
            FillGridAnn_A();

        }
    }
    #endregion

    #region FillDetails
    DataSet ds1 = new DataSet();

    private void FillGridAnn_A()
    {
        Cls_ITServe_GenFunc clsGen = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)clsGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_Form25_Annexure_A",
                "@QryType~@CodeNo~@AssYear",
                new object[]{DbType.String,"SELECT",
                DbType.String,CodeNo,
                DbType.Int32 ,AssYear});


        co_Grid1_Ann_A.FixedParameters = "Count=2";
        co_Grid1_Ann_A.DataSource = ds1;
        co_Grid1_Ann_A.DataBind();
    }

    protected void btn_exit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25.aspx");
    }

    #endregion

}
