/*
 * Drives the signatory grid for the ETLA01 form: it sets up a seven-column editable grid whose
 * edits are posted to a separate save page. On the first request it looks for signatory rows
 * stored under the session's MasterId. When there are none, it inserts one row seeded from the
 * client's address record, with a name, a father's name and a comma-joined address, then reads the
 * rows again and binds them. Button2 fetches the form's serial through query type 11, stores it in
 * session and goes to tab 3 of the ETLA01 page.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex;

public partial class ITFormsETLA01_Signatory : System.Web.UI.Page
{
    /// <summary>
    /// Background colour handed to the grid for its heading rows.
    /// </summary>
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private int RowIndex;
    private string sCodeNo = "";
    private string sUserId = "";
    /// <summary>
    /// First four characters of the session's ITAssYear, parsed to an int for each connection.
    /// </summary>
    private string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc MyOffice = new Cls_ITServe_GenFunc();
        string OfficeCode = "FORM ETLA01";
        MyOffice.SetPageTitles(OfficeCode, new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });

        // All three session values are read on every request, postbacks included.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = (Session["ClientId"].ToString());
        sUserId = (Session["useId"].ToString());

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {

        int Esrno = 0;
        DataSet dst;
        var dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 11 for this client and user; the first row's SRNO becomes the serial stored
        // for the ETLA01 page, so at least one row must come back.
        dst = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@ClientId~@UserId", new object[] { 11, sCodeNo, sUserId });
        Esrno = Convert.ToInt32(dst.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = Esrno;

        Response.Redirect("ETLA01.aspx?Tab=3");
    }

    private void Setgrid()
    {
        // The two heading rows each hold seven "~"-separated entries, matching NoofColumns: the
        // top row spans the witness heading over the last two columns, and the second row splits
        // them into Name and Address.
        ETLA01_Signatory.Top1RowHead = "Name of the person having interest in the business~Father's / Husband's Name~Permanent address~Age~Nature and extent of interest~Name,Address and Signature of witness attesting signature person~Name,Address and Signature of witness attesting signature person";

        ETLA01_Signatory.Top2RowHead = "Name of the person having interest in the business~Father's / Husband's Name~Permanent address~Age~Nature and extent of interest~Name~Address";

        // One width per column, seven in all, in the same order as the headings.
        ETLA01_Signatory.ColumnWidth = "130~130~250~50~100~80~100";
        ETLA01_Signatory.SetColumnType("T~T~T~T~T~T~T~T");
        ETLA01_Signatory.RowIdColumn = 1;
        ETLA01_Signatory.StartFromColumn = 8;
        ETLA01_Signatory.ShowColumnNumberHeading = true;
        ETLA01_Signatory.ShowRowNumberHeading = true;
        ETLA01_Signatory.NoofRows = 10;
        ETLA01_Signatory.NoofColumns = 7;

        ETLA01_Signatory.HeadFontStyle = "Verdana~8~false";
        ETLA01_Signatory.setColumnAlignment("L~L~L~L~L~L~L");
        // Each grid edit is sent to this page instead of being handled here.
        ETLA01_Signatory.pagePath = "FormVATETLA01_Signatory_save.aspx";
        ETLA01_Signatory.SendCompleteRow = true;
        ETLA01_Signatory.GridFontStyle = "Verdana~8~True";
        ETLA01_Signatory.HeadingBGColor = GridHeadingColor;
        ETLA01_Signatory.CanInsertRow = true;
    }

    private void FillGrid()
    {

        string flatno = "";
        string Name_Authorize = "";
        string FName = "";

        string Editrowvalue = "";

        // An empty or "0" value means a new form with no serial yet.
        Editrowvalue = Convert.ToString(Session["EditSrNo"]);

        // Missing from session gives 0, and that 0 is then used as the master id in every query
        // below.
        Int32 MasterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // A new form's rows go under the number its save just gave it, as the grid's save page does.
        if (Editrowvalue == "" || Editrowvalue == "0")
        {
            DataTable dtForm = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@ClientId~@UserId", new object[] { 11, sCodeNo, sUserId }).Tables[0];
            if (dtForm.Rows.Count > 0) Editrowvalue = dtForm.Rows[0]["SrNo"].ToString();
        }
        // Query type 1 only checks whether any signatory rows exist yet for this master id.
        DataSet dst = dcn.FillDataset("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@UserId~@MasterId", new object[] { 1, sCodeNo, sUserId, MasterId });


        // Only row 0 is read, so the client must have at least one address row.
        DataTable dt6 = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);

        // Each non-empty part is followed by a comma and empty parts are skipped, e.g. flatno
        // "12", empty bunm and city "X" give "12,X,", keeping the final comma.
        if (dt6.Rows[0]["flatno"].ToString() != "") flatno = dt6.Rows[0]["flatno"].ToString() + ","; else flatno = "";
        if (dt6.Rows[0]["bunm"].ToString() != "") flatno = flatno + dt6.Rows[0]["bunm"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["hno"].ToString() != "") flatno = flatno + dt6.Rows[0]["hno"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["area"].ToString() != "") flatno = flatno + dt6.Rows[0]["area"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["street"].ToString() != "") flatno = flatno + dt6.Rows[0]["street"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["taluka"].ToString() != "") flatno = flatno + dt6.Rows[0]["taluka"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["city"].ToString() != "") flatno = flatno + dt6.Rows[0]["city"].ToString() + ","; else flatno = flatno + "";
        if (dt6.Rows[0]["pin"].ToString() != "") flatno = flatno + dt6.Rows[0]["pin"].ToString() + ","; else flatno = flatno + "";

        // ToTable with true keeps distinct name and father's-name pairs only; the address columns
        // are gone after this, so the address must be built first.
        DataView dv = new DataView(dt6);
        dt6 = dv.ToTable(true, new string[2] { "namert", "fnamert" });


        // Seeding happens only when no rows exist, so later loads do not add a second default row.
        if (dst.Tables[0].Rows.Count == 0)
        {
            Name_Authorize = dt6.Rows[0]["namert"].ToString();
            FName = dt6.Rows[0]["fnamert"].ToString();

            dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
            // Query type 2 inserts the default row, with the form serial passed as a string in
            // @SrNo.
            dcn.ExecSclrQry("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@RowIndex~@Name_Authorize~@FName~@Permanent_Add", new object[]
              {   2,  
                  sCodeNo,
                  sUserId,
                  Editrowvalue,  
                  MasterId,
                  RowIndex,
                  Name_Authorize,
                  FName,
                  flatno}
              );
            string Msgg = dcn.LastError;
        }

        // Read again after any insert so the seeded row appears in the bound grid.
        dst = dcn.FillDataset("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@UserId~@MasterId", new object[] { 1, sCodeNo, sUserId, MasterId });
        ETLA01_Signatory.DataSource = dst.Tables[0];
        ETLA01_Signatory.DataBind();
    }
}
