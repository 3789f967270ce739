/*
 * Code-behind for an ASP.NET Web Forms page that loads, shows and saves one form record for a
 * party and an assessment year. On the first request, Page_Load copies the year, user, serial
 * number and party code from session into hidden fields and view state; on postbacks it restores
 * them from view state. A serial number above zero loads master data and then the saved row
 * through fillFormData, and reloads both addresses by their saved IDs. Otherwise only
 * FillMasterData runs. GetAddressDetailByCode fills either the office or the residential controls,
 * and saveData parses the inputs and passes them by position to a stored procedure.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CalriMex;
using System.Web.SessionState;

public partial class ITForms_Form1 : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Holds the dataset read in fillFormData; it is not used anywhere else.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Created anew in every Page_Load, so every method that queries or saves relies on Page_Load
    /// having run first in the same request.
    /// </summary>
    dataConnSQL dcn;

    /// <summary>
    /// Casts the request's profile to DefaultProfile; an explicit cast of an object of another type
    /// throws InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Runs on every request, before control event handlers such as SaveData, so dcn and the hidden
    /// fields are ready when those handlers use them.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Marks the response as not cacheable, so the browser does not reuse a stored copy of the
        // form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);

        // frn is initialized where it is declared at the end of the class, and field initializers
        // run before the page handles the request, so it is available here.
        frn.SetDateText(txtdateappealPend);
        frn.SetDateText(txtdateAssorder);
        frn.SetDateText(txtdateoffiling);
        frn.SetDateText(txtdateofwithdrawal);
        frn.SetDateText(txtverifyDate);

        // These controls hold master data, not user entry, and are disabled on every request.
        // Browsers do not submit disabled inputs, so on postback their text comes from view state.
        txtName.Enabled = false; txtaddress.Enabled = false; txtaddressRes.Enabled = false;
        txtphoneno.Enabled = false; txtphonenoR.Enabled = false; txtemail.Enabled = false; txtemailR.Enabled = false;
        txtPAN.Enabled = false; rdostate.Enabled = false; rdoResident.Enabled = false;

        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // Each of these session keys must be set before this page is reached; a missing key
            // returns null and ToString throws NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // Copying the keys into view state lets later postbacks restore them from this page's
            // own state rather than from the session, which can change meanwhile.
            ViewState["ITAssYear"] = HdnAssYear.Value;
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;


            // Convert.ToInt32 throws on non-numeric text. Zero or a negative value is treated as a
            // new form, which gets only the master data.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();
                // fillFormData has just set HdnAddId and HdnAddIdO from the saved row. Passing 7
                // sends the lookup to the residential controls, and passing 2 sends it to the
                // office controls. An ID of "0" or "" skips the lookup and keeps the default
                // address loaded by FillMasterData.
                if (HdnAddId.Value.ToString() != "0" && HdnAddId.Value.ToString() != "")
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddId.Value.ToString(), 7);
                if (HdnAddIdO.Value.ToString() != "0" && HdnAddIdO.Value.ToString() != "")
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddIdO.Value.ToString(), 2);
            }
            else
                FillMasterData();

            // Attributes on WebControls are kept in view state, so these client blur handlers are
            // added only on the first request.
            txttax.Attributes.Add("OnBlur", "set_Total1();");
            txtinterest.Attributes.Add("OnBlur", "set_Total1();");

            txtdemand.Attributes.Add("OnBlur", "chk_demand();");
            txtAmountpaid.Attributes.Add("OnBlur", "chk_Penalty();");
            txtPenaltylevied.Attributes.Add("OnBlur", "chk_Penalty();");

            txttaxDisputed.Attributes.Add("OnBlur", "set_Total2();");
            txtintDisputedtax.Attributes.Add("OnBlur", "set_Total2();");

            txttaxinterestout.Attributes.Add("OnBlur", "set_pnt3gamt();");
            txtMinimumpenalty.Attributes.Add("OnBlur", "set_25per();");

            txtamtp.Attributes.Add("OnBlur", "set_Total3();");
            txtpenalty.Attributes.Add("OnBlur", "set_Total3();");

            txtamtabove.Attributes.Add("OnBlur", "set_Total4();");
            txtadd25.Attributes.Add("OnBlur", "set_Total4();");
            txtleaaamt.Attributes.Add("OnBlur", "set_Total4();");

            txttaxspecifiedtax.Attributes.Add("OnBlur", "set_Total5();");
            txtinterestspecifiedtax.Attributes.Add("OnBlur", "set_Total5();");

            txtAmtPaidspecifiedtax.Attributes.Add("OnBlur", "chk_Amountpaidspecifiedtax();");

            // The list must have at least two items. The first item calls set_Dateofwith(0), and
            // the second calls it with 1.
            rdoyesno1.Items[0].Attributes.Add("onclick", "set_Dateofwith(0);");
            rdoyesno1.Items[1].Attributes.Add("onclick", "set_Dateofwith(1);");

            // A new record also calls set_Dateofwith(1) at startup. For an edit, fillFormData has
            // already registered its own set_Dateofwith call under the separate key "jk1", so the
            // two scripts do not clash.
            if (Convert.ToInt32(HdnSrNo.Value) == 0)
                ClientScript.RegisterStartupScript(this.GetType(), "jkstart", "set_Dateofwith(1);set_Total1();set_Total2();set_Total3();set_Total4();set_Total5();", true);
            else
                ClientScript.RegisterStartupScript(this.GetType(), "jkstart2", "set_Total1();set_Total2();set_Total3();set_Total4();set_Total5();", true);

        }
        else
        {
            // Convert.ToString turns a missing view state entry into an empty string rather than
            // throwing.
            HdnAssYear.Value = Convert.ToString(ViewState["ITAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["ITUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["EditSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["ItPartyCode"]);
        }

        // Runs on every request, for both the office set (ImpAddO, HdnAddIdO) and the residential
        // set (ImpAdd, HdnAddId).
        frn.SetAddress(ImpAddO, HdnAddIdO, HdnPartyCode.Value.ToString(), txtFlatO, txtPremisesO, txtAreaO, txtRoadO, txtTownO, txtPinO, txtStateO, txtphoneno, Txtfx, txtemail);
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), txtFlatR, txtPermisesR, txtAreaR, txtRoadR, txtTownR, txtPinR, txtStateR, txtphonenoR, Txtfx, txtemailR);
        // Every "return" in the existing onclick script becomes "var resss = ", so the original
        // result is kept, the address select function runs, and the result is then returned. For
        // example, "return f();" becomes "var resss =  f();; SelectAddressO(); return resss;". The
        // onclick attribute must already be set, or Replace is called on null.
        ImpAddO.Attributes["onclick"] = ImpAddO.Attributes["onclick"].Replace("return", "var resss = ") + "; SelectAddressO(); return resss;";
        ImpAdd.Attributes["onclick"] = ImpAdd.Attributes["onclick"].Replace("return", "var resss = ") + "; SelectAddressR(); return resss;";
    }


    /// <summary>
    /// Shorthand overload that passes an empty address ID and a secondary code of 0. The lookup
    /// then uses address ID 0, and AddrCode alone decides which set of controls is filled.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        GetAddressDetailByCode(ClintId, AddrCode, "", 0);
    }

    /// <summary>
    /// Reads the first matching address row and joins its non-blank parts into one line. It also
    /// picks a phone number and a mail address, then writes all of these to the office or
    /// residential controls.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode, string adrsid, int AddrCode2)
    {
        string rec = "";
        string phone1 = "";
        string mail1 = "";
        // hid stays "0" unless an address ID is given. adrsid must be numeric text, or
        // Convert.ToInt32 below throws.
        string hid = "0";
        string ad = AddrCode.ToString();
        string adno = "0";
        if (adrsid != "")
            hid = adrsid;
        IDataReader dro;
        CalriMex.Pridedor ofc = new CalriMex.Pridedor();
        // Only the first row from the reader is used.
        dro = ofc.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(hid), Convert.ToInt32(ad), true);
        if (dro.Read())
        {

            // Each non-blank part is trimmed and appended after a single space, and blank parts
            // are skipped. For example, flatno "12", street "MG Road", city "Pune" and the rest
            // blank give "12 MG Road Pune".
            if (dro["flatno"].ToString().Trim() != "") rec = dro["flatno"].ToString().Trim();
            if (dro["bunm"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["bunm"].ToString().Trim();
                else rec = rec + " " + dro["bunm"].ToString().Trim();
            }
            if (dro["hno"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["hno"].ToString().Trim();
                else rec = rec + " " + dro["hno"].ToString().Trim();
            }
            if (dro["street"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["street"].ToString().Trim();
                else rec = rec + " " + dro["street"].ToString().Trim();
            }
            if (dro["area"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["area"].ToString().Trim();
                else rec = rec + " " + dro["area"].ToString().Trim();
            }
            if (dro["postoffice"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["postoffice"].ToString().Trim();
                else rec = rec + " " + dro["postoffice"].ToString().Trim();
            }
            if (dro["city"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["city"].ToString().Trim();
                else rec = rec + " " + dro["city"].ToString().Trim();
            }
            if (dro["taluka"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["taluka"].ToString().Trim();
                else rec = rec + " " + dro["taluka"].ToString().Trim();
            }
            if (dro["district"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["district"].ToString().Trim();
                else rec = rec + " " + dro["district"].ToString().Trim();
            }
            if (dro["state"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["state"].ToString().Trim();
                else rec = rec + " " + dro["state"].ToString().Trim();
            }
            if (dro["country"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["country"].ToString().Trim();
                else rec = rec + " " + dro["country"].ToString().Trim();
            }
            if (dro["pin"].ToString().Trim() != "")
            {
                if (rec.Trim() == "") rec = dro["pin"].ToString().Trim();
                else rec = rec + " " + dro["pin"].ToString().Trim();
            }

            // Mobile wins if present. Otherwise the number is std plus a space plus phone1. If std
            // is blank, it is phone1 alone, untrimmed.
            phone1 = "";
            if (dro["mobile"].ToString().Trim() != "") phone1 = dro["mobile"].ToString().Trim();
            else if (dro["std"].ToString().Trim() != "") phone1 = dro["std"].ToString() + " " + dro["phone1"].ToString();
            else phone1 = dro["phone1"].ToString();

            mail1 = dro["mailid1"].ToString().Trim();

            // adno stays "0" when there is no row or Addressid is blank, and that "0" is then
            // written to the hidden ID field.
            if (dro["Addressid"].ToString().Trim() != "") adno = dro["Addressid"].ToString().Trim();

        }
        // The reader is closed before the controls are written. When no row was read, the controls
        // still get empty text and ID "0", which replaces whatever they held.
        dro.Close();
        // Either code equal to 2 selects the office controls, and anything else selects the
        // residential ones. For example, (party, 2) fills the office side, while (party, 0, id, 7)
        // fills the residential side.
        if (AddrCode == 2 || AddrCode2 == 2)
        {
            HdnAddIdO.Value = adno;
            txtemail.Text = mail1;
            txtphoneno.Text = phone1;
            txtaddress.Text = rec;
        }
        else
        {
            HdnAddId.Value = adno;
            txtemailR.Text = mail1;
            txtphonenoR.Text = phone1;
            txtaddressRes.Text = rec;
        }
    }


    /// <summary>
    /// Fills the master fields first, then lays the saved row over them. Where the saved row has a
    /// blank or suppressed value, the master value or empty text remains.
    /// </summary>
    private void fillFormData()
    {
        FillMasterData();

        // The tilde-separated names are paired by position with the values that follow.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form1", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        // If no table or row comes back, the form keeps only the master data.
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull rather than null, so it passes this check.
                // Convert.ToString then gives "", which Page_Load treats as no saved address.
                if (dst.Tables[0].Rows[0]["addridR"] != null) HdnAddId.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
                if (dst.Tables[0].Rows[0]["addridO"] != null) HdnAddIdO.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);

                txtDesignatedAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["DesignatedAuthority"]);
                txtnameofrange.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameofIncomeRange"]);
                // Only the exact text "0.00" is left blank, so a zero stored in that form shows as
                // an empty box. A zero rendered any other way, such as "0", is still shown.
                if (dst.Tables[0].Rows[0]["Appealreferencenumber"].ToString() != "0.00")
                    txtAppealreferencenumber.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appealreferencenumber"]);
                if (dst.Tables[0].Rows[0]["assyearappealPend"].ToString() != "0.00")
                    txtassyearappealPend.Text = Convert.ToString(dst.Tables[0].Rows[0]["assyearappealPend"]);
                txtsecappealPend.Text = Convert.ToString(dst.Tables[0].Rows[0]["secappealPend"]);
                txtdateappealPend.Text = Convert.ToString(dst.Tables[0].Rows[0]["dateappealPend"]);
                if (dst.Tables[0].Rows[0]["Asstotalappealrelates"].ToString() != "0.00")
                    txtAsstotalappealrelates.Text = Convert.ToString(dst.Tables[0].Rows[0]["Asstotalappealrelates"]);
                if (dst.Tables[0].Rows[0]["tax"].ToString() != "0.00")
                    txttax.Text = Convert.ToString(dst.Tables[0].Rows[0]["tax"]);
                if (dst.Tables[0].Rows[0]["interest"].ToString() != "0.00")
                    txtinterest.Text = Convert.ToString(dst.Tables[0].Rows[0]["interest"]);
                // Totals are copied even when zero. The startup script registered in Page_Load
                // calls set_Total1 through set_Total5 after the page loads.
                txttotal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Total"]);
                if (dst.Tables[0].Rows[0]["DisputedIncome"].ToString() != "0.00")
                    txtDisputedIncome.Text = Convert.ToString(dst.Tables[0].Rows[0]["DisputedIncome"]);
                if (dst.Tables[0].Rows[0]["taxDisputed"].ToString() != "0.00")
                    txttaxDisputed.Text = Convert.ToString(dst.Tables[0].Rows[0]["taxDisputed"]);
                if (dst.Tables[0].Rows[0]["intDisputedtax"].ToString() != "0.00")
                    txtintDisputedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["intDisputedtax"]);
                txttotalDisputedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["totalDisputedtax"]);
                if (dst.Tables[0].Rows[0]["demand"].ToString() != "0.00")
                    txtdemand.Text = Convert.ToString(dst.Tables[0].Rows[0]["demand"]);
                if (dst.Tables[0].Rows[0]["amtp"].ToString() != "0.00")
                    txtamtp.Text = Convert.ToString(dst.Tables[0].Rows[0]["amtp"]);
                if (dst.Tables[0].Rows[0]["penalty"].ToString() != "0.00")
                    txtpenalty.Text = Convert.ToString(dst.Tables[0].Rows[0]["penalty"]);
                txttotalP.Text = Convert.ToString(dst.Tables[0].Rows[0]["totalP"]);
                if (dst.Tables[0].Rows[0]["asstotal"].ToString() != "0.00")
                    txtasstotal.Text = Convert.ToString(dst.Tables[0].Rows[0]["asstotal"]);
                if (dst.Tables[0].Rows[0]["taxinterest"].ToString() != "0.00")
                    txttaxinterest.Text = Convert.ToString(dst.Tables[0].Rows[0]["taxinterest"]);
                if (dst.Tables[0].Rows[0]["taxinterestout"].ToString() != "0.00")
                    txttaxinterestout.Text = Convert.ToString(dst.Tables[0].Rows[0]["taxinterestout"]);
                if (dst.Tables[0].Rows[0]["Minimumpenalty"].ToString() != "0.00")
                    txtMinimumpenalty.Text = Convert.ToString(dst.Tables[0].Rows[0]["Minimumpenalty"]);
                if (dst.Tables[0].Rows[0]["Penaltylevied"].ToString() != "0.00")
                    txtPenaltylevied.Text = Convert.ToString(dst.Tables[0].Rows[0]["Penaltylevied"]);
                if (dst.Tables[0].Rows[0]["Amountpaid"].ToString() != "0.00")
                    txtAmountpaid.Text = Convert.ToString(dst.Tables[0].Rows[0]["Amountpaid"]);
                if (dst.Tables[0].Rows[0]["amtabove"].ToString() != "0.00")
                    txtamtabove.Text = Convert.ToString(dst.Tables[0].Rows[0]["amtabove"]);
                if (dst.Tables[0].Rows[0]["add25"].ToString() != "0.00")
                    txtadd25.Text = Convert.ToString(dst.Tables[0].Rows[0]["add25"]);
                if (dst.Tables[0].Rows[0]["leaaamt"].ToString() != "0.00")
                    txtleaaamt.Text = Convert.ToString(dst.Tables[0].Rows[0]["leaaamt"]);
                txtTotalpayble.Text = Convert.ToString(dst.Tables[0].Rows[0]["Totalpayble"]);
                if (dst.Tables[0].Rows[0]["Assessedtotalincome"].ToString() != "0.00")
                    txtAssessedtotalincome.Text = Convert.ToString(dst.Tables[0].Rows[0]["Assessedtotalincome"]);
                txtdateAssorder.Text = Convert.ToString(dst.Tables[0].Rows[0]["dateAssorder"]);
                if (dst.Tables[0].Rows[0]["assyearspecifiedtax"].ToString() != "0.00")
                    txtassyearspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["assyearspecifiedtax"]);
                if (dst.Tables[0].Rows[0]["taxspecifiedtax"].ToString() != "0.00")
                    txttaxspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["taxspecifiedtax"]);
                if (dst.Tables[0].Rows[0]["interestspecifiedtax"].ToString() != "0.00")
                    txtinterestspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["interestspecifiedtax"]);
                // Unlike the other totals, this one is also blanked when it reads "0.00".
                if (dst.Tables[0].Rows[0]["Totalspecifiedtax"].ToString() != "0.00")
                    txtTotalspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["Totalspecifiedtax"]);
                if (dst.Tables[0].Rows[0]["AmtPaidspecifiedtax"].ToString() != "0.00")
                    txtAmtPaidspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["AmtPaidspecifiedtax"]);
                if (dst.Tables[0].Rows[0]["Demandspecifiedtax"].ToString() != "0.00")
                    txtDemandspecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["Demandspecifiedtax"]);
                if (dst.Tables[0].Rows[0]["amtpayablespecifiedtax"].ToString() != "0.00")
                    txtamtpayablespecifiedtax.Text = Convert.ToString(dst.Tables[0].Rows[0]["amtpayablespecifiedtax"]);
                txtAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["Authority"]);
                txtappeal.Text = Convert.ToString(dst.Tables[0].Rows[0]["appeal"]);
                txtArbitration.Text = Convert.ToString(dst.Tables[0].Rows[0]["Arbitration"]);
                txtdateoffiling.Text = Convert.ToString(dst.Tables[0].Rows[0]["dateoffiling"]);

                // A bit column converts to "True" or "False", so the lower-case comparison matches
                // "true". Value "1" means yes and pairs with saveData, which sends 1 only when "1"
                // is selected.
                if (Convert.ToString(dst.Tables[0].Rows[0]["yesno1"]).ToLower() == "true")
                {
                    rdoyesno1.SelectedValue = "1";
                    txtdateofwithdrawal.Text = Convert.ToString(dst.Tables[0].Rows[0]["dateofwithdrawal"]);
                    // Registered under key "jk1", separate from Page_Load's "jkstart2", so both
                    // scripts are emitted.
                    ClientScript.RegisterStartupScript(this.GetType(), "jk1", "set_Dateofwith(0);", true);
                }
                else
                {
                    // When the answer is not yes, the withdrawal date box is cleared and value "2"
                    // is selected.
                    txtdateofwithdrawal.Text = "";
                    ClientScript.RegisterStartupScript(this.GetType(), "jk1", "set_Dateofwith(1);", true);
                    rdoyesno1.SelectedValue = "2";
                }

                txtverifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
                txtverifyFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyFName"]);
                txtdesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
                txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
                // Blank or NULL dates are skipped. Other text must parse as a date, or
                // Convert.ToDateTime throws.
                if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                    txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");

            }
    }


    /// <summary>
    /// Fills name, PAN, the legal status and residency radio lists, and the default office and
    /// residential addresses for the party in HdnPartyCode.
    /// </summary>
    private void FillMasterData()
    {
        string name = "";
        string address = "";
        string legel = "";
        string residstatus = "";
        DataRow dr;
        // The returned row is used without a null check, so this lookup must find the party.
        dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        // A blank prefix leaves a leading space before the name.
        name = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        // The PAN may be replaced below by the value from the client name lookup.
        txtPAN.Text = Convert.ToString(dr["Pan"]);
        legel = Convert.ToString(dr["Status"]);
        // This address row is optional; when it is null, address stays empty.
        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (dr != null)
        {
            address = Convert.ToString(dr["FullAddress"]);
            // Mobile wins; otherwise std and phone1 are joined with a space.
            if (Convert.ToString(dr["mobile"]).Trim() == "")
                txtphoneno.Text = Convert.ToString(dr["std"]) + " " + Convert.ToString(dr["phone1"]);
            else txtphoneno.Text = Convert.ToString(dr["mobile"]);
            txtemail.Text = Convert.ToString(dr["mailid1"]);
        }

        txtName.Text = name;
        txtaddress.Text = address;
        // These lookups run after the lines above and write the same office controls (txtaddress,
        // txtphoneno, txtemail), so the office lookup's values take their place.
        GetAddressDetailByCode(HdnPartyCode.Value, 2); //Office
        GetAddressDetailByCode(HdnPartyCode.Value, 7); //Res

        IDataReader dro;
        CalriMex.Pridedor ofc = new CalriMex.Pridedor();
        // Reads residency status and PAN from the first row only; no row leaves residstatus empty
        // and the PAN unchanged.
        dro = ofc.GetClientDetail("Name", HdnPartyCode.Value, 0, true);
        if (dro.Read())
        {
            residstatus = dro["rstatu"].ToString().Trim();
            txtPAN.Text = dro["paccno"].ToString().Trim();
        }
        dro.Close();
        // Status "01" maps to 1, "03" to 2, "05" to 3, and "12", "13" or "14" to 4. Any other code
        // leaves the radio selection as it was.
        if (legel.Trim() == "01") rdostate.SelectedValue = "1";
        else if (legel.Trim() == "03") rdostate.SelectedValue = "2";
        else if (legel.Trim() == "05") rdostate.SelectedValue = "3";
        else if (legel.Trim() == "12" || legel.Trim() == "13" || legel.Trim() == "14") rdostate.SelectedValue = "4";

        // The comparison ignores case: Y maps to 1, N to 2, O to 3. Any other value selects
        // nothing new.
        if (residstatus.ToUpper() == "Y") rdoResident.SelectedValue = "1";
        else if (residstatus.ToUpper() == "N") rdoResident.SelectedValue = "2";
        else if (residstatus.ToUpper() == "O") rdoResident.SelectedValue = "3";
    }


    /// <summary>
    /// Click handler. It leaves the page only when the save succeeds; on failure the user stays on
    /// the form with the error shown in LblResult.
    /// </summary>
    protected void SaveData(object sender, System.EventArgs e)
    {
        if (saveData())
            Response.Redirect("Default.aspx");

    }


    /// <summary>
    /// Parses the inputs, sends them to usp_itf_Form1, and returns false when the call reports
    /// failure.
    /// </summary>
    private bool saveData()
    {

        // A blank date is sent as null. Other text must parse under the current culture, or
        // Convert.ToDateTime throws. It is then reformatted to dd-MMM-yyyy.
        string verifyDate = txtverifyDate.Text;

        if (verifyDate == "") verifyDate = null;
        else verifyDate = Convert.ToDateTime(verifyDate).ToString("dd-MMM-yyyy");


        // Each numeric box follows the same rule: blank or whitespace becomes 0, and other text
        // must parse, or Convert throws FormatException, which is not caught here.
        int assyearappealPend = 0;
        if (txtassyearappealPend.Text.Trim() != "") assyearappealPend = Convert.ToInt32(txtassyearappealPend.Text);

        decimal Asstotalappealrelates = 0;
        if (txtAsstotalappealrelates.Text.Trim() != "") Asstotalappealrelates = Convert.ToDecimal(txtAsstotalappealrelates.Text);

        decimal tax = 0;
        if (txttax.Text.Trim() != "") tax = Convert.ToDecimal(txttax.Text);

        decimal interest = 0;
        if (txtinterest.Text.Trim() != "") interest = Convert.ToDecimal(txtinterest.Text);

        // Totals are taken as the browser left them after the client scripts ran; the server does
        // not recompute them from their parts.
        decimal Total = 0;
        if (txttotal.Text.Trim() != "") Total = Convert.ToDecimal(txttotal.Text);

        decimal DisputedIncome = 0;
        if (txtDisputedIncome.Text.Trim() != "") DisputedIncome = Convert.ToDecimal(txtDisputedIncome.Text);

        decimal taxDisputed = 0;
        if (txttaxDisputed.Text.Trim() != "") taxDisputed = Convert.ToDecimal(txttaxDisputed.Text);

        decimal intDisputedtax = 0;
        if (txtintDisputedtax.Text.Trim() != "") intDisputedtax = Convert.ToDecimal(txtintDisputedtax.Text);

        decimal totalDisputedtax = 0;
        if (txttotalDisputedtax.Text.Trim() != "") totalDisputedtax = Convert.ToDecimal(txttotalDisputedtax.Text);

        decimal demand = 0;
        if (txtdemand.Text.Trim() != "") demand = Convert.ToDecimal(txtdemand.Text);

        decimal amtp = 0;
        if (txtamtp.Text.Trim() != "") amtp = Convert.ToDecimal(txtamtp.Text);

        decimal penalty = 0;
        if (txtpenalty.Text.Trim() != "") penalty = Convert.ToDecimal(txtpenalty.Text);

        decimal totalP = 0;
        if (txttotalP.Text.Trim() != "") totalP = Convert.ToDecimal(txttotalP.Text);

        decimal asstotal = 0;
        if (txtasstotal.Text.Trim() != "") asstotal = Convert.ToDecimal(txtasstotal.Text);

        decimal taxinterest = 0;
        if (txttaxinterest.Text.Trim() != "") taxinterest = Convert.ToDecimal(txttaxinterest.Text);

        decimal taxinterestout = 0;
        if (txttaxinterestout.Text.Trim() != "") taxinterestout = Convert.ToDecimal(txttaxinterestout.Text);

        decimal Minimumpenalty = 0;
        if (txtMinimumpenalty.Text.Trim() != "") Minimumpenalty = Convert.ToDecimal(txtMinimumpenalty.Text);

        decimal Penaltylevied = 0;
        if (txtPenaltylevied.Text.Trim() != "") Penaltylevied = Convert.ToDecimal(txtPenaltylevied.Text);

        decimal Amountpaid = 0;
        if (txtAmountpaid.Text.Trim() != "") Amountpaid = Convert.ToDecimal(txtAmountpaid.Text);

        decimal amtabove = 0;
        if (txtamtabove.Text.Trim() != "") amtabove = Convert.ToDecimal(txtamtabove.Text);

        decimal add25 = 0;
        if (txtadd25.Text.Trim() != "") add25 = Convert.ToDecimal(txtadd25.Text);

        decimal leaaamt = 0;
        if (txtleaaamt.Text.Trim() != "") leaaamt = Convert.ToDecimal(txtleaaamt.Text);

        decimal Totalpayble = 0;
        if (txtTotalpayble.Text.Trim() != "") Totalpayble = Convert.ToDecimal(txtTotalpayble.Text);

        decimal Assessedtotalincome = 0;
        if (txtAssessedtotalincome.Text.Trim() != "") Assessedtotalincome = Convert.ToDecimal(txtAssessedtotalincome.Text);

        decimal assyearspecifiedtax = 0;
        if (txtassyearspecifiedtax.Text.Trim() != "") assyearspecifiedtax = Convert.ToDecimal(txtassyearspecifiedtax.Text);

        decimal taxspecifiedtax = 0;
        if (txttaxspecifiedtax.Text.Trim() != "") taxspecifiedtax = Convert.ToDecimal(txttaxspecifiedtax.Text);

        decimal interestspecifiedtax = 0;
        if (txtinterestspecifiedtax.Text.Trim() != "") interestspecifiedtax = Convert.ToDecimal(txtinterestspecifiedtax.Text);

        decimal Totalspecifiedtax = 0;
        if (txtTotalspecifiedtax.Text.Trim() != "") Totalspecifiedtax = Convert.ToDecimal(txtTotalspecifiedtax.Text);

        decimal AmtPaidspecifiedtax = 0;
        if (txtAmtPaidspecifiedtax.Text.Trim() != "") AmtPaidspecifiedtax = Convert.ToDecimal(txtAmtPaidspecifiedtax.Text);

        decimal Demandspecifiedtax = 0;
        if (txtDemandspecifiedtax.Text.Trim() != "") Demandspecifiedtax = Convert.ToDecimal(txtDemandspecifiedtax.Text);

        decimal amtpayablespecifiedtax = 0;
        if (txtamtpayablespecifiedtax.Text.Trim() != "") amtpayablespecifiedtax = Convert.ToDecimal(txtamtpayablespecifiedtax.Text);

        // Only "1" counts as yes; "2" or no selection sends 0.
        int yesno1 = (rdoyesno1.SelectedValue.ToString() == "1" ? 1 : 0);

        // 56 names, matched by position to the 56 values passed below. A new parameter must be
        // added to both this list and the argument list at the same position.
        string prula = "@SrNo~@UserId~@AssYear~@PartyCode~@DesignatedAuthority~@NameofIncomeRange~@Appealreferencenumber~@assyearappealPend~@secappealPend~@dateappealPend~@Asstotalappealrelates~@tax~@interest~@Total~@DisputedIncome~@taxDisputed~@intDisputedtax~@totalDisputedtax~@demand~@amtp~@penalty~@totalP~@asstotal~@taxinterest~@taxinterestout~@Minimumpenalty~@Penaltylevied~@Amountpaid~@amtabove~@add25~@leaaamt~@Totalpayble~@Assessedtotalincome~@dateAssorder~@assyearspecifiedtax~@taxspecifiedtax~@interestspecifiedtax~@Totalspecifiedtax~@AmtPaidspecifiedtax~@Demandspecifiedtax~@amtpayablespecifiedtax~@Authority~@appeal~@Arbitration~@dateoffiling~@yesno1~@dateofwithdrawal~@verifyName~@verifyFName~@verifyDesig~@verifyplace~@verifyDate~@CreationDate~@FiledDate~@addridR~@addridO";

        // The withdrawal date is sent only when the answer is yes and is an empty string
        // otherwise. CreationDate and FiledDate both get today's date with no time part. A result
        // of -1 marks failure.
        int exe = dcn.ExecNonQry("usp_itf_Form1", prula,
        HdnSrNo.Value, HdnUserId.Value, HdnAssYear.Value, HdnPartyCode.Value, txtDesignatedAuthority.Text, txtnameofrange.Text, txtAppealreferencenumber.Text, assyearappealPend.ToString(),
        txtsecappealPend.Text, txtdateappealPend.Text, Asstotalappealrelates.ToString(), tax, interest, Total,
        DisputedIncome, taxDisputed, intDisputedtax, totalDisputedtax, demand,
        amtp, penalty, totalP, asstotal, taxinterest,
        taxinterestout, Minimumpenalty, Penaltylevied, Amountpaid, amtabove,
        add25, leaaamt, Totalpayble, Assessedtotalincome, txtdateAssorder.Text,
        assyearspecifiedtax, taxspecifiedtax, interestspecifiedtax, Totalspecifiedtax, AmtPaidspecifiedtax,
        Demandspecifiedtax, amtpayablespecifiedtax, txtAuthority.Text, txtappeal.Text, txtArbitration.Text,
        txtdateoffiling.Text, yesno1, yesno1 == 1 ? txtdateofwithdrawal.Text : "", txtverifyName.Text, txtverifyFName.Text, txtdesig.Text,
        txtverifyplace.Text, verifyDate, DateTime.Now.Date, DateTime.Now.Date, HdnAddId.Value, HdnAddIdO.Value);

        // dcn.LastError holds the failure text from the call above.
        if (exe == -1)
        {
            LblResult.Text = dcn.LastError;
            return false;
        }
        return true;
    }
    /// <summary>
    /// Shared helper for the date boxes and address pickers set up in Page_Load.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();

}
