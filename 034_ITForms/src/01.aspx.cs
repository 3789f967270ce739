/*
 * Edits one VAT-01 registration record. On first load it reads the saved record for the session's
 * client, user and serial number into the registration-type list and six radio lists. It then
 * builds three editable commodity grids, each from a fixed pick list and its stored rows. Saving
 * sends each choice back to the same stored procedure under a different query type. Changing the
 * registration type saves at once and reloads this page, while the save button saves and redirects
 * to FormVAT01.aspx on tab 0. All state comes from session keys read on every request, so each of
 * them must be set before this page runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using co_grid;
using CalriMex.CommFunctions;

public partial class ITForms_RVAT_FormVAT01_NewDetails : System.Web.UI.Page
{
    /// <summary>
    /// Background colour applied to every grid heading in setGridforPoint6.
    /// </summary>
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    string sUserId = "";
    /// <summary>
    /// Serial number of the record being edited, parsed from the EditSrNo session key on every
    /// request.
    /// </summary>
    int sNO;
    string CodeNo;
    string AssYear = "";


    DataTable dtBank = new DataTable();
    DataTable dtBranch = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the assessment year are kept, so "2010-11" becomes
        // "2010"; this year is passed to every dataConnSQL and sent with the save.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc FnCalls = new Cls_ITServe_GenFunc();
        FnCalls.SetPageTitles("FORM VAT-01", LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        sNO = Convert.ToInt32(Session["EditSrNo"].ToString());

        // Fields and grids are filled only on first load; on postback the controls keep their
        // posted values, which savedata then reads.
        if (!IsPostBack)
        {
            fillFormData(sNO);
            Setgrid();
        }

    }




    private void fillFormData(int SNO)
    {
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dataConnSQL objMa = new dataConnSQL(0, 0);

        // Query type 1 returns the stored record; if it yields no table or no row, every control
        // keeps its markup default.
        DataSet dsFA_VAT14Add = dcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, CodeNo, sUserId, SNO});
        if (dsFA_VAT14Add.Tables.Count > 0 && dsFA_VAT14Add.Tables[0].Rows.Count > 0)
        {
                RblRegisType.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["RegisType"].ToString();
                Rdo61.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo61"].ToString();
                Rdo62.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo62"].ToString();
                Rdo63.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo63"].ToString();
                Rdo64.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo64"].ToString();
                Rdo65.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo65"].ToString();
                Rdo66.SelectedValue = dsFA_VAT14Add.Tables[0].Rows[0]["Rdo66"].ToString();
            // Any registration type other than the first option enables the six questions. A
            // detail panel is shown only when its question's first option is selected, so index 0
            // on Rdo62 displays Pnl62 and any other index hides it.
            if (RblRegisType.SelectedIndex > 0)
            {
                Rdo61.Enabled = Rdo62.Enabled = Rdo63.Enabled = Rdo64.Enabled = Rdo65.Enabled = Rdo66.Enabled = true;

                if (Rdo62.SelectedIndex == 0)
                    Pnl62.Style.Add(HtmlTextWriterStyle.Display,"inline");
                else
                    Pnl62.Style.Add(HtmlTextWriterStyle.Display, "none");

                if (Rdo63.SelectedIndex == 0)
                    Pnl63.Style.Add(HtmlTextWriterStyle.Display, "inline");
                else
                    Pnl63.Style.Add(HtmlTextWriterStyle.Display, "none");

                if (Rdo64.SelectedIndex == 0)
                    Pnl64.Style.Add(HtmlTextWriterStyle.Display, "inline");
                else
                    Pnl64.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                // With the first type, or none (index -1), all six questions are disabled and
                // every detail panel is hidden.
                Rdo61.Enabled = Rdo62.Enabled = Rdo63.Enabled = Rdo64.Enabled = Rdo65.Enabled = Rdo66.Enabled = false;
                Pnl62.Style.Add(HtmlTextWriterStyle.Display, "none");
                Pnl63.Style.Add(HtmlTextWriterStyle.Display, "none");
                Pnl64.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }
    }

    private void savedata()
    {

        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string pkid = Session["EditSrNo"].ToString();
        // Each list is stored as its selected index plus one, so the first option is sent as 1 and
        // no selection (index -1) as 0. Query type 9 writes them, with the client code passed both
        // as client and as party.
        dcn.ExecNonQry("Usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SRNO~@PartyCode~@AssYear~@RegisType~@Rdo61~@Rdo62~@Rdo63~@Rdo64~@Rdo65~@Rdo66",
            9, CodeNo, sUserId, pkid, CodeNo, AssYear, RblRegisType.SelectedIndex+1, Rdo61.SelectedIndex + 1, Rdo62.SelectedIndex + 1, Rdo63.SelectedIndex + 1, Rdo64.SelectedIndex + 1, Rdo65.SelectedIndex + 1, Rdo66.SelectedIndex + 1);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {// Save
        // The save must run before the redirect, because Response.Redirect ends the request.
        savedata();
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=0");
    }

    /// <summary>
    /// Configures one grid for question 62, 63 or 64 in this order: shared layout and save
    /// settings, then that question's pick list, then the stored rows, then a client-side blur
    /// handler.
    /// </summary>
    private void setGridforPoint6(co_grid.co_grid Grid01_bDetails,int isFor)
    {
        Grid01_bDetails.Top1RowHead = "Name of Name of Commodity";
        Grid01_bDetails.ColumnWidth = "500";
        Grid01_bDetails.SetColumnType("T");
        Grid01_bDetails.RowIdColumn = 1;
        Grid01_bDetails.StartFromColumn = 2;
        Grid01_bDetails.GridFontStyle = "Verdana~8~True";
        Grid01_bDetails.HeadingBGColor = GridHeadingColor;
        Grid01_bDetails.CanInsertRow = true;
        Grid01_bDetails.ListToColumns = "1";
        Grid01_bDetails.pagePath = "../SaveGrid_RVAT.aspx";
        Grid01_bDetails.Height = Unit.Pixel(80);
        // isFor selects the pick list; any value other than 62, 63 or 64 leaves ListDataSource
        // unset.
        if(isFor==62)
            Grid01_bDetails.ListDataSource = GetList62();
        if (isFor == 63)
            Grid01_bDetails.ListDataSource = GetList63();
        if (isFor == 64)
            Grid01_bDetails.ListDataSource = GetList64();


        string pkid = Session["EditSrNo"].ToString();
        string sGridName = Grid01_bDetails.ID.ToString();
        int iMasId = Convert.ToInt32(Session["Masterid"]);
        // Tells the grid's save page which procedure and field to use, with the grid's own ID and
        // the session master id as extra fields. For example, Co_grid1 with master id 7 gives
        // ExtraFieldValue=Co_grid1~7.
        Grid01_bDetails.FixedParameters = "ProcName=usp_Rvat_01_Encloser&Fields=Encloser&DbType=STR&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=" + sGridName + "~" + iMasId;

        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Query type 12 returns the stored rows for this client, user, grid name and master id, so
        // each of the three grids loads only its own rows.
        DataSet dsDetail = dcn.FillDataset("usp_Rvat_01_Encloser", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 12,CodeNo,sUserId,sGridName, iMasId);
        Grid01_bDetails.DataSource = dsDetail.Tables[0];

        Grid01_bDetails.DataBind();
        // ListBoxClientID holds one or more client ids separated by '~'. Only the first id is
        // passed to OnlyList, and the grid for 64 gets no blur handler.
        string[] wc = Grid01_bDetails.ListBoxClientID.Split('~');
        if(isFor!=64)
            Grid01_bDetails.setColumnAttribute(ColumnType.DropDown, 0, "onblur", "OnlyList('" + wc[0] + "');");

    }
    /// <summary>
    /// The three calls are independent; each one gives one grid its own list and its own rows.
    /// </summary>
    private void Setgrid()
    {
        setGridforPoint6(Co_grid1, 62);
        setGridforPoint6(Co_grid2, 63);
        setGridforPoint6(Co_grid3, 64);
        
    }

    /// <summary>
    /// Builds the pick list for question 62 as a one-table DataSet with string columns Code and
    /// Name; rows appear in the order they are added.
    /// </summary>
    private DataSet GetList62()
    {
        DataTable dt;
        dt = new DataTable();
        dt.Columns.Add("Code", Type.GetType("System.String"));
        dt.Columns.Add("Name", Type.GetType("System.String"));
        dt.BeginInit();

        dt.Rows.Add(new object[] { "SLTT", "Registered dealers engaged in leasing out tent and their accessories, decorative articles and exhibits, sound amplifier and public address system." });
        dt.Rows.Add(new object[] { "SCON", "Registered dealers, commonly known as developers/ builders who , as work contractors, undertake the construction of flats, dwellings or buildings" });
        dt.Rows.Add(new object[] { "SAFL", "Sales of all kinds of Foreign liquor, Indian Made Foreign Liquor and Beer, within the state" });
        dt.Rows.Add(new object[] { "SCMN", "Sales of all kinds of cooked food namely meal and non-alcoholic drinks within the state" });
        dt.Rows.Add(new object[] { "SCMR", "Sales of cement manufactured by registered dealers, having Mini Cement Plants, within the State" });
        dt.Rows.Add(new object[] { "SLYB", "Sales of lubricant, yellow cloth and fan belt, within the State" });
        dt.Rows.Add(new object[] { "SGSP", "Sales of synthetic gems and stones of all kinds, precious and semi-precious gems and stones (including Kharad) of all kinds ,pearls, diamonds, jewellery, ornaments, articles made of gold, silver and other precious metals and alloys thereof with or without precious or semi precious stones including diamonds but excluding bullion, wihin the state" });
        

        

        // AcceptChanges marks the added rows as unchanged before the set is returned.
        dt.AcceptChanges();

        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        return ds;
    }
    /// <summary>
    /// Same shape as GetList62, holding four rows for question 63.
    /// </summary>
    private DataSet GetList63()
    {
        DataTable dt;
        dt = new DataTable();
        dt.Columns.Add("Code", Type.GetType("System.String"));
        dt.Columns.Add("Name", Type.GetType("System.String"));
        dt.BeginInit();

        dt.Rows.Add(new object[] { "F001", "Aviation Spirit" });
        dt.Rows.Add(new object[] { "F002", "High and Light Speed Diesel Oil, Petrol" });
        dt.Rows.Add(new object[] { "F003", "Imported edible oil (sold through Public Distribution System)" });
        dt.Rows.Add(new object[] { "F004", "Pan Masala , Tobacco and its products" });
        

        dt.AcceptChanges();

        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        return ds;
    }
    
    /// <summary>
    /// Same shape again; the four rows keep insertion order rather than code order, so R004 is
    /// listed first.
    /// </summary>
    private DataSet GetList64()
    {
        DataTable dt;
        dt = new DataTable();
        dt.Columns.Add("Code", Type.GetType("System.String"));
        dt.Columns.Add("Name", Type.GetType("System.String"));
        dt.BeginInit();

        dt.Rows.Add(new object[] { "R004", "Chemicals and fertilizers." });
        dt.Rows.Add(new object[] { "R002", "Dietary supplements including nutritional supplements, protein supplements and health foods." });
        dt.Rows.Add(new object[] { "R001", "Drugs and medicine as mentioned at S.No. 43 of Schedule IV." });
        dt.Rows.Add(new object[] { "R003", "Toothpastes, soaps and creams as manufactured by pharmaceuticals industries under license issued under the drugs and cosmetics Act, 1940." });


        dt.AcceptChanges();

        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        return ds;
    }

    /// <summary>
    /// Saves the current choices, then reloads this page without a query string, so Page_Load
    /// refills the controls and panels from the stored record as a fresh first load.
    /// </summary>
    protected void RblRegisType_SelectedIndexChanged(object sender, EventArgs e)
    {// Type
        savedata();
        Response.Redirect("FormVAT01_NewDetails.aspx");
    }
}
