/*
 * Lists the additional business places for the party and record held in the session. On every
 * request, including postbacks, Page_Load reads the session keys and calls SetGridBuss, which
 * configures the grid and then calls FillGrid. FillGrid binds the result of
 * usp_rvt_05_AdditionalPlace with QryType 0 to the grid.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITFORMS_RVAT_FormVAT05_AdditionalPlace : System.Web.UI.Page
{
    #region Varriables
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear,Period,SrNo;
    String PartyCode;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString().Substring(0, 4));
        // Period defaults to 1 when the session has none.
        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;
       // SrNo defaults to 0 when no record is being edited.
       if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
       else SrNo = 0;

        PartyCode = CodeNo;
        SetGridBuss();
    }

    protected void SetGridBuss()
    {
        // Seventeen column types are set, one per tilde-separated entry.
        Grid_PlaceBuss.SetColumnType("D~T~T~T~T~T~T~T~T~N~T~T~T~B~B~B~B");
        Grid_PlaceBuss.pagePath = "FormVAT05_AdditionPlaceSave.aspx";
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
        Database db = new Function().GetDatabaseConnection(61,Convert.ToInt32(AssYear));
        DbCommand command = db.GetStoredProcCommand("usp_rvt_05_AdditionalPlace");
        // SrNo is passed with DbType.String even though the field is an int.
        db.AddInParameter(command, "@QryType", DbType.Int32, 0);
        db.AddInParameter(command, "@ClientId", DbType.String, PartyCode);
        db.AddInParameter(command, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(command, "@AssYear", DbType.Int32, AssYear);

        DataSet ds2 = db.ExecuteDataSet(command);
        Grid_PlaceBuss.DataSource = ds2;
        Grid_PlaceBuss.DataBind();
    }
}
