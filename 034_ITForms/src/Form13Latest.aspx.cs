/*
 * Edits one header record of tbl_itf_Form13Latest and the rows of 22 grids kept in
 * tbl_itf_Form13Latest_Transaction through a tabbed WebForms page. On first load fillDefault wires
 * browser scripts, copies the user, record, party and year keys from Session into hidden fields,
 * and fills the header from a saved record or from deductor data. FillGridData then binds each
 * grid and caches its DataTable in Session under the grid ID plus "Table". Add and delete handlers
 * reload that cache, capture typed text, change rows, rebind and cache again. Saving rewrites each
 * grid's non-blank rows, then the header, and redirects on success.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Drawing;
using CalriMex.CommFunctions;
public partial class Form13Latest : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{     
    #region Declaration

    string cnStr;
    /// <summary>
    /// Data-access object rebuilt on every request in Page_Load; it runs the stored procedures and
    /// the raw DELETE and INSERT text used when saving, and loads the saved form and the deductor
    /// row.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Second data-access object, also rebuilt on every request; in this file it only loads the
    /// DeductorDetail dataset in FillMasterData.
    /// </summary>
    dataConnSQL dcm;
    /// <summary>
    /// Per-grid working tables. Page fields start empty on each postback, so every handler reloads
    /// its table from Session under the grid ID plus "Table" and writes it back before returning;
    /// these fields hold the table only for the length of one request.
    /// </summary>
    DataTable DTable1;
    DataTable DTable2;
    /// <summary>
    /// Shared result holder reused by FillMasterData, fillFormData and SaveGridInTable, so its
    /// contents mean something only right after the call that filled it.
    /// </summary>
    DataSet dst;
    DataSet DstGrd;
    /// <summary>
    /// Helper that attaches date behaviour to text boxes and reads and writes the check list's
    /// combined value; one instance per page object.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    //Annexure 1 **********
    DataTable DtTableAnIIShI;
    DataTable DtTableAnIIShII; 
    DataTable DtblAnIShI;
    DataTable DtblAnIShII;
    DataTable DtblAnIShIII;
    DataTable DtblAnIShIV;
    DataTable DtblAnIShV;
    DataTable DtblAnIShVI;
    DataTable DtblAnIShVII;
    DataTable DtblAnIShVIII;
    DataTable DtblAnIShIX;
    DataTable DtblAnIShX;
    DataTable DtblAnIShXI;
    DataTable DtblAnIShXII;
    DataTable DtblGridViewV;
    DataTable DtblGridViewVI;
    DataTable DtblGridViewVII;
    DataTable DtblGridViewVIII;
    DataTable DtblGridViewIX;
    DataTable DtblAnIA;

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so each view of the form comes from the server
        // rather than from a cached copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Both data-access objects are created here on every request because page fields do not
        // survive a postback.
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        frn.SetDateText(txtvdate);
        if (!IsPostBack)
        {

            // fillDefault has to run before FillGridData: it copies the user, record and party
            // keys into the hidden fields that FillDataByClass passes to the grid query.
            fillDefault();
            FillGridData();
            TabContainer1.ActiveTabIndex = 0;
            // Queued to run in the browser once the first-load page has rendered.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "SetOptionAccordingToCheckBox();", true);
        }
        else
        {
            // On postback the hidden fields hold the posted values; these calls overwrite them
            // with the Session copies whenever a key is present, so Session wins over what the
            // browser sent, and a missing key leaves the posted value.
            SetValueFromSession(HdnAssYear, "ITAssYear");
            SetValueFromSession(HdnUserId, "ITUserId");
            SetValueFromSession(HdnSrNo, "EditSrNo");
            SetValueFromSession(HdnPartyCode, "ItPartyCode");
        }
        // Runs for every grid on every request and targets whatever rows the grid holds at this
        // point; a grid with zero rows is skipped. The add and delete handlers call it again after
        // they rebind, because rebinding replaces the rows it wired here.
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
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
        //(***********Anx 2 for Sch1 & 2**********)
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SetAddRowEvent(GridViewAnIA, HdnAnIACLID, AddMoreAnIA);
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
        //end annx 2***
        //End Annexure**********
        SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
        SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
        SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
        SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
        SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
    }
    /// <summary>
    /// Copies a Session value into a hidden field only when the key exists; a missing key leaves
    /// the field's current value untouched.
    /// </summary>
    private void SetValueFromSession(HiddenField field, string key)
    {
        if (Session[key] != null) field.Value = Session[key].ToString();
    }
    /// <summary>
    /// Loads one grid's saved rows, binds them and caches the table in Session under grid ID plus
    /// "Table", which is where every add, delete and capture handler later looks. The grid ID is
    /// passed as the lookup key, the same value SaveGridInTable writes as sPoint, so each grid
    /// reads back only the rows it saved.
    /// </summary>
    private void FillDataByClass(GridView grv, DataTable dt)
    {
        ClsDataSource cl = new ClsDataSource();
        // Reassigning dt replaces only the local reference, so the field the caller passed keeps
        // its old value; later handlers depend on the Session copy written below.
        dt = cl.FillGrid(grv.ID, HdnSrNo.Value, HdnUserId.Value, HdnPartyCode.Value, "tbl_itf_Form13Latest_Transaction");
        grv.DataSource = dt;
        grv.DataBind();
        Session[grv.ID + "Table"] = dt;
    }
    /// <summary>
    /// Binds all 22 grids from their saved rows, each through FillDataByClass with its own grid ID,
    /// and leaves one Session cache entry per grid.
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
        FillDataByClass(GridViewAnIA, DtblAnIA);
        FillDataByClass(GridViewV, DtblGridViewV);
        FillDataByClass(GridViewVI, DtblGridViewVI);
        FillDataByClass(GridViewVII, DtblGridViewVII);
        FillDataByClass(GridViewVIII, DtblGridViewVIII);
        FillDataByClass(GridViewIX, DtblGridViewIX);      
    }
    
    /// <summary>
    /// First-load setup: client-side handlers, hidden panels, session keys and header values,
    /// ending with either the saved record or the deductor's master data depending on the record
    /// number.
    /// </summary>
    private void fillDefault()
    {
        // Default addressee for a new form; fillFormData replaces it when a saved record is
        // loaded.
        txtTo.Text = "The Assessing Officer (TDS),\n      (  )";
        // Each key-up copies the name text into the two name labels, and the next line does the
        // same for the two address labels, so the copies change in the browser without a postback.
        // The server sets the same labels again in FillMasterData and fillFormData.
        txtName.Attributes.Add("onkeyup", lblN1.ClientID + ".value=" + txtName.ClientID + ".value;" + LblN2.ClientID + ".value=" + txtName.ClientID + ".value;");
        txtAddress.Attributes.Add("onkeyup", LblAd1.ClientID + ".value=" + txtAddress.ClientID + ".value;" + LblAd2.ClientID + ".value=" + txtAddress.ClientID + ".value;");
        // Key filter attached to every amount and rate box here; the script receives the box
        // itself as its only argument.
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
        // Key-up in either box calls form13Calc with the client ids of txtP2vii, txtP2vi and
        // txtP2v in that order; the script takes the three boxes by position, so the order has to
        // stay the same on both sides.
        txtP2vi.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");
        txtP2v.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");          

        // All annexure panels start hidden with an inline display:none; the radio-list and
        // check-list scripts wired below receive the panels' client ids to show or hide them in
        // the browser.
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
        // Both schedule lists pass the clicked list plus panel ids in a fixed order, two panels
        // for the second schedule and twelve for the first; adding a panel means changing this
        // argument list and the script's parameters together.
        RblstSch2.Attributes.Add("onclick", "SetPanel(this," + PnAnIIShI.ClientID + "," + pnsAnIIShII.ClientID + ")");
        RblstSch1.Attributes.Add("onclick", "SetPanelAnnI(this," + PanelAnIShI.ClientID + "," + PanelAnIShII.ClientID + " ," + PanelAnIShIII.ClientID + " ," + PanelAnIShIV.ClientID + " ," + PanelAnIShV.ClientID + " ," + PanelAnIShVI.ClientID + " ," + PanelAnIShVII.ClientID + " ," + PanelAnIShVIII.ClientID + " ," + PanelAnIShIX.ClientID + " ," + PanelAnIShX.ClientID + " ," + PanelAnIShXI.ClientID + " ," + PanelAnIShXII.ClientID + ")");
        // The check list's script gets the first schedule list followed by the same twelve panels
        // in the same order as the line above.
        ChkListPay.Attributes.Add("onclick", "SetOptionsAccordingToCheckBox(" + RblstSch1.ClientID + " ," + PanelAnIShI.ClientID + " ," + PanelAnIShII.ClientID + " ," + PanelAnIShIII.ClientID + " ," + PanelAnIShIV.ClientID + " ," + PanelAnIShV.ClientID + " ," + PanelAnIShVI.ClientID + " ," + PanelAnIShVII.ClientID + " ," + PanelAnIShVIII.ClientID + " ," + PanelAnIShIX.ClientID + " ," + PanelAnIShX.ClientID + " ," + PanelAnIShXI.ClientID + "  ," + PanelAnIShXII.ClientID + " )");
        //Delete Row Attribute
        
        ButtonDeleteRow1.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        // These delete buttons return the confirm result, so cancelling the dialog stops the
        // postback and the row stays in place.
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

        // Walks the whole tab container once on first load so every plain TextBox gets its focus
        // and blur colours.
        setTextColor(TabContainer1);
        TabContainer1.ActiveTabIndex = 0;
        // Each missing key gets a fixed default, so the ToString calls below never see null and a
        // request with no prior session setup still opens a form for record 0.
        if (Session["ITAssYear"] == null) Session["ITAssYear"] = "2010";
        if (Session["ITUserId"] == null) Session["ITUserId"] = "0";
        if (Session["EditSrNo"] == null) Session["EditSrNo"] = "0";
        if (Session["ItPartyCode"] == null) Session["ItPartyCode"] = "0001";
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();

        // The party code is also published under the ClientId session key.
        Session["ClientId"] = HdnPartyCode.Value;
        // A record number above zero loads that saved header; zero, including the default, starts
        // a new form from the deductor's master data. The value must parse as an integer or
        // Convert.ToInt32 throws.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            fillFormData();
        }
        else
        {
            FillMasterData();
        }
    }
    //To Fill Deductor Details
    private void FillMasterData()
    {
        // Loads the deductor row for the party; the name shown is prefix and name joined by one
        // space, so an empty prefix leaves a leading space.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtName.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtverifyi.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        LblPan.Text = Convert.ToString(dr["Pan"]);
        LblStatus.Text = Convert.ToString(dr["Status"]);
        //Deductor Status        
        LblStatus.Text = DeductorStatus(Convert.ToInt16(dr["Status"]));       
        string strAddress = "";
        string strCity = "";
        // The address comes from a separate lookup; a null row leaves address and city empty, and
        // both values are copied to the header, the verification block and the mirror labels
        // below.
        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (dr != null)
        {
            string AddressId = dr["AddressId"].ToString();
            string Addresstyp = dr["Addresstyp"].ToString();
            strAddress = Convert.ToString(dr["FullAddress"]);
            strCity = Convert.ToString(dr["City"]);
        }
        txtAddress.Text = strAddress;
        txtvaddress.Text = strAddress;
        // A new form is dated today; fillFormData shows the saved date instead when one exists.
        txtvdate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        txtvplace.Text = strCity;
        lblN1.Text = txtName.Text;
        LblN2.Text = txtName.Text;
        LblAd1.Text = txtAddress.Text;
        LblAd2.Text = txtAddress.Text;
        // DeductorDetail can replace the PAN set above and supplies the TAN; with no table or no
        // row returned, the earlier values stay.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr1 = dst.Tables[0].Rows[0];
            LblPan.Text = dr1["paccno"].ToString();
            string status = dr1["rstatu"].ToString();
            LblTAN.Text = dr1["TanNo"].ToString();            
            // Residence text from rstatu: "Y" or empty gives resident; longer than three
            // characters and starting with lower-case "not" gives resident but not ordinarily
            // resident; any other value longer than three gives non resident. One to three
            // characters other than "Y", such as "N", leave txtP2ii unchanged. "not ord" hits the
            // middle case, while "Not ord" fails the case-sensitive test and becomes non resident.
            if ((dr1["rstatu"].ToString() == "Y" || dr1["rstatu"].ToString().Length == 0))
            {
                txtP2ii.Text = "resident";
            }
            else
            {
                if (status.Length > 3)
                {
                    if (status.Substring(0, 3) == "not")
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

    /// <summary>
    /// Maps a numeric status code to display text. Only the nine listed codes have text; any other
    /// code, such as 4, returns an empty string. Codes 2 and 3 give two spellings of HUF.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string StrStatus = "";
        switch (Status)
        {
            case 1:
                StrStatus = "Individual";
                break;
            case 2:
                StrStatus = "H.U.F";
                break;
            case 3:
                StrStatus = "HUF";
                break;
            case 5:
                StrStatus = "FIRM";
                break;
            case 7:
                StrStatus = "AOP";
                break;
            case 8:
                StrStatus = "AOP (TRUST)";
                break;
            case 11:
                StrStatus = "CO-OPERATIVE";
                break;
            case 12:
                StrStatus = "COMPANY/PUB.Int";
                break;
            case 13:
                StrStatus = "PUB.NOT.INT";
                break;
        }
        return StrStatus;
    }
    
    
    /// <summary>
    /// Loads the saved header row of the current record into the controls; with no dataset or no
    /// row the controls keep what fillDefault placed there.
    /// </summary>
    private void fillFormData()
    {

         dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form13Latest", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dst.Tables[0].Rows[0];
            // Convert.ToString turns a DBNull column value into an empty string, so unset fields
            // show as blank boxes.
            txtTo.Text = Convert.ToString(dr["AssessingOfficer"]).ToString();
            txtName.Text = Convert.ToString(dr["P1Name"]).ToString();
            txtAddress.Text = Convert.ToString(dr["P1Address"]).ToString();
            txtTdsRate.Text = Convert.ToString(dr["TdsRate"]).ToString();
            TxtNature.Text = Convert.ToString(dr["Nature"]).ToString();
            txtTcsRate.Text = Convert.ToString(dr["TcsRate"]).ToString();
            // The PAN is taken from the deductor master rather than the saved header row, so it
            // follows the current master value.
            DataRow dr1 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
            LblPan.Text = Convert.ToString(dr1["Pan"]);

            //P2
            txtP2ii.Text = Convert.ToString(dr["P2ii"]).ToString();
            txtP2iv.Text = Convert.ToString(dr["p2iv"]).ToString();
            txtP2v.Text = Convert.ToString(dr["p2v"]).ToString();
            txtP2vi.Text = Convert.ToString(dr["p2vi"]).ToString();
            txtP2vii.Text = Convert.ToString(dr["p2vii"]).ToString();

            txtatax.Text = Convert.ToString(dr["p2atax"]).ToString();
            txtatds.Text = Convert.ToString(dr["p2atds"]).ToString();
            txtatcs.Text = Convert.ToString(dr["p2atcs"]).ToString();
            txty1.Text = Convert.ToString(dr["p2year1"]).ToString();
            txty2.Text = Convert.ToString(dr["p2year2"]).ToString();
            txty3.Text = Convert.ToString(dr["p2year3"]).ToString();
            txtinc1.Text = Convert.ToString(dr["p2inc1"]).ToString();
            txtinc2.Text = Convert.ToString(dr["p2inc2"]).ToString();
            txtinc3.Text = Convert.ToString(dr["p2inc3"]).ToString();
            txtttax1.Text = Convert.ToString(dr["p2ttax1"]).ToString();
            txtttax2.Text = Convert.ToString(dr["p2ttax2"]).ToString();
            txtttax3.Text = Convert.ToString(dr["p2ttax3"]).ToString();

          
            txtverifyi.Text = Convert.ToString(dr["verifyI"]).ToString();
            txtveritrustee.Text = Convert.ToString(dr["verifytrustee"]).ToString();
            // The verification date is reformatted only when the stored value is not blank;
            // otherwise the box keeps whatever was set earlier in this request.
            if (dr["veriDate"].ToString().Trim() != "")
                txtvdate.Text = Convert.ToDateTime(dr["veriDate"]).ToString("dd - MMM - yyyy");
            txtvplace.Text = Convert.ToString(dr["veriplace"]).ToString();
            txtvaddress.Text = Convert.ToString(dr["veriAddress"]).ToString();
            RblstSch1.SelectedValue = Convert.ToString(dr["anxsch1"]).ToString();
            RblstSch2.SelectedValue = Convert.ToString(dr["anxsch2"]).ToString();
            
            //Set Value to Column            
            frn.setCheckListValue(ChkListPay, Convert.ToString(dr["ChkValue"]).ToString());
            ChkTDs.Checked = Convert.ToBoolean(dr["ChkTDs"]);
            ChkTcs.Checked = Convert.ToBoolean(dr["ChkTcs"]);
            // Mirror labels are re-synced with the loaded name and address, matching what the
            // key-up scripts do in the browser.
            lblN1.Text = txtName.Text;
            LblN2.Text = txtName.Text;
            LblAd1.Text = txtAddress.Text;
            LblAd2.Text = txtAddress.Text;
            
        }
    }
    /// <summary>
    /// Recursively visits every descendant of ctrl. The exact type comparison means only plain
    /// TextBox controls get the linen focus and white blur colours; controls derived from TextBox
    /// are passed over.
    /// </summary>
    private void setTextColor(System.Web.UI.Control ctrl)
    {

        if (ctrl.HasControls())
        {
            for (int i = 0; i < ctrl.Controls.Count; i++)
            {
                if (ctrl.Controls[i].GetType() == typeof(System.Web.UI.WebControls.TextBox))
                {
                    System.Web.UI.WebControls.TextBox tb = (System.Web.UI.WebControls.TextBox)ctrl.Controls[i];
                    tb.Attributes.Add("onfocus", tb.ClientID + ".style.background='linen';");
                    tb.Attributes.Add("onblur", tb.ClientID + ".style.background='white';");
                }
                // Recursion happens for every child, matched or not, so text boxes inside panels
                // and tabs at any depth are reached.
                setTextColor(ctrl.Controls[i]);
            }
        }

    }
    /// <summary>
    /// Save order: every grid's rows are written first, each in its own delete-and-insert pass,
    /// then the header row; the redirect happens only when the header save reports success. Grid
    /// saves run outside saveData's try block, so an exception in one propagates out of this
    /// handler before the header is written.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        //For Gridview
        SaveGridInTable(GridView1);
        SaveGridInTable(GridView2);
        //Annexure I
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
        SaveGridInTable(GridViewAnIIShI); //Anx2 Para 1
        SaveGridInTable(GridViewAnIIShII); //Anx2 Para 3
        //End Annexure
        SaveGridInTable(GridViewV);
        SaveGridInTable(GridViewVI);
        SaveGridInTable(GridViewVII);
        SaveGridInTable(GridViewVIII);
        SaveGridInTable(GridViewIX);
        SaveGridInTable(GridViewAnIA);
        // On failure saveData has already queued an alert, and the page renders again with the
        // user's input still in place.
        if (saveData()) Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Writes the header through usp_itf_Form13MasterLatest and returns true; if the call throws,
    /// it queues a browser alert and returns false.
    /// </summary>
    private bool saveData()
    {
       string strValue = frn.getCheckListValue(ChkListPay);
       string st = txtvdate.Text;             
       // An empty verification date is sent as null; any other text is parsed and sent back as
       // dd-MMM-yyyy, so 07-Jan-2011 passes through unchanged.
       if (st=="") st =null; else st=Convert.ToDateTime(st).ToString("dd-MMM-yyyy");
       try
       {
           // HndClid, which SetAddRowEvent fills with a row's text box id, is emptied before the
           // header is saved.
           HndClid.Value = "";
           // Parameter names are one "~"-separated string and the values follow in the same order,
           // 38 of each: the n-th name binds to the n-th value, so adding a field means inserting
           // into both lists at the same position. CreationDate is the server's current date at
           // midnight, from DateTime.Now.Date.
           dcn.ExecNonQry("usp_itf_Form13MasterLatest", "@UserId~@SrNo~@PartyCode~@AssYear~@AssessingOfficer~@P1Name~@P1Address~@TdsRate~@Nature~@TcsRate~@P2ii~@p2iv~@p2v~@p2vi~@p2vii~@p2atax~@p2atds~@p2atcs~@p2year1~@p2year2~@p2year3" +
                                                                            "~@p2inc1~@p2inc2~@p2inc3~@p2ttax1~@p2ttax2~@p2ttax3~@verifyI~@verifytrustee~@veriDate~@veriplace" +
                                                                            "~@veriAddress~@anxsch1~@anxsch2~@CreationDate~@ChkValue~@ChkTds~@ChkTcs", 
                                                                HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, HdnAssYear.Value, txtTo.Text,
                                                                txtName.Text, txtAddress.Text, txtTdsRate.Text, TxtNature.Text, txtTcsRate.Text,
                                                                txtP2ii.Text, txtP2iv.Text, txtP2v.Text, txtP2vi.Text, txtP2vii.Text, txtatax.Text, txtatds.Text, txtatcs.Text, txty1.Text,
                                                                txty2.Text, txty3.Text, txtinc1.Text, txtinc2.Text, txtinc3.Text, txtttax1.Text, txtttax2.Text, txtttax3.Text,
                                                                txtverifyi.Text, txtveritrustee.Text, st, txtvplace.Text, txtvaddress.Text,
                                                                RblstSch1.SelectedValue, RblstSch2.SelectedValue,DateTime.Now.Date,strValue,ChkTDs.Checked,ChkTcs.Checked);
          
       }
       catch
       {
           // Any exception from the call lands here; the fixed alert is registered under the key
           // SaveFailed, so it appears once per response.
           ClientScript.RegisterStartupScript(this.GetType(), "SaveFailed", "alert('The form could not be saved. Please check the values entered.');", true);
           return false;
       }

        return true;
    }

    /// <summary>
    /// Prepares keyboard entry on a grid's last row: the last column's text box gets an onkeydown
    /// script given the add-more button's client id, and the first column's text box id goes into
    /// the supplied hidden field and HndClid and receives focus. An empty grid is left alone. Only
    /// the last row is wired, so this has to run again after any rebind.
    /// </summary>
    private void  SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        if (Grid.Rows.Count > 0)
        {
            int RowNo = Grid.Rows.Count - 1;
            int ColNo = Grid.Columns.Count - 1;
                // Controls[1] is the TextBox inside the template cell, with index 0 taken to be
                // the literal before it; the cast fails if the template layout changes.
                TextBox tb2 = (TextBox)Grid.Rows[RowNo].Cells[ColNo].Controls[1];
                if (Grid.ID.ToUpper() != "GRIDVIEW2" || Grid.ID.ToUpper() != "GRIDVIEWV")
                    tb2.Attributes.Add("onkeydown", "return check_digit_keypressInGrid(this," + btnadd.ClientID + ")");
                else
                    tb2.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");
                // When several grids are wired in one request, each Focus call replaces the
                // previous one, so the last grid processed keeps the focus and HndClid holds that
                // grid's id.
                TextBox tb = (TextBox)Grid.Rows[RowNo].Cells[0].Controls[1];
                HdnNewRowInfo.Value = tb.ClientID;
                HndClid.Value = tb.ClientID;
                tb.Focus();
            
        }
    }

    /// <summary>
    /// Highlights the last row in cyan and stores its zero-based index, so a delete straight after
    /// targets it. With 4 rows the field becomes "3", replacing the row count 4 that RowDataBound
    /// left there.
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
    /// Captures the grid's current text into the table through ClsDataSource, rebinds the grid to
    /// the returned table and returns it; callers must store the result back in Session themselves.
    /// </summary>
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl)
    {
        ClsDataSource cl = new ClsDataSource();
        GrdTbl = cl.saveTableInGrid(grv, GrdTbl);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
  
    /// <summary>
    /// Captures edits first so the rebind does not lose typed text, then inserts a row of empty
    /// strings, one per grid column, so the table needs at least that many columns. The new row
    /// goes in at the index equal to the number of displayed rows: with 3 rows shown it lands at
    /// index 3.
    /// </summary>
    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        DataRow dr = GrdTbl.NewRow();
        for (int j = 0; j < grv.Columns.Count; j++)
            dr[j] = "";
        // If the table holds more rows than the grid shows, InsertAt places the new row before
        // those extra rows rather than at the end.
        GrdTbl.Rows.InsertAt(dr, grv.Rows.Count);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
    
    /// <summary>
    /// Captures the user's edits first, then removes the row whose index is in the hidden field. An
    /// index beyond the grid removes nothing. With 3 rows: index 5 removes nothing, index 1 removes
    /// row 1, index 2 removes row 2.
    /// </summary>
    private DataTable DeleteRow(GridView grv, DataTable GrdTbl,HiddenField RowNo)
    {
     // Edits are captured before deleting so the remaining rows keep what the user typed.
     ClsDataSource cl = new ClsDataSource();
     GrdTbl = cl.saveTableInGrid(grv, GrdTbl);
     // A blank row-number field skips the delete and the rebind; the table is still returned with
     // the captured edits.
     if (RowNo.Value.ToString().Trim() != "")
        {
            // Parses the stored index, so non-numeric text throws. The index is applied straight
            // to the table's rows, which relies on table order matching grid order.
            int i = Convert.ToInt16(RowNo.Value);
            if (i > grv.Rows.Count - 1) i = -1;          // To reststrict Row Out Of Range Error
            if (i >= 0 && i <= grv.Rows.Count - 1) GrdTbl.Rows[i].Delete();
            grv.DataSource = GrdTbl;
            grv.DataBind();
         }
         return GrdTbl;
    }
   #region Save Gridiview in DataTabe
   /// <summary>
   /// Wraps text as a SQL string literal, doubling each single quote and treating null as empty:
   /// it's becomes 'it''s' and null becomes ''.
   /// </summary>
   private string SqlValue(string value)
   {
       return "'" + (value ?? "").Replace("'", "''") + "'";
   }

   /// <summary>
   /// Replaces one grid's stored rows: deletes every transaction row for the user, record number,
   /// grid ID and party, then inserts one row for each grid row with any non-blank cell. Cell text
   /// goes into Field1, Field2 and so on by column position. RowNo counts only inserted rows, so
   /// rows filled, blank, filled are stored as RowNo 0 and 1. The grid's Session cache is dropped
   /// at the end.
   /// </summary>
   public void SaveGridInTable(GridView grv)
    {
        String st;
        String str; // String Variable to Execute sql statement
        int j = 0;  //Index for colum No
        int ValidRow = 0;
        int Chk = 0;
        string strTemp;
        string sPoint;
        int i = 0; //Index for Row No.
        int Chkint;

        sPoint = "";
        strTemp = "";
        str = "";
        sPoint = grv.ID;
        Chkint = 0;
        i = 0;
        st = HdnSrNo.Value;
        // A new form has record number 0, so the number to store under is the first cell of the
        // first row from usp_itf_GetMax; with no row returned, st stays "0". Button1_Click saves
        // the grids before the header, so this lookup runs before the new header row is written.
        if (Convert.ToInt16(st) == 0)
        {
            dst = dcn.FillDataset("usp_itf_GetMax", "@FieldName~@UserId~@PartyCode~@TableName", "SrNo", HdnUserId.Value, HdnPartyCode.Value, "tbl_itf_Form13Latest");
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0) st = Convert.ToString(dst.Tables[0].Rows[0][0]);
        }
        // Deleting first makes the save repeatable: saving the same record twice leaves one set of
        // rows for this grid, not two.
        strTemp = "Delete  From tbl_itf_Form13Latest_Transaction where UserId=" + SqlValue(HdnUserId.Value) + " and SrNo=" + SqlValue(st) + " and sPoint=" + SqlValue(grv.ID) + " and PartyCode= " + SqlValue(HdnPartyCode.Value) + " ";
        dcn.ExecNonQryText(strTemp);
        for (i = 0; i < grv.Rows.Count; i++)
        {
            strTemp = "";
            ValidRow=0;
            str = "INSERT INTO tbl_itf_Form13Latest_Transaction (UserId,SrNo,RowNo, sPoint,PartyCode, ";
            // The fixed key columns come first in both lists; RowNo is left unquoted because
            // Chkint is an integer.
            strTemp = "Values ( " + SqlValue(HdnUserId.Value) + " ," + SqlValue(st) + "," + Chkint + "," + SqlValue(sPoint) + " , " + SqlValue(HdnPartyCode.Value) + " , ";
            for (j = 0; j < grv.Columns.Count; j++)
            {
                TextBox tbx = (TextBox)grv.Rows[i].Cells[j].Controls[1];
                // A row counts as filled when any cell has non-whitespace text; an all-blank row
                // is assembled but never executed.
                if (tbx.Text.ToString().Trim() != "")
                    ValidRow = 1;
                // Every column is stored as text, numbers and dates included, exactly as typed
                // apart from the quote doubling.
                strTemp += SqlValue(tbx.Text) + ",";
                str = str + "Field" + (j + 1) + ",";
            }
            if (ValidRow==1)
            {
                // Both strings end with a comma from the loop; Trim removes nothing there because
                // the comma is last, so dropping the final character and adding " )" closes them.
                // With two columns the result is INSERT INTO tbl_itf_Form13Latest_Transaction
                // (UserId,SrNo,RowNo, sPoint,PartyCode, Field1,Field2 ) Values ( 'u'
                // ,'s',0,'GridView1' , 'p' , 'a','b' ).
                str = str.Trim(); strTemp = strTemp.Trim();
                Chk = str.Length - 1; str = str.Substring(0, Chk);
                Chk = strTemp.Length - 1; strTemp = strTemp.Substring(0, Chk);
                str += " )";
                strTemp += " )";
                str = str + " " + strTemp + "";
                dcn.ExecNonQryText(str);
                // Incremented only for rows actually inserted, which keeps RowNo free of gaps.
                Chkint = Chkint + 1;
            }
           
        }
        // With the cache removed, a later add or delete in this session finds no table under this
        // key until the grid is loaded again.
        Session.Remove(grv.ID + "Table");
    }
    #endregion

   #region Gridview Event
   /// <summary>
   /// Wires each GridView1 data row as it binds: focusing the first box selects its text and stores
   /// the row index in Hdn1, clicking the row calls SelectRow with the index, and frn gives the
   /// second box its date behaviour.
   /// </summary>
   protected void grv1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];            
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + Hdn1.ClientID + ".value=" + e.Row.RowIndex + ";");
            frn.SetDateText(tb2);
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn1.ClientID + " )");
            // Rewritten for each row, so once binding ends it holds the row count, one past the
            // last index. A delete before any row is picked therefore falls outside the grid, and
            // DeleteRow removes nothing.
            Hdn1.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    } 
    /// <summary>
    /// Same wiring for GridView2 through Hdn2, except that its second box takes digits only; Hdn2
    /// ends binding as the row count, as in GridView1.
    /// </summary>
    protected void grv2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + Hdn2.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn2.ClientID + " )");
            Hdn2.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// First annexure grid: the first box tracks the row in HdnAnIShIRowNo, the second, fourth and
    /// fifth boxes take digits only, and the third is a date box. These cell positions must match
    /// the grid template.
    /// </summary>
    protected void GridViewAnIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(tb3);
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIRowNo.ClientID + " )");
            HdnAnIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Second annexure grid: digits only in the second and sixth boxes, a date box in the third,
    /// and free text in the fourth and fifth.
    /// </summary>
    protected void GridViewAnIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(tb3);
            tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIRowNo.ClientID + " )");
            HdnAnIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern: the first box tracks the row in HdnAnIShIIIRowNo and the second takes
    /// digits only.
    /// </summary>
    protected void GridViewAnIShIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShIIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIIRowNo.ClientID + " )");
            HdnAnIShIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Digits only in the second, fourth, fifth and sixth boxes; the third stays free text.
    /// </summary>
    protected void GridViewAnIShIV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShIVRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIVRowNo.ClientID + " )");
            HdnAnIShIVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// The second box, marked Month, gets no key filter, while boxes three to six take digits only.
    /// </summary>
    protected void GridViewAnIShV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];// Month
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShVRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVRowNo.ClientID + " )");
            HdnAnIShVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern again, tracking the selection in HdnAnIShVIRowNo.
    /// </summary>
    protected void GridViewAnIShVI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShVIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIRowNo.ClientID + " )");
            HdnAnIShVIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Digits only in the second and fourth to sixth boxes; the third stays free text.
    /// </summary>
    protected void GridViewAnIShVII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];
            
            
            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShVIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIRowNo.ClientID + " )");
            HdnAnIShVIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern, tracking the selection in HdnAnIShVIIIRowNo.
    /// </summary>
    protected void GridViewAnIShVIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShVIIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIIRowNo.ClientID + " )");
            HdnAnIShVIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    
    /// <summary>
    /// Two date boxes, the second and fourth; the fifth takes digits only and the third stays free
    /// text.
    /// </summary>
    protected void GridViewAnIShIX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
 
            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShIXRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            frn.SetDateText(tb2);
            frn.SetDateText(tb4);
            tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");           
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIXRowNo.ClientID + " )");
            HdnAnIShIXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern with the digit filter on the second box, tracking HdnAnIShXRowNo.
    /// </summary>
    protected void GridViewAnIShX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShXRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXRowNo.ClientID + " )");
            HdnAnIShXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern with the digit filter on the second box, tracking HdnAnIShXIRowNo.
    /// </summary>
    protected void GridViewAnIShXI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShXIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIRowNo.ClientID + " )");
            HdnAnIShXIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern with the digit filter on the second box, tracking HdnAnIShXIIRowNo.
    /// </summary>
    protected void GridViewAnIShXII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];

            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

            tb1.Attributes.Add("onFocus", "SelectTextData(" + tb1.ClientID + ");" + HdnAnIShXIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIIRowNo.ClientID + " )");
            HdnAnIShXIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    //Schedule II
    protected void GridViewAnIIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // First Schedule II grid: the second box is a date box, the fourth takes digits only, the
        // third has no handler, and the first tracks HdnAnIIShIRowNo.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(tb2);
            tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnAnIIShIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIRowNo.ClientID + " )");
            HdnAnIIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Two-column pattern with digits on the second box, tracking HdnAnIARowNo.
    /// </summary>
    protected void GridViewAnIA_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnAnIARowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIARowNo.ClientID + " )");
            HdnAnIARowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    /// <summary>
    /// Same layout as the first Schedule II grid, with the selection kept in HdnAnIIShIIRowNo.
    /// </summary>
    protected void GridViewAnIIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
            tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(tb2);
            tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnAnIIShIIRowNo.ClientID + ".value=" + e.Row.RowIndex + ";");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIIRowNo.ClientID + " )");
            HdnAnIIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    #endregion

    #region Annexure I Events
    /// <summary>
    /// Add-more for the first annexure grid: reload the cached table, capture edits, cache, append
    /// a blank row, cache again, re-wire the new last row and select it. Because Session is written
    /// between steps, the cache already holds the captured edits if the append throws. AddNewRow
    /// captures a second time before inserting.
    /// </summary>
    protected void AddMoreAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = DT;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        DT = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = DT;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
        SelectDefaultRow(GridViewAnIShI, HdnAnIShIRowNo);
    }

    /// <summary>
    /// Adds a blank row without a separate capture step, since AddNewRow captures edits itself, and
    /// leaves HdnAnIShIRowNo at the row count set during binding.
    /// </summary>
    protected void ButtonAddRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = DT;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }

    /// <summary>
    /// Deletes the row whose index HdnAnIShIRowNo holds; with no row picked the field holds the row
    /// count and nothing is removed. The new last row is re-wired afterwards because the rebind
    /// replaced the rows.
    /// </summary>
    protected void ButtonDelRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session[GridViewAnIShI.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShI, DtblAnIShI, HdnAnIShIRowNo);
        DtblAnIShI = DT;
        Session[GridViewAnIShI.ID + "Table"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }

    //Add For Annexure I
    protected void AddMoreAnIA_Click(object sender, EventArgs e)
    {
        // Add-more for GridViewAnIA with the same step order, selecting the new row through
        // HdnAnIARowNo and writing its first-box id to HdnAnIACLID.
        DtblAnIA = (DataTable)Session[GridViewAnIA.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIA, DtblAnIA);
        DtblAnIA = DT;
        Session[GridViewAnIA.ID + "Table"] = DtblAnIA;
        DT = AddNewRow(GridViewAnIA, DtblAnIA);
        DtblAnIA = DT;
        Session[GridViewAnIA.ID + "Table"] = DtblAnIA;
        SetAddRowEvent(GridViewAnIA, HdnAnIACLID, AddMoreAnIA);
        SelectDefaultRow(GridViewAnIA, HdnAnIARowNo);
    }

    /// <summary>
    /// Plain add for GridViewAnIA; the selection field keeps the row count from binding, so a
    /// delete straight after removes nothing.
    /// </summary>
    protected void ButtonAddRowAnIA_Click(object sender, EventArgs e)
    {
        DtblAnIA = (DataTable)Session[GridViewAnIA.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIA, DtblAnIA);
        DtblAnIA = DT;
        Session[GridViewAnIA.ID + "Table"] = DtblAnIA;
        SetAddRowEvent(GridViewAnIA, HdnAnIACLID, AddMoreAnIA);
    }

    /// <summary>
    /// Deletes the GridViewAnIA row picked in the browser, whose index the row-click and first-box
    /// focus scripts write into HdnAnIARowNo.
    /// </summary>
    protected void ButtonDelRowAnIA_Click(object sender, EventArgs e)
    {
        DtblAnIA = (DataTable)Session[GridViewAnIA.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIA, DtblAnIA, HdnAnIARowNo);
        DtblAnIA = DT;
        Session[GridViewAnIA.ID + "Table"] = DtblAnIA;
        SetAddRowEvent(GridViewAnIA, HdnAnIACLID, AddMoreAnIA);
    }
    //To add 2nd Grid
    protected void AddMoreAnIShII_Click(object sender, EventArgs e)
    {
        // Add-more for the second annexure grid: capture, cache, append, cache, re-wire and select
        // run in the same order as for the first grid.
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = DT;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        DT = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = DT;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
        SelectDefaultRow(GridViewAnIShII, HdnAnIShIIRowNo);
    }

    /// <summary>
    /// Plain add for the second annexure grid, leaving HdnAnIShIIRowNo at the row count.
    /// </summary>
    protected void ButtonAddRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = DT;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }

    /// <summary>
    /// Delete for the second annexure grid by the index in HdnAnIShIIRowNo, then re-wiring of the
    /// new last row.
    /// </summary>
    protected void ButtonDelRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session[GridViewAnIShII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShII, DtblAnIShII, HdnAnIShIIRowNo);
        DtblAnIShII = DT;
        Session[GridViewAnIShII.ID + "Table"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }
    //To add 3 rd Grid
    protected void AddMoreAnIShIII_Click(object sender, EventArgs e)
    {
        // Add-more for the third annexure grid; the new row is selected through HdnAnIShIIIRowNo.
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = DT;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        DT = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = DT;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
        SelectDefaultRow(GridViewAnIShIII, HdnAnIShIIIRowNo);
    }

    /// <summary>
    /// Plain add for the third annexure grid; only Session and the field receive the new table.
    /// </summary>
    protected void ButtonAddRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = DT;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }

    /// <summary>
    /// Delete for the third annexure grid, driven by HdnAnIShIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session[GridViewAnIShIII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShIII, DtblAnIShIII, HdnAnIShIIIRowNo);
        DtblAnIShIII = DT;
        Session[GridViewAnIShIII.ID + "Table"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }
    //To add 4 Grid
    protected void AddMoreAnIShIV_Click(object sender, EventArgs e)
    {
        // Add-more for the fourth annexure grid, selecting through HdnAnIShIVRowNo and wiring
        // HdnAnIShIVCLID.
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = DT;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        DT = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = DT;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
        SelectDefaultRow(GridViewAnIShIV, HdnAnIShIVRowNo);
    }

    /// <summary>
    /// Plain add for the fourth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = DT;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }

    /// <summary>
    /// Delete for the fourth annexure grid by the index in HdnAnIShIVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session[GridViewAnIShIV.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShIV, DtblAnIShIV, HdnAnIShIVRowNo);
        DtblAnIShIV = DT;
        Session[GridViewAnIShIV.ID + "Table"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }
    //To add 5 Grid
    protected void AddMoreAnIShV_Click(object sender, EventArgs e)
    {
        // Add-more for the fifth annexure grid, selecting through HdnAnIShVRowNo.
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = DT;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        DT = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = DT;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
        SelectDefaultRow(GridViewAnIShV, HdnAnIShVRowNo);
    }

    /// <summary>
    /// Plain add for the fifth annexure grid; the new row is placed after the rows currently shown.
    /// </summary>
    protected void ButtonAddRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = DT;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }

    /// <summary>
    /// Delete for the fifth annexure grid by the index in HdnAnIShVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session[GridViewAnIShV.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShV, DtblAnIShV, HdnAnIShVRowNo);
        DtblAnIShV = DT;
        Session[GridViewAnIShV.ID + "Table"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }
    //To add 6 Grid VI
    protected void AddMoreAnIShVI_Click(object sender, EventArgs e)
    {
        // Add-more for the sixth annexure grid, selecting through HdnAnIShVIRowNo.
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = DT;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        DT = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = DT;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
        SelectDefaultRow(GridViewAnIShVI, HdnAnIShVIRowNo);
    }

    /// <summary>
    /// Plain add for the sixth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = DT;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }

    /// <summary>
    /// Delete for the sixth annexure grid by the index in HdnAnIShVIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session[GridViewAnIShVI.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShVI, DtblAnIShVI, HdnAnIShVIRowNo);
        DtblAnIShVI = DT;
        Session[GridViewAnIShVI.ID + "Table"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }
    //To add 7 Grid VII
    protected void AddMoreAnIShVII_Click(object sender, EventArgs e)
    {
        // Add-more for the seventh annexure grid, selecting through HdnAnIShVIIRowNo.
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = DT;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        DT = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = DT;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
        SelectDefaultRow(GridViewAnIShVII, HdnAnIShVIIRowNo);
    }

    /// <summary>
    /// Plain add for the seventh annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = DT;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }

    /// <summary>
    /// Delete for the seventh annexure grid by the index in HdnAnIShVIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session[GridViewAnIShVII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShVII, DtblAnIShVII, HdnAnIShVIIRowNo);
        DtblAnIShVII = DT;
        Session[GridViewAnIShVII.ID + "Table"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }
    //To add 8 Grid VIII
    protected void AddMoreAnIShVIII_Click(object sender, EventArgs e)
    {
        // Add-more for the eighth annexure grid, selecting through HdnAnIShVIIIRowNo.
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = DT;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        DT = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = DT;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
        SelectDefaultRow(GridViewAnIShVIII, HdnAnIShVIIIRowNo);
    }

    /// <summary>
    /// Plain add for the eighth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = DT;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }

    /// <summary>
    /// Delete for the eighth annexure grid by the index in HdnAnIShVIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session[GridViewAnIShVIII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShVIII, DtblAnIShVIII, HdnAnIShVIIIRowNo);
        DtblAnIShVIII = DT;
        Session[GridViewAnIShVIII.ID + "Table"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }
    //To add 9 Grid IX
    protected void AddMoreAnIShIX_Click(object sender, EventArgs e)
    {
        // Add-more for the ninth annexure grid, selecting through HdnAnIShIXRowNo.
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = DT;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        DT = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = DT;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
        SelectDefaultRow(GridViewAnIShIX, HdnAnIShIXRowNo);
    }

    /// <summary>
    /// Plain add for the ninth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = DT;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }

    /// <summary>
    /// Delete for the ninth annexure grid by the index in HdnAnIShIXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session[GridViewAnIShIX.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShIX, DtblAnIShIX, HdnAnIShIXRowNo);
        DtblAnIShIX = DT;
        Session[GridViewAnIShIX.ID + "Table"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }
    //To add 10 Grid X
    protected void AddMoreAnIShX_Click(object sender, EventArgs e)
    {
        // Add-more for the tenth annexure grid, selecting through HdnAnIShXRowNo.
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = DT;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        DT = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = DT;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
        SelectDefaultRow(GridViewAnIShX, HdnAnIShXRowNo);
    }

    /// <summary>
    /// Plain add for the tenth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = DT;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }

    /// <summary>
    /// Delete for the tenth annexure grid by the index in HdnAnIShXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session[GridViewAnIShX.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShX, DtblAnIShX, HdnAnIShXRowNo);
        DtblAnIShX = DT;
        Session[GridViewAnIShX.ID + "Table"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }
    //To add 11 Grid XI
    protected void AddMoreAnIShXI_Click(object sender, EventArgs e)
    {
        // Add-more for the eleventh annexure grid, selecting through HdnAnIShXIRowNo.
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = DT;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        DT = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = DT;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
        SelectDefaultRow(GridViewAnIShXI, HdnAnIShXIRowNo);
    }

    /// <summary>
    /// Plain add for the eleventh annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = DT;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }

    /// <summary>
    /// Delete for the eleventh annexure grid by the index in HdnAnIShXIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session[GridViewAnIShXI.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShXI, DtblAnIShXI, HdnAnIShXIRowNo);
        DtblAnIShXI = DT;
        Session[GridViewAnIShXI.ID + "Table"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }
    //To add 12 Grid XII
    protected void AddMoreAnIShXII_Click(object sender, EventArgs e)
    {
        // Add-more for the twelfth annexure grid, selecting through HdnAnIShXIIRowNo.
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = DT;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        DT = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = DT;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
        SelectDefaultRow(GridViewAnIShXII, HdnAnIShXIIRowNo);
    }

    /// <summary>
    /// Plain add for the twelfth annexure grid.
    /// </summary>
    protected void ButtonAddRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = DT;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }

    /// <summary>
    /// Delete for the twelfth annexure grid by the index in HdnAnIShXIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session[GridViewAnIShXII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIShXII, DtblAnIShXII, HdnAnIShXIIRowNo);
        DtblAnIShXII = DT;
        Session[GridViewAnIShXII.ID + "Table"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }
    //To add Schedule II First Grid
    protected void AddMoreAnIIShI_Click(object sender, EventArgs e)
    {
        // Add-more for the first Schedule II grid; this table lives in DtTableAnIIShI and is
        // selected through HdnAnIIShIRowNo.
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = DT;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        DT = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = DT;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SelectDefaultRow(GridViewAnIIShI, HdnAnIIShIRowNo);
    }

    /// <summary>
    /// Plain add for the first Schedule II grid.
    /// </summary>
    protected void ButtonAddRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = DT;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }

    /// <summary>
    /// Delete for the first Schedule II grid by the index in HdnAnIIShIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session[GridViewAnIIShI.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIIShI, DtTableAnIIShI, HdnAnIIShIRowNo);
        DtTableAnIIShI = DT;
        Session[GridViewAnIIShI.ID + "Table"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }
    //To add Scehdule II Second Grid
    protected void AddMoreAnIIShII_Click(object sender, EventArgs e)
    {
        // Add-more for the second Schedule II grid, selecting through HdnAnIIShIIRowNo.
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable DT = saveTableInGrid(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = DT;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        DT = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = DT;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
        SelectDefaultRow(GridViewAnIIShII, HdnAnIIShIIRowNo);
    }

    /// <summary>
    /// Plain add for the second Schedule II grid.
    /// </summary>
    protected void ButtonAddRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable DT = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = DT;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    /// <summary>
    /// Delete for the second Schedule II grid by the index in HdnAnIIShIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session[GridViewAnIIShII.ID + "Table"];
        DataTable DT = DeleteRow(GridViewAnIIShII, DtTableAnIIShII, HdnAnIIShIIRowNo);
        DtTableAnIIShII = DT;
        Session[GridViewAnIIShII.ID + "Table"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    #endregion

    #region For Annexure II Events

    /// <summary>
    /// Add-more for GridView1 with the same step order as the annexure grids, selecting the new row
    /// through Hdn1 so that a delete straight after targets it.
    /// </summary>
    protected void BtnAddMore1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable DT = saveTableInGrid(GridView1, DTable1);
        DTable1 = DT;
        Session[GridView1.ID + "Table"] = DTable1;
        DT = AddNewRow(GridView1, DTable1);
        DTable1 = DT;
        Session[GridView1.ID + "Table"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SelectDefaultRow(GridView1, Hdn1);
    }

    /// <summary>
    /// Adds a blank row to GridView1 after the rows shown; Hdn1 keeps the row count from binding.
    /// </summary>
    protected void ButtonAddRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable DT = AddNewRow(GridView1, DTable1);
        DTable1 = DT;
        Session[GridView1.ID + "Table"] = DTable1;        
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }
    /// <summary>
    /// Delete for GridView1 by the index in Hdn1, which the focus and click scripts set in the
    /// browser.
    /// </summary>
    protected void ButtonDeleteRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session[GridView1.ID + "Table"];
        DataTable DT = DeleteRow(GridView1, DTable1, Hdn1);
        DTable1 = DT;
        Session[GridView1.ID + "Table"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }
    //To add 2nd Grid
    protected void BtnAddMore2_Click(object sender, EventArgs e)
    {
        // Add-more for GridView2, selecting the new row through Hdn2 and wiring HdnAdMore2.
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable DT = saveTableInGrid(GridView2, DTable2);
        DTable2 = DT;
        Session[GridView2.ID + "Table"] = DTable2;
        DT = AddNewRow(GridView2, DTable2);
        DTable2 = DT;
        Session[GridView2.ID + "Table"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
        SelectDefaultRow(GridView2, Hdn2);
    }

    /// <summary>
    /// Plain add for GridView2; Hdn2 keeps the row count from binding.
    /// </summary>
    protected void ButtonAddRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable DT = AddNewRow(GridView2, DTable2);
        DTable2 = DT;
        Session[GridView2.ID + "Table"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }
    /// <summary>
    /// Delete for GridView2 by the index in Hdn2.
    /// </summary>
    protected void ButtonDeleteRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session[GridView2.ID + "Table"];
        DataTable DT = DeleteRow(GridView2, DTable2, Hdn2);
        DTable2 = DT;
        Session[GridView2.ID + "Table"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }
    #endregion

    #region Annexture III Events

    /// <summary>
    /// One handler serves grids V to IX and picks its wiring by the sender's ID; each branch
    /// follows the usual row pattern with its own row-index field. Grid V has a date box in its
    /// third column and no digit filters, while grids VI to IX filter every box after the first to
    /// digits.
    /// </summary>
    protected void GridViewV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (((GridView)sender).ID.Equals(GridViewV.ID))
            {
                TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
                frn.SetDateText(tb3);
                tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnGRDVRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVRowIndex.ClientID + " )");
                HdnGRDVRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }
            else if (((GridView)sender).ID.Equals(GridViewVI.ID))
            {
                TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
                tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnGRDVIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIRowIndex.ClientID + " )");
                HdnGRDVIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }
            else if (((GridView)sender).ID.Equals(GridViewVII.ID))
            {
                TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];
                TextBox tb7 = (TextBox)e.Row.Cells[6].Controls[1];
                tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnGRDVIIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb7.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIIRowIndex.ClientID + " )");
                HdnGRDVIIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }
            else if (((GridView)sender).ID.Equals(GridViewVIII.ID))
            {
                TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];
                tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnGRDVIIIRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDVIIIRowIndex.ClientID + " )");
                HdnGRDVIIIRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }
            else if (((GridView)sender).ID.Equals(GridViewIX.ID))
            {
                TextBox tb = (TextBox)e.Row.Cells[0].Controls[1];
                TextBox tb2 = (TextBox)e.Row.Cells[1].Controls[1];
                TextBox tb3 = (TextBox)e.Row.Cells[2].Controls[1];
                TextBox tb4 = (TextBox)e.Row.Cells[3].Controls[1];
                TextBox tb5 = (TextBox)e.Row.Cells[4].Controls[1];
                TextBox tb6 = (TextBox)e.Row.Cells[5].Controls[1];
                tb.Attributes.Add("onFocus", "SelectTextData(" + tb.ClientID + ");" + HdnGRDIXRowIndex.ClientID + ".value=" + e.Row.RowIndex + ";");
                tb2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                tb6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
                e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnGRDIXRowIndex.ClientID + " )");
                HdnGRDIXRowIndex.Value = Convert.ToString(e.Row.RowIndex + 1);
            }
        }
    }
   
    /// <summary>
    /// Toolbar commands for grids V to IX: CommandName Add or Del selects the action and
    /// CommandArgument names the grid. Add appends a blank row through AddNewRow, which captures
    /// edits itself; Del removes the row in that grid's row-index field. Both write the result back
    /// to Session and re-wire the last row. Any other command name does nothing.
    /// </summary>
    protected void AddDelRowGRD_Command(object sender, CommandEventArgs e)
    {
        ClsDataSource cl = new ClsDataSource();
        DataTable DT = new DataTable();
        if (e.CommandName == "Add")
        {
            if (e.CommandArgument == "GridViewV")
            {
                // The Add branches store the new table only in Session; the DtblGridView fields
                // are set only by the Del branches.
                DT = (DataTable)Session[GridViewV.ID + "Table"];
                DT = AddNewRow(GridViewV, DT);
                Session[GridViewV.ID + "Table"] = DT;
                SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
            }
            else if (e.CommandArgument == "GridViewVI")
            {
                DT = (DataTable)Session[GridViewVI.ID + "Table"];
                DT = AddNewRow(GridViewVI, DT);
                Session[GridViewVI.ID + "Table"] = DT;
                SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
            }
            else if (e.CommandArgument == "GridViewVII")
            {
                DT = (DataTable)Session[GridViewVII.ID + "Table"];
                DT = AddNewRow(GridViewVII, DT);
                Session[GridViewVII.ID + "Table"] = DT;
                SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
            }
            else if (e.CommandArgument == "GridViewVIII")
            {
                DT = (DataTable)Session[GridViewVIII.ID + "Table"];
                DT = AddNewRow(GridViewVIII, DT);
                Session[GridViewVIII.ID + "Table"] = DT;
                SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
            }
            else if (e.CommandArgument == "GridViewIX")
            {
                DT = (DataTable)Session[GridViewIX.ID + "Table"];
                DT = AddNewRow(GridViewIX, DT);
                Session[GridViewIX.ID + "Table"] = DT;
                SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
            }
        }
        if (e.CommandName == "Del")
        {
            if (e.CommandArgument == "GridViewV")
            {
                DT = (DataTable)Session[GridViewV.ID + "Table"];
                // HdnGRDVRowIndex holds the row count after binding and the clicked row after a
                // click, so a delete with no row picked removes nothing.
                DT = DeleteRow(GridViewV, DT, HdnGRDVRowIndex);
                DtblGridViewV = DT;
                Session[GridViewV.ID + "Table"] = DtblGridViewV;
                SetAddRowEvent(GridViewV, HdnNewRowGRDV, BtnAddMoreGRDV);
            }
            else if (e.CommandArgument == "GridViewVI")
            {
                DT = (DataTable)Session[GridViewVI.ID + "Table"];
                DT = DeleteRow(GridViewVI, DT, HdnGRDVIRowIndex);
                DtblGridViewVI = DT;
                Session[GridViewVI.ID + "Table"] = DtblGridViewVI;
                SetAddRowEvent(GridViewVI, HdnNewRowGRDVI, BtnAddMoreGRDVI);
            }
            else if (e.CommandArgument == "GridViewVII")
            {
                DT = (DataTable)Session[GridViewVII.ID + "Table"];
                DT = DeleteRow(GridViewVII, DT, HdnGRDVIIRowIndex);
                DtblGridViewVII = DT;
                Session[GridViewVII.ID + "Table"] = DtblGridViewVII;
                SetAddRowEvent(GridViewVII, HdnNewRowGRDVII, BtnAddMoreGRDVII);
            }
            else if (e.CommandArgument == "GridViewVIII")
            {
                DT = (DataTable)Session[GridViewVIII.ID + "Table"];
                DT = DeleteRow(GridViewVIII, DT, HdnGRDVIIIRowIndex);
                DtblGridViewVIII = DT;
                Session[GridViewVIII.ID + "Table"] = DtblGridViewVIII;
                SetAddRowEvent(GridViewVIII, HdnNewRowGRDVIII, BtnAddMoreGRDVIII);
            }
            else if (e.CommandArgument == "GridViewIX")
            {
                DT = (DataTable)Session[GridViewIX.ID + "Table"];
                DT = DeleteRow(GridViewIX, DT, HdnGRDIXRowIndex);
                DtblGridViewIX = DT;
                Session[GridViewIX.ID + "Table"] = DtblGridViewIX;
                SetAddRowEvent(GridViewIX, HdnNewRowGRDIX, BtnAddMoreGRDIX);
            }
        }
    }
    /// <summary>
    /// Add-more for grids V to IX, chosen by the clicked button's ID; each branch captures edits,
    /// appends a blank row, caches the table and selects the new row. SetAddRowEvent here receives
    /// HdnGRDVId and its siblings, while Page_Load and the Add command pass the HdnNewRowGRD
    /// fields, so the first-box id lands in a different hidden field depending on the path.
    /// </summary>
    protected void AddMoreRow_Click(object sender, EventArgs e)
    {
        DataTable DT;
        if (((Button)sender).ID.Equals(BtnAddMoreGRDV.ID))
        {
            DT = (DataTable)Session[GridViewV.ID + "Table"];
            DT = saveTableInGrid(GridViewV, DT);
            DtblGridViewV = DT;
            Session[GridViewV.ID + "Table"] = DtblGridViewV;
            DT = AddNewRow(GridViewV, DtblGridViewV);
            DtblGridViewV = DT;
            Session[GridViewV.ID + "Table"] = DtblGridViewV;
            SetAddRowEvent(GridViewV, HdnGRDVId, BtnAddMoreGRDV);
            SelectDefaultRow(GridViewV, HdnGRDVRowIndex);
        }
        else if (((Button)sender).ID.Equals(BtnAddMoreGRDVI.ID))
        {
            DT = (DataTable)Session[GridViewVI.ID + "Table"];
            DT = saveTableInGrid(GridViewVI, DT);
            DtblGridViewVI = DT;
            Session[GridViewVI.ID + "Table"] = DtblGridViewVI;
            DT = AddNewRow(GridViewVI, DtblGridViewVI);
            DtblGridViewVI = DT;
            Session[GridViewVI.ID + "Table"] = DtblGridViewVI;
            SetAddRowEvent(GridViewVI, HdnGRDVIId, BtnAddMoreGRDVI);
            SelectDefaultRow(GridViewVI, HdnGRDVIRowIndex);
        }
        else if (((Button)sender).ID.Equals(BtnAddMoreGRDVII.ID))
        {
            DT = (DataTable)Session[GridViewVII.ID + "Table"];
            DT = saveTableInGrid(GridViewVII, DT);
            DtblGridViewVII = DT;
            Session[GridViewVII.ID + "Table"] = DtblGridViewVII;
            DT = AddNewRow(GridViewVII, DtblGridViewVII);
            DtblGridViewVII = DT;
            Session[GridViewVII.ID + "Table"] = DtblGridViewVII;
            SetAddRowEvent(GridViewVII, HdnGRDVIIId, BtnAddMoreGRDVII);
            SelectDefaultRow(GridViewVII, HdnGRDVIIRowIndex);
        }
        else if (((Button)sender).ID.Equals(BtnAddMoreGRDVIII.ID))
        {
            DT = (DataTable)Session[GridViewVIII.ID + "Table"];
            DT = saveTableInGrid(GridViewVIII, DT);
            DtblGridViewVIII = DT;
            Session[GridViewVIII.ID + "Table"] = DtblGridViewVIII;
            DT = AddNewRow(GridViewVIII, DtblGridViewVIII);
            DtblGridViewVIII = DT;
            Session[GridViewVIII.ID + "Table"] = DtblGridViewVIII;
            SetAddRowEvent(GridViewVIII, HdnGRDVIIIId, BtnAddMoreGRDVIII);
            SelectDefaultRow(GridViewVIII, HdnGRDVIIIRowIndex);
        }
        else if (((Button)sender).ID.Equals(BtnAddMoreGRDIX.ID))
        {
            // Grid IX branch, which writes the first-box id to HdnGRDIXd and selects the new row
            // through HdnGRDIXRowIndex.
            DT = (DataTable)Session[GridViewIX.ID + "Table"];
            DT = saveTableInGrid(GridViewIX, DT);
            DtblGridViewIX = DT;
            Session[GridViewIX.ID + "Table"] = DtblGridViewIX;
            DT = AddNewRow(GridViewIX, DtblGridViewIX);
            DtblGridViewIX = DT;
            Session[GridViewIX.ID + "Table"] = DtblGridViewIX;
            SetAddRowEvent(GridViewIX, HdnGRDIXd, BtnAddMoreGRDIX);
            SelectDefaultRow(GridViewIX, HdnGRDIXRowIndex);
        }
    }
    #endregion

}
