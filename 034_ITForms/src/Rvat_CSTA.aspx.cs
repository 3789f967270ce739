/*
 * Backs an ASP.NET page that edits a client's FORM CST-A record, or its CST Details variant when
 * the CSTDTL query value is present. Page_Load reads the client, user, assessment year and party
 * code from session, and can resolve an incoming entry into Session["EditSrNo"]. On the first
 * request it binds the lookup lists, prefills dealer and address fields from client master data,
 * and then overlays any saved record via fillFormData. Every save button runs SaveData, which
 * writes the record through the usp_rvt_MastCSTA procedure, stores the returned id in
 * Session["Masterid"] and refreshes Session["EditSrNo"] before the handler redirects. Any database
 * error is rethrown, so a failed save stops the redirect.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class ITForms_Rvat_CSTA : System.Web.UI.Page,IRequiresSessionState
{
    /// <summary>
    /// Shared by fillFormData and GetCom: GetCom reads through the dcn that fillFormData just
    /// created, so it must only run after that method has set dcn.
    /// </summary>
    private DataSet dst;
    private dataConnSQL dcn;
    private int SrNo;
    /// <summary>
    /// Stays 0 unless the saved record carries a non-empty addressid, and is then passed to the
    /// address lookup and written to HdnAddId.
    /// </summary>
    private int addressid;
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    /// <summary>
    /// Helper used for the date text boxes and the address-import button wiring.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(2);
    protected void Page_Load(object sender, EventArgs e)
    {
        // Assumes ClientId, ITUserId, ITAssYear and ItPartyCode are already in session; a missing
        // key makes ToString throw. AssYear keeps only the first four characters, so ITAssYear
        // must be at least that long.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId; AssYear = Session["ITAssYear"].ToString().Substring(0, 4); PartyCode = Session["ItPartyCode"].ToString();
        // All three query values must be present to record a return target: FormName and SrNo are
        // kept for Button1_Click, and SrNo1 (which must parse as an integer) is looked up to find
        // the SrNo to edit.
        if (Request.QueryString["FormName"] != null && Request.QueryString["SrNo"] != null && Request.QueryString["SrNo1"] != null)
        {
            Session["FormName"] = Convert.ToString(Request.QueryString["FormName"]);
            Session["ReqSrNo"] = Convert.ToString(Request.QueryString["SrNo"]);
           dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
           dst = dcn.FillDataset("usp_rvt_MastCSTA", "@QryType~@CLIENTID~@EntryId", 111, sCodeNo, Convert.ToInt32(Request.QueryString["SrNo1"]));
            // If the lookup finds no row, EditSrNo keeps whatever value it already had in session.
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
        }
        // Convert.ToInt32 turns a missing session value into 0, which later means a new form with
        // no saved record to load.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();
        // The CSTDTL query value only changes titles and labels; the same controls and save logic
        // serve both variants.
        if (Request.QueryString["CSTDTL"] != null)
        {
            new Cls_ITServe_GenFunc().SetPageTitles("CST Details", LblCode, LblHeading, LblAssYear);
            lblSubHead.Text = "";
        }
        else
        {
            new Cls_ITServe_GenFunc().SetPageTitles("FORM CST-A", LblCode, LblHeading, LblAssYear);
            TabContainer1.ActiveTabIndex = 0;
            if (Request.QueryString["Tab"] != null)
                TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);
        }
        TabContainer1.ActiveTabIndex = 0;
        // Only the first tab stays usable; the other three are disabled on every request.
        TabContainer1.Tabs[1].Enabled = TabContainer1.Tabs[2].Enabled = TabContainer1.Tabs[3].Enabled = false;

        if (Request.QueryString["CSTDTL"] != null)
        {
            lblHead3.Text = "CST Details";
            lblP16.Text = "The Following goods or classes of goods are purchased by the dealer in the course of Inter State trade or Commerce for :";
            Pnl1213Hide.Style.Add(HtmlTextWriterStyle.Display, "none");
            pnlHide.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else
        {
            Pnl1213Hide.Style.Add(HtmlTextWriterStyle.Display, "none");
            pnlHide.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        // Lists are bound and data loaded only on the first request, so postbacks keep the user's
        // edits from view state instead of reloading them.
        if (!IsPostBack)
        {
            txtaccoutlanguage.DataValueField = "Code";
            txtaccoutlanguage.DataTextField = "CmdName";
            txtaccoutlanguage.DataSource = tblLang();
            txtaccoutlanguage.DataBind();

            txtrelationshipperson.DataValueField = "Code";
            txtrelationshipperson.DataTextField = "CmdName";
            txtrelationshipperson.DataSource = tblRelation();
            txtrelationshipperson.DataBind();

            regisType.DataValueField = "Code";
            regisType.DataTextField = "CmdName";
            regisType.DataSource = tblRegisType();
            regisType.DataBind();

            // MasterDetail runs first so that a saved record, when SrNo > 0, overwrites the master
            // defaults it filled in.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);

        }
        // The address-import wiring is redone on every request, postbacks included.
        frn.SetAddress(this.ImpAdd, HdnAddId, sCodeNo, txtFlatno, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        // Keeps the onclick script set by SetAddress from its eighth character on, appends a
        // SetsAddress call with the flat-number and telephone box ids, and ends with return false
        // so the button does not post back.
        ImpAdd.Attributes.Add("onclick", ImpAdd.Attributes["onclick"].Substring(7) + "SetsAddress(" + txtFlatno.ClientID + "," + txtTel.ClientID + ");return false;");

        // Each check box passes its paired text box to the client script; the five pairs match the
        // five Y/N slots in the chkImportPI value.
        chkPI1.Attributes.Add("onclick", "return GetImportData(this," + txtresale.ClientID + ")");
        chkPI2.Attributes.Add("onclick", "return GetImportData(this," + txtgoodsale.ClientID + ")");
        chkPI3.Attributes.Add("onclick", "return GetImportData(this," + txtmining.ClientID + ")");
        chkPI4.Attributes.Add("onclick", "return GetImportData(this," + txtdistributionelecticity.ClientID + ")");
        chkPI5.Attributes.Add("onclick", "return GetImportData(this," + txtgoodresale.ClientID + ")");

        // A checked box disables its text box, because that text is then filled from GetCom rather
        // than typed.
        txtresale.Enabled = !chkPI1.Checked;
        txtgoodsale.Enabled = !chkPI2.Checked;
        txtmining.Enabled = !chkPI3.Checked;
        txtdistributionelecticity.Enabled = !chkPI4.Checked;
        txtgoodresale.Enabled = !chkPI5.Checked;


    }
    /// <summary>
    /// Applies the helper's date-entry setup to the declaration, business-start and first-sale date
    /// boxes.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtDate);
        frn.SetDateText(txtbusinessfirststart);
        frn.SetDateText(txtfirstsale);
    }

    /// <summary>
    /// Prefills the form from client master data: GetClientAddres with 7 supplies dealer and
    /// representative fields, and with 2 supplies the address and HdnAddId. An empty result leaves
    /// those fields unchanged.
    /// </summary>
    private void MasterDetail()
    {
        DataTable dd = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        string uctype = ""; string PAName = "";
        if (dd.Rows.Count > 0)
        {
            uctype = (dd.Rows[0]["Statu"].ToString().Trim());
            txtDealer.Text = dd.Rows[0]["businessnm"].ToString();
            TxtI.Text = dd.Rows[0]["namert"].ToString();
          
            TxtSonof.Text = dd.Rows[0]["fnamert"].ToString();

            TxtApplicantName.Text = dd.Rows[0]["namert"].ToString();
            txtstatus.Text = dd.Rows[0]["desig"].ToString();
            // For status "01" the applicant name, father's name and status are replaced with Name,
            // fname and "Sole Proprietor" instead of the representative values set above.
            if (uctype == "01")
                PAName = "Sole Proprietor";
            if (uctype == "03")
                PAName = "Karta";

            if (uctype == "01")
            { TxtI.Text = TxtApplicantName.Text = dd.Rows[0]["Name"].ToString().Trim(); TxtSonof.Text = dd.Rows[0]["fname"].ToString().Trim(); txtstatus.Text = PAName; }
           
        }
        dd = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);
        if (dd.Rows.Count > 0)
        {
            txtBuilding.Text = dd.Rows[0]["Bunm"].ToString();

            // The flat number and house number are always joined with a comma here, even when one
            // of them is empty.
            txtFlatno.Text = dd.Rows[0]["FlatNo"].ToString() + "," + dd.Rows[0]["hno"].ToString();
            txtArea.Text = dd.Rows[0]["area"].ToString();
            txtLocality.Text = dd.Rows[0]["street"].ToString();
            txtCity.Text = dd.Rows[0]["city"].ToString();
            txtPin.Text = dd.Rows[0]["pin"].ToString();
            txtState.Text = dd.Rows[0]["state"].ToString();
            txtTel.Text = dd.Rows[0]["phone1"].ToString() + " " + dd.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dd.Rows[0]["fax"].ToString();
            txtEmail.Text = dd.Rows[0]["mailid1"].ToString();
            HdnAddId.Value = dd.Rows[0]["addressid"].ToString();
        }
        // Defaults the account language to English; a saved record replaces it in fillFormData.
        txtaccoutlanguage.Value = "ENG";
    }
    /// <summary>
    /// Loads saved record SNO for this client and user and fills every form field from its first
    /// row; if nothing is returned, the master-data defaults stay.
    /// </summary>
    private void fillFormData(int SNO)
    {
      dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
     dst= dcn.FillDataset("usp_rvt_MastCSTA", "@QryType~@CLIENTID~@UserId~@SrNO", (Int16)1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // An empty address id leaves addressid at 0.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            // When this returns null, the address boxes keep the values MasterDetail put there,
            // while HdnAddId still gets the record's addressid.
            DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid, 0);
            string hno = "";
            if (dr != null)
            {
                if (dr["FlatNo"].ToString() != "")
                    hno = dr["FlatNo"].ToString() + ",";
                txtFlatno.Text = hno + dr["hno"].ToString(); txtBuilding.Text = dr["bunm"].ToString(); txtArea.Text = dr["area"].ToString(); txtLocality.Text = dr["street"].ToString(); txtCity.Text = dr["city"].ToString(); txtPin.Text = dr["pin"].ToString(); txtState.Text = dr["state"].ToString(); txtTel.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString(); txtFaxNo.Text = dr["fax"].ToString(); txtEmail.Text = dr["mailid1"].ToString();
                if (dr["hno"].ToString() == "" && hno.EndsWith(","))
                    txtFlatno.Text = txtFlatno.Text.Substring(0, txtFlatno.Text.Length - 1);
            }
            HdnAddId.Value = Convert.ToString(addressid);
            TxtTo.Text =Convert.ToString(dst.Tables[0].Rows[0]["to"]);
            TxtStatee.Text =Convert.ToString(dst.Tables[0].Rows[0]["state"]);
            txtmanager.Text =Convert.ToString(dst.Tables[0].Rows[0]["Mangername"]);
            txtrelationshipperson.Value =Convert.ToString(dst.Tables[0].Rows[0]["relationship_person"]);
            TxtPrincipalPlaceName.Text =Convert.ToString(dst.Tables[0].Rows[0]["PrincipalPlaceName"]);
            Txtwholly.Text =Convert.ToString(dst.Tables[0].Rows[0]["wholly"]);
            txtmainly.Text =Convert.ToString(dst.Tables[0].Rows[0]["Mainly"]);
            txtpartly1.Text =Convert.ToString(dst.Tables[0].Rows[0]["partly1"]);
            txtpartly2.Text =Convert.ToString(dst.Tables[0].Rows[0]["partly2"]);
            txtpartly3.Text =Convert.ToString(dst.Tables[0].Rows[0]["partly3"]);
            txtregistrationlicense.Text =Convert.ToString(dst.Tables[0].Rows[0]["Particulars_license"]);
            txtmemberof.Text =Convert.ToString(dst.Tables[0].Rows[0]["Memberof"]);
            txtaccoutlanguage.Value =Convert.ToString(dst.Tables[0].Rows[0]["account_Language"]);
            // Empty dates are skipped so the boxes stay blank; the business-start and first-sale
            // dates use "dd/MMM/yyyy" and the declaration date uses "dd-MMM-yyyy", as SaveData
            // writes them.
            if (dst.Tables[0].Rows[0]["Business_firststarted"].ToString().Trim() != "")
                txtbusinessfirststart.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Business_firststarted"]).ToString("dd/MMM/yyyy");
            if (dst.Tables[0].Rows[0]["firstSale"].ToString().Trim() != "")
                txtfirstsale.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["firstSale"]).ToString("dd/MMM/yyyy");
            TxtAccountMakeup.Text =Convert.ToString(dst.Tables[0].Rows[0]["TxtAccountMakeup"]);
            txtresale.Text =Convert.ToString(dst.Tables[0].Rows[0]["Resale"]);
            txtgoodsale.Text =Convert.ToString(dst.Tables[0].Rows[0]["manufacture"]);
            txtmining.Text =Convert.ToString(dst.Tables[0].Rows[0]["mining"]);
            txtdistributionelecticity.Text =Convert.ToString(dst.Tables[0].Rows[0]["generation"]);
            txtgoodresale.Text =Convert.ToString(dst.Tables[0].Rows[0]["packing_good"]);
            txtmanufacture.Text =Convert.ToString(dst.Tables[0].Rows[0]["class_goods"]);
            TxtApplicantName.Text =Convert.ToString(dst.Tables[0].Rows[0]["applicantname"]);
            txtstatus.Text =Convert.ToString(dst.Tables[0].Rows[0]["status_dealer"]);
            // The stored value is used as a list index, not matched against item values.
            Rdooptaccountsale.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optaccountmakeup"]);

            if (dst.Tables[0].Rows[0]["date"].ToString().Trim() != "")
                TxtDtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date"]).ToString("dd-MMM-yyyy");
            // chkImportPI holds five Y/N flags joined by "~", in the order chkPI1 to chkPI5, as
            // built in SaveData.
            string[] strchkImportPI = dst.Tables[0].Rows[0]["chkImportPI"].ToString().Trim().Split('~');

            if (strchkImportPI.Length > 1)
            {
                if (strchkImportPI[0] == "Y")
                    chkPI1.Checked = true;
                if (strchkImportPI[1] == "Y")
                    chkPI2.Checked = true;
                if (strchkImportPI[2] == "Y")
                    chkPI3.Checked = true;
                if (strchkImportPI[3] == "Y")
                    chkPI4.Checked = true;
                if (strchkImportPI[4] == "Y")
                    chkPI5.Checked = true;
            }

            // For each checked box, the saved text is replaced by the list built by GetCom.
            if (chkPI1.Checked)
                txtresale.Text = GetCom(SNO);
            if (chkPI2.Checked)
                txtgoodsale.Text = GetCom(SNO);
            if (chkPI3.Checked)
                txtmining.Text = GetCom(SNO);
            if (chkPI4.Checked)
                txtdistributionelecticity.Text = GetCom(SNO);
            if (chkPI5.Checked)
                txtgoodresale.Text = GetCom(SNO);

            // An empty RegisType leaves the list on its first item.
            if (dst.Tables[0].Rows[0]["RegisType"].ToString().Length > 0)
                regisType.Value = dst.Tables[0].Rows[0]["RegisType"].ToString();
        }
    }

    /// <summary>
    /// Joins the Data2 column of every row that usp_rvt_01 (query type 6) returns for this client
    /// and SNO into one comma-separated string; rows "A" and "B" give "A,B". It returns "" when
    /// there are no rows. It uses the dcn created in fillFormData.
    /// </summary>
    private string GetCom(int SNO)
    {
        string strPurCom = "";
        DataTable dtPurCom = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@SRNO", (Int16)6, sCodeNo, SNO).Tables[0];
        if (dtPurCom.Rows.Count > 0)
        {
            for (int i = 0; i < dtPurCom.Rows.Count; i++)
                strPurCom += dtPurCom.Rows[i]["Data2"].ToString() + ",";
            if (strPurCom.Trim().EndsWith(","))
                strPurCom = strPurCom.Trim().Substring(0, strPurCom.Trim().Length - 1);
        }
        return strPurCom;
    }

    /// <summary>
    /// Writes the whole form as one record and throws on any database error, so the calling button
    /// never redirects after a failed save.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        string strDate = "", strBizDate = "", strSaleDate = "", chkImportPc="";
       strDate = TxtDtDate.Text;
        // Blank dates are sent as null; filled ones are parsed with the current culture and
        // reformatted before saving.
        if (strDate.Length > 0) strDate = Convert.ToDateTime(TxtDtDate.Text).ToString("dd-MMM-yyyy"); else strDate = null;
        strBizDate = txtbusinessfirststart.Text;
        if (strBizDate.Length > 0) strBizDate = Convert.ToDateTime(strBizDate).ToString("dd/MMM/yyyy"); else strBizDate = null;
        strSaleDate = txtfirstsale.Text;
        if (strSaleDate.Length > 0) strSaleDate = Convert.ToDateTime(strSaleDate).ToString("dd/MMM/yyyy"); else strSaleDate = null;
         // Builds one flag per check box; for example, with only chkPI1 and chkPI3 checked it
         // gives "Y~N~Y~N~N~", which becomes "Y~N~Y~N~N" once the trailing "~" is removed below.
         if (chkPI1.Checked)
            chkImportPc = "Y~";
        else
            chkImportPc = "N~";
        if (chkPI2.Checked)
            chkImportPc += "Y~";
        else
            chkImportPc += "N~";
        if (chkPI3.Checked)
            chkImportPc += "Y~";
        else
            chkImportPc += "N~";
        if (chkPI4.Checked)
            chkImportPc += "Y~";
        else
            chkImportPc += "N~";
        if (chkPI5.Checked)
            chkImportPc += "Y~";
        else
            chkImportPc += "N~";

        if (chkImportPc.Trim().EndsWith("~"))
            chkImportPc = chkImportPc.Trim().Substring(0, chkImportPc.Length - 1);

        // Parameter names are separated by "~" and matched by position to the values that follow,
        // so both lists must stay in the same order. The scalar result is kept as
        // Session["Masterid"] for the return redirect and the lookup below.
        Session["Masterid"] = dcn.ExecSclrQry("usp_rvt_MastCSTA", "@CLIENTID~@UserId~@SRNO~PartyCode~AssYear~@Addressid~@DealerName~@To~@I~@sonof~@state~@Mangername~@relationship_person~@PrincipalPlaceName~@wholly~@Mainly~@partly1~@partly2~@partly3~@Particulars_license~@Memberof~@account_Language~@Business_firststarted~@firstSale~@Optaccountmakeup~@TxtAccountMakeup~@Resale~@manufacture~@mining~@generation~@packing_good~@class_goods~@applicantname~@status_dealer~@date~@RegisType",
               sCodeNo, sUserId, SrNo, PartyCode, AssYear, HdnAddId.Value, txtDealer.Text, TxtTo.Text, TxtI.Text, TxtSonof.Text, TxtStatee.Text, txtmanager.Text, txtrelationshipperson.Value, TxtPrincipalPlaceName.Text, Txtwholly.Text, txtmainly.Text, txtpartly1.Text, txtpartly2.Text, txtpartly3.Text, txtregistrationlicense.Text, txtmemberof.Text, txtaccoutlanguage.Value, strBizDate, strSaleDate, Rdooptaccountsale.SelectedValue, TxtAccountMakeup.Text, txtresale.Text, txtgoodsale.Text, txtmining.Text, txtdistributionelecticity.Text, txtgoodresale.Text, txtmanufacture.Text, TxtApplicantName.Text, txtstatus.Text, strDate, regisType.Value);

        if (!string.IsNullOrEmpty(dcn.LastError))
            throw new Exception(dcn.LastError);

        // Uses the same query type 111 lookup as Page_Load to turn the saved id back into the SrNo
        // that later requests edit.
        Session["EditSrNo"] = dcn.ExecSclrQry("usp_rvt_MastCSTA", "@QryType~@CLIENTID~@EntryId", 111, sCodeNo, Convert.ToInt32(Session["Masterid"]));
        string strLastError = dcn.LastError;
        if (!string.IsNullOrEmpty(strLastError))
            throw new Exception(strLastError);
    }
    /// <summary>
    /// After saving, it clears EditSrNo. When a return form was recorded and passes IsLocalTarget,
    /// it restores EditSrNo from ReqSrNo and redirects there with the new Masterid on tab 3.
    /// Otherwise it goes to the default page.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();                     
        
        Session.Remove("EditSrNo");

        if (Session["FormName"] != null && Session["ReqSrNo"] != null && IsLocalTarget(Session["FormName"].ToString()))
        {            
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            // Response.Redirect with only a URL ends the response, so the redirect below runs only
            // when this branch is skipped.
            Response.Redirect(Session["FormName"] + "?Masterid=" + Session["Masterid"] + "&ActiveTabIndex=3");
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Accepts only a non-empty relative URL. It rejects a leading space or control character, a
    /// start of "//", "/\" or "\" (which browsers can read as another host), and anything Uri will
    /// not parse as relative. "FormX.aspx" passes; an absolute address with a scheme fails.
    /// </summary>
    private static bool IsLocalTarget(string url)
    {
        if (string.IsNullOrEmpty(url) || char.IsWhiteSpace(url[0]) || char.IsControl(url[0]))
            return false;
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
            return false;
        Uri uri;
        return Uri.TryCreate(url, UriKind.Relative, out uri);
    }
    /// <summary>
    /// Like the other navigation buttons, it saves first and then opens a related page, which reads
    /// the record through the session values SaveData set.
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
    
    protected void Btncmd_Click(object sender, EventArgs e)
    {
       
        SaveData();
        Response.Redirect("FormCST01_ComDetails.aspx");
    }
    protected void btnwholly_Click(object sender, EventArgs e)
    {

        SaveData();
        Response.Redirect("FormCST01_WhollyDetails.aspx");
    }
    /// <summary>
    /// Builds the account-language list: Code is the stored value and CmdName is the shown text,
    /// and "ENG" is the default chosen in MasterDetail.
    /// </summary>
    private DataTable tblLang()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Code", System.Type.GetType("System.String"));
        dt.Columns.Add("CmdName", System.Type.GetType("System.String"));

        dt.BeginInit();

        dt.Rows.Add(new object[] { "ENG", "English" });
        dt.Rows.Add(new object[] { "GUJU", "Gujarati" });
        dt.Rows.Add(new object[] { "HNDI", "Hindi" });
        dt.Rows.Add(new object[] { "MRWD", "Marwadi" });
        dt.Rows.Add(new object[] { "OTHR", "Others" });
        dt.Rows.Add(new object[] { "TLG", "Telugu" });
        dt.Rows.Add(new object[] { "URDU", "Urdu" });
        dt.AcceptChanges();
        return dt;
    }
    /// <summary>
    /// Builds the relationship list bound to txtrelationshipperson. Some shown names repeat under
    /// different codes, so the stored code, not the text, tells those entries apart.
    /// </summary>
    private DataTable tblRelation()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Code", System.Type.GetType("System.String"));
        dt.Columns.Add("CmdName", System.Type.GetType("System.String"));

        dt.BeginInit();

        dt.Rows.Add(new object[] { "ACCT", "Accountant" });
        dt.Rows.Add(new object[] { "ACOF", "Accounts Officer" });
        dt.Rows.Add(new object[] { "ATHR", "Attorney Holder" });
        dt.Rows.Add(new object[] { "AUTP", "Authorised Person" });
        dt.Rows.Add(new object[] { "AUTS", "Authorised Signatory" });
        dt.Rows.Add(new object[] { "BMGR", "Branch Manager" });
        dt.Rows.Add(new object[] { "BSMN", "Business Manager" });
        dt.Rows.Add(new object[] { "BSMR", "Business Manager" });
        dt.Rows.Add(new object[] { "CFAG", "C &amp; F Agent" });
        dt.Rows.Add(new object[] { "CFRM", "Chief Regional Manager" });
        dt.Rows.Add(new object[] { "CHEO", "Chief Executive Officer" });
        dt.Rows.Add(new object[] { "CHFO", "Chief Financial officer" });
        dt.Rows.Add(new object[] { "CHMD", "Chairman and Managing Director" });
        dt.Rows.Add(new object[] { "CHOO", "Chief Operating Officer" });
        dt.Rows.Add(new object[] { "CHRM", "Chairman" });
        dt.Rows.Add(new object[] { "COMA", "Company's Attorney" });
        dt.Rows.Add(new object[] { "COMP", "Company" });
        dt.Rows.Add(new object[] { "COSC", "Co-Secretary" });
        dt.Rows.Add(new object[] { "COSY", "Co-operative Society" });
        dt.Rows.Add(new object[] { "DIR", "Director" });
        dt.Rows.Add(new object[] { "DIRA", "Director-Administrator" });
        dt.Rows.Add(new object[] { "DPGM", "DY. General Manager" });
        dt.Rows.Add(new object[] { "DPMD", "Deputy Managing Director" });
        dt.Rows.Add(new object[] { "DPMR", "DY. Manager" });
        dt.Rows.Add(new object[] { "EXDR", "Executive Director" });
        dt.Rows.Add(new object[] { "EXVP", "Executive Vice President" });
        dt.Rows.Add(new object[] { "FINM", "Finance Manager" });
        dt.Rows.Add(new object[] { "JMDR", "Joint Managing Director" });
        dt.Rows.Add(new object[] { "JSCR", "Joint Secretary" });
        dt.Rows.Add(new object[] { "KHUF", "Karta of H.U.F." });
        dt.Rows.Add(new object[] { "MAOP", "Member in A.O.P" });
        dt.Rows.Add(new object[] { "MDIR", "Managing Director" });
        dt.Rows.Add(new object[] { "MEMB", "Member" });
        dt.Rows.Add(new object[] { "MGR", "Manager" });
        dt.Rows.Add(new object[] { "MHUF", "MEMBER OF H.U.F." });
        dt.Rows.Add(new object[] { "MINS", "Minister" });
        dt.Rows.Add(new object[] { "MKDR", "Marketing Director" });
        dt.Rows.Add(new object[] { "MMC", "Member of Managing Committe" });
        dt.Rows.Add(new object[] { "MNR", "Minor" });
        dt.Rows.Add(new object[] { "MNRP", "Minor - Partner" });
        dt.Rows.Add(new object[] { "MPTR", "Managing Partner" });
        dt.Rows.Add(new object[] { "NA", "Unknown" });
        dt.Rows.Add(new object[] { "NDIR", "Nominee Director" });
        dt.Rows.Add(new object[] { "NICI", "Nominee of ICICI" });
        dt.Rows.Add(new object[] { "NUTI", "Nominee of UTI" });
        dt.Rows.Add(new object[] { "OFIN", "Office Incharge" });
        dt.Rows.Add(new object[] { "PRES", "President" });
        dt.Rows.Add(new object[] { "PTNR", "Partner" });
        dt.Rows.Add(new object[] { "REGS", "Registrar" });
        dt.Rows.Add(new object[] { "RPRN", "Representative" });
        dt.Rows.Add(new object[] { "SACO", "Senior Accounts Officer" });
        dt.Rows.Add(new object[] { "SCRY", "Secretary" });
        dt.Rows.Add(new object[] { "SCYA", "Secretary of Association" });
        dt.Rows.Add(new object[] { "SECR", "Secretary" });
        dt.Rows.Add(new object[] { "SLPR", "Sole Proprietor" });
        dt.Rows.Add(new object[] { "SPJT", "Senior President &amp; JT.M.D." });
        dt.Rows.Add(new object[] { "SVPR", "Senior Vice President" });
        dt.Rows.Add(new object[] { "TRER", "Treasurer" });
        dt.Rows.Add(new object[] { "TRES", "Treasurer" });
        dt.Rows.Add(new object[] { "TRUS", "Trustee" });
        dt.Rows.Add(new object[] { "VCHR", "Vice Chairman" });
        dt.Rows.Add(new object[] { "VPR", "Vice President" });

        dt.AcceptChanges();
        return dt;
    }

        /// <summary>
        /// Builds the three registration-type choices; the chosen Code is saved as RegisType and
        /// restored in fillFormData.
        /// </summary>
        private DataTable tblRegisType()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Code", System.Type.GetType("System.String"));
        dt.Columns.Add("CmdName", System.Type.GetType("System.String"));

        dt.BeginInit();

        dt.Rows.Add(new object[] { "US71", "U/S 7(1)" });
        dt.Rows.Add(new object[] { "US7B", "U/S 7(1) and U/S 7(2)" });
        dt.Rows.Add(new object[] { "US72", "U/S 7(2)" });

       

        dt.AcceptChanges();
        return dt;
    }
  }
