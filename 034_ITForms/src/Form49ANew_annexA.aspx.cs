/*
 * Loads, shows and saves one annex record for a party. On the first request it reads the year,
 * user, record number and party code from session. A positive record number reloads the saved
 * record and then refreshes both addresses from their stored ids; otherwise the form is seeded
 * from the party's master data and addresses. GetAddressDetailByCode writes its result into shared
 * page fields, and callers copy them into text boxes straight after each call. On exit, every
 * field is sent to one stored procedure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using System.Data.SqlClient;
using CO_Controls;
using CalriMex;
using System.Web.Services;
using System.Web.Script.Serialization;

using System.Web.SessionState;


public class ITForms_Form49ANew_annexA : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlHead Head1;
    protected HiddenField HdnUserId;
    protected HiddenField HdnSrNo;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    protected UpdateProgress UpdateProgress1;
    protected Panel Panel3;
    protected ScriptManager ScriptManager1;
    protected Button btnExit;
    protected UpdatePanel UpdatePanel1;
    protected RadioButtonList rdoTitle;
    protected TextBox txtName;
    protected TextBox txtfathername;
    protected TextBox txtDOB;
    protected Panel p1;
    protected HiddenField HdnAddId;
    protected Button ImpAdd;
    protected TextBox txtFlatR;
    protected TextBox txtPermisesR;
    protected TextBox txtRoadR;
    protected TextBox txtAreaR;
    protected TextBox txtTownR;
    protected TextBox txtStateR;
    protected TextBox txtPinR;
    protected TextBox txtCountryNameR;
    protected TextBox txtcntry;
    protected TextBox Txteml;
    protected TextBox Txtfx;
    protected HiddenField HdnAddIdO;
    protected Button ImpAddO;
    protected TextBox txtFlatO;
    protected TextBox txtPremisesO;
    protected TextBox txtRoadO;
    protected TextBox txtAreaO;
    protected TextBox txtTownO;
    protected TextBox txtStateO;
    protected TextBox txtPinO;
    protected TextBox txtCountryNameO;
    protected HtmlGenericControl div3;
    protected Panel p2;
    protected TextBox txtprevname;
    protected Panel p3;
    protected TextBox txtsigaddress;
    protected TextBox txtsigfullname;
    protected TextBox txtsigdesignation;
    protected TextBox txtsigdept;
    protected TextBox txtsig_idno;
    protected TextBox txtsig_tele;
    protected TextBox txtsig_mobile;
    protected TextBox txtsigdate;
    protected TextBox txtsigplace;
    protected Panel p4;
    protected UpdatePanel UpdatePanel2;
    protected HtmlForm form1;

    /// <summary>
    /// Used for date boxes and address-import buttons on every load; saveData replaces it with a
    /// fresh instance.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Scratch results of GetAddressDetailByCode; each lookup overwrites the fields its callers
    /// read, so they must be copied before the next lookup.
    /// </summary>
    private string FlatNo = "";
    private string HNo = "";
    private string BNum = "";
    private string Street = "";
    private string Area = "";
    private string PO = "";
    private string Taluka = "";
    private string Pin = "";
    private string Dis = "";
    private string City = "";
    private string State = "";
    /// <summary>
    /// "0" means no address row was found; it ends up in the hidden address-id fields.
    /// </summary>
    private string AddressId = "0";
    private string country = "";

    /// <summary>
    /// Holds the last result of fillFormData.
    /// </summary>
    private DataSet dst;

    /// <summary>
    /// Rebuilt in every Page_Load, because page fields do not survive between requests; dcn serves
    /// master data, loading and saving, and dcm serves the deductor lookup.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private CalriMex.CommFunctions.dataConnSQL dcm;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)(Context.Profile); }
    }
   
    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    /// <summary>
    /// Page fields are empty on every request, so the four keys are re-established first, either
    /// from session or from ViewState, before anything reads them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Stops the browser from reusing a cached copy, so going back re-requests the form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        dcn = new CalriMex.CommFunctions.dataConnSQL(0,0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0,0);
        // Runs on every request, before the postback split, so the date boxes are set up on
        // postbacks too.
        frn.SetDateText(txtDOB);
        frn.SetDateText(txtsigdate);
        if (!IsPostBack)
        {
            // Each session key must be present, or ToString throws on a null.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            ViewState["HdnAssYear"] = HdnAssYear.Value;
            ViewState["HdnUserId"] = HdnUserId.Value;
            ViewState["HdnSrNo"] = HdnSrNo.Value;
            ViewState["HdnPartyCode"] = HdnPartyCode.Value;
            // Convert.ToInt16 needs numeric text in Int16 range; an empty value throws a
            // FormatException. Zero or less means no saved record.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                fillFormData();
                // fillFormData has just set HdnAddId from the saved row. A non-empty id other than
                // "0" replaces the saved residence text with the current address record. If that
                // lookup finds nothing, the fields stay reset, so txtFlatR becomes a single space
                // (empty + " " + empty) and HdnAddId becomes "0".
                if (HdnAddId.Value.ToString() != "0" && HdnAddId.Value.ToString() != "") {
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddId.Value);
                    txtFlatR.Text = FlatNo + " " + HNo;
                    txtPermisesR.Text = BNum;
                    txtAreaR.Text = Area;
                    txtTownR.Text = City;
                    txtRoadR.Text = Street;
                    txtPinR.Text = Pin;
                    txtStateR.Text = State;
                    HdnAddId.Value = AddressId;
                    txtCountryNameR.Text = country;
                }
                // Same refresh for the office address, using its own stored id.
                if (HdnAddIdO.Value.ToString() != "0" && HdnAddIdO.Value.ToString() != "") {
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddIdO.Value);
                    txtFlatO.Text = FlatNo + " " + HNo;
                    txtPremisesO.Text = BNum;
                    txtAreaO.Text = Area;
                    txtTownO.Text = City;
                    txtRoadO.Text = Street;
                    txtPinO.Text = Pin;
                    txtStateO.Text = State;
                    HdnAddIdO.Value = AddressId;
                    txtCountryNameO.Text = country;
                }
            }
            else FillMasterData();

        }
        else
        {
            // ViewState carries the keys across postbacks, so session is not re-read here.
            HdnAssYear.Value = Convert.ToString(ViewState["HdnAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["HdnUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["HdnSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["HdnPartyCode"]);
        }

        // Runs after the hidden fields are restored, so both buttons get the current party code.
        // The country, fax and email boxes are shared by both calls.
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), txtFlatR, txtPermisesR, txtAreaR, txtRoadR, txtTownR, txtPinR, txtStateR, txtcntry, Txtfx, Txteml);
        frn.SetAddress(ImpAddO, HdnAddIdO, HdnPartyCode.Value.ToString(), txtFlatO, txtPremisesO, txtAreaO, txtRoadO, txtTownO, txtPinO, txtStateO, txtcntry, Txtfx, Txteml);

    }


    /// <summary>
    /// Seeds a new form from master data. The row returned here is indexed without a null check.
    /// </summary>
    protected void FillMasterData()
    {
        DataRow dr= dcn.FillDeductorFromArray(HdnPartyCode.Value,7, HdnUserId.Value);

        // Parts are joined with single spaces even when one is blank: "Ram", "" and "Das" give
        // "Ram  Das" with two spaces.
        string name = "";
        name = Convert.ToString(dr["FirstName"]);
        name = name + " " + Convert.ToString(dr["MiddleName"]);
        name = name + " " + Convert.ToString(dr["LastName"]);
        txtName.Text = name;
        // A blank DOB leaves the box untouched; otherwise it is reformatted as a two-digit day,
        // three-letter month and four-digit year.
        if(dr["DOB"].ToString().Trim()!="")
            txtDOB.Text = Convert.ToDateTime(dr["DOB"]).ToString("dd-MMM-yyyy");

        // Status "01" takes the title from Prefix, and any other status from BussPrefix. An
        // unrecognised prefix maps to -1, which clears the radio selection.
        if (Convert.ToString(dr["Status"]) == "01")
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["Prefix"].ToString()));
        else rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["BussPrefix"].ToString()));

        // The code passed selects which of the party's addresses is read; the found id is kept in
        // the hidden field so saveData stores it.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtFlatR.Text = FlatNo + " " + HNo;
        txtPermisesR.Text = BNum;
        txtAreaR.Text = Area;
        txtTownR.Text = City;
        txtRoadR.Text = Street;
        txtPinR.Text = Pin;
        txtStateR.Text = State;
        txtCountryNameR.Text = country;
        HdnAddId.Value = AddressId;

        GetAddressDetailByCode(HdnPartyCode.Value, 2);
        txtFlatO.Text = FlatNo + " " + HNo;
        txtPremisesO.Text = BNum;
        txtAreaO.Text = Area;
        txtTownO.Text = City;
        txtRoadO.Text = Street;
        txtPinO.Text = Pin;
        txtStateO.Text = State;
        txtCountryNameO.Text = country;
        HdnAddIdO.Value = AddressId;

        // The father's name is built the same way from the deductor row, with the same spacing on
        // blank parts.
        dr =dcm.FillDeductorData(HdnPartyCode.Value);
        name = Convert.ToString(dr["ffrname"]);
        name = name + " " + Convert.ToString(dr["fmdname"]);
        name = name + " " + Convert.ToString(dr["fltname"]);
        txtfathername.Text = name;

        dr = dcm.FillDeductorData(HdnPartyCode.Value);
        
    }

    /// <summary>
    /// Maps a title word to the radio index as text, ignoring case: "smt" gives "1". Anything else,
    /// including an empty string, gives "-1".
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string _Pref = "-1";
        switch (Prefix.ToUpper())
        {
            case "SHRI":
                _Pref ="0";
                break;
            case "SMT":
                _Pref ="1";
                break;
            case "KUMARI":
                _Pref ="2";
                break;
            case "M/S":
                _Pref ="3";
                break;
        }
        return _Pref;
    }

    /// <summary>
    /// An empty id routes the lookup to the code-based branch.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        GetAddressDetailByCode(ClintId, AddrCode, "");
    }
    
    /// <summary>
    /// The fields callers read are cleared first, so a failed lookup cannot show the previous
    /// address. A non-empty id fetches that one row. Otherwise the first row matching the address
    /// code is read. A non-numeric id makes Convert.ToInt32 throw.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode,string adrsid)
    {
        FlatNo = "";
        HNo = "";
        BNum = "";
        Area = "";
        City = "";
        Street = "";
        Pin = "";
        State = "";
        country = "";
        AddressId = "0";
        string tnd = "0";
        string tcd = AddrCode.ToString();
        if (adrsid != "") tnd = adrsid;

        IDataReader dr;
        DataRow drnew;

        // The address code is not passed in this branch; only the party and the id select the row.
        if (adrsid != "")
        {
            drnew = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", ClintId, Convert.ToInt32(adrsid), 0);
            // Nothing found: return with the cleared values and AddressId "0".
            if (drnew == null)
            {
                return;
            }
            // Each column is copied only when non-blank after trimming, so blank columns keep the
            // cleared empty value.
            if (drnew["flatno"].ToString().Trim() != "") FlatNo = drnew["flatno"].ToString().Trim();
            if (drnew["hno"].ToString().Trim() != "") HNo = drnew["hno"].ToString().Trim();
            if (drnew["bunm"].ToString().Trim() != "") BNum = drnew["bunm"].ToString().Trim();
            if (drnew["street"].ToString().Trim() != "") Street = drnew["street"].ToString().Trim();
            if (drnew["area"].ToString().Trim() != "") Area = drnew["area"].ToString().Trim();
            if (drnew["postoffice"].ToString().Trim() != "") PO = drnew["postoffice"].ToString().Trim();
            if (drnew["taluka"].ToString().Trim() != "") Taluka = drnew["taluka"].ToString().Trim();
            if (drnew["city"].ToString().Trim() != "") City = drnew["city"].ToString().Trim();
            if (drnew["district"].ToString().Trim() != "") Dis = drnew["district"].ToString().Trim();
            if (drnew["pin"].ToString().Trim() != "") Pin = drnew["pin"].ToString().Trim();
            if (drnew["state"].ToString().Trim() != "") State = drnew["state"].ToString().Trim();
            if (drnew["Addressid"].ToString().Trim() != "") AddressId = drnew["Addressid"].ToString().Trim();
            if (drnew["country"].ToString().Trim() != "") country = drnew["country"].ToString().Trim();
        }
        else
        {
            // In this branch tnd is always "0", so the address code alone picks the row.
            dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(tnd), Convert.ToInt32(tcd), true);

            // Only the first row is read; with no row, every field stays cleared.
            if (dr.Read())
            {
                if (dr["flatno"].ToString().Trim() != "") FlatNo = dr["flatno"].ToString().Trim();
                if (dr["hno"].ToString().Trim() != "") HNo = dr["hno"].ToString().Trim();
                if (dr["bunm"].ToString().Trim() != "") BNum = dr["bunm"].ToString().Trim();
                if (dr["street"].ToString().Trim() != "") Street = dr["street"].ToString().Trim();
                if (dr["area"].ToString().Trim() != "") Area = dr["area"].ToString().Trim();
                if (dr["postoffice"].ToString().Trim() != "") PO = dr["postoffice"].ToString().Trim();
                if (dr["taluka"].ToString().Trim() != "") Taluka = dr["taluka"].ToString().Trim();
                if (dr["city"].ToString().Trim() != "") City = dr["city"].ToString().Trim();
                if (dr["district"].ToString().Trim() != "") Dis = dr["district"].ToString().Trim();
                if (dr["pin"].ToString().Trim() != "") Pin = dr["pin"].ToString().Trim();
                if (dr["state"].ToString().Trim() != "") State = dr["state"].ToString().Trim();
                if (dr["Addressid"].ToString().Trim() != "") AddressId = dr["Addressid"].ToString().Trim();
                if (dr["country"].ToString().Trim() != "") country = dr["country"].ToString().Trim();
            }
            // Releases the reader before returning.
            dr.Close();
        }
    }
  
    
    
    
    /// <summary>
    /// Saves first, so the redirect leaves nothing unsaved. Invalid date text throws in saveData
    /// before the redirect.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Saves, then opens the address page with the party code and a return page. Redirect with true
    /// ends the current request.
    /// </summary>
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + HdnPartyCode.Value.ToString() + "&GoToPage=~/ITForms/Form49ANew.aspx", true);
        fillFormData();
    }

    /// <summary>
    /// Blank dates are sent as null. Other date text is parsed by Convert.ToDateTime under the
    /// current culture and reformatted; text that will not parse throws, and nothing is saved.
    /// </summary>
    private void saveData()
    {
        string Date = txtDOB.Text;
        string Date2 = txtsigdate.Text;
        frn=new CalriMex.CommFunctions.frontEndFunctions();

        if (Date == "")
            Date = null;
        else
            Date = Convert.ToDateTime(Date).ToString("dd-MMM-yyyy");


        if (Date2 == "")
            Date2 = null;
        else
            Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");

        // Names are tilde-separated and matched by position to the values that follow. Both lists
        // have 37 entries in the same order, so adding a field means inserting a name and a value
        // at the same position. The creation date is today with no time part.
        dcn.ExecNonQry("usp_itf_F49A_New_annexA", "@CreationDate~@AssYear~@SrNo~@UserId~@PartyCode~@Title~@Name~@FatherName~@FlatR~@PremisesR~@RoadR~@AreaR~@TownR~@StateR~@PinR~@FlatO~@PremisesO~@RoadO~@AreaO~@TownO~@StateO~@PinO~@DOB~@PrevName~@Sig_Off_Address~@Sig_name~@Sig_desig~@Sig_dept~@Sig_idno~@Sig_telno~@Sig_mobile~@sig_date~@Sig_place~@CountryNameR~@CountryNameO~@addridR~@addridO", System.DateTime.Now.Date, HdnAssYear.Value, HdnSrNo.Value, HdnUserId.Value, HdnPartyCode.Value, rdoTitle.SelectedValue, txtName.Text, txtfathername.Text, txtFlatR.Text, txtPermisesR.Text, txtRoadR.Text, txtAreaR.Text, txtTownR.Text, txtStateR.Text, txtPinR.Text, txtFlatO.Text, txtPremisesO.Text, txtRoadO.Text, txtAreaO.Text, txtTownO.Text, txtStateO.Text, txtPinO.Text, Date, txtprevname.Text, txtsigaddress.Text, txtsigfullname.Text, txtsigdesignation.Text, txtsigdept.Text, txtsig_idno.Text, txtsig_tele.Text, txtsig_mobile.Text, Date2, txtsigplace.Text, txtCountryNameR.Text, txtCountryNameO.Text,HdnAddId.Value, HdnAddIdO.Value);

    }

    

    /// <summary>
    /// Reads the saved row by table name, user, record number and party. Only the first row of the
    /// first table is used; with no row, the controls keep their current values.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49A_New_annexA", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Setting SelectedValue to text that matches no list item throws an
            // ArgumentOutOfRangeException.
            rdoTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name"]);
            txtfathername.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherName"]);
            txtFlatR.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatR"]);
            txtPermisesR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesR"]);
            txtRoadR.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadR"]);
            txtAreaR.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaR"]);
            txtTownR.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownR"]);
            txtStateR.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateR"]);
            txtPinR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinR"]);
            txtFlatO.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
            txtPremisesO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
            txtRoadO.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
            txtAreaO.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
            txtTownO.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
            txtStateO.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
            txtPinO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);

                      
            // Blank dates leave the box as is; others get the same format as the master-data path.
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "") 
                txtDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");

            if (dst.Tables[0].Rows[0]["sig_date"].ToString().Trim() != "")
                txtsigdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["sig_date"]).ToString("dd-MMM-yyyy");


            txtCountryNameR.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameR"]);
            txtCountryNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameO"]);
            // A null database value converts to an empty string, which Page_Load treats like "0"
            // and skips the address refresh.
            if( dst.Tables[0].Rows[0]["addridR"]!=null) HdnAddId.Value= Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
            if( dst.Tables[0].Rows[0]["addridO"]!=null) HdnAddIdO.Value= Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);
                       

            // The signatory fields are copied as stored, with no reformatting.
            txtprevname.Text = Convert.ToString(dst.Tables[0].Rows[0]["PrevName"]);
            txtsigaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_Off_Address"]);
            txtsigfullname.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_name"]);
            txtsigdesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_desig"]);
            txtsigdept.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_dept"]);
            txtsig_idno.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_idno"]);
            txtsig_tele.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_telno"]);
            txtsig_mobile.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_mobile"]);
            
            txtsigplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_place"]);
        }
    }
    
    
}
