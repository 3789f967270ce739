/*
 * Serves the Form No. 61 page. On a first request it either copies the saved record into the form
 * controls or, when a request flag is set, answers one small AJAX or popup call and ends the
 * response. Field edits are saved one at a time through the same stored procedure with query type
 * 1; type 0 loads the record and type 7 returns login values. XML generation builds a file and
 * validates it with a reader loop whose callback shares the navigator, reader and error fields
 * with GenerateXML. Schema errors are parked in session so a later SchemaError window request can
 * show them once.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Collections;

public partial class CompuForms_Forms_FORM61 : System.Web.UI.Page
{

    #region - Local Variables -
    protected int entryId = 0;
    protected string _partyCode = "";
    /// <summary>
    /// Assessment year from session; its first four characters must be a year, since loadForm61Data
    /// parses them and the error page uses them as a folder name.
    /// </summary>
    protected string _assYear = "";

    /// <summary>
    /// Copy of Request.Params, which merges query string, form, cookies and server variables, so
    /// every flag and field value is found whether it is posted or in the URL.
    /// </summary>
    NameValueCollection nvc;
    dataConnSQL dcn;

    /// <summary>
    /// Accumulates error text, each entry ending in "&lt;br&gt;&lt;br&gt;"; reset in GenerateXML
    /// before validation and appended by ValidationCallBack and the read loop's catch.
    /// </summary>
    string ErrorList;
    /// <summary>
    /// Navigator over the generated document. ValidationCallBack advances it with MoveToFollowing
    /// and it keeps its position between callbacks, so each search starts after the last matched
    /// element.
    /// </summary>
    XPathNavigator xn;
    XPathNavigator xn1;
    /// <summary>
    /// Validating reader; ValidationCallBack reads its current LocalName and NamespaceURI to know
    /// which element failed, so it must stay open while validation runs.
    /// </summary>
    XmlReader reader;
    Hashtable ElementData = null;    // Valid RuleCodes and their Description Text
    Hashtable ElementPath = null;    // RuleCodes and their Path of the Page
    /// <summary>
    /// One row of (message, page path) per validation error, kept alongside ErrorList; its columns
    /// are only added in GenerateXML, so rows cannot be added before that runs.
    /// </summary>
    DataTable ValidationError = new DataTable("ValidationError");

    #endregion

    #region - Page Load -
    protected void Page_Load(object sender, EventArgs e)
    {

        nvc = new NameValueCollection(Request.Params);
        // int.Parse throws when EntryID is missing or not numeric, so every request, including the
        // AJAX ones, must carry it.
        entryId = int.Parse(nvc["EntryID"]);
        // Both session values must already be set; calling ToString on a missing key throws before
        // any branch runs.
        _partyCode = Session["FormsPartyCode"].ToString();
        _assYear = Session["FormsAssYear"].ToString(); ;

        dcn = new dataConnSQL(99, 0);

        // Flags are checked only on first requests; on a postback none of this runs.
        if (!IsPostBack)
        {
            // Each flag branch writes its own response and calls Response.End, so at most one
            // branch acts per request and loadForm61Data is skipped.
            if (nvc["ajaxAction"] != null && nvc["ajaxAction"] == "Y")
            {
                PopulateAjaxRequest();
                return;
            }

            if (nvc["generateXml"] != null && nvc["generateXml"] == "Y")
            {
                GenerateXML();
                return;
            }

            if (nvc["ajaxGetLoginDetail"] != null && nvc["ajaxGetLoginDetail"] == "Y")
            {
                GetLoginDetail();
                return;
            }

            if (nvc["ajaxGetLoginDetail2"] != null && nvc["ajaxGetLoginDetail2"] == "Y")
            {
                GetLoginDetail2();
                return;
            }

            if (nvc["ajaxGetAssesseLoginDetail"] != null && nvc["ajaxGetAssesseLoginDetail"] == "Y")
            {
                GetAssesseLoginDetail();
                return;
            }

            if (nvc["winAction"] != null && nvc["winAction"] == "SchemaError")
            {
                // Text stored by GenerateXML; it is removed after reading so the window shows it
                // once, and a second open throws on the missing key.
                string errorText = Session["61SchemaError"].ToString();
                Session.Remove("61SchemaError");

                Response.Clear();
                Response.Write("<html><head><title>:: FORM NO. 61 ERROR ::</title>");
                Response.Write("<script type=\"text/javascript\" language=\"javascript\" src=\"../../CalriMexV2/js/jquery-1.9.1.min.js\"></script>");
                Response.Write("<script type=\"text/javascript\" language=\"javascript\">");
                // Builds the relative link to the saved XML from the first four characters of the
                // year, the party code and the entry id, e.g. year "2024-25", party "P1", entry 5
                // gives ../XML/2024/P1/30/5/61.xml.
                Response.Write("function showXML() { window.open('../XML/" + _assYear.Substring(0, 4) + "/" + _partyCode + "/30/" + entryId + "/61.xml'); $('#btnXML').css({'display':'none'}); } ");
                Response.Write("</script>");
                Response.Write("</head>");
                Response.Write("<body style='font-family: Arial, verdana; font-size: 9pt;'>");
                Response.Write("<div style='text-align: right'>");
                Response.Write("<input id=\"btnXML\" type='button' value='Show XML' onclick='showXML();' style='margin-right: 10px; width: 100px;' />");
                Response.Write("<input type='button' value='Close' onclick='window.close();' style='margin-right: 10px; width: 100px;' />");
                Response.Write("</div><br/><br/>");
                // The text is HTML-encoded first, then only the encoded <br> separators that the
                // error list uses are turned back into real line breaks.
                Response.Write(HttpUtility.HtmlEncode(errorText).Replace("&lt;br&gt;", "<br>"));
                Response.Write("</body></html>");
                Response.End();

                return;
            }

            if (nvc["winAction"] != null && nvc["winAction"] == "OpenXML")
            {
                // Serves XML text held in session under "61Xml" as text/xml and removes it, so a
                // repeat request throws on the missing key.
                string errorText = Session["61Xml"].ToString();
                Session.Remove("61Xml");

                Response.Clear();
                Response.ContentType = "text/xml";
                Response.Write(errorText);
                Response.End();

                return;
            }

            // Plain first load: fill the form controls.
            loadForm61Data();
        }
    }
    #endregion

    #region - Service Methods -
    /// <summary>
    /// Returns the saved login values as a hand-built JSON object when all are present, otherwise a
    /// plain sentence, so the caller can tell success by the "status" field.
    /// </summary>
    private void GetLoginDetail()
    {
        Response.Clear();

        DataSet dsResult = dcn.FillDataset("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId", new object[] { 7, _partyCode, _assYear, entryId });

        DataRow drResult = null;
        // A missing table or row throws here and is treated the same as no login data.
        try {
            drResult = dsResult.Tables[0].Rows[0];
        } catch { drResult = null; }

        if (drResult == null)
            Response.Write("Login detail is missing. Please fill detail first !");
        else
        {

            string userId = drResult["UserId"].ToString();
            string authPan = drResult["AuthPan"].ToString();
            string userPassword = drResult["UserPassword"].ToString();
            string quarter = drResult["Quarter"].ToString();
            string returnType = drResult["ReturnType"].ToString();
            string itdRein = drResult["ITDREIN"].ToString(); ;
            // The four credential fields are checked before quarter and return type, so a missing
            // credential is reported ahead of a missing quarter.
            if (userId.Trim() == string.Empty ||
                authPan.Trim() == string.Empty ||
                userPassword.Trim() == string.Empty ||
                itdRein.Trim() == string.Empty)
            {
                Response.Write("Login detail is missing. Please fill detail first !");
            }
            else if (quarter.Trim() == string.Empty || returnType.Trim() == string.Empty)
            {
                Response.Write("Please specify Quarter/ Return type !");
            }
            else 
            {
                // Each value goes through JavaScriptStringEncode so quotes and backslashes cannot
                // break the JSON string literals.
                Response.Write("{ \"status\": \"success\", \"UserId\": \"" + HttpUtility.JavaScriptStringEncode(userId) + "\", \"AuthPan\": \"" + HttpUtility.JavaScriptStringEncode(authPan) + "\", \"Password\":\"" + HttpUtility.JavaScriptStringEncode(userPassword) + "\", \"Quarter\":\"" + HttpUtility.JavaScriptStringEncode(quarter) + "\", \"ReturnType\":\"" + HttpUtility.JavaScriptStringEncode(returnType) + "\", \"ITDREIN\":\"" + HttpUtility.JavaScriptStringEncode(itdRein) + "\" }");
            }
        }

        Response.End();
    }
    /// <summary>
    /// Same query type 7 lookup as GetLoginDetail, but only user id and password are required and
    /// returned, with no quarter or return type checks.
    /// </summary>
    private void GetLoginDetail2()
    {
        Response.Clear();

        DataSet dsResult = dcn.FillDataset("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId", new object[] { 7, _partyCode, _assYear, entryId });

        DataRow drResult = null;
        try
        {
            drResult = dsResult.Tables[0].Rows[0];
        }
        catch { drResult = null; }

        if (drResult == null)
            Response.Write("Login detail is missing. Please fill detail first !");
        else
        {

            string userId = drResult["UserId"].ToString();
            string userPassword = drResult["UserPassword"].ToString();
           
            if (userId.Trim() == string.Empty ||
                userPassword.Trim() == string.Empty ) 
            {
                Response.Write("Login detail is missing. Please fill detail first !");
            }
          
            else
            {
                Response.Write("{ \"status\": \"success\", \"UserId\": \"" + HttpUtility.JavaScriptStringEncode(userId) + "\", \"Password\":\"" + HttpUtility.JavaScriptStringEncode(userPassword) + "\"}");
            }
        }

        Response.End();
    }

    /// <summary>
    /// Builds the assessee login line from party data rather than the form record: PAN from the
    /// party detail row, password from the party login row.
    /// </summary>
    private void GetAssesseLoginDetail()
    {
        Response.Clear();

        string assesseePan = "";
        string assesseePassword = "";
        string assesseeBirth = "";

        FormsFunctions.FormsGeneral objFunction = new FormsFunctions.FormsGeneral();

        DataRow drPartyDetail = objFunction.GetPartyDetailWithAdd(Session["FormsPartyCode"].ToString())[0];
        assesseePan = drPartyDetail["Paccno"].ToString();

        DataRow drPartyLogin = objFunction.GetPartyLoginInfo(Session["FormsPartyCode"].ToString(), Session["FormsAssYear"].ToString());

        assesseePassword = drPartyLogin["Belvanex"].ToString();
        // The party detail birth date is the default; a non-blank birth date in the login row
        // replaces it below.
        if (drPartyDetail["Birth"].ToString().Trim() != "")
            assesseeBirth = Convert.ToDateTime(drPartyDetail["Birth"]).ToString("dd/MM/yyyy");
        // Any failure reading or converting the login row's date is ignored, keeping the party
        // detail date.
        try
        {
            if (drPartyLogin["Birth"] != null && drPartyLogin["Birth"].ToString().Trim() != "")
                assesseeBirth = Convert.ToDateTime(drPartyLogin["Birth"]).ToString("dd/MM/yyyy");
        }
        catch { }

        // PAN, password and birth date are all required.
        if (assesseePan == string.Empty || assesseePassword.Trim() == string.Empty || assesseeBirth.Trim() == string.Empty)
        {
            Response.Write("Login detail is missing. Please fill detail first !");
        }
        else
        {
            // Writes query-string style text, e.g. pan=X&password=Y&dob=31/12/1980.
            Response.Write(string.Format("pan={0}&password={1}&dob={2}", assesseePan, assesseePassword, assesseeBirth));
        }

        Response.End();
    }

    /// <summary>
    /// Generates the entry's XML file, validates it against the schemas and replies with
    /// "SchemaError#NULL", "ERROR#" plus a message, or the file as Base64 (raw for genFor=V, zipped
    /// for genFor=U).
    /// </summary>
    private void GenerateXML()
    {
        Response.Clear();
        try
        {
            FormsFunctions.GenerateXML objGenXml = new FormsFunctions.GenerateXML(_partyCode, _assYear);
            string path = objGenXml.GenerateXML61(entryId);

            // ValidationCallBack adds rows with two values in this column order.
            ValidationError.Columns.AddRange(
                new DataColumn[2]{  
                  new DataColumn("Desc", typeof(string)),
                  new DataColumn("PagePath", typeof(string))
                }
            );

            // Both tables start empty here, so the callback's lookups fall back to raw element
            // names.
            ElementData = new Hashtable();
            ElementPath = new Hashtable();

            XmlDocument XMLDoc = new XmlDocument();
            // With no resolver, external resources referenced by the file are not fetched while
            // loading.
            XMLDoc.XmlResolver = null;
            XMLDoc.Load(path);
            // Navigator over a separately loaded copy, searched by the callback to locate failing
            // elements by their value.
            xn = XMLDoc.CreateNavigator();

            XmlSchemaSet sc = new XmlSchemaSet();
            ErrorList = "";
            // Each target namespace is paired with its schema file; all three are loaded together
            // so references between the schemas resolve.
            sc.Add("http://incometaxindiaefiling.gov.in/common", HttpContext.Current.Server.MapPath("~/CompuForms/Schema/FORM61/Common.xsd"));
            sc.Add("http://incometaxindiaefiling.gov.in/Form61", HttpContext.Current.Server.MapPath("~/CompuForms/Schema/FORM61/Form61.xsd"));
            sc.Add("http://incometaxindiaefiling.gov.in/IsoTypes", HttpContext.Current.Server.MapPath("~/CompuForms/Schema/FORM61/IsoTypes_v2.1.xsd"));

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas = sc;
            // Schema errors are routed to ValidationCallBack instead of being thrown, so reading
            // continues and every error is collected.
            settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationCallBack);

            reader = XmlReader.Create(path, settings);
            // Reading to the end drives validation; an exception here is a non-schema failure such
            // as malformed XML and goes into the same list.
            try
            {
                while (reader.Read()) ;
            }
            catch (Exception ex)
            {
                ErrorList = ErrorList + ex.Message.ToString() + "<br><br>";
            }
            reader.Close();

            // Any text in ErrorList, from the callback or the catch, blocks returning the file.
            if (ErrorList.Trim() != string.Empty)
            {
                Session["61SchemaError"] = ErrorList;
                // The stored text is what the winAction=SchemaError branch later displays.
                Response.Write("SchemaError#NULL");
            }
            else
            {
                // Any genFor other than V or U leaves the response body empty.
                if (nvc["genFor"] == "V")
                {
                    Response.Write(Convert.ToBase64String(System.IO.File.ReadAllBytes(path)));
                }
                else if (nvc["genFor"] == "U")
                {
                    byte[] buffer = new byte[4096];
                    byte[] bytesCompressed = new byte[0];
                    byte[] data = System.IO.File.ReadAllBytes(path);

                    System.IO.MemoryStream streamIn = new System.IO.MemoryStream(data);
                    streamIn.Position = 0;

                    using (System.IO.MemoryStream strmZipOutputStream = new System.IO.MemoryStream())
                    {
                        ZipOutputStream zipOutputStream = new ZipOutputStream(strmZipOutputStream);
                        // Level 9 is maximum compression; the archive holds one entry named
                        // FORM61.xml.
                        zipOutputStream.SetLevel(9);
                        zipOutputStream.PutNextEntry(new ZipEntry("FORM61.xml"));

                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(streamIn, zipOutputStream, buffer);
                        zipOutputStream.CloseEntry();
                        // Finish writes the zip central directory; without it the bytes are not a
                        // complete archive.
                        zipOutputStream.Finish();

                        // GetBuffer returns the whole internal buffer, which can be longer than
                        // the data written; shrinking Capacity to Length first makes it return
                        // exactly the archive bytes.
                        strmZipOutputStream.Capacity = (int)strmZipOutputStream.Length;
                        strmZipOutputStream.Position = 0;
                        bytesCompressed = strmZipOutputStream.GetBuffer();
                        strmZipOutputStream.Close();
                    }

                    Response.Write(Convert.ToBase64String(bytesCompressed));
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure, including generating the file, replies with an "ERROR#" prefix so the
            // client can tell it from Base64 output.
            Response.Write("ERROR#" + ex.Message);
        }

        Response.End();
    }
    /// <summary>
    /// Called by the validating reader for each schema error; turns the message into a readable
    /// line naming the element and its ancestors, and records the first page path found.
    /// </summary>
    private void ValidationCallBack(object sender, ValidationEventArgs e)
    {
        // Get the field name from the Message : Giving of field name is coded by System.Schema.XmlSchemaValidation, and it uses " in the text message.
        string StrThName = "";
        string StrThrThName = "";

        // 11 is the length of "The value '", so start points at the quoted value; e.g. "The value
        // 'AB1' is invalid" gives temp "AB1". With no such prefix temp is empty, which the message
        // later reports as not filled.
        int start = e.Message.IndexOf("The value '") + 11;
        string temp = (e.Message.IndexOf("The value '") < 0) ? "" : e.Message.Substring(start, e.Message.IndexOf("'", start) - start);
        if (e.Message.IndexOf("The value '") < 0)
            temp = "";
        // Moves forward through elements with the failing element's name and namespace until one
        // whose text equals temp; an empty temp matches the next empty element. If none matches,
        // no ancestor text is added.
        while (xn.MoveToFollowing(reader.LocalName, reader.NamespaceURI))
        {
            if (xn.Value == temp)
            {
                xn1 = xn.CreateNavigator();
                // Walks from the matched element up to the root, adding " in <name>" per ancestor,
                // nearest first, e.g. " in Address in Officer". Nodes with an empty LocalName,
                // such as the document root, are skipped.
                while (xn1.MoveToParent()) // If not able to move to parent then come out
                {
                    if (xn1.LocalName.Trim() != "")
                    {
                        // Skips ancestors whose name is three or four characters starting with
                        // "ITR"; all other names are included.
                        if (xn1.LocalName.Length > 4 || xn1.LocalName.Length < 3 || xn1.LocalName.Substring(0, 3) != "ITR")
                        {
                            // A description mapped to an empty string leaves that ancestor out
                            // entirely.
                            if (ElementData[xn1.LocalName] != null)
                            {
                                if (ElementData[xn1.LocalName].ToString() != "")
                                    StrThName += " in " + ElementData[xn1.LocalName].ToString();
                            }
                            else
                                StrThName += " in " + xn1.LocalName;

                            // Keeps only the first, nearest, ancestor path found.
                            if (ElementPath[xn1.LocalName] != null && ElementPath[xn1.LocalName].ToString() != "" && StrThrThName == "")
                                StrThrThName = ElementPath[xn1.LocalName].ToString();
                        }
                    }
                }
                // Stops after the first matching element so each callback consumes one match.
                break;
            }
        }

        // Prefixes the failing element's description or name; if its description is empty,
        // StrThName keeps only the ancestor chain without the "schedule is invalid" text.
        if (ElementData[reader.LocalName] != null)
        {
            if (ElementData[reader.LocalName].ToString() != "")
                StrThName = "'" + ElementData[reader.LocalName].ToString() + "'" + StrThName + " schedule is invalid - " + ((temp == "") ? "value is not filled." : "The value '" + temp + "' is incorrect.");
        }
        else
            StrThName = "'" + reader.LocalName + "'" + StrThName + " schedule is invalid - " + ((temp == "") ? "value is not filled." : "The value '" + temp + "' is incorrect.");

        // The element's own path is used only when no ancestor supplied one, except for the three
        // contact fields below, whose own path always wins.
        if (ElementPath[reader.LocalName] != null && ElementPath[reader.LocalName].ToString() != "" && StrThrThName == "")
            StrThrThName = ElementPath[reader.LocalName].ToString();

        if (ElementPath[reader.LocalName] != null && ElementPath[reader.LocalName].ToString() != "")
            if (reader.LocalName == "EmailAddress" || reader.LocalName == "EmailAddressSec" || reader.LocalName == "MobileNoSec")
                StrThrThName = ElementPath[reader.LocalName].ToString();

        string StrLength = "";
        // The test uses > 0, so it matches only when this sentence is not at the very start of the
        // message; it appends a fixed explanation after the element text.
        if (e.Message.IndexOf("The actual length is greater than the MaxLength value.") > 0)
            StrLength = "The actual length of value is greater than the Maximum Length value allowed.";

        // The line number comes from the exception inside the event args and points into the
        // generated file.
        ErrorList = ErrorList + "Error Line " + e.Exception.LineNumber.ToString() + " : -  " + StrThName + StrLength + "<br><br>";

        // Same text as the ErrorList entry, without the breaks, paired with the page path.
        ValidationError.Rows.Add(new object[] { "Error Line " + e.Exception.LineNumber.ToString() + " : -  " + StrThName + StrLength, StrThrThName });
    }
    #endregion

    #region - Form Data Load/Populate/Produce Methods -
    /// <summary>
    /// Fills the reporting period list and combos, then copies the saved record (query type 0) into
    /// the form controls.
    /// </summary>
    private void loadForm61Data()
    {
        // Options come from the year before the first four digits: "2024" gives 30-Sep-2023 (value
        // 30092023) and 31-Mar-2024 (value 31032024).
        int repPeriodEnd = int.Parse(_assYear.ToString().Substring(0, 4));
        repPeriodEnd--;

        DateTime repPeriod = new DateTime(repPeriodEnd, 9, 30);
        ReportingPeriod.Items.Add(new ListItem(repPeriod.ToString("dd-MMM-yyyy"), repPeriod.ToString("ddMMyyyy")));
        repPeriod = new DateTime(repPeriodEnd + 1, 3, 31);
        ReportingPeriod.Items.Add(new ListItem(repPeriod.ToString("dd-MMM-yyyy"), repPeriod.ToString("ddMMyyyy")));

        // Table 0 feeds the state list and table 1 the country list; GetComboSource must keep that
        // order.
        DataSet dsCombos = GetComboSource();

        PricipalOffcrDtls_State.DataSource = dsCombos.Tables[0];
        PricipalOffcrDtls_State.DataBind();

        PricipalOffcrDtls_CountryCode.DataSource = dsCombos.Tables[1];
        PricipalOffcrDtls_CountryCode.DataBind();

        DataSet dsResult = dcn.FillDataset("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId", new object[] { 0, _partyCode, _assYear, entryId });

        // On a database error the message is shown and the record fields stay empty.
        if (dcn.LastError != null)
        {
            labelError.Text = dcn.LastError;
            return;
        }

        // Expects the procedure to return at least one row for the entry.
        DataRow drResult = dsResult.Tables[0].Rows[0];

        // Appending "" turns DBNull into an empty string instead of throwing.
        txt_userId.Value = drResult["UserId"] + "";
        txt_autoPan.Value = drResult["AuthPan"] + "";
        hdn_passWord.Value = drResult["UserPassword"] + "";
        cbo_Quarter.Value = drResult["Quarter"] + "";
        cbo_returnType.Value = drResult["ReturnType"] + "";

        ReportingEntity_Name.Value = drResult["ReportingEntity_Name"] + "";
        ReportingEntity_ITDREIN.Value = drResult["ReportingEntity_ITDREIN"] + "";
        ReportingEntity_RegistrationNo.Value = drResult["ReportingEntity_RegistrationNo"] + "";
        StatementType.Value = drResult["StatementType"] + "";
        StatementNumber.Value = drResult["StatementNumber"] + "";
        OrgStatementId.Value = drResult["OrgStatementId"] + "";
        CorrectionReason.Value = drResult["CorrectionReason"] + "";

        string sDate = drResult["StatementDate"] + "";
        if (sDate.Trim() != string.Empty)
            StatementDate.Text = Convert.ToDateTime(sDate).ToString("dd-MMM-yyyy");

        // The stored date is converted to ddMMyyyy to match an option value; an unparseable date
        // clears the selection.
        string rPeriod = drResult["ReportingPeriod"] + "";
        if (rPeriod.Trim() != string.Empty)
        {
            try
            {
                ReportingPeriod.Value = Convert.ToDateTime(rPeriod).ToString("ddMMyyyy");
            }
            catch
            {
                ReportingPeriod.Value = string.Empty;
            }
        }

        NoOfReports.Value = drResult["NoOfReports"] + "";

        PricipalOffcrDtls_Name.Value = drResult["PricipalOffcrDtls_Name"] + "";
        PricipalOffcrDtls_Designation.Value = drResult["PricipalOffcrDtls_Designation"] + "";
        PricipalOffcrDtls_HouseNo.Value = drResult["PricipalOffcrDtls_HouseNo"] + "";
        PricipalOffcrDtls_BuildingName.Value = drResult["PricipalOffcrDtls_BuildingName"] + "";
        PricipalOffcrDtls_Street.Value = drResult["PricipalOffcrDtls_Street"] + "";
        PricipalOffcrDtls_Locality.Value = drResult["PricipalOffcrDtls_Locality"] + "";
        PricipalOffcrDtls_CityOrTown.Value = drResult["PricipalOffcrDtls_CityOrTown"] + "";
        PricipalOffcrDtls_PostalCode.Value = drResult["PricipalOffcrDtls_PostalCode"] + "";
        PricipalOffcrDtls_State.Value = drResult["PricipalOffcrDtls_State"] + "";
        PricipalOffcrDtls_CountryCode.Value = drResult["PricipalOffcrDtls_CountryCode"] + "";
        PricipalOffcrDtls_STDcode.Value = drResult["PricipalOffcrDtls_STDcode"] + "";
        PricipalOffcrDtls_PhoneNo.Value = drResult["PricipalOffcrDtls_PhoneNo"] + "";
        PricipalOffcrDtls_MobileNo.Value = drResult["PricipalOffcrDtls_MobileNo"] + "";
        PricipalOffcrDtls_Fax_STDcode.Value = drResult["PricipalOffcrDtls_Fax_STDcode"] + "";
        PricipalOffcrDtls_Fax_PhoneNo.Value = drResult["PricipalOffcrDtls_Fax_PhoneNo"] + "";
        PricipalOffcrDtls_Email.Value = drResult["PricipalOffcrDtls_Email"] + "";
    }
    /// <summary>
    /// Saves one field per AJAX call with query type 1, replying "done" or the database error text.
    /// </summary>
    private void PopulateAjaxRequest()
    {
        string fieldName = nvc["fieldName"];
        string fieldValue = nvc["fieldValue"];

        // The reporting period arrives as ddMMyyyy, the option value format, and is stored as
        // dd-MMM-yyyy: "31032024" becomes 31-Mar-2024. Values shorter than eight characters throw
        // on Substring.
        if (fieldName.ToLower() == "reportingperiod" && !string.IsNullOrEmpty(fieldValue))
            fieldValue = new DateTime(int.Parse(fieldValue.Substring(4, 4)), int.Parse(fieldValue.Substring(2, 2)), int.Parse(fieldValue.Substring(0, 2))).ToString("dd-MMM-yyyy");

        dcn.ExecNonQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@fieldName~@fieldValue",
            new object[] { 1, _partyCode, _assYear, entryId, fieldName, fieldValue });

        Response.Clear();

        if (dcn.LastError != null)
            Response.Write(dcn.LastError);
        else
            Response.Write("done");

        Response.End();
    }

    /// <summary>
    /// Builds the state and country lists from the same XSD; a missing file leaves an empty table
    /// in that slot, so the indexes used by loadForm61Data stay valid.
    /// </summary>
    private DataSet GetComboSource()
    {
        DataSet ds = new DataSet();

        DataTable tbl61StateCode = new DataTable();
        DataTable tbl61CountryCode = new DataTable();

        string xsdPath = Server.MapPath("../Schema/FORM61/IsoTypes_v2.1.xsd");

        // state code
        if (System.IO.File.Exists(xsdPath))
            tbl61StateCode = Load_EnumType(xsdPath, "//node()[@name='StateCode_Type']");
        ds.Tables.Add(tbl61StateCode);

        // country code
        xsdPath = Server.MapPath("../Schema/FORM61/IsoTypes_v2.1.xsd");
        if (System.IO.File.Exists(xsdPath))
            tbl61CountryCode = Load_EnumType(xsdPath, "//node()[@name='CountryCode_Type']");
        ds.Tables.Add(tbl61CountryCode);

        return ds;
    }
    /// <summary>
    /// Reads an enumeration from an XSD into Value/Text rows: the first node matching xpath is
    /// taken, its last child is treated as the container of entries, and each entry's "value"
    /// attribute and inner text become a row.
    /// </summary>
    private DataTable Load_EnumType(string path, string xpath)
    {
        // Create Table Structure
        DataTable tbl = new DataTable();
        tbl.Columns.AddRange(new DataColumn[2] { new DataColumn("Value", typeof(string)), new DataColumn("Text", typeof(string)) });

        // Load XSD
        System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
        xdoc.XmlResolver = null;
        xdoc.Load(path);
        System.Xml.XmlNodeList xnodes = xdoc.SelectNodes(xpath);

        // No match returns the table with its columns but no rows and no blank item.
        if (xnodes.Count > 0)
        {
            DataRow dr = null;

            int l = xnodes.Item(0).ChildNodes.Count;
            if (l > 0)
            {
                // Only the last child is read; earlier children of the matched node are ignored.
                l--;
                for (int j = 0; j < xnodes.Item(0).ChildNodes[l].ChildNodes.Count; j++)
                {
                    // Each entry must carry a value attribute, or this throws.
                    string val = xnodes.Item(0).ChildNodes[l].ChildNodes[j].Attributes["value"].Value; // Value
                    string dsp = xnodes.Item(0).ChildNodes[l].ChildNodes[j].InnerText; // Text
                    dr = tbl.NewRow();
                    dr["Value"] = val;
                    dr["Text"] = dsp;
                    tbl.Rows.Add(dr);
                }
            }
            // Add Blank Item for First Element
            dr = tbl.NewRow();
            dr["Value"] = "";
            dr["Text"] = "";
            tbl.Rows.InsertAt(dr, 0);
        }

        return tbl;
    }
    #endregion
}
