/*
 * Shows the CST-A signatory grid for the session's client and seeds it with the client's own name,
 * father's name and address when nothing is saved yet. On the first request, Setgrid configures a
 * five-column text grid whose edits go to the save page, and FillGrid loads rows through
 * usp_mpvat_MastCSTA_Signatory. Button2_Click stores the current serial number in session and
 * returns to the CST-A form.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
public partial class ITForms_mpvat_CSTA_Signatory : System.Web.UI.Page
{
    private string GridHeadingColor = "gainsboro";

    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";

    string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc refCls = new Cls_ITServe_GenFunc();
        refCls.SetPageTitles("FORM CST-A", new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });

        // AssYear keeps the first four characters of the session year, the same way the save page
        // does when it picks its database.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Grid setup and loading are skipped on postbacks.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int exitSrno = 0;

        dataConnSQL dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Reads SRNO from the first row of query type 11, so that query must return a row or this
        // line throws.
        exitSrno = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = exitSrno;
        Response.Redirect("Form_CST-A.aspx?Tab=2");
    }


    private void Setgrid()

    {
        CSTA_Signatory.Top1RowHead = "Name of the person having interest in the business ~ Father's / Husband's Name ~  Permanent address ~  Age~ Nature and extent of interest";
        CSTA_Signatory.ColumnWidth = "130~130~250~50~100";
        CSTA_Signatory.SetColumnType("T~T~T~T~T");
        // Column 1 carries the row id and visible data starts at column 8. Each edit sends the
        // whole row to pagePath, and rows can be added.
        CSTA_Signatory.RowIdColumn = 1;
        CSTA_Signatory.StartFromColumn = 8;
        CSTA_Signatory.ShowColumnNumberHeading = true;
        CSTA_Signatory.ShowRowNumberHeading = true;
        CSTA_Signatory.NoofRows = 10;
        CSTA_Signatory.NoofColumns = 5;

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
        string Addr = "";
        string fname = "";
        string Name_Authorize = "";
        string SrNo = "";
        // EditSrNo must be in session here, because ToString on a missing key throws.
        SrNo = Session["EditSrNo"].ToString();
        Session["GridName"] = "CSTA_Signatory";
        sGridName = Session["GridName"].ToString();



        int masterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, masterId);
        Function refFN = new Function();

        DataTable dt1 = refFN.GetClientAddres(sCodeNo, 7);

        // Each non-empty address part is appended with a trailing comma, so flat number A and city
        // B with all other parts empty give "A,B,".
        if (dt1.Rows[0]["flatno"].ToString() != "")
            Addr = dt1.Rows[0]["flatno"] + ",";
        else
            Addr = "";
        if (dt1.Rows[0]["bunm"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["bunm"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["hno"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["hno"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["area"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["area"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["street"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["street"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["taluka"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["taluka"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["city"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["city"] + ",";
        else
            Addr = Addr + "";
        if (dt1.Rows[0]["pin"].ToString() != "")
            Addr = Addr + dt1.Rows[0]["pin"] + ",";
        else
            Addr = Addr + "";

        // Keeps the distinct pairs of name and father's name; the first pair seeds the row below.
        DataView view = new DataView(dt1);
        dt1 = view.ToTable(true, "namert", "fnamert");

        // With no saved rows, a first row is inserted with the client's name, father's name and
        // address. RowIndex is the field declared at the end; nothing in this code assigns it, so
        // it holds 0.
        if (ds.Tables[0].Rows.Count == 0)
        {
            Name_Authorize = dt1.Rows[0]["namert"].ToString();
            fname = dt1.Rows[0]["fnamert"].ToString();
            dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
            dcn.ExecSclrQry("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Permanent_Add", 2, sCodeNo, sUserId, SrNo, masterId, sGridName, RowIndex, Name_Authorize, fname, Addr);
            string err = dcn.LastError;

        }

        // Reloads after the possible insert so that a seeded row is shown.
        ds = dcn.FillDataset("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, masterId);
        CSTA_Signatory.DataSource = ds.Tables[0];
        CSTA_Signatory.DataBind();


    }
    int RowIndex;
}
