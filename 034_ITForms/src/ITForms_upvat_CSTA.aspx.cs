/*
 * Drives the web page for Form CST-A in the UP VAT section: it loads one client's form record into
 * the controls, saves every field back through a single stored procedure, and then redirects to
 * related pages. The session must already hold ClientId, ITUserId, ITAssYear and ItPartyCode.
 * EditSrNo or ExitSrno in the session chooses which record opens, and the SrNo field carries that
 * choice into SaveData. On the first request the location list is bound before the record or the
 * office list is filled, because the office list depends on the chosen location. Each button
 * handler saves first and then redirects.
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

public partial class ITForms_upvat_CSTA : System.Web.UI.Page,System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Holds only the first four characters of the ITAssYear session value, e.g. a value starting
    /// "2013" gives "2013". It is sent to the save procedure as text and converted to a number for
    /// the database connection and the 2013 panel rule.
    /// </summary>
    string AssYear ="";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    private DataSet dst;
    private dataConnSQL dcn;
    /// <summary>
    /// Number of the form record being edited, where 0 means a new form. SaveData sends it with
    /// every save, and after the first save of a new form it takes the SrNo the procedure reports
    /// back.
    /// </summary>
    private int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Starts on the first tab unless a Tab query value is given; a non-numeric Tab value makes
        // Convert.ToInt16 throw.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
        TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);
        Cls_ITServe_GenFunc oClsITServeGenFunc = new Cls_ITServe_GenFunc();
        oClsITServeGenFunc.SetPageTitles("FORM CST-A",LblCode,LblHeading,LblAssYear);

        
        // Each of these session keys must be set before the page runs, because calling ToString on
        // a missing key throws.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        // Substring(0, 4) throws if the session value is shorter than four characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
            // This branch runs only when a calling form passes all three values. FormName and SrNo
            // are kept in the session so the Save button can return to that caller, and SrNo1 is
            // looked up as an EntryId to find this form's own SrNo.
            if ((Request.QueryString["FormName"] != null) && (Request.QueryString["SrNo"] != null) && (Request.QueryString["SrNo1"] != null))
            {
                Session["FormName"] = Convert.ToString(Request.QueryString["FormName"]);
                Session["ReqSrNo"] = Convert.ToString(Request.QueryString["SrNo"]);
                dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
                dst = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@CLIENTID~@EntryId", 111, sCodeNo, Convert.ToInt32(Request.QueryString["SrNo1"]));
                if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                {
                    // Sets EditSrNo, which is read straight back two steps later to choose the
                    // record to open.
                    Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
                }

            }
        // Convert.ToInt32 of a missing session value gives 0, which means a new form.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        // Runs on every request, postbacks included, so the date helpers and client handlers are
        // attached to each rendered page.
        SetJavaScript();
        // MasterDetail fills the dealer and name boxes from the client master on the first request
        // (a postback keeps what the user typed). It loads the default address only while no saved
        // address id is held.
        if (!IsPostBack)
            MasterDetail();
        // Falls back to ExitSrno only when no EditSrNo was found, so a record set by another page
        // can still open here.
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);

        if (!IsPostBack)
        {
            // Runs before fillFormData and fillOffice because both need the location items to
            // exist: fillFormData selects a saved location, and fillOffice reads the selected one.
            fillLocation();
            // A saved record overwrites the address, applicant name and status that MasterDetail
            // loaded. A new form gets the office list for the location the dropdown selects by
            // default, which is its first item.
            if (SrNo > 0) 
                fillFormData(SrNo);
            else
                fillOffice();
            // Runs after fillFormData because it reads RdoFatherHusband's restored selection to
            // pick a father's or a husband's name, and its address step uses SrNo.
            MasterData();
            // From 2013 on, the old panel is hidden and all five link boxes start checked on the
            // first load of a new form. Before 2013 the new-points panel is hidden instead.
            if ((Convert.ToInt16(AssYear) >= 2013))
            {
                pnlHide.Style.Add(HtmlTextWriterStyle.Display, "none");
                // All five link boxes are preset only for a new form; a saved record keeps the
                // flags fillFormData restored.
                if (SrNo == 0)
                    ChkLinkResale.Checked = ChkLinkManu.Checked = ChkLinkMining.Checked = ChkLinkDist.Checked = ChkLinkPack.Checked = true;
            }
            else
            {
                PnlNewPoints.Style.Add(HtmlTextWriterStyle.Display, "none");

            }
            // Calls the same client function that the business type list calls on click, so it is
            // applied once to the selection that was loaded.
            ClientScript.RegisterStartupScript(this.GetType(), "js", "DisableCtrl('" + RdoBussType.ClientID + "','" + Txtwholly.ClientID + "','" + txtmainly.ClientID + "','" + txtpartly1.ClientID + "','" + txtpartly2.ClientID + "','" + txtpartly3.ClientID + "');", true);
        }
        // Called on every request, postbacks included, with the hidden address id and all the
        // address boxes.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        RdoBussType.Attributes.Add("onclick", "DisableCtrl('" + RdoBussType.ClientID + "','" + Txtwholly.ClientID + "','" + txtmainly.ClientID + "','" + txtpartly1.ClientID + "','" + txtpartly2.ClientID + "','" + txtpartly3.ClientID + "');");
        // Only checking a box asks for confirmation, and cancelling unchecks it again; unchecking
        // needs no confirmation. While a box is checked, fillFormData disables the matching amount
        // box.
        ChkLinkResale.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");
        ChkLinkResale.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");
        ChkLinkManu.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");
        ChkLinkMining.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");
        ChkLinkDist.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");
        ChkLinkPack.Attributes.Add("onclick", "if(this.checked==true){ if (confirm('if you link data than currently feeded data will be deleted. do you want continue?')==false) {this.checked=false; return flase;}}");

    }
    /// <summary>
    /// Attaches date entry to the four date boxes. The father/husband radio gets the hidden father
    /// and husband names that MasterData stores, so the script can swap txt_Fname in the browser.
    /// The address dropdown refreshes LblAddr on change.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtDate);
        frn.SetDateText(txtbusinessfirststart);
        frn.SetDateText(txtfirstsale);
        frn.SetDateText(dtChallan);
        RdoFatherHusband.Attributes.Add("onclick", "return FillFatherHusband('" + RdoFatherHusband.ClientID + "','" + txt_Fname.ClientID + "','" + hdnFname.ClientID + "','" + HdnHname.ClientID + "');");
        ddlAddress.Attributes.Add("onchange", "return GetClientAddress(this,'" + LblAddr.ClientID + "',null,null)");
    }
    /// <summary>
    /// Saves first so edits are kept, then opens the client address master with a return page
    /// pointing back to this form.
    /// </summary>
    protected void Button1_Click1(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITFORMS/UPVAT/FormCST-A.aspx");

    }
    /// <summary>
    /// Fills the dealer and name boxes from client master mode 7 and the default address from mode
    /// 2, then sets the form date to today. fillFormData later replaces the date only if the record
    /// holds one.
    /// </summary>
    private void MasterDetail()
    {

        CalriMex.Function.Function oFun = new CalriMex.Function.Function();
        DataTable dtmst = oFun.GetClientAddres(sCodeNo, 7);
        if (dtmst.Rows.Count > 0)
        {
            txtDealer.Text = dtmst.Rows[0]["businessnm"].ToString();
            TxtI.Text = dtmst.Rows[0]["namert"].ToString();
            TxtSonof.Text = dtmst.Rows[0]["fnamert"].ToString();
            TxtApplicantName.Text = dtmst.Rows[0]["namert"].ToString();
            txtstatus.Text = dtmst.Rows[0]["desig"].ToString();
        }
        dtmst = oFun.GetClientAddres(sCodeNo ?? "", 2);
        if (dtmst.Rows.Count > 0)
        {
            // Keeps a saved address: the master's default address is copied only when no address
            // id is held yet.
            if (HdnAddId.Value == "0" || HdnAddId.Value == "")
            {
                // House number and building name are joined with a comma, e.g. "12" and "Tower"
                // give "12,Tower".
                txtBuilding.Text = dtmst.Rows[0]["hno"].ToString() + "," + dtmst.Rows[0]["Bunm"].ToString();
                txtArea.Text = dtmst.Rows[0]["area"].ToString();
                txtLocality.Text = dtmst.Rows[0]["street"].ToString();
                txtCity.Text = dtmst.Rows[0]["city"].ToString();
                txtPin.Text = dtmst.Rows[0]["pin"].ToString();
                txtState.Text = dtmst.Rows[0]["state"].ToString();
                txtTel.Text = dtmst.Rows[0]["phone1"].ToString();
                txtFaxNo.Text = dtmst.Rows[0]["fax"].ToString();
                txtEmail.Text = dtmst.Rows[0]["mailid1"].ToString();
            }

        }
        // ToShortDateString uses the current culture's date format; SaveData reads the box back
        // with Convert.ToDateTime.
        TxtDtDate.Text = System.DateTime.Now.ToShortDateString();

    }
    /// <summary>
    /// Loads query type 1 for the client, user and SrNo and uses only the first row. If no row
    /// comes back, every control keeps its earlier value.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(62, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            //----Address
            dataConnSQL dcnAddress = new dataConnSQL(0, 0);
            // An empty address id becomes 0, so the address query still gets a number.
            int addressid = 0;
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

            DataSet dsAdd = dcnAddress.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1 from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid, CommandType.Text);
            string str;
            // With no matching address row, the address boxes keep MasterDetail's defaults, but
            // the hidden id is still set to addressid.
            if (dsAdd.Tables[0].Rows.Count > 0)
            {
                // The comma follows the house number only when there is one, and the trims below
                // drop one stray comma from either end, e.g. hno "12" with an empty bunm gives
                // "12," and then "12".
                str = "";
                if (dsAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    str = dsAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding.Text = str + dsAdd.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dsAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dsAdd.Tables[0].Rows[0]["phone1"].ToString();
                txtFaxNo.Text = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding.Text.EndsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
            }
            // SaveData sends this hidden id as @Addressid, so this value is what the next save
            // stores.
            HdnAddId.Value = Convert.ToString(addressid);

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
            // Empty date columns leave the boxes as they are. The dd/MMM/yyyy format matches the
            // one SaveData uses for the same fields.
            if (dst.Tables[0].Rows[0]["Business_firststarted"].ToString().Trim() != "")
                txtbusinessfirststart.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Business_firststarted"]).ToString("dd/MMM/yyyy");
            if (dst.Tables[0].Rows[0]["firstSale"].ToString().Trim() != "")
                txtfirstsale.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["firstSale"]).ToString("dd/MMM/yyyy");
            TxtAccountMakeup.Text = Convert.ToString(dst.Tables[0].Rows[0]["TxtAccountMakeup"]);
            txtresale.Text = Convert.ToString(dst.Tables[0].Rows[0]["Resale"]);
            txtManu.Text = Convert.ToString(dst.Tables[0].Rows[0]["manufacture"]);
            txtmining.Text = Convert.ToString(dst.Tables[0].Rows[0]["mining"]);
            txtdistributionelecticity.Text = Convert.ToString(dst.Tables[0].Rows[0]["generation"]);
            txtPack.Text = Convert.ToString(dst.Tables[0].Rows[0]["packing_good"]);
            txtmanufacture.Text = Convert.ToString(dst.Tables[0].Rows[0]["class_goods"]);
            TxtApplicantName.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicantname"]);
            txtstatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status_dealer"]);
            Rdooptaccountsale.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optaccountmakeup"]);
            if(dst.Tables[0].Rows[0]["date"].ToString().Trim()!="")
                TxtDtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date"]).ToString("dd-MMM-yyyy");
            // Setting a dropdown's Text selects the item whose value matches the stored text.
            DDLCST_Type.Text = Convert.ToString(dst.Tables[0].Rows[0]["CST_Type"]);
            DDL_memberof.Text = Convert.ToString(dst.Tables[0].Rows[0]["memberofE"]);
            // An empty column becomes false; any other value goes through Convert.ToBoolean.
            ChkLinkResale.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkResale"].ToString() == "" ? false : dst.Tables[0].Rows[0]["LinkResale"]);
            ChkLinkManu.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkManu"].ToString() == "" ? false : dst.Tables[0].Rows[0]["LinkManu"]);
            ChkLinkMining.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkMining"].ToString() == "" ? false : dst.Tables[0].Rows[0]["LinkMining"]);
            ChkLinkDist.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkDist"].ToString() == "" ? false : dst.Tables[0].Rows[0]["LinkDist"]);
            ChkLinkPack.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkPack"].ToString() == "" ? false : dst.Tables[0].Rows[0]["LinkPack"]);
            // The order is required here: the location is selected first, fillOffice rebinds the
            // office list for it, and only then can the saved office value be selected.
            DDL_location.SelectedValue = dst.Tables[0].Rows[0]["locationId"].ToString();
            fillOffice();
            DDL_office.SelectedValue = dst.Tables[0].Rows[0]["OfficeId"].ToString();
            if (dst.Tables[0].Rows[0]["FatherHusband"].ToString() != "")
                RdoFatherHusband.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["FatherHusband"].ToString());

            if (dst.Tables[0].Rows[0]["dtChallan"].ToString().Trim() != "")
                dtChallan.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtChallan"]).ToString("dd/MMM/yyyy");
            txtChallanAmnt.Text = dst.Tables[0].Rows[0]["txtChallanAmnt"].ToString();
            txtChallanNo.Text = dst.Tables[0].Rows[0]["txtChallanNo"].ToString();
            
            
            // Each amount box is disabled while its link box is checked, so linked figures are not
            // typed in by hand.
            txtresale.Enabled = !ChkLinkResale.Checked;
            txtmining.Enabled = !ChkLinkMining.Checked;
            txtManu.Enabled = !ChkLinkManu.Checked;
            txtdistributionelecticity.Enabled = !ChkLinkDist.Checked;
            txtPack.Enabled = !ChkLinkPack.Checked;
            int MastId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

            // SaveData copies MasterSrNo into Masterid when an existing record is saved, and the
            // Save button passes it back to the calling form.
            Session["MasterSrNo"] = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            RdoBussType.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["BussType"].ToString());
        }

    }
    /// <summary>
    /// Stores the client's status in the session, then fills the name and father's name. Status
    /// "01" switches both to the Name column and to fname or hname, following the father/husband
    /// radio, and keeps both names in hidden fields for the client script. It finishes by filling
    /// the address list.
    /// </summary>
    private void MasterData()
    {
        CalriMex.Pridedor oComm = new CalriMex.Pridedor();
        IDataReader dtr = oComm.GetClientDetail("Name", sCodeNo, 0,true);//optiontypCodeno-1Pan_comp-2TFN-3TARN-4Pan_Indv -5 Files No-8 PJ_Code-9
        if (dtr.Read())
            Session["Status"] = dtr["statu"].ToString();
        dtr.Close();
        CalriMex.Function.Function oFun = new CalriMex.Function.Function();
        DataTable dtmst = oFun.GetClientAddres(sCodeNo, 7);
        if (dtmst.Rows.Count > 0)
        {
            txt_name.Text = dtmst.Rows[0]["namert"].ToString();
            txt_Fname.Text = dtmst.Rows[0]["fnamert"].ToString();
        }
        // Session["Status"] must already be set, either just above or by an earlier request, or
        // ToString throws.
        if (Session["Status"].ToString() == "01" && dtmst.Rows.Count > 0)
        {
            txt_name.Text = dtmst.Rows[0]["Name"].ToString();
            if (RdoFatherHusband.SelectedIndex == 0)
                txt_Fname.Text = dtmst.Rows[0]["fname"].ToString();
            else
                txt_Fname.Text = dtmst.Rows[0]["hname"].ToString();
            hdnFname.Value = dtmst.Rows[0]["fname"].ToString();
            HdnHname.Value = dtmst.Rows[0]["hname"].ToString();
        }
        FillAddressDetail();
    }
    //-------To Get Thana Detail------//
    private void FillAddressDetail()
    {
        CalriMex.Function.Function oFun = new CalriMex.Function.Function();

        DataTable dt = oFun.GetClientMultiAdd(sCodeNo);

        // Builds each dropdown value as "type~id", e.g. type "1" and id "5" give "1~5". SaveData
        // stores this value as @cAddress1, and it is split apart again below.
        dt.Columns.Add("AddressId_Type");
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            dt.Rows[i]["AddressId_Type"] = dt.Rows[i]["AddressTyp"].ToString().Trim() + "~" + dt.Rows[i]["Id"].ToString().Trim();

        }
        ddlAddress.DataTextField = "Address Of";
        ddlAddress.DataValueField = "AddressId_Type";

        ddlAddress.DataSource = dt;
        ddlAddress.DataBind();



        // SelectedIndex is -1 only when the client has no addresses, and in that case no address
        // is shown.
        if (ddlAddress.SelectedIndex != -1)
        {
            string s = "";
            Cls_ITServe_GenFunc oGenFunc = new Cls_ITServe_GenFunc();
            // Repeats query type 1 for this SrNo, with user 0, to read the address saved in
            // cAddress1.
            object DataSet = oGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_MastCSTA", "@QryType~@CLIENTID~@UserId~@SrNo",
                DbType.String, "1", DbType.String, sCodeNo, DbType.Int32, 0, DbType.Int32, SrNo);
            DataSet ds = (DataSet)DataSet;
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cAddress1"].ToString() != "")
                s = ds.Tables[0].Rows[0]["cAddress1"].ToString();
            else
                s = dt.Rows[0]["AddressId_Type"].ToString();
            string[] ss = s.Split('~');

            // The first part is the type and the second the id, matching GetAddressDetailByCode's
            // AddrCode and AddId order. Only the text before the first "~" goes to the label; the
            // ward parts are dropped.
            string str = GetAddressDetailByCode(sCodeNo, Convert.ToInt32(ss[0]), Convert.ToInt32(ss[1])).Trim();
            string[] sArr1 = str.Split('~');
            LblAddr.Text = sArr1[0].Trim();
            // The value must match a bound item for the selection to take effect.
            ddlAddress.SelectedValue = s;
        }
    }
    /// <summary>
    /// Saves the whole form in one stored procedure call. The "~"-separated names and the values
    /// after them match by position, so adding or moving a field means changing both lists in the
    /// same place. It then reads back the record numbers that later redirects depend on.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(62, Convert.ToInt16(AssYear));
        string str = "";
        string Bizdt = "";
        string Salesdt = "";
        string challanDt = "";
        decimal challanAmnt = 0;

        // An empty date is sent as null. Any other text is parsed with Convert.ToDateTime in the
        // current culture, so unparseable text throws, and it is then reformatted.
        str = TxtDtDate.Text;
        if (str.Length > 0)
            str = Convert.ToDateTime(TxtDtDate.Text).ToString("dd-MMM-yyyy");
        else
            str = null;

        Bizdt = txtbusinessfirststart.Text;
        if (Bizdt.Length > 0)
            Bizdt = Convert.ToDateTime(Bizdt).ToString("dd/MMM/yyyy");
        else
            Bizdt = null;

        Salesdt = txtfirstsale.Text;
        if (Salesdt.Length > 0)
            Salesdt = Convert.ToDateTime(Salesdt).ToString("dd/MMM/yyyy");
        else
            Salesdt = null;

        // "0" is sent when a list has no selection, for example after
        // DDL_location_SelectedIndexChanged has cleared the office list.
        string locationId = "0"; string officeId = "0";
        if (DDL_location.SelectedIndex >= 0)
            locationId = DDL_location.SelectedValue;
        if (DDL_office.SelectedIndex >= 0)
            officeId = DDL_office.SelectedValue;

        //stamp details
        challanDt = dtChallan.Text;
        if (challanDt.Length > 0)
            challanDt = Convert.ToDateTime(challanDt).ToString("dd/MMM/yyyy");
        else
            challanDt = null;
        // An empty or non-numeric amount leaves challanAmnt at 0.
        decimal.TryParse(txtChallanAmnt.Text, out challanAmnt);


        dcn.ExecNonQry("usp_upvat_MastCSTA", "@CLIENTID~@UserId~@SRNO~PartyCode~AssYear~@Addressid~@DealerName~@To~@I~@sonof~@state~@Mangername~@relationship_person~@PrincipalPlaceName~@wholly~@Mainly~@partly1~@partly2~@partly3~@Particulars_license~@Memberof~@account_Language~@Business_firststarted~@firstSale~@Optaccountmakeup~@TxtAccountMakeup~@Resale~@manufacture~@mining~@generation~@packing_good~@class_goods~@applicantname~@status_dealer~@date~@CST_Type~@memberofE~@LinkResale~@LinkManu~@LinkMining~@LinkDist~@LinkPack~@BussType~@FatherHusband~@locationId~@OfficeId~@cAddress1~@txtChallanNo~@txtChallanAmnt~@dtChallan",
         sCodeNo, sUserId, SrNo, PartyCode, AssYear, HdnAddId.Value, txtDealer.Text, TxtTo.Text, TxtI.Text, TxtSonof.Text, TxtStatee.Text, txtmanager.Text, txtrelationshipperson.Text, TxtPrincipalPlaceName.Text, Txtwholly.Text, txtmainly.Text, txtpartly1.Text, txtpartly2.Text, txtpartly3.Text, txtregistrationlicense.Text, txtmemberof.Text, txtaccoutlanguage.Text, Bizdt, Salesdt, Rdooptaccountsale.SelectedValue, TxtAccountMakeup.Text, txtresale.Text, txtManu.Text, txtmining.Text, txtdistributionelecticity.Text, txtPack.Text, txtmanufacture.Text, TxtApplicantName.Text, txtstatus.Text, str, DDLCST_Type.Text, DDL_memberof.Text, ChkLinkResale.Checked, ChkLinkManu.Checked
         , ChkLinkMining.Checked, ChkLinkDist.Checked, ChkLinkPack.Checked, RdoBussType.SelectedIndex, RdoFatherHusband.SelectedIndex, locationId, officeId, ddlAddress.SelectedValue.ToString(), txtChallanNo.Text, challanAmnt, challanDt);

        // Query type 11 returns the entry for this client and user, and only its first row is
        // read. For a new form, SrNo takes the returned number so later redirects reopen the saved
        // record; for an edit, Masterid comes from the MasterSrNo that fillFormData set.
        DataSet ds1 = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);
        int MastId = Convert.ToInt32(ds1.Tables[0].Rows[0]["EntryId"]);
        if (SrNo == 0)
        {
            Session["Masterid"] = MastId;
            SrNo = Convert.ToInt32(ds1.Tables[0].Rows[0]["SrNo"].ToString());
        }
        else
        { if (Session["MasterSrNo"] != null)        
            Session["Masterid"] = Session["MasterSrNo"].ToString(); }


        string error = dcn.LastError;


    }
    /// <summary>
    /// Saves, then clears EditSrNo so this page's record is not reopened by mistake. If a calling
    /// form was stored and its path passes IsLocalUrl, EditSrNo is set back to the caller's own
    /// record and Masterid goes along in the query; otherwise the user returns to the forms home.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();

        Session.Remove("EditSrNo");


        if (Session["FormName"] != null && Session["ReqSrNo"] != null && IsLocalUrl(Convert.ToString(Session["FormName"]))) 
        {
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            Response.Redirect(Convert.ToString(Session["FormName"]) + "?Masterid=" + Convert.ToString(Session["Masterid"]) + "");
        }
        else
            Response.Redirect("~/ITForms/Default.aspx?softNo=6");
        
    }
    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
            return false;
        if (url.Any(c => char.IsControl(c)))
            return false;
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\") || url.StartsWith("~//") || url.StartsWith("~/\\"))
            return false;
        Uri parsed;
        return Uri.TryCreate(url, UriKind.Relative, out parsed);
    }
    /// <summary>
    /// Each of the next three handlers saves first, then opens a related CST-A page for additional
    /// places, the signatory or the business place.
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
    /// <summary>
    /// Saves, then stores SrNo so the reload opens the same record on tab 3. That query has no
    /// FormName or SrNo1, so Page_Load skips its lookup branch and uses EditSrNo.
    /// </summary>
    protected void ChkLinkResale_CheckedChanged(object sender, EventArgs e)
    {
        SaveData();
        Session["EditSrNo"] = SrNo;
        Response.Redirect("FormCST-A.aspx?Tab=3&SrNo=" + SrNo);
    }
    /// <summary>
    /// Saves and keeps SrNo in EditSrNo so the commodity annex works on the same record.
    /// </summary>
    protected void Btncmd_Click(object sender, EventArgs e)
    {
        SaveData();
        Session["EditSrNo"] = SrNo;
        Response.Redirect("CSTCommodityAnnex.aspx");
    }

    protected void DDL_location_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the list first makes SaveData store office "0", since an emptied list has no
        // selection. The saved location then drives the office list when the record is reloaded.
        DDL_office.Items.Clear();
        SaveData();
        Response.Redirect("FormCST-A.aspx?Tab=3");
    }
    /// <summary>
    /// Binds every location from the GetLocation query; with no value selected, the dropdown shows
    /// its first item.
    /// </summary>
    private void fillLocation()
    {
        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        DataSet ds = new DataSet();
        ds = dcn.FillDataset("usp_upvat_AppRegistration", "@QryType", "GetLocation");
        DDL_location.DataTextField = "locationName";
        DDL_location.DataValueField = "locationId";
        DDL_location.DataSource = ds.Tables[0];
        DDL_location.DataBind();
    }
    /// <summary>
    /// Rebinds offices for the selected location. With no location value, the office list is left
    /// untouched.
    /// </summary>
    private void fillOffice()
    {
        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        if (DDL_location.SelectedValue != "")
        {
            DataSet ds = new DataSet();
            ds = dcn.FillDataset("usp_upvat_AppRegistration", "@QryType~@locationId", "GetOffice", DDL_location.SelectedValue);
            DDL_office.DataTextField = "OfficeName";
            DDL_office.DataValueField = "OfficeId";
            DDL_office.DataSource = ds.Tables[0];
            DDL_office.DataBind();
        }
    }    
    /// <summary>
    /// Joins the non-empty address parts in a fixed order with ", " and puts the state last with no
    /// separator. It also looks up a ward row from the same address fields. It returns
    /// "address~wardNo~wardName", and when no address row is read it returns "~~".
    /// </summary>
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {
        bool Active = true;
        CalriMex.Pridedor oComm = new CalriMex.Pridedor();
        IDataReader dtr = oComm.GetClientDetailAddress("Address", ClintId, AddId, AddrCode, Active);
        string add = "";
        DataRow WrdDr = null;
        if (dtr.Read())
        {
            if (dtr["flatno"].ToString().Trim() != "")
                add = add + dtr["flatno"].ToString().Trim() + ", ";
            if (dtr["hno"].ToString().Trim() != "")
                add = add + dtr["hno"].ToString().Trim() + ", ";
            if (dtr["bunm"].ToString().Trim() != "")
                add = add + dtr["bunm"].ToString().Trim() + ", ";
            if (dtr["street"].ToString().Trim() != "")
                add = add + dtr["street"].ToString().Trim() + ", ";
            if (dtr["area"].ToString().Trim() != "")
                add = add + dtr["area"].ToString().Trim() + ", ";
            if (dtr["postoffice"].ToString().Trim() != "")
                add = add + dtr["postoffice"].ToString().Trim() + ", ";
            if (dtr["taluka"].ToString().Trim() != "")
                add = add + dtr["taluka"].ToString().Trim() + ", ";
            if (dtr["city"].ToString().Trim() != "")
                add = add + dtr["city"].ToString().Trim() + ", ";
            if (dtr["district"].ToString().Trim() != "")
                add = add + dtr["district"].ToString().Trim() + ", ";
            if (dtr["pin"].ToString().Trim() != "")
                add = add + dtr["pin"].ToString().Trim() + ", ";
            if (dtr["state"].ToString().Trim() != "")
                add = add + dtr["state"].ToString().Trim();

            WrdDr = new CalriMex.Function.Function().GetWardRow(dtr["street"].ToString().Trim(), dtr["area"].ToString().Trim(), dtr["city"].ToString().Trim(), dtr["district"].ToString().Trim(), dtr["state"].ToString().Trim(), dtr["pin"].ToString().Trim());

        }
        dtr.Close();

        // Removes a trailing ", " left when the state is empty, e.g. "12, MG Road, " becomes "12,
        // MG Road".
        if (add.Trim() != "" && add.Substring(add.Length - 2, 1).Trim() == ",")
            add = add.Substring(0, add.Length - 2);
        string WardNo, WardName;
        WardNo = WardName = "";
        if (WrdDr != null)
        {
            // Ward number and name are read by position from columns 10 and 11; a DBNull value
            // becomes an empty string through ToString.
            WardNo = WrdDr[10] != null ? WrdDr[10].ToString() : "";
            WardName = WrdDr[11] != null ? WrdDr[11].ToString() : "";
        }

        return (add + "~" + WardNo + "~" + WardName);
    }
    /// <summary>
    /// Saves the form before leaving for the permanent information page.
    /// </summary>
    protected void BtnEreg_Click(object sender, EventArgs e)
    {
        SaveData();
        goToPinfo();
    }
    /// <summary>
    /// Sets session defaults for the VAT return pages, reads the client's default permanent
    /// information row, turns its codes into session form numbers, and then redirects there. Month
    /// starts at "1" and becomes "3" when interest is not calculated, or when filing is quarterly
    /// with payment term 2.
    /// </summary>
    protected void goToPinfo()
    {
        Session["VATqtr"] = "1";
        Session["FNO"] = "24";
        Session["AssYear"] = AssYear;
        Session["VatRetFile"] = "F";
        Session["Month"] = "1";
        Session["FinancialYear"] = Session["ITAssYear"];

        // Uses the whole ITAssYear session value for the connection.
        dataConnSQL dcn = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));

        DataSet dsPermanent = dcn.FillDataset("usp_upvat_Pinfo", "@QryType~@ClientId", "Select_Defult", sCodeNo);
        DataRow drPerm = dsPermanent.Tables[0].Rows[0];

        int ApplicableForm = 0;
        int AnnualRet = 0;

        if (drPerm != null)
        {

            if (drPerm["ApplicableForm"] != DBNull.Value)
                ApplicableForm = Convert.ToInt32(drPerm["ApplicableForm"].ToString());

            if (drPerm["AnnualReturn"] != DBNull.Value)
                AnnualRet = Convert.ToInt32(drPerm["AnnualReturn"].ToString());

            if (drPerm["InterestCalc"] != DBNull.Value && Convert.ToBoolean(drPerm["InterestCalc"]))
                Session["PaymentType"] = "1";
            else
            {
                Session["PaymentType"] = "0";
                Session["Month"] = "3";
            }

            // FormType 1 means monthly filing ("M"); any other value means quarterly ("Q").
            if (drPerm["FormType"] != null && Convert.ToInt32(drPerm["FormType"]) == 1)
                Session["RetFileMode"] = "M";
            else
            {
                Session["RetFileMode"] = "Q";
                if (drPerm["PaymentTerm"] != null && Convert.ToInt32(drPerm["PaymentTerm"]) == 2)
                {
                    Session["PaymentType"] = "0";
                    Session["Month"] = "3";
                }
            }

            // Only a stored "24" keeps Form 24; every other value sets "26".
            if (drPerm["ImpForm23"] != null && drPerm["ImpForm23"].ToString() == "24")
                Session["ImpForm23"] = "24";
            else
                Session["ImpForm23"] = "26";

            // Codes 1 to 6 map to form numbers, with 2 and 3 both giving "24A". Any other code
            // leaves the earlier session value in place, and FormNo copies it below.
            if (ApplicableForm == 1)
                Session["ApplicableForm"] = "24";
            else if (ApplicableForm == 2 || ApplicableForm == 3)
                Session["ApplicableForm"] = "24A";
            else if (ApplicableForm == 4)
                Session["ApplicableForm"] = "24B";
            else if (ApplicableForm == 5)
                Session["ApplicableForm"] = "24C";
            else if (ApplicableForm == 6)
                Session["ApplicableForm"] = "25";

            // Code 3 is the only code that also sets Both to "1".
            if (ApplicableForm == 3)
                Session["Both"] = "1";
            else
                Session["Both"] = "0";

            // Codes 1 to 4 map to annual returns 26, 26A, 26B and 27; any other code leaves
            // Session["AnnualReturn"] unchanged.
            if (AnnualRet == 1)
                Session["AnnualReturn"] = "26";

            else if (AnnualRet == 2)
                Session["AnnualReturn"] = "26A";

            else if (AnnualRet == 3)
                Session["AnnualReturn"] = "26B";

            else if (AnnualRet == 4)
                Session["AnnualReturn"] = "27";

            bool Audit = Convert.ToBoolean(drPerm["ApplyAudit"]);
            Session["FormNo"] = Convert.ToString(Session["ApplicableForm"]);

        }       
    // The redirect happens in every case, whatever the permanent information row contained.
    Response.Redirect("~/CyleTec/UPVAT/PermanentInfo/FrmUpVatPermanentInfo.aspx");
    }
}
