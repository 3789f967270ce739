/*
 * Serves an auditor master-record page that both renders an edit form and answers small
 * query-string requests with plain-text bodies. Page_Load first checks a series of request modes:
 * an import-code redirect, a state-code lookup, DSC retrieval, saving security answers, a tool
 * download as Base64, and a numeric dispatch for DSC status and membership checks. Each mode
 * writes its body and ends the response. Otherwise it checks the session user, decrypts the query
 * string into Q to find the auditor ID, and on first load fills the state list and the form from
 * usp_Mst_AuditorInfo. BtnOK_Click validates and saves through the same procedure. The other
 * buttons clear bTran so that the save skips its redirect, then do their own navigation or reload.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using CalriMex.CommFunctions;
using CalriMex.ClientCreation;
using System.IO;
using Newtonsoft.Json;
using System.Text;

public partial class Master_Forms_AuditorsDetail : System.Web.UI.Page
{
    /// <summary>
    /// Created at the start of every request in Page_Load; callers check its LastError after each
    /// call to detect a failed query.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Created with argument 2 before any query-string encryption or decryption; FillValues and the
    /// save path use the instance set in Page_Load.
    /// </summary>
    frontEndFunctions frn;
    /// <summary>
    /// Set from Session["userid"]; stays 0 in offline mode, where a zero user ID is allowed.
    /// </summary>
    int UserId;
    /// <summary>
    /// Result of the last save in BtnOK_Click; Button2_Click and Button3_Click read it afterwards
    /// to see whether the save succeeded.
    /// </summary>
    int res;
    /// <summary>
    /// Decrypted query-string values; stays empty when the request has no query string.
    /// BtnCancel_Click and BtnOK_Click look up exitform here.
    /// </summary>
    NameValueCollection Q = new NameValueCollection();
    /// <summary>
    /// True means a successful save redirects away; handlers that chain further work set it to
    /// false before calling BtnOK_Click.
    /// </summary>
    bool bTran = true;

    CalriMex.CoUserSettings csU;
    CalriMex.CoUserSettings.seTtings sUserSet;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();

        if (Request.QueryString["CodeNo"] != null)
        {
            // Looks up the auditor ID for an import code using query type 808, then redirects with
            // an encrypted AuditNo so the page reopens in normal edit mode.
            string __AuditID = dcn.ExecSclrQry("usp_Mst_AuditorInfo", "@Qtype~@ImportCode", 808, Request.QueryString["CodeNo"].ToString());
            if (dcn.LastError != null)
            {
                // Shows the error text in an alert and replaces the location with the auditor
                // list; return stops the rest of the load.
                ClientScript.RegisterStartupScript(GetType(), "js_error", "alert('" + dcn.LastError + "'); window.location.replace('AuditorsList.aspx');", true);
                return;
            }
            else
            {
                frn = new frontEndFunctions(2);

                int ClientId = 0;
                // A non-numeric or empty scalar leaves ClientId at 0. For example, "" becomes
                // AuditNo=0, which fails the later > 0 check, so the page opens with no record
                // loaded.
                int.TryParse(__AuditID, out ClientId);

                string __tmpURL = frn.FQSEncrypt("AuditNo=" + ClientId + "");
                Response.Redirect("AuditorsDetail.aspx?" + __tmpURL);
                return;
            }
        }
        // Returns the state code for a state name as the whole response. This branch runs before
        // the session check.
        if (Request.QueryString["GetStateCode"] != null && Request.QueryString["GetStateCode"].ToString() == "Y")
        {
            // Clearing the buffer and calling End means the body holds only the written value and
            // no page markup is rendered.
            Response.Flush(); Response.Clear();
            Response.Write(dcn.ExecSclrQryText(@"SELECT StateCode FROM tblStateMaster WHERE StateName = '" + SqlText(Request.QueryString["StateName"]) + @"'"));
            Response.End();
        }
        // Only answers when a session user exists; writes the PFX and password pair built by
        // GetDSCByPan.
        if (Request.QueryString["GetDSC"] != null && Request.QueryString["GetDSC"].ToString() == "Y" && Session["userid"] != null)
        {
            Response.Flush(); Response.Clear();
            Response.Write(GetDSCByPan(Request.QueryString["Pan"].ToString()));
            Response.End();
        }
        if (Request.QueryString["SavePrivate"] != null && Request.QueryString["SavePrivate"].ToString() == "Y" && Session["userid"] != null)
        {
            var __SQLStr = new System.Text.StringBuilder();
            // Text values go through SqlText and numeric ones through SqlNumber, so a non-numeric
            // AuditNo becomes 0. The body is empty on success or holds the database error.
            __SQLStr.AppendFormat("UPDATE tbl_mst_AuditorInfo SET RegPassword = '{0}', PriQueVal = {1}, PriQueAns = '{2}', SecQueVal = {3}, SecQueAns = '{4}' WHERE AuditorId = {5}",
                                SqlText(Request.QueryString["RegPassword"].ToString()),
                                SqlNumber(Request.QueryString["PriQueVal"].ToString()), SqlText(Request.QueryString["PriQueAns"].ToString()),
                                SqlNumber(Request.QueryString["SecQueVal"].ToString()), SqlText(Request.QueryString["SecQueAns"].ToString()),
                                SqlNumber(Request.QueryString["AuditNo"].ToString()));
            dcn.ExecNonQryText(__SQLStr.ToString());
            Response.Flush(); Response.Clear();
            if (dcn.LastError != null) Response.Write(dcn.LastError);
            else Response.Write("");
            Response.End();
        }
        if (Request.QueryString["GetTool"] != null)
        {
            // Y, T and R each map to one executable under the application root. Any other GetTool
            // value falls through to normal page processing.
            if (Request.QueryString["GetTool"].ToString() == "Y" || Request.QueryString["GetTool"].ToString() == "T" || Request.QueryString["GetTool"].ToString() == "R")
            {
                string __filePath = "";
                if (Request.QueryString["GetTool"].ToString() == "Y")
                {
                    __filePath = Server.MapPath("~/QuareVex/QuareVexTool.exe");
                }
                else if (Request.QueryString["GetTool"].ToString() == "T")
                {
                    __filePath = Server.MapPath("~/Tax/ITAutoUtility.exe");
                }
                else if (Request.QueryString["GetTool"].ToString() == "R")
                {
                    __filePath = Server.MapPath("~/CompuRoc/CompuRocTool.exe");
                }
                string __strRetVal = "";
                // A missing file yields an empty body rather than an error.
                if (System.IO.File.Exists(__filePath))
                {
                    __strRetVal = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(__filePath));
                }
                Response.Flush(); Response.Clear();
                Response.Write(__strRetVal);
                Response.End();
            }
        }

        if (Request.QueryString["dispatch"] != null)
        {
            string __resp = "";
            // 201 returns signing-authority DSC status with a numeric prefix, 203 returns the
            // status HTML without a prefix, and 420 checks membership-number duplicates. Any other
            // code writes an empty body. No session check is made here.
            if (Request.QueryString["dispatch"].ToString() == "201")
            {
                __resp = GetDSCInfo(Request.QueryString["data"].ToString());
            }
            else if (Request.QueryString["dispatch"].ToString() == "203")
            {
                __resp = GetDSCMapInfo(Request.QueryString["data"].ToString());
            }
            else if (Request.QueryString["dispatch"].ToString() == "420")
            {
                __resp = ValidateMembershipNumber();
            }

            Response.Flush(); Response.Clear();
            Response.Write(__resp);
            Response.End();
        }
        // From here on is the normal page path. Key handling and PAN and digit masks are applied
        // on every request, including postbacks.
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        frn.SetPanValidBox(txtPAN);
        frn.SetPanValidBox(txtAuditorPan);
        frn.SetDigitText(txtMembershipNo);

        if (!IsPostBack)
        {
            frontEndFunctions frn1 = new frontEndFunctions();
            frn1.SetDateText(this.txtBirthDate);
            frn1.SetDateText(this.txtEnrollmentDate);
            frn1.SetDateText(this.txtCOPEnrollmentDate);
            
            FillState();
        }

        // A missing session user is sent to the start page. A user ID of 0 is accepted only when
        // SoftType is OFFLINE, which leaves UserId at 0.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else
        {
            if (System.Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = System.Convert.ToInt32(Session["userid"]);
            }
            else
            {
                if (Session["SoftType"] == null || (Session["SoftType"].ToString() != "OFFLINE"))
                {
                    Response.Redirect("~//Default.aspx");
                }
            }
        }

        csU = new CalriMex.CoUserSettings();
        sUserSet = new CalriMex.CoUserSettings.seTtings();
        // In offline mode this loads settings for user 0.
        sUserSet = csU.getUserSetting(UserId);

        if (Request.QueryString.ToString() != "")
        {
            // Any non-empty query string is decrypted into Q. Convert.ToInt32 throws if AuditNo is
            // present but not numeric.
            Q = frn.FQSDecrypt(Request.QueryString);
            if (Q["AuditNo"] != null)
                if (System.Convert.ToInt32(Q["AuditNo"]) > 0)
                {
                    HdnAuditID.Value = Q["AuditNo"];
                    if (!IsPostBack) FillValues();
                    btnImport.Visible = false;
                }
        }
        // Defaults the status list to its second item when nothing is selected on first load.
        if (!IsPostBack && RbtnAssStatus.SelectedIndex < 0) RbtnAssStatus.SelectedIndex = 1;
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null into
    /// an empty string; for example O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Emits the value only if it parses as a long, otherwise "0"; for example "-5" stays "-5" and
    /// "12a" becomes "0".
    /// </summary>
    private static string SqlNumber(string value)
    {
        long __num;
        return long.TryParse(value, out __num) ? __num.ToString() : "0";
    }

    /// <summary>
    /// Counts non-deleted auditors sharing the membership number, excluding the given auditorId,
    /// and also matching the firm PAN when one is sent. With auditorId 0 every existing record is
    /// compared. It returns "Sucess" only when the count text is exactly "0".
    /// </summary>
    private string ValidateMembershipNumber()
    {
        string __Mno = Request.QueryString["MemberNo"].ToString().Trim();
        string __auditorId = Request.QueryString["auditorId"].ToString().Trim();
        string __firmPan = Request.QueryString["firmPan"].ToString().Trim();
        string __rValue = string.Empty;

        if (__firmPan == string.Empty)
        {
            __rValue = dcn.ExecSclrQryText("SELECT COUNT(AuditorID) FROM tbl_mst_AuditorInfo WHERE IsNull(is_deleted,0) = 0 And MembershipNo = '" + SqlText(__Mno) + "' And AuditorID <> " + SqlNumber(__auditorId));
        }
        else
        {
            __rValue = dcn.ExecSclrQryText("SELECT COUNT(AuditorID) FROM tbl_mst_AuditorInfo WHERE IsNull(is_deleted,0) = 0 And MembershipNo = '" + SqlText(__Mno) + "' And Pan = '" + SqlText(__firmPan) + "' And AuditorID <> " + SqlNumber(__auditorId));
        }

        // A database error is reported with the same E01~ prefix as a duplicate, so the caller
        // sees both as failures.
        if (dcn.LastError != null) return "E01~" + dcn.LastError;

        if (__rValue == "0") return "Sucess";
        else return "E01~Membership Number already exists !";
    }
    /// <summary>
    /// Binds the second column of the state list as both display text and value, so the selected
    /// value is the state name; GetStateCode looks codes up by that name.
    /// </summary>
    private void FillState()
    {
        CalriMex.Function.Function oFH = new CalriMex.Function.Function();
        System.Data.DataTable Result = new System.Data.DataTable();
        Result = oFH.ReturnStateList();
        System.Data.DataView view = Result.DefaultView;
        this.txtState.DataTextField = Result.Columns[1].ColumnName;
        this.txtState.DataValueField = Result.Columns[1].ColumnName;
        this.txtState.DataSource = view;
        this.txtState.DataBind();
    }
    private void FillValues()
    {
        // Loads the first row of query type 1 for the ID in HdnAuditID. If no row comes back, the
        // ID is reset to "0", which Button2_Click and Button3_Click treat as a new record.
        System.Data.DataSet Ds = dcn.FillDataset("usp_Mst_AuditorInfo", "@Qtype~@AuditorId", 1, HdnAuditID.Value);
        if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
        {
            System.Data.DataRow Dr = Ds.Tables[0].Rows[0];
            txtName.Text = Dr["Name"].ToString();
            txtAddress.Text = Dr["Address"].ToString();
            txtDesig.Text = Dr["Capacity"].ToString();
            txtMembershipNo.Text = Dr["MembershipNo"].ToString();
            txtCOPNo.Text = Dr["COPNo"].ToString();
            txtPAN.Text = Dr["PAN"].ToString();
            txtAuditorPan.Text = Dr["AuditorPan"].ToString();
            hdnPAN_belvanex.Value = Dr["PAN_belvanex"].ToString();
            txtPhone.Text = Dr["Phone"].ToString();
            txtPlace.Text = Dr["Place"].ToString();
            txtSignInfo.Text = Dr["SigningName"].ToString();
            //For UDIN
            txtUDINid.Text = txtMembershipNo.Text;
            hdnUDINBelvanex.Value = Dr["UDIN_Belvanex"].ToString();

            txtSignInfo_MiddleName.Text = Dr["SigningMiddleName"] + "";
            txtSignInfo_LastName.Text = Dr["SigningLastName"] + "";
            // Dates are shown as dd-MMM-yyyy, for example 5 March 2020 as 05-Mar-2020; a database
            // null leaves the box unchanged.
            if (Dr["SigningDOB"] != System.DBNull.Value) txtBirthDate.Text = System.Convert.ToDateTime(Dr["SigningDOB"]).ToString("dd-MMM-yyyy");
            txtAuditRegNo.Text = Dr["Registration"].ToString();
            // A DataRow returns DBNull.Value rather than null for a database null, so these checks
            // pass for any existing column and ToString turns a null value into an empty string.
            if (Dr["Category"] != null)
            {
                frn.findcombovalue(DdlCategory, Dr["Category"].ToString(), true);
            }
            if (Dr["FirmType"] != null)
            {
                frn.findcombovalue(DdlFirmType, Dr["FirmType"].ToString(), true);
            }
            // Runs after the firm type is selected, so it tests the value just loaded from the
            // row.
            if (DdlFirmType.Text != "Chartered Accountant")
            {
                txtUDINid.Text = hdnUDINBelvanex.Value = string.Empty;
            }
            // The "1" fallback applies only when the indexer returns null.
            frn.findcombovalue(RbtnAssStatus, (Dr["AssStatus"] != null ? Dr["AssStatus"].ToString() : "1"), true);
            if (Dr["city"] != null)
            {
                txtCity.Text = Dr["city"].ToString();
            }
            if (Dr["state"] != null)
            {
                txtState.Text = Dr["state"].ToString();
            }
            if (Dr["country"] != null)
            {
                txtCountry.Text = Dr["country"].ToString();
            }
            if (Dr["postOffice"] != null)
            {
                txtPostOffice.Text = Dr["postOffice"].ToString();
            }
            if (Dr["pin"] != null)
            {
                txtPin.Text = Dr["pin"].ToString();
            }

            if (Dr["mail"] != null)
            {
                txtMail.Text = Dr["mail"].ToString();
            }
            if (Dr["LandLineSTD"] != null)
            {
                txtLandLineSTD.Text = Dr["LandLineSTD"].ToString();
            }
            if (Dr["LandLineNumber"] != null)
            {
                txtLandLine.Text = Dr["LandLineNumber"].ToString();
            }
            if (Dr["FaxSTD"] != null)
            {
                txtFaxSTD.Text = Dr["FaxSTD"].ToString();
            }
            if (Dr["FaxNumber"] != null)
            {
                txtFax.Text = Dr["FaxNumber"].ToString();
            }
            if (Dr["AlternateMobileNumber"] != null)
            {
                txtPhoneAlternate.Text = Dr["AlternateMobileNumber"].ToString();
            }
            if (Dr["RoadStreet"] != null)
            {
                txtRoadStreet.Text = Dr["RoadStreet"].ToString();
            }
            if (Dr["SignatureData"] != null)
            {
                certificationChain.Value = Dr["SignatureData"].ToString();
            }
            if (Dr["MailAddress1"] != null)
            {
                txtMailAlternate.Text = Dr["MailAddress1"].ToString();
            }
            if (Dr["AadhaarNo"] != null)
            {
                txtAuditorAadhaar.Text = Dr["AadhaarNo"].ToString();
            }
            if (Dr["EnrollmentDate"] != System.DBNull.Value) txtEnrollmentDate.Text = System.Convert.ToDateTime(Dr["EnrollmentDate"]).ToString("dd-MMM-yyyy");
            if (Dr["COPEnrollDate"] != System.DBNull.Value) txtCOPEnrollmentDate.Text = System.Convert.ToDateTime(Dr["COPEnrollDate"]).ToString("dd-MMM-yyyy");
            // The stored password goes into a hidden field, while saves send txtPassword.
            if (Dr["RegPassword"] != System.DBNull.Value) hdnPassword.Value = Dr["RegPassword"].ToString();
            if (Dr["PriQueVal"] != System.DBNull.Value) cboPriQue.SelectedValue = Dr["PriQueVal"].ToString();
            if (Dr["PriQueAns"] != System.DBNull.Value) txtPriAns.Text = Dr["PriQueAns"].ToString();
            if (Dr["SecQueVal"] != System.DBNull.Value) cboSecQue.SelectedValue = Dr["SecQueVal"].ToString();
            if (Dr["SecQueAns"] != System.DBNull.Value) txtSecAns.Text = Dr["SecQueAns"].ToString();
            if (Dr["RegUserId"] != System.DBNull.Value) txtUserId.Text = Dr["RegUserId"].ToString();

            if (Dr["PrimMobBelong"] != null)
            {
                frn.findcombovalue(DdlPrimMobBelong, Dr["PrimMobBelong"].ToString(), true);
            }
            if (Dr["SecMobBelong"] != null)
            {
                frn.findcombovalue(DdlSecMobBelong, Dr["SecMobBelong"].ToString(), true);
            }
            if (Dr["PrimMailBelong"] != null)
            {
                frn.findcombovalue(DdlPrimMailBelong, Dr["PrimMailBelong"].ToString(), true);
            }
            if (Dr["SecMailBelong"] != null)
            {
                frn.findcombovalue(DdlSecMailBelong, Dr["SecMailBelong"].ToString(), true);
            }
        }
        else
        {
            HdnAuditID.Value = "0";
        }
    }
    /// <summary>
    /// Returns an HTML snippet: a default "no DSC" message with a link that runs moveToDSC(). It is
    /// replaced by a linked message with the expiry date when the PAN's row has PFX data. Any
    /// exception replaces the snippet with the exception message.
    /// </summary>
    private string GetDSCMapInfo(string Pan)
    {
        string __RetVal = "No DSC Link with PAN : <span style='color:red; text-transform: uppercase; letter-spacing: 0px; padding-right: 8px'><b>" + System.Web.HttpUtility.HtmlEncode(Pan) + "</b></span>Dsc can be linked through <a href='#' onclick='moveToDSC();'>DSC Management</a>";
        try
        {
            ClientCreation _clientCreation = new ClientCreation();
            System.Data.DataRow Dr = _clientCreation.GetDSCFileDro(Pan);
            if (Dr != null)
            {
                if (Dr["pfxdata"] != System.DBNull.Value)
                {
                    __RetVal = "Dsc linked with PAN : <span style='color:green; text-transform: uppercase; letter-spacing: 0px; padding-right: 8px'><b>" + Pan + "</b></span>" +
                        " Expiry date : <span style='color:green'><b>" + System.Convert.ToDateTime(Dr["PfxExpiryDt"].ToString()).ToString("dd-MMM-yyyy") + "</b></span>";
                }
            }
        }
        catch (Exception ex)
        {
            __RetVal = ex.Message;
        }
        return __RetVal;
    }
    /// <summary>
    /// Same lookup as GetDSCMapInfo, but the result is prefixed 0~ for no DSC, 1~ for linked, or 2~
    /// when an exception occurred. The no-DSC link points straight to the DSC management page.
    /// </summary>
    private string GetDSCInfo(string Pan)
    {
        string __RetVal = "0~No DSC Link with Signing Authority PAN : <span style='color:red; text-transform: uppercase; letter-spacing: 0px; padding-right: 8px'><b>" + System.Web.HttpUtility.HtmlEncode(Pan) + "</b></span>Dsc can be linked through <a href='../../Master/Dsc/DscManagement.aspx' >DSC Management</a>";
        try
        {
            ClientCreation _clientCreation = new ClientCreation();
            System.Data.DataRow Dr = _clientCreation.GetDSCFileDro(Pan);
            if (Dr != null)
            {
                if (Dr["pfxdata"] != System.DBNull.Value)
                {
                    __RetVal = "1~Dsc linked with Signing Authority PAN : <span style='color:green; text-transform: uppercase; letter-spacing: 0px; padding-right: 8px'><b>" + Pan + "</b></span>" +
                        " Expiry date : <span style='color:green'><b>" + System.Convert.ToDateTime(Dr["PfxExpiryDt"].ToString()).ToString("dd-MMM-yyyy") + "</b></span>";
                }
            }
        }
        catch (Exception ex)
        {
            __RetVal = "2~" + ex.Message;
        }
        return __RetVal;
    }
    /// <summary>
    /// Returns Base64 PFX bytes and the Base64 of the ASCII password joined by "#@#"; for example,
    /// password "abc" contributes "YWJj". It returns empty when there is no row, no PFX data, or no
    /// password. Exceptions are not caught here.
    /// </summary>
    private string GetDSCByPan(string __sPan)
    {
        string __strRetVal = "", __pfxPassword = "";

        ClientCreation _clientCreation = new ClientCreation();
        System.Data.DataRow Dr = _clientCreation.GetDSCFileDro(__sPan);
        if (Dr != null)
        {
            if (Dr["pfxdata"] != System.DBNull.Value)
            {
                __strRetVal = System.Convert.ToBase64String((Byte[])Dr["pfxdata"]);
                if (__strRetVal.Length > 0)
                {
                    if (Dr["pfxpwd"] != System.DBNull.Value && Dr["pfxpwd"] != null && Dr["pfxpwd"].ToString().Length > 0)
                    {
                        __pfxPassword = System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(Dr["pfxpwd"].ToString()));
                        __strRetVal = __strRetVal + "#@#" + __pfxPassword;
                    }
                    else
                    {
                        __strRetVal = "";
                    }
                }
            }
        }
        return __strRetVal;
    }
    /// <summary>
    /// Name is required only for category "2", and the membership number is always required. For
    /// the signing person, any one of first, middle or last name is enough.
    /// </summary>
    private bool isValidate()
    {
        if (DdlCategory.SelectedValue.Equals("2"))
        {
            if (txtName.Text.Trim() == "") return MsgBx("Enter Name");
        }
        if (string.IsNullOrEmpty(txtMembershipNo.Text.Trim()))
        {
            return MsgBx("Enter Membership No");
        }
        if ((txtSignInfo.Text.Trim() + txtSignInfo_MiddleName.Text.Trim() + txtSignInfo_LastName.Text.Trim()).Length == 0) return MsgBx("Enter Signing Person Name");
        return true;
    }

    /// <summary>
    /// Returns false so validators can return its result directly. The script key is ClientID, so
    /// only the first message registered in a request is emitted.
    /// </summary>
    private bool MsgBx(string Msg)
    {
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "setTimeout(\"alert('" + Msg + "')\", 200);", true); return false;
    }
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        // Exit target precedence: the plain query-string exitform, then the decrypted one, then
        // the auditor list.
        if (Request.QueryString["exitform"] != null) Response.Redirect(Request.QueryString["exitform"]);
        else if (Q["exitform"] != null) Response.Redirect(Q["exitform"]);
        else Response.Redirect("~/Master/Forms/AuditorsList.aspx");
    }
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        if (isValidate())
        {
            if (RbtnAssStatus.SelectedItem == null) RbtnAssStatus.SelectedIndex = 1;

            // Empty date boxes are sent as DBNull; non-empty ones are passed as text for the
            // procedure to convert.
            object __BirthDate = System.DBNull.Value;
            if (txtBirthDate.Text.Trim() != "") __BirthDate = txtBirthDate.Text;

            object __EnrollmentDate = System.DBNull.Value;
            if (txtEnrollmentDate.Text.Trim() != "") __EnrollmentDate = txtEnrollmentDate.Text;

            object __COPEnrollmentDate = System.DBNull.Value;
            if (txtCOPEnrollmentDate.Text.Trim() != "") __COPEnrollmentDate = txtCOPEnrollmentDate.Text;

            // Values are positional and must stay in the same order as the tilde-separated
            // parameter names. Query type 2 saves the record for HdnAuditID.
            res = dcn.ExecNonQry(
                "usp_Mst_AuditorInfo",
                "@QType~@AuditorId~@Name~@SigningName~@Capacity~@MembershipNo~@COPNo~@Address~@Place~@Phone~@PAN~@Other1~@Registration~@city~@state~@country~@pin~@mail~@category~@FirmType~@AssId~@AssStatus~@SigningMiddleName~@SigningLastName~@SigningDOB~@MailAddress1~@LandLineSTD~@LandLineNumber~@FaxSTD~@FaxNumber~@AlternateMobileNumber~@RoadStreet~@SignWith~@SignatureData~@EnrollmentDate~@RegUserId~@RegPassword~@AuditorPan~@COPEnrollDate~@PrimMobBelong~@SecMobBelong~@PrimMailBelong~@SecMailBelong~@UDIN_Belvanex~@AadhaarNo~@postOffice~@PAN_belvanex",
                2, HdnAuditID.Value, txtName.Text, txtSignInfo.Text, txtDesig.Text, txtMembershipNo.Text, txtCOPNo.Text, txtAddress.Text, txtPlace.Text, txtPhone.Text, txtPAN.Text.ToUpper().Trim(), "", txtAuditRegNo.Text,
                txtCity.Text, txtState.Text, txtCountry.Text, txtPin.Text, txtMail.Text, DdlCategory.SelectedItem.Value, DdlFirmType.SelectedItem.Text, sUserSet.AssId, RbtnAssStatus.SelectedItem.Value,
                txtSignInfo_MiddleName.Text, txtSignInfo_LastName.Text, __BirthDate, txtMailAlternate.Text, txtLandLineSTD.Text, txtLandLine.Text, txtFaxSTD.Text, txtFax.Text,
                txtPhoneAlternate.Text, txtRoadStreet.Text, hdnSignWith.Value, certificationChain.Value, __EnrollmentDate, txtUserId.Text.ToUpper().Trim(), txtPassword.Text,
                txtAuditorPan.Text, __COPEnrollmentDate, DdlPrimMobBelong.SelectedItem.Value, DdlSecMobBelong.SelectedItem.Value, DdlPrimMailBelong.SelectedItem.Value, DdlSecMailBelong.SelectedItem.Value, txtUDINBelvanex.Text,
                txtAuditorAadhaar.Text, txtPostOffice.Text, txtPAN_belvanex.Text);

            // A return of 1 counts as success. For category 1 the auditor PAN updates the PAN
            // client list, for category 2 the firm PAN does, and only when the PAN is 10
            // characters long.
            if (res == 1)
            {
                ClientCreation _clientCreation = new ClientCreation();
                if (DdlCategory.SelectedValue == "1")
                {
                    if (txtAuditorPan.Text.Length == 10) _clientCreation.UpdatePANClientList(txtAuditorPan.Text, string.Empty);
                }
                else if (DdlCategory.SelectedValue == "2")
                {
                    if (txtPAN.Text.Length == 10) _clientCreation.UpdatePANClientList(txtPAN.Text, string.Empty);
                }

                if (bTran)
                {
                    // Same exit precedence as BtnCancel_Click; skipped when a calling handler
                    // cleared bTran.
                    if (Request.QueryString["exitform"] != null) Response.Redirect(Request.QueryString["exitform"]);
                    else if (Q["exitform"] != null) Response.Redirect(Q["exitform"]);
                    else Response.Redirect("~/Master/Forms/AuditorsList.aspx");
                }
            }
            else MsgBx("Error In Saving Data" + dcn.LastError);
        }
        // Restores the default after a handler cleared it.
        bTran = true;
    }
    protected void btnTransfer_Click(object sender, EventArgs e)
    {
        // Saves without the post-save redirect, then always goes to DSC management, even if
        // validation or the save failed.
        bTran = false;
        BtnOK_Click(sender, e);
        Response.Redirect("../Dsc/DscManagement.aspx");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // After a successful save, the record is reloaded into the form and RegisterCA runs on the
        // client after a short delay.
        bTran = false;
        BtnOK_Click(sender, e);
        if (res == 1)
        {
            // "0" marks a new record; the highest AuditorId is taken as the one just inserted.
            if (HdnAuditID.Value == "0") HdnAuditID.Value = dcn.ExecSclrQryText("SELECT MAX(AuditorId) FROM tbl_mst_AuditorInfo");

            FillState();
            FillValues();

            ClientScript.RegisterStartupScript(this.GetType(), "js_start", "setTimeout('RegisterCA()', 200);", true);
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // Same flow as Button2_Click, but the client-side follow-up is RegisterProf.
        bTran = false;
        BtnOK_Click(sender, e);
        if (res == 1)
        {
            // "0" marks a new record; the highest AuditorId is taken as the one just inserted.
            if (HdnAuditID.Value == "0") HdnAuditID.Value = dcn.ExecSclrQryText("SELECT MAX(AuditorId) FROM tbl_mst_AuditorInfo");

            FillState();
            FillValues();

            ClientScript.RegisterStartupScript(this.GetType(), "js_start", "setTimeout('RegisterProf()', 200);", true);

        }
    }
}
