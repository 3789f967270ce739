/*
 * Runs the FORM CST-A page: it reads the client, user, assessment year and party from session,
 * then decides which saved record to edit. That record comes from a query-string entry id (looked
 * up with query type 111), from Session EditSrNo, or from Session ExitSrno. On the first request
 * it prefills dealer and address fields from the client master and then overwrites them with the
 * saved record. On every request it re-applies the address picker. Each button saves through
 * usp_mpvat_MastCSTA and then redirects. SaveData leaves Session Masterid set, and Button1_Click
 * reads it to return to the calling form.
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
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class ITForms_mpvat_CSTA : System.Web.UI.Page
{
    private int masterid;
    private int masterSrNo;
    /// <summary>
    /// Holds only the first four characters of Session ITAssYear, and each database call converts
    /// it to a number, so those four characters must be digits.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    private DataSet dst;
    private dataConnSQL dcn;
    private int SrNo;
    private frontEndFunctions frn = new frontEndFunctions(2);
    

    protected void Page_Load(object sender, EventArgs e)
    {
        // The tab defaults to the first one, and a Tab query value overrides it; Convert.ToInt16
        // throws if that value is not numeric.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);


        Cls_ITServe_GenFunc fn = new Cls_ITServe_GenFunc();
        fn.SetPageTitles("FORM CST-A", LblCode, LblHeading, LblAssYear);

        // These session keys must already be set, because calling ToString on a missing entry
        // throws before anything else runs.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();

        // All three query values are needed. SrNo1 is an entry id resolved to a serial and stored
        // in EditSrNo. FormName and ReqSrNo are kept so Button1_Click can send the user back to
        // the calling form.
        if (Request.QueryString["FormName"] != null && Request.QueryString["SrNo"] != null && Request.QueryString["SrNo1"] != null)
        {
            Session["FormName"] = Convert.ToString(Request.QueryString["FormName"]);
            Session["ReqSrNo"] = Convert.ToString(Request.QueryString["SrNo"]);
            dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
            dst = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@CLIENTID~@EntryId", 111, sCodeNo, Convert.ToInt32(Request.QueryString["SrNo1"]));
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
        }


        // Convert.ToInt32 turns a missing session entry into 0, which means no record to edit.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();
        // Prefills dealer and address fields from the client master on the first request (a postback
        // keeps what the user typed). fillFormData runs afterwards and overwrites them with the saved values.
        if (!IsPostBack)
            MasterDetail();

        // Falls back to ExitSrno only when EditSrNo gave 0.
        if(SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);
    
        // Saved values load on the first request only, so values posted back by the user are not
        // replaced.
        if(!IsPostBack && SrNo > 0)      
            fillFormData(SrNo);
        
        // Runs on every request, postbacks included, and receives txtBuilding in two argument
        // positions as it stands.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding,txtBuilding,txtArea,txtLocality,txtCity,txtPin,txtState,txtTel,txtFaxNo,txtEmail);
    }

  
    /// <summary>
    /// Attaches the date-entry behaviour to the three date boxes; Page_Load calls it on every
    /// request.
    /// </summary>
    void SetJavaScript()
    {
        frn.SetDateText(TxtDtDate);
        frn.SetDateText(txtbusinessfirststart);
        frn.SetDateText(txtfirstsale);
    }

    /// <summary>
    /// Fills the dealer identity from address type 7 and the address from type 2, and today's date
    /// in the declaration date.
    /// </summary>
    private void MasterDetail()
    {

        DataTable dt = new Function().GetClientAddres(sCodeNo, 7);

        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            TxtI.Text = dt.Rows[0]["namert"].ToString();
            TxtSonof.Text = dt.Rows[0]["fnamert"].ToString();
            TxtApplicantName.Text = dt.Rows[0]["namert"].ToString();
            txtstatus.Text = dt.Rows[0]["desig"].ToString();
        }
        // sCodeNo is already set from session in Page_Load, so the ?? fallback is not reached from
        // there.
        dt = new Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dt.Rows.Count > 0)
        {
            // The address is filled only while no address id has been chosen (empty or "0"), so a
            // chosen address is left as it is.
            if (HdnAddId.Value == "0" || HdnAddId.Value == "")
            {
                // Joins hno and Bunm with a comma even when one is empty, for example "12," or
                // ",Tower". fillFormData trims such commas, but this code does not.
                txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
                txtArea.Text = dt.Rows[0]["area"].ToString();
                txtLocality.Text = dt.Rows[0]["street"].ToString();
                txtCity.Text = dt.Rows[0]["city"].ToString();
                txtPin.Text = dt.Rows[0]["pin"].ToString();
                txtState.Text = dt.Rows[0]["state"].ToString();
                txtTel.Text = dt.Rows[0]["phone1"].ToString();
                txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
                txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            }
        }

        // Defaults the declaration date to today in the server's short date format; fillFormData
        // replaces it when a saved date exists.
        TxtDtDate.Text = DateTime.Now.ToShortDateString();

    }

    /// <summary>
    /// Loads one saved record with query type 1 (client, user, serial). It then reads the address
    /// row for the record's addressid from pmadd over a separate connection and fills every field
    /// from the two results. If the record query returns no row, nothing changes.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(63, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                CalriMex.CommFunctions.dataConnSQL dcnAddr = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                // An empty addressid becomes 0, and the pmadd lookup still runs with addressid=0.
                int addrid = 0;
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                    addrid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

                // Single quotes in the code number are doubled before it is placed in the SQL
                // text; addrid is an integer.
                DataSet ds = dcnAddr.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1 from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addrid, CommandType.Text);

                string hno = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The comma is added only when hno has text: hno "12" with bunm "Tower" gives
                    // "12,Tower", and an empty hno gives "Tower".
                    if (ds.Tables[0].Rows[0]["hno"].ToString() != "") hno = ds.Tables[0].Rows[0]["hno"].ToString() + ",";
                    txtBuilding.Text = hno + ds.Tables[0].Rows[0]["bunm"].ToString();
                    txtArea.Text = ds.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = ds.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = ds.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = ds.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = ds.Tables[0].Rows[0]["state"].ToString();
                    txtTel.Text = ds.Tables[0].Rows[0]["phone1"].ToString();
                    txtFaxNo.Text = ds.Tables[0].Rows[0]["fax"].ToString();
                    txtEmail.Text = ds.Tables[0].Rows[0]["mailid1"].ToString();

                    // Strips one trailing comma and then one leading comma. For example, hno "12"
                    // with an empty bunm becomes "12," and then "12".
                    if (txtBuilding.Text.EndsWith(","))
                    {
                        txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                    }

                    if (txtBuilding.Text.StartsWith(","))
                    {
                        txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
                    }
                }
                // Set even when pmadd returned no row; SaveData sends this value as @Addressid.
                HdnAddId.Value = Convert.ToString(addrid);
                TxtTo.Text = Convert.ToString(dst.Tables[0].Rows[0]["to"]);

               
                TxtStatee.Text = Convert.ToString(dst.Tables[0].Rows[0]["state"]);
                txtmanager.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mangername"]);
                txtrelationshipperson.Text = Convert.ToString(dst.Tables[0].Rows[0]["relationship_person"]);
                TxtPrincipalPlaceName.Text = Convert.ToString(dst.Tables[0].Rows[0]["PrincipalPlaceName"]);
                Txtwholly.Text = Convert.ToString(dst.Tables[0].Rows[0]["wholly"]);
                txtmainly.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mainly"]);
                txtpartly1.Text = Convert.ToString(dst.Tables[0].Rows[0]["partly1"]);
                txtpartly2.Text = Convert.ToString(dst.Tables[0].Rows[0]["partly2"]);
                txtpartly3.Text = Convert.ToString(dst.Tables[0].Rows[0]["partly3"]);
                txtregistrationlicense.Text = Convert.ToString(dst.Tables[0].Rows[0]["Particulars_license"]);
                txtmemberof.Text = Convert.ToString(dst.Tables[0].Rows[0]["Memberof"]);
                txtaccoutlanguage.Text = Convert.ToString(dst.Tables[0].Rows[0]["account_Language"]);                

                // Empty or blank stored dates leave the box unchanged. Non-empty ones must parse
                // as dates and are shown as dd/MMM/yyyy.
                if (dst.Tables[0].Rows[0]["Business_firststarted"].ToString().Trim() != "") txtbusinessfirststart.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Business_firststarted"]).ToString("dd/MMM/yyyy");

                if (dst.Tables[0].Rows[0]["firstSale"].ToString().Trim() != "") txtfirstsale.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["firstSale"]).ToString("dd/MMM/yyyy");

                TxtAccountMakeup.Text = Convert.ToString(dst.Tables[0].Rows[0]["TxtAccountMakeup"]);
                txtresale.Text = Convert.ToString(dst.Tables[0].Rows[0]["Resale"]);
                txtgoodsale.Text = Convert.ToString(dst.Tables[0].Rows[0]["manufacture"]);
                txtmining.Text = Convert.ToString(dst.Tables[0].Rows[0]["mining"]);
                txtdistributionelecticity.Text = Convert.ToString(dst.Tables[0].Rows[0]["generation"]);
                txtgoodresale.Text = Convert.ToString(dst.Tables[0].Rows[0]["packing_good"]);
                txtmanufacture.Text = Convert.ToString(dst.Tables[0].Rows[0]["class_goods"]);
                TxtApplicantName.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicantname"]);
                txtstatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status_dealer"]);
                // The stored number is used directly as the list position, so it must fall within
                // the list's range.
                Rdooptaccountsale.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optaccountmakeup"]);

                // The declaration date uses dd-MMM-yyyy, unlike the two dates above.
                if (dst.Tables[0].Rows[0]["date"].ToString().Trim() != "") TxtDtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date"]).ToString("dd-MMM-yyyy");

                int tmpid = Convert.ToInt16(dst.Tables[0].Rows[0]["EntryId"]);
                // SaveData later copies this entry id into Session Masterid when an existing
                // record is saved.
                Session["MasterSrNo"] = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            }
        
    }

    /// <summary>
    /// Saves the form and records the master entry id. Each date box is turned into dd-MMM-yyyy or
    /// dd/MMM/yyyy text, or null when empty, and Convert.ToDateTime throws on text it cannot parse.
    /// The values are then written, and query type 11 reads back an EntryId.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(63, Convert.ToInt16(AssYear));
        string Gdate="", gbusinessfirstdate = "", gfirstdate = "";
        Gdate = TxtDtDate.Text;
        if (Gdate.Length > 0)
            Gdate = Convert.ToDateTime(TxtDtDate.Text).ToString("dd-MMM-yyyy");
        else
            Gdate = null;
        gbusinessfirstdate = txtbusinessfirststart.Text;
        if (gbusinessfirstdate.Length > 0)
            gbusinessfirstdate = Convert.ToDateTime(gbusinessfirstdate).ToString("dd/MMM/yyyy");
        else
            gbusinessfirstdate = null;
        gfirstdate = txtfirstsale.Text;
        if (gfirstdate.Length > 0)
            gfirstdate = Convert.ToDateTime(gfirstdate).ToString("dd/MMM/yyyy");
        else
            gfirstdate = null;

        // Values pair by position with the tilde-separated name list, so adding a field means
        // inserting the name and the value at the same position.
        dcn.ExecNonQry("usp_mpvat_MastCSTA", "@CLIENTID~@UserId~@SRNO~PartyCode~AssYear~@Addressid~@DealerName~@To~@I~@sonof~@state~@Mangername~@relationship_person~@PrincipalPlaceName~@wholly~@Mainly~@partly1~@partly2~@partly3~@Particulars_license~@Memberof~@account_Language~@Business_firststarted~@firstSale~@Optaccountmakeup~@TxtAccountMakeup~@Resale~@manufacture~@mining~@generation~@packing_good~@class_goods~@applicantname~@status_dealer~@date", sCodeNo, sUserId, SrNo, PartyCode, AssYear, HdnAddId.Value, txtDealer.Text, TxtTo.Text, TxtI.Text, TxtSonof.Text, TxtStatee.Text, txtmanager.Text, txtrelationshipperson.Text, TxtPrincipalPlaceName.Text, Txtwholly.Text, txtmainly.Text, txtpartly1.Text, txtpartly2.Text, txtpartly3.Text, txtregistrationlicense.Text, txtmemberof.Text, txtaccoutlanguage.Text, gbusinessfirstdate, gfirstdate, Rdooptaccountsale.SelectedValue, TxtAccountMakeup.Text, txtresale.Text, txtgoodsale.Text, txtmining.Text, txtdistributionelecticity.Text, txtgoodresale.Text, txtmanufacture.Text, TxtApplicantName.Text, txtstatus.Text, Gdate);

        dst = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);
        // Reads the first row without a row check, so an empty result throws here.
        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        // A new record (SrNo 0) takes the id just read back. An edited record keeps the MasterSrNo
        // that fillFormData stored.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else if(Session["MasterSrNo"] != null)
            Session["Masterid"] = Session["MasterSrNo"].ToString();
    }



    /// <summary>
    /// Saves, then clears EditSrNo. When the page was opened from another form with a local
    /// address, it restores that form's serial and returns there with Masterid; otherwise it goes
    /// to the default page. Response.Redirect ends the response, so the second redirect runs only
    /// when the first is skipped.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("EditSrNo");
        if (Session["FormName"] != null && Session["ReqSrNo"] != null && IsLocalUrl(Convert.ToString(Session["FormName"])))
        {
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            Response.Redirect(Convert.ToString(Session["FormName"]) + "?Masterid=" + Convert.ToString(Session["Masterid"]));
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    /// <summary>
    /// Rejects empty text, backslashes, and addresses starting with "//" or "~//", then requires a
    /// well-formed relative URI. For example, "Form06.aspx" passes, while an absolute address with
    /// a scheme fails.
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url) || url.Contains("\\"))
            return false;
        if (url.StartsWith("//") || url.StartsWith("~//"))
            return false;
        return Uri.IsWellFormedUriString(url, UriKind.Relative);
    }

    /// <summary>
    /// Like Button3 and Button2, saves first so the linked page works on the stored record, then
    /// moves to its sibling page.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATCSTA_AdditionalPlaces.aspx");
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATCSTA_Signatory.aspx");
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATCSTA_BusinessPlace.aspx");
    }
}
