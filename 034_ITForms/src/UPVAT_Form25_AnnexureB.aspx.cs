/*
 * Shows the Form XXV Annexure B rows for the session's party and assessment year in a grid,
 * loading them once on the first request through the procedure's SELECT query. The exit button
 * returns to the main Form XXV page without saving anything itself.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CO_Controls;
using CO_DocLib;
using CalriMex.CommFunctions;
using CalriMex;
using System.Data;


public partial class New_Form_UPVAT_Form25_AnnexureB : System.Web.UI.Page
{


    #region valueDeclaration_Area

    private string CodeNo = "";
    private int AssYear;
    private DataSet ds1 = new DataSet();


    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        appFunc.SetPageTitles("Form-XXV", LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (!IsPostBack)

            FillGridAnn_B();

    }

    #region FillGridAnnexureB

    private void FillGridAnn_B()
    {

        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)appFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25_Annexure_B",
            "@QryType~@CodeNo~@AssYear",
            DbType.String, "SELECT",
            DbType.String, CodeNo,
            DbType.Int32, AssYear);


        // The grid is given the fixed parameter Count=3 and the whole DataSet as its source.
        co_Grid1_Ann_B.FixedParameters = "Count=3";
        co_Grid1_Ann_B.DataSource = ds1;
        co_Grid1_Ann_B.DataBind();
    }

    #endregion

    protected void btn_exit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25.aspx");
    }
}
