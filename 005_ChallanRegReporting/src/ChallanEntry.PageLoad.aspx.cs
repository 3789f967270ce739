public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Builds the whole challan entry screen on every request, first load and postback alike. It
    /// reads the decrypted query values, keeps the form type and challan year in session, and then
    /// chooses the controls, labels, client scripts and e-payment link for the form type.
    /// Server-side defaults such as party, date, pay mode and bank are applied only on the first
    /// load. Most later steps read softType, VatType, frmno and ePayApp, which only the form-type
    /// switch and the Session["Software"] switch assign, so those two blocks must run before the
    /// code that follows them.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        this.ReqQry = new System.Collections.Specialized.NameValueCollection();
        this.dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Turns off HTTP caching so the browser fetches a fresh copy of the page on every visit
        // instead of showing stale challan data.
        base.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        this.frn = new CalriMex.CommFunctions.frontEndFunctions(1);
        // The query string is passed through frn.FQSDecrypt, and the collection it returns
        // replaces the empty one created above. Every query value read later in this method, such
        // as ChallanYear, FormType, comefrom, gotopage, CodeNo and Qtr, comes from this collection
        // and not from Request.QueryString.
        this.ReqQry = this.frn.FQSDecrypt(base.Request.QueryString);
        this.goToPage = "";
        this.fromBSR = false;
        // The captcha image, its text box and the e-pay verify button start hidden on each
        // request, so any code that shows them has to run after this point.
        this.Image1.Visible = false;
        this.txtCaptcha.Visible = false;
        this.btnVerify_epay.Visible = false;
        // ChallanYear and FormType are copied into session only when the query carries them.
        // Otherwise the values already in session are used further down, which lets later
        // postbacks work without these query values.
        if (this.ReqQry["ChallanYear"] != null)
        {
            base.Session["ChallanYear"] = this.ReqQry["ChallanYear"];
        }
        if (this.ReqQry["FormType"] != null)
        {
            base.Session["FormType"] = this.ReqQry["FormType"];
        }
        // With no UserId in session the user goes back to the start page. Response.Redirect with
        // its default arguments ends the response at this point, so the session reads below can
        // assume a logged-in user.
        if (base.Session["UserId"] == null)
        {
            base.Response.Redirect("~/default.aspx");
        }
        this.LblResult.Text = "";
        this.Label23.Visible = false;
        this.BtnBank.Attributes.Add("onclick", "return AddNewBank()");
        if (this.ReqQry.Count > 0)
        {
            // When the caller sets comefrom to TAX (case-insensitive), the session form type is
            // forced. It becomes "282" only when the query also asks for "282", and "280" in every
            // other case, which overrides the FormType copied in earlier.
            if (this.ReqQry["comefrom"] != null && this.ReqQry["comefrom"].ToUpper() == "TAX")
            {
                string value = "280";
                if (this.ReqQry["FormType"] != null && this.ReqQry["FormType"].Equals("282"))
                {
                    value = "282";
                }
                base.Session["FormType"] = value;
            }
            if (this.ReqQry["gotopage"] != null)
            {
                this.goToPage = this.ReqQry["gotopage"];
            }
        }
        // Each change of section calls the client function setSection with the rendered IDs of the
        // section list, the section code label and the hidden section id, so it can copy the
        // chosen section into them on the client.
        this.DdlSection.Attributes.Add("onchange", string.Concat(new string[]{
            "setSection('", 
            this.DdlSection.ClientID, 
            "','", 
            this.LblSecCode.ClientID, 
            "','", 
            this.HdnScId.ClientID, 
            "')"
        }));
        // Session["ChallanYear"] must be present and at least four characters long, or this line
        // throws. Its first four characters become the current year in the hidden field and in
        // Session["CurrYear"], and the later year arithmetic parses that value as an integer.
        this.HdnCurrentAssYear.Value = base.Session["ChallanYear"].ToString().Substring(0, 4);
        base.Session["CurrYear"] = base.Session["ChallanYear"].ToString().Substring(0, 4);
        this.RblstQrtr.Attributes.Add("onclick", "getSwAmount()");
        // The handler is attached both to the list and to each of its items, so clicking any
        // single quarter recomputes the amount through getSwAmount on the client. The
        // advance-instalment list below gets the same treatment.
        for (int i = 0; i < this.RblstQrtr.Items.Count; i++)
        {
            this.RblstQrtr.Items[i].Attributes.Add("onclick", "getSwAmount()");
        }
        this.RdoAdvance.Attributes.Add("onclick", "getSwAmount()");
        for (int j = 0; j < this.RdoAdvance.Items.Count; j++)
        {
            this.RdoAdvance.Items[j].Attributes.Add("onclick", "getSwAmount()");
        }
        // UserId and FormType must both be in session at this point. FormType picks the branch of
        // the switch below, and it is also shown as the form number unless a branch replaces that
        // label.
        this.UserId = System.Convert.ToInt32(Session["UserId"].ToString());
        this.frmno = Session["FormType"].ToString();
        this.LblFormNo.Text = Session["FormType"].ToString();
        this.txtTotal.Attributes.Add("ReadOnly", "True");
        this.LblYearType.Text = "Assessment ";
        // All optional tables, the company checklist, the e-pay panels and the old/new challan
        // choice start hidden. The trAdvance row and the download button start with display none,
        // so each branch of the switch only has to turn on what its form needs.
        this.TblServe.Visible = false;
        this.ChkCompanies.Visible = false;
        this.TblSections.Visible = false;
        this.TblTax.Visible = false;
        this.TblTaxTds.Visible = false;
        this.TblServe1.Visible = false;
        this.TblService.Visible = false;
        // The e-payment target for the chosen form type. When it stays empty, the link text is
        // cleared further down, so no visible link is rendered.
        string nextPageURL = "";
        this.epay1.Visible = false;
        this.epay2.Visible = false;
        this.RbtnChallanoldnew.Visible = false;
        this.BtnMPCTD.Visible = false;
        this.trAdvance.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
        this.BtnDwnChln.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
        // One branch per form type sets the software name label, softNo, softType, the year-type
        // caption and the visible tables. Any value not listed leaves only an empty e-payment URL
        // and changes nothing else.
        switch (this.frmno)
        {
            case "280":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTAX";
                this.softNo = 1;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Tax;
                this.TblTax.Visible = true;
                this.TblTaxTds.Visible = true;
                this.BtnDwnChln.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "block");
                this.ePayApp = true;
                break;
            case "282":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTAX";
                this.softNo = 1;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Tax;
                this.TblTax.Visible = true;
                this.TblTaxTds.Visible = true;
                this.ePayApp = true;
                break;
            // Same as the branches above, except that this form renames the tax label and disables
            // the surcharge and both cess boxes. It hides reverse calculation and switches the
            // year caption to Financial.
            case "285":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTAX";
                this.softNo = 1;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Tax;
                this.TblTax.Visible = true;
                this.TblTaxTds.Visible = true;
                this.Label2.Text = "Equalisation Levy";
                this.ePayApp = true;
                this.txtSurcharge.Enabled = false;
                this.txtEduCess.Enabled = false;
                this.txtHEduCess.Enabled = false;
                this.LblYearType.Text = "Financial";
                this.BtnReverseCalculation.Visible = false;
                break;
            // This form and the next one disable interest, other, and both cess boxes, and they
            // hide reverse calculation. The two branches are identical.
            case "286":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTAX";
                this.softNo = 1;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Tax;
                this.TblTax.Visible = true;
                this.TblTaxTds.Visible = true;
                this.ePayApp = true;
                this.txtInterest.Enabled = false;
                this.txtOther.Enabled = false;
                this.txtEduCess.Enabled = false;
                this.txtHEduCess.Enabled = false;
                this.LblYearType.Text = "Assessment";
                this.BtnReverseCalculation.Visible = false;
                break;
            case "287":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTAX";
                this.softNo = 1;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Tax;
                this.TblTax.Visible = true;
                this.TblTaxTds.Visible = true;
                this.ePayApp = true;
                this.txtInterest.Enabled = false;
                this.txtOther.Enabled = false;
                this.txtEduCess.Enabled = false;
                this.txtHEduCess.Enabled = false;
                this.LblYearType.Text = "Assessment";
                this.BtnReverseCalculation.Visible = false;
                break;
            case "281":
            {
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuTDS";
                this.softNo = 2;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.TDS;
                this.TblSections.Visible = true;
                this.RequiredFieldValidator9.Enabled = false;
                this.ChkCompanies.Visible = true;
                this.TblServe.Visible = true;
                // The default quarter is taken from the server clock, not from the client.
                System.DateTime now = System.DateTime.Now;
                int month = now.Month;
                // Session["quarter"] holds a one-based quarter, so "3" selects index 2. It is
                // applied only when no quarter is selected yet, so a choice already posted back by
                // the user is kept.
                if (this.Session["quarter"] != null && this.RblstQrtr.SelectedIndex == -1)
                {
                    this.RblstQrtr.SelectedIndex = System.Convert.ToInt32(this.Session["quarter"].ToString()) - 1;
                }
                // Fallback when neither a posted nor a session quarter exists. Months 4 to 6 map
                // to index 0, 7 to 9 to index 1, 10 to 12 to index 2, and 1 to 3 to index 3, so a
                // run in November selects index 2. The four ranges cover every month exactly once.
                if (this.RblstQrtr.SelectedIndex == -1)
                {
                    if (month >= 4 && month <= 6)
                    {
                        this.RblstQrtr.SelectedIndex = 0;
                    }
                    if (month >= 7 && month <= 9)
                    {
                        this.RblstQrtr.SelectedIndex = 1;
                    }
                    if (month >= 10 && month <= 12)
                    {
                        this.RblstQrtr.SelectedIndex = 2;
                    }
                    if (month >= 1 && month <= 3)
                    {
                        this.RblstQrtr.SelectedIndex = 3;
                    }
                }
                this.TblServe1.Visible = true;
                this.Label20.Text = "Fee u/s 234E";
                this.TblTaxTds.Visible = true;
                this.ePayApp = true;
                this.BtnDwnChln.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "block");
                break;
            }
            // This form leaves ePayApp unset, so the e-pay panels stay hidden unless the
            // Session["Software"] switch below sets it.
            case "283":
                nextPageURL = "https://onlineservices.tin.selvotec.com/etaxnew/tdsnontds.jsp";
                this.LblSwName.Text = "CompuFBT";
                this.softNo = 4;
                this.LblYearType.Text = "Assessment ";
                this.softType = CalriMex.CommFunctions.sSoftwares.FBT;
                this.TblTaxTds.Visible = true;
                break;
            // This form uses a different e-payment URL and shows the service tables and the period
            // list. It replaces the form number label with its own text and disables the surcharge
            // box.
            case "TR6":
                nextPageURL = "https://cbec.selvotec.com/EST/InputPageForEPaymentServlet";
                this.LblSwName.Text = "CompuServe";
                this.softNo = 5;
                this.LblYearType.Text = "Financial ";
                this.softType = CalriMex.CommFunctions.sSoftwares.Serve;
                this.LblFormNo.Text = "TR-6 / GAR 7";
                this.TblService.Visible = true;
                this.TblServe1.Visible = true;
                this.TblServe.Visible = true;
                this.RblstPeriod.Visible = true;
                this.LblYearType.Text = "Financial ";
                this.txtSurcharge.Enabled = false;
                this.TblTaxTds.Visible = true;
                this.Label23.Visible = true;
                this.ePayApp = true;
                break;
            // The VAT layout for this form type uses VatType 2. It relabels three amount captions,
            // shows the VAT table and the period list, and hides the "other" checkbox while also
            // clearing it, so no value from it posts back.
            case "UPVAT1":
                nextPageURL = "";
                this.LblSwName.Text = "CyleTec";
                this.softNo = 6;
                this.softType = CalriMex.CommFunctions.sSoftwares.VAT;
                this.LblFormNo.Text = "UPVAT1";
                this.TblTax.Visible = true;
                this.RbtnApplicable.RepeatColumns = 5;
                this.VatType = 2;
                this.LblYearType.Text = "Financial ";
                this.Label3.Text = "Demand";
                this.Label4.Text = "Registration fee";
                this.Label15.Text = "Composition Money";
                this.BtnReverseCalculation.Visible = false;
                this.RblstPeriod.Visible = true;
                this.TblServe.Visible = true;
                this.ChkOther.Visible = false;
                this.ChkOther.Checked = false;
                this.TblVat.Visible = true;
                this.TblService.Visible = true;
                this.Panel2.Visible = true;
                // The e-pay button runs the client function showDP and cancels the postback when
                // that function returns false. The applicable-list element is looked up with
                // getElementById, while the bank list and the amount boxes are passed as bare
                // identifiers built from their client IDs, not as quoted strings.
                this.btnEPay.Attributes.Add("onclick", string.Concat(new string[]{
                    "return showDP(document.getElementById('",
                    this.RbtnApplicable.ClientID,
                    "'),",
                    this.DdlBankName.ClientID,
                    ",",
                    this.txtTaxAmount.ClientID,
                    ",",
                    this.txtInterest.ClientID,
                    ",",
                    this.txtSurcharge.ClientID,
                    ",",
                    this.txtOther.ClientID,
                    ",",
                    this.txtEduCess.ClientID,
                    ",",
                    this.txtPenalty.ClientID,
                    ",",
                    this.txtHEduCess.ClientID,
                    ");"
                }));
                this.ePayApp = true;
                this.tblCol1.Visible = true;
                this.tblCol2.Visible = true;
                this.lblCol1.Text = "Name of depositor ";
                this.lblCol2.Text = "Status of depositor ";
                this.TblServe1.Visible = true;
                this.Label20.Text = "Cess";
                break;
            // The VAT layout for this form type uses VatType 3. It shows the old/new challan
            // choice and the extra button, and it reads setup data from the database on the first
            // load only.
            case "MPVAT1":
                this.RbtnChallanoldnew.Visible = true;
                nextPageURL = "";
                this.LblSwName.Text = "CyleTec";
                this.softNo = 6;
                this.softType = CalriMex.CommFunctions.sSoftwares.VAT;
                this.LblFormNo.Text = frmno;
                this.LblYearType.Text = "Financial ";
                this.VatType = 3;
                this.TblTaxTds.Visible = true;
                this.Label3.Text = "Demand";
                this.Label15.Text = "Fee for Purchase Books";
                this.tblMPVAT.Visible = true;
                this.Label4.Text = "Registration / Composition fee";
                this.BtnReverseCalculation.Visible = false;
                this.RblstPeriod.Visible = true;
                this.TblTax.Visible = true;
                this.RbtnApplicable.RepeatColumns = 3;
                this.TblServe.Visible = true;
                this.ChkOther.Visible = false;
                this.ChkOther.Checked = false;
                this.TblVat.Visible = false;
                this.Panel2.Visible = true;
                this.ePayApp = true;
                this.BtnMPCTD.Visible = true;
                // When applicable value "17" is selected, rbl10 is shown inline. On a first load
                // the block further down sets its display back to none, so this only takes effect
                // on postbacks.
                if (this.RbtnApplicable.SelectedValue.Equals("17"))
                {
                    this.rbl10.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "inline");
                }
                // Any exception in the two database lookups below is caught and ignored, so the
                // page still renders with the layout already set. This includes a missing CodeNo
                // in the query.
                try
                {
                    if (!this.IsPostBack)
                    {
                        this.txtToWhomeTendered.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
                        // The connection is opened with the current year parsed from the hidden
                        // field, so that field must hold a numeric year.
                        CalriMex.CommFunctions.dataConnSQL mpvatConn = new CalriMex.CommFunctions.dataConnSQL(63, System.Convert.ToInt32(this.HdnCurrentAssYear.Value));
                        System.Data.DataSet setupSet = mpvatConn.FillDataset("Usp_mpvat_Setup", "@qryType~@UserId~@AssYear", new object[]
                        {
                            "Select", 
                            this.UserId, 
                            this.HdnCurrentAssYear.Value
                        });
                        // The registered name is taken from the fourth result table. The check
                        // requires at least four tables and one row, and otherwise leaves the text
                        // box unchanged.
                        if (setupSet != null && setupSet.Tables.Count > 3 && setupSet.Tables[3].Rows.Count > 0)
                        {
                            this.txtToWhomeTendered.Text = setupSet.Tables[3].Rows[0]["RegisteredName"].ToString();
                        }
                        System.Data.DataSet pinfoSet = mpvatConn.FillDataset("usp_mpvat_Pinfo", "@QryType~@ClientId", new object[]
                        {
                            "Select", 
                            this.ReqQry["CodeNo"].ToString()
                        });
                        if (pinfoSet != null && pinfoSet.Tables.Count > 0 && pinfoSet.Tables[0].Rows.Count > 0)
                        {
                            // The value of FormTypePTax picks the default for rbl10. "1" selects
                            // index 0 and "2" selects index 1, and both of these also hide the
                            // list. "3" clears the selection and leaves the list visible, and any
                            // other value leaves it as it is.
                            string ptaxFormType = pinfoSet.Tables[0].Rows[0]["FormTypePTax"].ToString();
                            if (ptaxFormType != null)
                            {
                                if (!(ptaxFormType == "1"))
                                {
                                    if (!(ptaxFormType == "2"))
                                    {
                                        if (ptaxFormType == "3")
                                        {
                                            this.rbl10.SelectedIndex = -1;
                                        }
                                    }
                                    else
                                    {
                                        this.rbl10.SelectedIndex = 1;
                                        this.rbl10.Style.Add(System.Web.UI.HtmlTextWriterStyle.Visibility, "hidden");
                                    }
                                }
                                else
                                {
                                    this.rbl10.SelectedIndex = 0;
                                    this.rbl10.Style.Add(System.Web.UI.HtmlTextWriterStyle.Visibility, "hidden");
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
                break;
            // The VAT layout for this form type uses VatType 1. Unlike the other VAT branch, it
            // runs its lookups on every request and outside any try block, so a missing CodeNo in
            // the query throws here.
            case "RJVAT1":
            {
                nextPageURL = "";
                this.LblSwName.Text = "CyleTec";
                this.softNo = 6;
                this.softType = CalriMex.CommFunctions.sSoftwares.VAT;
                this.LblFormNo.Text = frmno;
                this.LblYearType.Text = "Financial ";
                this.VatType = 1;
                this.TblTaxTds.Visible = true;
                Session["clientId"] = this.ReqQry["CodeNo"].ToString();
                CalriMex.CommFunctions.dataConnSQL rvatConn = new CalriMex.CommFunctions.dataConnSQL(61, System.Convert.ToInt32(this.HdnCurrentAssYear.Value));
                // isTransferToMaster decides which query loads the client's advance and demand
                // balances. A false result reads permanent info, and a true result reads the
                // firm-close detail.
                bool isTransfer = this.isTransferToMaster();
                System.Data.DataSet rvatSet = new System.Data.DataSet();
                if (!isTransfer)
                {
                    // Both calls pass 2013 as the year argument. The current year only decides the
                    // form type: "Transfer" from 2013 onward, and "A" before that.
                    if (System.Convert.ToInt32(this.HdnCurrentAssYear.Value) >= 2013)
                    {
                        rvatSet = rvatConn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@AssYear~@FormType", new object[]
                        {
                            1, 
                            this.ReqQry["CodeNo"].ToString(), 
                            2013, 
                            "Transfer"
                        });
                    }
                    else
                    {
                        rvatSet = rvatConn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@AssYear~@FormType", new object[]
                        {
                            1, 
                            this.ReqQry["CodeNo"].ToString(), 
                            2013, 
                            "A"
                        });
                    }
                }
                else
                {
                    CalriMex.CommFunctions.dataConnSQL closeConn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                    rvatSet = closeConn.FillDataset("usp_rvt_FirmCLose_Detail", "@QryType~@CLIENTID~@isTransfer", new object[]
                    {
                        5, 
                        this.ReqQry["CodeNo"].ToString(), 
                        isTransfer
                    });
                }
                // The advance and demand amounts from the first row are trimmed into hidden fields
                // on the page. When no row comes back, the hidden fields keep whatever values they
                // already had.
                if (rvatSet.Tables.Count > 0 && rvatSet.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow rvatRow = rvatSet.Tables[0].Rows[0];
                    this.hdnVATADV.Value = rvatRow["VAT_advance"].ToString().Trim();
                    this.hdnVATDemand.Value = rvatRow["VAT_Demand"].ToString().Trim();
                    this.hdnCSTADV.Value = rvatRow["CST_advance"].ToString().Trim();
                    this.hdnCSTDemand.Value = rvatRow["CST_Demand"].ToString().Trim();
                    this.hdnETLAAdv.Value = rvatRow["ETax_advance"].ToString().Trim();
                    this.hdnETLADemand.Value = rvatRow["ETax_Demand"].ToString().Trim();
                    this.hdnLTHAdv.Value = rvatRow["LTH_advance"].ToString().Trim();
                    this.hdnLTHDemand.Value = rvatRow["LTH_Demand"].ToString().Trim();
                }
                // The captions are renamed only while chkRAT is unchecked. On a first load this
                // check runs before chkRAT is ticked further down, so it sees the checkbox's
                // initial state.
                if (!this.chkRAT.Checked)
                {
                    this.Label2.Text = "VAT Amount";
                    this.Label3.Text = "Fines/Penalties and interest";
                    this.Label15.Text = "Miscellaneous Payments";
                    this.lblCessNo.Text = "Other Fee Description";
                    this.lblAssessed.Text = "Miscellaneous Payment Description";
                    this.Label4.Text = "Security";
                    this.Label20.Text = "Other fee";
                }
                this.tblMPVAT.Visible = true;
                this.BtnReverseCalculation.Visible = false;
                this.RblstPeriod.Visible = true;
                this.TblTax.Visible = true;
                this.RbtnApplicable.RepeatColumns = 3;
                this.TblServe.Visible = true;
                this.TblServe1.Visible = true;
                this.ChkOther.Visible = false;
                this.ChkOther.Checked = false;
                this.TblVat.Visible = false;
                this.Panel2.Visible = true;
                if (!this.chkRAT.Checked)
                {
                    this.BtnPrint37.Visible = true;
                }
                this.ePayApp = true;
                this.RblRVAT.Visible = true;
                // Year and client id go into session for the submitted-forms screen. The e-pay
                // button then calls showSubmittedForms instead of a direct payment script.
                this.Session["AssYear"] = this.HdnCurrentAssYear.Value;
                this.Session["clientId"] = this.ReqQry["CodeNo"].ToString();
                this.btnEPay.Attributes.Add("onclick", "return showSubmittedForms();");
                break;
            }
            default:
                nextPageURL = "";
                break;
        }
        // An empty URL clears the link text so no visible link is rendered. The empty URL is still
        // assigned on the next line.
        if (nextPageURL == "")
        {
            this.hLinkEPayment.Text = "";
        }
        this.hLinkEPayment.NavigateUrl = nextPageURL;
        this.setTextBox();
        this.SetDefCursor();
        // RbtnBlankChallan must have at least three items. Only the second item passes true to
        // setEvent for the print-preview button, and the first and third pass false.
        this.RbtnBlankChallan.Items[0].Attributes.Add("onclick", "setEvent('" + this.BtnPrintPreview.ClientID + "',false)");
        this.RbtnBlankChallan.Items[1].Attributes.Add("onclick", "setEvent('" + this.BtnPrintPreview.ClientID + "',true)");
        this.RbtnBlankChallan.Items[2].Attributes.Add("onclick", "setEvent('" + this.BtnPrintPreview.ClientID + "',false)");
        // The tax and TDS forms display the year after the current one, for example Y+1 when the
        // hidden field holds Y. Every other form displays the current year as it is.
        if (this.softType == CalriMex.CommFunctions.sSoftwares.Tax || this.softType == CalriMex.CommFunctions.sSoftwares.TDS)
        {
            this.txtCurrAssYear.Text = (System.Convert.ToInt32(this.HdnCurrentAssYear.Value) + 1).ToString();
        }
        else
        {
            this.txtCurrAssYear.Text = this.HdnCurrentAssYear.Value;
        }
        // First-load defaults follow, covering party, deductor data, period, district, date, the
        // payment-type reset and the default pay mode and bank. Postbacks skip them and keep the
        // posted values.
        if (!this.IsPostBack)
        {
            this.rbl10.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            // The party code comes first from query CodeNo, then from Session["DeductorCode"], and
            // falls back to "00". Both the visible label and the hidden deductor code get the same
            // value.
            if (this.ReqQry["CodeNo"] != null)
            {
                this.LblParty.Text = this.ReqQry["CodeNo"].ToString();
                this.HdnDeductorCode.Value = this.ReqQry["CodeNo"].ToString();
            }
            else if (Session["DeductorCode"] != null)
            {
                this.LblParty.Text = Session["DeductorCode"].ToString();
                this.HdnDeductorCode.Value = Session["DeductorCode"].ToString();
            }
            else
            {
                this.LblParty.Text = "00";
                this.HdnDeductorCode.Value = "00";
            }
            this.filldata();
            // When a deductor row comes back, the label changes from the bare code to the name
            // followed by the code in parentheses. For example, code "A1" with name "X" becomes "X
            // (A1)". The rest of the page uses the hidden field, which keeps the bare code.
            System.Data.DataRow deductorRow = this.dc.FillDeductorData(this.LblParty.Text);
            if (deductorRow != null)
            {
                this.LblParty.Text = deductorRow["name"].ToString() + " (" + deductorRow["DeductorCode"].ToString() + ")";
            }
            // For forms "280" and "282" with a deductor row, pstatus 12, 13 or 14 selects the
            // second applicable item, and any other value selects the first.
            if (this.softType == CalriMex.CommFunctions.sSoftwares.Tax && (this.frmno == "280" || this.frmno == "282") && deductorRow != null)
            {
                if (deductorRow["pstatus"].ToString() == "12" || deductorRow["pstatus"].ToString() == "13" || deductorRow["pstatus"].ToString() == "14")
                {
                    this.RbtnApplicable.Items[1].Selected = true;
                }
                else
                {
                    this.RbtnApplicable.Items[0].Selected = true;
                }
            }
            if (this.softType == CalriMex.CommFunctions.sSoftwares.Serve)
            {
                // For the service form, a period saved in Session["PeriodNo"] is reapplied through
                // cc.findcombovalue. Without it, the first period is selected.
                if (Session["PeriodNo"] != null)
                {
                    this.cc.findcombovalue(this.RblstPeriod, Session["PeriodNo"].ToString(), true);
                }
                else
                {
                    this.RblstPeriod.SelectedIndex = 0;
                }
            }
            this.fillPerios();
            this.FillDistrict();
            // Directory.GetFiles throws when the directory does not exist, so the path built from
            // the deductor code and year must exist. When it holds any file, the label shows the
            // path with every "/" removed.
            string pDataDirectory_challanregister = this.GetPDataDirectory_challanregister(this.HdnDeductorCode.Value, this.HdnCurrentAssYear.Value);
            if (System.IO.Directory.GetFiles(pDataDirectory_challanregister).Length > 0)
            {
                this.lblTdsPdf_file.Text = "TDS Challan pdf file exists at this path:-> " + pDataDirectory_challanregister.Replace("/", "") + "  folder";
            }
            // The default challan date is today in dd-MMM-yyyy format, with the month abbreviation
            // taken from the current culture. The payment-type selection is cleared next so the
            // user has to pick one.
            this.txtChallanDate.Text = System.DateTime.Now.Date.ToString("dd-MMM-yyyy");
            this.RbtnTypeofPayment.SelectedIndex = -1;
            if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT && this.VatType == 1)
            {
                this.chkRAT.Visible = true;
                this.HyperLink1.Visible = true;
                this.fillBank_RVAT();
            }
            int userId = 0;
            userId = System.Convert.ToInt32(Session["UserId"]);
            // The user's saved default setup chooses the starting pay mode and bank. Nothing is
            // applied when the query returns no row or when PayMode is null.
            System.Data.DataSet defaultSetup = this.dcn.FillDataset("usp_Coo_DefaultSetup", "@QType~@UserId", new object[]
            {
                0, 
                userId
            });
            if (defaultSetup != null && defaultSetup.Tables.Count > 0 && defaultSetup.Tables[0].Rows.Count > 0 && !System.DBNull.Value.Equals(defaultSetup.Tables[0].Rows[0]["PayMode"]))
            {
                // PayMode 1 selects pay-mode index 2 and PayMode 4 selects index 3. Each one calls
                // the change handler directly so dependent controls update as if the user had
                // clicked, and any other PayMode keeps the index set earlier by SetDefCursor.
                if (System.Convert.ToInt32(defaultSetup.Tables[0].Rows[0]["PayMode"]) == 1)
                {
                    this.RbtnPayMode.SelectedIndex = 2;
                    this.RbtnPayMode_SelectedIndexChanged(sender, e);
                }
                // The saved bank name is selected by its text in both bank lists, independently of
                // PayMode. A list that has no item with that text is left as it is.
                if (!System.DBNull.Value.Equals(defaultSetup.Tables[0].Rows[0]["PayBank"]))
                {
                    if (this.DdlEPayBank.Items.FindByText(defaultSetup.Tables[0].Rows[0]["PayBank"].ToString()) != null)
                    {
                        this.DdlEPayBank.Items.FindByText(defaultSetup.Tables[0].Rows[0]["PayBank"].ToString()).Selected = true;
                    }
                }
                if (System.Convert.ToInt32(defaultSetup.Tables[0].Rows[0]["PayMode"]) == 4)
                {
                    this.RbtnPayMode.SelectedIndex = 3;
                    this.RbtnPayMode_SelectedIndexChanged(sender, e);
                }
                if (!System.DBNull.Value.Equals(defaultSetup.Tables[0].Rows[0]["PayBank"]))
                {
                    if (this.DebitBankName_c.Items.FindByText(defaultSetup.Tables[0].Rows[0]["PayBank"].ToString()) != null)
                    {
                        this.DebitBankName_c.Items.FindByText(defaultSetup.Tables[0].Rows[0]["PayBank"].ToString()).Selected = true;
                    }
                }
            }
        }
        // The edit grid is refilled on every request, using whatever state chkRAT has at this
        // point.
        this.SetAssYearAmount();
        if (this.chkRAT.Checked)
        {
            this.fillEditGrid(true);
        }
        else
        {
            this.fillEditGrid(false);
        }
        // Session["Software"] is upper-cased before matching. When it is absent, CSoftware keeps
        // its current value, and a null value skips the switch entirely.
        if (Session["Software"] != null)
        {
            this.CSoftware = Session["Software"].ToString().ToUpper();
        }
        string software = this.CSoftware;
        if (software != null)
        {
            switch (software)
            {
                case "COMPUTDS":
                    // For the TDS software, gotopage from the query is used again. If no quarter
                    // is selected yet, Session["quarter"] must hold a one-based quarter, or this
                    // line throws.
                    if (this.ReqQry["gotopage"] != null)
                    {
                        this.goToPage = this.ReqQry["gotopage"];
                        if (this.RblstQrtr.SelectedIndex == -1)
                        {
                            this.RblstQrtr.SelectedIndex = System.Convert.ToInt32(Session["quarter"].ToString()) - 1;
                        }
                    }
                    this.ePayApp = true;
                    break;
                // For the FBT software, a missing gotopage falls back to the party-selection page
                // with the FBT exit form.
                case "COMPUFBT":
                    if (this.ReqQry["gotopage"] != null)
                    {
                        this.goToPage = this.ReqQry["gotopage"];
                    }
                    else
                    {
                        this.goToPage = "~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry.aspx&ExitForm=~/CompuFbt/Default.aspx";
                    }
                    break;
                case "COMPUTAX":
                    this.ePayApp = true;
                    break;
                // Only an empty Session["Software"] reaches this case. Any unmatched name keeps
                // the current goToPage, and the check below covers that.
                case "":
                    this.goToPage = "~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry.aspx&ExitForm=~/ChallanRegister/Default.aspx";
                    break;
            }
        }
        // Every path ends with a non-empty goToPage. When nothing else set it, the party-selection
        // page with the challan register exit form is used.
        if (this.goToPage == "")
        {
            this.goToPage = "~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry.aspx&ExitForm=~/ChallanRegister/Default.aspx";
        }
        // For forms "280" and "282" and for FBT, the first three payment types call selectNext,
        // selectSelf and selectBlank on the assessment-year list. Every further item calls
        // selectBlank, so at least three items must exist.
        if ((this.softType == CalriMex.CommFunctions.sSoftwares.Tax && (this.frmno == "280" || this.frmno == "282")) || this.softType == CalriMex.CommFunctions.sSoftwares.FBT)
        {
            this.RbtnTypeofPayment.Items[0].Attributes.Add("onclick", "selectNext('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            this.RbtnTypeofPayment.Items[1].Attributes.Add("onclick", "selectSelf('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            this.RbtnTypeofPayment.Items[2].Attributes.Add("onclick", "selectBlank('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            for (int j = 3; j < this.RbtnTypeofPayment.Items.Count; j++)
            {
                this.RbtnTypeofPayment.Items[j].Attributes.Add("onclick", "selectBlank('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            }
            if (this.frmno == "282")
            {
                this.RbtnApplicable.Attributes.Add("onfocusout", "getSwAmount();");
            }
        }
        else if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT && this.VatType == 3)
        {
            this.RbtnTypeofPayment.Items[0].Attributes.Add("onclick", "selectSelf('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            this.RbtnTypeofPayment.Items[1].Attributes.Add("onclick", "selectBlank('" + this.DdlAssYear.ClientID + "','" + this.HdnCurrentAssYear.ClientID + "')");
            this.RbtnApplicable.Attributes.Add("onfocusout", "getSwAmount();");
            this.rbl10.Attributes.Add("onfocusout", "getSwAmount();");
        }
        else if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT && this.VatType == 1)
        {
            this.RbtnTypeofPayment.Items[0].Attributes.Add("onclick", "setDemand(1,'" + this.txtInterest.ClientID + "','" + this.txtPenalty.ClientID + "','" + this.txtOther.ClientID + "')");
            this.RbtnTypeofPayment.Items[1].Attributes.Add("onclick", "setDemand(2,'" + this.txtInterest.ClientID + "','" + this.txtPenalty.ClientID + "','" + this.txtOther.ClientID + "')");
        }
        // The heading joins the year-type caption with the year range. For example, "Financial "
        // and Y give "Financial  Year: Y - Y+1".
        this.Label19.Text = string.Concat(new string[]{
            this.LblYearType.Text, 
            " Year: ", 
            this.HdnCurrentAssYear.Value, 
            " - ", 
            (System.Convert.ToInt32(this.HdnCurrentAssYear.Value) + 1).ToString()
        });
        // Reverse calculation passes the client IDs of the total, tax, surcharge and both cess
        // boxes to setReverseCalculation. The postback is cancelled when that function returns
        // false.
        this.BtnReverseCalculation.Attributes.Add("onclick", string.Concat(new string[]{
            "return setReverseCalculation('",
            this.txtTotal.ClientID,
            "','",
            this.txtTaxAmount.ClientID,
            "','",
            this.txtSurcharge.ClientID,
            "','",
            this.txtEduCess.ClientID,
            "','",
            this.txtHEduCess.ClientID,
            "')"
        }));
        // setRadioButton reads softType and VatType, so it has to come after the form-type switch
        // has set them.
        this.setRadioButton();
        // The two e-pay panels appear only when a form branch or the software switch set ePayApp.
        this.epay1.Visible = this.ePayApp;
        this.epay2.Visible = this.ePayApp;
        if (this.softType == CalriMex.CommFunctions.sSoftwares.Tax)
        {
            this.btnEPay.Attributes.Add("onclick", "return Show()");
        }
        if (this.softType == CalriMex.CommFunctions.sSoftwares.TDS)
        {
            // The year passed to ShowTds steps back by one from January to March. A date in
            // February of year Y passes Y−1, and any other month passes Y.
            int epayYear = System.DateTime.Now.Year;
            int epayMonth = System.DateTime.Now.Month;
            if (epayMonth >= 1 && epayMonth <= 3)
            {
                epayYear--;
            }
            this.btnEPay.Attributes.Add("onclick", "return ShowTds('" + epayYear.ToString() + "')");
        }
        // On first load the layout with VatType 1 starts with chkRAT ticked and pay mode index 2.
        // Both change handlers are called directly, because setting a control's value from code
        // does not raise its event.
        this.chkRAT.Attributes.Add("onclick", "EGras()");
        if (!this.IsPostBack)
        {
            if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT && this.VatType == 1)
            {
                this.chkRAT.Checked = true;
                this.chkRAT_CheckedChanged(sender, e);
                this.RbtnPayMode.SelectedIndex = 2;
                this.RbtnPayMode_SelectedIndexChanged(sender, e);
            }
            // When the return page is the advance-tax form, the first payment type is preselected.
            // The one-based Qtr becomes a zero-based instalment index, so "2" gives 1, and a
            // missing or non-numeric value gives 0.
            if (this.goToPage.IndexOf("FrmAdTax.aspx") >= 0)
            {
                int quarter = 0;
                if (this.ReqQry["Qtr"] != null)
                {
                    int.TryParse(this.ReqQry["Qtr"].ToString(), out quarter);
                }
                if (quarter > 0)
                {
                    quarter--;
                }
                this.RbtnTypeofPayment.SelectedIndex = 0;
                this.RdoAdvance.SelectedIndex = quarter;
                // This takes the five characters after index 4 as the assessment year. For a value
                // shaped like "AAAA-BBBB" the result is "BBBB", so ChallanYear needs at least nine
                // characters on this path.
                this.DdlAssYear.SelectedValue = base.Session["ChallanYear"].ToString().Substring(5, 4);
                // The startup script runs getSwAmount on the client once the page loads, so the
                // amounts match the preselected instalment.
                System.Web.UI.ScriptManager.RegisterStartupScript(this, base.GetType(), "Script1", "getSwAmount();", true);
            }
        }
        // For form "280", the advance row appears only when both the payment type and the
        // applicable choice are on their first item, and it is hidden in all other cases.
        if (this.frmno == "280")
        {
            this.trAdvance.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            if (this.RbtnTypeofPayment.SelectedIndex == 0 && this.RbtnApplicable.SelectedIndex == 0)
            {
                this.trAdvance.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "inline");
            }
        }
        // An empty or missing gotopage in the request collection is filled with the return page
        // chosen above.
        if (string.IsNullOrEmpty(this.ReqQry["gotopage"]))
        {
            this.ReqQry["gotopage"] = this.goToPage;
        }
    }

    /// <summary>
    /// Asks the firm-close detail query, with isTransfer set to true, whether the client in query
    /// CodeNo has any rows. It returns true when the first result table has at least one row and
    /// false when it has none. The query must return at least one table, and CodeNo must be
    /// present.
    /// </summary>
    private bool isTransferToMaster()
    {
        CalriMex.CommFunctions.dataConnSQL dataConnSQL = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        bool isTransfer = true;
        System.Data.DataSet dataSet = dataConnSQL.FillDataset("usp_rvt_FirmCLose_Detail", "@QryType~@CLIENTID~@isTransfer", new object[]
        {
            5, 
            this.ReqQry["CodeNo"].ToString(), 
            isTransfer
        });
        if (dataSet.Tables[0].Rows.Count == 0)
        {
            isTransfer = false;
        }
        else
        {
            isTransfer = true;
        }
        return isTransfer;
    }

    /// <summary>
    /// Wires the client-side setForm39Cap handler for the VAT layouts only. VatType 3 passes the
    /// amount text boxes, while VatTypes 1 and 2 pass the caption labels. Other software types get
    /// no handler from here.
    /// </summary>
    private void setRadioButton()
    {
        if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT)
        {
            if (this.VatType == 3)
            {
                this.TblServe1.Visible = true;
                // The table is made visible on the server but hidden with display none, so it is
                // rendered and the client script can show it later.
                this.TblServe1.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
                this.RbtnApplicable.Attributes.Add("onclick", string.Concat(new string[]{
                    "setForm39Cap('",
                    this.txtTaxAmount.ClientID,
                    "','",
                    this.txtSurcharge.ClientID,
                    "','",
                    this.txtHEduCess.ClientID,
                    "','",
                    this.txtOther.ClientID,
                    "','",
                    this.txtEduCess.ClientID,
                    "','",
                    this.txtPenalty.ClientID,
                    "','",
                    this.txtInterest.ClientID,
                    "','",
                    this.txtExcessAmt.ClientID,
                    "','",
                    this.TblServe1.ClientID,
                    "')"
                }));
                // The literal defines the client function chkvl. With applicable value "23", chkvl
                // calls setForm39Cap with the caption labels, and for any other value it is a
                // function that has no effect.
                if (this.RbtnApplicable.SelectedValue == "23")
                {
                    this.ltr.Text = string.Concat(new string[]{
                        "<script language=\"javascript\" type=\"text/javascript\">function chkvl(){ alert('k'); setForm39Cap('",
                        this.Label2.ClientID,
                        "','",
                        this.Label3.ClientID,
                        "','",
                        this.Label15.ClientID,
                        "','",
                        this.Label7.ClientID,
                        "','",
                        this.Label4.ClientID,
                        "','",
                        this.Label6.ClientID,
                        "','",
                        this.Label5.ClientID,
                        "','",
                        this.Label20.ClientID,
                        "','",
                        this.TblServe1.ClientID,
                        "')}</script>"
                    });
                }
                else
                {
                    this.ltr.Text = "<script language=\"javascript\" type=\"text/javascript\">function chkvl(){ var r=100;}</script>";
                }
            }
            if (this.VatType == 1 || this.VatType == 2)
            {
                // VatTypes 1 and 2 attach the same label-based handler to both the applicable list
                // and the payment-type list, so changing either one refreshes the captions.
                this.RbtnApplicable.Attributes.Add("onclick", string.Concat(new string[]{
                    "setForm39Cap('",
                    this.Label2.ClientID,
                    "','",
                    this.Label3.ClientID,
                    "','",
                    this.Label15.ClientID,
                    "','",
                    this.Label7.ClientID,
                    "','",
                    this.Label4.ClientID,
                    "','",
                    this.Label6.ClientID,
                    "','",
                    this.Label5.ClientID,
                    "','",
                    this.Label20.ClientID,
                    "','",
                    this.TblServe1.ClientID,
                    "')"
                }));
                this.RbtnTypeofPayment.Attributes.Add("onclick", string.Concat(new string[]{
                    "setForm39Cap('",
                    this.Label2.ClientID,
                    "','",
                    this.Label3.ClientID,
                    "','",
                    this.Label15.ClientID,
                    "','",
                    this.Label7.ClientID,
                    "','",
                    this.Label4.ClientID,
                    "','",
                    this.Label6.ClientID,
                    "','",
                    this.Label5.ClientID,
                    "','",
                    this.Label20.ClientID,
                    "','",
                    this.TblServe1.ClientID,
                    "')"
                }));
            }
        }
    }

    /// <summary>
    /// Fills the district list for VAT layouts with VatType 2, using state id 31, with DisName as
    /// both text and value. It then inserts a blank first item for every VAT layout. For other VAT
    /// types, the blank item goes in front of whatever the list already holds.
    /// </summary>
    private void FillDistrict()
    {
        if (this.softType == CalriMex.CommFunctions.sSoftwares.VAT)
        {
            if (this.VatType == 2)
            {
                System.Data.DataSet dataSet = new CalriMex.CommFunctions.dataConnSQL(0, 0).FillDataset("usp_Mst_DistrictList", "@StateId", new object[]
                {
                    31
                });
                this.DdlServices.DataTextField = "DisName";
                this.DdlServices.DataValueField = "DisName";
                this.DdlServices.DataSource = dataSet.Tables[0];
                this.DdlServices.DataBind();
                this.Label21.Text = "District";
                this.RequiredFieldValidator8.ErrorMessage = "Select District";
            }
            this.DdlServices.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", ""));
        }
    }

    private void SetAssYearAmount()
    {
    }

    /// <summary>
    /// Sets selection defaults that must exist before later code reads them, then puts focus on the
    /// tax amount box. With no pay mode chosen, index 0 is selected and the change handler is
    /// called with null event arguments.
    /// </summary>
    private void SetDefCursor()
    {
        if (this.RbtnPayMode.SelectedIndex == -1)
        {
            this.RbtnPayMode.SelectedIndex = 0;
            this.RbtnPayMode_SelectedIndexChanged(this, null);
        }
        // With no selection yet, the UPVAT1 form picks the second applicable item. Because that
        // index is then no longer -1, the general default below does not replace it.
        if (this.frmno == "UPVAT1" && this.RbtnApplicable.SelectedIndex == -1 && this.RbtnApplicable.Items.Count > 0)
        {
            this.RbtnApplicable.SelectedIndex = 1;
        }
        // Every other form type except "281" picks the first applicable item when nothing is
        // selected and the list has at least one item.
        if (this.frmno != "281" && this.RbtnApplicable.SelectedIndex == -1 && this.RbtnApplicable.Items.Count > 0)
        {
            this.RbtnApplicable.SelectedIndex = 0;
        }
        this.txtTaxAmount.Focus();
    }
}
