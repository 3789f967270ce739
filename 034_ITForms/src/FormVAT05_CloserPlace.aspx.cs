/*
 * Lists the closing places of business for FORM VAT-05 in a grid and links to an address entry
 * page. Page_Load reads the party code, assessment year, period and edit serial number from
 * session. It then calls SetGridBuss, which configures the grid and calls FillGrid. FillGrid runs
 * usp_rvt_05_CloserPlace with query type 0 and binds the result. This happens on every request,
 * postbacks included.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using CalriMex.Function;

public partial class ITFORMS_RVAT_FormVAT05_CloserPlace : System.Web.UI.Page
{
    string CodeNo;
    DataSet ds1 = new DataSet();
    int AssYear;
    int Period;
    int SrNo;
    string PartyCode;


    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        // The whole session year string is parsed as an integer here, so it must hold only digits.
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        // Missing session values fall back to defaults: period 1 here and serial number 0 below.
        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;

        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;

        PartyCode = CodeNo;

        SetGridBuss();
    }

    protected void SetGridBuss()
   {

        Grid_PlaceBuss.SetColumnType("B~D~T~T~T~T~T~T~T~T~N~T~T~T~B~B~B~B");
        Grid_PlaceBuss.pagePath = "FormVAT05_CloserPlaceSave.aspx";
        Grid_PlaceBuss.SendCompleteRow = true;
        Grid_PlaceBuss.StartFromColumn = 6;
        Grid_PlaceBuss.CanInsertRow = true;
        Grid_PlaceBuss.GridFontStyle = "Verdana~8~True";
        Grid_PlaceBuss.HeadingBGColor = "gainsboro";
        Grid_PlaceBuss.HeadFontStyle = "Verdana~8~false";

        FillGrid();
    }

    protected void FillGrid()
    {
        Database dataBase = new Function().GetDatabaseConnection(61, Convert.ToInt32(AssYear));

        DbCommand cmd = dataBase.GetStoredProcCommand("usp_rvt_05_CloserPlace");
        dataBase.AddInParameter(cmd, "@QryType", DbType.Int32, 0);
        dataBase.AddInParameter(cmd, "@ClientId", DbType.String, PartyCode);
        dataBase.AddInParameter(cmd, "@SrNo", DbType.String, SrNo);
        dataBase.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
        DataSet ds1 = dataBase.ExecuteDataSet(cmd);
        // The whole DataSet is bound rather than a single table.
        Grid_PlaceBuss.DataSource = ds1;
        Grid_PlaceBuss.DataBind();
    }


    protected void btnNew_Click(object sender, EventArgs e)
    {
        // The address page receives the party code and a return path that brings the user back to
        // this page.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT05_CloserPlace.aspx");
    }
}
