/*
 * Loads, edits, saves and prints one form record for the party and assessment year held in
 * session. On first load, fillFormData restores a saved record when EditSrNo is above zero.
 * FillMasterData then fills the party's name, address and PAN; for a new record it also derives
 * the amounts from a year-specific income source and writes one section row per deduction.
 * LinkFromBal runs last and fills the auditor details from the previous year's data. Every button
 * handler calls saveData before it redirects or prints, and the hidden fields carry year, user,
 * serial and party across postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using RTFDoc;
using System.Data;
public partial class Form29C : System.Web.UI.Page
{
    /// <summary>
    /// Shared result set that FillMasterData and fillFormData reuse for several queries in a row;
    /// each FillDataset call replaces the previous contents, so values must be read before the next
    /// query.
    /// </summary>
    new private DataSet dst;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// dcn and dcm are built fresh in every Page_Load because fields do not survive postbacks;
    /// dcnSal is rebuilt each time a year-specific source is needed.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn, dcm, dcnSal;
    /// <summary>
    /// uploaddate, isRevised and isLocked are copied from cls29CBal only while Session FromBal is
    /// set; otherwise they keep their defaults ("" and false) and reach print29C unchanged.
    /// </summary>
    string uploaddate = "";

    private string constrs;
    bool isRevised = false;
    bool isLocked = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so returning to the page fetches it again instead
        // of showing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        frn.SetDateText(TxtDate);
        frn.SetDateText(TxtDDate);

        // This runs on postbacks too, so the lock state and the flags used by printing are
        // refreshed before any click handler runs. The lock lookup uses the year before ITAssYear,
        // e.g. 2015 gives 2014, and a locked form disables pnlLock.
        if (Session["FromBal"] != null)
        {
            pnlfromBal.Style.Add(HtmlTextWriterStyle.Display, "inline");

            bool lock_Auditcounterstatus = cls29CBal.GetFormLockStatus(Convert.ToInt16(Session["ITAssYear"].ToString()) - 1, Session["ItPartyCode"].ToString(), "0", "FORM29C", "0", lblUploadMsg, btnReopen);

            pnlLock.Enabled = !lock_Auditcounterstatus;
            isRevised = cls29CBal.isRevised;
            isLocked = cls29CBal.isLocked;
            uploaddate = cls29CBal.uploaddate;
            hddnBranchId.Value = "0";
        }

        // Handlers such as saveData and btnP7detail_Click depend on dcn created here, so it must
        // stay ahead of the IsPostBack branch.
        dcn = new dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        // Points 7, 9 and 11 are totals: they are set by the client script Cal29C or by server
        // code (FillMasterData, and saveData copies point 10 into 11), never typed.
        TxtPoint7.Enabled = false;
        TxtPoint9.Enabled = false;
        TxtPoint11.Enabled = false;

        // Only digit keystrokes are accepted in the amount boxes, and leaving 5, 6, 8 or
        // claimed35AD recalculates on the client; TxtPoint10 has no onblur, so editing it triggers
        // no recalculation.
        TxtPoint5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        TxtPoint6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        TxtPoint8.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        TxtPoint10.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtclaimed35AD.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        TxtPoint5.Attributes.Add("onblur", "Cal29C();");
        TxtPoint6.Attributes.Add("onblur", "Cal29C();");
        TxtPoint8.Attributes.Add("onblur", "Cal29C();");
        txtclaimed35AD.Attributes.Add("onblur", "Cal29C();");
        
        // First request only; on postbacks the controls keep their view-state values, so none of
        // this loading is repeated.
        if (!IsPostBack)
        {
            // Year range text, e.g. ITAssYear "2015" gives "2015-2016".
            hddnAY.Value = Session["ITAssYear"].ToString() + "-" + (Convert.ToInt32(Session["ITAssYear"].ToString()) + 1).ToString();
            if (Session["CurrTab"] != null)
                TabContainer1.ActiveTabIndex = Convert.ToInt32(Session["CurrTab"].ToString());
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            // EditSrNo above zero means an existing record is being edited; zero or below means a
            // new one. Each Session value here is read with ToString, so a missing key throws.
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            //show currently existing auditors list
            if (Convert.ToInt32(Session["ITAssYear"].ToString()) <= 2012)
            {
                // For 2012 and earlier the auditor dropdown panel is hidden and the free-text
                // firm, signatory and designation boxes stay visible. For later years it is the
                // reverse, and the dropdown is bound by SetList.
                pnlAuditor.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                pnlAuditor.Style.Add(HtmlTextWriterStyle.Display, "inline");
                lblCAfirm.Style.Add(HtmlTextWriterStyle.Display, "none");
                TxtCaFirm.Style.Add(HtmlTextWriterStyle.Display, "none");
                lblCAsign.Style.Add(HtmlTextWriterStyle.Display, "none");
                Txtasign.Style.Add(HtmlTextWriterStyle.Display, "none");
                lblCADesign.Style.Add(HtmlTextWriterStyle.Display, "none");
                Txtdesig.Style.Add(HtmlTextWriterStyle.Display, "none");

                SetList();
            }

            //here colling the script to autodownload the auditor member info on the basis of membership no.
            ddlAuditorName.Attributes.Add("onchange", "GetMemberShipNo('" + ddlAuditorName.ClientID.ToString() + "','" + txtAudMembershipNo.ClientID.ToString() + "','" + txtAudSignName.ClientID.ToString()
                + "','" + TxtAudStatus.ClientID.ToString() + "','" + TxtFRNNo.ClientID.ToString() + "','" + TxtCA_Addr.ClientID.ToString() + "')");


            // Order matters. fillFormData loads saved values first. FillMasterData then overwrites
            // name, address and year, and returns before the figures for an existing record.
            // LoadNatureBusinessData blanks TxtNatureBuss and refills it from its own source, so
            // the saved P13 text is replaced.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
                fillFormData();
 
            FillMasterData();


            //** Fill Nature of Bussiness  
            LoadNatureBusinessData();

            // The auditor detail boxes are read-only because the ddlAuditorName onchange script
            // fills them from the chosen auditor's membership data, passing their client ids.
            txtAudMembershipNo.ReadOnly = txtAudSignName.ReadOnly = TxtAudStatus.ReadOnly = TxtFRNNo.ReadOnly = TxtCA_Addr.ReadOnly = true;


            // Runs last, so an auditor found in the previous year's data replaces the dropdown
            // selection and the address fields restored by fillFormData.
            LinkFromBal();
        }
    }
    /// <summary>
    /// Fills the party name, address, PAN and year for every first load. Only for a new record
    /// whose income database for the year exists does it also pull the amounts, build a
    /// Section/Amount table of positive deductions, insert those rows and compute point 9.
    /// </summary>
    private void FillMasterData()
    {
        string fullAddress = "";
        string city = "";

        // TxtName shows prefix and name wrapped in bold tags for display; TxtPoint1 gets the same
        // text without markup, which is what saveData stores as p1.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        TxtName.Text = "<B>" + Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]) + "</B>";
        HdnName.Value = Convert.ToString(dr["Name"]);

        TxtPoint1.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);

        // The address row can be null; address and city then stay empty, and TxtPlace is blanked
        // for new records.
        dr = new Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);

        if (dr != null)
        {
            string addressid = dr["AddressId"].ToString();
            string addrtype = dr["Addresstyp"].ToString();
            fullAddress = Convert.ToString(dr["FullAddress"]);
            city = Convert.ToString(dr["City"]);
        }

        TxtPoint2.Text = fullAddress;
        TxtAssaddress.Text = "<B>" + fullAddress + "</B>";
        TxtPoint4.Text = HdnAssYear.Value;
        // Only new records get default dates (today, pattern dd-MMM-yyyy) and a place taken from
        // the client's city; saved records keep what fillFormData loaded.
        if (Convert.ToInt16(HdnSrNo.Value)<=0)
        {
            TxtDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
            TxtDDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");

            TxtPlace.Text = city;
        }
        // Builds the year range, e.g. HdnAssYear "2015" becomes "2015 - 2016", which also replaces
        // TxtPoint4.
        int igetfinalyear = Convert.ToInt16(HdnAssYear.Value);
        igetfinalyear++;
        LblAssYear.Text = (HdnAssYear.Value + " - " + igetfinalyear);

        TxtPoint4.Text = LblAssYear.Text;

        //** AY Year
        TxtYear.Text = HdnAssYear.Value.ToString();

        //***** Client PANCARD no

        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        // The PAN is copied only when DeductorDetail returns a row; otherwise the boxes keep their
        // previous text.
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow ddt = dst.Tables[0].Rows[0];
                TxtPan.Text = ddt["paccno"].ToString();
                TxtPoint3.Text = ddt["paccno"].ToString();
                hddnPAN.Value = ddt["paccno"].ToString();
            }
        }


        //*** Business OR Profession Profit

        HdnAssYear.Value = Session["ITAssYear"].ToString();
        // HdnAssYear has just been reset from session, so the year-specific source below always
        // matches ITAssYear.
        string assyear = HdnAssYear.Value.ToString();
        Boolean presentStatus = false;
        presentStatus = new ClsDataSource().IsDataBaseExist(Convert.ToInt32(Session["ITAssYear"].ToString()), 1);
        // Saved records stop here, so the derived amounts, the section inserts and the designation
        // default below never overwrite stored data.
        if (Convert.ToInt16(HdnSrNo.Value)>0) {
            return;
        }

        if (presentStatus)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Section");
            dt.Columns.Add("Amount", typeof(decimal));

            // _iVal2 and _iVal3 stay 0 throughout this method, so t is just the duodtxsur value,
            // with null read as 0.
            double _iVal1 = 0, _iVal2 = 0, _iVal3 = 0;

            dcnSal = new dataConnSQL(1, Convert.ToInt16(assyear));
            // The result is read as up to four tables: 0 holds totals (TInc, duodtxsur,
            // duamttxsur, BNature, G80), 1 holds IA80/IB80/IC80, 2 holds section rows and 3 holds
            // the rebate.
            dst = dcnSal.FillDataset("usp_tax_GetDataFor29C", "@QryType~@ClientId", "GetData", HdnPartyCode.Value.ToString());

            // e carries TInc as text into point 5, and d carries the duodtxsur value as a double
            // string into point 6.
            string e = "";
            string d = "";
            double t = 0;
            if (dst != null)
            {
                if (dst.Tables.Count > 0)
                {
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        e = dst.Tables[0].Rows[0]["TInc"].ToString();
                        t = 0;
                        _iVal1 = Convert.ToDouble(dst.Tables[0].Rows[0]["duodtxsur"] != DBNull.Value ? Convert.ToDouble(dst.Tables[0].Rows[0]["duodtxsur"]) : 0);
                        t = _iVal1 + _iVal2 + _iVal3;
                        d = Convert.ToString(t);
                        TxtPoint11.Text =dst.Tables[0].Rows[0]["duamttxsur"].ToString();

                        if (dst.Tables[0].Rows[0]["BNature"].ToString().Length > 0)
                            TxtNatureBuss.Text = dst.Tables[0].Rows[0]["BNature"].ToString();
                        // Points 10 and 11 both start from duamttxsur; BNature replaces the nature
                        // text only when it is non-empty, and the first column of table 3 becomes
                        // point 8.
                        TxtPoint10.Text = dst.Tables[0].Rows[0]["duamttxsur"].ToString();

                        //rebate amount u/s 87A (if any)
                        if (dst.Tables[3].Rows.Count > 0) 
                            TxtPoint8.Text = dst.Tables[3].Rows[0][0].ToString();

                        _iVal1 = 0;
                        _iVal2 = 0;
                        _iVal3 = 0;

                        //u/s 80G		
                        _iVal1 = Convert.ToDouble(dst.Tables[0].Rows[0]["G80"] != DBNull.Value ? Convert.ToDouble(dst.Tables[0].Rows[0]["G80"]) : 0);

                        // Only positive amounts become rows, so zero, negative or null values are
                        // left out of the total, e.g. G80 of 1500 adds ("80G", 1500).
                        if (_iVal1 > 0)
                        {
                            dt.Rows.Add("80G", _iVal1);
                        }
                    }

                    //under chapter-VIA 3 fields i.e section 80IA,80IB &80IC
                    if (dst.Tables[1].Rows.Count > 0)
                    {
                        // Each of the three section amounts is checked on its own, so any mix of
                        // them can appear in the table.
                        _iVal1 = 0;
                        _iVal2 = 0;
                        _iVal3 = 0;

                        _iVal1 = Convert.ToDouble(dst.Tables[1].Rows[0]["IA80"] != DBNull.Value ? Convert.ToDouble(dst.Tables[1].Rows[0]["IA80"]) : 0);
                        if (_iVal1 > 0)
                        {
                            dt.Rows.Add("80IA", _iVal1);
                        }

                        _iVal1 = 0;
                        _iVal1 = Convert.ToDouble(dst.Tables[1].Rows[0]["IB80"] != DBNull.Value ? Convert.ToDouble(dst.Tables[1].Rows[0]["IB80"]) : 0);
                        if (_iVal1 > 0)
                        {
                            dt.Rows.Add("80IB", _iVal1);
                        }

                        _iVal1 = 0;
                        _iVal1 = Convert.ToDouble(dst.Tables[1].Rows[0]["IC80"] != DBNull.Value ? Convert.ToDouble(dst.Tables[1].Rows[0]["IC80"]) : 0);
                        if (_iVal1 > 0)
                        {
                            dt.Rows.Add("80IC", _iVal1);
                        }
                    }

                    //Sections Grid
                    for (int l = 0; l < dst.Tables[2].Rows.Count; l++)
                    {
                        // Section rows are copied in source order, again only when positive; a
                        // null Section becomes "".
                        _iVal1 = 0;
                        _iVal2 = 0;
                        _iVal3 = 0;

                        _iVal1 = Convert.ToDouble(dst.Tables[2].Rows[l]["Amount"] != DBNull.Value ? Convert.ToDouble(dst.Tables[2].Rows[l]["Amount"]) : 0);
                        if (_iVal1 > 0)
                            dt.Rows.Add(dst.Tables[2].Rows[l]["Section"].ToString(), _iVal1);
                    }
                }
            }
           


            //** Fill Nature of Bussiness  
            LoadNatureBusinessData();
            
            // LoadNatureBusinessData has just run, so TxtNatureBuss holds its value and not
            // BNature whenever that source answers.
            TxtPoint5.Text = e;
            TxtPoint6.Text = d;

            // With no rows, Compute returns DBNull, whose text is "", and the next check turns it
            // into "0". For example, rows of 1500 and 2000 give "3500".
            TxtPoint7.Text = dt.Compute("sum(amount)", "").ToString();
            
            if (TxtPoint7.Text == "")
                TxtPoint7.Text = "0";

            string SrNo = "";
            // The scalar from QryType 4 is used as the SrNo that links every inserted section row.
            SrNo = dcn.ExecSclrQry("usp_itf_Form29C", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
           
           
            // One insert per table row with a zero-based GridRowIndex. This runs on every first
            // load of a new record whose source exists, not only on save.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dcn.ExecNonQry("usp_itf_Form29C_Tran", "@QryType~@UserId~@AssYear~@PartyCode~@SectionName~@DeductionAmount~@GridRowIndex~@SrNo", 2, HdnUserId.Value, HdnAssYear.Value, HdnPartyCode.Value,
                         dt.Rows[i]["Section"].ToString(), dt.Rows[i]["Amount"].ToString(), i, SrNo);
            }

            decimal d1 = new decimal(0);
            // Point 9 is 5 + 7 + 8 with blanks read as 0, e.g. 500000 + 3500 + 2000 = 505500;
            // points 6 and claimed35AD are not part of it.
            d1 = Convert.ToDecimal(TxtPoint5.Text.ToString() == "" ? "0" : TxtPoint5.Text.ToString()) +
                            Convert.ToDecimal(TxtPoint7.Text.ToString() == "" ? "0" : TxtPoint7.Text.ToString() )+
                            Convert.ToDecimal(TxtPoint8.Text.ToString() == "" ? "0" : TxtPoint8.Text.ToString());

            TxtPoint9.Text = d1.ToString();
        }
        // Only reached on the new-record path; saved records keep the designation restored by
        // fillFormData.
        Txtdesig.Text = "Chartered Accountant";
    }
    /// <summary>
    /// Binds the auditor master list (Qtype 0). The inserted "Select" entry has "Select" as both
    /// text and value, which saveData maps to auditor id "0".
    /// </summary>
    private void SetList()
    {
        DataSet dst = dcm.FillDataset("usp_Mst_AuditorInfo", "@Qtype", 0);

        ddlAuditorName.DataSource = dst.Tables[0].DefaultView;
        ddlAuditorName.DataTextField = "Name";
        ddlAuditorName.DataValueField = "Auditorid";
        ddlAuditorName.DataBind();
        ddlAuditorName.Items.Insert(0, new System.Web.UI.WebControls.ListItem("Select"));
    }
    private void fillFormData()
    {
        // QryType 5 reads the saved record normally; a query string From=BAL switches it to 6.
        string Fl = "";
        string qryType = "5";
        if (Request.QueryString["From"] != null)
        {
            Fl = Request.QueryString["From"].ToString();
        }
        if (Fl == "BAL")
        {
            qryType = "6";
        }
        dst = dcn.FillDataset("usp_itf_Form29C", "@QryType~@UserId~@SrNo~@PartyCode", qryType, HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // The stored auditor id also decides in LoadData whether the dropdown is matched
                // by value or by name.
                hddnAuditorId.Value = dst.Tables[0].Rows[0]["Auditor_id"].ToString();

                TxtPoint1.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1"]);
                TxtPoint2.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2"]);
                TxtPoint3.Text = Convert.ToString(dst.Tables[0].Rows[0]["P3"]);
                TxtPoint4.Text = Convert.ToString(dst.Tables[0].Rows[0]["P4"]);
                TxtPoint5.Text = Convert.ToString(dst.Tables[0].Rows[0]["P5"]);
                TxtPoint6.Text = Convert.ToString(dst.Tables[0].Rows[0]["P6"]);
                TxtPoint7.Text = Convert.ToString(dst.Tables[0].Rows[0]["P7"]);
                TxtPoint8.Text = Convert.ToString(dst.Tables[0].Rows[0]["P8"]);
                txtclaimed35AD.Text = Convert.ToString(dst.Tables[0].Rows[0]["claimed35AD"]);
                TxtPoint9.Text = Convert.ToString(dst.Tables[0].Rows[0]["P9"]);
                TxtPoint10.Text = Convert.ToString(dst.Tables[0].Rows[0]["P10"]);
                TxtPoint11.Text = Convert.ToString(dst.Tables[0].Rows[0]["P11"]);
                //****web format
                //fill web format control

                txtNameSignatory.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameSignatory"]);
                // These address and signatory fields are loaded into the boxes that saveData sends
                // back under the same names.
                txtAddFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddFlat"]);
                txtAddVillage.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddVillage"]);
                txtAddPost.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddPost"]);
                txtAddArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddArea"]);
                txtAddDistrict.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddDistrict"]);

                ddlState.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["StateCode"]);
                ddlCountry.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CountryCode"]);

                txtPinCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinCode"]);

                txtFRN.Text = Convert.ToString(dst.Tables[0].Rows[0]["FRN"]);

                txt29CPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["C29Place"]); 
                txtclaimed35AD.Text = Convert.ToString(dst.Tables[0].Rows[0]["claimed35AD"]);

                TxtReason.Text = Convert.ToString(dst.Tables[0].Rows[0]["Reason"]);

                // An empty P12 selects the first I/We option, and an empty RdoP11 falls back to
                // "18.5".
                RdoIWe.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["P12"].ToString().Length == 0 ? "0" : dst.Tables[0].Rows[0]["P12"].ToString());
                RdoP11.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["RdoP11"]).ToString().Length == 0 ? "18.5" : dst.Tables[0].Rows[0]["RdoP11"].ToString();
                TxtNatureBuss.Text = Convert.ToString(dst.Tables[0].Rows[0]["P13"]);
                TxtSubSector.Text = Convert.ToString(dst.Tables[0].Rows[0]["SubSector"]);
                TxtNatureCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["NatureCode"]);
                TxtPoint14.Text = Convert.ToString(dst.Tables[0].Rows[0]["P14"]);
                // Blank stored dates leave whatever frn.SetDateText put in the box.
                if (dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                    TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["dtDate"].ToString().Trim() != "")
                    TxtDDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtDate"]).ToString("dd-MMM-yyyy");
                TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["place"]);
                TxtCaFirm.Text = Convert.ToString(dst.Tables[0].Rows[0]["CaFirm"]);
                Txtasign.Text = Convert.ToString(dst.Tables[0].Rows[0]["asign"]);
                Txtdesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["desig"]);

                // Each box's column name is its ID minus the first three characters, e.g.
                // txtAudMembershipNo reads AudMembershipNo and TxtCA_Addr reads CA_Addr.
                LoadData(dst, new TextBox[] { txtAudMembershipNo, txtAudSignName, TxtAudStatus, TxtFRNNo, TxtCA_Addr });
            }
        }

        // TxtPoint1 here holds the name without prefix, but FillMasterData runs next and sets it
        // again with the prefix.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        TxtName.Text = "<B>" + Convert.ToString(dr["Name"]) + "</B>";
        TxtPoint1.Text = Convert.ToString(dr["Name"]);
        string fullAddress = "";

        dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        dr = new Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);

        if (dr != null)
        {
            string addressid = dr["AddressId"].ToString();
            string addrtype = dr["Addresstyp"].ToString();
            fullAddress = Convert.ToString(dr["FullAddress"]);
            string city = Convert.ToString(dr["City"]);
        }

        // Plain address here; FillMasterData later sets the bold version.
        TxtAssaddress.Text = fullAddress;
        int igetfinalyear = Convert.ToInt16(HdnAssYear.Value);
        igetfinalyear++;
        LblAssYear.Text = HdnAssYear.Value + " - " + igetfinalyear;
        //** AY Year
        TxtYear.Text = HdnAssYear.Value.ToString();

        //***** Client PANCARD no

        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow ddt = dst.Tables[0].Rows[0];
                TxtPan.Text = ddt["paccno"].ToString();
                hddnPAN.Value = ddt["paccno"].ToString();
            }
        }
        // A saved record with no P7 value shows "0".
        if (TxtPoint7.Text == "")
            TxtPoint7.Text = "0";
    }
    

    /// <summary>
    /// Looks for the auditor in the previous year's source (HdnAssYear 2015 reads 2014) and, when
    /// one is found, fills the dropdown, the auditor boxes and the signatory address fields.
    /// </summary>
    protected void LinkFromBal()
    {
        try
        {

            string assyear = HdnAssYear.Value.ToString();
            assyear = (Convert.ToInt32(assyear) - 1).ToString();

            bool presentStatus = false;

            if (DBConnect.IsDBAvailable(3, Convert.ToInt32(assyear)))
            {

                dcnSal = new dataConnSQL(3, Convert.ToInt16(assyear));
                
                DataSet balauditorId = dcnSal.FillDataset("SELECT ApplicableCA FROM tbl_bal_OnlineActivities WHERE Client_id='" + HdnPartyCode.Value.ToString().Replace("'", "''") + "' AND Form='FORM29C'", System.Data.CommandType.Text);
                DataSet ds = dcnSal.FillDataset("Select MultiCaFirm from tbl_Bal_PInfo where codeno='" + HdnPartyCode.Value.ToString().Replace("'", "''") + "'", System.Data.CommandType.Text);
                
                string MultiCaFirm = null, caFirm = null;

                // A FORM29C activity row takes precedence, and its ApplicableCA value is used as
                // it stands, even if empty. Otherwise the first '~'-separated entry of MultiCaFirm
                // is used, e.g. "12~45" gives "12", and an empty first entry gives no auditor.
                if (balauditorId != null && balauditorId.Tables.Count > 0 && balauditorId.Tables[0].Rows.Count > 0)
                {
                    MultiCaFirm = balauditorId.Tables[0].Rows[0][0].ToString(); 
                }
                else if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    caFirm = ds.Tables[0].Rows[0][0].ToString();
                    string[] multicafirm = caFirm.Split('~');

                    if (multicafirm.Length > 0 && multicafirm[0].ToString().Length > 0)
                        MultiCaFirm = multicafirm[0];
                }

                if (MultiCaFirm != null)
                    hddnAuditorId.Value = MultiCaFirm;
                if (MultiCaFirm != null)
                {
                    // Qtype 1 fetches one auditor by id; nothing changes when no row comes back.
                    DataSet datad = dcm.FillDataset("usp_Mst_AuditorInfo", "@AuditorId~@Qtype", MultiCaFirm, "1");
                    //if auditorid is not NULL list its detailes

                    if (datad.Tables[0].Rows.Count > 0)
                    {
                        ddlAuditorName.SelectedValue = MultiCaFirm;
                        // The three name parts are joined with spaces and only the ends are
                        // trimmed, so "A", "" and "B" give "A  B" with two inner spaces.
                        txtAudSignName.Text = Convert.ToString(datad.Tables[0].Rows[0]["SigningName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningMiddleName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningLastName"].ToString()).Trim();
                        TxtAudStatus.Text = datad.Tables[0].Rows[0]["Capacity"].ToString();
                        txtAudMembershipNo.Text = datad.Tables[0].Rows[0]["MembershipNo"].ToString();
                        TxtFRNNo.Text = datad.Tables[0].Rows[0]["Registration"].ToString();
                        TxtCA_Addr.Text = datad.Tables[0].Rows[0]["Address"].ToString();
                        TxtCaFirm.Text = datad.Tables[0].Rows[0]["Name"].ToString();
                        Txtasign.Text = Convert.ToString(datad.Tables[0].Rows[0]["SigningName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningMiddleName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningLastName"].ToString()).Trim();
                        Txtdesig.Text = datad.Tables[0].Rows[0]["Capacity"].ToString();
                        txtFRN.Text = datad.Tables[0].Rows[0]["Registration"].ToString();

                        txtNameSignatory.Text = Convert.ToString(datad.Tables[0].Rows[0]["SigningName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningMiddleName"].ToString() + ' ' + datad.Tables[0].Rows[0]["SigningLastName"].ToString()).Trim();
                        txtAddFlat.Text = datad.Tables[0].Rows[0]["Place"].ToString();
                        txtAddPost.Text =  datad.Tables[0].Rows[0]["RoadStreet"].ToString();
                        txtAddArea.Text = datad.Tables[0].Rows[0]["Address"].ToString();
                        txtAddDistrict.Text = datad.Tables[0].Rows[0]["city"].ToString();
                        // State and country are matched by display text; with no exact match the
                        // previous selection stays.
                        SelectByText(ddlState, datad.Tables[0].Rows[0]["state"].ToString());
                        SelectByText(ddlCountry, datad.Tables[0].Rows[0]["country"].ToString());
                        txtPinCode.Text = datad.Tables[0].Rows[0]["pin"].ToString(); 
                        txt29CPlace.Text = datad.Tables[0].Rows[0]["city"].ToString();
                    }
                }

            }
        }
        catch (Exception)
        {

            // Rethrows the original exception unchanged, keeping its stack trace.
            throw;
        }

    }

    /// <summary>
    /// Selects the first item whose text equals the given text exactly; when there is no match the
    /// current selection is left alone.
    /// </summary>
    private void SelectByText(DropDownList ddl, string text)
    {
        System.Web.UI.WebControls.ListItem item = ddl.Items.FindByText(text);
        if (item != null)
        {
            ddl.ClearSelection();
            item.Selected = true;
        }
    }

    /// <summary>
    /// Copies row 0 into the given boxes by column name and then positions the auditor dropdown. It
    /// does nothing when the set has no rows.
    /// </summary>
    private void LoadData(DataSet ds, params TextBox[] txtBox)
    {
        if (ds.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < txtBox.Length; i++)
                txtBox[i].Text = Convert.ToString(ds.Tables[0].Rows[0][txtBox[i].ID.ToString().Substring(3)]);

            if (ddlAuditorName.Items.Count > 0)
            {   
                // An Auditor_id of "0" means no linked auditor, so the dropdown is matched by the
                // stored AuditorName text (ddlAuditorName minus "ddl"). When nothing matches, the
                // selection and the sign-name and membership boxes are cleared.
                if (ds.Tables[0].Rows[0]["Auditor_id"].ToString()=="0"|| ds.Tables[0].Rows[0]["Auditor_id"] == null)
                {
                    int selectedIndex = ddlAuditorName.Items.IndexOf(ddlAuditorName.Items.FindByText(ds.Tables[0].Rows[0][ddlAuditorName.ID.ToString().Substring(3)] == null ? "" : ds.Tables[0].Rows[0][ddlAuditorName.ID.ToString().Substring(3)].ToString()));

                    if (selectedIndex == -1)
                    {
                        ddlAuditorName.SelectedIndex = -1;
                        txtAudSignName.Text = txtAudMembershipNo.Text = "";
                        return;
                    }
                    else
                        ddlAuditorName.SelectedIndex = selectedIndex;
                }
                else
                    ddlAuditorName.SelectedValue = ds.Tables[0].Rows[0]["Auditor_id"].ToString();
            }
            else
            {
                // An empty dropdown (years up to 2012) means there is nothing to select, so the
                // auditor text is cleared.
                ddlAuditorName.SelectedIndex = -1;
                txtAudSignName.Text = txtAudMembershipNo.Text = "";
            }
        }
    }

    /// <summary>
    /// Writes every form field to usp_itf_Form29C. The '~'-separated parameter names must stay in
    /// the same order as the values that follow.
    /// </summary>
    private void saveData()
    {
        string d = TxtDate.Text;
        string e = TxtDDate.Text;

        // Blank dates go as null; others are parsed and reformatted as dd-MMM-yyyy, and text
        // Convert.ToDateTime cannot parse throws a FormatException.
        if (d == "") d = null; else d = Convert.ToDateTime(TxtDate.Text).ToString("dd-MMM-yyyy");
        if (e == "") e = null; else e = Convert.ToDateTime(TxtDDate.Text).ToString("dd-MMM-yyyy");

        // Point 11 always mirrors point 10 before saving.
        TxtPoint11.Text = TxtPoint10.Text;

        //**** stateid find
        string stateid = dcn.ExecSclrQryText("select StateCode from dbo.tblStateMaster Where StateName='" + ddlState.SelectedItem.Text.Replace("'", "''") + "'");
        // State and country codes are looked up by the selected display text, with quotes doubled
        // inside the literal.
        string cuntrId = dcn.ExecSclrQryText("select countrycode from dbo.tblcountry Where countryname='" + ddlCountry.SelectedItem.Text.Replace("'", "''") + "'");
        // An empty list, no selection or the "Select" entry gives name "" or "Select" and auditor
        // id "0".
        string auditorName = ddlAuditorName.Items.Count > 0 ? ddlAuditorName.SelectedItem != null ? ddlAuditorName.SelectedItem.Text : "" : "";
        string autditorid = ddlAuditorName.Items.Count > 0 ? ddlAuditorName.SelectedItem != null ? ddlAuditorName.SelectedItem.Value : "0" : "0";
        if (autditorid.ToLower().Trim() == "Select".ToLower()) autditorid = "0";
        int rowsAffected = dcn.ExecNonQry("usp_itf_Form29C", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~@dDate~@dtDate~@cafirm~@place~@asign~@desig~@p1~@p2~@p3~@p4~@p5~@p6~@p7~@p8~@p9~@p10~@p11~@p12~@p13~@p14~@AssYear~@AuditorName~@AudSignName~@AudMembershipNo~@AudStatus~@FRNNo~@CA_Addr~@Auditor_id~@NameSignatory~@AddFlat~@AddVillage~@AddPost~@AddArea~@AddDistrict~@States~@StateCode~@Country~@CountryCode~@PinCode~@FRN~@C29Place~@Reason~@SubSector~@NatureCode~@claimed35AD~@RdoP11",
            HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, DateTime.Now.Date, DateTime.Now.Date, d, e, TxtCaFirm.Text, TxtPlace.Text, Txtasign.Text, Txtdesig.Text, TxtPoint1.Text, TxtPoint2.Text,
            TxtPoint3.Text, TxtPoint4.Text, TxtPoint5.Text, TxtPoint6.Text, TxtPoint7.Text, TxtPoint8.Text, TxtPoint9.Text, TxtPoint10.Text, TxtPoint11.Text, RdoIWe.SelectedIndex, TxtNatureBuss.Text, TxtPoint14.Text,
            HdnAssYear.Value, auditorName, txtAudSignName.Text, txtAudMembershipNo.Text, TxtAudStatus.Text, TxtFRNNo.Text, TxtCA_Addr.Text, autditorid, txtNameSignatory.Text, txtAddFlat.Text,
              txtAddVillage.Text, txtAddPost.Text, txtAddArea.Text, txtAddDistrict.Text, ddlState.SelectedItem.Text, stateid, ddlCountry.SelectedItem.Text, cuntrId, txtPinCode.Text, txtFRN.Text, txt29CPlace.Text,
              TxtReason.Text, TxtSubSector.Text, TxtNatureCode.Text, txtclaimed35AD.Text, RdoP11.SelectedValue);
    }
    
    /// <summary>
    /// Saves, resets the tab to 0 and drops FromBal; it returns to ServExitForm only when that path
    /// contains BalSwitchBoard_V2, otherwise to Default.aspx.
    /// </summary>
    protected void Button1_Click1(object sender, EventArgs e)
    {
        saveData();

        Session["CurrTab"] = "0";

        if (Session["FromBal"] != null) Session.Remove("FromBal");

        if (Session["ServExitForm"] != null)
        {
            if (Session["ServExitForm"].ToString().Contains("BalSwitchBoard_V2"))
            { Response.Redirect(Session["ServExitForm"].ToString()); }
            else
            {
                Response.Redirect("Default.aspx");
            }
        }
        else
        {
            Response.Redirect("Default.aspx");
        }
    }
    /// <summary>
    /// Saves first so that edits survive the trip to the auditors list, whose ExitPage brings the
    /// user back here.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        //**Save Datainfo
        saveData();
        //**open auditors list aspx to page
        Response.Redirect("~/Master/Forms/AuditorsList.aspx?Toview=1&ExitPage=~/ITForms/Form29C.aspx");
    }
    /// <summary>
    /// For a new record (serial exactly 0), the QryType 4 value is fetched before saving and stored
    /// as EditSrNo, so the detail page and the return visit load the saved record. CurrTab 1
    /// reopens the second tab.
    /// </summary>
    protected void btnP7detail_Click(object sender, EventArgs e)
    {
        string retVal = "";
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            retVal = dcn.ExecSclrQry("usp_itf_Form29C", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
        }
        saveData();
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
            Session["EditSrNo"] = retVal;

        Session["CurrTab"] = "1";
        Response.Redirect("form29C_Detail.aspx");
    }
    /// <summary>
    /// Blanks TxtNatureBuss and, when the year's source is available, fills nature, sub-sector and
    /// code from Parti1 to Parti3. Sub-sector and code are not cleared when no row is found.
    /// </summary>
    private void LoadNatureBusinessData()
    {
        try
        {
            string assyear = HdnAssYear.Value.ToString();
            // check database present
            Boolean presentStatus = false;
            //datasource exsits


            presentStatus = DBConnect.IsDBAvailable(1, Convert.ToInt32(assyear));
            TxtNatureBuss.Text  = "";
            if (presentStatus)
            {
                dcnSal = new dataConnSQL(1, Convert.ToInt16(assyear));

                DataTable dst = dcnSal.FillDataset("uspGInfo", "@QryType~@ClientId~@AssYear", "Load_NatureBusiness", HdnPartyCode.Value.ToString(), Convert.ToInt16(assyear)).Tables[0];

                if (dst.Rows.Count > 0)
                {
                    TxtNatureBuss.Text = dst.Rows[0]["Parti1"].ToString();
                    TxtSubSector.Text = dst.Rows[0]["Parti2"].ToString();
                    TxtNatureCode.Text = dst.Rows[0]["Parti3"].ToString();
                }
            }
        }
        catch (Exception)
        {
            throw;
        }
    }
    //to open GInfo form
    protected void BtnNBuss_Click(object sender, EventArgs e)
    {
        // Same serial handling as btnP7detail_Click. It then hands year, party and status to the
        // general-info page through session, with a return path including any query string, e.g.
        // ~/ITForms/Form29C.aspx?From=BAL. Session status must exist.
        string retVal = "";
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            retVal = dcn.ExecSclrQry("usp_itf_Form29C", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
        }
        saveData();
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
            Session["EditSrNo"] = retVal;

        Session["CurrTab"] = "0";
        Session["AssYear"] = HdnAssYear.Value;
        Session["Tcodeno"] = HdnPartyCode.Value;
        Session["TStatus"] = Session["status"].ToString();
        Session["IT29C_ExitForm"] = Request.AppRelativeCurrentExecutionFilePath + ((Request.QueryString.ToString().Length > 0) ? "?" + Request.QueryString : "");
        Response.Redirect("~/Tax/GeneralInfo/frmGInfo.aspx?IT29C_ExitForm=" + Session["IT29C_ExitForm"].ToString());
    }
    
    /// <summary>
    /// Unlike the other handlers, this one also updates HdnSrNo, because print29C reads the serial
    /// from the hidden field in the same request.
    /// </summary>
    protected void BtnPrint_Click(object sender, EventArgs e)
    {
        string retVal = "";
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            retVal = dcn.ExecSclrQry("usp_itf_Form29C", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
        }
        saveData();
       
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {   
            Session["EditSrNo"] = retVal;
            HdnSrNo.Value = retVal;
        }
        print29C();
    }
    /// <summary>
    /// Builds the printable text from the saved record, passing the revised/locked/upload-date
    /// values set in Page_Load when FromBal is in session.
    /// </summary>
    void print29C()
    {
        RTF r = new RTF();
        ClsDataSource clsDs = new ClsDataSource();
        string retVal = "";
        
        retVal = clsDs.get29CString(HdnSrNo.Value, HdnUserId.Value, HdnPartyCode.Value, HdnAssYear.Value, isRevised, isLocked, uploaddate);
        
        PrintRTFWord(retVal);
    }
    /// <summary>
    /// With hdnCheckAX "true", the text goes into a hidden field and Preview_RTF hands it to
    /// objCOUtil.PreviewRTF when err is falsy, then empties the field. Otherwise the text is kept
    /// in session for RTF.aspx, opened by a script without a ScriptManager or by a redirect with
    /// one. Preview_RTF is only defined here, not called.
    /// </summary>
    void PrintRTFWord(string retVal)
    {
        string script;

        if (hdnCheckAX.Value == "true")
        {

            HdnStrRTF.Value = retVal;
            script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
        }
        else
        {
            script = "";
            Session["sFilename"] = "Form.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(this.Page) == null)
            {
                script = "function Preview_RTF(){window.open('RTF.aspx');}";
                Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {

                Response.Redirect("RTF.aspx");
            }

        }
    }

    #region "Page Events"

    /// <summary>
    /// These properties give typed access to the current context's profile and application
    /// instance.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }


    #endregion
}
