/*
 * Shows Form-XIV, which has two editable grids: vehicle transport details and immovable property
 * details. On every request it sets the page titles and reads the party code and assessment year
 * from session. Only on the first load does it query each grid's data with a "Select" call and
 * bind it. Each grid gets a fixed "Count=" parameter, so cell edits sent back from it say which
 * grid they came from. Exit returns to the Form 14 main page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
public partial class New_Form_UPVAT_Form14_TransInnovProp : System.Web.UI.Page
{
    string CodeNo;
    int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles(
                "Form-XIV",
                LblCode,
                LblHeading,
                LblAssYear

            );

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Binding only when the request is not a postback keeps edits from being overwritten by a
        // fresh load on every button click.
        if (!IsPostBack)
        {
            Fillco_Grid_Trnsp();
            FillGrid_involPro();

        }

    }
    #region " Grid_Trnsp "

    /// <summary>
    /// Loads the vehicle rows for this party and year through usp_upvat_VechicleDetail in Select
    /// mode; the year is sent as a string parameter even though the field is an int.
    /// </summary>
    void Fillco_Grid_Trnsp()
    {
        DataSet ds = ((new Cls_ITServe_GenFunc()).ExecuteSP(
                        Cls_ITServe_GenFunc.SoftType.UpVat,
                        Cls_ITServe_GenFunc.RetType.DtSet,
                        "ITForms", "usp_upvat_VechicleDetail",
                        "@CodeNo~@AssYear~@QryType",
                        DbType.String, CodeNo,
                        DbType.String, AssYear,
                        DbType.String, "Select"
                        )) as DataSet;

        // Count=2 is the grid number the cell-save page checks before it routes an edit to the
        // vehicle procedure.
        co_Grid_Trnsp.FixedParameters = "Count=2";
        co_Grid_Trnsp.DataSource = ds;
        co_Grid_Trnsp.DataBind();
    }

    #endregion
    #region " involPro "

    /// <summary>
    /// Loads immovable property rows in the same way, using usp_upvat_immovableProperties.
    /// </summary>
    void FillGrid_involPro()
    {
        DataSet ds = ((new Cls_ITServe_GenFunc()).ExecuteSP(
                       Cls_ITServe_GenFunc.SoftType.UpVat,
                       Cls_ITServe_GenFunc.RetType.DtSet,
                       "ITForms", "usp_upvat_immovableProperties",
                       "@CodeNo~@AssYear~@QryType",
                       DbType.String, CodeNo,
                       DbType.String, AssYear,
                       DbType.String, "Select"
                       )) as DataSet;

        // Count=3 marks edits that come from this grid.
        co_Grid_involPro.FixedParameters = "Count=3";
        co_Grid_involPro.DataSource = ds;
        co_Grid_involPro.DataBind();
    }
    #endregion
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
