/*
 * Runs a data-entry page for a form addressed to "The Assessing Officer (TDS)": header fields plus
 * many editable grids, loaded from and saved to SQL Server through stored procedures and text
 * commands. On the first request Page_Load calls fillDefault, which wires client scripts, copies
 * session keys into hidden fields and fills the header either from a saved form (fillFormData) or
 * from master data (FillMasterData). FillGridData then binds each grid and keeps its DataTable in
 * Session under the grid ID plus "Table". The add, add-more and delete handlers read that Session
 * table, merge typed values through ClsDataSource, change the rows, rebind and store the table
 * back. Button1_Click writes every grid to tbl_itf_Form13New_Transaction, then writes the header
 * through usp_itf_Form13MasterNew, and redirects only when the header save succeeds.
 */
using CalriMex;
using CalriMex.CommFunctions;
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;

public partial class Form13New : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared helper from CalriMex.CommFunctions. This page uses it to give textboxes date
    /// behaviour (SetDateText) and to read and write the checked items of ChkListPay as a single
    /// string.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Both connections are rebuilt with the same (0, 0) arguments at the start of every request in
    /// Page_Load, so no method may use them before Page_Load has run. dcn handles the form data and
    /// all grid writes; dcm is used only for the DeductorDetail lookup.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    string cnStr;
    /// <summary>
    /// Per-grid working tables. They hold a table only while a handler runs. The copy that survives
    /// between postbacks is the one in Session under the grid's ID followed by "Table", which every
    /// add, add-more and delete handler reads first and writes back last.
    /// </summary>
    DataTable DTable1, DTable2, DtTableAnIIShI, DtTableAnIIShII, DtblAnIShI, DtblAnIShII, DtblAnIShIII, DtblAnIShIV, DtblAnIShV, DtblAnIShVI, DtblAnIShVII, DtblAnIShVIII, DtblAnIShIX, DtblAnIShX, DtblAnIShXI, DtblAnIShXII, DtblGridViewV, DtblGridViewVI, DtblGridViewVII, DtblGridViewVIII, DtblGridViewIX;
    /// <summary>
    /// dst is reused by FillMasterData, fillFormData and SaveGridInTable, so its contents belong to
    /// whichever call filled it last and are only meaningful right after that call.
    /// </summary>
    System.Data.DataSet dst, DstGrd;

    /// <summary>
    /// Runs on every request. The first request sets up the header and binds every grid. A postback
    /// only refreshes the hidden key fields from Session, because ASP.NET restores the grids itself
    /// and the button handlers, which run after this method, change them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Asks browsers and proxies not to cache the page, so going back to it fetches current
        // grid contents instead of an old copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // txtvdate gets its date behaviour on every request, before any value is loaded into it.
        frn.SetDateText(txtvdate);

        if (!IsPostBack)
        {
            // fillDefault must run before FillGridData. It calls LoadKeysFromSession, which fills
            // HdnSrNo, HdnUserId and HdnPartyCode, and FillGridData passes those three values to
            // ClsDataSource.FillGrid to choose each grid's rows.
            fillDefault();
            FillGridData();
            TabContainer1.ActiveTabIndex = 0;
            // Queues SetOptionAccordingToCheckBox() to run once the browser has built the page, so
            // the panels shown on first display follow the restored checkbox state.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "SetOptionAccordingToCheckBox();", true);
        }
        else
        {
            // Setting the hidden fields here, after postback data has been loaded, means the save
            // and grid handlers use the session's keys and not the values the browser posted in
            // those fields.
            LoadKeysFromSession();
        }
        // Called for every grid on every request. Each call hooks a keydown script onto the
        // current last row's last textbox and records that row's first textbox, so reaching the
        // end of a grid can fire its add-more button. A grid with no rows is skipped inside
        // SetAddRowEvent, and the handlers call it again after they rebind.
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);

        // The twelve GridViewAnISh grids, each paired with its own hidden field for the new row's
        // client ID and its own add-more button.
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);

        // The two GridViewAnIISh grids, wired the same way with their own hidden fields and
        // buttons.
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);

        // Grids V to IX. Their add-more buttons are the ones AddMoreRow_Click tells apart by
        // sender ID.
        SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
        SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
        SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
        SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
        SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
    }

    /// <summary>
    /// Loads one grid's rows through ClsDataSource.FillGrid, keyed by the grid's ID and the serial
    /// number, user and party from the hidden fields, then binds them. The dt parameter is only
    /// reassigned locally, so the caller's field keeps its old reference. Later handlers rely on
    /// the Session entry alone.
    /// </summary>
    private void FillDataByClass(GridView grv, DataTable dt)
    {
        ClsDataSource ObjDC = new ClsDataSource();
        dt = ObjDC.FillGrid(grv.ID, HdnSrNo.Value, HdnUserId.Value, HdnPartyCode.Value);
        grv.DataSource = dt;
        grv.DataBind();
        // This Session entry is the shared state for every later add, add-more and delete on this
        // grid. Its key must match the one those handlers build from the same grid ID.
        Session[grv.ID + "Table"] = dt;
    }
    /// <summary>
    /// Binds every grid in turn. No grid depends on another, because each call reads and stores
    /// only its own grid's table.
    /// </summary>
    private void FillGridData()
    {
        FillDataByClass(GridView1, DTable1);
        FillDataByClass(GridView2, DTable2);
        FillDataByClass(GridViewAnIShXII, DtblAnIShXII);
        FillDataByClass(GridViewAnIShXI, DtblAnIShXI);
        FillDataByClass(GridViewAnIShX, DtblAnIShX);
        FillDataByClass(GridViewAnIShIX, DtblAnIShIX);
        FillDataByClass(GridViewAnIShVIII, DtblAnIShVIII);
        FillDataByClass(GridViewAnIShVII, DtblAnIShVII);
        FillDataByClass(GridViewAnIShVI, DtblAnIShVI);
        FillDataByClass(GridViewAnIShV, DtblAnIShV);
        FillDataByClass(GridViewAnIShIV, DtblAnIShIV);
        FillDataByClass(GridViewAnIShIII, DtblAnIShIII);
        FillDataByClass(GridViewAnIShII, DtblAnIShII);
        FillDataByClass(GridViewAnIShI, DtblAnIShI);
        FillDataByClass(GridViewAnIIShII, DtTableAnIIShII);
        FillDataByClass(GridViewAnIIShI, DtTableAnIIShI);
        FillDataByClass(GridViewV, DtblGridViewV);
        FillDataByClass(GridViewVI, DtblGridViewVI);
        FillDataByClass(GridViewVII, DtblGridViewVII);
        FillDataByClass(GridViewVIII, DtblGridViewVIII);
        FillDataByClass(GridViewIX, DtblGridViewIX);
    }

    /// <summary>
    /// First-request setup. It attaches client scripts to header controls and grid buttons, hides
    /// the panels, loads the session keys, and then fills the header from a saved form or from
    /// master data.
    /// </summary>
    private void fillDefault()
    {
        // Default addressee text. fillFormData replaces it later in this method when a saved form
        // is loaded.
        txtTo.Text = "The Assessing Officer (TDS),\n      (  )";
        // On each key release, copies the typed name into lblN1 and LblN2 through their client IDs
        // used as script globals. The address box does the same for LblAd1 and LblAd2.
        txtName.Attributes.Add("onkeyup", lblN1.ClientID + ".value=" + txtName.ClientID + ".value;" + LblN2.ClientID + ".value=" + txtName.ClientID + ".value;");
        txtAddress.Attributes.Add("onkeyup", LblAd1.ClientID + ".value=" + txtAddress.ClientID + ".value;" + LblAd2.ClientID + ".value=" + txtAddress.ClientID + ".value;");
        // These amount and rate boxes pass each keydown to the client function
        // check_digit_keypress, whose return value decides whether the key is accepted.
        txtP2v.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtP2vi.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtP2vii.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatax.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatds.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatcs.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        txtTcsRate.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtTdsRate.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        // form13Calc receives the three P2 boxes by client ID with txtP2vii first. It runs on key
        // release in txtP2vi or txtP2v, so it fires again after every edit to either box.
        txtP2vi.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");
        txtP2v.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");

        // Every panel starts hidden on the server. The client scripts wired below and the startup
        // script queued in Page_Load show them according to the radio lists and the checkbox list.
        PnAnIIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        pnsAnIIShII.Style.Add(HtmlTextWriterStyle.Display, "none");

        PanelAnIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXII.Style.Add(HtmlTextWriterStyle.Display, "none");

        RblstSch2.Attributes.Add("onclick", "SetPanel(this," + PnAnIIShI.ClientID + "," + pnsAnIIShII.ClientID + ")");
        RblstSch1.Attributes.Add("onclick", "SetPanelAnnI(this," + PanelAnIShI.ClientID + "," + PanelAnIShII.ClientID + " ," + PanelAnIShIII.ClientID + " ," + PanelAnIShIV.ClientID + " ," + PanelAnIShV.ClientID + " ," + PanelAnIShVI.ClientID + " ," + PanelAnIShVII.ClientID + " ," + PanelAnIShVIII.ClientID + " ," + PanelAnIShIX.ClientID
        + " ," + PanelAnIShX.ClientID + " ," + PanelAnIShXI.ClientID + " ," + PanelAnIShXII.ClientID + ")");
        
        // A click on the payment checkbox list passes RblstSch1 and the same twelve panels, in the
        // same order, to SetOptionsAccordingToCheckBox.
        ChkListPay.Attributes.Add("onclick", "SetOptionsAccordingToCheckBox("
                    + RblstSch1.ClientID + " ,"
                    + PanelAnIShI.ClientID + " ,"
                    + PanelAnIShII.ClientID + " ,"
                    + PanelAnIShIII.ClientID + " ,"
                    + PanelAnIShIV.ClientID + " ,"
                    + PanelAnIShV.ClientID + " ,"
                    + PanelAnIShVI.ClientID + " ,"
                    + PanelAnIShVII.ClientID + " ,"
                    + PanelAnIShVIII.ClientID + " ,"
                    + PanelAnIShIX.ClientID + " ,"
                    + PanelAnIShX.ClientID + " ,"
                    + PanelAnIShXI.ClientID + "  ,"
                    + PanelAnIShXII.ClientID + " )");  

        // Each delete button asks for confirmation in the browser. When confirm returns false the
        // click is cancelled, so the server delete handler runs only after the user agrees.
        ButtonDeleteRow1.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDeleteRow2.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

        ButtonDelRowAnIShI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIV.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShV.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVIII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIX.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShX.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShXI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShXII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIIShI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIIShII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        
        // Adds focus and blur colouring to text boxes anywhere inside the tab container, however
        // deeply nested.
        setTextColor(TabContainer1);
        TabContainer1.ActiveTabIndex = 0;

        // Must run before HdnSrNo and HdnPartyCode are read below. On a first request nothing else
        // has filled these fields yet.
        LoadKeysFromSession();

        Session["ClientId"] = HdnPartyCode.Value;
        // A serial number above zero means edit mode and loads the saved header. Zero or less
        // means a new form whose header starts from master data. A non-numeric session value makes
        // Convert.ToInt32 throw here.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            fillFormData();
        }
        else
        {
            FillMasterData();
        }
    }


    /// <summary>
    /// Copies four session keys into hidden fields. Any key that is missing first gets a default
    /// written into Session: assessment year "2010", user "0", serial number "0", party code
    /// "0001". This guarantees the ToString calls below never run on null.
    /// </summary>
    private void LoadKeysFromSession()
    {
        if (Session["ITAssYear"] == null) Session["ITAssYear"] = "2010";
        if (Session["ITUserId"] == null) Session["ITUserId"] = "0";
        if (Session["EditSrNo"] == null) Session["EditSrNo"] = "0";
        if (Session["ItPartyCode"] == null) Session["ItPartyCode"] = "0001";

        // The hidden fields are the copies every other method reads. This page writes nothing back
        // into these session keys apart from the defaults above.
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();
    }

    /// <summary>
    /// Fills the header of a new form from three sources in turn. Deductor data comes from
    /// FillDeductorFromArray, the client address from Pridedor.GetClientDetailAddressDro, and PAN,
    /// TAN and residential status from the DeductorDetail procedure. LblPan is set twice, and the
    /// DeductorDetail value wins when that call returns a row.
    /// </summary>
    private void FillMasterData()
    {
        // The returned row must have Prefix, Name, Pan and Status columns. The 7 is passed through
        // unchanged.
        DataRow drow = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

        // The name is the prefix and name joined by one space, so an empty prefix leaves a leading
        // space in both boxes.
        txtName.Text = Convert.ToString(drow["Prefix"]) + " " + Convert.ToString(drow["Name"]);
        txtverifyi.Text = Convert.ToString(drow["Prefix"]) + " " + Convert.ToString(drow["Name"]);
        LblPan.Text = Convert.ToString(drow["Pan"]);
        LblStatus.Text = Convert.ToString(drow["Status"]);
        // The numeric status is mapped to text by DeductorStatus. Convert.ToInt16 needs the column
        // to hold a whole number between -32768 and 32767.
        LblStatus.Text = DeductorStatus(Convert.ToInt16(drow["Status"]));

        string fulladd = "";
        string city = "";
        CalriMex.Pridedor oCoffice = new CalriMex.Pridedor();
        drow = oCoffice.GetClientDetailAddressDro(HdnPartyCode.Value);
        // When no address row comes back, the address and place stay empty strings rather than
        // null.
        if (drow != null)
        {
            string addid = drow["AddressId"].ToString();
            string adrtype = drow["Addresstyp"].ToString();

            fulladd = Convert.ToString(drow["FullAddress"]);
            city = Convert.ToString(drow["City"]);

        }

        txtAddress.Text = fulladd;
        txtvaddress.Text = fulladd;
        // The verification date defaults to today in dd-MMM-yyyy form. Only this new-form path
        // sets it.
        txtvdate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        txtvplace.Text = city;

        // The labels copy the textbox values once here. In the browser, the onkeyup scripts set in
        // fillDefault keep them in step afterwards.
        lblN1.Text = txtName.Text;
        LblN2.Text = txtName.Text;
        LblAd1.Text = txtAddress.Text;
        LblAd2.Text = txtAddress.Text;

        // DeductorDetail is called through dcm with the party code. Only the first row of the
        // first table is used, and an empty result keeps the values set above.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow Dr = dst.Tables[0].Rows[0];
                LblPan.Text = Dr["paccno"].ToString();
                string itRes = Dr["rstatu"].ToString();
                LblTAN.Text = Dr["TanNo"].ToString();
                // Residential status rules. "Y" or an empty value gives "resident". A value longer
                // than three characters that starts with lower-case "not" gives "resident but not
                // ordinarily resident", and any other value longer than three gives "non
                // resident". Values of one to three characters other than "Y", such as "N", leave
                // txtP2ii unchanged. The comparison is case-sensitive, so "Not ordinary" gives
                // "non resident".
                if (Dr["rstatu"].ToString() == "Y" || Dr["rstatu"].ToString().Length == 0)
                {
                    txtP2ii.Text = "resident";
                }
                else
                {
                    if (itRes.Length > 3)
                    {
                        if (itRes.Substring(0, 3) == "not")
                        {
                            txtP2ii.Text = "resident but not ordinarily resident";
                        }
                        else
                        {
                            txtP2ii.Text = "non resident";
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Maps a numeric status code to display text. Codes with no case, for example 4, 6, 9 or 10,
    /// return an empty string. Codes 2 and 3 return two spellings of the same abbreviation.
    /// </summary>
    private string DeductorStatus(int Status)
    {

        string ret = "";
        switch (Status)
        {
            case 1:
                ret = ("Individual");
                break;
            case 2:
                ret = ("H.U.F");
                break;
            case 3:
                ret = ("HUF");
                break;
            case 5:
                ret = ("FIRM");
                break;
            case 7:
                ret = ("AOP");
                break;
            case 8:
                ret = ("AOP (TRUST)");
                break;
            case 11:
                ret = ("CO-OPERATIVE");
                break;
            case 12:
                ret = ("COMPANY/PUB.Int");
                break;
            case 13:
                ret = ("PUB.NOT.INT");
                break;

        }
        return ret;
    }

    /// <summary>
    /// Loads the saved header row for table tbl_itf_Form13New through usp_itf_GetFormData, keyed by
    /// user, serial number and party, and copies its first row into the controls. A null dataset or
    /// an empty table keeps the defaults set earlier in fillDefault. The PAN comes from
    /// FillDeductorFromArray and not from the saved row.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form13New", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst != null && dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow drow = dst.Tables[0].Rows[0];
                txtTo.Text = Convert.ToString(drow["AssessingOfficer"]).ToString();
                txtName.Text = Convert.ToString(drow["P1Name"]).ToString();
                txtAddress.Text = Convert.ToString(drow["P1Address"]).ToString();
                txtTdsRate.Text = Convert.ToString(drow["TdsRate"]).ToString();
                TxtNature.Text = Convert.ToString(drow["Nature"]).ToString();
                txtTcsRate.Text = Convert.ToString(drow["TcsRate"]).ToString();

                DataRow drow1 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
                LblPan.Text = Convert.ToString(drow1["Pan"]);
                txtP2ii.Text = Convert.ToString(drow["P2ii"]).ToString();
                txtP2iv.Text = Convert.ToString(drow["p2iv"]).ToString();
                txtP2v.Text = Convert.ToString(drow["p2v"]).ToString();
                txtP2vi.Text = Convert.ToString(drow["p2vi"]).ToString();
                txtP2vii.Text = Convert.ToString(drow["p2vii"]).ToString();
                txtatax.Text = Convert.ToString(drow["p2atax"]).ToString();
                txtatds.Text = Convert.ToString(drow["p2atds"]).ToString();
                txtatcs.Text = Convert.ToString(drow["p2atcs"]).ToString();

                txty1.Text = Convert.ToString(drow["p2year1"]).ToString();
                txty2.Text = Convert.ToString(drow["p2year2"]).ToString();
                txty3.Text = Convert.ToString(drow["p2year3"]).ToString();
                txtinc1.Text = Convert.ToString(drow["p2inc1"]).ToString();
                txtinc2.Text = Convert.ToString(drow["p2inc2"]).ToString();
                txtinc3.Text = Convert.ToString(drow["p2inc3"]).ToString();
                txtttax1.Text = Convert.ToString(drow["p2ttax1"]).ToString();
                txtttax2.Text = Convert.ToString(drow["p2ttax2"]).ToString();
                txtttax3.Text = Convert.ToString(drow["p2ttax3"]).ToString();

                txtverifyi.Text = Convert.ToString(drow["verifyI"]).ToString();
                txtveritrustee.Text = Convert.ToString(drow["verifytrustee"]).ToString();

                // An empty or all-space date leaves txtvdate unchanged. Otherwise the stored date
                // is shown with spaces around the dashes.
                if (drow["veriDate"].ToString().Trim() != "")
                    txtvdate.Text = Convert.ToDateTime(drow["veriDate"]).ToString("dd - MMM - yyyy");
                txtvplace.Text = Convert.ToString(drow["veriplace"]).ToString();
                txtvaddress.Text = Convert.ToString(drow["veriAddress"]).ToString();

                RblstSch1.SelectedValue = Convert.ToString(drow["anxsch1"]).ToString();
                RblstSch2.SelectedValue = Convert.ToString(drow["anxsch2"]).ToString();

                // frn.setCheckListValue applies the stored ChkValue string to ChkListPay. saveData
                // builds that string with frn.getCheckListValue, so the two must agree on its
                // format.
                frn.setCheckListValue(ChkListPay, Convert.ToString(drow["ChkValue"]).ToString());
                // Convert.ToBoolean accepts bit values and the strings "True" and "False". A
                // DBNull in ChkTDs or ChkTcs throws, so these columns must hold a value.
                ChkTDs.Checked = Convert.ToBoolean(drow["ChkTDs"]);
                ChkTcs.Checked = Convert.ToBoolean(drow["ChkTcs"]);

                // Refreshes the name and address labels from the loaded text, as FillMasterData
                // does for a new form.
                lblN1.Text = txtName.Text;
                LblN2.Text = txtName.Text;
                LblAd1.Text = txtAddress.Text;
                LblAd2.Text = txtAddress.Text;
            }
        }
    }

    /// <summary>
    /// Recursively visits every descendant control. Each control whose exact type is TextBox gets a
    /// linen background on focus and white on blur. A control of a class derived from TextBox fails
    /// the GetType comparison and gets no colouring, though its children are still visited.
    /// </summary>
    private void setTextColor(System.Web.UI.Control ctrl)
    {
        if (ctrl.HasControls())
        {
            for (int i = 0; i < ctrl.Controls.Count; i++)
            {
                if (ctrl.Controls[i].GetType() == typeof(TextBox))
                {
                    TextBox t = (TextBox)ctrl.Controls[i];
                    t.Attributes.Add("onfocus", t.ClientID + ".style.background='linen';");
                    t.Attributes.Add("onblur", t.ClientID + ".style.background='white';");
                }
                // Recursion happens for every child, TextBox or not, which is how text boxes
                // inside tab panels and other containers are reached.
                setTextColor(ctrl.Controls[i]);

            }
        }
    }

    /// <summary>
    /// Saves in a fixed order: every grid first, each in its own delete-then-insert pass, then the
    /// header through saveData. The browser moves to Default.aspx only when saveData returns true.
    /// An exception in a grid save is not caught here and stops the click before the header is
    /// written.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveGridInTable(GridView1);
        SaveGridInTable(GridView2);

        SaveGridInTable(GridViewAnIShI);
        SaveGridInTable(GridViewAnIShII);
        SaveGridInTable(GridViewAnIShIII);
        SaveGridInTable(GridViewAnIShIV);
        SaveGridInTable(GridViewAnIShV);
        SaveGridInTable(GridViewAnIShVI);
        SaveGridInTable(GridViewAnIShVII);
        SaveGridInTable(GridViewAnIShVIII);
        SaveGridInTable(GridViewAnIShIX);
        SaveGridInTable(GridViewAnIShX);
        SaveGridInTable(GridViewAnIShXI);
        SaveGridInTable(GridViewAnIShXII);

        SaveGridInTable(GridViewAnIIShI);
        SaveGridInTable(GridViewAnIIShII);

        SaveGridInTable(GridViewV);
        SaveGridInTable(GridViewVI);
        SaveGridInTable(GridViewVII);
        SaveGridInTable(GridViewVIII);
        SaveGridInTable(GridViewIX);

        if (saveData())
            Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Writes all header fields through usp_itf_Form13MasterNew in one call. The parameter names
    /// are joined with '~' and must match, one to one and in order, the values that follow: there
    /// are 38 names and 38 values. CreationDate gets today's date with no time part.
    /// </summary>
    private bool saveData()
    {
        string chkvalue = frn.getCheckListValue(ChkListPay);
        string vdate = txtvdate.Text;
        // An empty date is sent as null. Any other text is parsed by Convert.ToDateTime under the
        // server's culture and sent again as dd-MMM-yyyy. The parse sits outside the try block
        // below, so only a failure of the procedure call becomes a false result.
        if (vdate == "")
            vdate = null;
        else
            vdate = Convert.ToDateTime(vdate).ToString("dd-MMM-yyyy");
        try
        {
            HndClid.Value = "";
            dcn.ExecNonQry("usp_itf_Form13MasterNew",
                                "@UserId~@SrNo~@PartyCode~@AssYear~@AssessingOfficer~" +
                                "@P1Name~@P1Address~@TdsRate~@Nature~@TcsRate~@P2ii~" +
                                "@p2iv~@p2v~@p2vi~@p2vii~@p2atax~" +
                                "@p2atds~@p2atcs~@p2year1~@p2year2~@p2year3~" +
                                "@p2inc1~@p2inc2~@p2inc3~@p2ttax1~@p2ttax2~" +
                                "@p2ttax3~@verifyI~@verifytrustee~@veriDate~@veriplace~" +
                                "@veriAddress~@anxsch1~@anxsch2~@CreationDate" + "~@ChkValue~@ChkTds~@ChkTcs",
                                  HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, HdnAssYear.Value, txtTo.Text,
                                  txtName.Text, txtAddress.Text, txtTdsRate.Text, TxtNature.Text, txtTcsRate.Text,
                                  txtP2ii.Text, txtP2iv.Text, txtP2v.Text, txtP2vi.Text, txtP2vii.Text,
                                  txtatax.Text, txtatds.Text, txtatcs.Text, txty1.Text, txty2.Text, txty3.Text,
                                  txtinc1.Text, txtinc2.Text, txtinc3.Text, txtttax1.Text, txtttax2.Text, txtttax3.Text,
                                  txtverifyi.Text, txtveritrustee.Text, vdate, txtvplace.Text, txtvaddress.Text,
                                  RblstSch1.SelectedValue, RblstSch2.SelectedValue, DateTime.Now.Date, chkvalue,
                                  ChkTDs.Checked, ChkTcs.Checked);

        }
        catch
        {
            // Any exception from the call is reduced to false, which keeps Button1_Click from
            // redirecting and leaves the user on the page.
            return false;
        }
        return true;
    }

    /// <summary>
    /// Works on the grid's last row. Its last column's textbox gets a keydown script that receives
    /// the add-more button's client ID. Its first column's textbox ID is stored in the given hidden
    /// field and in HndClid, and that textbox gets focus. Because each call sets HndClid and the
    /// focus, the last call made in a request decides both. Each cell must hold its TextBox at
    /// Controls[1], or the cast throws.
    /// </summary>
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        if (Grid.Rows.Count > 0)
        {
            // Worked example: a grid with 3 rows and 4 columns uses row index 2 and column index
            // 3, which is the bottom-right cell.
            int rcnt = Grid.Rows.Count - 1;
            int colcnt = Grid.Columns.Count - 1;
            TextBox t = new TextBox();
            t = (TextBox)Grid.Rows[rcnt].Cells[colcnt].Controls[1];
            // check_digit_keypressInGrid gets both the textbox and the add-more button. The
            // CreateNewRow branch gets only the button.
            if (Grid.ID.ToUpper() != "GRIDVIEW2" || Grid.ID.ToUpper() != "GRIDVIEWV")
                t.Attributes.Add("onkeydown", "return check_digit_keypressInGrid(this," + btnadd.ClientID + ")");
            else
                t.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");

            TextBox tnew = (TextBox)Grid.Rows[rcnt].Cells[0].Controls[1];
            HdnNewRowInfo.Value = tnew.ClientID;
            HndClid.Value = tnew.ClientID;
            tnew.Focus();
        }
    }
    /// <summary>
    /// Highlights the last row in cyan and stores its zero-based index in the given hidden field,
    /// which the delete handlers read as the selected row. With 5 rows the field gets "4". An empty
    /// grid leaves both unchanged.
    /// </summary>
    private void SelectDefaultRow(GridView Grid, HiddenField HdnRowNumber)
    {
        if (Grid.Rows.Count > 0)
        {
            Grid.Rows[Grid.Rows.Count - 1].BackColor = System.Drawing.Color.Cyan;
            HdnRowNumber.Value = (Grid.Rows.Count - 1).ToString();
        }
    }
    /// <summary>
    /// Passes the grid and its table to ClsDataSource.saveTableInGrid, rebinds the grid to the
    /// table that call returns, and returns that table. Rebinding builds new row controls, so
    /// keydown scripts added earlier by SetAddRowEvent are gone, and callers call SetAddRowEvent
    /// again afterwards.
    /// </summary>
    private System.Data.DataTable saveTableInGrid(GridView grv, DataTable GrdTbl)
    {
        ClsDataSource ObjDC = new ClsDataSource();
        GrdTbl = ObjDC.saveTableInGrid(grv, GrdTbl);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        int rCount = grv.Rows.Count;
        return GrdTbl;
    }
    /// <summary>
    /// Merges the grid's current state into the table first, then inserts a row of empty strings
    /// and rebinds. Only the first grv.Columns.Count columns of the new row are set, so the table
    /// needs at least that many columns. Worked example: a grid showing 3 rows gets the blank row
    /// inserted at table index 3, just after them.
    /// </summary>
    private System.Data.DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        DataRow Nrow = GrdTbl.NewRow();
        for (int i = 0; i < grv.Columns.Count; i++)
            Nrow[i] = "";
        GrdTbl.Rows.InsertAt(Nrow, grv.Rows.Count);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
    /// <summary>
    /// Merges typed values into the table, deletes the row whose index is in the hidden field, and
    /// rebinds. An empty field skips both the delete and the rebind. DataRow.Delete marks the row,
    /// and binding through the table's default view leaves deleted rows out.
    /// </summary>
    private System.Data.DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        ClsDataSource ObjDC = new ClsDataSource();

        GrdTbl = ObjDC.saveTableInGrid(grv, GrdTbl);

        if (RowNo.Value.ToString().Trim() != "")
        {
            // Convert.ToInt16 throws on non-numeric text or on a value above 32767.
            int i = Convert.ToInt16(RowNo.Value);
            // An index beyond the last row becomes -1. A row is deleted only when the index is at
            // least 0 and below grv.Rows.Count - 1. Worked example with 4 rows: a stored 1 deletes
            // table row 1, and a stored 5 deletes nothing. If no row was clicked, RowDataBound has
            // left the row count in the field, here "4", so nothing is deleted.
            if (i > grv.Rows.Count - 1) i = -1;
            if (i >= 0 && i < grv.Rows.Count - 1)
                GrdTbl.Rows[i].Delete();
            grv.DataSource = GrdTbl;
            grv.DataBind();
        }
        return GrdTbl;
    }

    /// <summary>
    /// Turns a value into a T-SQL string literal. Null becomes '', and each single quote is
    /// doubled, so O'Neil becomes 'O''Neil'. Every value placed in SaveGridInTable's command text
    /// goes through it, except the row counter, which is an int.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return "'" + (value ?? "").Replace("'", "''") + "'";
    }

    /// <summary>
    /// Replaces one grid's stored rows in tbl_itf_Form13New_Transaction. It first deletes every row
    /// for this user, serial number, grid ID (stored as sPoint) and party. It then inserts one row
    /// for each grid row that has at least one non-blank cell. Cell text goes into Field1, Field2
    /// and so on by column position, and RowNo counts only inserted rows, so skipped blank rows
    /// leave no gaps in the numbering.
    /// </summary>
    public void SaveGridInTable(GridView grv)
    {
        int rc, fc;
        int RowCntr;
        int bflag;
        string Qryins, Qryval;
        string Cql;
        string POINT;

        Qryins = "";
        Qryval = "";
        POINT = grv.ID;
        RowCntr = 0;

        // For a new form (serial 0), the serial number is the first cell of the first row returned
        // by usp_itf_GetMax for field SrNo of tbl_itf_Form13New. If that returns no rows, "0" is
        // kept. HdnSrNo must be numeric for Convert.ToInt16.
        string SrNo = HdnSrNo.Value;
        if (Convert.ToInt16(SrNo) == 0)
        {
            dst = dcn.FillDataset("usp_itf_GetMax", "@FieldName~@UserId~@PartyCode~@TableName", "SrNo", HdnUserId.Value, HdnPartyCode.Value, "tbl_itf_Form13New");
            if (dst.Tables.Count > 0)
                if (dst.Tables[0].Rows.Count > 0)
                    SrNo = Convert.ToString(dst.Tables[0].Rows[0][0]);
        }

        // The delete runs even when the grid has no rows, so emptying a grid also removes its
        // stored rows.
        Cql = "Delete  From tbl_itf_Form13New_Transaction where UserId=" + SqlQuote(HdnUserId.Value) + " and SrNo=" + SqlQuote(SrNo) + " and sPoint=" + SqlQuote(grv.ID) + " and PartyCode= " + SqlQuote(HdnPartyCode.Value) + " ";
        dcn.ExecNonQryText(Cql);

        for (rc = 0; rc < grv.Rows.Count; rc++)
        {
            Cql = "";
            bflag = 0;
            // Each insert starts from the fixed key columns. The column loop below appends one
            // FieldN name and one quoted value per grid column, each followed by a comma.
            Qryins = "INSERT INTO tbl_itf_Form13New_Transaction (UserId,SrNo,RowNo, sPoint,PartyCode, ";
            Qryval = "Values ( " + SqlQuote(HdnUserId.Value) + " ," + SqlQuote(SrNo) + "," + RowCntr + "," + SqlQuote(POINT) + " , " + SqlQuote(HdnPartyCode.Value) + " , ";
            for (fc = 0; fc < grv.Columns.Count; fc++)
            {

                TextBox t = (TextBox)grv.Rows[rc].Cells[fc].Controls[1];
                // bflag marks the row for saving as soon as one cell has non-space text. The
                // values themselves are saved untrimmed.
                if (t.Text.ToString().Trim() != "") bflag = 1;
                Qryval = Qryval + SqlQuote(t.Text) + ",";
                Qryins = Qryins + "Field" + (fc + 1) + ",";
            }

            // Worked example: for cells "A", "" and "5", cutting the last comma from each list
            // gives INSERT INTO tbl_itf_Form13New_Transaction (UserId,SrNo,RowNo,
            // sPoint,PartyCode, Field1,Field2,Field3 ) Values ( 'u' ,'s',0,'grid' , 'p' ,
            // 'A','','5' ), where 0 is the current RowCntr.
            if (bflag == 1)
            {
                Qryins = Qryins.Trim();
                Qryval = Qryval.Trim();
                int n = Qryins.Length - 1;
                Qryins = Qryins.Substring(0, n);
                n = Qryval.Length - 1;
                Qryval = Qryval.Substring(0, n);
                Qryins = Qryins + " )";
                Qryval = Qryval + " )";
                Cql = Qryins + " " + Qryval;
                dcn.ExecNonQryText(Cql);
                // Raised only after an insert, so the rows stored for a grid are numbered 0, 1, 2
                // in the order they appear, whatever blank rows lie between them.
                RowCntr++;
            }
        }
    }

    /// <summary>
    /// For each data row of GridView1, the first column's textbox selects its text on focus and
    /// writes the row index into Hdn1. The second column becomes a date box, and a click on the row
    /// calls SelectRow with its index. Hdn1 is set to index + 1 for every row bound, so after
    /// binding it holds the row count, for example "3" for 3 rows, until the user picks a row.
    /// </summary>
    protected void grv1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtDate = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txtremarks = (TextBox)e.Row.Cells[1].Controls[1];

            txtDate.Attributes.Add("onFocus", "SelectTextData(" + txtDate.ClientID + ");" + Hdn1.ClientID + ".value=" + e.Row.RowIndex + ";");
            frn.SetDateText(txtremarks);
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn1.ClientID + " )");
            Hdn1.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Same row wiring as GridView1 but tracked in Hdn2. Here the second column accepts only digits
    /// through check_digit_keypress instead of becoming a date box.
    /// </summary>
    protected void grv2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtItem = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txtAmt = (TextBox)e.Row.Cells[1].Controls[1];

            txtItem.Attributes.Add("onFocus", "SelectTextData(" + txtItem.ClientID + ");" + Hdn2.ClientID + ".value=" + e.Row.RowIndex + ";");
            txtAmt.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn2.ClientID + " )");
            Hdn2.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Five columns. The first tracks focus and the row index in HdnAnIShIRowNo, the third is a
    /// date box, and the second, fourth and fifth accept digits only.
    /// </summary>
    protected void GridViewAnIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(t3);
            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIRowNo.ClientID + " )");
            HdnAnIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Six cells are read. The second and sixth accept digits only and the third is a date box. The
    /// fourth and fifth get no script and keep plain text entry.
    /// </summary>
    protected void GridViewAnIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(t3);
            t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIRowNo.ClientID + " )");
            HdnAnIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns: the first tracks the row in HdnAnIShIIIRowNo, and the second accepts digits
    /// only.
    /// </summary>
    protected void GridViewAnIShIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShIIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIIRowNo.ClientID + " )");
            HdnAnIShIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Columns two, four, five and six accept digits only. The third is read but left as plain
    /// text.
    /// </summary>
    protected void GridViewAnIShIV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShIVRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIVRowNo.ClientID + " )");
            HdnAnIShIVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Columns three to six accept digits only. The second stays plain text.
    /// </summary>
    protected void GridViewAnIShV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShVRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVRowNo.ClientID + " )");
            HdnAnIShVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns: the first tracks the row in HdnAnIShVIRowNo, and the second accepts digits
    /// only.
    /// </summary>
    protected void GridViewAnIShVI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShVIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIRowNo.ClientID + " )");
            HdnAnIShVIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Same column pattern as GridViewAnIShIV, tracked in HdnAnIShVIIRowNo: columns two, four, five
    /// and six accept digits only.
    /// </summary>
    protected void GridViewAnIShVII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShVIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIRowNo.ClientID + " )");
            HdnAnIShVIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns: the first tracks the row in HdnAnIShVIIIRowNo, and the second accepts digits
    /// only.
    /// </summary>
    protected void GridViewAnIShVIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShVIIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIIRowNo.ClientID + " )");
            HdnAnIShVIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// The second and fourth columns are date boxes and the fifth accepts digits only. The third
    /// stays plain text.
    /// </summary>
    protected void GridViewAnIShIX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShIXRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            frn.SetDateText(t2);
            frn.SetDateText(t4);
            t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIXRowNo.ClientID + " )");
            HdnAnIShIXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns, with the digit filter attached before the focus script. The order has no effect
    /// because the two scripts go on different textboxes.
    /// </summary>
    protected void GridViewAnIShX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShXRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXRowNo.ClientID + " )");
            HdnAnIShXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns like GridViewAnIShX, with the row tracked in HdnAnIShXIRowNo.
    /// </summary>
    protected void GridViewAnIShXI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShXIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIRowNo.ClientID + " )");
            HdnAnIShXIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two columns like GridViewAnIShX, with the row tracked in HdnAnIShXIIRowNo.
    /// </summary>
    protected void GridViewAnIShXII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];

            t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIShXIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIIRowNo.ClientID + " )");
            HdnAnIShXIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Only cells 0, 1 and 3 are read. The second is a date box and the fourth accepts digits only.
    /// The third column gets no script.
    /// </summary>
    protected void GridViewAnIIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];

            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(t2);

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIIShIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIRowNo.ClientID + " )");
            HdnAnIIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Same layout as GridViewAnIIShI: date box in the second column, digits only in the fourth,
    /// row tracked in HdnAnIIShIIRowNo.
    /// </summary>
    protected void GridViewAnIIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];

            t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(t2);

            t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnAnIIShIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIIRowNo.ClientID + " )");
            HdnAnIIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Add-more sequence used by every grid. Load the Session table, merge typed values and store
    /// it. Append a blank row through AddNewRow, which merges once more, and store again. Re-hook
    /// the last-row keydown, then highlight the new last row so a following delete is aimed at it.
    /// Storing after each step keeps Session current if a later step throws.
    /// </summary>
    protected void AddMoreAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = newtab;
        Session[GridViewAnIShI.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = newtab;
        Session[GridViewAnIShI.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
        SelectDefaultRow(GridViewAnIShI, HdnAnIShIRowNo);
    }
    /// <summary>
    /// Plain add through AddNewRow alone, with no highlighting. The selected-row field keeps
    /// whatever RowDataBound left in it during the rebind, which is the row count.
    /// </summary>
    protected void ButtonAddRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = newtab;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }
    /// <summary>
    /// Deletes the row whose index is in HdnAnIShIRowNo, stores the result in Session, and re-hooks
    /// the keydown on whatever row is now last.
    /// </summary>
    protected void ButtonDelRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShI, DtblAnIShI, HdnAnIShIRowNo);
        DtblAnIShI = newtab;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }

    /// <summary>
    /// Add-more for GridViewAnIShII. HdnAnIShIICLID gets the new last row's first textbox ID, and
    /// HdnAnIShIIRowNo gets the highlighted index.
    /// </summary>
    protected void AddMoreAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = newtab;
        Session[GridViewAnIShII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = newtab;
        Session[GridViewAnIShII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
        SelectDefaultRow(GridViewAnIShII, HdnAnIShIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShII. Session is updated from the table AddNewRow returns.
    /// </summary>
    protected void ButtonAddRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = newtab;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }
    /// <summary>
    /// Delete for GridViewAnIShII, using the index in HdnAnIShIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShII, DtblAnIShII, HdnAnIShIIRowNo);
        DtblAnIShII = newtab;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }

    /// <summary>
    /// Add-more for GridViewAnIShIII, with HdnAnIShIIICLID and HdnAnIShIIIRowNo.
    /// </summary>
    protected void AddMoreAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = newtab;
        Session[GridViewAnIShIII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = newtab;
        Session[GridViewAnIShIII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
        SelectDefaultRow(GridViewAnIShIII, HdnAnIShIIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShIII, without highlighting.
    /// </summary>
    protected void ButtonAddRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = newtab;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }
    /// <summary>
    /// Delete for GridViewAnIShIII, using HdnAnIShIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShIII, DtblAnIShIII, HdnAnIShIIIRowNo);
        DtblAnIShIII = newtab;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }

    /// <summary>
    /// Add-more for GridViewAnIShIV, with HdnAnIShIVCLID and HdnAnIShIVRowNo.
    /// </summary>
    protected void AddMoreAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = newtab;
        Session[GridViewAnIShIV.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = newtab;
        Session[GridViewAnIShIV.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
        SelectDefaultRow(GridViewAnIShIV, HdnAnIShIVRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShIV.
    /// </summary>
    protected void ButtonAddRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = newtab;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }
    /// <summary>
    /// Delete for GridViewAnIShIV, using HdnAnIShIVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShIV, DtblAnIShIV, HdnAnIShIVRowNo);
        DtblAnIShIV = newtab;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }

    /// <summary>
    /// Add-more for GridViewAnIShV, with HdnAnIShVCLID and HdnAnIShVRowNo.
    /// </summary>
    protected void AddMoreAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = newtab;
        Session[GridViewAnIShV.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = newtab;
        Session[GridViewAnIShV.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
        SelectDefaultRow(GridViewAnIShV, HdnAnIShVRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShV.
    /// </summary>
    protected void ButtonAddRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = newtab;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }
    /// <summary>
    /// Delete for GridViewAnIShV, using HdnAnIShVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShV, DtblAnIShV, HdnAnIShVRowNo);
        DtblAnIShV = newtab;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }

    /// <summary>
    /// Add-more for GridViewAnIShVI, with HdnAnIShVICLID and HdnAnIShVIRowNo.
    /// </summary>
    protected void AddMoreAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = newtab;
        Session[GridViewAnIShVI.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = newtab;
        Session[GridViewAnIShVI.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
        SelectDefaultRow(GridViewAnIShVI, HdnAnIShVIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShVI.
    /// </summary>
    protected void ButtonAddRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = newtab;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }
    /// <summary>
    /// Delete for GridViewAnIShVI, using HdnAnIShVIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShVI, DtblAnIShVI, HdnAnIShVIRowNo);
        DtblAnIShVI = newtab;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }

    /// <summary>
    /// Add-more for GridViewAnIShVII, with HdnAnIShVIICLID and HdnAnIShVIIRowNo.
    /// </summary>
    protected void AddMoreAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = newtab;
        Session[GridViewAnIShVII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = newtab;
        Session[GridViewAnIShVII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
        SelectDefaultRow(GridViewAnIShVII, HdnAnIShVIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShVII.
    /// </summary>
    protected void ButtonAddRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = newtab;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }
    /// <summary>
    /// Delete for GridViewAnIShVII, using HdnAnIShVIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShVII, DtblAnIShVII, HdnAnIShVIIRowNo);
        DtblAnIShVII = newtab;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }

    /// <summary>
    /// Add-more for GridViewAnIShVIII, with HdnAnIShVIIICLID and HdnAnIShVIIIRowNo.
    /// </summary>
    protected void AddMoreAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = newtab;
        Session[GridViewAnIShVIII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = newtab;
        Session[GridViewAnIShVIII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
        SelectDefaultRow(GridViewAnIShVIII, HdnAnIShVIIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShVIII.
    /// </summary>
    protected void ButtonAddRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = newtab;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }
    /// <summary>
    /// Delete for GridViewAnIShVIII, using HdnAnIShVIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShVIII, DtblAnIShVIII, HdnAnIShVIIIRowNo);
        DtblAnIShVIII = newtab;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }

    /// <summary>
    /// Add-more for GridViewAnIShIX, with HdnAnIShIXCLID and HdnAnIShIXRowNo.
    /// </summary>
    protected void AddMoreAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = newtab;
        Session[GridViewAnIShIX.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = newtab;
        Session[GridViewAnIShIX.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
        SelectDefaultRow(GridViewAnIShIX, HdnAnIShIXRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShIX.
    /// </summary>
    protected void ButtonAddRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = newtab;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }
    /// <summary>
    /// Delete for GridViewAnIShIX, using HdnAnIShIXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShIX, DtblAnIShIX, HdnAnIShIXRowNo);
        DtblAnIShIX = newtab;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }

    /// <summary>
    /// Add-more for GridViewAnIShX, with HdnAnIShXCLID and HdnAnIShXRowNo.
    /// </summary>
    protected void AddMoreAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = newtab;
        Session[GridViewAnIShX.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = newtab;
        Session[GridViewAnIShX.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
        SelectDefaultRow(GridViewAnIShX, HdnAnIShXRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShX.
    /// </summary>
    protected void ButtonAddRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = newtab;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }
    /// <summary>
    /// Delete for GridViewAnIShX, using HdnAnIShXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShX, DtblAnIShX, HdnAnIShXRowNo);
        DtblAnIShX = newtab;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }

    /// <summary>
    /// Add-more for GridViewAnIShXI, with HdnAnIShXICLID and HdnAnIShXIRowNo.
    /// </summary>
    protected void AddMoreAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = newtab;
        Session[GridViewAnIShXI.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = newtab;
        Session[GridViewAnIShXI.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
        SelectDefaultRow(GridViewAnIShXI, HdnAnIShXIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShXI.
    /// </summary>
    protected void ButtonAddRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = newtab;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }
    /// <summary>
    /// Delete for GridViewAnIShXI, using HdnAnIShXIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShXI, DtblAnIShXI, HdnAnIShXIRowNo);
        DtblAnIShXI = newtab;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }

    /// <summary>
    /// Add-more for GridViewAnIShXII, with HdnAnIShXIICLID and HdnAnIShXIIRowNo.
    /// </summary>
    protected void AddMoreAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = newtab;
        Session[GridViewAnIShXII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = newtab;
        Session[GridViewAnIShXII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
        SelectDefaultRow(GridViewAnIShXII, HdnAnIShXIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIShXII.
    /// </summary>
    protected void ButtonAddRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = newtab;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }
    /// <summary>
    /// Delete for GridViewAnIShXII, using HdnAnIShXIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIShXII, DtblAnIShXII, HdnAnIShXIIRowNo);
        DtblAnIShXII = newtab;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }

    /// <summary>
    /// Add-more for GridViewAnIIShI. Its working table field is DtTableAnIIShI, and the hidden
    /// fields are HdnAnIIShICLID and HdnAnIIShIRowNo.
    /// </summary>
    protected void AddMoreAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = newtab;
        Session[GridViewAnIIShI.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = newtab;
        Session[GridViewAnIIShI.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SelectDefaultRow(GridViewAnIIShI, HdnAnIIShIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIIShI.
    /// </summary>
    protected void ButtonAddRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = newtab;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }
    /// <summary>
    /// Delete for GridViewAnIIShI, using HdnAnIIShIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIIShI, DtTableAnIIShI, HdnAnIIShIRowNo);
        DtTableAnIIShI = newtab;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }

    /// <summary>
    /// Add-more for GridViewAnIIShII, with DtTableAnIIShII, HdnAnIIShIICLID and HdnAnIIShIIRowNo.
    /// </summary>
    protected void AddMoreAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = newtab;
        Session[GridViewAnIIShII.ID + "Table"] = newtab;

        newtab = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = newtab;
        Session[GridViewAnIIShII.ID + "Table"] = newtab;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
        SelectDefaultRow(GridViewAnIIShII, HdnAnIIShIIRowNo);
    }
    /// <summary>
    /// Plain add for GridViewAnIIShII.
    /// </summary>
    protected void ButtonAddRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable newtab = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = newtab;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }
    /// <summary>
    /// Delete for GridViewAnIIShII, using HdnAnIIShIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable newtab = DeleteRow(GridViewAnIIShII, DtTableAnIIShII, HdnAnIIShIIRowNo);
        DtTableAnIIShII = newtab;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    /// <summary>
    /// Add-more for GridView1. Hdn1 serves both as the focus-tracking field and as the
    /// highlighted-row field, and HdnAdMore1 gets the new row's textbox ID.
    /// </summary>
    protected void BtnAddMore1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridView1, DTable1);
        DTable1 = newtab;
        Session[GridView1.ID + "Table"] = newtab;

        newtab = AddNewRow(GridView1, DTable1);
        DTable1 = newtab;
        Session[GridView1.ID + "Table"] = newtab;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SelectDefaultRow(GridView1, Hdn1);
    }
    /// <summary>
    /// Plain add for GridView1.
    /// </summary>
    protected void ButtonAddRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable newtab = AddNewRow(GridView1, DTable1);
        DTable1 = newtab;
        Session[GridView1.ID + "Table"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }
    /// <summary>
    /// Delete for GridView1, using the index in Hdn1, which both a row click and a first-column
    /// focus can set.
    /// </summary>
    protected void ButtonDeleteRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable newtab = DeleteRow(GridView1, DTable1, Hdn1);
        DTable1 = newtab;
        Session[GridView1.ID + "Table"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }

    /// <summary>
    /// Add-more for GridView2, with Hdn2 for the highlighted row and HdnAdMore2 for the new row's
    /// textbox ID.
    /// </summary>
    protected void BtnAddMore2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable newtab = saveTableInGrid(GridView2, DTable2);
        DTable2 = newtab;
        Session[GridView2.ID + "Table"] = newtab;

        newtab = AddNewRow(GridView2, DTable2);
        DTable2 = newtab;
        Session[GridView2.ID + "Table"] = newtab;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
        SelectDefaultRow(GridView2, Hdn2);
    }
    /// <summary>
    /// Plain add for GridView2.
    /// </summary>
    protected void ButtonAddRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable newtab = AddNewRow(GridView2, DTable2);
        DTable2 = newtab;
        Session[GridView2.ID + "Table"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }
    /// <summary>
    /// Delete for GridView2, using the index in Hdn2.
    /// </summary>
    protected void ButtonDeleteRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable newtab = DeleteRow(GridView2, DTable2, Hdn2);
        DTable2 = newtab;
        Session[GridView2.ID + "Table"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }

    /// <summary>
    /// One handler for grids V to IX, choosing by comparing the sender's ID with each grid's ID.
    /// Only the matching block runs, and each block keeps its own row-index hidden field. A grid
    /// that uses this handler but matches none of the five IDs gets no row scripts.
    /// </summary>
    protected void GridViewV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (((GridView)sender).ID.Equals(GridViewV.ID))
            {
                // GridViewV: the third column is a date box. The second and fourth are read but
                // left as plain text.
                TextBox tname1 = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tstru1 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tdate1 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tdrcu1 = (TextBox)e.Row.Cells[3].Controls[1];

                frn.SetDateText(tdate1);

                tname1.Attributes.Add("onFocus", "SelectTextData(" + tname1.ClientID + ");" + HdnGRDVRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVRowIndex.ClientID + " )");
                HdnGRDVRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }

            // GridViewVI: columns two to five accept digits only, and the row is tracked in
            // HdnGRDVIRowIndex.
            if (((GridView)sender).ID.Equals(GridViewVI.ID))
            {
                TextBox tname = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tcours = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox ttrf1 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tint1 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox ttds = (TextBox)e.Row.Cells[4].Controls[1];

                tname.Attributes.Add("onFocus", "SelectTextData(" + tname.ClientID + ");" + HdnGRDVIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                tcours.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                ttrf1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tint1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                ttds.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIRowIndex.ClientID + " )");
                HdnGRDVIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);

            }

            // GridViewVII has seven columns. Every column after the first accepts digits only.
            if (((GridView)sender).ID.Equals(GridViewVII.ID))
            {
                TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];
                TextBox t7 = (TextBox)e.Row.Cells[6].Controls[1];

                t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnGRDVIIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t7.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIIRowIndex.ClientID + " )");
                HdnGRDVIIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }

            // GridViewVIII has six columns. Every column after the first accepts digits only.
            if (((GridView)sender).ID.Equals(GridViewVIII.ID))
            {
                TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

                t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnGRDVIIIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIIIRowIndex.ClientID + " )");
                HdnGRDVIIIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }

            // GridViewIX: six columns, the same layout as GridViewVIII, tracked in
            // HdnGRDIXRowIndex.
            if (((GridView)sender).ID.Equals(GridViewIX.ID))
            {

                TextBox t1 = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox t2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox t3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox t4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox t5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox t6 = (TextBox)e.Row.Cells[5].Controls[1];

                t1.Attributes.Add("onFocus", "SelectTextData(" + t1.ClientID + ");" + HdnGRDIXRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                t2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                t6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDIXRowIndex.ClientID + " )");
                HdnGRDIXRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }

        }
    }
    /// <summary>
    /// Command handler for grids V to IX. CommandName chooses add or delete, and CommandArgument
    /// names the grid. Add inserts a blank row through AddNewRow. Del removes the row indexed by
    /// that grid's HdnGRD...RowIndex field. Both store the table back in Session and re-hook the
    /// last-row keydown with the same HdnNewRowGRD fields Page_Load uses.
    /// </summary>
    protected void AddDelRowGRD_Command(object sender, CommandEventArgs e)
    {
        ClsDataSource ObjDS = new ClsDataSource();
        DataTable DTGrd = new DataTable();
        if (e.CommandName == "Add")
        {
            // Each if is tested on its own, so an argument matching none of the five names changes
            // nothing. CommandName values other than "Add" and "Del" are also ignored.
            if (e.CommandArgument == "GridViewV")
            {
                DTGrd = (DataTable)Session[GridViewV.ID + "Table"];
                DTGrd = AddNewRow(GridViewV, DTGrd);
                Session[GridViewV.ID + "Table"] = DTGrd;
                SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
            }
            if (e.CommandArgument == "GridViewVI")
            {
                DTGrd = (DataTable)Session[GridViewVI.ID + "Table"];
                DTGrd = AddNewRow(GridViewVI, DTGrd);
                Session[GridViewVI.ID + "Table"] = DTGrd;
                SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
            }
            if (e.CommandArgument == "GridViewVII")
            {
                DTGrd = (DataTable)Session[GridViewVII.ID + "Table"];
                DTGrd = AddNewRow(GridViewVII, DTGrd);
                Session[GridViewVII.ID + "Table"] = DTGrd;
                SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
            }
            if (e.CommandArgument == "GridViewVIII")
            {
                DTGrd = (DataTable)Session[GridViewVIII.ID + "Table"];
                DTGrd = AddNewRow(GridViewVIII, DTGrd);
                Session[GridViewVIII.ID + "Table"] = DTGrd;
                SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
            }
            if (e.CommandArgument == "GridViewIX")
            {
                DTGrd = (DataTable)Session[GridViewIX.ID + "Table"];
                DTGrd = AddNewRow(GridViewIX, DTGrd);
                Session[GridViewIX.ID + "Table"] = DTGrd;
                SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
            }
        }
        if (e.CommandName == "Del")
        {
            // The delete branches also copy the result into the matching DtblGridView field; the
            // add branches store it only in Session.
            if (e.CommandArgument == "GridViewV")
            {
                DTGrd = (DataTable)Session[GridViewV.ID + "Table"];
                DTGrd = DeleteRow(GridViewV, DTGrd, HdnGRDVRowIndex);
                DtblGridViewV = DTGrd;
                Session[GridViewV.ID + "Table"] = DtblGridViewV;
                SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
            }
            if (e.CommandArgument == "GridViewVI")
            {
                DTGrd = (DataTable)Session[GridViewVI.ID + "Table"];
                DTGrd = DeleteRow(GridViewVI, DTGrd, HdnGRDVIRowIndex);
                DtblGridViewVI = DTGrd;
                Session[GridViewVI.ID + "Table"] = DtblGridViewVI;
                SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
            }
            if (e.CommandArgument == "GridViewVII")
            {
                DTGrd = (DataTable)Session[GridViewVII.ID + "Table"];
                DTGrd = DeleteRow(GridViewVII, DTGrd, HdnGRDVIIRowIndex);
                DtblGridViewVII = DTGrd;
                Session[GridViewVII.ID + "Table"] = DtblGridViewVII;
                SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
            }
            if (e.CommandArgument == "GridViewVIII")
            {
                DTGrd = (DataTable)Session[GridViewVIII.ID + "Table"];
                DTGrd = DeleteRow(GridViewVIII, DTGrd, HdnGRDVIIIRowIndex);
                DtblGridViewVIII = DTGrd;
                Session[GridViewVIII.ID + "Table"] = DtblGridViewVIII;
                SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
            }
            if (e.CommandArgument == "GridViewIX")
            {
                DTGrd = (DataTable)Session[GridViewIX.ID + "Table"];
                DTGrd = DeleteRow(GridViewIX, DTGrd, HdnGRDIXRowIndex);
                DtblGridViewIX = DTGrd;
                Session[GridViewIX.ID + "Table"] = DtblGridViewIX;
                SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
            }
        }
    }

    /// <summary>
    /// Add-more for grids V to IX, chosen by the clicked button's ID. Each block follows the same
    /// merge, store, add, store, re-hook and highlight steps as the other add-more handlers. Here
    /// the new row's first textbox ID goes to HdnGRDVId and its sibling fields, while Page_Load
    /// writes it to the HdnNewRowGRD fields.
    /// </summary>
    protected void AddMoreRow_Click(object sender, EventArgs e)
    {
        DataTable newtab;
        if (((Button)sender).ID.Equals(BtnAddMoreGRDV.ID))
        {
            newtab = (DataTable)Session[GridViewV.ID + "Table"];
            newtab = saveTableInGrid(GridViewV, newtab);
            DtblGridViewV = newtab;
            Session[GridViewV.ID + "Table"] = newtab;

            // AddNewRow merges the grid into the table again before inserting, so the table stored
            // just above is merged twice.
            newtab = AddNewRow(GridViewV, DtblGridViewV);
            DtblGridViewV = newtab;
            Session[GridViewV.ID + "Table"] = newtab;
            SetAddRowEvent(GridViewV, HdnGRDVId, BtnAddMoreGRDV);
            // Highlighting the new last row puts its index in HdnGRDVRowIndex, which
            // AddDelRowGRD_Command reads when deleting from GridViewV.
            SelectDefaultRow(GridViewV, HdnGRDVRowIndex);
        }
        if (((Button)sender).ID.Equals(BtnAddMoreGRDVI.ID))
        {
            newtab = (DataTable)Session[GridViewVI.ID + "Table"];
            newtab = saveTableInGrid(GridViewVI, newtab);
            DtblGridViewVI = newtab;
            Session[GridViewVI.ID + "Table"] = newtab;

            newtab = AddNewRow(GridViewVI, DtblGridViewVI);
            DtblGridViewVI = newtab;
            Session[GridViewVI.ID + "Table"] = newtab;
            SetAddRowEvent(GridViewVI, HdnGRDVIId, BtnAddMoreGRDVI);
            SelectDefaultRow(GridViewVI, HdnGRDVIRowIndex);
        }
        if (((Button)sender).ID.Equals(BtnAddMoreGRDVII.ID))
        {
            newtab = (DataTable)Session[GridViewVII.ID + "Table"];
            newtab = saveTableInGrid(GridViewVII, newtab);
            DtblGridViewVII = newtab;
            Session[GridViewVII.ID + "Table"] = newtab;

            newtab = AddNewRow(GridViewVII, DtblGridViewVII);
            DtblGridViewVII = newtab;
            Session[GridViewVII.ID + "Table"] = newtab;
            SetAddRowEvent(GridViewVII, HdnGRDVIIId, BtnAddMoreGRDVII);
            SelectDefaultRow(GridViewVII, HdnGRDVIIRowIndex);
        }
        if (((Button)sender).ID.Equals(BtnAddMoreGRDVIII.ID))
        {
            newtab = (DataTable)Session[GridViewVIII.ID + "Table"];
            newtab = saveTableInGrid(GridViewVIII, newtab);
            DtblGridViewVIII = newtab;
            Session[GridViewVIII.ID + "Table"] = newtab;

            newtab = AddNewRow(GridViewVIII, DtblGridViewVIII);
            DtblGridViewVIII = newtab;
            Session[GridViewVIII.ID + "Table"] = newtab;
            SetAddRowEvent(GridViewVIII, HdnGRDVIIIId, BtnAddMoreGRDVIII);
            SelectDefaultRow(GridViewVIII, HdnGRDVIIIRowIndex);
        }
        if (((Button)sender).ID.Equals(BtnAddMoreGRDIX.ID))
        {
            newtab = (DataTable)Session[GridViewIX.ID + "Table"];
            newtab = saveTableInGrid(GridViewIX, newtab);
            DtblGridViewIX = newtab;
            Session[GridViewIX.ID + "Table"] = newtab;

            newtab = AddNewRow(GridViewIX, DtblGridViewIX);
            DtblGridViewIX = newtab;
            Session[GridViewIX.ID + "Table"] = newtab;
            // For GridViewIX the new row's textbox ID is written to HdnGRDIXd.
            SetAddRowEvent(GridViewIX, HdnGRDIXd, BtnAddMoreGRDIX);
            SelectDefaultRow(GridViewIX, HdnGRDIXRowIndex);
        }
    }
}
