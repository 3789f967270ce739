/*
 * Code-behind for an ASP.NET page that edits one UP VAT Form VII registration record, chosen by
 * the client code, assessment year and serial number held in session. On first load it fills the
 * location, bank and office lists. It then loads the saved record and its commodity grid, or a
 * blank 30-row grid when EditSrNo is 0, selects saved or default addresses, and finally overlays
 * names from the client master. Each button and change handler first calls SaveData, which sends
 * every form value to usp_upvat_AppRegistration with QryType "Update" and stores the returned
 * serial number in EditSrNo, and then redirects; a failed save rethrows, so no redirect follows.
 * Preview also saves, then gathers the main record and every annexure into one DataSet of named
 * tables for Form_VII, and hands the resulting RTF text to RTF.aspx through session.
 */
using CalriMex.Function;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using CalriMex.CommFunctions;
using System.Data;

public partial class UPVAT_Form7 : System.Web.UI.Page
{
    /// <summary>
    /// Client code used as the key in every query on this page; Page_Load reloads it from session
    /// on each request, postbacks included.
    /// </summary>
    string CodeNo = "";
    /// <summary>
    /// Reloaded from session on each request. SrNo 0 means no saved record: Page_Load then builds a
    /// blank grid, and MasterData fills the contact boxes from the client master.
    /// </summary>
    int AssYear, Period, SrNo;
    DataSet ds1 = new DataSet();
    /// <summary>
    /// RegType keeps "1" unless the loaded record has a non-empty cRegType, so a record without one
    /// still selects the first registration type.
    /// </summary>
    string UserId, RegType = "1";
    string AddressTyp = "";
    /// <summary>
    /// Holds the result of the latest CheckBoxSave call.
    /// </summary>
    string str;
    frontEndFunctions frn = new frontEndFunctions();

    /// <summary>
    /// Runs in a fixed order. It reads the session keys, which must exist because ItPartyCode and
    /// ITUserId are dereferenced directly, and sets the field behaviour. On the first request only,
    /// it fills the lists and loads the data. On every request it wires the client scripts.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The Tab query value selects the active tab on first load; without it the first tab
        // (index 0) is shown.
        string TabVal = "0";
        if (Request.QueryString["Tab"] != null)
        {
            TabVal = Request.QueryString["Tab"].ToString();
        }
        Cls_ITServe_GenFunc genfunc = new Cls_ITServe_GenFunc();
        genfunc.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["ITUserId"].ToString();
        SetJavaScript();
        // From 2013 on, the registration-fee challan, date and bank boxes are hidden on every
        // request, postbacks included.
        if (AssYear >= 2013)
        {
            lbl_head4.Text = "Online Application for Registration";
            txt_regfee_chalnNo.Style.Add(HtmlTextWriterStyle.Display, "none");
            txt_regfee_dat.Style.Add(HtmlTextWriterStyle.Display, "none");
            txt_regfee_bbNam.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        // fillLocation must run before fillOffice, because the office list is filtered by the
        // selected location. LoadData sets the saved location and then calls fillOffice itself,
        // while the blank path uses whatever location is selected first after binding.
        if (!IsPostBack)
        {
            fillLocation();
            fillBank();
            if (SrNo > 0)
            {
                LoadData();
            }
            else
            {
                blankGrid();
                fillOffice();
            }
            // AnexSrNo keeps the serial number this page opened with, and the button handlers read
            // it back into SrNo before saving.
            Session["AnexSrNo"] = Convert.ToString(SrNo);
            // FillAddressDetail runs after LoadData and MasterData runs last. So the client-master
            // name and relation name replace the values LoadData put in txt_name and txt_Fname
            // whenever the client table has rows.
            FillAddressDetail();
            MasterData();

            Tabs.ActiveTabIndex = Convert.ToInt32(TabVal);
            // Both autocomplete lists bind the same table with text and value swapped: Lst1 shows
            // item codes and carries names as values, and Lst2 shows names and carries codes. Each
            // grid textbox can therefore look up its partner field.
            DataTable dt = Cls_ITServe_GenFunc.FillUpCmdList().Tables[0];
            Lst1.DataSource = dt;
            Lst1.DataTextField = "ItemCode";
            Lst1.DataValueField = "ItemName";
            Lst1.DataBind();
            Lst2.DataSource = dt;
            Lst2.DataTextField = "ItemName";
            Lst2.DataValueField = "ItemCode";
            Lst2.DataBind();
        }
        // Each address dropdown passes its own label to the client-side GetClientAddress, so the
        // shown address changes without a postback. FillAddressDetail sets the starting label text
        // on the server.
        ddlAddress.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label1.ClientID + "',null,null)");
        ddlAddress1.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label2.ClientID + "',null,null)");
        ddlAddress2.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label3.ClientID + "',null,null)");
        ddlAddress3.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label4.ClientID + "',null,null)");
        tbl1.Style.Add(HtmlTextWriterStyle.Display, "none");
        // The introducer click handler and the startup call pass the same three controls to
        // DisableCtrl. The startup script applies the saved selection as soon as the page renders,
        // not only after a click.
        RdoIntroducerType.Attributes.Add("onclick", "return DisableCtrl('" + RdoIntroducerType.ClientID + "','" + ddl_StatusCode2.ClientID + "','" + txtTin.ClientID + "');");
        ClientScript.RegisterStartupScript(this.GetType(), "js", "DisableCtrl('" + RdoIntroducerType.ClientID + "','" + ddl_StatusCode2.ClientID + "','" + txtTin.ClientID + "');", true);
        // FillFatherHusband receives the relation textbox and both hidden name fields, which
        // MasterData fills. Switching the radio button can therefore swap the shown name on the
        // client.
        RdoFatherHusband.Attributes.Add("onclick", "return FillFatherHusband('" + RdoFatherHusband.ClientID + "','" + txt_Fname.ClientID + "','" + hdnFname.ClientID + "','" + HdnHname.ClientID + "');");
        ClientScript.RegisterStartupScript(this.GetType(), "jsFatherHusband", "FillFatherHusband('" + RdoFatherHusband.ClientID + "','" + txt_Fname.ClientID + "','" + hdnFname.ClientID + "','" + HdnHname.ClientID + "');", true);

    }

    /// <summary>
    /// Applies frn's date setup to the seven date boxes and its digit setup to the amount, TIN and
    /// ten commodity-code boxes. Page_Load calls it on every request before the postback check.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(txt_dat_cum_bus);
        frn.SetDateText(txt_dat_prch);
        frn.SetDateText(txt_dat_sal);
        frn.SetDateText(txt_latfee_dat);
        frn.SetDateText(txt_regfee_dat);
        frn.SetDateText(TxtIstEnqDate);
        frn.SetDateText(TxtIIndEnqDate);
        frn.SetDigitText(txt_trn_ovr);
        frn.SetDigitText(txt_latfee_amt);
        frn.SetDigitText(txt_regfee_amt);
        frn.SetDigitText(txtTin);
        frn.SetDigitText(txt_cod_gods_1);
        frn.SetDigitText(txt_cod_gods_2);
        frn.SetDigitText(txt_cod_gods_3);
        frn.SetDigitText(txt_cod_gods_4);
        frn.SetDigitText(txt_cod_gods_5);
        frn.SetDigitText(txt_cod_gods_6);
        frn.SetDigitText(txt_cod_gods_7);
        frn.SetDigitText(txt_cod_gods_8);
        frn.SetDigitText(txt_cod_gods_9);
        frn.SetDigitText(txt_cod_gods_10);
        
    }

    #region MasterData
    /// <summary>
    /// Sets Session["Status"] from the client detail and fills the applicant name and relation name
    /// from the client address table. For a new record (SrNo 0) it also copies phone, mobile,
    /// e-mail and fax from the business-premises address.
    /// </summary>
    private void MasterData()
    {
        CalriMex.Pridedor ObjOffice = new CalriMex.Pridedor();
        string steteName = ""; string Address = "";

        // The Status session value set here drives the status "01" branch below. When the reader
        // returns no row, the branch uses whatever Status the session already holds.
        System.Data.IDataReader dr = ObjOffice.GetClientDetail("Name", CodeNo, 0, true);
        if (dr.Read())
        {
            Session["Status"] = dr["statu"].ToString();
        }
        dr.Close();
        // By default the name and relation boxes take namert and fnamert from row 0; an empty
        // table leaves the boxes unchanged.
        DataTable dtClient = new CalriMex.Function.Function().GetClientAddres(CodeNo, 7);
        if (dtClient.Rows.Count > 0)
        {
            txt_name.Text = dtClient.Rows[0]["namert"].ToString();
            txt_Fname.Text = dtClient.Rows[0]["fnamert"].ToString();
        }


        // For status "01", the name is taken from the "Name" column instead. The relation box
        // shows the father's or the husband's name depending on RdoFatherHusband. This branch
        // is skipped when the client table is empty.
        if (Session["Status"].ToString() == "01" && dtClient.Rows.Count > 0)
        {
            txt_name.Text = dtClient.Rows[0]["Name"].ToString();
            if (RdoFatherHusband.SelectedIndex == 0)
            {
                txt_Fname.Text = dtClient.Rows[0]["fname"].ToString();
            } else
            {
                txt_Fname.Text = dtClient.Rows[0]["hname"].ToString(); 
            }
            // Both names are kept in hidden fields whatever the radio selection, so the client
            // script can switch between them.
            hdnFname.Value = dtClient.Rows[0]["fname"].ToString();
            HdnHname.Value = dtClient.Rows[0]["hname"].ToString();
        }

        System.Data.IDataReader dr1 = ObjOffice.GetClientDetailAddress("Address", CodeNo, 0, 2, false);//2-Business- Premises
        if (dr1.Read())
        {
            if (dr1["statecode"].ToString() != "" && dr1["statecode"].ToString() != "-1"
                && dr1["statecode"].ToString() != "0" && dr1["statecode"].ToString() != "100")
                steteName = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(dr1["statecode"].ToString()));
            if (dr1["flatno"].ToString() != "") Address = dr1["flatno"].ToString() + ","; else Address = "";
            if (dr1["bunm"].ToString() != "") Address = Address + dr1["bunm"].ToString() + ","; else Address = Address + "";
            if (dr1["hno"].ToString() != "") Address = Address + dr1["hno"].ToString() + ","; else Address = Address + "";
            if (dr1["area"].ToString() != "") Address = Address + dr1["area"].ToString() + ","; else Address = Address + "";
            if (dr1["street"].ToString() != "") Address = Address + dr1["street"].ToString() + ","; else Address = Address + "";
            if (dr1["taluka"].ToString() != "") Address = Address + dr1["taluka"].ToString() + ","; else Address = Address + "";
            if (dr1["city"].ToString() != "") Address = Address + dr1["city"].ToString() + ","; else Address = Address + "";
            if (steteName != "") Address = Address + steteName + ","; else Address = Address + "";
            if (dr1["pin"].ToString() != "") Address = Address + dr1["pin"].ToString() + ","; else Address = Address + "";
            if (Address.Trim().Length > 1 && Address.Trim().Substring(Address.Trim().Length - 1, 1) == ",")
                Address = Address.Trim().Substring(0, Convert.ToInt32(Address.Trim().Length - 1));

            // Contact details are copied only when no saved record is open, so a loaded record
            // keeps the phone, mobile, e-mail and fax that LoadData restored.
            if (SrNo == 0)
            {
                // The phone box gets STD and number joined by a hyphen; with both columns empty it
                // shows just "-".
                txt_phon_no.Text = dr1["STD"].ToString() + "-" + dr1["phone1"].ToString();
                txt_mob_no.Text = dr1["mobile"].ToString() == null ? "" : dr1["mobile"].ToString();
                txt_mail_id.Text = dr1["mailid1"].ToString() == null ? "" : dr1["mailid1"].ToString();
                txt_fax_no.Text = dr1["fax"].ToString() == null ? "" : dr1["fax"].ToString();
            }
        }
        dr1.Close();
    }
    #endregion


    #region LoadData
    /// <summary>
    /// Runs two queries with the same keys: QryType "SELECT" returns the saved form record and
    /// "select_commodity" returns its commodity rows. Form controls are filled only when the record
    /// exists, but the grid is always bound to the commodity table.
    /// </summary>
    private void LoadData()
    {
        DataRow drNew = null;
        DataSet dsUpVat = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
        DataSet dscommodity = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "select_commodity", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);

        if (dsUpVat.Tables[0].Rows.Count > 0)
        {
            // Each date column is copied only when not blank and is shown as dd-MMM-yyyy, for
            // example 2014-03-05 becomes 05-Mar-2014; a blank column leaves the box as it was.
            if (dsUpVat.Tables[0].Rows[0]["dCommDate"].ToString().Trim() != "")
                txt_dat_cum_bus.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["dCommDate"]).ToString("dd-MMM-yyyy");
            if (dsUpVat.Tables[0].Rows[0]["dPurDate"].ToString().Trim() != "")
                txt_dat_prch.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["dPurDate"]).ToString("dd-MMM-yyyy");
            if (dsUpVat.Tables[0].Rows[0]["dSaleDate"].ToString().Trim() != "")
                txt_dat_sal.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["dSaleDate"]).ToString("dd-MMM-yyyy");
            if (dsUpVat.Tables[0].Rows[0]["dLateFeeDate"].ToString().Trim() != "")
                txt_latfee_dat.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["dLateFeeDate"]).ToString("dd-MMM-yyyy");
            if (dsUpVat.Tables[0].Rows[0]["dRegFeeDate"].ToString().Trim() != "")
                txt_regfee_dat.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd-MMM-yyyy");
            // BlankOption and BlankDateOption hold radio indexes, which SaveData writes back as
            // SelectedIndex.
            if (dsUpVat.Tables[0].Rows[0]["BlankOption"].ToString().Trim() != "")
                RdoBlankOption.SelectedIndex = Convert.ToInt32(dsUpVat.Tables[0].Rows[0]["BlankOption"]);
            if (dsUpVat.Tables[0].Rows[0]["BlankDateOption"].ToString().Trim() != "")
                RdoBlankDateOption.SelectedIndex = Convert.ToInt32(dsUpVat.Tables[0].Rows[0]["BlankDateOption"]);
            if(dsUpVat.Tables[0].Rows[0]["IstEnqDate"].ToString().Trim () != "") TxtIstEnqDate.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["IstEnqDate"]).ToString("dd-MMM-yyyy");
            if(dsUpVat.Tables[0].Rows[0]["IIndEnqDate"].ToString().Trim () != "") TxtIIndEnqDate.Text = Convert.ToDateTime(dsUpVat.Tables[0].Rows[0]["IIndEnqDate"]).ToString("dd-MMM-yyyy");
            DataRow dr = dsUpVat.Tables[0].Rows[0];
            // The column names, split on "~", pair by position with the textboxes that follow:
            // ToName goes to txtTo, Rcno to txtRcNo, and so on. Adding a field means inserting the
            // name and the box at the same position.
            FillData(dr, "ToName~Rcno~cFname~nPhone~nMobile~cEmail~nFax~nCommCode1~nCommCode2~nCommCode3~nCommCode4~nCommCode5~nCommCode6~nCommCode7~nCommCode8~nCommCode9~nCommCode10~cDescAcc1~cDescAcc2~cDescAcc3~cDescAcc4~cDescAcc5~cDescAcc6~cDescAcc7~cDescAcc8~cDescAcc9~cDescAcc10~nTurnover~nLateFeeAmt~nLateFeeChallan~cLateFeeBank~nRegFeeAmt~nRegFeeChallan~cRegFeeBank~cOtherAct~Name~Firm~FirmAdd~TIN~P21AiPur~P21AiSale~P21AiiPur~P21AiiSale",
                txtTo, txtRcNo, txt_Fname, txt_phon_no, txt_mob_no, txt_mail_id, txt_fax_no, txt_cod_gods_1, txt_cod_gods_2,
                 txt_cod_gods_3, txt_cod_gods_4, txt_cod_gods_5, txt_cod_gods_6, txt_cod_gods_7, txt_cod_gods_8, txt_cod_gods_9,
                 txt_cod_gods_10, txt_acc_mnt_1, txt_acc_mnt_2, txt_acc_mnt_3, txt_acc_mnt_4, txt_acc_mnt_5, txt_acc_mnt_6,
                 txt_acc_mnt_7, txt_acc_mnt_8, txt_acc_mnt_9, txt_acc_mnt_10, txt_trn_ovr, txt_latfee_amt, txt_latfee_chlanNo,
                 txt_latfee_bbNam, txt_regfee_amt, txt_regfee_chalnNo, txt_regfee_bbNam, txt_othr_Act, txtName, txtFirm,
                 txtFirmAdd, txtTin, TxtP21AiPur, TxtP21AiSale, TxtP21AiiPur, TxtP21AiiSale);
            rdoLstConBuss.SelectedValue = dr["cConstBuss"].ToString();
            if (dr["cRegType"].ToString() != "") RegType = dr["cRegType"].ToString();
            rdo_RegType.SelectedValue = RegType;
            RDObtn_acc_ment.SelectedValue = dr["cAccMain"].ToString();
            RBT_Job_don.SelectedValue = dr["cJobDone"].ToString();
            RBT_job_outsorsd.SelectedValue = dr["cJobOut"].ToString();
            ddl_StatusCode1.SelectedValue = dr["cStsCode"].ToString();
            // Status is stored as the item's text (SaveData sends ddl_StatusCode2.SelectedItem),
            // so it is restored by matching text through frn.findcombotext, not by value.
            frn.findcombotext(ddl_StatusCode2, dr["Status"].ToString(),true);
            RdoIntroducerType.SelectedIndex = Convert.ToInt16(dr["IntroducerType"].ToString());
            RdoFatherHusband.SelectedIndex = Convert.ToInt16(dr["FatherHusband"].ToString());
            DDL_location.SelectedValue = dr["locationId"].ToString();
            // fillOffice is called only after the saved location is selected, so the office list
            // holds that location's offices before OfficeId is selected.
            fillOffice();
            DDL_office.SelectedValue = dr["OfficeId"].ToString();
            string str = dr["cNatureBuss"].ToString();
            // cNatureBuss and cAct hold "#"-terminated value lists written by CheckBoxSave;
            // CheckBoxFatch ticks the matching boxes.
            CheckBoxFatch(str, ChBox_natur_bus);
            str = dr["cAct"].ToString();
            if (dr["EBankId"].ToString() != "") ddlBank.Value = dr["EBankId"].ToString();
            CheckBoxFatch(str, Ch_box_Acts);

            // Pads the commodity table to 30 rows with unticked flags. With 3 saved rows, i runs 4
            // to 30 and each new rowid is Count+1, giving 4, 5, … 30. With 0 rows the first rowid
            // is i (1), after which Count+1 keeps the numbers consecutive. Thirty or more saved
            // rows add nothing.
            for (int i = dscommodity.Tables[0].Rows.Count + 1; i <= 30; i++)
            {
                drNew = dscommodity.Tables[0].NewRow();
                drNew["rowid"] = dscommodity.Tables[0].Rows.Count > 0 ? dscommodity.Tables[0].Rows.Count + 1 : i;
                drNew["isImporter"] = false;
                drNew["isExporter"] = false;
                drNew["isWS"] = false;
                drNew["isRetailer"] = false;
                drNew["isPC"] = false;
                drNew["isSC"] = false;
                drNew["isPofAPro"] = false;
                drNew["isProcessor"] = false;
                drNew["isManu"] = false;
                drNew["isWC"] = false;
                drNew["isDistElecEnergy"] = false;
                drNew["isLessor"] = false;
                dscommodity.Tables[0].Rows.Add(drNew);
            }
        }
        grd1.DataSource = dscommodity.Tables[0];
        grd1.DataBind();
    }
    #endregion

    #region Blankgrid
    /// <summary>
    /// Builds a 30-row grid source for a new record. rowid runs 1 to 30, every role flag is false,
    /// and the code, name and Other columns are empty. The column names match those of the
    /// commodity rows that LoadData binds.
    /// </summary>
    private void blankGrid()
    {
        DataTable dt = new DataTable();
        DataRow Nrow = null;
        dt.Columns.Add("rowid");
        dt.Columns.Add("commcode");
        dt.Columns.Add("commodityName");
        dt.Columns.Add("isImporter", typeof(bool));
        dt.Columns.Add("isExporter", typeof(bool));
        dt.Columns.Add("isWS", typeof(bool));
        dt.Columns.Add("isRetailer", typeof(bool));
        dt.Columns.Add("isPC", typeof(bool));
        dt.Columns.Add("isSC", typeof(bool));
        dt.Columns.Add("isPofAPro", typeof(bool));
        dt.Columns.Add("isProcessor", typeof(bool));
        dt.Columns.Add("isManu", typeof(bool));
        dt.Columns.Add("isWC", typeof(bool));
        dt.Columns.Add("isDistElecEnergy", typeof(bool));
        dt.Columns.Add("isLessor", typeof(bool));
        dt.Columns.Add("Other");
        for (int i = 1; i <= 30; i++)
        {
            Nrow = dt.NewRow();
            Nrow["rowid"] = i;
            Nrow["isImporter"] = false;
            Nrow["isExporter"] = false;
            Nrow["isWS"] = false;
            Nrow["isRetailer"] = false;
            Nrow["isPC"] = false;
            Nrow["isSC"] = false;
            Nrow["isPofAPro"] = false;
            Nrow["isProcessor"] = false;
            Nrow["isManu"] = false;
            Nrow["isWC"] = false;
            Nrow["isDistElecEnergy"] = false;
            Nrow["isLessor"] = false;
            dt.Rows.Add(Nrow);
        }
        grd1.DataSource = dt;
        grd1.DataBind();
    }
    #endregion


    /// <summary>
    /// Copies Dr[name].Trim() into the textbox at the same position for each "~"-separated name.
    /// The Txt array must have at least as many boxes as there are names, or indexing fails.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] ary = FieldNames.Split('~');
        for (int i = 0; i <= ary.Length - 1; i++)
            Txt[i].Text = Dr[ary[i]].ToString().Trim();
    }

    #region SaveData
    /// <summary>
    /// Writes every form value through usp_upvat_AppRegistration with QryType "Update". The
    /// parameter names are one "~"-joined string followed by type/value pairs in exactly the same
    /// order, so a new parameter needs both a name and a pair at matching positions.
    /// </summary>
    private void SaveData()
    {
        try
        {
            string d1 = "";
            string d2 = "";
            string d3 = "";
            string d4 = "";
            string d5 = "";
            string d6 = "";
            string d7 = "";

            object DateVal = null;

            // Each date box follows the same steps: frn.getDateInBox's result as text, null when
            // empty so the date parameter is sent as null, otherwise re-parsed and formatted as
            // dd-MMM-yyyy. A value of 5 March 2014 becomes 05-Mar-2014.
            DateVal = frn.getDateInBox(txt_dat_cum_bus);
            d1 = DateVal.ToString();
            if (d1.Length == 0) d1 = null;
            else d1 = Convert.ToDateTime(d1).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(txt_dat_prch);
            d2 = DateVal.ToString();
            if (d2.Length == 0) d2 = null;
            else d2 = Convert.ToDateTime(d2).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(txt_dat_sal);
            d3 = DateVal.ToString();
            if (d3.Length == 0) d3 = null;
            else d3 = Convert.ToDateTime(d3).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(txt_latfee_dat);
            d4 = DateVal.ToString();
            if (d4.Length == 0) d4 = null;
            else d4 = Convert.ToDateTime(d4).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(txt_regfee_dat);
            d5 = DateVal.ToString();
            if (d5.Length == 0) d5 = null;
            else d5 = Convert.ToDateTime(d5).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(TxtIstEnqDate);
            d6 = DateVal.ToString();
            if (d6.Length == 0) d6 = null;
            else d6 = Convert.ToDateTime(d6).ToString("dd-MMM-yyyy");

            DateVal = null; DateVal = frn.getDateInBox(TxtIIndEnqDate);
            d7 = DateVal.ToString();
            if (d7.Length == 0) d7 = null;
            else d7 = Convert.ToDateTime(d7).ToString("dd-MMM-yyyy");

            DateVal = null;

            // BankId stays 0 when the bank value is not numeric; BankName is the text of the
            // selected item, read only when the list has items.
            int BankId = 0;
            string BankName = "";
            if (ddlBank.SelectedIndex != -1)
            {
                int.TryParse(ddlBank.Value, out BankId);
                if (ddlBank.Items.Count > 0)
                    BankName = ddlBank.Items[ddlBank.SelectedIndex].Text;
            }
            // Location and office default to "0" when nothing is selected. After
            // DDL_location_SelectedIndexChanged clears the office list, "0" is what gets saved for
            // OfficeId.
            string locationId = "0";
            string OfficeId = "0";
            if (DDL_location.SelectedIndex >= 0)
                locationId = DDL_location.SelectedValue;
            if (DDL_office.SelectedIndex >= 0)
                OfficeId = DDL_office.SelectedValue;

            // The address dropdown values are sent in their "type~id" form as cAddress1,
            // cAddress2, cPpAddress and cAddOff, and FillAddressDetail later splits them back. An
            // empty mobile or amount box is sent as 0; any other non-numeric text throws during
            // conversion and is handled by the catch.
            DataSet dsCommo = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat,
                 Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration",
                 "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@ToName~@Rcno~@cName~@cFname~@cAddress1~@cAddress2~@cStsCode"
                 + "~@cPpAddress~@nPhone~@nMobile~@cEmail~@nFax~@cAddOff~@cConstBuss~@cRegType~@dCommDate~@cNatureBuss~@nCommCode1"
                 + "~@nCommCode2~@nCommCode3~@nCommCode4~@nCommCode5~@nCommCode6~@nCommCode7~@nCommCode8~@nCommCode9~@nCommCode10"
                 + "~@cAccMain~@cDescAcc1~@cDescAcc2~@cDescAcc3~@cDescAcc4~@cDescAcc5~@cDescAcc6~@cDescAcc7~@cDescAcc8~@cDescAcc9"
                 + "~@cDescAcc10~@nTurnover~@dPurDate~@dSaleDate~@nLateFeeAmt~@nLateFeeChallan~@dLateFeeDate~@cLateFeeBank~@nRegFeeAmt"
                 + "~@nRegFeeChallan~@dRegFeeDate~@cRegFeeBank~@cAct~@cOtherAct~@cJobDone~@cJobOut~@Name~@Status~@Firm~@FirmAdd~@TIN"
                 + "~@BlankOption~@BlankDateOption~@P21AiPur~@P21AiSale~@P21AiiPur~@P21AiiSale~@IntroducerType~@IstEnqDate~@IIndEnqDate"
                 + "~@EBankId~@EBankName~@FatherHusband~@locationId~@OfficeId",
                 DbType.Int32, SrNo, DbType.String, CodeNo, DbType.String, "Update",
                 DbType.String, UserId, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, txtTo.Text, DbType.String, txtRcNo.Text,
                 DbType.String, txt_name.Text, DbType.String, txt_Fname.Text, DbType.String, ddlAddress.SelectedValue.ToString(),
                 DbType.String, ddlAddress1.SelectedValue.ToString(), DbType.String, ddl_StatusCode1.SelectedValue.ToString(),
                 DbType.String, ddlAddress2.SelectedValue.ToString(), DbType.String, txt_phon_no.Text,
                 DbType.Int64, Convert.ToInt64(txt_mob_no.Text == "" ? "0" : txt_mob_no.Text), DbType.String, txt_mail_id.Text,
                 DbType.String, txt_fax_no.Text, DbType.String, ddlAddress3.SelectedValue.ToString(),
                 DbType.String, rdoLstConBuss.SelectedValue.ToString() == "" ? "" : rdoLstConBuss.SelectedValue.ToString(),
                 DbType.String, rdo_RegType.SelectedValue.ToString() == "" ? "" : rdo_RegType.SelectedValue.ToString(),
                 DbType.Date, d1, DbType.String, CheckBoxSave(ChBox_natur_bus),
                 DbType.String, txt_cod_gods_1.Text, DbType.String, txt_cod_gods_2.Text, DbType.String, txt_cod_gods_3.Text, DbType.String, txt_cod_gods_4.Text, DbType.String, txt_cod_gods_5.Text, DbType.String, txt_cod_gods_6.Text, DbType.String, txt_cod_gods_7.Text, DbType.String, txt_cod_gods_8.Text, DbType.String, txt_cod_gods_9.Text, DbType.String, txt_cod_gods_10.Text,
                 DbType.String, RDObtn_acc_ment.SelectedValue.ToString() == "" ? "" : RDObtn_acc_ment.SelectedValue.ToString(),
                 DbType.String, txt_acc_mnt_1.Text, DbType.String, txt_acc_mnt_2.Text, DbType.String, txt_acc_mnt_3.Text, DbType.String, txt_acc_mnt_4.Text, DbType.String, txt_acc_mnt_5.Text, DbType.String, txt_acc_mnt_6.Text, DbType.String, txt_acc_mnt_7.Text, DbType.String, txt_acc_mnt_8.Text, DbType.String, txt_acc_mnt_9.Text, DbType.String, txt_acc_mnt_10.Text,
                 DbType.Decimal, Convert.ToDecimal(txt_trn_ovr.Text == "" ? "0" : txt_trn_ovr.Text),
                 DbType.Date, d2, DbType.Date, d3, 
                 DbType.Decimal, Convert.ToDecimal(txt_latfee_amt.Text == "" ? "0" : txt_latfee_amt.Text),
                 DbType.String, txt_latfee_chlanNo.Text,
                 DbType.Date, d4, DbType.String, txt_latfee_bbNam.Text, DbType.Decimal, Convert.ToDecimal(txt_regfee_amt.Text == "" ? "0" : txt_regfee_amt.Text),
                 DbType.String, txt_regfee_chalnNo.Text, DbType.Date, d5, DbType.String, txt_regfee_bbNam.Text,
                 DbType.String, CheckBoxSave(Ch_box_Acts), DbType.String, txt_othr_Act.Text,
                 DbType.String, RBT_Job_don.SelectedValue.ToString() == "" ? "" : RBT_Job_don.SelectedValue.ToString(),
                 DbType.String, RBT_job_outsorsd.SelectedValue.ToString() == "" ? "" : RBT_job_outsorsd.SelectedValue.ToString(),
                 DbType.String, txtName.Text, DbType.String, ddl_StatusCode2.SelectedItem.ToString(), DbType.String, txtFirm.Text,
                 DbType.String, txtFirmAdd.Text, DbType.String, txtTin.Text, DbType.Int32, RdoBlankOption.SelectedIndex,
                 DbType.Int32, RdoBlankDateOption.SelectedIndex, DbType.Decimal, Convert.ToDecimal(TxtP21AiPur.Text == "" ? "0" : TxtP21AiPur.Text)
                 , DbType.Decimal, Convert.ToDecimal(TxtP21AiSale.Text == "" ? "0" : TxtP21AiSale.Text),
                 DbType.Decimal, Convert.ToDecimal(TxtP21AiiPur.Text == "" ? "0" : TxtP21AiiPur.Text),
                 DbType.Decimal, Convert.ToDecimal(TxtP21AiiSale.Text == "" ? "0" : TxtP21AiiSale.Text),
                 DbType.Int16, RdoIntroducerType.SelectedIndex, DbType.Date, d6, DbType.Date, d7,
                 DbType.Int32, BankId, DbType.String, BankName,
                 DbType.Int16, RdoFatherHusband.SelectedIndex,
                 DbType.String, locationId, DbType.String, OfficeId);
            // The serial number returned in the first row is stored as EditSrNo, so Preview,
            // ImportCommodity and later loads of this page use the saved record.
            Session["EditSrNo"] = dsCommo.Tables[0].Rows[0]["SrNo"].ToString();
        }
        catch (Exception er)
        {
            // On any failure the stack trace is written to the response and the exception is
            // rethrown, so the caller does not redirect, and EditSrNo keeps its old value.
            Response.Write(er.StackTrace.ToString());
            throw;
        }
    }
    #endregion

    #region FillAddressDtl
    /// <summary>
    /// Binds the client's address list to the four address dropdowns. Each list item's value is
    /// "type~id". For each dropdown it selects the address saved in the record or, failing that,
    /// the first row, and puts that address text in the matching label.
    /// </summary>
    private void FillAddressDetail()
    {
        DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(CodeNo);
        // The composite value joins AddressTyp and Id with "~", for example type 2 and id 15 give
        // "2~15". This same string is saved and later split back into the two numbers.
        dt.Columns.Add("AddressId_Type");
        int i;
        for (i = 0; i < dt.Rows.Count; i++)
            dt.Rows[i]["AddressId_Type"] = dt.Rows[i]["AddressTyp"].ToString().Trim() + "~" + dt.Rows[i]["Id"].ToString().Trim();

        ddlAddress.DataTextField = "Address Of";
        ddlAddress.DataValueField = "AddressId_Type";
        ddlAddress.DataSource = dt;
        ddlAddress.DataBind();

        // The block runs only when the list has a selected item, which protects the row 0
        // fallback. The same "SELECT" record query runs once for each dropdown.
        if (ddlAddress.SelectedIndex != -1)
        {
            string useAdd = "", ResAdd = "";

            DataSet ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
            if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["cAddress1"].ToString() != "")
                useAdd = ds2.Tables[0].Rows[0]["cAddress1"].ToString();
            else
                useAdd = dt.Rows[0]["AddressId_Type"].ToString();

            // useAdd "2~15" splits into type 2 (AddrCode) and id 15 (AddId). The label gets only
            // the address part of the returned "address~mandal~ward" string.
            string[] incAdd = useAdd.Split('~');
            ResAdd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(incAdd[0]), Convert.ToInt32(incAdd[1])).Trim();
            string[] Add = ResAdd.Split('~');
            Label1.Text = Add[0].Trim();
            ddlAddress.SelectedValue = useAdd;
        }
        ddlAddress1.DataTextField = "Address Of";
        ddlAddress1.DataValueField = "AddressId_Type";
        ddlAddress1.DataSource = dt;
        ddlAddress1.DataBind();
        if (ddlAddress1.SelectedIndex != -1)
        {
            string useAdd = "", ResAdd = "";
            DataSet ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
            if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["cAddress2"].ToString() != "")
                useAdd = ds2.Tables[0].Rows[0]["cAddress2"].ToString();
            else
                useAdd = dt.Rows[0]["AddressId_Type"].ToString();
            string[] incAdd = useAdd.Split('~');
            ResAdd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(incAdd[0]), Convert.ToInt32(incAdd[1])).Trim();
            string[] Add = ResAdd.Split('~');
            Label2.Text = Add[0].Trim();
            ddlAddress1.SelectedValue = useAdd;
        }
        ddlAddress2.DataTextField = "Address Of";
        ddlAddress2.DataValueField = "AddressId_Type";
        ddlAddress2.DataSource = dt;
        ddlAddress2.DataBind();
        if (ddlAddress2.SelectedIndex != -1)
        {
            string useAdd = "", ResAdd = "";
            DataSet ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
            if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["cPpAddress"].ToString() != "")
                useAdd = ds2.Tables[0].Rows[0]["cPpAddress"].ToString();
            else
                useAdd = dt.Rows[0]["AddressId_Type"].ToString();
            string[] incAdd = useAdd.Split('~');
            ResAdd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(incAdd[0]), Convert.ToInt32(incAdd[1])).Trim();
            string[] Add = ResAdd.Split('~');
            Label3.Text = Add[0].Trim();
            ddlAddress2.SelectedValue = useAdd;
        }
        ddlAddress3.DataTextField = "Address Of";
        ddlAddress3.DataValueField = "AddressId_Type";
        DataView dv = dt.DefaultView;
        // The additional-office dropdown lists only address types 1, 2 and 3 outside Uttar
        // Pradesh. The fallback takes row 0 of this filtered list.
        dv.RowFilter = "state not in ('UTTAR PRADESH') and  AddressTyp in (1,2,3)";
        // The fallback and binding use the filtered table dt1, so the additional-office choice can
        // differ from the other three lists.
        DataTable dt1 = dv.ToTable();
        ddlAddress3.DataSource = dt1;
        ddlAddress3.DataBind();
        if (ddlAddress3.SelectedIndex != -1)
        {
            string useAdd = "", ResAdd = "";
            DataSet ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
            if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["cAddOff"].ToString() != "")
                useAdd = ds2.Tables[0].Rows[0]["cAddOff"].ToString();
            else
                useAdd = dt1.Rows[0]["AddressId_Type"].ToString();
            string[] incAdd = useAdd.Split('~');
            ResAdd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(incAdd[0]), Convert.ToInt32(incAdd[1])).Trim();
            string[] Add = ResAdd.Split('~');
            Label4.Text = Add[0].Trim();
            ddlAddress3.SelectedValue = useAdd;
        }
    }
    #endregion


    #region GETADDRESSDETAIL
    /// <summary>
    /// Builds one address line from the first address row for the given code and type, then looks
    /// up a ward row from its street, area, city, district, state and pin. It returns
    /// "address~mandal~ward", with empty parts when nothing is found.
    /// </summary>
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {

        bool isMobileNo = true;
        // The call takes the address id before the address code, the reverse of this method's
        // parameter order.
        System.Data.IDataReader dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, AddId, AddrCode, isMobileNo);
        string Address = "";
        DataRow dr2 = null;
        if (dr.Read())
        {
            // Every non-empty part except state is followed by ", ", and state is appended without
            // a separator.
            if (dr["flatno"].ToString().Trim() != "") Address = Address + dr["flatno"].ToString().Trim() + ", ";
            if (dr["hno"].ToString().Trim() != "") Address = Address + dr["hno"].ToString().Trim() + ", ";
            if (dr["bunm"].ToString().Trim() != "") Address = Address + dr["bunm"].ToString().Trim() + ", ";
            if (dr["street"].ToString().Trim() != "") Address = Address + dr["street"].ToString().Trim() + ", ";
            if (dr["area"].ToString().Trim() != "") Address = Address + dr["area"].ToString().Trim() + ", ";
            if (dr["postoffice"].ToString().Trim() != "") Address = Address + dr["postoffice"].ToString().Trim() + ", ";
            if (dr["taluka"].ToString().Trim() != "") Address = Address + dr["taluka"].ToString().Trim() + ", ";
            if (dr["city"].ToString().Trim() != "") Address = Address + dr["city"].ToString().Trim() + ", ";
            if (dr["district"].ToString().Trim() != "") Address = Address + dr["district"].ToString().Trim() + ", ";
            if (dr["pin"].ToString().Trim() != "") Address = Address + dr["pin"].ToString().Trim() + ", ";
            if (dr["state"].ToString().Trim() != "") Address += dr["state"].ToString().Trim();

            dr2 = new CalriMex.Function.Function().GetWardRow(dr["street"].ToString().Trim(),
              dr["area"].ToString().Trim(),
              dr["city"].ToString().Trim(), dr["district"].ToString().Trim(),
                  dr["state"].ToString().Trim(), dr["pin"].ToString().Trim());
        }
        dr.Close();

        // When state is empty the text ends in ", ", and both characters are cut: "12, Main St, "
        // becomes "12, Main St". When state is present the character checked is not a comma and
        // nothing is cut.
        if (Address.Trim() != "" && Address.Substring(Address.Length - 2, 1).Trim() == ",")
            Address = Address.Substring(0, Address.Length - 2);
        string WardNo, MandalNo;
        WardNo = MandalNo = "";
        // dr2 stays null when no address row was read, and then both numbers stay empty. Otherwise
        // they come from the zero-based columns 10 and 11 of the ward row.
        if (dr2 != null)
        {
            MandalNo = dr2[10] != null ? dr2[10].ToString() : "";
            WardNo = dr2[11] != null ? dr2[11].ToString() : "";
        }
        return Address + "~" + MandalNo + "~" + WardNo;

    }
    #endregion


    /// <summary>
    /// Joins the values of the ticked items, each followed by "#": ticking the items with values A
    /// and C gives "A#C#", and nothing ticked gives "". The result is also kept in the str field.
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        str = "";
        int n = chkLst.Items.Count;
        for (int i = 0; i < n; i++)
        {
            if (chkLst.Items[i].Selected == true)
            {
                str = str + chkLst.Items[i].Value + "#";
            }
        }
        return str;
    }


    /// <summary>
    /// Restores SrNo from AnexSrNo, saves, and clears AnexSrNo before leaving for the VAT default
    /// page. If the save throws, the removal and the redirect are skipped.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Session.Remove("AnexSrNo");
        Response.Redirect("../Default.aspx?softNo=VAT");
    }



    /// <summary>
    /// Splits on "#" and ticks every item whose value equals a part. "A#C#" yields A, C and a
    /// trailing empty part, which matches only an item with an empty value. Boxes are only ever
    /// ticked here, never cleared.
    /// </summary>
    protected void CheckBoxFatch(string str, CheckBoxList chk)
    {
        string[] valstr = str.Split('#');

        for (int j = 0; j < valstr.Length; j++)
        {
            for (int i = 0; i < chk.Items.Count; i++)
            {
                if (chk.Items[i].Value == valstr[j].ToString())
                {
                    chk.Items[i].Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// Saves first so the report reads current data, then takes SrNo from the EditSrNo that
    /// SaveData set. Each stored-procedure result's first table is renamed and merged into dsmain,
    /// and Form_VII reads the tables by these names.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        SaveData();
        if (Session["EditSrNo"] != null) SrNo = Convert.ToInt32(Session["EditSrNo"]);
        RTFDoc.RTF RTFF = new RTFDoc.RTF();
        DataSet dsmain = new DataSet();
        // Several calls pass SrNo and AssYear typed as DbType.String, and the outstanding-due and
        // Annexure A/B calls send QryType as the integer 1, not "Select".
        dsmain = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, Convert.ToInt32(AssYear), DbType.String, SrNo);
        dsmain.Tables[0].TableName = "Main";

        DataSet dsmain4 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_PrinciplePlaceBuss", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain4.Tables[0].TableName = "PPB";
        dsmain.Merge(dsmain4);

        DataSet dsmain7 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain7.Tables[0].TableName = "BankDetail";
        dsmain.Merge(dsmain7);

        DataSet dsmain10 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_immovableProperties", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain10.Tables[0].TableName = "Property";
        dsmain.Merge(dsmain10);

        DataSet dsmain11 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_NationalityProprietor", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain11.Tables[0].TableName = "PropDetail";
        dsmain.Merge(dsmain11);

        DataSet dsmain12 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_UPVAT_form07_outstanding_Detail", "@ClientId~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.Int32, 1, DbType.String, SrNo);
        dsmain12.Tables[0].TableName = "OustDue";
        dsmain.Merge(dsmain12);

        DataSet dsmain13 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form7_Annexure_A", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.Int32, 1, DbType.String, SrNo);
        dsmain13.Tables[0].TableName = "AnnexA";
        dsmain.Merge(dsmain13);

        DataSet dsmain14 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form7_Annexure_B", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.Int32, 1, DbType.String, SrNo);
        dsmain14.Tables[0].TableName = "AnnexB";
        dsmain.Merge(dsmain14);

        DataSet dsmain15 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain15.Tables[0].TableName = "AnnexC1";
        dsmain.Merge(dsmain15);

        DataSet dsmain16 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C2", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain16.Tables[0].TableName = "AnnexC2";
        dsmain.Merge(dsmain16);

        DataSet dsmain17 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C3", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain17.Tables[0].TableName = "AnnexC3";
        dsmain.Merge(dsmain17);

        DataSet dsmain18 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C4", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain18.Tables[0].TableName = "AnnexC4";
        dsmain.Merge(dsmain18);

        DataSet dsmain19 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C5", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain19.Tables[0].TableName = "AnnexC5";
        dsmain.Merge(dsmain19);

        DataSet dsmain20 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C6", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain20.Tables[0].TableName = "AnnexC6";
        dsmain.Merge(dsmain20);

        DataSet dsmain21 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C7", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain21.Tables[0].TableName = "AnnexC7";
        dsmain.Merge(dsmain21);

        DataSet dsmain22 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C8", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain22.Tables[0].TableName = "AnnexC8";
        dsmain.Merge(dsmain22);

        DataSet dsmain23 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C9", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        dsmain23.Tables[0].TableName = "AnnexC9";
        dsmain.Merge(dsmain23);

        DataSet dsmain24 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_E", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo);
        dsmain24.Tables[0].TableName = "AnnexE";
        dsmain.Merge(dsmain24);

        // The Setup table is fetched by the user id, not the client code.
        DataSet dssetup25 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", DbType.String, "Select1", DbType.String, UserId);
        dssetup25.Tables[0].TableName = "Setup";
        dsmain.Merge(dssetup25);

        DataSet dsmain26 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@SrNo", DbType.String, "SelectReportCommo", DbType.String, CodeNo, DbType.String, SrNo);
        dsmain26.Tables[0].TableName = "Commodity";
        dsmain.Merge(dsmain26);

        // Form_VII writes into RTFF, and CloseRTF then finishes the document and redirects.
        Form_VII formVII = new Form_VII(dsmain, CodeNo, AssYear);
        formVII.PrintRTF(RTFF);
        CloseRTF(ref RTFF);
    }

    /// <summary>
    /// Finishes the RTF document, stores the file name and RTF text in session for RTF.aspx, and
    /// redirects there. The four ref flags are passed with the fixed values set below.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte rtypeset = 0, rusername = 0;
        bool rPDFBanner_Individual = false, rPDFBanner_Library = true;
        string sRft;
        sRft = ObjRtf.closeRTFWeb(ref rtypeset, ref rusername, ref rPDFBanner_Individual, ref rPDFBanner_Library);
        System.Web.HttpContext.Current.Session["sFilename"] = "FormVII.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = sRft;
        System.Web.HttpContext.Current.Response.Redirect("~/ITForms/UPVAT/RTF.aspx");
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }

    /// <summary>
    /// Unlike the other handlers, this one reads AnexSrNo without a null check; a missing value
    /// converts to 0.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_PropertyProprietor.aspx");
    }

    /// <summary>
    /// This handler and the ones after it share one pattern: restore SrNo from AnexSrNo when
    /// present, save, then redirect to the related annexure or detail page. Because SaveData
    /// rethrows, a failed save never redirects.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_OutstandingDue.aspx");
    }
    protected void btnAnnexE_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form07_AnxE.aspx");
    }


    protected void btnAnnexureA_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxA.aspx");
    }

    protected void btnAnnexureB_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxB.aspx");
    }


    protected void btnAnnexureC_12_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxC12.aspx");
    }

    protected void btnAnnexureC_34_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxC34.aspx");
    }
    protected void btnAnnexureC_56_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxC56.aspx");
    }

    protected void btnAnnexureC_78_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxC78.aspx");
    }

    protected void btnAnnexureC_9_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_AnxC9.aspx");
    }
    protected void btn_Bank_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_BankDetail.aspx");
    }

    protected void btn_Point26_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_Property.aspx");
    }

    protected void btnPoint29_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_Proprietor.aspx?FromPage=FormVII");
    }

    protected void btn_PPB_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7_PPB.aspx");
    }

    /// <summary>
    /// Saves and opens the client address master, whose GoToPage parameter names this form as the
    /// page to return to.
    /// </summary>
    protected void Button1_Click1(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7.aspx");
    }



    /// <summary>
    /// Saves first so EditSrNo holds the record's serial number, imports commodities for that
    /// record, and then reloads this page so LoadData rebinds the grid with the imported rows.
    /// </summary>
    protected void chkImportPI_CheckedChanged(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        ImportCommodity();
        Response.Redirect("UPVAT_Form7.aspx");
    }
    /// <summary>
    /// Runs QryType "ImportCommodity" for the client and the serial number stored in EditSrNo,
    /// which SaveData sets just before.
    /// </summary>
    private void ImportCommodity()
    {
        dataConnSQL obj = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
        obj.ExecNonQry("usp_upvat_AppRegistration", "@QryType~@CodeNo~@SrNo", new object[] { "ImportCommodity", CodeNo, Session["EditSrNo"].ToString() });
    }

    /// <summary>
    /// The office list is cleared before saving, so OfficeId is saved as "0". The reload then picks
    /// the new location's offices through LoadData and fillOffice.
    /// </summary>
    protected void DDL_location_SelectedIndexChanged(object sender, EventArgs e)
    {
        DDL_office.Items.Clear();
        SaveData();
        Response.Redirect("UPVAT_Form7.aspx");
    }

    /// <summary>
    /// Binds ddlBank from QryType "GetEBank", showing BankName and keeping BankId as the value that
    /// SaveData parses.
    /// </summary>
    private void fillBank()
    {
        dataConnSQL dataconnSql = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
        DataSet ds= dataconnSql.FillDataset("usp_upvat_AppRegistration", "@QryType", new object[] { "GetEBank" });
        ddlBank.DataTextField = "BankName";
        ddlBank.DataValueField = "BankId";
        ddlBank.DataSource = ds.Tables[0];
        ddlBank.DataBind();
    }

    private void fillLocation()
    {
        dataConnSQL dataconnSql = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
        DataSet ds = dataconnSql.FillDataset("usp_upvat_AppRegistration", "@QryType", new object[] {"GetLocation" });
        DDL_location.DataTextField = "locationName";
        DDL_location.DataValueField = "locationId";
        DDL_location.DataSource = ds.Tables[0];
        DDL_location.DataBind();
    }
    /// <summary>
    /// Office rows are filtered by DDL_location.SelectedValue, so this must run only after the
    /// location list is bound and its value selected.
    /// </summary>
    private void fillOffice()
    {
        dataConnSQL dataconnSql = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
        DataSet ds = dataconnSql.FillDataset("usp_upvat_AppRegistration", "@QryType~@locationId", new object[] {"GetOffice", DDL_location.SelectedValue });
        DDL_office.DataTextField = "OfficeName";
        DDL_office.DataValueField = "OfficeId";
        DDL_office.DataSource = ds.Tables[0];
        DDL_office.DataBind();
    }

    #region GridViewEvent
    /// <summary>
    /// The focus highlight is added to every row type, headers included, on the row and on cells 1
    /// and 2.
    /// </summary>
    protected void grd1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Attributes.Add("onfocusin", e.Row.ClientID + ".style.background='#5D7B9D'");
        e.Row.Attributes.Add("onfocusout", e.Row.ClientID + ".style.background='Transparent'");

        e.Row.Cells[1].Attributes.Add("onfocusin", e.Row.Cells[1].ClientID + ".style.background='#5D7B9D'");
        e.Row.Cells[2].Attributes.Add("onfocusin", e.Row.Cells[2].ClientID + ".style.background='#5D7B9D'");

        e.Row.Cells[1].Attributes.Add("onfocusout", e.Row.Cells[1].ClientID + ".style.background='Transparent'");
        e.Row.Cells[2].Attributes.Add("onfocusout", e.Row.Cells[2].ClientID + ".style.background='Transparent'");
        e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
        // In data rows, txt1 autocompletes from Lst1 and txt2 from Lst2. On blur each box passes
        // its list and its partner box to SetCmdCodeById and then calls savedata, both client-side
        // functions.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ZalvoTor.AutoTextBox t1 = (ZalvoTor.AutoTextBox)e.Row.Cells[0].FindControl("txt1");
            ZalvoTor.AutoTextBox t2 = (ZalvoTor.AutoTextBox)e.Row.Cells[0].FindControl("txt2");
            t1.AutoCompleteListId = Lst1.UniqueID;
            t2.AutoCompleteListId = Lst2.UniqueID;
            t1.Attributes.Add("onblur", "SetCmdCodeById(" + Lst1.ClientID + "," + t2.ClientID + ");savedata(this);");
            t2.Attributes.Add("onblur", "SetCmdCodeById(" + Lst2.ClientID + "," + t1.ClientID + ");savedata(this);");
        }
    }
    #endregion

    /// <summary>
    /// Saves before switching to the permanent-information page, so the serial number in EditSrNo
    /// is current.
    /// </summary>
    protected void BtnEreg_Click(object sender, EventArgs e)
    {
        SaveData();
        goToPinfo();
    }
    /// <summary>
    /// Prepares session settings for the permanent-information page from the client's default
    /// return settings. A client with no settings goes to the page without them being set.
    /// </summary>
    protected void goToPinfo()
    {
        // Starting values; the client's settings below override Month, PaymentType and the form
        // numbers.
        Session["VATqtr"] = "1";
        Session["FNO"] = "24";
        Session["AssYear"] = AssYear;
        Session["VatRetFile"] = "F";
        Session["Month"] = "1";
        Session["FinancialYear"] = Session["ITAssYear"];

        dataConnSQL dataconnSql = new dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
        DataSet permanentDs = dataconnSql.FillDataset("usp_upvat_Pinfo", "@QryType~@ClientId", new object[] { "Select_Defult", CodeNo });
        DataRow dr = permanentDs.Tables[0].Rows.Count > 0 ? permanentDs.Tables[0].Rows[0] : null;
        int ApplicableForm = 0;
        int AnnualReturn = 0;
        if (dr != null)
        {
            if (!dr.IsNull("ApplicableForm"))
                ApplicableForm = Convert.ToInt32(dr["ApplicableForm"].ToString());
            if (!dr.IsNull("AnnualReturn"))
                AnnualReturn = Convert.ToInt32(dr["AnnualReturn"].ToString());
            // Interest calculation on gives PaymentType "1" and leaves Month at "1"; off or null
            // gives PaymentType "0" and Month "3".
            if (!dr.IsNull("InterestCalc") && Convert.ToBoolean(dr["InterestCalc"]))
            {
                Session["PaymentType"] = "1";
            }
            else
            {
                Session["PaymentType"] = "0";
                Session["Month"] = "3";
            }

            // FormType 1 means monthly filing ("M"). Any other value means quarterly ("Q"), and
            // PaymentTerm 2 then forces PaymentType "0" and Month "3". For example, InterestCalc
            // true, FormType 2 and PaymentTerm 2 end with PaymentType "0", Month "3" and
            // RetFileMode "Q".
            if (!dr.IsNull("FormType") && Convert.ToInt32(dr["FormType"]) == 1)
            {
                Session["RetFileMode"] = "M";
            }
            else
            {
                Session["RetFileMode"] = "Q";
                if (!dr.IsNull("PaymentTerm") && Convert.ToInt32(dr["PaymentTerm"]) == 2)
                {
                    Session["PaymentType"] = "0";
                    Session["Month"] = "3";
                }
            }
            // A database null reads as empty text and falls to "26".
            if (dr["ImpForm23"] != null && dr["ImpForm23"].ToString() == "24")
                Session["ImpForm23"] = "24";
            else Session["ImpForm23"] = "26";

            // Codes 2 and 3 both map to "24A", and 3 also sets Both to "1". A code outside 1 to 6
            // leaves ApplicableForm as it already stood in the session.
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

            if (ApplicableForm == 3)
                Session["Both"] = "1";
            else
                Session["Both"] = "0";

            // AnnualReturn codes 1 to 4 map to "26", "26A", "26B" and "27"; any other value leaves
            // the session entry as it was.
            if (AnnualReturn == 1)
                Session["AnnualReturn"] = "26";
            else if (AnnualReturn == 2)
                Session["AnnualReturn"] = "26A";
            else if (AnnualReturn == 3)
                Session["AnnualReturn"] = "26B";
            else if (AnnualReturn == 4)
                Session["AnnualReturn"] = "27";

            bool ApplyAudit = Convert.ToBoolean(dr["ApplyAudit"]);

            // FormNo copies whatever ApplicableForm holds, including a value left from earlier in
            // the session when the code above sets none.
            Session["FormNo"] = Session["ApplicableForm"].ToString();


        }

        Response.Redirect("~/CyleTec/UPVAT/PermanentInfo/FrmUpVatPermanentInfo.aspx");
    }
}
