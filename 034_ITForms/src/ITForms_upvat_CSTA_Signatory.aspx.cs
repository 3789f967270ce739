/*
 * Manages the signatory grid of Form CST-A. On first load it configures a ten-row, five-column
 * grid and fills it from usp_upvat_MastCSTA_Signatory. When that procedure returns no rows for
 * this client, user, grid name and master id, FillGrid first writes one row built from the
 * client's address record (name, father's name and a comma-joined address) and then reads again,
 * so the grid opens with the client's own details. Button2 looks up the client's serial number,
 * keeps it in session and returns to tab 2 of FormCST-A.aspx.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
public partial class ITForms_upvat_CSTA_Signatory : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    /// <summary>
    /// RowIndex is never changed here, so the seeded row is written with row index 0.
    /// </summary>
    int RowIndex = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc col = new Cls_ITServe_GenFunc();
        col.SetPageTitles("FORM CST-A", new Label[] { LblCode, LblHeading, LblAssYear });

        // Only the first four characters of the session value are kept and later converted to the
        // year passed to dataConnSQL. For example, a stored "2012-13" becomes "2012". A value
        // shorter than four characters makes Substring throw.
        AssYear = Session["ITAssYear"].ToString().Substring(0,4);
        // This page reads ClientId and useId from session rather than the ItPartyCode and ITUserId
        // keys used by the other forms.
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
        int SrNo = 0;

        dataConnSQL dbcon2 = new dataConnSQL(62, Convert.ToInt32(AssYear));
        DataSet dsregID = dbcon2.FillDataset("usp_upvat_MastCSTA", "@QryType~@ClientId~@UserId", new object[] { 11, sCodeNo, sUserId });
        // Takes SRNO from the first row of query type 11. An empty result makes Rows[0] throw an
        // IndexOutOfRangeException before anything is stored.
        SrNo = Convert.ToInt32(dsregID.Tables[0].Rows[0]["SRNO"]);


        // The serial number is handed to the next page through session under ExitSrno.
        Session["ExitSrno"] = SrNo;

        Response.Redirect("FormCST-A.aspx?Tab=2");
    }


    /// <summary>
    /// Sets only layout and behaviour; the data comes from FillGrid, which Page_Load calls after
    /// this method.
    /// </summary>
    private void Setgrid()
    {
        CSTA_Signatory.Top1RowHead = "Name of the person having interest in the business ~ Father's / Husband's Name ~  Permanent address ~  Age~ Nature and extent of interest";
        CSTA_Signatory.ColumnWidth = "130~130~250~50~100";

        CSTA_Signatory.SetColumnType("T~T~T~T~T");

        CSTA_Signatory.RowIdColumn = 1;
        CSTA_Signatory.StartFromColumn = 8;
        CSTA_Signatory.ShowColumnNumberHeading = true;
        CSTA_Signatory.ShowRowNumberHeading = true;
        CSTA_Signatory.NoofRows = 10;
        CSTA_Signatory.NoofColumns = 5;
        CSTA_Signatory.HeadFontStyle = "Verdana~8~false";
        CSTA_Signatory.setColumnAlignment("L~L~L~L~L");
        CSTA_Signatory.pagePath = "FormVATCSTA_Signatory_save.aspx";
        // The whole row is sent on each edit, unlike the Annexure B grid, which sends single
        // cells.
        CSTA_Signatory.SendCompleteRow = true;
        CSTA_Signatory.GridFontStyle = "Verdana~8~True";
        CSTA_Signatory.HeadingBGColor = GridHeadingColor;
        CSTA_Signatory.CanInsertRow = true;
    }
    private void FillGrid()
    {
        string PermenantAdderess = "";
        string NameOfThePerson = "";
        string FathersName = "";
        string SrNo = "";

        // EditSrNo becomes the serial number of the seeded row.
        SrNo = Session["EditSrNo"].ToString();

        // The grid name goes into session and is read straight back, so Session["GridName"] stays
        // set to this grid for later requests.
        Session["GridName"] = "CSTA_Signatory";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid converts to 0.
        int Mid = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dbcon2 = new dataConnSQL(62, Convert.ToInt32(AssYear));
        DataSet DsMain = dbcon2.FillDataset("usp_upvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId",
                                                             new object[] { 1, sCodeNo, sUserId, sGridName, Mid });
        // Only the first row of the address table is used; an empty table makes every Rows[0]
        // below throw.
        DataTable dtAdds = (new Function()).GetClientAddres(sCodeNo, 7);
        // Each non-empty part is appended with a trailing comma, in the order flatno, bunm, hno,
        // area, street, taluka, city, pin. The else branches leave the text unchanged. For
        // example, flatno "12", area "North" and city "City" with the rest empty give
        // "12,North,City,", and the last comma is kept.
        if (dtAdds.Rows[0]["flatno"].ToString() != "") PermenantAdderess = dtAdds.Rows[0]["flatno"].ToString() + ","; else PermenantAdderess = "";
        if (dtAdds.Rows[0]["bunm"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["bunm"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["hno"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["hno"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["area"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["area"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["street"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["street"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["taluka"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["taluka"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["city"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["city"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        if (dtAdds.Rows[0]["pin"].ToString() != "") PermenantAdderess = PermenantAdderess + dtAdds.Rows[0]["pin"].ToString() + ","; else PermenantAdderess = PermenantAdderess ?? "";
        // This reduces the table to distinct name and father's-name pairs; the seed uses the first
        // pair.
        dtAdds = new DataView(dtAdds).ToTable(true, new string[] { "namert", "fnamert" });
        if (DsMain.Tables[0].Rows.Count == 0)
        {
            NameOfThePerson = dtAdds.Rows[0]["namert"].ToString();
            FathersName = dtAdds.Rows[0]["fnamert"].ToString();

            dbcon2 = new dataConnSQL(62, Convert.ToInt32(AssYear));
            // Writes the single seed row with query type 2, carrying the name, father's name and
            // address built above.
            dbcon2.ExecSclrQry("usp_upvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Permanent_Add",
                                                                                          new object[] { 2, sCodeNo, sUserId, SrNo, Mid, sGridName, RowIndex, NameOfThePerson, FathersName, PermenantAdderess });

        }

        // The grid is re-read after a possible seed so the new row is shown on this same first
        // load.
        DsMain = dbcon2.FillDataset("usp_upvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId",
                                                             new object[] { 1, sCodeNo, sUserId, sGridName, Mid });

        CSTA_Signatory.DataSource = DsMain.Tables[0];
        CSTA_Signatory.DataBind();


    }

    /// <summary>
    /// Returns the current context's profile, cast to DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Returns the application instance of the current context.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
}
