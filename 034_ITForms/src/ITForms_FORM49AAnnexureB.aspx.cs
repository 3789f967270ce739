/*
 * Loads and saves one annexure record for the party held in session, with two address blocks whose
 * controls end in R and O. On first load, session values go into hidden fields. A positive edit
 * serial loads the saved row and then refreshes both address blocks from their stored address ids.
 * Otherwise FillMasterData prefills the name, title, both addresses and the father's name.
 * GetAddressDetailByCode writes into shared private fields, so each caller must copy them into the
 * textboxes before the next lookup. The exit and address buttons both call saveData, which sends
 * every field to a stored procedure and throws if the connection reports an error; only then do
 * they redirect.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data;

using CalriMex;

using CalriMex.CommFunctions;

public partial class ITForms_FORM49AAnnexureB : System.Web.UI.Page
{
    /// <summary>
    /// Replaced with a new instance inside saveData.
    /// </summary>
    private frontEndFunctions frn = new frontEndFunctions();

    /// <summary>
    /// Scratch fields filled by GetAddressDetailByCode and read by its callers right after each
    /// call.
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
    /// "0" is the value for no address found; Page_Load treats "0" and "" in the hidden id fields
    /// as no stored address.
    /// </summary>
    private string AddressId = "0";
    private string country = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Created on every request, postbacks included, because saveData uses dcn on button clicks
        // and the load methods use both.
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        frn.SetDateText(txtsigdate);
        if (!IsPostBack)
        {
            // Each ToString throws if its session key is missing. The hidden fields keep these
            // values across postbacks, but saveData reads the session again instead.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // Convert.ToInt32 throws on non-numeric text; a value above 0 means an existing record
            // is being edited.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();

                // fillFormData has just set HdnAddId from the saved row. A non-zero id, for
                // example "12", sends GetAddressDetailByCode down its id branch, and the current
                // address record overwrites the saved residence text.
                if (HdnAddId.Value.ToString() != "0" && HdnAddId.Value.ToString() != "")
                {
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddId.Value);
                    txtFlatR.Text = FlatNo + " " + HNo;
                    txtPermisesR.Text = BNum;
                    txtAreaR.Text = Area;
                    txtTownR.Text = City;
                    txtRoadR.Text = Street;
                    txtPinR.Text = Pin;
                    txtStateR.Text = State;
                    // If the lookup found no row, AddressId is back at "0". The textboxes are then
                    // cleared, and the hidden id becomes "0".
                    HdnAddId.Value = AddressId;
                    txtCountryNameR.Text = country;
                }

                // Same refresh for the O block, using its own hidden id.
                if (HdnAddIdO.Value.ToString() != "0" && HdnAddIdO.Value.ToString() != "")
                {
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
            else
                FillMasterData();
        }
        // Runs on every request for both blocks, after any prefill above; the two calls share the
        // country, fax and email controls.
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), txtFlatR, txtPermisesR, txtAreaR, txtRoadR, txtTownR, txtPinR, txtStateR, txtcntry, Txtfx, Txteml);
        frn.SetAddress(ImpAddO, HdnAddIdO, HdnPartyCode.Value.ToString(), txtFlatO, txtPremisesO, txtAreaO, txtRoadO, txtTownO, txtPinO, txtStateO, txtcntry, Txtfx, Txteml);
    }

    protected void FillMasterData()
    {
        // The three name parts are joined with single spaces, so a blank middle name gives two
        // spaces, e.g. "A", "", "B" becomes "A  B".
        DataRow r = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        string fullname = "";
        fullname = Convert.ToString(r["FirstName"]);
        fullname = fullname + " " + Convert.ToString(r["MiddleName"]);
        fullname = fullname + " " + Convert.ToString(r["LastName"]);
        txtName.Text = fullname;
        // Status "01" selects the Prefix column; any other status uses BussPrefix. GetPrefix
        // returns "-1" for an unknown prefix, which clears the selection.
        if (Convert.ToString(r["Status"]) == "01")
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(r["Prefix"].ToString()));
        else
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(r["BussPrefix"].ToString()));
        // Address code 7 fills the R block and code 2 the O block. Each call resets the shared
        // fields, so the copies must happen before the next call.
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
        
        // The father's name is built the same way from the ffrname, fmdname and fltname columns.
        r = dcm.FillDeductorData(HdnPartyCode.Value);
        fullname = Convert.ToString(r["ffrname"]);
        fullname = fullname + " " + Convert.ToString(r["fmdname"]);
        fullname = fullname + " " + Convert.ToString(r["fltname"]);
        txtfathername.Text = fullname;

        r = dcm.FillDeductorData(HdnPartyCode.Value);
    }

    /// <summary>
    /// Maps a prefix, ignoring case, to the index of the matching rdoTitle item, e.g. "smt" gives
    /// "1"; anything unmatched gives "-1".
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string ret = "-1";
        switch (Prefix.ToUpper())
        {
            case "SHRI": ret = "0";
                break;
            case "SMT": ret = "1";
                break;
            case "KUMARI": ret = "2";
                break;
            case "M/S": ret = "3";
                break;
        }
        return (ret);
    }

    /// <summary>
    /// An empty address id makes the lookup go by address code.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        GetAddressDetailByCode(ClintId, AddrCode,"");
    }

    /// <summary>
    /// With a non-empty adrsid, one row is fetched by that id. Otherwise a reader is fetched by
    /// AddrCode with address id 0. In both paths a column is copied only when it is non-blank after
    /// trimming, so blank columns keep the defaults set below.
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
        AddressId = "0";
        country = "";
        // addr only matters in the reader path, where adrsid is empty, so it is always "0" there;
        // Phone carries the address code as text.
        string addr = "0";
        string Phone = AddrCode.ToString();
        if (adrsid != "")
            addr = adrsid;

        if (adrsid != "")
        {
            DataRow dr;
            // Convert.ToInt32 throws on a non-numeric id. A null row returns with every field left
            // at its reset value.
            dr = (new Pridedor()).GetClientDetailAddressDro("Address", ClintId, Convert.ToInt32(adrsid), 0);
            if (dr == null)
                return;
            if (dr["flatno"].ToString().Trim() != "")
                FlatNo = dr["flatno"].ToString().Trim();

            if (dr["hno"].ToString().Trim() != "")
                HNo = dr["hno"].ToString().Trim();

            if (dr["bunm"].ToString().Trim() != "")
                BNum = dr["bunm"].ToString().Trim();

            if (dr["street"].ToString().Trim() != "")
                Street = dr["street"].ToString().Trim();

            if (dr["area"].ToString().Trim() != "")
                Area = dr["area"].ToString().Trim();

            if (dr["postoffice"].ToString().Trim() != "")
                PO = dr["postoffice"].ToString().Trim();

            if (dr["taluka"].ToString().Trim() != "")
                Taluka = dr["taluka"].ToString().Trim();

            if (dr["city"].ToString().Trim() != "")
                City = dr["city"].ToString().Trim();

            if (dr["district"].ToString().Trim() != "")
                Dis = dr["district"].ToString().Trim();

            if (dr["pin"].ToString().Trim() != "")
                Pin = dr["pin"].ToString().Trim();

            if (dr["state"].ToString().Trim() != "")
                State = dr["state"].ToString().Trim();

            if (dr["Addressid"].ToString().Trim() != "")
                AddressId = dr["Addressid"].ToString().Trim();

            if (dr["country"].ToString().Trim() != "")
                country = dr["country"].ToString().Trim();
            return;
        }
        // Only the first row is read; with no rows, the fields stay empty and AddressId stays "0".
        IDataReader dt = (new Pridedor()).GetClientDetailAddress("Address", ClintId, Convert.ToInt32(addr), Convert.ToInt32(Phone), true);
        if (dt.Read())
        {
            if (dt["flatno"].ToString().Trim() != "")
                FlatNo = dt["flatno"].ToString().Trim();

            if (dt["hno"].ToString().Trim() != "")
                HNo = dt["hno"].ToString().Trim();

            if (dt["bunm"].ToString().Trim() != "")
                BNum = dt["bunm"].ToString().Trim();

            if (dt["street"].ToString().Trim() != "")
                Street = dt["street"].ToString().Trim();

            if (dt["area"].ToString().Trim() != "")
                Area = dt["area"].ToString().Trim();

            if (dt["postoffice"].ToString().Trim() != "")
                PO = dt["postoffice"].ToString().Trim();

            if (dt["taluka"].ToString().Trim() != "")
                Taluka = dt["taluka"].ToString().Trim();

            if (dt["city"].ToString().Trim() != "")
                City = dt["city"].ToString().Trim();

            if (dt["district"].ToString().Trim() != "")
                Dis = dt["district"].ToString().Trim();

            if (dt["pin"].ToString().Trim() != "")
                Pin = dt["pin"].ToString().Trim();

            if (dt["state"].ToString().Trim() != "")
                State = dt["state"].ToString().Trim();

            if (dt["Addressid"].ToString().Trim() != "")
                AddressId = dt["Addressid"].ToString().Trim();

            if (dt["country"].ToString().Trim() != "")
                country = dt["country"].ToString().Trim();
           
        }
        dt.Close();
    }

    /// <summary>
    /// If saveData throws, the redirect never runs and the error surfaces to the user.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        saveData();
        // Passes the party code and a return page to the address editor; true ends the current
        // response at once.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + HdnPartyCode.Value.ToString() + "&GoToPage=~/ITForms/Form49ANew.aspx", true);
    }

    private void saveData()
    {
        string DateOfSig = txtsigdate.Text;
        string assYear = Session["ITAssYear"].ToString();
        string userId = Session["ITUserId"].ToString();
        string srNo = Session["EditSrNo"].ToString();
        string partyCode = Session["ItPartyCode"].ToString();
        frn = new frontEndFunctions();
       
        // An empty date is sent as null. Any other text is parsed with the current culture and
        // reformatted as day, abbreviated month and four-digit year; unparsable text throws before
        // anything is saved.
        if (DateOfSig == "") DateOfSig = null; else DateOfSig = Convert.ToDateTime(DateOfSig).ToString("dd-MMM-yyyy");


        // Parameter names are separated by "~" and matched by position to the 37 values that
        // follow, so adding or moving a field means editing both lists in the same order. The
        // creation date is today's date with no time.
        dcn.ExecNonQry(
            "usp_itf_F49A_New_annexB",
   "@CreationDate~@AssYear~@SrNo~@UserId~@PartyCode" +
    "~@Title~@Name~@FatherName~@FlatR~@PremisesR" +
   "~@RoadR~@AreaR~@TownR~@StateR~@PinR" +
   "~@FlatO~@PremisesO~@RoadO~@AreaO~@TownO~@StateO~@PinO" +
   "~@regno~@Panofcompany" +
    "~@Sig_Off_Address~@Sig_name" +
   "~@Sig_desig~@Sig_telno~@Sig_mobile" +
    "~@sig_date~@Sig_place" +
    "~@CountryNameR~@CountryNameO" +
    "~@addridR~@addridO"+
    "~@empperiod~@Sig_pan",
            DateTime.Now.Date, assYear, srNo, userId, partyCode,
            rdoTitle.SelectedValue, txtName.Text, txtfathername.Text, txtFlatR.Text, txtPermisesR.Text,
            txtRoadR.Text, txtAreaR.Text, txtTownR.Text, txtStateR.Text, txtPinR.Text,
            txtFlatO.Text, txtPremisesO.Text, txtRoadO.Text, txtAreaO.Text, txtTownO.Text, txtStateO.Text, txtPinO.Text,
                 txtregno.Text,txtPanofcompany.Text,
            txtsigaddress.Text, txtsigfullname.Text,
            txtsigdesignation.Text,txtsig_tele.Text, txtsig_mobile.Text,
            DateOfSig, txtsigplace.Text,
            txtCountryNameR.Text, txtCountryNameO.Text,
            HdnAddId.Value, HdnAddIdO.Value,
            txtempperiod.Text, Sig_pan.Text);
        // A non-empty LastError after the call is how a failed save is detected; the exception
        // stops the caller's redirect.
        string SQl = dcn.LastError;
        if (!string.IsNullOrEmpty(SQl))
            throw new Exception("Form 49A annexure could not be saved: " + SQl);
    }

    private DataSet dst;
    private dataConnSQL dcn;
    private dataConnSQL dcm;
    /// <summary>
    /// Loads the record by table name, user, serial and party, and uses only the first row of the
    /// first table. With no rows, the controls keep whatever they already hold.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
            "tbl_itf_F49A_New_annexB",HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
            {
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
               
                // A blank stored date leaves txtsigdate as SetDateText set it.
                if (dst.Tables[0].Rows[0]["sig_date"].ToString().Trim() != "")
                    txtsigdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["sig_date"]).ToString("dd-MMM-yyyy");
                txtCountryNameR.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameR"]);
                txtCountryNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameO"]);
                // A database null arrives as DBNull, not null, so this check passes and
                // Convert.ToString yields "". Page_Load treats "" the same as "0" and skips the
                // address refresh.
                if (dst.Tables[0].Rows[0]["addridR"] != null)
                    HdnAddId.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
                    if (dst.Tables[0].Rows[0]["addridO"] != null)
                    HdnAddIdO.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);
                txtsigaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_Off_Address"]);
                txtsigfullname.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_name"]);
                txtsigdesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_desig"]);
                txtsig_tele.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_telno"]);
                txtsig_mobile.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_mobile"]);
                txtsigplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_place"]);
                txtempperiod.Text=Convert.ToString(dst.Tables[0].Rows[0]["empperiod"]);
                txtregno.Text = Convert.ToString(dst.Tables[0].Rows[0]["regno"]);
                txtPanofcompany.Text = Convert.ToString(dst.Tables[0].Rows[0]["Panofcompany"]);
                Sig_pan.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_pan"]);
            }
    }
}
