/*
 * Shows and edits the list of people with an interest in the business for the CST-A form, in a
 * grid that is tied to the client and master record held in session. Every request reads the
 * assessment year, client id and user id from session. Only the first load sets up and fills the
 * grid. Filling reads the form's signed flag and loads the signatory rows. If there are none, it
 * first saves one row built from the client's name and address records. Changing the signed
 * checkbox saves the flag and rebuilds the grid, and Button2 stores a serial number in session and
 * moves to the form's second tab.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Sql;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using CalriMex.Function;

public partial class ITForms_CSTA_Signatory : System.Web.UI.Page
{
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string AssYear = "";
    int RowIndex;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objP = new Cls_ITServe_GenFunc();
        objP.SetPageTitles("FORM CST-A", new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });
        // Only the first four characters are kept, and later calls parse them with Convert.ToInt32
        // to choose the connection. A session value shorter than four characters throws here.
        AssYear = Session["ITAssYear"].ToString().Substring(0,4);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Postbacks keep the grid's own state, so the checkbox handler has to rebuild the grid
        // itself after it saves.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        int SrNo = 0;
        dataConnSQL obj2 = new dataConnSQL(61, Convert.ToInt32(AssYear)); // CSTA Form
        System.Data.DataSet ds = obj2.FillDataset("usp_rvt_MastCSTA", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // The first row of the first table is read, so an empty result throws instead of falling
        // back to a default.
        SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = SrNo;

        // With this overload, Redirect ends the current response, so any code placed after it
        // would not run.
        Response.Redirect("FormCST-A.aspx?Tab=2");

    }
    private void Setgrid()
    {
        // Every setting below is a tilde-separated list with one entry per column, in the same
        // order as these six headings.
        CSTA_Signatory.Top1RowHead = "Name of the person having interest in the business ~ Father's / Husband's Name ~  Presant address~Permanent address ~  Age~ Nature and extent of interest";
        CSTA_Signatory.ColumnWidth = "130~130~130~250~50~100";
        CSTA_Signatory.SetColumnType("T~T~T~T~T~T");
        CSTA_Signatory.RowIdColumn = 1;
        CSTA_Signatory.StartFromColumn = 8;
        CSTA_Signatory.ShowColumnNumberHeading = true;
        CSTA_Signatory.ShowRowNumberHeading = true;
        CSTA_Signatory.NoofRows = 10;
        CSTA_Signatory.NoofColumns = 6;
        CSTA_Signatory.HeadFontStyle = "Verdana~8~false";
        CSTA_Signatory.setColumnAlignment("L~L~L~L~L");
        CSTA_Signatory.pagePath = "FormVATCSTA_Signatory_save.aspx";
        CSTA_Signatory.SendCompleteRow = true;
        CSTA_Signatory.GridFontStyle = "Verdana~8~True";
        CSTA_Signatory.HeadingBGColor = GridHeadingColor;
        CSTA_Signatory.CanInsertRow = true;
    }
    private void FillGrid()
    {
        string ParNmCen = "";
        string ParAddrCen = "";
        string Name_Authorize = "";
        string FName = "";
        string SrNo = "";
        // EditSrNo must already be in session, because calling ToString on a missing entry throws.
        SrNo = Session["EditSrNo"].ToString();
        Session["GridName"] = "CSTA_Signatory";
        sGridName = Session["GridName"].ToString();
        int legalmaster = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL obj1 = new dataConnSQL(61, Convert.ToInt32(AssYear));
        System.Data.DataSet ds = obj1.FillDataset("usp_rvt_MastCSTA", "@QryType~@ClientId~@UserId~@SrNo", 1, sCodeNo, sUserId, SrNo);
        // A null flag from the database becomes an empty string, so the checkbox keeps its current
        // state instead of throwing in ToBoolean.
        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Is_Sign"].ToString()))
            chkImSign.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Is_Sign"]);

        ds = obj1.FillDataset("usp_rvt_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, legalmaster);
        // The name and father's name for the first row come from row 0 of the type 7 record. If
        // that table is empty, seeding throws.
        System.Data.DataTable dt = new Function().GetClientAddres(sCodeNo, 7);

        // The type 7 address is saved as Permanent_Add and the type 4 address as Presant_Add,
        // following the parameter order in the call below.
        ParAddrCen = AddressPr(7);
        ParNmCen = AddressPr(4);

        // Seeding runs only when the grid has no rows, so it happens at most once for a client,
        // grid and master. After that, saved edits are not overwritten.
        if (ds.Tables[0].Rows.Count == 0)
        {
            Name_Authorize = dt.Rows[0]["namert"].ToString();
            FName = dt.Rows[0]["fnamert"].ToString();

            dataConnSQL obj = new dataConnSQL(61, Convert.ToInt32(AssYear)); // CSTA Form
            obj.ExecSclrQry("usp_rvt_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Presant_Add~@Permanent_Add", 2, sCodeNo, sUserId, SrNo, legalmaster, sGridName, RowIndex, Name_Authorize, FName, ParNmCen, ParAddrCen);
            _ = obj.LastError;
        }
        // The grid is read again so that a row seeded just above shows up in the same bind.
        ds = obj1.FillDataset("usp_rvt_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, legalmaster);

        CSTA_Signatory.DataSource = ds.Tables[0];
        CSTA_Signatory.DataBind();
        // When the form is marked signed, every text cell from row 0, column 0 across all loaded
        // rows and six columns is drawn read-only in grey.
        if (chkImSign.Checked)
            CSTA_Signatory.setReadOnlyCells(ColumnType.TextBox, 0, 0, ds.Tables[0].Rows.Count, 6, "gainsboro");
    }
    /// <summary>
    /// Joins the non-empty parts of the first address row in this order: flatNo, hno, bunm, street,
    /// area, city, state, pin, with ", " between them. For example, flat "12", street "Main Rd" and
    /// city "Pune", with the rest blank, gives "12, Main Rd, Pune". If every part is blank, the
    /// result is "".
    /// </summary>
    private string AddressPr(int id)
    {
        string add = "";
        DataTable dt = new Function().GetClientAddres(sCodeNo, id);
        string flat = "";

        if (dt.Rows[0]["flatNo"].ToString() != "")
            flat = dt.Rows[0]["flatNo"].ToString();
        if (dt.Rows[0]["hno"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["hno"].ToString();
            else
                flat = dt.Rows[0]["hno"].ToString();
        if (dt.Rows[0]["bunm"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["bunm"].ToString();
            else
                flat = dt.Rows[0]["bunm"].ToString();
        if (dt.Rows[0]["street"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["street"].ToString();
            else
                flat = dt.Rows[0]["street"].ToString();
        if (dt.Rows[0]["area"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["area"].ToString();
            else
                flat = dt.Rows[0]["area"].ToString();
        if (dt.Rows[0]["city"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["city"].ToString();
            else
                flat = dt.Rows[0]["city"].ToString();
        if (dt.Rows[0]["state"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["state"].ToString();
            else
                flat = dt.Rows[0]["state"].ToString();
        if (dt.Rows[0]["pin"].ToString() != "")
            if (flat != "")
                flat = flat + ", " + dt.Rows[0]["pin"].ToString();
            else
                flat = dt.Rows[0]["pin"].ToString();
        add = flat;
        return add;
    }
    protected void chkImSign_CheckedChanged(object sender, EventArgs e)
    {
        string SrNo = Session["EditSrNo"].ToString();
        dataConnSQL obj = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The flag is sent as the string "True" or "False" with query type 5 for this grid and
        // master.
        obj.ExecNonQry("usp_rvt_MastCSTA_Signatory", "@QryType~@ClientId~@GridName~@MasterId~@SrNo~@Is_Sign", 5, sCodeNo, "CSTA_Signatory", Convert.ToInt32(Session["Masterid"]), SrNo, Convert.ToString(chkImSign.Checked));
        _ = obj.LastError;
        // The grid is set up again before it is filled, so the read-only cells match the flag that
        // was just saved.
        Setgrid();
        FillGrid();
    }
}
