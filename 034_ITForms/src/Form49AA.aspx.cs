/*
 * Code-behind for a six-tab data entry page that loads, edits and saves one record of the
 * tbl_itf_F49AA form. On first load it copies the assessment year, user, serial number and party
 * code from session into hidden fields. A positive serial number loads the saved record through
 * fillFormData and then refreshes the R and O address boxes from their stored address ids;
 * otherwise FillMasterData prefills the page from the party's master, deductor and address data.
 * GetAddressDetailByCode writes into shared private fields, and every caller copies them into text
 * boxes straight after the call, before the next call resets them. Tabs switch in browser script
 * only, while saveData posts every control value to one stored procedure and the exit and address
 * buttons save before redirecting.
 */
using System;
using HtmlAgilityPack;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Net.NetworkInformation;

public partial class ITForms_Form49AA : System.Web.UI.Page
{
    /// <summary>
    /// Helper used for date boxes, address import buttons and check list conversion; saveData
    /// replaces it with a fresh instance before reading the check lists.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Holds the dataset loaded by fillFormData; only row 0 of table 0 is read.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// dcn loads and saves the form record, dcm reads deductor data; both are created in Page_Load,
    /// so every method that uses them must run after it.
    /// </summary>
    private dataConnSQL dcn;
    private dataConnSQL dcm;

    /// <summary>
    /// Scratch address fields filled by GetAddressDetailByCode and copied out by its callers; most
    /// are reset at the start of each call, but PO, Taluka and Dis are only overwritten when the
    /// new row has a non-blank value.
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
    /// Stays "0" when no address row is found, and that value is then written into HdnAddId or
    /// HdnAddIdO.
    /// </summary>
    private string AddressId = "0";
    private string country = "";
    /// <summary>
    /// UserWard, AONO and Range come from the tblpm row read in GetAddressDetailByCode; AONO is
    /// later split into the four AO text boxes by FillMasterData.
    /// </summary>
    private string UserWard = "";
    private string AONO = "";
    private string Range = "";
      
    /// <summary>
    /// Runs on every request: sets up the client-side tabs and date boxes, fills data on first load
    /// only, then wires the address import buttons and applies the status lock.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
        {
        // Turns off response caching, so going back in the browser asks the server for the page
        // again instead of showing a stale form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Both connections are created with arguments (0, 0) on every request, because page fields
        // do not survive between requests.
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        // p1 is left visible and p2 to p6 are hidden on every request, so after any postback the
        // first tab is the one shown.
        p2.Style.Add(HtmlTextWriterStyle.Display, "none");
        p3.Style.Add(HtmlTextWriterStyle.Display, "none");
        p4.Style.Add(HtmlTextWriterStyle.Display, "none");
        p5.Style.Add(HtmlTextWriterStyle.Display, "none");
        p6.Style.Add(HtmlTextWriterStyle.Display, "none");

        //--Top Tabs
        btnTo.Attributes.Add("onclick", p1.ClientID + ".style.display='';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + p6.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='yellow';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='buttonface' ;  return false");
        // Like the btnTo script above it, each tab button shows only its own panel (btnName p2,
        // btnAddress p3, btnOI p4, btnRepAss p5, BttnKYC p6), turns itself yellow and the other
        // buttons, btnExit included, back to buttonface; the trailing "return false" cancels the
        // form submit, so switching tabs never reaches the server.
        btnName.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + p6.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='yellow';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='buttonface' ;  return false");
        btnAddress.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + p6.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='yellow';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='buttonface' ;  return false");
        btnOI.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='';" + p5.ClientID + ".style.display='none';" + p6.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='yellow'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='buttonface' ;  return false");
        btnRepAss.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='';" + p6.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='yellow' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='buttonface' ;  return false");
        BttnKYC.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + p6.ClientID + ".style.display='';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;" + BttnKYC.ClientID + ".style.background='yellow' ;  return false");
//-------Single Parent
        rdosingleparent.Items[0].Attributes.Add("onclick", "Display_SingelParant(0);");
        // The two single-parent options call the page script Display_SingelParant with 0 or 1;
        // fillFormData registers the same call at startup so the display matches a saved choice.
        rdosingleparent.Items[1].Attributes.Add("onclick", "Display_SingelParant(1);");
        // SetDateText is applied on every request to both date boxes.
        frn.SetDateText(txtVerifiedDt);
        frn.SetDateText(txtDOB);
        // Button1 and Button3 are always hidden on the server side.
        Button1.Style.Add(HtmlTextWriterStyle.Display, "none");
        Button3.Style.Add(HtmlTextWriterStyle.Display, "none");
        // The session values are read only on first load; after that the hidden fields carry them
        // across postbacks.
        if (!IsPostBack)
        {
            // These four session keys must be set by the page that opens this one; a missing key
            // makes ToString throw a NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // Clears every yes/no radio list so that nothing is preselected; fillFormData may set
            // them again from the saved record.
            RdoIsFI.SelectedIndex = -1; RdoIsFII.SelectedIndex = -1; RdoIsFIII.SelectedIndex = -1;
            RdoIsGI.SelectedIndex = -1; RdoIsGII.SelectedIndex = -1; RdoIsControl.SelectedIndex = -1;
            RdoIsStockExchg.SelectedIndex = -1; RdoMStatus.SelectedIndex = -1;
            // A serial number above zero means an existing record is being edited; Convert.ToInt16
            // throws if the value is not numeric or lies outside -32768 to 32767.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                fillFormData();
                // When the saved record carries an address id (not blank and not "0"), the address
                // table values replace the R boxes that fillFormData has just filled; the flat box
                // joins flat and house number, so "12" and "B" give "12 B".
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
                    // Becomes "0" if the id no longer finds an address row, because the lookup
                    // then returns with its reset values.
                    HdnAddId.Value = AddressId;
                    txtCountryNameR.Text = country;
                }
                // The same refresh is done for the O address, using its own hidden id field.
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
        // Runs on every request, after the first-load data is in place, and hands both address box
        // sets and their hidden id fields to the import helper.
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), txtFlatR, txtPermisesR, txtAreaR, txtRoadR, txtTownR, txtPinR, txtStateR, txtcntry, Txtfx, Txteml);
        frn.SetAddress(ImpAddO, HdnAddIdO, HdnPartyCode.Value.ToString(), txtFlatO, txtPremisesO, txtAreaO, txtRoadO, txtTownO, txtPinO, txtStateO, txtcntry, Txtfx, Txteml);
        // A session status above 1 locks and clears the middle, last, father's, mother's and
        // other-name fields and relabels the first name box as "Name"; Convert.ToInt32 throws if
        // the status is not numeric.
        if (Session["status"] != null && Convert.ToInt32(Session["status"].ToString()) > 1)
            {
            txtFathersFName.Enabled = txtFathersMName.Enabled = txtFathersLName.Enabled = txtMName.Enabled = txtLName.Enabled = rdoOther.Enabled = rdoOTitle.Enabled = txtOFname.Enabled = txtOMName.Enabled = txtOLName.Enabled = TxtMFName.Enabled =TxtMMName.Enabled= TxtMLName.Enabled= RdoWhetherMother.Enabled=rdosingleparent.Enabled = false;
            txtFathersFName.BackColor = txtFathersMName.BackColor = txtFathersLName.BackColor = txtMName.BackColor = txtLName.BackColor = rdoOther.BackColor = rdoOTitle.BackColor = txtOFname.BackColor = txtOMName.BackColor = txtOLName.BackColor = TxtMMName.BackColor =TxtMLName.BackColor= RdoWhetherMother.BackColor = rdosingleparent.BackColor = System.Drawing.Color.Gray;
            // The cleared text is what gets posted and saved, so earlier values in these boxes are
            // blanked out in the stored record.
            lblMName.Text = lblLName.Text = txtFathersFName.Text = txtFathersMName.Text = txtFathersLName.Text = txtMName.Text = txtLName.Text = txtOFname.Text = txtOMName.Text = txtOLName.Text = "";
            lblFName.Text = "Name";
            rdoOther.SelectedIndex = 1;
            rdoOTitle.SelectedIndex = -1;
            RdoWhetherMother.SelectedIndex = -1;
            rdosingleparent.SelectedIndex = -1;
            }
    }
    /// <summary>
    /// Prefills a new record; order matters because the address lookups set AONO, which is split
    /// into the AO boxes further down.
    /// </summary>
    protected void FillMasterData()
    {
        // Reads the deductor row for the party and user; the methods below treat the column values
        // as strings.
        DataRow dRow = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtFName.Text = Convert.ToString(dRow["FirstName"]);
        txtMName.Text = Convert.ToString(dRow["MiddleName"]);
        txtLName.Text = Convert.ToString(dRow["LastName"]);
        // A blank DOB leaves the box empty; otherwise it is reformatted as dd-MMM-yyyy, for
        // example 05-Mar-1980.
        if (dRow["DOB"].ToString().Trim() != "")
            txtDOB.Text = Convert.ToDateTime(dRow["DOB"]).ToString("dd-MMM-yyyy");
        txtStatus.Text = Convert.ToString(dRow["Status"]);
        // A blank status is treated as 0, which DeductorStatus maps to an empty label; "01" parses
        // to 1 and shows "Individual".
        LblStatus.Text = DeductorStatus(txtStatus.Text.Trim() == "" ? Convert.ToInt16(0) : Convert.ToInt16(txtStatus.Text));
        // The check is an exact string compare, so only "01" takes the individual branch with the
        // sex list; "1" would fall into the else branch.
        if (Convert.ToString(dRow["Status"]) == "01")
        {
            lblSex.Visible = false;
            // Any value other than "M", including blank, selects the second sex option.
            if (Convert.ToString(dRow["Sex"]) == "M")
                rdoSex.SelectedIndex = 0;
            else
                rdoSex.SelectedIndex = 1;
            // GetPrefix returns -1 for an unknown title, which clears the selection; a male with
            // no known title then defaults to the first title option.
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dRow["Prefix"].ToString()));
            if (rdoTitle.SelectedIndex == -1 && rdoSex.SelectedIndex == 0)
                rdoTitle.SelectedIndex = 0;
        }
        else
        {
            rdoSex.Visible = false;
            lblSex.Visible = true;
            // Non-individuals take their title from BussPrefix and default to index 3, the M/S
            // position in GetPrefix.
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dRow["BussPrefix"].ToString()));
            if (rdoTitle.SelectedIndex == -1)
                rdoTitle.SelectedIndex = 3;
        }
        // The party name fills both the card name and the I/We name; the I/We name may be replaced
        // by namert below.
        txtCardName.Text = Convert.ToString(dRow["Name"]);
        txtIWeName.Text = Convert.ToString(dRow["Name"]);
        // The verification date defaults to today's date on a new record.
        txtVerifiedDt.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        txtSTD.Text = Convert.ToString(dRow["stdCode"]);
        txtTelNo.Text = Convert.ToString(dRow["PhoneNo"]);
        txtMail.Text = Convert.ToString(dRow["EMail"]);
        // Address code 7 fills the R boxes and code 2 the O boxes; each call resets the shared
        // fields, so each copy must happen before the next call.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtFlatR.Text = FlatNo + " " + HNo;
        txtPermisesR.Text = BNum;
        txtAreaR.Text = Area;
        txtTownR.Text = City;
        txtRoadR.Text = Street;
        txtPinR.Text = Pin;
        txtStateR.Text = State;
        HdnAddId.Value = AddressId;
        txtCountryNameR.Text = country;
        GetAddressDetailByCode(HdnPartyCode.Value, 2);
        txtFlatO.Text = FlatNo + " " + HNo;
        txtPremisesO.Text = BNum;
        txtAreaO.Text = Area;
        txtTownO.Text = City;
        txtRoadO.Text = Street;
        txtPinO.Text = Pin;
        txtStateO.Text = State;
        HdnAddIdO.Value = AddressId;
        txtCountryNameO.Text = country;
        // Father's names and CIN come from the deductor data row.
        dRow = dcm.FillDeductorData(HdnPartyCode.Value);
        txtFathersFName.Text = Convert.ToString(dRow["ffrname"]);
        txtFathersMName.Text = Convert.ToString(dRow["fmdname"]);
        txtFathersLName.Text = Convert.ToString(dRow["fltname"]);
        txtRegNo.Text = Convert.ToString(dRow["CIN"]);
        // The communication address defaults to the first option.
        rdoComAdd.SelectedIndex = 0;

        // AONO holds the last tblpm value read; it is split only when it is at least 13 characters
        // with four or more dash-separated parts, so "ABC-W-12-3456" gives ABC, W, 12 and 3456,
        // and any parts after the fourth are ignored.
        if (AONO.Length >= 13)
        {
            char[] separators = { '-' };
            string[] words = AONO.Split(separators);

            if (words.Length > 3)
            {
                txtAreaCode.Text = words[0];
                txtAOType.Text = words[1];
                txtRangeCode.Text = words[2];
                txtAoNo.Text = words[3];
            }
        }


        // Selects the second option of rdoOther by default, the same index Page_Load forces when
        // the status lock applies.
        rdoOther.SelectedIndex = 1;
        // A non-empty namert replaces the I/We name set above, and desig fills the capacity box.
        dRow = dcm.FillDeductorData(HdnPartyCode.Value);
        if (Convert.ToString(dRow["namert"]).Length > 0)
            txtIWeName.Text = Convert.ToString(dRow["namert"]);
        TxtCapicity.Text = Convert.ToString(dRow["desig"]);

    }
    /// <summary>
    /// Maps a title word, ignoring case, to its option index as a string, so "smt" gives "1";
    /// anything else gives "-1".
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string prefix = "-1";
        switch (Prefix.ToUpper())
        {
            case "SHRI":
                prefix = "0";
                break;
            case "SMT":
                prefix = "1";
                break;
            case "KUMARI":
                prefix = "2";
                break;
            case "M/S":
                prefix = "3";
                break;
        }
        return prefix;
    }
   
    /// <summary>
    /// Looks up an address by address code only; passing an empty id sends the main overload down
    /// the code path.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        GetAddressDetailByCode(ClintId, AddrCode, "");
    }
    /// <summary>
    /// Fills the shared address fields for a client, either by a specific address id (when adrsid
    /// is non-empty) or by address code, and also reads ward, range and AO code from tblpm.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode, string adrsid)
    {
        // Reset first so a missing row or blank columns cannot leave values from an earlier call
        // in this request.
        FlatNo = HNo = BNum = Area = City = Street = Pin = State = country = "";
        AddressId = "0";
        // The code path always passes an address id of "0", because a non-empty adrsid returns
        // before that call.
        string AsId = "0";
        string AddCode = Convert.ToString(AddrCode);
        if (adrsid != "")
            AsId = adrsid;
        DataSet ds = new DataSet();
        // Opens a tax connection for the assessment year in HdnAssYear, so that field must hold a
        // number before any address lookup.
        dataConnSQL Mdcn = new dataConnSQL(Convert.ToInt32(sSoftwares.Tax), Convert.ToInt32(this.HdnAssYear.Value));
        if (Mdcn.entDb != null)
        {
            // Single quotes in the client id are doubled before being put into the SQL text, so
            // O'Neil becomes O''Neil; a null id is treated as empty.
            ds = Mdcn.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used, joined as ward, space, range and the WDNO value in
                // brackets, so "W1", "R2" and "3" give "W1 R2(3)"; with no row these fields keep
                // the values from an earlier call.
                UserWard = ds.Tables[0].Rows[0]["WARD"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE"].ToString() + "(" + ds.Tables[0].Rows[0]["WDNO"].ToString() + ")";
                Range = ds.Tables[0].Rows[0]["RANGE"].ToString();
                AONO = ds.Tables[0].Rows[0]["AOCODE"].ToString();
            }
        }
        // The id path reads a single row; if none is found it returns with the reset values and
        // AddressId "0".
        if (adrsid != "")
        {
            DataRow dRow = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", ClintId, Convert.ToInt32(adrsid), 0);
            if (dRow == null)
            {
                return;
            }
            // Each column is copied only when it is non-blank after trimming, so a blank column
            // leaves the reset value in place.
            if (dRow["flatno"].ToString().Trim() != "")
                FlatNo = dRow["flatno"].ToString().Trim();

            if (dRow["hno"].ToString().Trim() != "")
                HNo = dRow["hno"].ToString().Trim();

            if (dRow["bunm"].ToString().Trim() != "")
                BNum = dRow["bunm"].ToString().Trim();

            if (dRow["street"].ToString().Trim() != "")
                Street = dRow["street"].ToString().Trim();

            if (dRow["area"].ToString().Trim() != "")
                Area = dRow["area"].ToString().Trim();

            if (dRow["postoffice"].ToString().Trim() != "")
                PO = dRow["postoffice"].ToString().Trim();


            if (dRow["taluka"].ToString().Trim() != "")
                Taluka = dRow["taluka"].ToString().Trim();


            if (dRow["city"].ToString().Trim() != "")
                City = dRow["city"].ToString().Trim();

            if (dRow["district"].ToString().Trim() != "")
                Dis = dRow["district"].ToString().Trim();

            if (dRow["pin"].ToString().Trim() != "")
                Pin = dRow["pin"].ToString().Trim();

            if (dRow["state"].ToString().Trim() != "")
                State = dRow["state"].ToString().Trim();

            if (dRow["Addressid"].ToString().Trim() != "")
                AddressId = dRow["Addressid"].ToString().Trim();
            if (dRow["country"].ToString().Trim() != "")
                country = dRow["country"].ToString().Trim();
            // Returns so the id path never runs the code-based reader below.
            return;

        }

        // Passes the address code with an id of "0"; only the first record the reader returns is
        // used.
        IDataReader MdrDar = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(AsId), Convert.ToInt32(AddCode), true);
        if (MdrDar.Read())
        {
            if (MdrDar["flatno"].ToString().Trim() != "")
                FlatNo = MdrDar["flatno"].ToString().Trim();

            if (MdrDar["hno"].ToString().Trim() != "")
                HNo = MdrDar["hno"].ToString().Trim();

            if (MdrDar["bunm"].ToString().Trim() != "")
                BNum = MdrDar["bunm"].ToString().Trim();

            if (MdrDar["street"].ToString().Trim() != "")
                Street = MdrDar["street"].ToString().Trim();

            if (MdrDar["area"].ToString().Trim() != "")
                Area = MdrDar["area"].ToString().Trim();

            if (MdrDar["postoffice"].ToString().Trim() != "")
                PO = MdrDar["postoffice"].ToString().Trim();


            if (MdrDar["taluka"].ToString().Trim() != "")
                Taluka = MdrDar["taluka"].ToString().Trim();


            if (MdrDar["city"].ToString().Trim() != "")
                City = MdrDar["city"].ToString().Trim();

            if (MdrDar["district"].ToString().Trim() != "")
                Dis = MdrDar["district"].ToString().Trim();

            if (MdrDar["pin"].ToString().Trim() != "")
                Pin = MdrDar["pin"].ToString().Trim();

            if (MdrDar["state"].ToString().Trim() != "")
                State = MdrDar["state"].ToString().Trim();

            if (MdrDar["Addressid"].ToString().Trim() != "")
                AddressId = MdrDar["Addressid"].ToString().Trim();
            if (MdrDar["country"].ToString().Trim() != "")
                country = MdrDar["country"].ToString().Trim();

        }
        // Closes the reader after the single read; this line is reached only on the code path.
        MdrDar.Close();
    }
    /// <summary>
    /// Turns a numeric status code into its display label; codes with no case here, such as 0, 4, 6
    /// or 15, give an empty string.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string DdStatus = "";
        switch (Status)
        {
            case 1:
                DdStatus = "Individual";
                break;
            case 2:
                DdStatus = "H.U.F";
                break;
            case 3:
                DdStatus = "HUF";
                break;
            case 5:
                // For status 5 the client's name record decides between FIRM and LLP; a blank
                // isLLP value or an empty table leaves FIRM.
                CalriMex.Pridedor c = new CalriMex.Pridedor();
                DataRow MdrNpAr = c.GetClientDetailDro("name", HdnPartyCode.Value, 0);
                DataTable MdtData1 = MdrNpAr.Table;
                bool isLLP = false;
                if (MdtData1.Rows.Count > 0)
                    if (MdtData1.Rows[0]["isLLP"].ToString() != "")
                        isLLP = Convert.ToBoolean(MdtData1.Rows[0]["isLLP"]);
                if (isLLP == false)
                    DdStatus = "FIRM";
                else
                    DdStatus = "Limited Liability Partnership (LLP)";
                break;
            case 7:
                DdStatus = "AOP";
                break;
            case 8:
                DdStatus = "AOP (TRUST)";
                break;
            case 9:
                DdStatus = "Body of Individuals";
                break;
            case 10:
                DdStatus = "Artificial Juridical Persons";
                break;
            case 11:
                DdStatus = "CO-OPERATIVE";
                break;
            case 12:
                DdStatus = "COMPANY/PUB.Int";
                break;
            case 13:
                DdStatus = "COMPANY/PUB.NOT.INT";
                break;
            case 14:
                DdStatus = "COMPANY";
                break;
            case 16:
                DdStatus = "Local Authority";
                break;
        }
        return DdStatus;
    }
    /// <summary>
    /// Loads the saved record through the stored procedure, keyed by table name, user, serial
    /// number and party code; with no rows the controls keep their current values.
    /// </summary>
    private void fillFormData()
    {
        /* This function will fill whole data from table tbl_itf_F49AA. so data comes in edit mode*/
        this.dst = this.dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49AA", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                txtAssName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssName"]);
                // Setting SelectedValue to a value that is not among a list's items throws
                // ArgumentOutOfRangeException, so stored codes must match the list values in the
                // markup.
                rdoTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
                txtFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
                txtMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
                txtLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
                txtOFname.Text = Convert.ToString(dst.Tables[0].Rows[0]["OFName"]);
                txtOMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["OMName"]);
                txtOLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["OLName"]);
                txtFlatR.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatR"]);

                txtPermisesR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesR"]);
                txtRoadR.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadR"]);
                txtAreaR.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaR"]);
                txtTownR.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownR"]);
                txtStateR.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateR"]);
                txtPinR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinR"]);
                txtNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
                txtFlatO.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
                txtPremisesO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
                txtRoadO.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
                txtAreaO.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
                txtTownO.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
                txtStateO.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
                txtPinO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
                txtTelNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
                txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);

                // Only StatusID "01" shows the sex list; other statuses show the label instead.
                if (Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]) == "01") { rdoSex.Visible = true; lblSex.Visible = false; }
                else { rdoSex.Visible = false; lblSex.Visible = true; }

                LblStatus.Text = DeductorStatus(txtStatus.Text.Trim() == "" ? Convert.ToInt16(0) : Convert.ToInt16(txtStatus.Text));
                // Dates are parsed only when non-blank and then shown as dd-MMM-yyyy.
                if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "") txtDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "") txtVerifiedDt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
                txtRegNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["RegistrationNo"]);
                txtAssFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssFName"]);
                txtAssMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssMName"]);
                txtAssLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssLName"]);
                txtAssFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssFlat"]);
                txtAssPremisesR.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssPremises"]);
                txtAssRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssRoad"]);
                txtAssArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssArea"]);
                txtAssTown.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssTown"]);
                txtAssState.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssState"]);
                txtAssPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssPin"]);
                txtIWeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
                txtAreaCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaCode"]);
                txtAOType.Text = Convert.ToString(dst.Tables[0].Rows[0]["AOType"]);
                txtRangeCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["RangeCode"]);
                txtAoNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AoNo"]);
                txtCardName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
                txtFathersFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
                txtFathersMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
                txtFathersLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
                txtSTD.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
                txtOrg1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org1"]);
                txtOrg2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org2"]);
                txtOrg3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org3"]);
                txtProofId.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofID"]);
                txtProofAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofADD"]);
                txtMail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
                rdoOther.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Other"]);
                rdoOTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["OTitle"]);
                rdoAssTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["AssTitle"]);
                rdoComAdd.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);
                rdoSex.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);
                rdoCitigen.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Citizen"]);
                // Govern is stored as an option index rather than a value, matching saveData,
                // which sends rdoGovern.SelectedIndex.
                if (dst.Tables[0].Rows[0]["Govern"].ToString().Length > 0)
                    rdoGovern.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Govern"].ToString());
                TxtCapicity.Text = Convert.ToString(dst.Tables[0].Rows[0]["Capacity"]);
                txtVerifiedPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerPlace"]);
                txtCountryNameR.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameR"]);
                txtCountryNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameO"]);
                txtCountryCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryCode"]);
                // Check lists are restored from the string that saveData built with
                // frn.getCheckListValue, so both sides must use the same format.
                if (dst.Tables[0].Rows[0]["IncomeSource"].ToString().Length > 0)
                    frn.setCheckListValue(ChkIncome, Convert.ToString(dst.Tables[0].Rows[0]["IncomeSource"]));
                // These radio lists are stored as indexes; a blank value clears the selection, and
                // a saved -1 gives the same result.
                if (dst.Tables[0].Rows[0]["IsFI"].ToString().Length > 0)
                    RdoIsFI.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsFI"].ToString());
                else
                    RdoIsFI.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsFII"].ToString().Length > 0)
                    RdoIsFII.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsFII"].ToString());
                else
                    RdoIsFII.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsFIII"].ToString().Length > 0)
                    RdoIsFIII.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsFIII"].ToString());
                else
                    RdoIsFIII.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsGI"].ToString().Length > 0)
                    RdoIsGI.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsGI"].ToString());
                else
                    RdoIsGI.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsGII"].ToString().Length > 0)
                    RdoIsGII.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsGII"].ToString());
                else
                    RdoIsGII.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsControl"].ToString().Length > 0)
                    RdoIsControl.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsControl"].ToString());
                else
                    RdoIsControl.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["IsStockExchg"].ToString().Length > 0)
                    RdoIsStockExchg.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IsStockExchg"].ToString());
                else
                    RdoIsStockExchg.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["MStatus"].ToString().Length > 0)
                    RdoMStatus.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["MStatus"].ToString());
                else
                    RdoMStatus.SelectedIndex = -1;
                if (dst.Tables[0].Rows[0]["CitizenStatus"].ToString().Length > 0)
                    frn.setCheckListValue(ChkCitizenStatus, Convert.ToString(dst.Tables[0].Rows[0]["CitizenStatus"]));

                if (dst.Tables[0].Rows[0]["OccupatioDesc"].ToString().Length > 0)
                    frn.setCheckListValue(ChkOccupationDesc, Convert.ToString(dst.Tables[0].Rows[0]["OccupatioDesc"]));
                if (dst.Tables[0].Rows[0]["NonIndStatus"].ToString().Length > 0)
                    frn.setCheckListValue(ChkNonIndStatus, Convert.ToString(dst.Tables[0].Rows[0]["NonIndStatus"]));
                txtCitizenCountry.Text = Convert.ToString(dst.Tables[0].Rows[0]["CitizenCountry"]);
                txtGrossIncome.Text = Convert.ToString(dst.Tables[0].Rows[0]["GrossIncome"]);
                txtNetWorth.Text = Convert.ToString(dst.Tables[0].Rows[0]["NetWorth"]);

                txtStockExchg.Text = Convert.ToString(dst.Tables[0].Rows[0]["StockExchg"]);
                txtTIN.Text = Convert.ToString(dst.Tables[0].Rows[0]["TIN"]);
                // A database null reaches Convert.ToString as DBNull and becomes an empty string,
                // which Page_Load treats as no address id.
                if (dst.Tables[0].Rows[0]["addridR"] != null)
                    HdnAddId.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
                if (dst.Tables[0].Rows[0]["addridO"] != null)
                    HdnAddIdO.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);

                TxtMFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MFName"]);
                TxtMMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MMName"]);
                TxtMLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MLName"]);

                if (dst.Tables[0].Rows[0]["WhetherMother"].ToString().Length > 0)
                    RdoWhetherMother.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["WhetherMother"].ToString());
                if (dst.Tables[0].Rows[0]["Mothersingleparent"].ToString().Length > 0)
                    rdosingleparent.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Mothersingleparent"].ToString());
                // Only index 1 counts as single parent; the startup script makes the client show
                // or hide the related fields to match the loaded choice.
                int issingle = 0;
                if (rdosingleparent.SelectedIndex == 1) issingle = 1;
                string ScriptString = "Display_SingelParant(" + issingle.ToString() + ");";
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ScriptSingle", ScriptString, true);
            }
        }


    }
    /// <summary>
    /// Saves, then leaves for Default.aspx; if saveData throws, the redirect is not reached and the
    /// error surfaces instead.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Sends every field to usp_itf_F49AA in one call and throws if the data layer reports an
    /// error.
    /// </summary>
    private void saveData()
    {
        /* This function will save all the data*/
        string pos = txtDOB.Text;
        string Vedt = txtVerifiedDt.Text;
        frn = new frontEndFunctions();
        // A blank date is sent as null; any other text is parsed with Convert.ToDateTime under the
        // server's culture and re-sent as dd-MMM-yyyy, and unparseable text throws
        // FormatException.
        if (pos == "") pos = null; else pos = Convert.ToDateTime(pos).ToString("dd-MMM-yyyy");
        if (Vedt == "") Vedt = null; else Vedt = Convert.ToDateTime(Vedt).ToString("dd-MMM-yyyy");
        string IncomeSource = "";
        string CitizenStatus = "";
        string OccupatioDesc = "";
        string NonIndStatus = "";
        string GrossIncome = "";
        string NetWorth = "";
        // The check list selections are turned into the strings that fillFormData later hands back
        // to setCheckListValue.
        IncomeSource = frn.getCheckListValue(ChkIncome);
        CitizenStatus = frn.getCheckListValue(ChkCitizenStatus);
        OccupatioDesc = frn.getCheckListValue(ChkOccupationDesc);
        NonIndStatus = frn.getCheckListValue(ChkNonIndStatus);
        // Blank income and net worth are sent as null rather than empty strings.
        GrossIncome = (txtGrossIncome.Text.ToString() == "" ? null : txtGrossIncome.Text.ToString());
        NetWorth = (txtNetWorth.Text.ToString() == "" ? null : txtNetWorth.Text.ToString());

        // The tilde-separated names are matched to the values that follow by position, so any
        // field added or removed needs a change at the same place in both lists; radio lists saved
        // by index send -1 when nothing is selected, and rdoOther.SelectedValue is sent for both
        // Other and Otherjob.
        this.dcn.ExecNonQry("usp_itf_F49AA", "@CreationDate~@AssYear~@SrNo~@UserId~@AssName~@PartyCode~@Title~@FName~@MName~@LName~@Other~@OTitle~@OFName~@OMName~@OLName~@FlatR~@PremisesR~@RoadR~@AreaR~@TownR~@StateR~@PinR~@NameO~@FlatO~@PremisesO~@RoadO~@AreaO~@TownO~@StateO~@PinO~@CommunicationAddress~@TelNo~@StatusID~@Sex~@DOB~@Citizen~@RegistrationNo~@AssTitle~@AssFName~@AssMName~@AssLName~@AssFlat~@AssPremises~@AssRoad~@AssArea~@AssTown~@AssState~@AssPin~@IWeName~@VerifiedDt~@AreaCode~@AOType~@RangeCode~@AoNo~@CardName~@FatherFname~@FatherMname~@FatherSName~@STD~@Govern~@Otherjob~@Org1~@Org2~@Org3~@ProofID~@ProofADD~@Mail~@Capacity~@VerPlace~@IncomeSource~@CountryNameR~@CountryNameO~@CountryCode~MStatus~CitizenStatus~CitizenCountry~OccupatioDesc~NonIndStatus~GrossIncome~NetWorth~IsStockExchg~StockExchg~IsControl~IsFI~IsFII~IsFIII~IsGI~IsGII~TIN~@addridR~@addridO~@MFName~@MMName~@MLName~@WhetherMother~@Mothersingleparent",
          DateTime.Now.Date, HdnAssYear.Value, HdnSrNo.Value, HdnUserId.Value, txtAssName.Text, HdnPartyCode.Value,
          rdoTitle.SelectedValue, txtFName.Text.ToString(),
          txtMName.Text.ToString(), txtLName.Text.ToString(),
          rdoOther.SelectedValue, rdoOTitle.SelectedValue,
          txtOFname.Text.ToString(), txtOMName.Text.ToString(), txtOLName.Text.ToString(),
          txtFlatR.Text.ToString(), txtPermisesR.Text.ToString(), txtRoadR.Text.ToString(),
          txtAreaR.Text.ToString(), txtTownR.Text.ToString(), txtStateR.Text.ToString(), txtPinR.Text.ToString(),
          txtNameO.Text, txtFlatO.Text.ToString(), txtPremisesO.Text.ToString(),
          txtRoadO.Text.ToString(), txtAreaO.Text.ToString(), txtTownO.Text.ToString(),
          txtStateO.Text.ToString(), txtPinO.Text.ToString(), rdoComAdd.SelectedValue,
          txtTelNo.Text.ToString(), txtStatus.Text.ToString(), rdoSex.Text.ToString(), pos, rdoCitigen.SelectedValue,
          txtRegNo.Text.ToString(), rdoAssTitle.SelectedValue,
          txtAssFName.Text.ToString(), txtAssMName.Text.ToString(), txtAssLName.Text.ToString(), txtAssFlat.Text.ToString(),
          txtAssPremisesR.Text.ToString(), txtAssRoad.Text.ToString(), txtAssArea.Text.ToString(), txtAssTown.Text.ToString(),
          txtAssState.Text.ToString(), txtAssPin.Text.ToString(), txtIWeName.Text, Vedt,
          txtAreaCode.Text.ToString(), txtAOType.Text.ToString(), txtRangeCode.Text.ToString(), txtAoNo.Text.ToString(), txtCardName.Text,
          txtFathersFName.Text, txtFathersMName.Text, txtFathersLName.Text, txtSTD.Text, rdoGovern.SelectedIndex,
          rdoOther.SelectedValue, txtOrg1.Text.ToString(), txtOrg2.Text.ToString(), txtOrg3.Text.ToString(),
          txtProofId.Text.ToString(), txtProofAdd.Text.ToString(), txtMail.Text.ToString(), TxtCapicity.Text.ToString(), txtVerifiedPlace.Text.ToString(), IncomeSource,
          txtCountryNameR.Text.ToString(), txtCountryNameO.Text.ToString(), txtCountryCode.Text.ToString(),
          RdoMStatus.SelectedIndex, CitizenStatus, txtCitizenCountry.Text.ToString(),
          OccupatioDesc, NonIndStatus, GrossIncome, NetWorth, RdoIsStockExchg.SelectedIndex, txtStockExchg.Text.ToString(), RdoIsControl.SelectedIndex, RdoIsFI.SelectedIndex, RdoIsFII.SelectedIndex, RdoIsFIII.SelectedIndex, RdoIsGI.SelectedIndex, RdoIsGII.SelectedIndex, txtTIN.Text.ToString(), HdnAddId.Value, HdnAddIdO.Value, TxtMFName.Text, TxtMMName.Text, TxtMLName.Text, RdoWhetherMother.SelectedIndex, rdosingleparent.SelectedIndex);
        // Vedt is reused to hold the data layer's last error; a non-empty message becomes an
        // ApplicationException, which stops the caller before it redirects.
        Vedt = dcn.LastError;
        if (!string.IsNullOrEmpty(Vedt))
            throw new ApplicationException(Vedt);

    }
    /// <summary>
    /// Saves first so that nothing typed is lost, then opens the address master page with the party
    /// code and a GoToPage value pointing back to this form; the true argument ends the current
    /// response.
    /// </summary>
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + HdnPartyCode.Value.ToString() + "&GoToPage=~/ITForms/Form49AA.aspx", true);
    }
}
