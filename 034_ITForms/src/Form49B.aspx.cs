/*
 * Loads, shows and saves one form record for a party, with the status chosen in DropDownList1
 * deciding which of eight panels holds the status-specific fields. On the first request Page_Load
 * copies the assessment year, user, serial number and party code from session into hidden fields
 * and view state. A serial number above zero reloads the saved record through fillFormData;
 * otherwise FillDataFromMaster prefills the form from master and deductor data. On both paths
 * GetAddressDetailByCode then fills only the address, contact and signer boxes that are still
 * blank. The save handler packs the visible panel's controls into eight generic field slots and
 * writes them, with the common fields, through one stored procedure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class ITForms_Form49B : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Helper for the date box and for turning check-box list selections into a stored string and
    /// back, so getCheckListValue in saveData and setCheckListValue in fillFormData must agree on
    /// that string's form.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    string constrs;
    /// <summary>
    /// Holds the last dataset read by fillFormData or FillDataFromMaster, and is read only inside
    /// the method that filled it.
    /// </summary>
    DataSet dst;

    /// <summary>
    /// Both connections are created anew in Page_Load on every request with the arguments (0, 0).
    /// dcn reads and writes the form record, and dcm reads deductor data. The local dcn in
    /// GetAddressDetailByCode is a separate connection.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;

    /// <summary>
    /// Address parts and office values set by GetAddressDetailByCode and read later in the same
    /// request. A new page instance serves each request, so they start empty each time.
    /// </summary>
    string FlatNo = "";
    string HNo = "";
    string BNum = "";
    string Street = "";
    string Area = "";
    string PO = "";
    string Taluka = "";
    string Pin = "";
    string Dis = "";
    string City = "";
    string State = "";
    string Email = "";
    string Phone = "";
    string Std = "";
    string UserWard = "";
    string AONO = "";
    string Range = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so each visit fetches the form afresh.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        frn.SetDateText(TxtDate);
        // Panels 2 to 8 are hidden on every request, which leaves Panel1 shown by default. The
        // load methods then show the panel that matches the status.
        Panel2.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel5.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel6.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel7.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel8.Style.Add(HtmlTextWriterStyle.Display, "none");
        // After the page loads, panel switching happens in the browser: the client-side SetPanel
        // function gets the dropdown and the client IDs of all eight panels, in order.
        DropDownList1.Attributes.Add("onchange", "SetPanel(this," + Panel1.ClientID + "," + Panel2.ClientID + "," + Panel3.ClientID + "," + Panel4.ClientID + "," + Panel5.ClientID + "," + Panel6.ClientID + "," + Panel7.ClientID + "," + Panel8.ClientID + ");");
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // All four session keys must be set before the first request, because calling ToString
            // on a missing key throws NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // Copied to view state so that postbacks take these values from view state rather than
            // from session.
            ViewState["ITAssYear"] = HdnAssYear.Value;
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;
            // The serial number must be numeric and fit in an Int16. A value above zero loads the
            // saved record, and zero or below prefills from master data.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                fillFormData();
                // Runs after fillFormData, so saved values are kept and only boxes left blank take
                // master data.
                GetAddressDetailByCode(HdnPartyCode.Value, 7);
            }
            else
            {
                FillDataFromMaster();
            }
        }
        else
        {
            // On postback the hidden fields are overwritten from view state, so any values posted
            // back in them are not used.
            HdnAssYear.Value = Convert.ToString(ViewState["ITAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["ITUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["EditSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["ItPartyCode"]);
        }
    }
    /// <summary>
    /// Prefills a new form from the party's master row, the deductor row and the DeductorDetail
    /// dataset, and picks the status panel from the master status code.
    /// </summary>
    private void FillDataFromMaster()
    {
        string st = "";
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        // Must run before the split below, because it sets AONO.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);

        string[] arr = AONO.Split('-');

        // Example: "AAA-W-111-2222" (14 characters, four parts) fills the area, type, range and
        // number boxes and sets TxtAssOffCode to "AAA-WT-111-2222". Replace acts on every W in the
        // second part, and any parts after the fourth are ignored. An empty AONO splits into one
        // part and is skipped.
        if (AONO.Length >= 13 && arr.Length > 3)
        {
            txtAreaCode.Text = arr[0];
            txtAOType.Text = arr[1];
            txtRangeCode.Text = arr[2];
            txtAONO.Text = arr[3];
            TxtAssOffCode.Text = arr[0] + "-" + arr[1].Replace("W", "WT") + "-" + arr[2] + "-" + arr[3];
        }
        TxtDate.Text = System.DateTime.Today.ToString("dd-MMM-yyyy");
        TxtStd.Text = Convert.ToString(dr["stdCode"]);
        TxtTel.Text = Convert.ToString(dr["PhoneNo"]);
        st = Convert.ToString(dr["Status"]);
        // The status code sets the dropdown index and the panel. Each branch shows the panel
        // numbered one above the index, and any unmatched code goes to index 6 and Panel7.
        if (st == "01" || st == "03")
        {
            DropDownList1.SelectedIndex = 4;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel5.Style.Add(HtmlTextWriterStyle.Display, "");
            P5TxtFirstName.Text = Convert.ToString(dr["FirstName"]);
            P5TxtMidName.Text = Convert.ToString(dr["MiddleName"]);
            P5TxtLastName.Text = Convert.ToString(dr["LastName"]);
            // "01" selects the first item of RadioButtonListPart5 and "03" the second. Any Sex
            // value other than "M", including an empty one, selects the second gender item.
            if (st == "01")
                RadioButtonListPart5.SelectedIndex = 0;
            else
                RadioButtonListPart5.SelectedIndex = 1;
            if (Convert.ToString(dr["Sex"]) == "M")
                RadioButtonListPart51.SelectedIndex = 0;
            else
                RadioButtonListPart51.SelectedIndex = 1;
        }
        else if (st == "12" || st=="13" || st=="14")
        {
            DropDownList1.SelectedIndex = 2;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "");
            P3TxtNameOfCompany.Text = Convert.ToString(dr["FirstName"]);
        }
        else if (st == "10")
        {
            DropDownList1.SelectedIndex = 0;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else if (st == "16")
        {
            DropDownList1.SelectedIndex = 1;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel2.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else
        {
            DropDownList1.SelectedIndex = 6;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel7.Style.Add(HtmlTextWriterStyle.Display, "");
            TextBox39.Text = Convert.ToString(dr["FirstName"]);
        }
        // Runs for every status after the branch above. P3TxtNameOfCompany and TextBox39 get Name,
        // which replaces the FirstName set in the branch. The name boxes of panels 5, 6, 7 and 8
        // are filled from the same row whichever panel is shown.
        P3TxtNameOfCompany.Text = Convert.ToString(dr["Name"]);
        P5TxtFirstName.Text = Convert.ToString(dr["FirstName"]);
        P5TxtMidName.Text = Convert.ToString(dr["MiddleName"]);
        P5TxtLastName.Text = Convert.ToString(dr["LastName"]);
        TextBox36.Text = Convert.ToString(dr["FirstName"]);
        TextBox37.Text = Convert.ToString(dr["MiddleName"]);
        TextBox35.Text = Convert.ToString(dr["LastName"]);
        TextBox39.Text = Convert.ToString(dr["Name"]);
        TextBox40.Text = Convert.ToString(dr["Name"]);
        // dr is reused for the deductor row. The TAN and PAN taken from it are replaced below when
        // DeductorDetail returns a row.
        dr = dcm.FillDeductorData(HdnPartyCode.Value);
        TxtTan.Text = Convert.ToString(dr["tanno"]);
        TxtPan.Text = Convert.ToString(dr["panno"]);

        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow row = dst.Tables[0].Rows[0];
            // Signer and designation are set only when blank, so values GetAddressDetailByCode
            // took from tblpm take precedence.
            if (TxtSign.Text.ToString().Length == 0)
                TxtSign.Text = row["namert"].ToString();
            if (TxtDes.Text.ToString().Length == 0)
                TxtDes.Text = row["desig"].ToString();
            TxtPan.Text = row["paccno"].ToString();
            TxtTan.Text = row["tanno"].ToString();
        }
    }
    /// <summary>
    /// Reads ward, range, office code and signer from tblpm when that database is available, and
    /// address and contact parts from the client detail row. It then writes each form box only when
    /// the box is still blank.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        // Only these fields and Pin are reset here. HNo, PO, Taluka and Dis keep any value from an
        // earlier call in the same request.
        FlatNo = "";
        BNum = "";
        Street = "";
        Area = "";
        City = "";
        State = "";
        dataConnSQL dcn;
        DataSet ds = new DataSet();
        Pin = "";
        CalriMex.Pridedor objC = new CalriMex.Pridedor();

        // The tblpm step is skipped when the database for this software and assessment year is
        // unavailable, and UserWard and AONO then keep their current values. HdnAssYear must parse
        // as an Int32.
        if (DBConnect.IsDBAvailable((int)CalriMex.CommFunctions.sSoftwares.Serve, Convert.ToInt32(HdnAssYear.Value.ToString())) == true)
        {
            dcn = new dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.Serve, Convert.ToInt32(HdnAssYear.Value.ToString()));
            // The client id is placed inside single quotes with each embedded quote doubled, and a
            // null id is treated as empty.
            ds = dcn.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used. Example: WARD "12", RANGE "3" and WDNO "4" give "12
                // 3(4)".
                UserWard = ds.Tables[0].Rows[0]["WARD"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE"].ToString() + "(" + ds.Tables[0].Rows[0]["WDNO"].ToString() + ")";
                Range = ds.Tables[0].Rows[0]["RANGE"].ToString();
                AONO = ds.Tables[0].Rows[0]["AOCODE"].ToString();
                if (TxtSign.Text.ToString().Length == 0)
                    TxtSign.Text = ds.Tables[0].Rows[0]["SignName"].ToString();
                if (TxtDes.Text.ToString().Length == 0)
                    TxtDes.Text = ds.Tables[0].Rows[0]["SignDesignation"].ToString();
            }

        }
        // A null row leaves the address fields as they are, and they are still combined into the
        // blank boxes below.
        DataRow row = objC.GetClientDetailAddressDro(ClintId);
        if (row != null)
        {

            string add = Convert.ToString(row["FullAddress"]);
            // Only a non-blank trimmed column value overwrites a field, so a blank column keeps
            // the field's current value.
            if (row["flatno"].ToString().Trim() != "")
                FlatNo = row["flatno"].ToString().Trim();
            if (row["hno"].ToString().Trim() != "")
                HNo = row["hno"].ToString().Trim();
            if (row["bunm"].ToString().Trim() != "")
                BNum = row["bunm"].ToString().Trim();
            if (row["street"].ToString().Trim() != "")
                Street = row["street"].ToString().Trim();
            if (row["area"].ToString().Trim() != "")
                Area = row["area"].ToString().Trim();
            if (row["postoffice"].ToString().Trim() != "")
                PO = row["postoffice"].ToString().Trim();
            if (row["taluka"].ToString().Trim() != "")
                Taluka = row["taluka"].ToString().Trim();
            if (row["city"].ToString().Trim() != "")
                City = row["city"].ToString().Trim();
            if (row["district"].ToString().Trim() != "")
                Dis = row["district"].ToString().Trim();
            if (row["pin"].ToString().Trim() != "")
                Pin = row["pin"].ToString().Trim();
            if (row["state"].ToString().Trim() != "")
                State = row["state"].ToString().Trim();
            if (row["STD"].ToString().Trim() != "" && TxtStd.Text.ToString().Trim().Length <= 0)
                TxtStd.Text = row["STD"].ToString().Trim();
            // Phone1 and Phone2 are joined with a space, so "111" and "222" give "111 222". If
            // both are empty, the box gets a single space.
            if (TxtTel.Text.ToString().Trim().Length <= 0)
                TxtTel.Text = row["Phone1"].ToString().Trim() + " " + row["Phone2"].ToString().Trim();

            // The email checks use the untrimmed length, unlike the address boxes, so a box
            // holding only spaces is kept.
            if (TxtEmail1.Text.ToString().Length == 0)
                TxtEmail1.Text = row["mailid1"].ToString();
            if (TxtEmail2.Text.ToString().Length == 0)
                TxtEmail2.Text = row["mailid2"].ToString();

        }
        // Each box is filled only when its trimmed text is empty, and paired parts are joined with
        // a space. For example, FlatNo "12" and HNo "B" give "12 B", and two empty parts give " ".
        if (TxtFlat.Text.ToString().Trim().Length <= 0)
            TxtFlat.Text = FlatNo + " " + HNo;
        if (TxtPremises.Text.ToString().Trim().Length <= 0)
            TxtPremises.Text = BNum;
        if (TxtArea.Text.ToString().Trim().Length <= 0)
            TxtArea.Text = Area + " " + Taluka;
        if (TxtTown.Text.ToString().Trim().Length <= 0)
            TxtTown.Text = City + " " + Dis;
        if (TxtRoad.Text.ToString().Trim().Length <= 0)
            TxtRoad.Text = Street + " " + PO;
        if (TxtPin.Text.ToString().Trim().Length <= 0)
            TxtPin.Text = Pin;
        if (TxtState.Text.ToString().Trim().Length <= 0)
            TxtState.Text = State;
        if (TxtWard.Text.ToString().Trim().Length <= 0)
            TxtWard.Text = UserWard;
    }
    /// <summary>
    /// Reloads a saved record for the user, serial number and party into the common boxes, then
    /// shows the panel for its StatusID and spreads Fld1 to Fld8 into that panel's controls.
    /// </summary>
    private void fillFormData()
    {
        // The '~'-separated parameter names pair by position with the values that follow. Only the
        // first row is used. With no row, the page stays as Page_Load left it.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49BMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            TxtWard.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ward"]);
            TxtFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
            TxtPremises.Text = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
            TxtRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
            TxtArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
            TxtTown.Text = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
            TxtState.Text = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
            TxtPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
            // The saved tax date is shown only when it is non-empty, and as dd-MMM-yyyy. A new form
            // also shows today's date as dd-MMM-yyyy, and saveData parses that format.
            if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Length > 0)
                TxtDate.Text = Convert.ToString(Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MMM-yyyy"));
            TxtTan.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
            TxtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
            TxtStd.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
            TxtTel.Text = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
            TxtSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]);
            TxtDes.Text = Convert.ToString(dst.Tables[0].Rows[0]["Designation"]);
            // Assigning a SelectedValue that is not among the list's items throws
            // ArgumentOutOfRangeException, and the same holds for the dropdown and the other lists
            // below.
            RadioButtonListNationality.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
            txtAreaCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["AREACODE"]);
            txtAOType.Text = Convert.ToString(dst.Tables[0].Rows[0]["AOTYPE"]);
            txtRangeCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["RANGECODE"]);
            txtAONO.Text = Convert.ToString(dst.Tables[0].Rows[0]["AONO"]);
            TxtTcn.Text = Convert.ToString(dst.Tables[0].Rows[0]["TCN"]);
            TxtAssOffCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssOffCode"]);
            TxtEmail1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Emailid1"]);
            TxtEmail2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Emailid2"]);
            // StatusID "1" to "8" selects the panel. The switch below must mirror the slot order
            // in saveData, so a slot moved in one place must move in the other.
            DropDownList1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);

            string sFld1 = "";
            string sFld2 = "";
            string sFld3 = "";
            string sFld4 = "";
            string sFld5 = "";
            string sFld6 = "";
            string sFld7 = "";
            string sFld8 = "";
            sFld1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
            sFld2 = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
            sFld3 = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
            sFld4 = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
            sFld5 = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
            sFld6 = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
            sFld7 = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
            sFld8 = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);
            // All panels are hidden first, including Panel1, which Page_Load leaves visible, so
            // only the matching panel shows. A StatusID outside "1" to "8" leaves every panel
            // hidden.
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel2.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel5.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel6.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel7.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel8.Style.Add(HtmlTextWriterStyle.Display, "none");
            switch (DropDownList1.SelectedValue)
            {
                // Status 1 is the only case that fills all eight slots.
                case "1":
                    Panel1.Style.Add(HtmlTextWriterStyle.Display, "");
                    frn.setCheckListValue(CheckBoxList1, sFld1);
                    RadioButtonListBranch.SelectedValue = sFld2;
                    RadioButtonListTitle.SelectedValue = sFld3;
                    P1TxtOfficeName.Text = sFld4;
                    P1TxtOrgName.Text = sFld5;
                    P1TxtDepName.Text = sFld6;
                    P1TxtMinName.Text = sFld7;
                    P1txtDEsignation.Text = sFld8;
                    break;
                case "2":
                    Panel2.Style.Add(HtmlTextWriterStyle.Display, "");
                    frn.setCheckListValue(CheckBoxList2, sFld1);
                    P2TxtOfficeName.Text = sFld2;
                    P2TxtOrgName.Text = sFld3;
                    P2TxtDes.Text = sFld4;
                    break;
                case "3":
                    Panel3.Style.Add(HtmlTextWriterStyle.Display, "");
                    frn.setCheckListValue(CheckBoxList3, sFld1);
                    P3TxtNameOfCompany.Text = sFld2;
                    P3TxtDes.Text = sFld3;
                    break;
                case "4":
                    Panel4.Style.Add(HtmlTextWriterStyle.Display, "");
                    frn.setCheckListValue(CheckBoxList4, sFld1);
                    P4TxtNameOfCompany.Text = sFld2;
                    P4TxtNameOfDiv.Text = sFld3;
                    P4TxtLocation.Text = sFld4;
                    P4TxtDes.Text = sFld5;
                    break;
                case "5":
                    Panel5.Style.Add(HtmlTextWriterStyle.Display, "");
                    RadioButtonListPart5.SelectedValue = sFld1;
                    RadioButtonListPart51.SelectedValue = sFld2;
                    P5TxtFirstName.Text = sFld3;
                    P5TxtMidName.Text = sFld4;
                    P5TxtLastName.Text = sFld5;
                    break;
                case "6":
                    Panel6.Style.Add(HtmlTextWriterStyle.Display, "");
                    RadioButtonList6.SelectedValue = sFld1;
                    RadioButtonListTitle6.SelectedValue = sFld2;
                    TextBox35.Text = sFld3;
                    TextBox36.Text = sFld4;
                    TextBox37.Text = sFld5;
                    TextBox38.Text = sFld6;
                    break;
                case "7":
                    Panel7.Style.Add(HtmlTextWriterStyle.Display, "");
                    TextBox39.Text = sFld1;
                    break;
                case "8":
                    Panel8.Style.Add(HtmlTextWriterStyle.Display, "");
                    TextBox40.Text = sFld1;
                    TextBox41.Text = sFld2;
                    break;
            }
        }
    }
    /// <summary>
    /// Saves and then redirects to Default.aspx. If saveData throws, the redirect does not happen.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Collects the selected status's panel values into eight slots and writes them, with every
    /// common box, to usp_itf_F49BMaster.
    /// </summary>
    private void saveData()
    {
        string sFld1 = "";
        string sFld2 = "";
        string sFld3 = "";
        string sFld4 = "";
        string sFld5 = "";
        string sFld6 = "";
        string sFld7 = "";
        string sFld8 = "";
        // Maps the selected panel's controls into slots in the same order fillFormData reads them
        // back. Slots a panel does not use are sent as null, and a value outside "1" to "8" leaves
        // all eight slots as "".
        switch (DropDownList1.SelectedValue)
        {
            case "1":
                sFld1 = frn.getCheckListValue(CheckBoxList1);
                sFld2 = RadioButtonListBranch.SelectedValue;
                sFld3 = RadioButtonListTitle.SelectedValue;
                sFld4 = P1TxtOfficeName.Text;
                sFld5 = P1TxtOrgName.Text;
                sFld6 = P1TxtDepName.Text;
                sFld7 = P1TxtMinName.Text;
                sFld8 = P1txtDEsignation.Text;
                break;
            case "2":
                sFld1 = frn.getCheckListValue(CheckBoxList2);
                sFld2 = P2TxtOfficeName.Text;
                sFld3 = P2TxtOrgName.Text;
                sFld4 = P2TxtDes.Text;
                sFld5 = null;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
            case "3":
                sFld1 = frn.getCheckListValue(CheckBoxList3);
                sFld2 = P3TxtNameOfCompany.Text;
                sFld3 = P3TxtDes.Text;
                sFld4 = null;
                sFld5 = null;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
            case "4":
                sFld1 = frn.getCheckListValue(CheckBoxList4);
                sFld2 = P4TxtNameOfCompany.Text;
                sFld3 = P4TxtNameOfDiv.Text;
                sFld4 = P4TxtLocation.Text;
                sFld5 = P4TxtDes.Text;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
            case "5":
                sFld1 = RadioButtonListPart5.SelectedValue;
                sFld2 = RadioButtonListPart51.SelectedValue;
                sFld3 = P5TxtFirstName.Text;
                sFld4 = P5TxtMidName.Text;
                sFld5 = P5TxtLastName.Text;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
            case "6":
                sFld1 = RadioButtonList6.SelectedValue;
                sFld2 = RadioButtonListTitle6.SelectedValue;
                sFld3 = TextBox35.Text;
                sFld4 = TextBox36.Text;
                sFld5 = TextBox37.Text;
                sFld6 = TextBox38.Text;
                sFld7 = null;
                sFld8 = null;
                break;
            case "7":
                sFld1 = TextBox39.Text;
                sFld2 = null;
                sFld3 = null;
                sFld4 = null;
                sFld5 = null;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
            case "8":
                sFld1 = TextBox40.Text;
                sFld2 = TextBox41.Text;
                sFld3 = null;
                sFld4 = null;
                sFld5 = null;
                sFld6 = null;
                sFld7 = null;
                sFld8 = null;
                break;
        }
        // An empty date is sent as null. Any other text is parsed by Convert.ToDateTime using the
        // current culture and reformatted as dd-MMM-yyyy. Text that cannot be parsed throws
        // FormatException, and nothing is saved.
        string d = TxtDate.Text;
        if (d == "")
            d = null;
        else
            d = Convert.ToDateTime(d).ToString("dd-MMM-yyyy");
        // The 38 parameter names pair by position with the 38 values, so adding a parameter means
        // changing both lists at the same position. CreationDate is the server's current local
        // time, and SrNo is sent as loaded.
        dcn.ExecNonQry("usp_itf_F49BMaster", "@UserId~@SrNo~@AssYear~@PartyCode~@StatusID~@Fld1~@Fld2~@Fld3~@Fld4~@Fld5~@Fld6~@Fld7~@Fld8~@FlatNo~@Premises~@Road~@Area~@Town~@State~@Pin~@Nationality~@TaxDate~@TAN~@PAN~@STD~@TEL~@SigningAuthority~@Designation~@AssOffCode~@AREACODE~@AOTYPE~@RANGECODE~@AONO~@TCN~@CreationDate~@Ward~@Emailid1~@Emailid2", HdnUserId.Value, HdnSrNo.Value, HdnAssYear.Value, HdnPartyCode.Value, DropDownList1.SelectedValue, sFld1, sFld2, sFld3, sFld4, sFld5, sFld6, sFld7, sFld8, TxtFlat.Text, TxtPremises.Text,
            TxtRoad.Text, TxtArea.Text, TxtTown.Text, TxtState.Text, TxtPin.Text, RadioButtonListNationality.SelectedValue, d, TxtTan.Text, TxtPan.Text, TxtStd.Text, TxtTel.Text, TxtSign.Text, TxtDes.Text, TxtAssOffCode.Text, txtAreaCode.Text, txtAOType.Text, txtRangeCode.Text, txtAONO.Text, TxtTcn.Text, DateTime.Now, TxtWard.Text, TxtEmail1.Text, TxtEmail2.Text);
    }
}
