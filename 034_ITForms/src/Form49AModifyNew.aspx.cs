/*
 * An ASP.NET page that edits one saved record kept in tbl_itf_F49AModify_New, or starts a new one
 * from the party's master data. On the first request, Page_Load copies session values into hidden
 * fields and loads the party row into ArrPInfo. It then fills the controls either from the saved
 * record (fillFormData) or from master data (FillMasterData); both paths use
 * GetAddressDetailByCode to pull an address into the address text boxes. Four tab buttons switch
 * between four panels in the browser only. SaveData posts every field to a stored procedure and
 * redirects to Default.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using CalriMex.CommFunctions;
using System.Data;
using System.Web.UI.WebControls;
using CalriMex;

public partial class ITForms_Form49AModifyNew : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region define the variable
    /// <summary>
    /// Shared helper for date boxes, check-list values and address setup; it is created with the
    /// page, so a new one exists for each request.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Scratch address parts that GetAddressDetailByCode fills and then copies into text boxes.
    /// Only FlatNo, BNum, Area, City, Street, Pin and State are reset at the start of each call;
    /// the others keep earlier values within the same request when a new row has them blank.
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
    private string Email = "";
    private string Phone = "";
    private string Std = "";
    /// <summary>
    /// Shown in TxtCountryName unless an address row supplies a non-blank country, which then
    /// replaces it.
    /// </summary>
    private string country = "India";
    /// <summary>
    /// Set only from the "Addressid" column when an address is looked up by id; it is copied into
    /// HdnAddId at the end of every address lookup.
    /// </summary>
    private string AddressId = "";

    /// <summary>
    /// Filled from the tblpm row in GetAddressDetailByCode; for example, WARD "W1", RANGE "R2" and
    /// WDNO "3" give "W1 R2(3)".
    /// </summary>
    private string UserWard = "";
    private string AONO = "";
    private string Range = "";
    #endregion

    #region Page Load
    /// <summary>
    /// Runs on every request: it wires client script, does first-request loading, locks parent
    /// fields for higher statuses, and finally hands the address boxes to frn.SetAddress.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so the browser does not reuse a stored copy of the
        // filled form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Each tab button shows its own panel, hides the other three, turns itself yellow and
        // resets the other buttons to buttonface. The trailing "return false" cancels the
        // postback, so switching tabs never reaches the server.
        ButtonName.Attributes.Add("onclick",
                                    Panel1.ClientID + ".style.display='';" +
                                    Panel2.ClientID + ".style.display='none';" +
                                        Panel3.ClientID + ".style.display='none';" +
                                        Panel4.ClientID + ".style.display='none';" +

                                    ButtonName.ClientID + ".style.background='yellow';" +
                                    ButtonAddress.ClientID + ".style.background='buttonface';" +
                                        ButtonRepAddress.ClientID + ".style.background='buttonface';" +
                                        ButtonPan.ClientID + ".style.background='buttonface'; " +
                                        ButtonExit.ClientID + ".style.background='buttonface' ;" +
"return false");

        // Same pattern as the name tab, but it shows Panel2 and highlights the address button.
        ButtonAddress.Attributes.Add("onclick",
                                    Panel1.ClientID + ".style.display='none';" +
                                    Panel2.ClientID + ".style.display='';" +
                                        Panel3.ClientID + ".style.display='none';" +
                                        Panel4.ClientID + ".style.display='none';" +
                                    ButtonAddress.ClientID + ".style.background='yellow';" +
                                    ButtonName.ClientID + ".style.background='buttonface';" +
                                        ButtonRepAddress.ClientID + ".style.background='buttonface';" +
                                        ButtonPan.ClientID + ".style.background='buttonface'; " +
                                        ButtonExit.ClientID + ".style.background='buttonface' ;" +
"return false");

        // Same pattern, showing Panel3 and highlighting ButtonRepAddress.
        ButtonRepAddress.Attributes.Add("onclick",
                                    Panel1.ClientID + ".style.display='none';" +
                                    Panel2.ClientID + ".style.display='none';" +
                                        Panel3.ClientID + ".style.display='';" +
                                        Panel4.ClientID + ".style.display='none';" +
                                    ButtonAddress.ClientID + ".style.background='buttonface';" +
                                    ButtonName.ClientID + ".style.background='buttonface';" +
                                        ButtonRepAddress.ClientID + ".style.background='yellow';" +
                                        ButtonPan.ClientID + ".style.background='buttonface'; " +
                                        ButtonExit.ClientID + ".style.background='buttonface' ;" +
"return false");

        // Same pattern, showing Panel4 and highlighting ButtonPan.
        ButtonPan.Attributes.Add("onclick",
                                    Panel1.ClientID + ".style.display='none';" +
                                    Panel2.ClientID + ".style.display='none';" +
                                    Panel3.ClientID + ".style.display='none';" +
                                        Panel4.ClientID + ".style.display='';" +
                                    ButtonAddress.ClientID + ".style.background='buttonface';" +
                                    ButtonName.ClientID + ".style.background='buttonface';" +
                                        ButtonRepAddress.ClientID + ".style.background='buttonface';" +
                                        ButtonPan.ClientID + ".style.background='yellow'; " +
                                        ButtonExit.ClientID + ".style.background='buttonface' ;" +
"return false");
        // Each single-parent option calls the client function with its own index. fillFormData
        // registers the same call at startup, so the page shows the right fields after a reload.
        rdosingleparent.Items[0].Attributes.Add("onclick", "Display_SingelParant(0);");
        rdosingleparent.Items[1].Attributes.Add("onclick", "Display_SingelParant(1);");
        // Applied on every request, postbacks included, not only on first load.
        frn.SetDateText(TxtDate);
        frn.SetDateText(TxtVeriDate);

        // Both connections are rebuilt on each request before any data call. FillMasterData,
        // fillFormData, saveData and the address handler rely on them, so this must stay ahead of
        // the IsPostBack block.
        dcm = new CalriMex.CommFunctions.dataConnSQL();
        dcn = new CalriMex.CommFunctions.dataConnSQL();

        // First request only; ViewState carries the control values on later postbacks.
        if (!IsPostBack)
        {
            // Hides panels 2 to 4 so that the name panel is the only one visible at first.
            Panel2.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");

            // The session must hold ITAssYear, ITUserId, EditSrNo and ItPartyCode, or ToString on
            // a missing key throws. The copies in hidden fields are what later postbacks and
            // saveData read.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // ArrPInfo is loaded only here and in FillMasterData. On postbacks it stays null, so
            // code reached from a postback must not read it.
            ArrPInfo = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

            // A serial number above 0 means an existing record is being edited; 0 or less starts
            // from master data. Non-numeric text makes Convert.ToInt32 throw.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();
                // fillFormData has just set HdnAddId from the saved addridR. When that id is set,
                // the address is reloaded by id, which overwrites the address boxes filled from
                // the saved record.
                if (HdnAddId.Value.ToString() != "0" && HdnAddId.Value.ToString() != "")
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddId.Value);
            }
            else
                FillMasterData();
        }
        // Runs on every request, so on a save postback these boxes are already blank and disabled
        // before SaveData reads them. They are stored as empty text, and the single-parent choice
        // is stored as index -1.
        if (Session["status"] != null && Convert.ToInt32(Session["status"].ToString()) > 1)
        {
            TxtMotherFName.Enabled = TxtMotherMName.Enabled = TxtMotherSName.Enabled = TxtFatherFName.Enabled = TxtFatherMName.Enabled = TxtFatherSName.Enabled = TxtMiddleName.Enabled = TxtSurName.Enabled = rdosingleparent.Enabled = Rdoprint_motfat.Enabled = false;
            TxtMotherFName.BackColor = TxtMotherMName.BackColor = TxtMotherSName.BackColor = TxtFatherFName.BackColor = TxtFatherMName.BackColor = TxtFatherSName.BackColor = TxtMiddleName.BackColor = TxtSurName.BackColor = rdosingleparent.BackColor = System.Drawing.Color.Gray;
            TxtMotherFName.Text = TxtMotherMName.Text = TxtMotherSName.Text = lblMName.Text = lblLName.Text = TxtFatherFName.Text = TxtFatherMName.Text = TxtFatherSName.Text = TxtMiddleName.Text = TxtSurName.Text = "";
            // With middle and last name cleared, the first-name label becomes a plain "Name".
            lblFName.Text = "Name";
            rdosingleparent.SelectedIndex = -1; rdosingleparent.SelectedIndex = -1;
        }
        // Called last so it sees whatever value HdnAddId was given above.
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), TxtFlat, TxtBuilding, TxtArea, TxtRoad, TxtCity, TxtPin, TxtUnion, txtcntry, Txtfx, Txteml);

    }
    #endregion

    #region fill data of page
    /// <summary>
    /// Prefills a new record. The order matters: ArrPInfo supplies name and prefix, the address
    /// lookup fills the address boxes, DeductorDetail overrides PAN and father names, and the
    /// deductor data supplies the signer name and capacity.
    /// </summary>
    protected void FillMasterData()
    {
        TxtFirstName.Text = Convert.ToString(ArrPInfo["FirstName"]);
        TxtMiddleName.Text = Convert.ToString(ArrPInfo["MiddleName"]);
        TxtSurName.Text = Convert.ToString(ArrPInfo["LastName"]);
        // DOB is parsed only when not blank and shown as dd-MMM-yyyy, for example 05-Mar-1980.
        if (ArrPInfo["DOB"].ToString().Trim() != "") TxtDate.Text = Convert.ToDateTime(ArrPInfo["DOB"]).ToString("dd-MMM-yyyy");
        txtnameaadhar.Text = "";
        // Status "01" takes the individual path, with a sex selection and Aadhaar details. Any
        // other status hides the sex list and uses the business prefix.
        if (Convert.ToString(ArrPInfo["Status"]) == "01")
        {
            // The reader is read at most once and then closed.
            IDataReader dr = new CalriMex.Pridedor().GetClientDetail("Name", HdnPartyCode.Value, 0, true);
            if (dr.Read())
            {
                txtnameaadhar.Text = dr["AadharName"].ToString().Trim();
                TxtAadharNo.Text = dr["AadharNo"].ToString().Trim();
            }
            dr.Close();
            LblSex.Visible = false;
            // "M" selects 0, "F" selects 1, and anything else, blank included, selects 2.
            if (Convert.ToString(ArrPInfo["Sex"]) == "M")
                RadioButtonListSex.SelectedIndex = 0;
            else if (Convert.ToString(ArrPInfo["Sex"]) == "F")
                RadioButtonListSex.SelectedIndex = 1;
            else
                RadioButtonListSex.SelectedIndex = 2;

            // GetPrefix gives -1 for an unknown prefix, which clears the selection; a male party
            // then falls back to index 0. For example, "smt" becomes "SMT", which gives index 1.
            Title.SelectedIndex = Convert.ToInt32(GetPrefix(ArrPInfo["Prefix"].ToString()));
            if (Title.SelectedIndex == -1 && RadioButtonListSex.SelectedIndex == 0)
                Title.SelectedIndex = 0;
        }
        else
        {
            RadioButtonListSex.Visible = false;
            LblSex.Visible = true;
            // An unknown business prefix falls back to index 3, the "M/S" entry in GetPrefix.
            Title.SelectedIndex = Convert.ToInt32(GetPrefix(ArrPInfo["BussPrefix"].ToString()));
            if (Title.SelectedIndex == -1)
                Title.SelectedIndex = 3;
        }

        TxtPrintName.Text = Convert.ToString(ArrPInfo["Name"]);
        TxtPan.Text = Convert.ToString(ArrPInfo["Pan"]);

        // This is only the first value; it is replaced at the later check when the deductor data
        // has a non-empty namert.
        TxtIWe.Text = Convert.ToString(ArrPInfo["Name"]);
        TxtVeriDate.Text = System.DateTime.Today.ToString("dd-MMM-yyyy");

        // The selection is set to 0 only afterwards, so this lookup follows the list's initial
        // selection: index 0 loads address type 7, otherwise type 2.
        if (RadioButtonListRO.SelectedIndex == 0)
            GetAddressDetailByCode(HdnPartyCode.Value, 7);
        else
            GetAddressDetailByCode(HdnPartyCode.Value, 2);
        // When DeductorDetail returns a row, its paccno replaces the PAN set from ArrPInfo and it
        // supplies the father's names.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow r = dst.Tables[0].Rows[0];
            TxtPan.Text = r["paccno"].ToString();
            TxtFatherFName.Text = Convert.ToString(r["ffrname"]);
            TxtFatherMName.Text = Convert.ToString(r["fmdname"]);
            TxtFatherSName.Text = Convert.ToString(r["fltname"]);
        }
        RadioButtonListRO.SelectedIndex = 0;

        // ArrPInfo is briefly replaced by the deductor data so namert and desig can be read.
        ArrPInfo = dcm.FillDeductorData(HdnPartyCode.Value);
        if (Convert.ToString(ArrPInfo["namert"]).Length > 0)
            TxtIWe.Text = Convert.ToString(ArrPInfo["namert"]);
        TxtCapacity.Text = Convert.ToString(ArrPInfo["desig"]);

        // Restores ArrPInfo to the same source Page_Load used, so it again holds the party
        // columns.
        ArrPInfo = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

    }
    /// <summary>
    /// Maps a prefix to a Title list index, ignoring case through ToUpper. Callers convert the
    /// result with Convert.ToInt32, and a DBNull column arrives as "", which gives "-1".
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string retVal = "-1";

        switch (Prefix.ToUpper())
        {
            case "SHRI":
                retVal = "0";
                break;
            case "SMT":
                retVal = "1";
                break;
            case "KUMARI":
                retVal = "2";
                break;
            case "M/S":
                retVal = "3";
                break;
        }
        return retVal;
    }
    /// <summary>
    /// An empty address id selects the lookup by address type instead of by id.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode) { GetAddressDetailByCode(ClintId, AddrCode, ""); }
    /// <summary>
    /// Loads the tblpm ward details and then one address, found by id when adrsid is given and by
    /// address type otherwise. It writes the address into the address, phone and email boxes and
    /// sets HdnAddId.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode, string adrsid)
    {
        FlatNo = ""; BNum = ""; Area = ""; City = ""; Street = "";
        Pin = ""; State = "";
        // In the lookup by type, adrsid is empty, so srno is always "0" there.
        string srno = "0"; string addrtype = AddrCode.ToString(); if (adrsid != "") { srno = adrsid; }
        string STD = ""; string phone1 = ""; string email = "";

        DataSet dst = new DataSet();
        // Opens a connection for the TDS software and the hidden assessment year; the tblpm query
        // runs only when that database is available.
        dataConnSQL dcn1 = new dataConnSQL((int)sSoftwares.App_TDS, Convert.ToInt32(HdnAssYear.Value.ToString()));
        if (dcn1.entDb != null)
        {
            // Doubles single quotes before the id is placed in the SQL literal; for example,
            // O'Neil becomes O''Neil.
            string safeClintId = (ClintId ?? "").Replace("'", "''");
            dst = dcn1.FillDataset("Select * from tblpm where clientid='" + safeClintId + "' ", System.Data.CommandType.Text);
            // Expects the query to return at least one table.
            if (dst.Tables[0].Rows.Count > 0)
            {
                UserWard = dst.Tables[0].Rows[0]["WARD"].ToString() + " " + dst.Tables[0].Rows[0]["RANGE"].ToString() + "(" + dst.Tables[0].Rows[0]["WDNO"].ToString() + ")";
                Range = dst.Tables[0].Rows[0]["RANGE"].ToString();
                AONO = dst.Tables[0].Rows[0]["AOCODE"].ToString();
            }
        }

        if (adrsid != "")
        {
            // A null row means no address with that id, which leaves the address parts as they
            // were.
            DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", ClintId, Convert.ToInt32(adrsid), 0);
            if (dr != null)
            {
                // Each part is replaced only by a non-blank trimmed value.
                if (dr["flatno"].ToString().Trim() != "") { FlatNo = dr["flatno"].ToString().Trim(); }
                if (dr["hno"].ToString().Trim() != "") { HNo = dr["hno"].ToString().Trim(); }
                if (dr["bunm"].ToString().Trim() != "") { BNum = dr["bunm"].ToString().Trim(); }
                if (dr["street"].ToString().Trim() != "") { Street = dr["street"].ToString().Trim(); }
                if (dr["area"].ToString().Trim() != "") { Area = dr["area"].ToString().Trim(); }
                if (dr["postoffice"].ToString().Trim() != "") { PO = dr["postoffice"].ToString().Trim(); }
                if (dr["taluka"].ToString().Trim() != "") { Taluka = dr["taluka"].ToString().Trim(); }
                if (dr["city"].ToString().Trim() != "") { City = dr["city"].ToString().Trim(); }
                if (dr["district"].ToString().Trim() != "") { Dis = dr["district"].ToString().Trim(); }
                if (dr["pin"].ToString().Trim() != "") { Pin = dr["pin"].ToString().Trim(); }
                if (dr["state"].ToString().Trim() != "") { State = dr["state"].ToString().Trim(); }
                if (dr["Addressid"].ToString().Trim() != "") { this.AddressId = dr["Addressid"].ToString().Trim(); }
                if (dr["country"].ToString().Trim() != "") { this.country = dr["country"].ToString().Trim(); }
                if (dr["STD"].ToString().Trim() != "") { STD = dr["STD"].ToString().Trim(); }
                // A mobile number wins. Otherwise STD and phone1 are joined untrimmed, for example
                // "022" and "2345" give "022 2345". With no STD, phone1 is used alone.
                phone1 = "";
                if (dr["mobile"].ToString().Trim() != "") phone1 = dr["mobile"].ToString().Trim();
                else if (dr["std"].ToString().Trim() != "") phone1 = dr["std"].ToString() + " " + dr["phone1"].ToString();
                else phone1 = dr["phone1"].ToString();
                // Email is copied even when blank, unlike the address parts.
                email = dr["mailid1"].ToString().Trim();
            }
        }
        else
        {
            // Looks up by client, serial number "0" and address type, with 7 and 2 being the
            // values the callers shown here pass.
            IDataReader dr1 = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(srno), Convert.ToInt32(addrtype), true);
            if (dr1.Read())
            {
                if (dr1["flatno"].ToString().Trim() != "") { FlatNo = dr1["flatno"].ToString().Trim(); }
                if (dr1["hno"].ToString().Trim() != "") { HNo = dr1["hno"].ToString().Trim(); }
                if (dr1["bunm"].ToString().Trim() != "") { BNum = dr1["bunm"].ToString().Trim(); }
                if (dr1["street"].ToString().Trim() != "") { Street = dr1["street"].ToString().Trim(); }
                if (dr1["area"].ToString().Trim() != "") { Area = dr1["area"].ToString().Trim(); }
                if (dr1["postoffice"].ToString().Trim() != "") { PO = dr1["postoffice"].ToString().Trim(); }
                if (dr1["taluka"].ToString().Trim() != "") { Taluka = dr1["taluka"].ToString().Trim(); }
                if (dr1["city"].ToString().Trim() != "") { City = dr1["city"].ToString().Trim(); }
                if (dr1["district"].ToString().Trim() != "") { Dis = dr1["district"].ToString().Trim(); }
                if (dr1["pin"].ToString().Trim() != "") { Pin = dr1["pin"].ToString().Trim(); }
                if (dr1["state"].ToString().Trim() != "") { State = dr1["state"].ToString().Trim(); }
                if (dr1["country"].ToString().Trim() != "") { this.country = dr1["country"].ToString().Trim(); }
                if (dr1["STD"].ToString().Trim() != "") { STD = dr1["STD"].ToString().Trim(); }
                phone1 = "";
                if (dr1["mobile"].ToString().Trim() != "") phone1 = dr1["mobile"].ToString().Trim();
                else if (dr1["std"].ToString().Trim() != "") phone1 = dr1["std"].ToString() + " " + dr1["phone1"].ToString();
                else phone1 = dr1["phone1"].ToString();
                email = dr1["mailid1"].ToString().Trim();
            }
            // The reader is closed only after a normal read, not inside a finally block.
            dr1.Close();
        }

        // Flat and house numbers share one box, for example "12" and "B" give "12 B"; both blank
        // gives a single space.
        TxtFlat.Text = FlatNo + " " + HNo;
        TxtBuilding.Text = BNum;
        TxtArea.Text = Area;
        TxtCity.Text = City;
        TxtRoad.Text = Street;
        TxtPin.Text = Pin;
        TxtUnion.Text = State;
        TxtCountryName.Text = this.country;
        // Only the lookup by id sets AddressId, so after a lookup by type HdnAddId is "" unless an
        // earlier call in the same request set it.
        HdnAddId.Value = this.AddressId;
        // This path always sets the country code to +91; fillFormData loads the stored code
        // instead.
        TxtCountryCode.Text = "+91";
        // The verification place defaults to the city only when it is still empty.
        if (TxtVerPlace.Text.Trim() == "")
            TxtVerPlace.Text = City;
        TxtStd.Text = STD; TxtTelNo.Text = phone1; TxtEmail.Text = email;
    }
    /// <summary>
    /// Reloads a saved record by user, serial number and party. With no row returned, the controls
    /// keep their markup defaults.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49AModify_New",
                HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            txtnameaadhar.Text = Convert.ToString(dst.Tables[0].Rows[0]["AAdharName"]);
            // Title, sex and the other lists are stored as list indexes, matching what saveData
            // writes. Convert.ToInt16 throws if one of these columns is DBNull.
            Title.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Title"]);
            TxtFirstName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
            TxtSurName.Text = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
            TxtMiddleName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
            RadioButtonListSex.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Sex"]);
            TxtPrintName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
            TxtFatherFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
            TxtFatherMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
            TxtFatherSName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
            TxtMotherFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MotherFname"]);
            TxtMotherMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MotherMname"]);
            TxtMotherSName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MotherSName"]);
            // A blank print_motfat selects the first option.
            if (dst.Tables[0].Rows[0]["print_motfat"].ToString() != "")
                Rdoprint_motfat.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["print_motfat"]);
            else
                Rdoprint_motfat.SelectedIndex = 0;
            // A blank Mothersingleparent leaves the list's markup selection unchanged.
            if (dst.Tables[0].Rows[0]["Mothersingleparent"].ToString().Length > 0)
                rdosingleparent.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Mothersingleparent"].ToString());
            // The script gets 1 only when the second option is selected; no selection (-1) and
            // index 0 both give 0.
            Int32 css = 0;
            if (rdosingleparent.SelectedIndex == 1)
                css = 1;
            string Scriptsingel = "Display_SingelParant(" + css.ToString() + ");";
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ScriptSingle", Scriptsingel, true);

            // Stored address fields fill the boxes here, but Page_Load may replace them by looking
            // the address up again by HdnAddId.
            RadioButtonListRO.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["CommunicationAddress"]);
            TxtOffice.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
            TxtArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
            TxtFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
            TxtPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
            TxtBuilding.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
            TxtRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
            TxtUnion.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
            TxtCity.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
            TxtCountryName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameO"]);
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "") TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
            TxtEnclose.Text = Convert.ToString(dst.Tables[0].Rows[0]["EnclosedDoc"]);
            TxtIWe.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
            TxtStd.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
            TxtTelNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
            TxtEmail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
            TxtCountryCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryCode"]);
            TxtAadharNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AadharNo"]);
            if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "") TxtVeriDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
            TxtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
            TxtPan1.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN1"]);
            TxtPan2.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN2"]);
            TxtPan3.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN3"]);
            TxtPan4.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN4"]);
            // Check-list values are stored as the same string that getCheckListValue produces in
            // saveData.
            frn.setCheckListValue(CheckBoxList1, Convert.ToString(dst.Tables[0].Rows[0]["ch"]));
            TxtCapacity.Text = Convert.ToString(dst.Tables[0].Rows[0]["Capacity"]);
            TxtVerPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerPlace"]);

            // Reads ArrPInfo, which Page_Load loads before calling this method.
            if (Convert.ToString(ArrPInfo["Status"]) == "01")
            {
                RadioButtonListSex.Visible = true;
                LblSex.Visible = false;
            }
            else
            {
                RadioButtonListSex.Visible = false;
                LblSex.Visible = true;
            }
            // A DBNull column becomes "" through Convert.ToString, and Page_Load treats "" as no
            // saved address id.
            if (dst.Tables[0].Rows[0]["addridR"] != null)
                HdnAddId.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
        }
    }
    #endregion

    #region save data
    /// <summary>
    /// Server handler for the save button. Page_Load has already run for this postback, so any
    /// blanking done by the status check is saved.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();

        // Reached only after the stored procedure returns.
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Sends every field to usp_itf_F49AModify_New, which the name suggests inserts or updates the
    /// record keyed by user, serial number and party.
    /// </summary>
    private void saveData()
    {
        string VerifiedDt;
        string Date;

        string check = "";


        Date = TxtDate.Text;
        VerifiedDt = TxtVeriDate.Text;
        // A blank date is sent as null. Any other text is parsed with Convert.ToDateTime and sent
        // as dd-MMM-yyyy; text that cannot be parsed throws and the save does not run.
        if (Date == "")
        {
            Date = null;
        }
        else
        {
            Date = Convert.ToDateTime(TxtDate.Text).ToString("dd-MMM-yyyy");
        }
        if (VerifiedDt == "")
        {
            VerifiedDt = null;
        }
        else
        {
            VerifiedDt = Convert.ToDateTime(TxtVeriDate.Text).ToString("dd-MMM-yyyy");
        }


        // Packs the ticked items into one string, which fillFormData later restores with
        // setCheckListValue.
        check = frn.getCheckListValue(CheckBoxList1);

        // Names in the tilde list match the values by position, so a parameter added or removed
        // must change both lists at the same place. PartyName and StatusID are sent as null, both
        // dates are today's date, and unselected lists send -1.
        dcn.ExecNonQry("usp_itf_F49AModify_New", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~@AreaO~@CardName~@CommunicationAddress~@DOB~@EnclosedDoc~@FatherFname~@FatherMname~@FatherSName~@FlatO~@FName~@IWeName~@LName~@Mail~@MName~@NameO~@PartyName~@PinO~@PremisesO~@RoadO~@Sex~@StateO~@StatusID~@STD~@TelNo~@Title~@TownO~@VerifiedDt~@PAN~@PAN1~@PAN2~@PAN3~@PAN4~@Ch~@AssYear~@CountryNameO~@CountryCode~@AadharNo~@Capacity~@VerPlace~@addridR~@MotherFname~@MotherMname~@MotherSName~@print_motfat~@AAdharName~@Mothersingleparent",
        HdnUserId.Value, HdnSrNo.Value,
        HdnPartyCode.Value, System.DateTime.Now.Date,
        System.DateTime.Now.Date, TxtArea.Text,
        TxtPrintName.Text, RadioButtonListRO.SelectedIndex,
        Date, TxtEnclose.Text,
        TxtFatherFName.Text, TxtFatherMName.Text, TxtFatherSName.Text, TxtFlat.Text,
        TxtFirstName.Text, TxtIWe.Text, TxtSurName.Text,
        TxtEmail.Text, TxtMiddleName.Text, TxtOffice.Text, null, TxtPin.Text,
        TxtBuilding.Text, TxtRoad.Text, RadioButtonListSex.SelectedIndex, TxtUnion.Text,
        null, TxtStd.Text, TxtTelNo.Text,
        Title.SelectedIndex, TxtCity.Text,
        VerifiedDt,
        TxtPan.Text, TxtPan1.Text, TxtPan2.Text, TxtPan3.Text,
        TxtPan4.Text,
        check,
        HdnAssYear.Value,
        TxtCountryName.Text, TxtCountryCode.Text, TxtAadharNo.Text,
        TxtCapacity.Text, TxtVerPlace.Text, HdnAddId.Value, TxtMotherFName.Text, TxtMotherMName.Text, TxtMotherSName.Text, Rdoprint_motfat.SelectedIndex, txtnameaadhar.Text, rdosingleparent.SelectedIndex);
    }



    #endregion

    /// <summary>
    /// Reloads the communication address for the chosen option: index 0 loads type 7, any other
    /// loads type 2. Because this postback rebuilds the page, it sets the tab styles on the server
    /// to keep the address panel and its button shown.
    /// </summary>
    protected void RadioButtonListRO_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RadioButtonListRO.SelectedIndex == 0)
            GetAddressDetailByCode(HdnPartyCode.Value, 7);
        else
            GetAddressDetailByCode(HdnPartyCode.Value, 2);
        Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel2.Style.Add(HtmlTextWriterStyle.Display, "inline");
        Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");
        ButtonAddress.Style.Add(HtmlTextWriterStyle.BackgroundColor, "yellow");
        ButtonName.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonRepAddress.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonPan.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonExit.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
    }

    #region define the Object
    private string constrs;
    /// <summary>
    /// Shared result set that FillMasterData and fillFormData each overwrite; it holds nothing
    /// between requests.
    /// </summary>
    private System.Data.DataSet dst;

    /// <summary>
    /// Used for the party lookup, loading the saved record, and saving.
    /// </summary>
    private dataConnSQL dcn;
    /// <summary>
    /// Used for DeductorDetail and FillDeductorData in FillMasterData.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcm;

    
    /// <summary>
    /// The party's master row, loaded only on the first request and null on postbacks.
    /// </summary>
    private DataRow ArrPInfo;

    #endregion

}
