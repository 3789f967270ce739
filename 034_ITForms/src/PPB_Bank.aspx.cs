/*
 * Shows two grids for the party and assessment year held in session, and both are loaded once, on
 * the first request, with query type "Select". One takes its rows from
 * usp_upvat_PrinciplePlaceBuss and the other from usp_upvat_BankDetail, and each gets its own
 * FixedParameters value. Exit returns to UPVAT_Form7.aspx.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class New_Form_UPVAT_Form7_PPB_Bank : System.Web.UI.Page
{
    private String CodeNo;
    private Int32 AssYear;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ObjGFC = new Cls_ITServe_GenFunc();
        ObjGFC.SetPageTitles("Form-VII", new Label[] { LblCode ,LblHeading ,LblAssYear  });
        // Read on every request; a missing ITAssYear key makes ToString throw.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (!IsPostBack)
        {
            FillGrid();
            FillBankDetail();
        }
    }

    private void FillGrid()
    {

        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        // Three names match three type/value pairs. No serial number is passed, so the rows depend
        // only on party and year.
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                            "ITForms", "usp_upvat_PrinciplePlaceBuss",
                            "@CodeNo~@AssYear~@QryType",
                            DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select");
        Grid.FixedParameters = "Count=1";
        Grid.DataSource = objds;
        Grid.DataBind();

    }

    private void FillBankDetail()
    {

        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        // Same parameter pattern as FillGrid, but a different procedure feeding the second grid.
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                            "ITForms", "usp_upvat_BankDetail",
                            "@CodeNo~@AssYear~@QryType",
                            DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select");
        Grid_Bank_acc.FixedParameters = "Count=2";
        Grid_Bank_acc.DataSource = objds;
        Grid_Bank_acc.DataBind();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx");
    }
}
