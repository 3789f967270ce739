/*
 * Answers an authenticated request with a JSON list of form-fill instructions built from one
 * auditor's stored profile. Page_Load turns away callers with no "userid" in session by setting
 * status 401. Otherwise GetAuditorDetailsForReg runs a stored procedure for the AuditorId in the
 * query string and copies the first result row into local strings, reshaping phone and date
 * values. It then adds one table row per form field or button and serializes the table with
 * Json.NET. Row order in that table is the order the client receives.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Forms_AjaxAuditor : System.Web.UI.Page
{
    /// <summary>
    /// The session check runs before the lookup, so a request without a "userid" session value
    /// never queries the database or receives any auditor data.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
        {
            Response.StatusCode = 401;
            return;
        }
        GetAuditorDetailsForReg();
    }

    /// <summary>
    /// Reads at most one database row, normalises its values, and writes the field list as JSON
    /// directly into the response.
    /// </summary>
    private void GetAuditorDetailsForReg()
    {
        // Every value starts as an empty string. If the procedure returns no row, each field is
        // still emitted, with an empty value instead of null.
        string MobileNo1 = "";
        string Email1 = "";
        string Postalcode1 = "";
        string MailAddress1 = "";
        string RoadStreet = "";
        string City1 = "";
        string OutSideState = "";
        string Country = "";
        string PinCode = "";

        string Fax = ""; string Fax1 = "";
        string MobileNo2 = "";

        string Locality = ""; string OutSideCity = "";
        string Email6 = ""; string Email7 = ""; string MembershipNo = ""; string MobileNo3 = ""; string MobileNo4 = "";

        string EnrollmentDate = "";
        string RegPassword = ""; string PriQueVal = ""; string PriQueAns = "";

        string SecQueVal = ""; string SecQueAns = ""; string ContactPAN = "";

        string Phone = ""; string Place = ""; string SigningName = "";

        string SigningMiddleName = "";

        string SigningLastName = "";

        string SigningDOB = "";

        string SubUserType = "";

        CalriMex.CommFunctions.dataConnSQL dataConnSQL = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        CalriMex.CommFunctions.dataConnSQL conObj = dataConnSQL;
        System.Data.DataSet ds;
        string USP = "usp_Mst_AuditorInfo";
        // Parameter names are separated by "~" and paired by position with Values, so @Qtype
        // receives 1 and @AuditorId receives the query-string value.
        string ParamList = "@Qtype~@AuditorId";
        // When AuditorId is absent from the query string, the indexer returns null and ToString
        // throws before any query runs.
        object[] Values ={ 1, Request.QueryString["AuditorId"].ToString() };
        ds = conObj.FillDataset(USP, ParamList, Values);
        // Only the first row is read. With a null DataSet, no tables or no rows, all locals keep
        // their empty defaults and the JSON is still produced.
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            Locality = dr["Address"].ToString();
            MembershipNo = dr["MembershipNo"].ToString();
            ContactPAN = dr["AuditorPan"].ToString();
            Phone = dr["Phone"].ToString();
            Place = dr["Place"].ToString();
            SigningName = dr["SigningName"].ToString();
            // Concatenating with "" turns DBNull into an empty string, as ToString does for the
            // neighbouring columns.
            SigningMiddleName = dr["SigningMiddleName"] + "";
            SigningLastName = dr["SigningLastName"] + "";
            if (dr["SigningDOB"] != System.DBNull.Value)
            {
                DateTime dtcreated = Convert.ToDateTime(dr["SigningDOB"]);
                SigningDOB = dtcreated.ToString("dd/MM/yyyy");
                // The "/" in the format string is the current culture's date separator, so a
                // culture using "-" gives "05-03-1980". The Replace turns that into "05/03/1980".
                SigningDOB = SigningDOB.Replace("-", "/");
            }
            if (dr["city"] != null) City1 = dr["city"].ToString();
            if (dr["country"] != null)
            {
                Country = dr["country"].ToString().ToUpper();
                // The name is upper-cased first, so "India" and "india" both map to "91".
                if (Country == "INDIA")
                    Country = "91";
            }
            if (dr["pin"] != null) PinCode = dr["pin"].ToString();
            if (dr["mail"] != null) Email1 = dr["mail"].ToString();
            if (dr["LandLineNumber"] != null)
            {
                if (dr["LandLineSTD"] != null)
                {
                    Fax1 = dr["LandLineSTD"].ToString();
                    // A dialling prefix of four or more characters loses one leading zero before
                    // the number is appended. For example, "0113" plus "2345678" gives
                    // "1132345678". A three-character "011" stays whole and gives "0112345678".
                    if (Fax1.Length >= 4)
                    {
                        if (Fax1.Substring(0, 1) == "0")
                        {
                            Fax1 = Fax1.Substring(1, Fax1.Length - 1);
                        }
                    }
                }
                Fax1 = Fax1 + dr["LandLineNumber"].ToString();
            }
            if (dr["FaxNumber"] != null)
            {
                if (dr["FaxSTD"] != null)
                {
                    Fax = dr["FaxSTD"].ToString();
                    // The fax prefix follows the same rule as the landline prefix above, then the
                    // fax number is appended.
                    if (Fax.Length >= 4)
                    {
                        if (Fax.Substring(0, 1) == "0")
                        {
                            Fax = Fax.Substring(1, Fax.Length - 1);
                        }
                    }
                }
                Fax = Fax + dr["FaxNumber"].ToString();
            }
            if (dr["AlternateMobileNumber"] != null) MobileNo2 = dr["AlternateMobileNumber"].ToString();
            if (dr["RoadStreet"] != null) RoadStreet = dr["RoadStreet"].ToString();
            if (dr["MailAddress1"] != null) MailAddress1 = dr["MailAddress1"].ToString();
            // EnrollmentDate gets the same culture-dependent formatting and "-" to "/"
            // normalisation as SigningDOB.
            if (dr["EnrollmentDate"] != System.DBNull.Value)
            {
                DateTime dtcreated = Convert.ToDateTime(dr["EnrollmentDate"]);
                EnrollmentDate = dtcreated.ToString("dd/MM/yyyy");
                EnrollmentDate = EnrollmentDate.Replace("-", "/");
            }
            // These columns are compared with DBNull explicitly, so a database null leaves the
            // empty default in place.
            if (dr["RegPassword"] != System.DBNull.Value)
            {
                RegPassword = dr["RegPassword"].ToString();
            }
            if (dr["PriQueVal"] != System.DBNull.Value)
            {
                PriQueVal = dr["PriQueVal"].ToString();
            }
            if (dr["PriQueAns"] != System.DBNull.Value)
            {
                PriQueAns = dr["PriQueAns"].ToString();
            }
            if (dr["SecQueVal"] != System.DBNull.Value)
            {
                SecQueVal = dr["SecQueVal"].ToString();
            }
            if (dr["SecQueAns"] != System.DBNull.Value)
            {
                SecQueAns = dr["SecQueAns"].ToString();
            }
            if (dr["PrimMobBelong"] != System.DBNull.Value)
            {
                MobileNo3 = dr["PrimMobBelong"].ToString();
            }
            if (dr["SecMobBelong"] != System.DBNull.Value)
            {
                MobileNo4 = dr["SecMobBelong"].ToString();
            }
            if (dr["PrimMailBelong"] != System.DBNull.Value)
            {
                Email6 = dr["PrimMailBelong"].ToString();
            }
            if (dr["SecMailBelong"] != System.DBNull.Value)
            {
                Email7 = dr["SecMailBelong"].ToString();
            }
        }
        // These assignments replace whatever the row supplied. MobileNo1 becomes the value of the
        // "userTypeSel" row, and Country ends as "91" regardless of the country column.
        MobileNo1 = "61"; Country = "91";
        DataSet objds = new DataSet();

        // Field rows put a dotted field path in EN and the value in ED. Button rows put a key in
        // EI and leave EN and ED empty. CT holds "list", "text" or "btn", and NE holds the
        // "~"-separated "change~blur" on every field row.
        DataTable dt = new DataTable("AuditorReg");
        dt.Columns.Add("EI", typeof(string));
        dt.Columns.Add("EN", typeof(string));
        dt.Columns.Add("ED", typeof(string));
        dt.Columns.Add("CT", typeof(string));
        dt.Columns.Add("PE", typeof(string));
        dt.Columns.Add("NE", typeof(string));
        dt.Columns.Add("CU", typeof(string));
        dt.Columns.Add("CPU", typeof(string));
        // CPU names a page only on the first row of a group: RegistrationHome.html for the
        // user-type step and RegistrationControl.html for the profile rows that start at userId.
        dt.Rows.Add("", "userTypeSel", MobileNo1, "list", "", "change~blur", "", "RegistrationHome.html");
        // The sub-user-type row is added only when the user-type value is "00".
        if (MobileNo1 == "00")
        {
            dt.Rows.Add("", "subUserTypeSel", SubUserType, "list", "", "change~blur", "", "");
        }
        // Each button row sits between two field groups, so the client meets it after the fields
        // before it and before the fields after it.
        dt.Rows.Add("UpdateContactDtls_0", "", "", "btn", "", "", "", "");
        dt.Rows.Add("", "userProfile.userId", MembershipNo, "text", "", "change~blur", "", "RegistrationControl.html");
        dt.Rows.Add("", "userProfile.enrollmentDate", EnrollmentDate, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.contactPanNo", ContactPAN, "text", "", "change~blur", "", ""); //panNumber
        dt.Rows.Add("", "userProfile.userPersonalDetails.surName", SigningLastName, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userPersonalDetails.middleName", SigningMiddleName, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userPersonalDetails.firstName", SigningName, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userPersonalDetails.dateOfBirth", SigningDOB, "text", "", "change~blur", "", "");
        dt.Rows.Add("RegistrationARValidation_key_continue", "", "", "btn", "", "", "", "");
        // The password and confirm-password fields receive the same stored value, so they match.
        dt.Rows.Add("", "userProfile.userMiscDetails.password", RegPassword, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userMiscDetails.confirmPassword", RegPassword, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userMiscDetails.secretQuestionPri", PriQueVal, "list", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userMiscDetails.secretAnswerPri", PriQueAns, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userMiscDetails.secretQuestionSec", SecQueVal, "list", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userMiscDetails.secretAnswerSec", SecQueAns, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.phoneNumber", Fax1, "text", "", "change~blur", "", ""); //landLine
        dt.Rows.Add("", "userProfile.userContactDetails.faxNumber", Fax, "text", "", "change~blur", "", "");
        // The primary mobile field is filled from the Phone column, and the alternate mobile field
        // from AlternateMobileNumber.
        dt.Rows.Add("", "userProfile.userContactDetails.mobileNumber", Phone, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.mobNumBlgsTo", MobileNo3, "list", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.altMobileNumber", MobileNo2, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.secMobNumBlgsTo", MobileNo4, "list", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.emailId", Email1, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.emailIdBlgsTo", Email6, "list", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.altEmailId", MailAddress1, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userProfile.userContactDetails.secEmailIdBlgsTo", Email7, "list", "", "change~blur", "", "");
        // The country and city rows carry "focus" in PE; every other row leaves PE empty.
        dt.Rows.Add("", "userAddressDtls.userAddress.country", Country, "list", "focus", "change~blur", "", "");
        dt.Rows.Add("", "userAddressDtls.userAddress.doorNumber", Place, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userAddressDtls.userAddress.streetName", RoadStreet, "text", "", "change~blur", "", "");
        dt.Rows.Add("", "userAddressDtls.userAddress.locality", Locality, "text", "", "change~blur", "", "");
        // Country is "91" at this point, so the pinCode and city rows follow the locality row.
        if (Country != "")
        {
            if (Country == "91")
            {
                dt.Rows.Add("", "userAddressDtls.userAddress.pinCode", PinCode, "text", "", "change~blur", "", "");
                dt.Rows.Add("", "userAddressDtls.userAddress.city", City1, "list", "focus", "change~blur", "", "");
            }
            else
            {
                dt.Rows.Add("", "userAddressDtls.userAddress.zipCode", Postalcode1, "text", "", "change~blur", "", "");
                dt.Rows.Add("", "outSideCity", OutSideCity, "text", "", "change~blur", "", "");
                dt.Rows.Add("", "userAddressDtls.userAddress.outSideState", OutSideState, "text", "", "change~blur", "", "");
            }
        }
        objds.Tables.Add(dt);
        // Formatting.None gives compact single-line JSON. Json.NET writes the DataSet as an object
        // whose "AuditorReg" property is an array of row objects keyed by column name, for example
        // {"AuditorReg":[{"EI":"","EN":"userTypeSel","ED":"61",...}]}.
        Newtonsoft.Json.JsonSerializerSettings _Setting = new Newtonsoft.Json.JsonSerializerSettings();
        _Setting.Formatting = Newtonsoft.Json.Formatting.None;
        _Setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
        string AjaxReturn = Newtonsoft.Json.JsonConvert.SerializeObject(objds, _Setting).ToString();
        // The JSON text is written into the page response as it is, with no content type set here.
        Response.Write(AjaxReturn);
    }
}
