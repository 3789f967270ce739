/*
 * Shows the enclosures grid for FORM VAT-01. On first load it sets up a 10-row, single-text-column
 * grid whose edits go to FormVAT01_Encloser_save.aspx. It then fills the grid from
 * usp_Rvat_01_Encloser for the session's client, user and master id. Button2_Click looks up the
 * current serial number, stores it in session and returns to FormVAT01 on tab 3.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;


public partial class ITForms_Form01_Encloser : System.Web.UI.Page
{
    private int RowIndex;
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";




    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ITFunctions = new Cls_ITServe_GenFunc();
        ITFunctions.SetPageTitles("FORM VAT-01", LblCode, LblHeading, LblAssYear);
        // Keeps only the first four characters, so the session value needs at least four.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        // This page reads ClientId and useId, not the ItPartyCode and ITUserId keys used by the
        // other forms.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int iSrNo = 0;
        
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet DstSerialNo = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Takes SRNO from the first returned row; QryType 11 must return at least one row.
        iSrNo = Convert.ToInt32(DstSerialNo.Tables[0].Rows[0]["SRNO"]);

        Session["ExitSrno"] = iSrNo;
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=3");
    }

    private void Setgrid()
    {
        Grid01_Encloser.Top1RowHead = "Encloser";

        Grid01_Encloser.ColumnWidth = "400";

        Grid01_Encloser.SetColumnType("T");

        Grid01_Encloser.RowIdColumn = 1;

        Grid01_Encloser.StartFromColumn = 8;

        Grid01_Encloser.ShowColumnNumberHeading = true;

        Grid01_Encloser.ShowRowNumberHeading = true;

        Grid01_Encloser.NoofRows = 10;

        Grid01_Encloser.NoofColumns = 1;

        Grid01_Encloser.HeadFontStyle = "Verdana~8~false";

        Grid01_Encloser.setColumnAlignment("L");

        Grid01_Encloser.pagePath = "FormVAT01_Encloser_save.aspx";

        Grid01_Encloser.SendCompleteRow = true;

        Grid01_Encloser.GridFontStyle = "Verdana~8~True";

        Grid01_Encloser.HeadingBGColor = GridHeadingColor;

        Grid01_Encloser.CanInsertRow = true;

    }

    private void FillGrid()
    {
        string editsrno = Session["EditSrNo"].ToString();
        // The grid name is stored in session before the query and then passed to it as @GridName.
        Session["GridName"] = "Grid01_Encloser";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid converts to 0.
        int iMasterId = Convert.ToInt32(Session["Masterid"]);
      
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet DstGridFiller = dcn.FillDataset("usp_Rvat_01_Encloser", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, iMasterId);
        Grid01_Encloser.DataSource = DstGridFiller.Tables[0];
        Grid01_Encloser.DataBind();

    }


}
