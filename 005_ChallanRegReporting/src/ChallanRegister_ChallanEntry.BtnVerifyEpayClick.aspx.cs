/*
 * Takes a filled-in challan form and starts the matching online tax payment. It validates the
 * form, saves a new challan, collects the deductor's address and identifiers, and turns the chosen
 * payment options into head codes. The software type and the form number then pick one path.
 * Income-tax and TDS forms either pass a query string to EPayment, use stored portal credentials,
 * or serialize a list of XPath browser steps as JSON for runWebdriver. The MP, RJ and UP VAT forms
 * pack delimited records, base64-encode them together with Epayment_New.exe and pass both to
 * client launch scripts, while TR6 and one RJVAT mode pay through server-side Epayment calls. The
 * page fields e_majorHead and e_minorHead are set during head mapping and read later in the same
 * request, and results reach the user through DivServerResponse, client alerts or sReason.
 */
using System;
using System.Data;
using System.Web.UI;
using CommFunctions = CalriMex.CommFunctions;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs within a single request. Each exit is an early return after a message, the registration
    /// of one startup script, or a server-side payment call in the TR6 and direct RJVAT paths.
    /// SaveData runs before the year, address and credential checks, so a new challan is stored
    /// even when one of those later checks stops the payment.
    /// </summary>
    protected void btnVerify_epay_Click(object sender, EventArgs e)
    {
        // Portal credentials for the stored-login route. They stay empty unless a deductor row
        // supplies them, and empty values stop that route with an alert.
        string username = "", password = "";

        // Nothing else runs when setEPayData returns false; any message is left to that method.
        if (!setEPayData()) return;


        // Applies only to RJVAT1 with chkRAT unchecked: a miscellaneous amount other than blank or
        // "0" needs its description in txtAssessedBy. This is a text test, so a value such as
        // "0.00" still demands the description.
        if (Session["FormType"].ToString() == "RJVAT1" && chkRAT.Checked == false && txtHEduCess.Text.Trim() != "0" && txtHEduCess.Text.Trim() != "")
            if (txtAssessedBy.Text == "")
            {
                // The message is written into DivServerResponse, and the return comes before
                // SaveData, so nothing is stored.
                DivServerResponse.InnerHtml = "Miscellaneous Payment Description not filled.";
                return;
            }
        // Same rule for the other-fee amount in txtExcessAmt, whose description is taken from
        // txtCaseNo.
        if (Session["FormType"].ToString() == "RJVAT1" && chkRAT.Checked == false && txtExcessAmt.Text.Trim() != "0" && txtExcessAmt.Text.Trim() != "")
            if (txtCaseNo.Text == "")
            {
                DivServerResponse.InnerHtml = "Other Fee Description not filled.";
                return;
            }
        // A new challan is saved before any payment data is built. In EDIT mode, compared
        // case-insensitively, the stored record is not saved again.
        if (LblMode.Text.Trim().ToUpper() != "EDIT".ToUpper())
            SaveData();
        // isAXleen chooses the route later on. "Y" loads stored portal credentials and calls
        // CallEpayTax or CallEpayTDS; "N" builds the captcha step list. It stays "N" for every
        // software type other than BribeVelIT with form 280 and BribeVelTDS.
        string isAXleen = "N";
        // BribeVelIT asks isCallEpayTaxProcess only for form 280.
        if (softType == CommFunctions.sSoftwares.BribeVelIT)
        {
            if (Session["FormType"].ToString() == "280") isAXleen = isCallEpayTaxProcess();
        }
        else if (softType == CommFunctions.sSoftwares.BribeVelTDS)
            isAXleen = isCallEpayTaxProcess();

        // With no assessment year selected (SelectedIndex -1), an alert is registered and the
        // handler ends before DeductorData is read.
        if (DdlAssYear.SelectedIndex == -1)
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Please Enter year');", true);
            return;
        }
        // All remaining work sits inside this block, so a null DeductorData ends the handler
        // without any message.
        if (DeductorData != null)
        {
            // Address checks apply to the captcha route only: the flat number must be at most 30
            // characters and the area must not be empty, since both are typed into portal fields.
            if (isAXleen == "N")
            {
                if (DeductorData["flatno"].ToString().Length > 30)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Enter Correct Flat No. In Address of permanent information');", true);
                    return;
                }
                if (DeductorData["area"].ToString() == "")
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Enter Area in address of permanent information');", true);
                    return;
                }
            }
            bool ishorizontal = false;
            if (isAXleen == "Y")
            {
                // Loads the deductor's stored user id and belvanex value, from the TDS
                // registration table for BribeVelTDS and from the other table otherwise. Only the
                // first row is read, and no row leaves both values empty.
                CommFunctions.dataConnSQL dbConnDeductor = new CommFunctions.dataConnSQL(99, 0);
                DataTable dtRecordDeductor = new DataTable();
                if (softType == CommFunctions.sSoftwares.BribeVelTDS)
                    dtRecordDeductor = dbConnDeductor.FillDataset("select isnull(ITD_UserID,'') as userId,isnull(ITD_BELVANEX,'') as belvanex,isnull(RegStatus,'') as RegStatus from tbl_tds_TanITDRegInfo where DeductorCode='" + DeductorData["deductorcode"].ToString().Replace("'", "''") + "'", CommandType.Text).Tables[0];
                else
                    dtRecordDeductor = dbConnDeductor.FillDataset("select isnull(userId,'') userId ,isnull(belvanex,'') belvanex from ralvinia.dbo.tbl_tax_nt where Codeno='" + DeductorData["deductorcode"].ToString().Replace("'", "''") + "'", CommandType.Text).Tables[0];

                if (dtRecordDeductor.Rows.Count > 0)
                {
                    username = dtRecordDeductor.Rows[0]["userId"].ToString();
                    password = dtRecordDeductor.Rows[0]["belvanex"].ToString();
                }
                // Collects every missing item into one alert. The doubled backslash puts a literal
                // \n into the script, so the browser alert shows one item per line.
                string msg = "";
                if (username == "") msg += "Enter userid \\n";
                if (password == "") msg += "Enter password \\n";
                if (DdlAssYear.SelectedIndex == -1) msg += "Enter year \\n";
                if (msg != "")
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + msg + "');", true);
                    if (ishorizontal)
                    {
                        if (Session["tdsAssYear"] == null) Session["tdsAssYear"] = Session["challanYear"];
                        if (Session["FormNo"] == null) Session["FormNo"] = "26Q";
                        if (Session["Quarter"] == null) Session["Quarter"] = "1";
                        if (Session["DtFrom"] == null) Session["DtFrom"] = "01/04/" + Session["challanYear"].ToString().Substring(0,4);
                        if (Session["DtTo"] == null) Session["DtTo"] = "30/06/" + Session["challanYear"].ToString().Substring(0, 4);
                        if (Session["DeductorCode"] == null) Session["DeductorCode"] = DeductorData["deductorcode"].ToString();
                        Response.Redirect("~/TDS/OnlineActivities/DirectUpload.aspx");
                    }
                    return;
                }
            }
            // This "280" is replaced when FormType is rebuilt from the software type further down.
            string FormType = "280";
            string emailid = DeductorData["email"].ToString();
            // add1 joins the flat number and house number with a space; each other address line
            // takes one column.
            string add1 = DeductorData["flatno"].ToString() + " " + DeductorData["houseno"].ToString();
            string add2 = DeductorData["buildingno"].ToString();
            string add3 = DeductorData["street"].ToString();
            string add4 = DeductorData["area"].ToString();
            string add5 = DeductorData["city"].ToString();
            string mobileNo = DeductorData["mobile"].ToString();
            string pinCode = DeductorData["pincode"].ToString();
            string state = DeductorData["state"].ToString();
            string assessmentYear = AssessmentYear;
            string ePayBank = DdlEPayBank.SelectedItem.Text;
            string challanDate = System.DateTime.Now.ToString("dd/MM/yyyy");
            string sReason = "";
            string section = "";
            string epaysection = "";
            string tanno = "";
            string vrn = "";


            // Only the address lines, city and PIN pass through Replace_SpChar. Email, mobile,
            // state and name are used exactly as read.
            add1 = Replace_SpChar(add1);
            add2 = Replace_SpChar(add2);
            add3 = Replace_SpChar(add3);
            add4 = Replace_SpChar(add4);
            pinCode = Replace_SpChar(pinCode);
            add5 = Replace_SpChar(add5);
            if (softType == CommFunctions.sSoftwares.BribeVelTDS)
            {
                section = DdlSection.SelectedItem.Text;
                string send = "";
                // The section list value must hold at least two '~'-separated parts; the second,
                // with spaces removed, is the section id. That id is replaced by the table's
                // epayindex, and epaysection takes the epaysection text before its first '-'. SQL
                // Server SUBSTRING from 0 returns one character fewer than the length, so
                // "X12-Some text" gives CHARINDEX 4 and the result "X12". Text with no '-' gives
                // an empty string.
                string[] tempSup = DdlSection.SelectedItem.Value.Split('~');
                section = tempSup[1].ToString().Replace(" ", "");
                send = dcn.ExecSclrQryText("select epayindex from tbl_cr_tdssection where sectionid='" + section.Replace("'", "''") + "'");
                epaysection = dcn.ExecSclrQryText("select SUBSTRING(isnull(epaysection,''),0,CHARINDEX('-',isnull(epaysection,''))) from tbl_cr_tdssection where sectionid='" + section.Replace("'", "''") + "'");
                section = send;
                // The TAN fills the PAN slot in the TDS data built later, so an empty TAN stops
                // here with an alert.
                tanno = DeductorData["tanno"].ToString();
                if (tanno.Trim() == "")
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Wrong TAN in Database\\nPlease Check it');", true);
                    return;
                }
            }

            // Each switch gives two values per choice. majorHead and minorHead are element ids
            // clicked on the portal form and sent in query data; e_majorHead and e_minorHead are
            // the index codes sent to the client tools. The defaults hold when no case matches,
            // and the e_ fields keep whatever value they already had.
            string majorHead = "0020";
            string minorHead = "300";
            if (softType == CommFunctions.sSoftwares.BribeVelIT)
            {
                if (Session["FormType"].ToString().Equals("280"))
                {
                    // Form 280 maps ten payment types by position. For example, index 2 gives
                    // minorHead "400" and e_minorHead "4"; the e_ codes do not follow index order.
                    switch (RbtnTypeofPayment.SelectedIndex)
                    {
                        case 0: minorHead = "100"; e_minorHead = "0"; break;
                        case 1: minorHead = "300"; e_minorHead = "2"; break;
                        case 2: minorHead = "400"; e_minorHead = "4"; break;
                        case 3: minorHead = "102"; e_minorHead = "1"; break;
                        case 4: minorHead = "106"; e_minorHead = "3"; break;
                        case 5: minorHead = "107"; e_minorHead = "5"; break;
                        case 6: minorHead = "500"; e_minorHead = "6"; break;
                        case 7: minorHead = "111"; e_minorHead = "7"; break;
                        case 8: minorHead = "108"; e_minorHead = "8"; break;
                        case 9: minorHead = "110"; e_minorHead = "9"; break;
                    }
                    // Applicable index 0 or 1 picks the major head; any other index leaves the
                    // default.
                    switch (RbtnApplicable.SelectedIndex)
                    {
                        case 0: majorHead = "0021"; e_majorHead = "1"; break;
                        case 1: majorHead = "0020"; e_majorHead = "0"; break;
                    }
                }
                else if (Session["FormType"].ToString().Equals("285"))
                {
                    // Form 285 uses the first six entries of the 280 table.
                    switch (RbtnTypeofPayment.SelectedIndex)
                    {
                        case 0: minorHead = "100"; e_minorHead = "0"; break;
                        case 1: minorHead = "300"; e_minorHead = "2"; break;
                        case 2: minorHead = "400"; e_minorHead = "4"; break;
                        case 3: minorHead = "102"; e_minorHead = "1"; break;
                        case 4: minorHead = "106"; e_minorHead = "3"; break;
                        case 5: minorHead = "107"; e_minorHead = "5"; break;
                    }
                    switch (RbtnApplicable.SelectedIndex)
                    {
                        case 0: majorHead = "0021"; e_majorHead = "1"; break;
                        case 1: majorHead = "0020"; e_majorHead = "0"; break;
                    }

                }
                else if (Session["FormType"].ToString() == "286" || Session["FormType"].ToString() == "287")
                {
                    // Forms 286 and 287 have only two payment types, and the second gets
                    // e_minorHead "1" rather than "2".
                    switch (RbtnTypeofPayment.SelectedIndex)
                    {
                        case 0: minorHead = "100"; e_minorHead = "0"; break;
                        case 1: minorHead = "300"; e_minorHead = "1"; break;
                    }
                    switch (RbtnApplicable.SelectedIndex)
                    {
                        case 0: majorHead = "0021"; e_majorHead = "1"; break;
                        case 1: majorHead = "0020"; e_majorHead = "0"; break;
                    }
                }
                else
                {
                    // Any other IT form picks its major head by the list's value, not its index.
                    // Values "7" and "9" give the same pair, and an unlisted value keeps the
                    // default.
                    switch (RbtnTypeofPayment.SelectedIndex)
                    {
                        case 0: minorHead = "100"; e_minorHead = "0"; break;
                        case 1: minorHead = "300"; e_minorHead = "2"; break;
                        case 2: minorHead = "400"; e_minorHead = "1"; break;
                        case 3: minorHead = "800"; e_minorHead = "3"; break;
                    }
                    switch (RbtnApplicable.SelectedValue)
                    {
                        case "1": majorHead = "0023"; e_majorHead = "1"; break;
                        case "2": majorHead = "0024"; e_majorHead = "3"; break;
                        case "3": majorHead = "0028"; e_majorHead = "5"; break;
                        case "4": majorHead = "0033"; e_majorHead = "6"; break;
                        case "5": majorHead = "0032"; e_majorHead = "4"; break;
                        case "6": majorHead = "0031"; e_majorHead = "2"; break;
                        case "7": majorHead = "0034"; e_majorHead = "0"; break;
                        case "9": majorHead = "0034"; e_majorHead = "0"; break;
                    }
                }
            }
            else if (softType == CommFunctions.sSoftwares.BribeVelTDS)
            {
                // For TDS, ChkCompanies chooses between the two major heads and payment type index
                // 0 or 1 chooses the minor head. Any other index leaves e_minorHead unchanged, and
                // the 281 branch checks it before sending.
                if (ChkCompanies.Checked) { majorHead = "0020"; e_majorHead = "0"; } else { majorHead = "0021"; e_majorHead = "1"; }
                if (RbtnTypeofPayment.SelectedIndex == 0) { minorHead = "200"; e_minorHead = "0"; }
                else if (RbtnTypeofPayment.SelectedIndex == 1) { minorHead = "400"; e_minorHead = "1"; }
            }

            string pname = "";
            // pstatus "01" takes the business name; every other status takes the personal name.
            // pname is used only in the MPVAT branch.
            if (DeductorData["pstatus"].ToString().Equals("01"))
                pname = DeductorData["businessnm"].ToString();
            else
                pname = DeductorData["name"].ToString();

            string pan = DeductorData["PanNo"].ToString();
            // vrn starts from the deductor record. MPVAT and RJVAT may replace it with a
            // registration number read from their own tables.
            vrn = DeductorData["vrn"].ToString();

            CO.EFILE.Epayment ePayment = new CO.EFILE.Epayment();
            Image1.ImageUrl = "";



            // oEpayment serves the server-side TR6 and RJVAT calls and receives the session values
            // copied below.
            CO.EFILE.Epayment oEpayment = new CO.EFILE.Epayment();

            // For IT, TDS and nswitchboardst, portal state kept in Session is moved into oEpayment
            // and the keys are removed, so each value serves one payment attempt. cookies_reg_epay
            // and last_url are cleared without being read here.
            if ((softType == CommFunctions.sSoftwares.BribeVelIT || softType == CommFunctions.sSoftwares.BribeVelTDS || softType == CommFunctions.sSoftwares.nswitchboardst))
            {
                if (Session["bank_info"] != null)
                    oEpayment.bank_info = Session["bank_info"].ToString();
                if (Session["temp_code"] != null)
                    oEpayment.temp_code = Session["temp_code"].ToString();
                if (Session["sessionid"] != null)
                    oEpayment.sessionid = Session["sessionid"].ToString();
                Session.Remove("cookies_reg_epay");
                Session.Remove("last_url");
                Session.Remove("temp_code");
                Session.Remove("bank_info");
                Session.Remove("sessionid");
            }

            #region Income Tax
            // FormType is rebuilt from the software type. BribeVelIT keeps the session form,
            // BribeVelTDS is always "281", nswitchboard picks a VAT form from VatType 1, 2 or 3,
            // and nswitchboardst is "TR6". Any other combination leaves it empty, so none of the
            // branches below runs.
            FormType = "";
            if (softType == CommFunctions.sSoftwares.BribeVelIT) FormType = Session["FormType"].ToString();
            else if (softType == CommFunctions.sSoftwares.BribeVelTDS) FormType = "281";
            else if (softType == CommFunctions.sSoftwares.nswitchboard)
            {
                if (VatType == 3) FormType = "MPVAT1";
                else if (VatType == 1) FormType = "RJVAT1";
                else if (VatType == 2) FormType = "UPVAT1";
            }
            else if (softType == CommFunctions.sSoftwares.nswitchboardst) FormType = "TR6";

            #endregion

            // issuccess becomes true only through the server-side calls in the TR6 and direct
            // RJVAT paths. It decides whether sReason is shown at the end.
            bool issuccess = false;
            string FinancialYear = "";
            int FinancialYear1 = 0;
            int FinancialYear2 = 0;
            // Derives the financial year that precedes an assessment year. "2024-25" gives
            // FinancialYear1 2023, FinancialYear2 2024 - 2000 = 24, and FinancialYear "2023-24".
            // The result is matched against portal option text for forms 282 and 285.
            if (AssessmentYear != "")
            {
                FinancialYear = AssessmentYear.Substring(0, 4);
                int.TryParse(FinancialYear, out FinancialYear1);
                FinancialYear1-=1;
                FinancialYear2 = FinancialYear1 + 1;
                FinancialYear2 = FinancialYear2 - 2000;
                FinancialYear = FinancialYear1.ToString() + "-" + FinancialYear2.ToString();
            }
            string returndata = "";
            #region IT

            // For income-tax and TDS forms, state names are rewritten to the spellings carried in
            // the later option lookups and data fields. Two union territories map to one shared
            // target name.
            if (FormType.Equals("280") || FormType.Equals("281") || FormType.Equals("282")
                || FormType.Equals("285") || FormType.Equals("286") || FormType.Equals("287"))
            {
                if (state.ToUpper() == "MEGHALAYA") state = "MEGHALYA";
                if (state.ToUpper() == "ARUNACHAL PRADESH") state = "ARUNACHAL PRAD";
                if (state.ToUpper() == "ODISHA") state = "ORISSA";
                if (state.ToUpper() == "ANDAMAN AND NICOBAR ISLANDS") state = "ANDM & NICOBAR";
                if (state.ToUpper() == "CHHATTISGARH") state = "CHATTISHGARH";
                if (state.ToUpper() == "DADRA & NAGAR HAVELI" || state.ToUpper() == "DAMAN & DIU") state = "DADRA NGR HAV & DAMAN DIU";
            }
            // rdCh picks the query-string route for EPayment over the automation routes. Only the
            // automation routes return from inside this block.
            if (FormType.Equals("280") || FormType.Equals("282") || FormType.Equals("285") || FormType.Equals("286") || FormType.Equals("287"))
            {
                string extraFunction = "CheckAX1();";
                string data = "";
                if (rdCh.Checked)
                {
                    // Query-string route. Parameter names repeat in different cases: majorHead
                    // carries the e_ code and MajorHead the portal id, so both forms reach
                    // EPayment.
                    data = "&form=" + FormType;
                    data = data + "&majorHead=" + e_majorHead;
                    data = data + "&PAN=" + pan;
                    data = data + "&AssessYear=" + assessmentYear;
                    // assessmentYear must hold two numeric parts around '-', or Convert throws.
                    // Each part is lowered by one, so "2024-25" becomes "2023-24". Form 285 sends
                    // the assessment year itself as FinYear.
                    string[] financialyear = assessmentYear.Split('-');
                    string strFinancialYear = Convert.ToString((Convert.ToInt32(financialyear[0])) - 1) + '-' + Convert.ToString((Convert.ToInt32(financialyear[1]) - 1));
                    if (FormType.Equals("285"))
                        data = data + "&FinYear=" + assessmentYear;
                    else
                        data = data + "&FinYear=" + strFinancialYear;
                    data = data + "&AddLine1=" + add1;
                    data = data + "&AddLine2=" + add2;
                    data = data + "&AddLine3=" + add3;
                    data = data + "&AddLine4=" + add4;
                    data = data + "&AddLine5=" + add5;
                    data = data + "&AddState=" + state;
                    data = data + "&AddPIN=" + pinCode;
                    data = data + "&AddEMAIL=" + emailid;
                    data = data + "&AddMOBILE=" + mobileNo;
                    data = data + "&minorHead=" + e_minorHead;
                    // The bank is sent both as its list index and as its value; the debit-card
                    // bank is sent the same way.
                    data = data + "&EPayBank=" + DdlEPayBank.SelectedIndex;
                    data = data + "&EPayBankval=" + DdlEPayBank.SelectedValue;
                    data = data + "&MinorHead=" + minorHead;
                    data = data + "&MajorHead=" + majorHead;
                    data = data + "&PayMode=" + RbtnPayMode.SelectedIndex;
                    data = data + "&DebitBankName_c=" + DebitBankName_c.SelectedIndex;
                    data = data + "&DebitBankName_cval=" + DebitBankName_c.SelectedValue;
                }
                else
                {
                    // Positional '@~@' record for the client tool. It has no field names, so its
                    // meaning rests entirely on field order.
                    data = FormType + "@~@" + e_majorHead + "@~@" + pan + "@~@" + assessmentYear + "@~@" + add1 + "@~@" + add2 + "@~@" + add3 + "@~@" + add4 + "@~@" + add5 + "@~@" + state + "@~@" + pinCode + "@~@" + emailid + "@~@" + mobileNo + "@~@" + e_minorHead + "@~@" + DdlEPayBank.SelectedIndex + "@~@" + DdlEPayBank.SelectedValue + "@~@" + minorHead + "@~@" + majorHead + "@~@" + DebitBankName_c.SelectedIndex + "@~@" + DebitBankName_c.SelectedValue + "@~@" + RbtnPayMode.SelectedIndex;
                    returndata = "";
                    if (isAXleen == "Y")
                    {
                        // Stored-login route: CallEpayTax receives the mobile number, deductor
                        // code, PAN and the credentials loaded earlier. Its result is pasted into
                        // the script as returndata.
                        returndata = CallEpayTax(mobileNo, DeductorData["deductorcode"].ToString(), DeductorData["PanNo"].ToString(), username, password);
                    }
                    else if (isAXleen == "N")
                    {
                        // Captcha route: dObj collects browser steps, each an XPath plus either a
                        // click or a value to type, and is serialized to JSON for runWebdriver.
                        // msg asks the user to enter the captcha.
                        Handler.D_Object dObj = new Handler.D_Object();
                        dObj.CloseWindow = false;
                        dObj.msg = "Please enter captcha";
                        dObj.bind = new System.Collections.Generic.List<Handler.D_Bind>();
                        // The first step clicks the Proceed link whose href calls sendRequest with
                        // this form number.
                        dObj.Add(Handler.D_en_searchBy.XPath, "//a[contains(@href,'javascript:sendRequest(" + FormType + ");') and text()='Proceed']", Handler.D_en_Act.click);
                        if (FormType.Equals("280") || FormType.Equals("282"))
                        {
                            // For forms 280 and 282, the head codes are element ids on the portal
                            // page, so they are clicked directly.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='" + majorHead + "']", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='" + minorHead + "']", Handler.D_en_Act.click);

                            // Pay mode index 3 selects the debit card and its bank. Every other
                            // mode picks the net-banking bank whose option text contains the
                            // DdlEPayBank value.
                            if (RbtnPayMode.SelectedIndex == 3)
                            {
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitCard']", Handler.D_en_Act.click);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitBankName_c']/option[contains(.,'" + DebitBankName_c.SelectedValue + "')]", Handler.D_en_Act.click);
                            }
                            else
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='NetBank_Name_c']/option[contains(.,'" + DdlEPayBank.SelectedValue + "')]", Handler.D_en_Act.click);
                            // Form 282 fills PAN, state and PIN through the error-div paths and
                            // also picks the financial year computed above. Form 280 uses the PAN
                            // and PIN ids and matches the state by exact option value instead of
                            // contained text.
                            if (FormType.Equals("282"))
                            {
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_pan_error']/div/input", Handler.D_en_Act.sendkeys_, pan);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_state_error']/div/select/option[contains(.,'" + (state.ToUpper()) + "')]", Handler.D_en_Act.click, 1, 1);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_pincode_error']/div/input", Handler.D_en_Act.sendkeys_, pinCode);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_financial_error']/select/option[contains(.,'" + FinancialYear.ToString() + "')]", Handler.D_en_Act.click);
                            }
                            else
                            {
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='PAN']", Handler.D_en_Act.sendkeys_, pan);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_state_error']/div/select/option[@value='" + (state.ToUpper()) + "']", Handler.D_en_Act.click, 1, 1);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Add_PIN']", Handler.D_en_Act.sendkeys_, pinCode);
                            }
                            // The assessment year, address, email and mobile steps are shared by
                            // forms 280 and 282.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_assessment_error']/div/select/option[contains(.,'" + assessmentYear + "')]", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line1_error']/div/input", Handler.D_en_Act.sendkeys_, add1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line2_error']/div/input", Handler.D_en_Act.sendkeys_, add2);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line3_error']/div/input", Handler.D_en_Act.sendkeys_, add3);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line4_error']/div/input", Handler.D_en_Act.sendkeys_, add4);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line5_error']/div/input", Handler.D_en_Act.sendkeys_, add5);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_email_error']/div/input", Handler.D_en_Act.sendkeys_, emailid);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_mobile_error']/div/input", Handler.D_en_Act.sendkeys_, mobileNo);
                            // The captcha box gets an empty value and is left for the user to
                            // fill.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_captcha_error']/div/input", Handler.D_en_Act.sendkeys_, "");
                        }
                        else if (FormType.Equals("285"))
                        {
                            // Form 285 splits the total into the amount dropdowns in Indian
                            // grouping: ones, tens, hundreds, two thousand digits, two lakh digits
                            // and up to three crore digits. Digits are read from the reversed
                            // string, so 123456789 becomes 987654321 and gives Ones 9, Tens 8,
                            // Hundreds 7, Thousands 56, Lakh 34, Crore 12. Unparsable text becomes
                            // 0 and fills Ones only; totals longer than ten digits leave every
                            // part empty.
                            string NumberInWords = "";
                            string OnesStr = NumberInWords;
                            string TensStr = NumberInWords;
                            string HundredsStr = NumberInWords;
                            string ThousandsStr = NumberInWords;
                            string LakhStr = NumberInWords;
                            string CroreStr = NumberInWords;
                            long TotalAmt = 0;
                            long.TryParse(txtTotal.Text, out TotalAmt);
                            if (TotalAmt.ToString().Length <= 10)
                            {
                                Char[] charArray = TotalAmt.ToString().ToCharArray();
                                Array.Reverse(charArray);
                                if (charArray.Length == 1)
                                    OnesStr = charArray[0].ToString();
                                else if (charArray.Length == 2)
                                {
                                    OnesStr = charArray[0].ToString();
                                    TensStr = charArray[1].ToString();
                                }
                                else if (charArray.Length == 3)
                                {
                                    OnesStr = charArray[0].ToString();
                                    TensStr = charArray[1].ToString();
                                    HundredsStr = charArray[2].ToString();
                                }
                                else if (charArray.Length <= 5)
                                {
                                    OnesStr = charArray[0].ToString();
                                    TensStr = charArray[1].ToString();
                                    HundredsStr = charArray[2].ToString();
                                    if (charArray.Length == 4)
                                        ThousandsStr = charArray[3].ToString();
                                    else
                                        ThousandsStr = charArray[4].ToString() + charArray[3].ToString();

                                }
                                else if (charArray.Length <= 7)
                                {
                                    OnesStr = charArray[0].ToString();
                                    TensStr = charArray[1].ToString();
                                    HundredsStr = charArray[2].ToString();
                                    ThousandsStr = charArray[4].ToString() + charArray[3].ToString();
                                    if (charArray.Length == 6)
                                        LakhStr = charArray[5].ToString();
                                    else
                                        LakhStr = charArray[6].ToString() + charArray[5].ToString();

                                }
                                else if (charArray.Length <= 10)
                                {
                                    OnesStr = charArray[0].ToString();
                                    TensStr = charArray[1].ToString();
                                    HundredsStr = charArray[2].ToString();
                                    ThousandsStr = charArray[4].ToString() + charArray[3].ToString();
                                    LakhStr = charArray[6].ToString() + charArray[5].ToString();
                                    if (charArray.Length == 8)
                                        CroreStr = charArray[7].ToString();
                                    else if (charArray.Length == 9)
                                        CroreStr = charArray[8].ToString() + charArray[7].ToString();
                                    else
                                        CroreStr = charArray[9].ToString() + charArray[8].ToString() + charArray[7].ToString();
                                }

                            }
                            // The payment-type choice clicks one of three ids for list values 12,
                            // 13 or 14; any other value adds no click.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='01']", Handler.D_en_Act.click);
                            if(RbtnTypeofPayment.SelectedValue=="12")
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='L']", Handler.D_en_Act.click);
                            if (RbtnTypeofPayment.SelectedValue == "13")
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='D']", Handler.D_en_Act.click);
                            if (RbtnTypeofPayment.SelectedValue == "14")
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='S']", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='PanId']", Handler.D_en_Act.sendkeys_, pan);
                            // The financial year computed from AssessmentYear is matched by
                            // contained option text, for example "2023-24".
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='FinancialYearId']/option[contains(.,'" + FinancialYear.ToString() + "')]", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line1_error']/div/input", Handler.D_en_Act.sendkeys_, add1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line2_error']/div/input", Handler.D_en_Act.sendkeys_, add2);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line3_error']/div/input", Handler.D_en_Act.sendkeys_, add3);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line4_error']/div/input", Handler.D_en_Act.sendkeys_, add4);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_add_line5_error']/div/input", Handler.D_en_Act.sendkeys_, add5);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_email_error']/div/input", Handler.D_en_Act.sendkeys_, emailid);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_mobile_error']/div/input", Handler.D_en_Act.sendkeys_, mobileNo);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_state_error']/div/select/option[contains(.,'" + (state.ToUpper()) + "')]", Handler.D_en_Act.click, 1, 1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='div_pincode_error']/div/input", Handler.D_en_Act.sendkeys_, pinCode);
                            // Each component amount is typed as entered. The total is then set
                            // through the word dropdowns, and the online option is selected before
                            // the bank.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Equalization_Levy']", Handler.D_en_Act.sendkeys_, txtTaxAmount.Text);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Interest']", Handler.D_en_Act.sendkeys_, txtInterest.Text);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Penalty']", Handler.D_en_Act.sendkeys_, txtPenalty.Text);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='OtherTax']", Handler.D_en_Act.sendkeys_, txtOther.Text);
                            // A dropdown is set only when its part is non-empty, so a three-digit
                            // total touches only Hundreds, Tens and Ones.
                            if (CroreStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Crores']/option[@value='" + CroreStr + "']", Handler.D_en_Act.click, 1, 1);
                            if (LakhStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Lakh']/option[@value='" + LakhStr + "']", Handler.D_en_Act.click, 1, 1);
                            if (ThousandsStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Thousands']/option[@value='" + ThousandsStr + "']", Handler.D_en_Act.click, 1, 1);
                            if (HundredsStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Hundreds']/option[@value='" + HundredsStr + "']", Handler.D_en_Act.click, 1, 1);
                            if (TensStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Tens']/option[@value='" + TensStr + "']", Handler.D_en_Act.click, 1, 1);
                            if (OnesStr != "") dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='Ones']/option[@value='" + OnesStr + "']", Handler.D_en_Act.click, 1, 1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='onlineRadio']", Handler.D_en_Act.click);
                            if (RbtnPayMode.SelectedIndex == 3)
                            {
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitCard']", Handler.D_en_Act.click);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitBankName_c']/option[contains(.,'" + DebitBankName_c.SelectedValue + "')]", Handler.D_en_Act.click);
                            }
                            else
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='NetBank_Name_c']/option[contains(.,'" + DdlEPayBank.SelectedValue + "')]", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='captchaText']", Handler.D_en_Act.sendkeys_, "");
                            NumberInWords = NumberInWords + "@~@" + txtTaxAmount.Text + "@~@" + txtInterest.Text + "@~@" + txtOther.Text + "@~@" + txtPenalty.Text + "@~@" + txtTotal.Text + "@~@" + CroreStr + "@~@" + LakhStr + "@~@" + ThousandsStr + "@~@" + HundredsStr + "@~@" + TensStr + "@~@" + OnesStr;
                        }
                        else if (FormType.Equals("286") || FormType.Equals("287"))
                        {
                            // Forms 286 and 287 locate inputs by name and match the assessment
                            // year by contained option text; they add no head clicks.
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='PanId']", Handler.D_en_Act.sendkeys_, pan);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='AssessYearId']/option[contains(.,'" + AssessmentYear + "')]", Handler.D_en_Act.click, 1, 1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line1']", Handler.D_en_Act.sendkeys_, add1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line2']", Handler.D_en_Act.sendkeys_, add2);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line3']", Handler.D_en_Act.sendkeys_, add3);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line4']", Handler.D_en_Act.sendkeys_, add4);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line5']", Handler.D_en_Act.sendkeys_, add5);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_EMAIL']", Handler.D_en_Act.sendkeys_, emailid);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_MOBILE']", Handler.D_en_Act.sendkeys_, mobileNo);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//select[@name='Add_State']/option[contains(.,'" + (state.ToUpper()) + "')]", Handler.D_en_Act.click, 1, 1);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_PIN']", Handler.D_en_Act.sendkeys_, pinCode);
                            if (RbtnPayMode.SelectedIndex == 3)
                            {
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitCard']", Handler.D_en_Act.click);
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitBankName_c']/option[contains(.,'" + DebitBankName_c.SelectedValue + "')]", Handler.D_en_Act.click);
                            }
                            else
                                dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='NetBank_Name_c']/option[contains(.,'" + DdlEPayBank.SelectedValue + "')]", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='captchaText']", Handler.D_en_Act.sendkeys_, "");
                        }
                        Newtonsoft.Json.JsonSerializerSettings js = new Newtonsoft.Json.JsonSerializerSettings();
                        js.StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml;
                        js.Formatting = Newtonsoft.Json.Formatting.None;
                        js.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
                        returndata = Newtonsoft.Json.JsonConvert.SerializeObject(dObj, js);
                    }
                    // The stored-login route first runs BlankForm1. Form 280 with pay mode index 0
                    // or 1 uses afterwebdriver_refresh and other modes use runWebdriver, both with
                    // a portal address built from the IncomeTaxPortal app setting. The captcha
                    // route calls runWebdriver with the JSON only. returndata is inserted
                    // unquoted, as a script literal.
                    extraFunction = "";
                    if (isAXleen == "Y")
                    {
                        BlankForm1();
                        if (FormType == "280" && RbtnPayMode.SelectedIndex <= 1)
                            extraFunction = "afterwebdriver_refresh('',"+returndata+",'" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + "/iec/foportal" + "');";
                        else
                        extraFunction = "runWebdriver('',"+returndata+",'" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + "/iec/foportal" + "');";
                    }
                    else
                        extraFunction = "runWebdriver(''," + returndata + ");";

                    // Every branch registers under the key "Script1", and ScriptManager keeps one
                    // script per type and key, so a request sends one of them. Returning here
                    // skips the final sReason display.
                    ScriptManager.RegisterStartupScript(
                        this,
                        this.GetType(),
                        "Script1",
                        extraFunction,
                        true);
                    return;
                }
                // Epayment_New.exe is read from the page's folder and base64-encoded; ReadAllBytes
                // throws if the file is missing.
                System.Byte[] bytes1 = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
                string str = Convert.ToBase64String(bytes1);

                // The else belongs to the inner if. Form 285 keeps "CheckAX1();", and other forms
                // get EPayment with the query string escaped for a single-quoted JavaScript
                // string.
                if (!FormType.Equals("285"))
                    if (rdCh.Checked)
                        extraFunction = "EPayment( '" + System.Web.HttpUtility.JavaScriptStringEncode(data) + "');";
                    else
                        extraFunction = "runepaymentexe_byjs('"
            + str
            + "','Epayment_New','"
            + System.Web.HttpUtility.JavaScriptStringEncode(data)
            + "',0,'','','');";
                ScriptManager.RegisterStartupScript(
            this,
            this.GetType(),
            "Script1",
            extraFunction,
            true);
            }
            #endregion
            #region MPVAT
            else if (FormType == "MPVAT1")
            {

                string Period = DdlPeriod.SelectedItem.Text;
                if (Convert.ToInt32(DdlPeriod.SelectedItem.Value) <= 12 && Convert.ToInt32(DdlPeriod.SelectedItem.Value) > 0)
                {
                    DateTime dd = new DateTime(Convert.ToInt32(DdlAssYear.SelectedItem.Value), Convert.ToInt32(DdlPeriod.SelectedItem.Value), 1);
                    string strPeriod = dd.ToString("MMMM");
                }

                double dTotalAmt = Convert.ToDouble(txtTotal.Text);
                string tAmt = dTotalAmt.ToString();
                string headVatType = "";
                dTotalAmt = Convert.ToDouble(txtTaxAmount.Text) + Convert.ToDouble(txtInterest.Text) + Convert.ToDouble(txtEduCess.Text) + Convert.ToDouble(txtHEduCess.Text) + Convert.ToDouble(txtOther.Text) + Convert.ToDouble(txtExcessAmt.Text) + Convert.ToDouble(txtSurcharge.Text) + Convert.ToDouble(txtPenalty.Text);
                dTotalAmt.ToString();
                // MPVAT accepts an amount in one head only. The head whose value, as text, equals
                // the total gives headVatType from its label: a total of 500 with tax 500 picks
                // Label2, while tax 300 plus interest 200 matches no head and gives "NA". Heads
                // are tested in a fixed order, so the first equal one wins.
                if (tAmt == Convert.ToDouble(txtTaxAmount.Text).ToString()) headVatType = Label2.Text;
                else if (tAmt == Convert.ToDouble(txtInterest.Text).ToString()) headVatType = Label5.Text;
                else if (tAmt == Convert.ToDouble(txtEduCess.Text).ToString()) headVatType = Label4.Text;
                else if (tAmt == Convert.ToDouble(txtHEduCess.Text).ToString()) headVatType = Label15.Text;
                else if (tAmt == Convert.ToDouble(txtOther.Text).ToString()) headVatType = Label7.Text;
                else if (tAmt == Convert.ToDouble(txtExcessAmt.Text).ToString()) headVatType = Label20.Text;
                else if (tAmt == Convert.ToDouble(txtSurcharge.Text).ToString()) headVatType = Label3.Text;
                else if (tAmt == Convert.ToDouble(txtPenalty.Text).ToString()) headVatType = Label6.Text;
                else
                    headVatType = "NA";

                // These messages go into sReason and are shown by the final statement, since
                // issuccess stays false on this path.
                if (tAmt == "0")
                    sReason = "Please Enter Amount in Single Head for Return[1]";
                else if (headVatType == "NA")
                    sReason = "Please Enter Amount Only in Single Head for Return[2]";
                else if (DdlPeriod.SelectedItem.Text == "")
                    sReason = "Select Period";
                else
                {
                    #region Submit MPVAT Return........................
                    // Years before 2008 fall back to HdnCurrentAssYear when the yearly connection
                    // is chosen.
                    string strvalFinYear = AssessmentYear.Substring(0, 4);
                    string stF7 = "";
                    string stF9 = "";
                    string stPan = "";
                    if (Convert.ToInt32(strvalFinYear) < 2008) strvalFinYear = HdnCurrentAssYear.Value;
                    // usp_mpvat_Pinfo, called with "Select" and the client code, supplies the
                    // Form-7, Form-9 and LTRegNo registrations. With no row, all three stay empty.
                    CommFunctions.dataConnSQL dbconn = new CommFunctions.dataConnSQL(63, Convert.ToInt32(strvalFinYear));
                    string spN = "usp_mpvat_Pinfo";
                    string param = "@QryType~@ClientId";
                    object[] obj = new object[2];
                    obj[0] = "Select";
                    obj[1] = ReqQry["CodeNo"].ToString();
                    DataSet dtrecord = dbconn.FillDataset(spN, param, obj);
                    if (dtrecord.Tables.Count > 0 && dtrecord.Tables[0].Rows.Count > 0)
                    {
                        dtrecord.Tables[0].Rows[0]["Belvanex"].ToString();
                        stF7 = dtrecord.Tables[0].Rows[0]["PTRegNo7"].ToString();
                        stF9 = dtrecord.Tables[0].Rows[0]["PTRegNo9"].ToString();
                        stPan = dtrecord.Tables[0].Rows[0]["LTRegNo"].ToString();
                    }
                    // Applicable value "17" needs rbl10 to choose Form-7 or Form-9 and uses that
                    // registration; "27" uses LTRegNo; any other value keeps vrn from the deductor
                    // record.
                    if (RbtnApplicable.SelectedValue.Equals("17"))//f7
                    {
                        if (rbl10.SelectedValue.Equals("Form-7"))
                        {
                            vrn = stF7; //f7
                        }
                        else if (rbl10.SelectedValue.Equals("Form-9"))
                        {
                            vrn = stF9;//f9
                        }
                        else
                        {
                            DivServerResponse.InnerHtml = "Please select Form-7 or Form-9 ";
                            return;
                        }
                    }
                    else if (RbtnApplicable.SelectedValue.Equals("27")) //lth
                        vrn = stPan;
                    string s = "", s1 = "";
                    char[] s1CharArr;
                    var isalpha = 0;
                    // The depositor name loses . / ( ) , ' - % : ; and has & turned into "and".
                    // The result must be at most 30 characters and contain only letters and
                    // spaces: "A.B. Traders & Co" becomes "AB Traders and Co" and passes. An empty
                    // name skips this check.
                    if (pname.Length > 0)
                    {
                        pname = pname.Replace(".", "");
                        pname = pname.Replace("&", "and");
                        pname = pname.Replace("/", "");
                        pname = pname.Replace("(", "");
                        pname = pname.Replace(")", "");
                        pname = pname.Replace(",", "");
                        pname = pname.Replace("'", "");
                        pname = pname.Replace("-", "");
                        pname = pname.Replace("%", "");
                        pname = pname.Replace(":", "");
                        pname = pname.Replace(";", "");
                        s = "";
                        s1 = " ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                        s1CharArr = pname.ToUpper().Trim().ToCharArray();

                        // A name over 30 characters fails at once. Otherwise the first character
                        // missing from s1 fails and ends the loop; s1 starts with a space, so
                        // spaces inside the name pass.
                        if (pname.Length > 30)
                            s = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + pname.ToString();
                        else
                        {
                            // The loop indexes the trimmed, upper-cased copy, so lower-case
                            // letters pass.
                            for (isalpha = 0; isalpha < pname.Trim().Length; isalpha++)
                            {
                                if ((s1.IndexOf(s1CharArr[isalpha])) == -1)
                                {
                                    s = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + pname.ToString();
                                    break;
                                }
                            }

                        }
                        if (s.Length > 0)
                        {
                            // HtmlEncode keeps characters in the name from being read as markup in
                            // InnerHtml.
                            DivServerResponse.InnerHtml = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + System.Web.HttpUtility.HtmlEncode(pname.ToString());
                            return;
                        }
                    }
                    #region mpvatchallan
                    string extraFunction = "CheckAX1();";

                    // '@@'-joined record holding the bank value, vrn, name, five address lines,
                    // state, an empty field (from "@@@@"), PIN, email, the applicable text twice,
                    // a constant "0000", the head, the year value, the period value and the total.
                    string dataSend = DdlEPayBank.SelectedValue
                   + "@@" + vrn
                   + "@@" + pname//name
                   + "@@" + add1
               + "@@" + add2
               + "@@" + add3
               + "@@" + add4
               + "@@" + add5
               + "@@" + state
               + "@@@@" + pinCode
               + "@@" + emailid
               + "@@" + RbtnApplicable.SelectedItem.Text//vatType
               + "@@" + RbtnApplicable.SelectedItem.Text//vatType
               + "@@0000@@" + headVatType + "@@" + DdlAssYear.SelectedItem.Value.ToString() + "@@" + DdlPeriod.SelectedValue + "@@" + txtTotal.Text
                   ;
                    // _mpVatLogLock makes concurrent requests write the log one at a time. Each
                    // write replaces the file with the latest record.
                    lock (_mpVatLogLock) System.IO.File.WriteAllText(Server.MapPath("MPVatchallan.log"), dataSend);
                    // Encoding.ASCII turns any non-ASCII character into '?' before the base64
                    // step.
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(dataSend);
                    string encodedData = Convert.ToBase64String(bytes);

                    // The tool binary is read on every request and embedded in the script as
                    // base64.
                    Byte[] bytes1 = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
                    string str = Convert.ToBase64String(bytes1);

                    // Parameter for the tool, '@~@'-joined: "MPePay", the client code and the year
                    // used for the connection. It is JavaScript-escaped, while the record travels
                    // base64-encoded beside two file names.
                    string sendfinancialYearData = "MPePay@~@" + ReqQry["CodeNo"].ToString() + "@~@" + strvalFinYear;

                    extraFunction = "runepaymentexe_byjs('"
                     + str
                     + "','Epayment_New','"
                     + System.Web.HttpUtility.JavaScriptStringEncode(sendfinancialYearData)
                     + "',1,'MPChallanOutput.txt','MPchalln.txt','"
                        + encodedData
                      + "');";

                    ScriptManager.RegisterStartupScript(
                this,
                this.GetType(),
                "Script1",
                extraFunction,
                true);
                    #endregion
                    #endregion
                }
            }
            #endregion
            #region Income Tax TDS
            else if (FormType.Equals("281"))
            {
                // The TDS branch has the same two routes as the IT block, with the TAN in the PAN
                // slot and the nature-of-payment code added.
                string extraFunction = "CheckAX1();";
                string data = "";
                // An epaysection of "94L", in any case and with any surrounding spaces, is sent as
                // "4LA".
                if (epaysection.Trim().ToUpper() == "94L") epaysection = "4LA";
                if (rdCh.Checked)
                {
                    data = "&form=" + FormType;
                    data = data + "&majorHead=" + e_majorHead;
                    data = data + "&PAN=" + tanno;
                    data = data + "&AssessYear=" + assessmentYear;
                    string[] financialyear = assessmentYear.Split('-');
                    string strFinancialYear = Convert.ToString((Convert.ToInt32(financialyear[0])) - 1) + '-' + Convert.ToString((Convert.ToInt32(financialyear[1]) - 1));
                    data = data + "&FinYear=" + strFinancialYear;
                    data = data + "&AddLine1=" + add1;
                    data = data + "&AddLine2=" + add2;
                    data = data + "&AddLine3=" + add3;
                    data = data + "&AddLine4=" + add4;
                    data = data + "&AddLine5=" + add5;
                    data = data + "&AddState=" + state;
                    data = data + "&AddPIN=" + pinCode;
                    data = data + "&AddEMAIL=" + emailid;
                    data = data + "&AddMOBILE=" + mobileNo;
                    data = data + "&minorHead=" + e_minorHead;
                    data = data + "&EPayBank=" + DdlEPayBank.SelectedIndex;
                    data = data + "&EPayBankval=" + DdlEPayBank.SelectedValue.Trim();
                    data = data + "&MinorHead=" + minorHead;
                    data = data + "&MajorHead=" + majorHead;
                    // SectionName carries the converted epaysection.
                    data = data + "&SectionName=" + epaysection;
                    data = data + "&PayMode=" + RbtnPayMode.SelectedIndex;
                    data = data + "&DebitBankName_c=" + DebitBankName_c.SelectedIndex;
                    data = data + "&DebitBankName_cval=" + DebitBankName_c.SelectedValue;
                }
                else
                {
                    // The section is written to tdssec.txt, and I/O errors are ignored. An empty
                    // section becomes "0" because Convert.ToInt32 in the record throws on empty
                    // text.
                    try { System.IO.File.WriteAllText(Server.MapPath("tdssec.txt"),section); } catch (System.IO.IOException) { }
                    if (section == "") section = "0";
                    // Unlike the IT record, this one holds the TAN, the epayindex section as an
                    // integer and epaysection, with the section placed between the bank index and
                    // the bank value.
                    data = FormType + "@~@" + e_majorHead + "@~@" + tanno + "@~@" + assessmentYear + "@~@" + add1 + "@~@" + add2 + "@~@" + add3 + "@~@" + add4 + "@~@" + add5 + "@~@" + state + "@~@" + pinCode + "@~@" + emailid + "@~@" + mobileNo + "@~@" + e_minorHead + "@~@" + DdlEPayBank.SelectedIndex + "@~@" + Convert.ToInt32(section) + "@~@" + DdlEPayBank.SelectedValue + "@~@" + epaysection + "@~@" + DebitBankName_c.SelectedIndex + "@~@" + DebitBankName_c.SelectedValue + "@~@" + RbtnPayMode.SelectedIndex;
                    returndata = "";
                    extraFunction = "";
                    if (isAXleen == "Y")
                    {
                        // Credentials are reloaded here from the TDS registration table, under the
                        // ITD column names, before CallEpayTDS. No row leaves them empty.
                        username = ""; password = "";
                        CommFunctions.dataConnSQL dbConnDeductor = new CommFunctions.dataConnSQL(99, 0);
                        DataTable dtRecordDeductor = new DataTable();
                        dtRecordDeductor = dbConnDeductor.FillDataset("select isnull(ITD_UserID,'') as ITD_UserID,isnull(ITD_BELVANEX,'') as ITD_BELVANEX from tbl_tds_TanITDRegInfo where DeductorCode='" + DeductorData["deductorcode"].ToString().Replace("'", "''") + "'", CommandType.Text).Tables[0];
                        if (dtRecordDeductor.Rows.Count > 0)
                        {
                            username = dtRecordDeductor.Rows[0]["ITD_UserID"].ToString();
                            password = dtRecordDeductor.Rows[0]["ITD_BELVANEX"].ToString();
                        }
                        returndata = CallEpayTDS(mobileNo, DeductorData["deductorcode"].ToString(), tanno, username, password);

                    }
                    else
                    {
                        Handler.D_Object dObj = new Handler.D_Object();
                        dObj.CloseWindow = false;
                        dObj.msg = "Please enter captcha";
                        dObj.bind = new System.Collections.Generic.List<Handler.D_Bind>();
                        // Head ids are clicked for TDS as they are for forms 280 and 282.
                        dObj.Add(Handler.D_en_searchBy.XPath, "//a[contains(@href,'javascript:sendRequest(" + FormType + ");') and text()='Proceed']", Handler.D_en_Act.click);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='" + majorHead + "']", Handler.D_en_Act.click);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='" + minorHead + "']", Handler.D_en_Act.click);
                        if (RbtnPayMode.SelectedIndex == 3)
                        {
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitCard']", Handler.D_en_Act.click);
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='DebitBankName_c']/option[contains(.,'" + DebitBankName_c.SelectedValue + "')]", Handler.D_en_Act.click);
                        }
                        else
                            dObj.Add(Handler.D_en_searchBy.XPath, "//*[@id='NetBank_Name_c']/option[contains(.,'" + DdlEPayBank.SelectedValue + "')]", Handler.D_en_Act.click);
                        // Appending " - " makes the NaturePayment match require the whole code
                        // plus the separator, so "X1" does not select an option starting "X12 - ".
                        epaysection = (epaysection.Trim()) + " - ";
                        dObj.Add(Handler.D_en_searchBy.XPath, "//select[@name='NaturePayment']/option[contains(.,'" + epaysection + "')]", Handler.D_en_Act.click);
                        // The NaturePayment and AssessYear selects are matched by contained text,
                        // and the email and mobile inputs by their input types.
                        dObj.Add(Handler.D_en_searchBy.XPath, "//select[@name='AssessYear']/option[contains(.,'" + AssessmentYear + "')]", Handler.D_en_Act.click);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='TAN']", Handler.D_en_Act.sendkeys_, tanno);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line1']", Handler.D_en_Act.sendkeys_, add1);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line2']", Handler.D_en_Act.sendkeys_, add2);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line3']", Handler.D_en_Act.sendkeys_, add3);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line4']", Handler.D_en_Act.sendkeys_, add4);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='Add_Line5']", Handler.D_en_Act.sendkeys_, add5);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='email' and @name='Add_EMAIL']", Handler.D_en_Act.sendkeys_, emailid);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='number' and @name='Add_MOBILE']", Handler.D_en_Act.sendkeys_, mobileNo);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//select[@name='Add_State']/option[contains(.,'" + (state.ToUpper()) + "')]", Handler.D_en_Act.click, 1, 1);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='number' and @name='Add_PIN']", Handler.D_en_Act.sendkeys_, pinCode);
                        dObj.Add(Handler.D_en_searchBy.XPath, "//input[@type='text' and @name='captchaText']", Handler.D_en_Act.sendkeys_, "");
                        Newtonsoft.Json.JsonSerializerSettings js = new Newtonsoft.Json.JsonSerializerSettings();
                        js.StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml;
                        js.Formatting = Newtonsoft.Json.Formatting.None;
                        js.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
                        returndata = Newtonsoft.Json.JsonConvert.SerializeObject(dObj, js);
                    }
                    extraFunction = "";
                    // Without braces, the inner else pairs with the pay-mode test and the outer
                    // else with isAXleen. Stored login with mode 0 or 1 uses
                    // afterwebdriver_refresh, other modes use runWebdriver with the portal
                    // address, and the captcha route uses runWebdriver with the JSON only.
                    if (isAXleen == "Y")
                        if (FormType == "281" && RbtnPayMode.SelectedIndex <= 1)
                            extraFunction = "afterwebdriver_refresh('"+"',"+returndata+",'" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + "/iec/foportal" + "');";
                        else
                            extraFunction = "runWebdriver('"+"',"+returndata+",'" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + "/iec/foportal" + "');";
                    else
                        extraFunction = "runWebdriver(''," + returndata + ");";
                }
                System.Byte[] bytes1 = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
                string str = Convert.ToBase64String(bytes1);
                // Overrides apply in order: rdCh replaces the script with EPayment, then a null or
                // empty e_minorHead replaces any script with an alert, so the alert takes
                // precedence.
                if (rdCh.Checked)
                    extraFunction = "EPayment( '" + System.Web.HttpUtility.JavaScriptStringEncode(data) + "');";
                if (string.IsNullOrEmpty(e_minorHead))
                    extraFunction = "alert('Type of Payment not selected.');";
                ScriptManager.RegisterStartupScript(
            this,
            this.GetType(),
            "Script1",
            extraFunction,
            true);
            }
            #endregion
            #region Income Tax Trust
            else if (FormType.Equals("TR6"))
            {
                // Index 0 of DdlServices counts as no selection.
                if (DdlServices.SelectedIndex == 0)
                {
                    DivServerResponse.InnerHtml = "Please select atleast one service.";
                    return;
                }
                // usp_srv_CategoryMasterUserDef with QryType 3 returns the category's Code1 and
                // Code2. The first row is read without a count check, and Substring(2) drops the
                // first two characters, so "AB123" becomes "123".
                Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                System.Data.Common.DbCommand Cmd = Db.GetStoredProcCommand("usp_srv_CategoryMasterUserDef");
                Db.AddInParameter(Cmd, "@QryType", System.Data.DbType.Int16, 3);
                Db.AddInParameter(Cmd, "@CategoryId", System.Data.DbType.Int32, Convert.ToInt32(DdlServices.SelectedValue));
                System.Data.DataSet ds = CalriMex.PrideDorDb.ExecuteDataSet(Db, Cmd);
                string majmin = Convert.ToString(ds.Tables[0].Rows[0]["Code1"]).Substring(2);
                string minmin = Convert.ToString(ds.Tables[0].Rows[0]["Code2"]).Substring(2);
                // Assesse_Code is read from ViewState, so it must have been stored on an earlier
                // request of this page.
                Assesse_Code = Convert.ToString(this.ViewState["Assesse_Code"]);

                // The request timeout is raised to int.MaxValue for the Epayment_ServiceTax call
                // and then set back to its earlier value.
                int nTot;
                nTot = Server.ScriptTimeout;
                Server.ScriptTimeout = int.MaxValue;
                // The issuccess and sReason returned by this call decide the final message.
                issuccess = oEpayment.Epayment_ServiceTax(true, Assesse_Code, DdlEPayBank.SelectedItem.Text, majmin, minmin, "", "", "", "", ref sReason, this.Page);
                Server.ScriptTimeout = nTot;
            }
            #endregion
            #region VAT
            else if (FormType == "RJVAT1")
            {
                string extraFunction = "CheckAX1();";
                string data = "";
                string OrganisationName = "";
                // DdlPeriod values 1-12 are months, 13-16 quarters and 17 the whole year. "0"
                // skips all of this and reports "select period from list." from the else at the
                // bottom.
                string Period = DdlPeriod.SelectedValue;
                string RADType = "";
                string fromDate = "";
                string toDate = "";
                if (!Period.Equals("0"))
                {
                    // Single-digit months are padded ("2" becomes "02") for use in the dates and
                    // the period code.
                    if (Period.Length == 1)
                        Period = '0' + Period;
                    string sDate = DdlAssYear.SelectedValue;
                    int assYear, vatperiod;
                    assYear = Convert.ToInt32(sDate);
                    // Months 01-03 fall in the next calendar year of the financial year, so sDate
                    // moves forward by one; the quarter and year cases build their own years.
                    if (Period.Equals("01") || Period.Equals("02") || Period.Equals("03"))
                        sDate = (Convert.ToInt32(DdlAssYear.SelectedValue) + 1).ToString();
                    if (DdlPeriod.SelectedValue.Equals("17"))
                    {
                        // Yearly runs from 01/04 of the selected year to 31/03 of the next. Each
                        // quarter value sets Period to the quarter's first month and builds its
                        // own dates, with the last quarter in the next year.
                        Period = "yearly"; fromDate = "01/04/" + DdlAssYear.SelectedValue; toDate = "31/03/" + (Convert.ToInt32(DdlAssYear.SelectedValue) + 1);
                    }
                    else if (DdlPeriod.SelectedValue.Equals("13"))
                    {
                        Period = "04"; fromDate = "01/04/" + DdlAssYear.SelectedValue; toDate = "30/06/" + DdlAssYear.SelectedValue;
                    }
                    else if (DdlPeriod.SelectedValue.Equals("14"))
                    {
                        Period = "07"; fromDate = "01/07/" + DdlAssYear.SelectedValue; toDate = "30/09/" + DdlAssYear.SelectedValue;
                    }
                    else if (DdlPeriod.SelectedValue.Equals("15"))
                    {
                        Period = "10"; fromDate = "01/10/" + DdlAssYear.SelectedValue; toDate = "31/12/" + DdlAssYear.SelectedValue;
                    }
                    else if (DdlPeriod.SelectedValue.Equals("16"))
                    {
                        Period = "01"; fromDate = "01/01/" + (Convert.ToInt32(DdlAssYear.SelectedValue) + 1); toDate = "31/03/" + (Convert.ToInt32(DdlAssYear.SelectedValue) + 1);
                    }
                    else
                    {
                        // Month dates depend on RblstPeriod: 2 is the whole month, 3 and 4 the
                        // halves split at the 15th, and 5 to 7 the thirds split at the 10th and
                        // 20th. DdlPeriod 2 with year 2023 gives sDate 2024 and 29 days, so
                        // monthly runs 01/02/2024 to 29/02/2024. Other RblstPeriod values leave
                        // the dates empty.
                        vatperiod = Convert.ToInt32(Period); int days; days = DateTime.DaysInMonth(Convert.ToInt32(sDate), vatperiod); string daysString = days.ToString();
                        if (RblstPeriod.SelectedValue.Equals("2"))
                        {
                            fromDate = "01/" + Period + "/" + sDate; toDate = daysString + "/" + Period + "/" + sDate;
                        }
                        else if (RblstPeriod.SelectedValue.Equals("3"))
                        {
                            fromDate = "01/" + Period + "/" + sDate; toDate = "15/" + Period + "/" + sDate;
                        }
                        else if (RblstPeriod.SelectedValue.Equals("4"))
                        {
                            fromDate = "16/" + Period + "/" + sDate; toDate = daysString + "/" + Period + "/" + sDate;
                        }
                        else if (RblstPeriod.SelectedValue.Equals("5"))
                        {
                            fromDate = "01/" + Period + "/" + sDate; toDate = "10/" + Period + "/" + sDate;
                        }
                        else if (RblstPeriod.SelectedValue.Equals("6"))
                        {
                            fromDate = "11/" + Period + "/" + sDate; toDate = "20/" + Period + "/" + sDate;
                        }
                        else if (RblstPeriod.SelectedValue.Equals("7"))
                        {
                            fromDate = "21/" + Period + "/" + sDate; toDate = daysString + "/" + Period + "/" + sDate;
                        }
                    }
                    // Period is then turned into the first month of its quarter: months 4-6 give
                    // "04", 7-9 "07", 10-12 "10" and 1-3 "01". Quarter and year selections keep
                    // the value set above.
                    if (DdlPeriod.SelectedValue.Equals("4") || DdlPeriod.SelectedValue.Equals("5") || DdlPeriod.SelectedValue.Equals("6"))
                        Period = "04";
                    else if (DdlPeriod.SelectedValue.Equals("7") || DdlPeriod.SelectedValue.Equals("8") || DdlPeriod.SelectedValue.Equals("9"))
                        Period = "07";
                    else if (DdlPeriod.SelectedValue.Equals("10") || DdlPeriod.SelectedValue.Equals("11") || DdlPeriod.SelectedValue.Equals("12"))
                        Period = "10";
                    if (DdlPeriod.SelectedValue.Equals("1") || DdlPeriod.SelectedValue.Equals("2") || DdlPeriod.SelectedValue.Equals("3"))
                        Period = "01";

                    // Only pay mode value "3" does anything for RJVAT. Other modes register no
                    // script and end with an empty sReason.
                    if (RbtnPayMode.SelectedValue.Equals("3"))
                    {
                        // RblRVAT index 0 pays from the server. Value "25" calls Epayment_Raj_CST:
                        // payment type index 0 fills the first tax and surcharge pair, and any
                        // other index fills the second. Every other value calls Epayment_Raj with
                        // identical arguments, where index 0 fills the first tax slot, index 1 the
                        // second, and higher indexes send "0" in both.
                        if (RblRVAT.SelectedIndex == 0)//RVAT
                        {
                            if (RbtnApplicable.SelectedValue.Equals("25"))
                                issuccess = oEpayment.Epayment_Raj_CST(OrganisationName, "", "Dealer", DdlAssYear.SelectedValue, Period, fromDate, toDate, DdlEPayBank.SelectedValue,
                                     RbtnTypeofPayment.SelectedIndex == 0 ? txtTaxAmount.Text : "0", RbtnTypeofPayment.SelectedIndex == 0 ? txtSurcharge.Text : "0",
                                     RbtnTypeofPayment.SelectedIndex == 0 ? "0" : txtTaxAmount.Text, RbtnTypeofPayment.SelectedIndex == 0 ? "0" : txtSurcharge.Text,
                                     txtEduCess.Text, txtExcessAmt.Text, txtHEduCess.Text, "", txtInterest.Text, txtPenalty.Text, txtOther.Text, txtTotal.Text, txtCaseNo.Text, txtAssessedBy.Text, this.Page, ref sReason);
                            else if (RbtnApplicable.SelectedValue.Equals("28"))
                                issuccess = oEpayment.Epayment_Raj(OrganisationName, "", "Dealer", DdlAssYear.SelectedValue, Period, fromDate, toDate, DdlEPayBank.SelectedValue,
                                    RbtnTypeofPayment.SelectedIndex == 0 ? txtTaxAmount.Text : "0", RbtnTypeofPayment.SelectedIndex == 1 ? txtTaxAmount.Text : "0",
                                    txtPenalty.Text, txtInterest.Text, txtOther.Text, txtExcessAmt.Text, "", txtSurcharge.Text, txtEduCess.Text, txtHEduCess.Text, txtTotal.Text,
                                     txtCaseNo.Text, txtAssessedBy.Text, this.Page, ref sReason);
                            else
                                issuccess = oEpayment.Epayment_Raj(OrganisationName, "", "Dealer", DdlAssYear.SelectedValue, Period, fromDate, toDate, DdlEPayBank.SelectedValue,
                                    RbtnTypeofPayment.SelectedIndex == 0 ? txtTaxAmount.Text : "0", RbtnTypeofPayment.SelectedIndex == 1 ? txtTaxAmount.Text : "0",
                                    txtPenalty.Text, txtInterest.Text, txtOther.Text, txtExcessAmt.Text, "", txtSurcharge.Text, txtEduCess.Text, txtHEduCess.Text, txtTotal.Text,
                                     txtCaseNo.Text, txtAssessedBy.Text, this.Page, ref sReason);
                        }
                        else
                        {
                            // Otherwise the EGras tool is run from the client. The label joins the
                            // tax kind, chosen by applicable value 25, 28 or 26 with VAT for any
                            // other, with "Advance" for payment type index 0 or "Demand"
                            // otherwise, for example "CST Advance".
                            string tenderasRVAT = "";
                            string GrassUserId = "1";
                            string GrassBelvanex = "1";
                            string GrassDistCode = "1";
                            string GrassUserIdVal = "";
                            string GrassBelvanexVal = "";
                            string GrassDistCodeVal = "";
                            string GrassOfficeCodeVal = "";

                            if (RbtnApplicable.SelectedValue.Equals("25"))
                                tenderasRVAT = "CST ";
                            else if (RbtnApplicable.SelectedValue.Equals("28"))
                                tenderasRVAT = "ETLA ";
                            else if (RbtnApplicable.SelectedValue.Equals("26"))// LOCAL TAX ON HIRE
                                tenderasRVAT = "LTH ";
                            else
                                tenderasRVAT = "VAT ";
                            if (RbtnTypeofPayment.SelectedIndex == 0)
                                tenderasRVAT = tenderasRVAT + "Advance";
                            else
                                tenderasRVAT = tenderasRVAT + "Demand";
                            // RblstPeriod sets the period code and RADType. Quarterly subtracts 12
                            // from DdlPeriod (14 gives "2"), monthly keeps DdlPeriod, values above
                            // 2 send "from~to" dates, and "0" sends code "1" with no RADType.
                            if (RblstPeriod.SelectedValue.Equals("0"))
                                GrassDistCode = "1";
                            else if (RblstPeriod.SelectedValue.Equals("1"))//Quaterly
                            {
                                GrassDistCode = "4"; if (Convert.ToInt32(DdlPeriod.SelectedValue) > 0) RADType = Convert.ToString(Convert.ToInt32(DdlPeriod.SelectedValue) - 12);
                            }
                            else if (RblstPeriod.SelectedValue.Equals("2"))//Monthly
                            {
                                GrassDistCode = "3"; if (Convert.ToInt32(DdlPeriod.SelectedValue) > 0) RADType = DdlPeriod.SelectedValue;
                            }
                            else if (Convert.ToInt32(RblstPeriod.SelectedValue) > 2)//15 days or 10 days
                            {
                                GrassDistCode = "5";
                                RADType = fromDate + "~" + toDate;
                            }
                            Db = new CalriMex.Function.Function().GetDatabaseConnection(61, assYear);
                            System.Data.Common.DbCommand Cmd;
                            // The EGras login values come from the yearly permanent info, with
                            // FormType "A" before 2013 and "Transfer" from then on, or from the
                            // firm-close detail when isTransferToMaster is true.
                            if (!isTransferToMaster())
                            {
                                Cmd = Db.GetStoredProcCommand("usp_rvt_PermanentInfo");
                                Db.AddInParameter(Cmd, "@QryType", System.Data.DbType.Int16, 1);
                                Db.AddInParameter(Cmd, "@ClientId", System.Data.DbType.String, ReqQry["CodeNo"].ToString());
                                Db.AddInParameter(Cmd, "@AssYear", System.Data.DbType.Int32, assYear);
                                if (assYear < 2013) Db.AddInParameter(Cmd, "@FormType", System.Data.DbType.String, "A");
                                else Db.AddInParameter(Cmd, "@FormType", System.Data.DbType.String, "Transfer");
                            }
                            else
                            {
                                Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                                Cmd = Db.GetStoredProcCommand("usp_rvt_FirmCLose_Detail");
                                Db.AddInParameter(Cmd, "@QryType", System.Data.DbType.Int16, 5);
                                Db.AddInParameter(Cmd, "@ClientId", System.Data.DbType.String, ReqQry["CodeNo"].ToString());
                                Db.AddInParameter(Cmd, "@isTransfer", System.Data.DbType.Boolean, true);
                            }
                            System.Data.DataSet ds = CalriMex.PrideDorDb.ExecuteDataSet(Db, Cmd);

                            // Only the first row is read; no row leaves the EGras login values
                            // empty.
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                                GrassUserIdVal = dr["EGrass_UserId"].ToString().Trim();
                                GrassBelvanexVal = dr["EGrass_Belvanex"].ToString().Trim();
                                GrassDistCodeVal = dr["EGrass_District"].ToString().Trim();
                                GrassOfficeCodeVal = dr["EGrass_Office"].ToString().Trim();
                            }
                            // Applicable index above 1 rereads the yearly info with FormType "A".
                            // Index 2 takes LTHNo and index 3 EtlaRegNo as vrn, and higher indexes
                            // keep the earlier vrn.
                            if (RbtnApplicable.SelectedIndex > 1)
                            {
                                Db = new CalriMex.Function.Function().GetDatabaseConnection(61, assYear);
                                Cmd = Db.GetStoredProcCommand("usp_rvt_PermanentInfo");
                                Db.AddInParameter(Cmd, "@QryType", System.Data.DbType.Int16, 1);
                                Db.AddInParameter(Cmd, "@ClientId", System.Data.DbType.String, ReqQry["CodeNo"].ToString());
                                Db.AddInParameter(Cmd, "@AssYear", System.Data.DbType.Int32, assYear);
                                Db.AddInParameter(Cmd, "@FormType", System.Data.DbType.String, "A");
                                ds = CalriMex.PrideDorDb.ExecuteDataSet(Db, Cmd);
                                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    if(RbtnApplicable.SelectedIndex==2)
                                    vrn = ds.Tables[0].Rows[0]["LTHNo"].ToString();
                                    if (RbtnApplicable.SelectedIndex == 3)
                                        vrn = ds.Tables[0].Rows[0]["EtlaRegNo"].ToString();
                                }
                            }

                            // '@~@' record holding the label, the three constant "1" fields, the
                            // period code, RADType, every amount, the bank index, vrn, the type
                            // and applicable values, the RblRVAT index, the case number, the
                            // description, the tendered-to text and the bank value.
                            data = tenderasRVAT + "@~@" + GrassUserId + "@~@" + GrassBelvanex + "@~@" + GrassDistCode + "@~@" + RADType
                                + "@~@" + txtTaxAmount.Text + "@~@" + txtInterest.Text + "@~@" + txtSurcharge.Text + "@~@" + txtEduCess.Text + "@~@" + txtHEduCess.Text + "@~@" + txtExcessAmt.Text + "@~@"
                                + txtPenalty.Text + "@~@" + txtOther.Text + "@~@" + DdlEPayBank.SelectedIndex + "@~@" + vrn + "@~@" + RbtnTypeofPayment.SelectedValue
                                + "@~@" + RbtnApplicable.SelectedValue + "@~@" + RblRVAT.SelectedIndex + "@~@" + txtCaseNo.Text + "@~@" + txtAssessedBy.Text + "@~@" + txtToWhomeTendered.Text
                                + "@~@" + DdlEPayBank.SelectedValue;
                            // Login parameter: a leading "ER3" marker, then the EGras user id,
                            // belvanex value, year, district and office.
                            string egrasLogin = ("ER3@~@") + GrassUserIdVal + "@~@" + GrassBelvanexVal + "@~@" + assYear + "@~@" + GrassDistCodeVal + "@~@" + GrassOfficeCodeVal;
                            Byte[] bytes1 = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
                            string str = Convert.ToBase64String(bytes1);
                            // As in MPVAT, non-ASCII characters become '?' before the record is
                            // base64-encoded.
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(data);
                            string encodedData = Convert.ToBase64String(bytes);

                            // The script relies on err and objCOUtil being defined by the page's
                            // own script. RunAutoUtil runs only when err is false and Version is
                            // at least 29; otherwise an alert asks the user to register a newer
                            // control. EGras() is called in every case.
                            extraFunction
                                = extraFunction
                                 + "if(!err){if (objCOUtil.Version >= 29) {objCOUtil.RunAutoUtil('"
              + str
              + "','Epayment_New','"
              + System.Web.HttpUtility.JavaScriptStringEncode(egrasLogin)
              + "',0,'','EGras.txt','"
              + encodedData
            + "');} else {alert('please register new calrimex.ocx,Link is given on switchboard page(Main page of Calrimex). installed version is older.' + objCOUtil.Version ); }} else {alert('please register new calrimex.ocx');}  EGras();";

                            ScriptManager.RegisterStartupScript(
                       this,
                       this.GetType(),
                       "Script1",
                       extraFunction,
                       true);
                            // The grid is refreshed with fillEditGrid(true) after the script is
                            // registered.
                            fillEditGrid(true);
                        }
                    }
                }
                else
                {
                    sReason = "select period from list.";
                    DivServerResponse.InnerHtml = "select period from list.";
                    return;
                }
            }
            #endregion
            #region UPVAT
            else if (FormType == "UPVAT1")
            {
                string strFinal = "";
                string vat_f_l_t = "";
                // UPVAT reads its year and client id from Session, and a missing AssYear makes
                // ToString throw. The lookup query is parameterized by client id.
                string AssessYear = System.Web.HttpContext.Current.Session["AssYear"].ToString();
                Microsoft.Practices.EnterpriseLibrary.Data.Database upVATdb = new CalriMex.Function.Function().GetDatabaseConnection(62, Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"]));
                System.Data.Common.DbCommand upCmd = upVATdb.GetSqlStringCommand("SELECT LoginPan, LoginTin, EpayBelvanex FROM tbl_upvt_PermanentInfo WHERE ClientId=@ClientId");
                upVATdb.AddInParameter(upCmd, "@ClientId", DbType.String, Convert.ToString(System.Web.HttpContext.Current.Session["ClientId"]));
                DataSet DsPermaInfo = CalriMex.PrideDorDb.ExecuteDataSet(upVATdb, upCmd);

                // LoginTin fills vat_f_l_t and EpayBelvanex fills strFinal, each only when present
                // and non-blank; otherwise they stay empty.
                if (DsPermaInfo != null && DsPermaInfo.Tables.Count > 0 && DsPermaInfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = DsPermaInfo.Tables[0].Rows[0];

                    if (dr["LoginPan"] != null && dr["LoginPan"] != DBNull.Value && dr["LoginPan"].ToString().Trim() != "")
                        dr["LoginPan"].ToString();
                    if (dr["LoginTin"] != null && dr["LoginTin"] != DBNull.Value && dr["LoginTin"].ToString().Trim() != "")
                        vat_f_l_t = dr["LoginTin"].ToString();
                    if (dr["EpayBelvanex"] != null && dr["EpayBelvanex"] != DBNull.Value && dr["EpayBelvanex"].ToString().Trim() != "")
                        strFinal = dr["EpayBelvanex"].ToString();
                }


                // data starts as "CheckAX1();" and has the client check appended further down.
                string data = "CheckAX1();";
                string typ = FormType;

                // Every amount slot starts at "0", so the fixed-length record below has all
                // positions even when only one group is filled.
                string hatcst_demand = "0";
                string pathkarvat_demand = "0";
                string bdcst_demand = "0";
                string intcst_int = "0";
                string intcst_cess = "0";
                string hatcst_advance = "0";
                string pathkarvat_advance = "0";
                string hatvat_advance = "0";
                string bdvat_demand = "0";
                string bdcst_advance = "0";
                string intvat_pen = "0";
                string intvat_int = "0";
                string etla_demand = "0";
                string hatvat_demand = "0";
                string bcdvat_demand = "0";
                string bddemand_cess = "0";
                string bddemand_pen = "0";
                string bddemand_interest = "0";
                string intvat_cess = "0";
                string intvat_oth = "0";
                // totamt packs the inputs into positions: 0 applicable value, 1 empty, 2 tax, 3
                // interest, 4 surcharge, 5 other, 6 education cess, 7 penalty, 8 higher cess, 9
                // period. A comma typed into any box shifts every later position.
                string totamt=RbtnApplicable.SelectedValue + ",," + txtTaxAmount.Text + ","+ txtInterest.Text+ "," + txtSurcharge.Text + "," + txtOther.Text + "," + txtEduCess.Text + "," + txtPenalty.Text + "," + txtHEduCess.Text + ","+DdlPeriod.SelectedValue;

                string[] upvattva = totamt.Split(',');
                // Applicable value 10, 11, 12 or 13 decides which slots receive which positions.
                // For 10, hatcst_demand takes the tax, intcst_int the interest and intcst_cess the
                // penalty. Any other value leaves every slot at "0", and a non-numeric amount
                // makes Convert.ToDecimal throw.
                if (upvattva[0] == "10")
                {
                    hatcst_demand = upvattva[2];
                    pathkarvat_demand = upvattva[4];
                    bdcst_demand = upvattva[6];
                    intcst_int = upvattva[3];
                    intcst_cess = upvattva[7];
                    decimal ToallTax = Convert.ToDecimal(hatcst_demand) + Convert.ToDecimal(pathkarvat_demand) + Convert.ToDecimal(bdcst_demand) + Convert.ToDecimal(intcst_int) + Convert.ToDecimal(intcst_cess);
                }
                else if (upvattva[0] == "11")
                {
                    hatcst_advance = upvattva[2];
                    pathkarvat_advance = upvattva[4];
                    hatvat_advance = upvattva[8];

                    bdvat_demand = upvattva[6];
                    bdcst_advance = upvattva[3];
                    intvat_pen = upvattva[7];
                    intvat_int = upvattva[5];

                    decimal ToallTax = Convert.ToDecimal(hatcst_advance) + Convert.ToDecimal(pathkarvat_advance) + Convert.ToDecimal(hatvat_advance) + Convert.ToDecimal(bdvat_demand) + Convert.ToDecimal(bdcst_advance) + Convert.ToDecimal(intvat_pen) + Convert.ToDecimal(intvat_int);
                }
                else if (upvattva[0] == "13")
                {
                    etla_demand = upvattva[2];
                    decimal ToallTax = Convert.ToDecimal(etla_demand);
                }
                else if (upvattva[0] == "12")
                {
                    hatvat_demand = upvattva[2];
                    bcdvat_demand = upvattva[4];

                    bddemand_cess = upvattva[8];
                    bddemand_pen = upvattva[7];
                    bddemand_interest = upvattva[3];
                    intvat_cess = upvattva[6];
                    intvat_oth = upvattva[5];
                    decimal ToallTax = Convert.ToDecimal(hatvat_demand) + Convert.ToDecimal(bcdvat_demand) + Convert.ToDecimal(bddemand_cess) + Convert.ToDecimal(bddemand_pen) + Convert.ToDecimal(bddemand_interest) + Convert.ToDecimal(intvat_cess) + Convert.ToDecimal(intvat_oth);
                }
                // Period type "3" is the default for months 1-12. Values 13-16 give type "2" with
                // the value lowered by 12 (15 becomes "3"), and 17 gives type "1" with an empty
                // value. A non-numeric period makes Convert.ToInt32 throw.
                string PERIODTYPE = "3";
                if (Convert.ToInt32(upvattva[9]) > 12 && Convert.ToInt32(upvattva[9]) < 17)
                {
                    PERIODTYPE = "2";
                    upvattva[9]=upvattva[9] = Convert.ToString(Convert.ToInt32(upvattva[9]) - 12);
                }
                if (Convert.ToInt32(upvattva[9]) == 17)
                {
                    PERIODTYPE = "1";
                    upvattva[9] = "";
                }

                // The record starts with an empty field and holds vat_f_l_t twice, strFinal, two
                // empty fields, the year, the period type and value, the bank index and the twenty
                // amount slots. It ends with a separator.
                string sendData = "@~@" + vat_f_l_t + "@~@" + strFinal + "@~@@~@@~@" + AssessYear + "@~@" + PERIODTYPE + "@~@" + upvattva[9] + "@~@" + vat_f_l_t + "@~@" +
                    DdlEPayBank.SelectedIndex + "@~@" + hatcst_demand + "@~@" + pathkarvat_demand + "@~@" + bdcst_demand + "@~@" + intcst_int +
                "@~@" + intcst_cess + "@~@" + hatcst_advance + "@~@" + pathkarvat_advance + "@~@" + hatvat_advance + "@~@" + bdvat_demand
                + "@~@" + bdcst_advance + "@~@" + intvat_pen + "@~@" + intvat_int + "@~@" + etla_demand + "@~@" + hatvat_demand + "@~@" + bcdvat_demand + "@~@"
                    + bddemand_cess + "@~@" + bddemand_pen + "@~@" + bddemand_interest + "@~@" + intvat_cess + "@~@" + intvat_oth + "@~@";


                // Same base64 embedding of Epayment_New.exe as the other paths; the record is
                // base64 of its ASCII bytes.
                Byte[] bytes1 = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
                string str = Convert.ToBase64String(bytes1);
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(sendData);
                string encodedData = Convert.ToBase64String(bytes);

                // Same client check as the RJVAT path, with the form name as the parameter and
                // UP_EPayment.txt as the file name; no EGras() call follows.
                data = data
                    + "if(!err){if (objCOUtil.Version >= 29) {objCOUtil.RunAutoUtil('"
    + str
    + "','Epayment_New','"
    + typ
    + "',0,'','UP_EPayment.txt','"
    + encodedData
    + "');} else {alert('please register new calrimex.ocx,Link is given on switchboard page(Main page of Calrimex). installed version is older.' + objCOUtil.Version ); }} else {alert('please register new calrimex.ocx');}";

                ScriptManager.RegisterStartupScript(
                this,
                this.GetType(),
                "Script1",
                data,
                true);

            }

            #endregion
            // Branches that returned earlier never reach this. Otherwise, unless a server-side
            // call succeeded, sReason replaces DivServerResponse, which empties it on paths that
            // set no reason.
            if (!issuccess)
                DivServerResponse.InnerHtml = sReason;
        }
    }
}
