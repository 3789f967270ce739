/*
 * Shows the VAT-36 detail rows in an editable grid and lets the user go back to the VAT-36 form.
 * Page_Load opens the database for the assessment year kept in session, and on the first request
 * only it builds the grid layout and fills it from usp_Rvat_form36_Detail for the client, user,
 * grid name and master id. Edited rows are posted by the grid to FormVAT36_save.aspx. The button
 * handler looks up the client's VAT-36 records, keeps the SRNO of the last row in session and
 * redirects to FormVAT36.aspx.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using CalriMex.CommFunctions;
public partial class Form36_Detail : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc GenFunc = new Cls_ITServe_GenFunc();
        GenFunc.SetPageTitles("FORM VAT-36", LblCode, LblHeading, LblAssYear);
        // Only the first four characters are kept, and they are parsed as an integer to pick the
        // database, so the session value must start with a numeric year.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // Layout and data are loaded on the first request only; later postbacks keep the grid as
        // it is.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    private void Setgrid()
    {
        // Every layout setting is a tilde-separated list with one entry per column, so each list
        // must have the eleven entries set in NoofColumns.
        Grid36_Detail.Top1RowHead = "VAT Invoice~VAT Invoice~Name of the goods~Goods Received vide VAT 36~Goods Received vide VAT 36~Qt/No. of bags or Packages~Weight~Rate per unit~Amount Rs.~Expenses Rs.~VAT";
        Grid36_Detail.Top2RowHead = "No.~Date~Name of the goods~No.~Date~Qt/No. of bags or Packages~Weight~Rate per unit~Amount Rs.~Expenses Rs.~VAT";
        Grid36_Detail.ColumnWidth = "80~100~140~80~100~100~80~80~80~80~80";

        Grid36_Detail.SetColumnType("T~D~T~T~D~T~N~N~N~N~N");
        Grid36_Detail.RowIdColumn = 1;
        Grid36_Detail.StartFromColumn = 9;

        Grid36_Detail.ShowColumnNumberHeading = true;
        Grid36_Detail.ShowRowNumberHeading = true;
        Grid36_Detail.NoofRows = 10;
        Grid36_Detail.NoofColumns = 11;
        Grid36_Detail.HeadFontStyle = "Verdana~8~false";
        Grid36_Detail.setColumnAlignment("L~C~L~L~C~L~R~R~R~R~L");
        Grid36_Detail.pagePath = "FormVAT36_save.aspx";
        // With SendCompleteRow set, each save sends every cell of the edited row to pagePath, not
        // only the changed cell.
        Grid36_Detail.SendCompleteRow = true;
        Grid36_Detail.GridFontStyle = "Verdana~8~True";
        Grid36_Detail.HeadingBGColor = GridHeadingColor;
        Grid36_Detail.CanInsertRow = true;
    }
    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The grid name is stored in session and then passed to the procedure as @GridName.
        Session["GridName"] = "Grid36_Detail";
        sGridName = Session["GridName"].ToString();
        int MasterId = System.Convert.ToInt32(Session["Masterid"]);
        dataConnSQL dcn = new dataConnSQL((int)Cls_ITServe.DBName.ITForms, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_Rvat_form36_Detail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, MasterId);
        Grid36_Detail.DataSource = ds.Tables[0];
        Grid36_Detail.DataBind();
    }

    protected void Button2_Click1(object sender, EventArgs e)
    {
        int SRNo = 0;
        dataConnSQL dcn = new dataConnSQL((int)Cls_ITServe.DBName.ITForms, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        DataSet ds = dcn.FillDataset("usp_rvt_36", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Each pass overwrites SRNo, so it ends with the last row's value; for rows 3, 5, 7 it is
        // 7, and with no rows it stays 0.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            SRNo = Convert.ToInt32(ds.Tables[0].Rows[i]["SRNO"]);
        }
        Session["ExitSrno"] = SRNo;
        Response.Redirect("FormVAT36.aspx");
    }
}
