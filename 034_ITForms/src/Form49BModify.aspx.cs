/*
 * Edits one saved record, or starts a new one, on a tabbed web form and writes it back through the
 * stored procedure usp_itf_F49BModify. On first load Page_Load copies four session keys into
 * hidden fields and ViewState. It then loads the saved row through fillFormData when SrNo is above
 * zero, or prefills from deductor master data through FillDataFromMaster. Either way
 * GetAddressDetailByCode fills only the address boxes still empty. DropDownList1 picks one of
 * eight panels, and each panel's controls map onto the generic columns Fld1 to Fld8. fillFormData
 * and saveData use the same mapping, so the two must be changed together.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft;
using System.Web.Configuration;

public partial class ITForms_Form49BModify : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Helper used here to set the date box and to read and write checkbox list selections as a
    /// single string.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    string constrs;
    /// <summary>
    /// Shared by fillFormData and FillDataFromMaster; each call replaces the dataset left by the
    /// previous one.
    /// </summary>
    private System.Data.DataSet dst;
    /// <summary>
    /// dcn and dcm are built anew in Page_Load on every request, postbacks included, so they are
    /// null until Page_Load has run.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.dataConnSQL dcm;
     /// <summary>
     /// Per-request address parts that GetAddressDetailByCode fills from the client address row and
     /// joins in pairs into the address text boxes.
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
        // Stops the browser and proxies from reusing a cached copy of the form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Created before the postback check because saveData, which runs on a postback, needs dcn.
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        // Runs on every request; FillDataFromMaster, or fillFormData when the saved row has a
        // TaxDate, later replaces this value on first load.
        frn.SetDateText(TxtDate);

        //-------(START)----- Making All Panels invisible in 49B .. authorized Signatory Part --------

        Panel2.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Panel1 is not hidden here, so it is the panel rendered unless a later step hides it and
        // shows another.
        Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel5.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel6.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel7.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel8.Style.Add(HtmlTextWriterStyle.Display, "none");

        //-------(END)------- Making All Panels invisible in 49B .. authorized Signatory Part ---------


        DropDownList1.Attributes.Add("onchange", "SetPanel(this," + Panel1.ClientID + "," + Panel2.ClientID
            + "," + Panel3.ClientID + "," + Panel4.ClientID + "," + Panel5.ClientID + "," + Panel6.ClientID
            + "," + Panel7.ClientID + "," + Panel8.ClientID + ");");

        // Session and the stored data are read only on the first load; postbacks keep control
        // values through view state.
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // The four session keys must be set before navigating here, since ToString on a
            // missing key throws NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // saveData reads the keys from ViewState, not the hidden fields, so the values survive
            // the postback on which this branch does not run.
            ViewState["AssYear"] = HdnAssYear.Value;
            ViewState["UserId"] = HdnUserId.Value;
            ViewState["SrNo"] = HdnSrNo.Value;
            ViewState["PartyCode"] = HdnPartyCode.Value;

            // SrNo must parse as a 16-bit integer or Convert.ToInt16 throws; zero or less means
            // there is no saved record, so master data is used instead.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                // The saved row is loaded first, so GetAddressDetailByCode fills only the boxes
                // the saved row left blank.
                fillFormData();
                GetAddressDetailByCode(HdnPartyCode.Value, 7);
            }
            else
            {
                FillDataFromMaster();
            }
        }
    }

    /// <summary>
    /// Prefills a new record. It sets phone, status panel and names from one deductor row, then TAN
    /// and PAN from a second lookup, then signatory, designation, PAN and TAN from the
    /// DeductorDetail dataset when that has a row. The row from FillDeductorFromArray must carry
    /// stdCode, PhoneNo, Status, FirstName, MiddleName, LastName, Sex and Name.
    /// </summary>
    private void FillDataFromMaster()
    {
        string status = "";
        System.Data.DataRow drec;

        drec = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        // The address is fetched before TxtStd and TxtTel are set below. Those boxes are still
        // empty at this point and take the address row's STD and phones, which the next two
        // assignments then replace with stdCode and PhoneNo.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);

        // Fill Data of Deductor's Person

        TxtDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        TxtStd.Text = Convert.ToString(drec["stdCode"]);
        TxtTel.Text = Convert.ToString(drec["PhoneNo"]);

        status = Convert.ToString(drec["Status"]);
        // Status codes choose the dropdown by SelectedIndex, a list position, not by value. For
        // example, status "03" selects position 4, shows Panel5 and picks the second Part5 radio
        // button, while "01" picks the first.
        if (status == "01" || status == "03")
        {
            DropDownList1.SelectedIndex = 4;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel5.Style.Add(HtmlTextWriterStyle.Display, "");
            P5TxtFirstName.Text = Convert.ToString(drec["FirstName"]);
            P5TxtMidName.Text = Convert.ToString(drec["MiddleName"]);
            P5TxtLastName.Text = Convert.ToString(drec["LastName"]);
            if (status == "01") RadioButtonListPart5.SelectedIndex = 0; else RadioButtonListPart5.SelectedIndex = 1;
            // Any Sex value other than "M", including an empty one, selects the second radio
            // button.
            if (Convert.ToString(drec["Sex"]) == "M") RadioButtonListPart51.SelectedIndex = 0; else RadioButtonListPart51.SelectedIndex = 1;
        }
        else if (status == "12" || status == "13")
        {
            // Status "12" or "13" selects position 2 and shows Panel3 with the company name box.
            DropDownList1.SelectedIndex = 2;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "");
            P3TxtNameOfCompany.Text = Convert.ToString(drec["FirstName"]);
        }
        else if (status == "10")
        {
            // Status "10" selects position 0, and Panel1 stays visible.
            DropDownList1.SelectedIndex = 0;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else if (status == "16")
        {
            // Status "16" selects position 1 and swaps Panel1 for Panel2.
            DropDownList1.SelectedIndex = 1;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel2.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else
        {
            // Every other status, including an empty one, selects position 6 and shows Panel7.
            DropDownList1.SelectedIndex = 6;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel7.Style.Add(HtmlTextWriterStyle.Display, "");
            TextBox39.Text = Convert.ToString(drec["FirstName"]);
        }

        // These run for every status after the branch, so the branch's name values are replaced.
        // For example, P3TxtNameOfCompany and TextBox39 both end up holding Name rather than
        // FirstName.
        P3TxtNameOfCompany.Text = Convert.ToString(drec["Name"]);
        P5TxtFirstName.Text = Convert.ToString(drec["FirstName"]);
        P5TxtMidName.Text = Convert.ToString(drec["MiddleName"]);
        P5TxtLastName.Text = Convert.ToString(drec["LastName"]);
        TextBox36.Text = Convert.ToString(drec["FirstName"]);
        TextBox37.Text = Convert.ToString(drec["MiddleName"]);
        TextBox35.Text = Convert.ToString(drec["LastName"]);
        TextBox39.Text = Convert.ToString(drec["Name"]);
        TextBox40.Text = Convert.ToString(drec["Name"]);

        // A second lookup replaces drec; it must carry tanno and panno.
        drec = dcm.FillDeductorData(HdnPartyCode.Value);
        TxtTan.Text = Convert.ToString(drec["tanno"]);
        TxtPan.Text = Convert.ToString(drec["panno"]);

        // When DeductorDetail returns a row, its paccno and tanno override the PAN and TAN just
        // set. Signatory name and designation are taken only when those boxes are empty.
        this.dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr = this.dst.Tables[0].Rows[0];
        
            if (TxtSign.Text.ToString().Length == 0) TxtSign.Text = dr["namert"].ToString();
            if (TxtDes.Text.ToString().Length == 0) TxtDes.Text = dr["desig"].ToString();
            TxtPan.Text = dr["paccno"].ToString();
            TxtTan.Text = dr["tanno"].ToString();
        }

    }

    /// <summary>
    /// Fills the address, STD, phone and email boxes only where they are blank, from the client
    /// address row for ClintId. When the lookup returns null, the page fields keep the values they
    /// already hold.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        FlatNo = "";
        BNum = "";
        Area = "";
        City = "";
        Street = "";
        Pin = "";
        State = "";
        

        CalriMex.Pridedor Hobj;
        DataRow dr;
        DataSet ds;
        string FullAddress = AddrCode.ToString();

        Hobj = new CalriMex.Pridedor();
        ds = new System.Data.DataSet();

        dr = Hobj.GetClientDetailAddressDro(ClintId);

        if (dr != null)
        {
            FullAddress = System.Convert.ToString(dr["FullAddress"]);
            // Each part is copied only when it is non-blank after trimming; otherwise the field
            // keeps its earlier value.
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
            // STD is copied only when the source is non-blank and the box is still blank after
            // trimming.
            if (dr["STD"].ToString().Trim() != "" && TxtStd.Text.ToString().Trim().Length <= 0) TxtStd.Text = dr["STD"].ToString().Trim();
            // The two phone numbers are joined with a space and not trimmed afterwards. For
            // example, "2345" and "" give "2345 ", and two empty phones give a single space.
            if (TxtTel.Text.ToString().Trim().Length <= 0) TxtTel.Text = dr["Phone1"].ToString().Trim() + " " + dr["Phone2"].ToString().Trim();
            // The email checks use Length without Trim, so a box holding only spaces is left as it
            // is.
            if (TxtEmail1.Text.ToString().Length == 0) TxtEmail1.Text = dr["mailid1"].ToString();
            if (TxtEmail2.Text.ToString().Length == 0) TxtEmail2.Text = dr["mailid2"].ToString();

        }

        // Pairs are joined with one space. For example, flatno "12" and hno "B" give "12 B". Empty
        // parts still leave a space, and the Trim in each check treats such a box as blank on a
        // later call.
        if (TxtFlat.Text.ToString().Trim().Length <= 0) TxtFlat.Text = FlatNo + " " + HNo;
        if (TxtPremises.Text.ToString().Trim().Length <= 0) TxtPremises.Text = BNum;
        if (TxtArea.Text.ToString().Trim().Length <= 0) TxtArea.Text = Area + " " + Taluka;
        if (TxtTown.Text.ToString().Trim().Length <= 0) TxtTown.Text = City + " " + Dis;
        if (TxtRoad.Text.ToString().Trim().Length <= 0) TxtRoad.Text = Street + " " + PO;
        if (TxtPin.Text.ToString().Trim().Length <= 0) TxtPin.Text = Pin;
        if (TxtState.Text.ToString().Trim().Length <= 0) TxtState.Text = State;
        // TxtWard is filled from UserWard only when the saved row gave no ward.
        if (TxtWard.Text.ToString().Trim().Length <= 0) TxtWard.Text = UserWard;
    }

    /// <summary>
    /// Loads the saved row for this user, SrNo and party code from tbl_itf_F49BModify through
    /// usp_itf_GetFormData. It copies the common columns into the form, then shows the panel named
    /// by StatusID and spreads Fld1 to Fld8 over that panel's controls. When no table or row comes
    /// back, the form keeps the values it already had.
    /// </summary>
    private void fillFormData()
    {
        this.dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49BModify", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                TxtWard.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ward"]);
                TxtFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
                TxtPremises.Text = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
                TxtRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
                TxtArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
                TxtTown.Text = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
                TxtState.Text = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
                TxtPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
                // An empty TaxDate leaves the date box as Page_Load set it; otherwise the stored
                // date is shown as dd-MMM-yyyy.
                if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Length > 0) TxtDate.Text = Convert.ToString(Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MMM-yyyy"));
                TxtTan.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
                TxtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
                TxtStd.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
                TxtTel.Text = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
                TxtSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]);
                TxtDes.Text = Convert.ToString(dst.Tables[0].Rows[0]["Designation"]);
                RadioButtonListNationality.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
                TxtEmail1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Emailid1"]);
                TxtEmail2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Emailid2"]);
                TxtTAN1.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN1"]);
                TxtTAN2.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN2"]);
                TxtTAN3.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN3"]);
                TxtTAN4.Text = Convert.ToString(dst.Tables[0].Rows[0]["TAN4"]);
                TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place"]);
                // ChangeList holds the string that getCheckListValue produced in saveData, so both
                // calls must use the same format.
                frn.setCheckListValue(ChkChangeList, dst.Tables[0].Rows[0]["ChangeList"].ToString());
                // StatusID holds the dropdown value "1" to "8" chosen when saving, not the list
                // position used in FillDataFromMaster.
                DropDownList1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);

                string FieldValue1 = "";
                string FieldValue2 = "";
                string FieldValue3 = "";
                string FieldValue4 = "";
                string FieldValue5 = "";
                string FieldValue6 = "";
                string FieldValue7 = "";
                string FieldValue8 = "";

                // The meaning of each Fld column depends on StatusID; the switch below gives the
                // mapping for each panel.
                FieldValue1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
                FieldValue2 = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
                FieldValue3 = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
                FieldValue4 = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
                FieldValue5 = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
                FieldValue6 = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
                FieldValue7 = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
                FieldValue8 = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);

                // All panels are hidden first, so only the panel for StatusID is shown; a value
                // outside "1" to "8" leaves every panel hidden.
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
                    // Status "1" uses all eight columns: the checkbox selections, branch, title
                    // and five text boxes, in that order.
                    case "1":
                        Panel1.Style.Add(HtmlTextWriterStyle.Display, "");
                        frn.setCheckListValue(CheckBoxList1, FieldValue1);
                        RadioButtonListBranch.SelectedValue = FieldValue2;
                        RadioButtonListTitle.SelectedValue = FieldValue3;
                        P1TxtOfficeName.Text = FieldValue4;
                        P1TxtOrgName.Text = FieldValue5;
                        P1TxtDepName.Text = FieldValue6;
                        P1TxtMinName.Text = FieldValue7;
                        P1txtDEsignation.Text = FieldValue8;
                        break;
                    case "2":
                        Panel2.Style.Add(HtmlTextWriterStyle.Display, "");
                        frn.setCheckListValue(CheckBoxList2, FieldValue1);
                        P2TxtOfficeName.Text = FieldValue2;
                        P2TxtOrgName.Text = FieldValue3;
                        P2TxtDes.Text = FieldValue4;
                        FieldValue5 = null;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    case "3":
                        Panel3.Style.Add(HtmlTextWriterStyle.Display, "");
                        frn.setCheckListValue(CheckBoxList3, FieldValue1);
                        P3TxtNameOfCompany.Text = FieldValue2;
                        P3TxtDes.Text = FieldValue3;
                        FieldValue4 = null;
                        FieldValue5 = null;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    case "4":
                        Panel4.Style.Add(HtmlTextWriterStyle.Display, "");
                        frn.setCheckListValue(CheckBoxList4, FieldValue1);
                        P4TxtNameOfCompany.Text = FieldValue2;
                        P4TxtNameOfDiv.Text = FieldValue3;
                        P4TxtLocation.Text = FieldValue4;
                        P4TxtDes.Text = FieldValue5;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    case "5":
                        Panel5.Style.Add(HtmlTextWriterStyle.Display, "");
                        // Fld1 and Fld2 hold the two Part5 radio list values, and Fld3 to Fld5
                        // hold first, middle and last name.
                        RadioButtonListPart5.SelectedValue = FieldValue1;
                        RadioButtonListPart51.SelectedValue = FieldValue2;
                        P5TxtFirstName.Text = FieldValue3;
                        P5TxtMidName.Text = FieldValue4;
                        P5TxtLastName.Text = FieldValue5;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    // In the master prefill, TextBox35 gets LastName, TextBox36 FirstName and
                    // TextBox37 MiddleName. So here Fld3 to Fld5 hold last, first and middle name,
                    // in that order.
                    case "6":
                        Panel6.Style.Add(HtmlTextWriterStyle.Display, "");
                        RadioButtonList6.SelectedValue = FieldValue1;
                        RadioButtonListTitle6.SelectedValue = FieldValue2;
                        TextBox35.Text = FieldValue3;
                        TextBox36.Text = FieldValue4;
                        TextBox37.Text = FieldValue5;
                        TextBox38.Text = FieldValue6;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    case "7":
                        Panel7.Style.Add(HtmlTextWriterStyle.Display, "");
                        TextBox39.Text = FieldValue1;
                        FieldValue2 = null;
                        FieldValue3 = null;
                        FieldValue4 = null;
                        FieldValue5 = null;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                    case "8":
                        Panel8.Style.Add(HtmlTextWriterStyle.Display, "");
                        TextBox40.Text = FieldValue1;
                        TextBox41.Text = FieldValue2;
                        FieldValue3 = null;
                        FieldValue4 = null;
                        FieldValue5 = null;
                        FieldValue6 = null;
                        FieldValue7 = null;
                        FieldValue8 = null;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Button handler: saves and then leaves for Default.aspx. If saveData throws, the redirect is
    /// not reached and the user stays on the form.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Gathers the controls of the panel chosen in DropDownList1 into Fld1 to Fld8, using the same
    /// mapping as fillFormData, and sends them with the common fields to usp_itf_F49BModify. For
    /// example, status "3" sends the CheckBoxList3 selection, the company name and the designation
    /// as Fld1 to Fld3, and null for Fld4 to Fld8.
    /// </summary>
    private void saveData()
    {
        string ChkChangeValue = "";
        string FieldValue1 = "";
        string FieldValue2 = "";
        string FieldValue3 = "";
        string FieldValue4 = "";
        string FieldValue5 = "";
        string FieldValue6 = "";
        string FieldValue7 = "";
        string FieldValue8 = "";

        // The change list is packed into one string so that fillFormData can restore it with
        // setCheckListValue.
        ChkChangeValue = frn.getCheckListValue(ChkChangeList);

        // Columns a status does not use are sent as null. If no case matches, all eight stay as
        // empty strings rather than null.
        switch (DropDownList1.SelectedValue)
        {
            case "1":
                FieldValue1 = frn.getCheckListValue(CheckBoxList1);
                FieldValue2 = RadioButtonListBranch.SelectedValue;
                FieldValue3 = RadioButtonListTitle.SelectedValue;
                FieldValue4 = P1TxtOfficeName.Text;
                FieldValue5 = P1TxtOrgName.Text;
                FieldValue6 = P1TxtDepName.Text;
                FieldValue7 = P1TxtMinName.Text;
                FieldValue8 = P1txtDEsignation.Text;
                break;
            case "2":
                FieldValue1 = frn.getCheckListValue(CheckBoxList2);
                FieldValue2 = P2TxtOfficeName.Text;
                FieldValue3 = P2TxtOrgName.Text;
                FieldValue4 = P2TxtDes.Text;
                FieldValue5 = null;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "3":
                FieldValue1 = frn.getCheckListValue(CheckBoxList3);
                FieldValue2 = P3TxtNameOfCompany.Text;
                FieldValue3 = P3TxtDes.Text;
                FieldValue4 = null;
                FieldValue5 = null;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "4":
                FieldValue1 = frn.getCheckListValue(CheckBoxList4);
                FieldValue2 = P4TxtNameOfCompany.Text;
                FieldValue3 = P4TxtNameOfDiv.Text;
                FieldValue4 = P4TxtLocation.Text;
                FieldValue5 = P4TxtDes.Text;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "5":
                FieldValue1 = RadioButtonListPart5.SelectedValue;
                FieldValue2 = RadioButtonListPart51.SelectedValue;
                FieldValue3 = P5TxtFirstName.Text;
                FieldValue4 = P5TxtMidName.Text;
                FieldValue5 = P5TxtLastName.Text;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "6":
                FieldValue1 = RadioButtonList6.SelectedValue;
                FieldValue2 = RadioButtonListTitle6.SelectedValue;
                FieldValue3 = TextBox35.Text;
                FieldValue4 = TextBox36.Text;
                FieldValue5 = TextBox37.Text;
                FieldValue6 = TextBox38.Text;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "7":
                FieldValue1 = TextBox39.Text;
                FieldValue2 = null;
                FieldValue3 = null;
                FieldValue4 = null;
                FieldValue5 = null;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
            case "8":
                FieldValue1 = TextBox40.Text;
                FieldValue2 = TextBox41.Text;
                FieldValue3 = null;
                FieldValue4 = null;
                FieldValue5 = null;
                FieldValue6 = null;
                FieldValue7 = null;
                FieldValue8 = null;
                break;
        }

        string TaxDate = TxtDate.Text;

        // An empty date box is sent as null. Otherwise the text is parsed with the current culture
        // and reformatted as dd-MMM-yyyy, and text that does not parse throws FormatException
        // before anything is saved.
        if (TaxDate == "")
            TaxDate = null;
        else
            TaxDate = Convert.ToDateTime(TaxDate).ToString("dd-MMM-yyyy");

        // The names, separated by "~", pair by position with the 38 values that follow, so a
        // parameter added or removed must change both lists at the same place. The record keys
        // come from ViewState, and CreationDate takes the current server time on every save.
        dcn.ExecNonQry("usp_itf_F49BModify",
            "@UserId~@SrNo~@AssYear~@PartyCode~@StatusID~@Fld1~@Fld2~@Fld3~@Fld4~@Fld5~@Fld6~@Fld7~@Fld8~@FlatNo~@Premises~@Road~@Area~@Town~@State~@Pin~@Nationality~@TaxDate~@TAN~@PAN~@STD~@TEL~@SigningAuthority~@Designation~@CreationDate~@Ward~@TAN1~@TAN2~@TAN3~@TAN4~@ChangeList~@Place~@Emailid1~@Emailid2"
            , Convert.ToString(ViewState["UserId"]), Convert.ToString(ViewState["SrNo"]), Convert.ToString(ViewState["AssYear"]), Convert.ToString(ViewState["PartyCode"]), DropDownList1.SelectedValue, FieldValue1, FieldValue2, FieldValue3, FieldValue4, FieldValue5, FieldValue6, FieldValue7, FieldValue8
            , TxtFlat.Text, TxtPremises.Text, TxtRoad.Text, TxtArea.Text, TxtTown.Text, TxtState.Text, TxtPin.Text, RadioButtonListNationality.SelectedValue, TaxDate
            , TxtTan.Text, TxtPan.Text, TxtStd.Text, TxtTel.Text, TxtSign.Text, TxtDes.Text, DateTime.Now, TxtWard.Text, TxtTAN1.Text, TxtTAN2.Text, TxtTAN3.Text, TxtTAN4.Text, ChkChangeValue, TxtPlace.Text
            , TxtEmail1.Text, TxtEmail2.Text);
    }
}
