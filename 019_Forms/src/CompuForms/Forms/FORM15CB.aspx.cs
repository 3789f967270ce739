/*
 * Serves one Form 15CB entry as an ASP.NET page; the entry is chosen by the EntryID parameter
 * together with a party code and assessment year held in session. On a first request Page_Load
 * checks request flags in a fixed order and hands off to one handler, which writes plain text,
 * JSON or base64 and ends the response. With no flag it fills the dropdown lists and then copies
 * the stored row into the form controls. GenerateXml validates generated XML against two schemas,
 * sharing the reader, navigator, lookup tables and error text with ValidationCallBack through
 * fields. It leaves errors and XML in session for later SchemaError and OpenXML requests.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using System.IO;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Xml;
using System.Text;
using System.Collections;


namespace CompuForms.Forms
{
    public partial class FORM15CB : System.Web.UI.Page
    {
        /// <summary>
        /// Error table with Desc and PagePath columns. GenerateXml adds the columns once, and
        /// ValidationCallBack appends one row per schema error, carrying the same text it appends
        /// to ErrorList plus the page path it chose.
        /// </summary>
        System.Data.DataTable ValidationError = new DataTable("ValidationError");
        /// <summary>
        /// Copy of Request.Params, which merges query string, form, cookies and server variables.
        /// When a key occurs in more than one of them, the indexer returns the values joined by
        /// commas. A flag sent as both query and form field therefore reads as "Y,Y" and matches
        /// none of the == "Y" tests.
        /// </summary>
        NameValueCollection nvc = null;
        /// <summary>
        /// Database wrapper built afresh in Page_Load on every request. ImportData, UpdateBulk,
        /// PopulateAjaxRequest and LoadData learn of failures by reading LastError after the call.
        /// AddCA and UploadXML go straight to the returned tables.
        /// </summary>
        CalriMex.CommFunctions.dataConnSQL dcn;

        protected string _entryId;
        /// <summary>
        /// Party code and assessment year come from session in Page_Load. Together with _entryId
        /// they identify the single row that every query and update here works on.
        /// </summary>
        protected string _partyCode;
        protected string _assYear;

        /// <summary>
        /// Validation text built up by GenerateXml and ValidationCallBack, with each entry ending
        /// in "&lt;br&gt;&lt;br&gt;". The SchemaError view turns those markers back into line
        /// breaks after HTML-encoding the rest.
        /// </summary>
        string ErrorList;
        /// <summary>
        /// xn is a navigator over the loaded XML that ValidationCallBack moves forward to find the
        /// node an error refers to. It is not reset between events, so each search resumes after
        /// the previous match. xn1 is a throwaway copy used to climb the ancestors without moving
        /// xn.
        /// </summary>
        System.Xml.XPath.XPathNavigator xn, xn1;
        /// <summary>
        /// Validating reader over the generated XML. ValidationCallBack reads its LocalName and
        /// NamespaceURI to learn which element was being read when the error was raised; this works
        /// because the event fires inside reader.Read().
        /// </summary>
        System.Xml.XmlReader reader;
        /// <summary>
        /// Lookups keyed by element local name: ElementData gives a display label and ElementPath
        /// gives a page path. GenerateXml makes both empty on each run, and wherever a key is
        /// absent the callback falls back to the raw element name and leaves the path empty.
        /// </summary>
        Hashtable ElementData, ElementPath;

        #region Page load
        /// <summary>
        /// Each request first sets the response state to error, reads the entry id from the request
        /// and the party and year from session, and opens the database wrapper. Only then does a
        /// first (non-postback) request look for an action flag. A postback does no flag handling
        /// and no data load, so posted controls keep their view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A fresh Responses object with error status means any handler that fails before
            // setting success still serializes an error result.
            Handler.HandlerCommon.Resp = new Handler.Responses();         
            Handler.HandlerCommon.Resp.status = Handler.enstatus.error;
            nvc = new NameValueCollection(Request.Params);
            _entryId = nvc["EntryID"];
            // Both session keys must exist: calling ToString on a missing entry throws
            // NullReferenceException before any flag is examined.
            _partyCode = Session["FormsPartyCode"].ToString();
            _assYear = Session["FormsAssYear"].ToString();

            //dcn
            dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);

            //on first load
            if (!IsPostBack)
            {

                // Flags are tested in this fixed order and the first that matches wins. Each
                // handler ends the response itself, and the return also stops BindComboList and
                // LoadData from running. Only the exact value "Y" triggers these branches.
                if (nvc["bulkUpdate"] != null && nvc["bulkUpdate"] == "Y")
                {
                    // Saves many columns in one UPDATE built from the raw request body.
                    UpdateBulk();
                    return;
                }
                // Saves one field value through the stored procedure.
                if (nvc["ajaxAction"] != null && nvc["ajaxAction"] == "Y")
                {
                    PopulateAjaxRequest();
                    return;
                }                
                // Returns the nature-of-remittance <option> markup for the baseCode parameter.
                if (nvc["ajaxList"] != null && nvc["ajaxList"] == "Y")
                {
                    PopulateAjaxList();
                    return;
                }
                // Builds and schema-checks the XML, then returns it as base64 text, as a base64
                // zip or as an error marker.
                if (nvc["ajaxGenXml"] != null && nvc["ajaxGenXml"] == "Y")
                {
                    GenerateXml();
                    return;
                }
                // Returns the auditor and assessee login details as one delimited string.
                if (nvc["ajaxUpload"] != null && nvc["ajaxUpload"] == "Y")
                {
                    UploadXML();
                    return;
                }
                // Returns the accountant details as JSON inside the shared response object.
                if (nvc["ajaxAddCA"] != null && nvc["ajaxAddCA"] == "Y")
                {
                    AddCA();
                    return;
                }
                // Runs the import query (type 3) for this entry.
                if (nvc["ajaxImport"] != null && nvc["ajaxImport"] == "Y")
                {
                    ImportData();
                    return;
                }
                // ajaxTool values "Y" and "T" each pick one executable under ~/Master/Common. Any
                // other value falls through to the winAction checks and, failing those, to the
                // normal page load.
                if (nvc["ajaxTool"] != null)
                {
                    if (nvc["ajaxTool"] == "Y" || nvc["ajaxTool"] == "T")
                    {
                        string StrSourcePath = "";
                        if (nvc["ajaxTool"] == "Y")
                            StrSourcePath = Server.MapPath("~/Master/Common/QuarevexTool.exe");
                        else if (nvc["ajaxTool"] == "T")
                            StrSourcePath = Server.MapPath("~/Master/Common/ITAutoUtility.exe");

                        string content = "";
                        // Clearing drops any buffered page output, so the body holds only the
                        // base64 text or the message.
                        Response.Clear();

                        // The whole executable is read into memory and sent as one base64 string,
                        // so the client must decode it to rebuild the file. A missing file gives
                        // status 500 with a fixed message instead, the same text for either
                        // choice.
                        if (File.Exists(StrSourcePath))
                        {
                            content = System.Convert.ToBase64String(File.ReadAllBytes(StrSourcePath));
                            Response.Write(content);
                        }
                        else
                        {
                            Response.StatusCode = 500;
                            Response.Write("QuareVexTool.exe is missing. Please update QuareVex first !");
                        }
                        // Response.End stops the page by aborting the request thread in ASP.NET on
                        // .NET Framework, so nothing after it runs. The return keeps the flow
                        // clear to readers and the compiler.
                        Response.End();
                        return;
                    }
                }
                if (nvc["winAction"] != null)
                {
                    // OpenXML returns the XML text that GenerateXml stored when validation failed,
                    // then removes it, so it can be viewed once. A second request finds no entry:
                    // Convert.ToString turns the null into an empty string, and an empty text/xml
                    // body is sent.
                    if (nvc["winAction"] == "OpenXML")
                    {
                        string xmlContent = Convert.ToString(Session["15CBXml"]);
                        Session.Remove("15CBXml");
                        Response.Clear();
                        // The stored text goes out with an XML content type, so the window opened
                        // from the error page receives it as an XML document.
                        Response.ContentType = "text/xml";
                        Response.Write(xmlContent);
                        Response.End();
                        return;
                    }
                    // SchemaError renders the stored error list as a small HTML page. Unlike
                    // OpenXML it calls ToString directly, so a request made after the entry was
                    // removed throws NullReferenceException.
                    if (nvc["winAction"] == "SchemaError")
                    {
                        string errors = Session["15CBSchemaError"].ToString();
                        Session.Remove("15CBSchemaError");
                        Response.Clear();
                        Response.Write("<html><head><title>:: FORM NO. 15CB ERROR ::</title>");
                        Response.Write("<script type=\"text/javascript\" language=\"javascript\" src=\"../../CalriMexV2/js/jquery-1.9.1.min.js\"></script>");
                        Response.Write("<script type=\"text/javascript\" language=\"javascript\">");
                        // The Show XML button opens the OpenXML view and then hides itself, since
                        // that view can be served only once per validation run.
                        Response.Write("function showXML() { window.open('FORM15CB.aspx?winAction=OpenXML'); $('#btnXML').css({'display':'none'}); } ");
                        Response.Write("</script>");
                        Response.Write("</head>");
                        Response.Write("<body style='font-family: Arial, verdana; font-size: 9pt;'>");
                        Response.Write("<div style='text-align: right'>");
                        Response.Write("<input id=\"btnXML\" type='button' value='Show XML' onclick='showXML();' style='margin-right: 10px; width: 100px;' />");
                        Response.Write("<input type='button' value='Close' onclick='window.close();' style='margin-right: 10px; width: 100px;' />");
                        Response.Write("</div><br/><br/>");
                        // The whole error text is HTML-encoded, so element names and values quoted
                        // from validation messages show as text. Only the encoded "<br>"
                        // separators that ErrorList itself inserts are turned back into real line
                        // breaks.
                        Response.Write(HttpUtility.HtmlEncode(errors).Replace("&lt;br&gt;", "<br>"));
                        Response.Write("</body></html>");
                        Response.End();
                        return;
                    }
                }

                //Binding controls
                BindComboList();

                //Populating Control fields
                LoadData();
            }
        }
        #endregion

        #region AddCA
        /// <summary>
        /// Reads the accountant row (first table) and the assessee login row (second table) from
        /// query type 2. It checks that the membership number and registration credentials are
        /// present and returns them as JSON in Resp.data. Any failure, including a dataset with
        /// fewer than two tables, becomes an error status whose message is the exception text.
        /// </summary>
        private void AddCA()
        {
            try
            {

                // Query type 2 should return at least two tables. If the second is missing,
                // reading Tables[1] throws IndexOutOfRangeException, which the catch below reports
                // as an error reply.
                DataSet ds = dcn.FillDataset("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId",
                                                                                  2, _partyCode, _assYear, _entryId);
                DataRow md1 = null;
                DataRow md2 = null;
                // Row 0 of each table is taken and extra rows are ignored. An empty table leaves
                // the matching variable null.
                if (ds.Tables[0].Rows.Count > 0)
                    md1 = ds.Tables[0].Rows[0];

                if (ds.Tables[1].Rows.Count > 0)
                    md2 = ds.Tables[1].Rows[0];

                // The accountant row is required. The assessee row is optional and only supplies
                // the values read below.
                if (md1 == null)
                    throw new Exception("Accountant not selected in Form 15CA. Please select Accountant first !");

                string CAno = md1["MembershipNo"].ToString();
                // With no assessee row these three values become empty strings instead of throwing
                // on a null row.
                string UserId = md2 == null ? string.Empty : md2["LoginID"].ToString();
                string Password = md2 == null ? string.Empty : md2["LoginBELVANEX"].ToString();
                string DOB = md2 == null ? string.Empty : md2["DOB"].ToString();

                // DBNull reads as an empty string through ToString, and Trim makes a blank or
                // whitespace-only number count as missing too.
                if (CAno.Trim() == string.Empty)
                    throw new Exception("Auditor Membership no. detail is missing. Please fill Auditor Membership no. first !");

                // Keys go in as CAno, codeno, CAN, CAuserid and CApassword; the JSON carries them
                // by these names.
                Newtonsoft.Json.Linq.JObject jbj = new Newtonsoft.Json.Linq.JObject();
                jbj.Add("CAno", CAno);

                // Each non-blank name part is appended with a leading space, and the result is
                // trimmed when stored. Parts "A", "" and "B" give " A B", which is stored as "A
                // B".
                string CAname = "";
                if (md1["SigningName"].ToString().Trim() != "") CAname += " " + md1["SigningName"].ToString().Trim();
                if (md1["SigningMiddleName"].ToString().Trim() != "") CAname += " " + md1["SigningMiddleName"].ToString().Trim();
                if (md1["SigningLastName"].ToString().Trim() != "") CAname += " " + md1["SigningLastName"].ToString().Trim();

                // Here only null or empty counts as missing, so whitespace-only credentials pass,
                // unlike the trimmed membership-number check above.
                if (string.IsNullOrEmpty(md1["RegUserId"].ToString()) || string.IsNullOrEmpty(md1["RegPassword"].ToString()))
                    throw new Exception("Login id/Password is missing!");

                jbj.Add("codeno", _partyCode);
                jbj.Add("CAN", CAname.Trim());
                // Credentials are URL-encoded inside the JSON, so the receiver gets them encoded
                // and must decode them: "a&b c" becomes "a%26b+c".
                jbj.Add("CAuserid", HttpUtility.UrlEncode(md1["RegUserId"].ToString()));
                jbj.Add("CApassword", HttpUtility.UrlEncode(md1["RegPassword"].ToString()));

                // Success is set only after every check above has passed. The serialized JSON
                // string goes into data as text, not as a nested object.
                Handler.HandlerCommon.Resp.status = Handler.enstatus.success;
                Handler.HandlerCommon.Resp.data = jbj.ToString();

            }
            catch (Exception e)
            {
                Handler.HandlerCommon.Resp.status = Handler.enstatus.error;
                Handler.HandlerCommon.Resp.msg = e.Message.ToString();
            }
            // Writing and Response.End sit outside the try, so the thread abort raised by End is
            // not caught and turned into an error reply.
            Response.Clear();
            Response.Write(Handler.HandlerCommon.ResponseJson);
            Response.End();
        }
        #endregion


        #region UploadXML
        /// <summary>
        /// Loads the same type-2 dataset as AddCA. When both rows and the required fields are
        /// present, it writes seven values joined by "^!^": auditor user id, auditor PAN, auditor
        /// password, accountant date of birth, assessee login id, assessee password and assessee
        /// date of birth. Otherwise it replies with status 500 and a message. A value that itself
        /// contains "^!^" would shift every later field when the reply is split.
        /// </summary>
        private void UploadXML()
        {
            // Clearing first drops anything buffered, so the reply holds only the delimited string
            // or the message.
            Response.Clear();
            DataSet ds = dcn.FillDataset("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId",
                                                                  2, _partyCode, _assYear, _entryId);
            DataRow auditor = null, assesse = null;
            // An out-of-range table or row index throws, and the empty catch turns either case
            // into null. The checks below then report a missing detail instead of a server error.
            try { auditor = ds.Tables[0].Rows[0]; } catch { auditor = null; }
            try { assesse = ds.Tables[1].Rows[0]; } catch { assesse = null; }

            if (auditor == null)
            {
                Response.StatusCode = 500;
                Response.Write("Auditor Login detail is missing. Please fill Auditor detail first !");
            }
            else if (assesse == null)
            {
                Response.StatusCode = 500;
                Response.Write("Assessee Login detail is missing. Please fill Assessee detail first !");
            }
            else
            {
                // string.Concat maps null to an empty string, and DBNull's text is empty, so a
                // missing column value becomes "" rather than throwing.
                string authenticationTokenScheme = string.Concat(auditor["RegUserId"]);
                string AuditorPan = string.Concat(auditor["AuditorPan"]);
                string AuditorLogInBelvanex = string.Concat(auditor["RegPassword"]);
                string AccountantDOB = string.Concat(auditor["SigningDOB"]);

                string AssesseeLoginId = string.Concat(assesse["LoginID"]);
                string AssesseeLoginBelvanex = string.Concat(assesse["LoginBELVANEX"]);
                string AssesseeDOB = string.Concat(assesse["DOB"]);

                // Auditor user id, password and date of birth must be non-blank; the PAN is not
                // checked. For the assessee only the login id is required, so the assessee
                // password and date of birth may be sent empty.
                if (authenticationTokenScheme.Trim() == string.Empty || AuditorLogInBelvanex.Trim() == string.Empty || AccountantDOB.Trim() == string.Empty)
                {
                    Response.StatusCode = 500;
                    Response.Write("Auditor Login detail is missing. Please fill Auditor detail first !");
                }
                else if (AssesseeLoginId.Trim() == string.Empty)
                {
                    Response.StatusCode = 500;
                    Response.Write("Assessee Login detail is missing. Please fill Assessee detail first !");
                }
                else
                {
                    // convert the date to dd/mm/yyyy format
                    try { AccountantDOB = Convert.ToDateTime(AccountantDOB).ToString("dd/MM/yyyy"); } catch { }
                    // Parsing uses the server's current culture, and the "/" in the format is the
                    // culture's date separator, so the output may not contain slashes. Under a
                    // slash culture, "1980-03-05" gives "05/03/1980". A value that fails to parse,
                    // including an empty string, is kept unchanged by the empty catch.
                    try { AssesseeDOB = Convert.ToDateTime(AssesseeDOB).ToString("dd/MM/yyyy"); } catch { }
                    // This field order is the reply's layout; the receiving side can only tell the
                    // values apart by their position between "^!^" delimiters.
                    Response.Write(String.Format("{0}^!^{1}^!^{2}^!^{3}^!^{4}^!^{5}^!^{6}", authenticationTokenScheme, AuditorPan, AuditorLogInBelvanex, AccountantDOB, AssesseeLoginId, AssesseeLoginBelvanex, AssesseeDOB));
                }
            }
            Response.End();
        }
        #endregion

        #region GenerateXml
        /// <summary>
        /// Generates the XML for this entry and validates it against two schemas. On errors it
        /// stores the error text and XML in session and writes "SchemaError#NULL". On success it
        /// writes base64 of the XML for genFor "V", or base64 of a zip holding it for genFor "U",
        /// and nothing for any other genFor. Any exception along the way is written as "ERROR#"
        /// plus its message.
        /// </summary>
        private void GenerateXml()
        {
            Response.Clear();
            try
            {
                FormsFunctions.GenerateXML xmlGen = new FormsFunctions.GenerateXML(_partyCode, _assYear);
                // int.Parse throws FormatException when EntryID is missing or not numeric, and the
                // outer catch turns that into an ERROR# reply.
                Stream stmXml = xmlGen.GenerateXML15CB(int.Parse(_entryId));

                // The columns are added only once even if this method runs again on the same page
                // instance, so rows match the two values ValidationCallBack adds.
                if (ValidationError.Columns.Count == 0)
                {
                    ValidationError.Columns.Add(new DataColumn("Desc", typeof(string)));
                    ValidationError.Columns.Add(new DataColumn("PagePath", typeof(string)));
                }

                // Both lookups start empty on every run.
                ElementData = new Hashtable();
                ElementPath = new Hashtable();

                //Load XML in XmlDocument
                System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                // Load reads the stream to its end; the position is reset afterwards so the
                // validating reader can read it again from the start.
                xd.Load(stmXml);

                //Create an XPathNavigator (for xml validation errs)
                xn = xd.CreateNavigator();

                //Reset position to affect data load
                stmXml.Position = 0;

                //Load Schema
                System.Xml.Schema.XmlSchemaSet schemaSet = new System.Xml.Schema.XmlSchemaSet();
                // Cleared before validation so that only this run's errors are reported.
                ErrorList = "";
                // Each schema is registered under its target namespace from files below
                // ~/CompuForms/Schema. A missing or invalid schema file throws here and comes back
                // as ERROR#.
                schemaSet.Add("http://incometaxindiaefiling.gov.in/FORM15CAB", Server.MapPath("~/CompuForms/Schema/Form15CB.xsd"));
                schemaSet.Add("http://incometaxindiaefiling.gov.in/common", Server.MapPath("~/CompuForms/Schema/Common.xsd"));

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // With a ValidationEventHandler attached, schema errors are reported to
                // ValidationCallBack instead of being thrown, so reading continues past them and
                // every error is gathered. Warnings are not reported because
                // ReportValidationWarnings is not set.
                settings.ValidationType = System.Xml.ValidationType.Schema;
                settings.Schemas = schemaSet;
                settings.ValidationEventHandler += ValidationCallBack;
                // Created over the same stream the document was loaded from, which is back at
                // position 0.
                reader = System.Xml.XmlReader.Create(stmXml, settings);
                try
                {
                    // Reading to the end drives the validation. The callback runs inside Read
                    // while the reader still sits on the offending node.
                    while (reader.Read()) { }
                }
                catch (Exception e)
                {
                    // Errors that are thrown, such as malformed XML, stop the reading at that
                    // point and are added to the list as plain messages.
                    ErrorList += e.Message.ToString() + "<br><br>";
                }


                //validate and raise alert in case error exists
                if (ErrorList.Trim() != string.Empty)
                {
                    // The error text and XML go to session for the SchemaError and OpenXML
                    // requests, and the marker tells the client to open those views.
                    Session["15CBSchemaError"] = ErrorList;
                    Response.Write("SchemaError#NULL");
                    // Rewound because the validating reader left the stream at its end. Disposing
                    // the StreamReader also closes stmXml, which nothing reads afterwards in this
                    // branch.
                    stmXml.Position = 0;
                    using (System.IO.StreamReader sReader = new System.IO.StreamReader(stmXml))
                    {
                        Session["15CBXml"] = sReader.ReadToEnd();
                    }
                }
                else
                {
                    // Rewound for the same reason; the success branch reads the full text once and
                    // encodes it according to genFor.
                    stmXml.Position = 0;
                    using (System.IO.StreamReader sReader = new System.IO.StreamReader(stmXml))
                    {
                        // The stream is decoded to text once, and that text is the source for both
                        // output formats.
                        string xmlContent = sReader.ReadToEnd();

                        if (nvc["genFor"] == "V")
                        {
                            // For genFor "V", the text is re-encoded as UTF-8 and sent as base64,
                            // so the reply holds only base64 characters.
                            Response.Write(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xmlContent)));
                        }
                        else if (nvc["genFor"] == "U")
                        {
                            // For genFor "U", the XML becomes the single entry of an in-memory
                            // zip, and the zip bytes are sent as base64.
                            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                            {
                                using (MemoryStream msFile = new MemoryStream())
                                {
                                    // The writer is flushed, not disposed, because disposing it
                                    // would close msFile. The zip library reads an added stream
                                    // only when Save runs, which is why Save is nested inside
                                    // msFile's using. WriteLine appends a line break after the
                                    // XML.
                                    StreamWriter sw = new StreamWriter(msFile);
                                    sw.WriteLine(xmlContent);
                                    sw.Flush();
                                    // Rewound so the zip entry is read from the first byte.
                                    msFile.Seek(0, SeekOrigin.Begin);
                                    // The entry name is the three keys joined with no separator:
                                    // party "ABC", year "X1" and entry "7" give "ABCX17.xml".
                                    string fileName = _partyCode + _assYear + _entryId;
                                    zip.AddEntry(fileName + ".xml", msFile);

                                    using (MemoryStream zipFile = new MemoryStream())
                                    {
                                        zipFile.Seek(0, SeekOrigin.Begin);
                                        zip.Save(zipFile);
                                        zipFile.Position = 0;
                                        // ToArray copies the whole buffer regardless of position,
                                        // so the position reset does not change the bytes sent.
                                        byte[] bytZipRet = zipFile.ToArray();
                                        Response.Write(System.Convert.ToBase64String(bytZipRet));
                                    }
                                }
                            }
                        }
                    }
                }
                   
            }
            catch (Exception te)
            {
                // Any exception in generation, loading, schema setup or packaging ends up here.
                // Output already written earlier in the response stays in front of the ERROR#
                // text.
                Response.Write("ERROR#" + te.Message);
            }
            Response.End();
        }

        /// <summary>
        /// Turns one schema error into a readable line. It pulls the quoted value out of the
        /// message and searches forward through the document for the node with that value under the
        /// reader's current element name. It then walks that node's ancestors to build an " in
        /// Parent in Grandparent" chain. Labels and page paths come from ElementData and
        /// ElementPath, and raw element names are used when no label exists.
        /// </summary>
        private void ValidationCallBack(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            string ErrorDesc = "";
            string PagePath = "";
            string valErr = "";
            // IndexOf gives -1 when the phrase is absent, which makes pos 10; the guard on the
            // next line keeps that value from being used. For a message containing "The value
            // 'ABC' is invalid", pos points just after the opening quote and the substring runs to
            // the next quote, giving "ABC". A value that holds a quote is cut at it.
            int pos = e.Message.IndexOf("The value '") + 11;
            valErr = (e.Message.IndexOf("The value '") < 0) ? "" : e.Message.Substring(pos, e.Message.IndexOf("'", pos) - pos);

            if (e.Message.IndexOf("The value '") < 0)
            {
                valErr = "";
            }
            // MoveToFollowing steps forward in document order to the next element with the
            // reader's name and namespace. Elements whose string value (all descendant text)
            // differs are skipped, so with an empty valErr the first empty element of that name is
            // chosen. Because xn is never rewound, later errors only match nodes after this one.
            while (xn.MoveToFollowing(reader.LocalName, reader.NamespaceURI))
            {
                if (xn.Value != valErr)
                    continue;

                // A copy is climbed so that xn keeps its place for the next validation event.
                xn1 = xn.CreateNavigator();
                // Climbs all the way to the root, whose empty LocalName is skipped by the test
                // below.
                while (xn1.MoveToParent())
                {


                    // Names of three or four characters that begin with "ITR" are left out of the
                    // chain: "ITR1" is skipped while "ITRX12" is kept. The length test runs first,
                    // so Substring never sees a name shorter than three characters.
                    if (xn1.LocalName.Trim() != "")
                        if ((xn1.LocalName.Length <= 4 && xn1.LocalName.Length >= 3 && xn1.LocalName.Substring(0, 3) == "ITR") == false)
                        {
                            // A labelled ancestor adds " in " plus its label, an ancestor labelled
                            // with an empty string adds nothing, and an unlabelled one adds its
                            // raw name.
                            if (ElementData[xn1.LocalName] != null)
                            {
                                if (ElementData[xn1.LocalName].ToString() != "")
                                    ErrorDesc += " in " + ElementData[xn1.LocalName].ToString();
                            }
                            else
                                ErrorDesc += " in " + xn1.LocalName;

                            // Only the first non-empty path is kept. Since the climb goes upward,
                            // that is the path of the nearest ancestor that has one.
                            if (ElementPath[xn1.LocalName] != null && ElementPath[xn1.LocalName].ToString() != "")
                                if (PagePath == "")
                                    PagePath = ElementPath[xn1.LocalName].ToString();
                        }

                }
                // Only the first matching node is described.
                break;
            }


            // The final text puts the element's own label or name first, then the ancestor chain.
            // Element "Amt" under "Sec" under "Form" with value "x" gives "'Amt' in Sec in Form
            // schedule is invalid - The value 'x' is incorrect.". If the element's label is an
            // empty string, ErrorDesc stays the bare ancestor chain.
            if (ElementData[reader.LocalName] != null)
            {
                if (ElementData[reader.LocalName].ToString() != "")
                    ErrorDesc = "'" + ElementData[reader.LocalName].ToString() + "'" + ErrorDesc + " schedule is invalid - " + (valErr == "" ? "value is not filled." : "The value '" + valErr + "' is incorrect.");
            }
            else
                ErrorDesc = "'" + reader.LocalName + "'" + ErrorDesc + " schedule is invalid - " + (valErr == "" ? "value is not filled." : "The value '" + valErr + "' is incorrect.");

            // The element's own path is used only when no ancestor supplied one.
            if (ElementPath[reader.LocalName] != null && ElementPath[reader.LocalName].ToString() != "")
                if (PagePath == "")
                    PagePath = ElementPath[reader.LocalName].ToString();

            // For EmailAddress, EmailAddressSec and MobileNoSec, the element's own path overrides
            // any ancestor path.
            if (ElementPath[reader.LocalName] != null && ElementPath[reader.LocalName].ToString() != "")
                if (reader.LocalName == "EmailAddress" || reader.LocalName == "EmailAddressSec" || reader.LocalName == "MobileNoSec")
                    PagePath = ElementPath[reader.LocalName].ToString();

            string ErrorRefinements = "";
            // The phrase must occur after the start of the message (IndexOf > 0). The clarifying
            // sentence is then appended directly after ErrorDesc with no separator.
            if (e.Message.IndexOf("The actual length is greater than the MaxLength value.") > 0)
            {
                ErrorRefinements = "The actual length of value is greater than the Maximum Length value allowed.";
            }
            // LineNumber comes from the schema exception and refers to the generated XML text.
            ErrorList += "Error Line " + e.Exception.LineNumber.ToString() + " : -  " + ErrorDesc + ErrorRefinements + "<br><br>";
            // Desc holds the same text as the ErrorList entry without the <br> markers, and
            // PagePath may be empty.
            ValidationError.Rows.Add("Error Line " + e.Exception.LineNumber.ToString() + " : -  " + ErrorDesc + ErrorRefinements, PagePath);
        }
        #endregion

        #region PopulateAjaxList
        /// <summary>
        /// Writes one &lt;option&gt; per row of getNatureRemCode, inserting value and text as they
        /// are. An unknown or missing baseCode gives only the Select option; "RB-0.5" gives Select
        /// plus one code.
        /// </summary>
        private void PopulateAjaxList()
        {
            string baseCode = nvc["baseCode"];
            string optString = string.Empty;
            foreach (DataRow dr in getNatureRemCode(baseCode).Rows)
                optString += string.Format("<option value=\"{0}\">{1}</option>", dr["Value"], dr["Text"]);

            // Clearing drops buffered page output, so only the option markup is returned.
            Response.Clear();
            Response.Write(optString);
            Response.End();
        }
        #endregion

        #region ImportData
        /// <summary>
        /// Runs query type 3 for this entry and replies with LastError when it is set, otherwise
        /// "done"; no rows are read back.
        /// </summary>
        private void ImportData()
        {

            // Uses the same three keys as the other calls, and only LastError reports the outcome.
            dcn.ExecNonQry("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId",
                                                                                  3, _partyCode, _assYear, _entryId);
            Response.Clear();
            if (dcn.LastError != null)
                Response.Write(dcn.LastError);
            else Response.Write("done");
            Response.End();
        }
        #endregion

        #region UpdateBulk
        /// <summary>
        /// Reads the request body as URL-encoded pairs and writes them all to this entry's row in
        /// one UPDATE, each key as a column name and each value as a string literal. Body
        /// "Remark=it's&amp;PAN=X" gives SET [Remark] = 'it''s',[PAN] = 'X'. The reply is a small
        /// JSON status.
        /// </summary>
        void UpdateBulk()
        {
            string formData = string.Empty;
            using (var stm = Request.InputStream)
            {
                using (var sr = new StreamReader(stm))
                {
                    formData = sr.ReadToEnd();
                }
            }

            string sqlUpdate = string.Empty;
            NameValueCollection keyVals = HttpUtility.ParseQueryString(formData);
            // Column names go in brackets with any "]" doubled, and values go in quotes through
            // SqlEscape. A part with no "=" is parsed with a null key, which becomes "[] =
            // 'value'". A repeated key yields its values joined by commas, so A=1&A=2 sets [A] =
            // '1,2'.
            foreach (string k in keyVals.Keys) sqlUpdate += ",[" + (k ?? string.Empty).Replace("]", "]]") + "] = '" + SqlEscape(keyVals[k]) + "'";
            // Drops the leading comma. An empty body leaves the string empty, and Substring(1)
            // then throws ArgumentOutOfRangeException, so this method writes no reply.
            sqlUpdate = sqlUpdate.Substring(1);

            // The key values are quoted the same way as the SET values.
            string sqlBulkUpdate = "UPDATE tbl_Frm_Form15CB SET " + sqlUpdate + " WHERE PartyCode='" + SqlEscape(_partyCode) + "' AND AssYear='" + SqlEscape(_assYear) + "' AND Form15CARecId='" + SqlEscape(_entryId) + "'";
            // Runs as plain text SQL through the wrapper; a failure is reported through LastError,
            // not as an exception.
            dcn.ExecNonQryText(sqlBulkUpdate);

            Response.Clear();
            // Success is judged by LastError being null or empty, whereas ImportData and
            // PopulateAjaxRequest test only for null.
            if (string.IsNullOrEmpty(dcn.LastError))
                Response.Write("{ \"status\": \"success\" }");
            else Response.Write("{ \"status\": \"failed\", \"data\": \"" + dcn.LastError + "\" }");
            Response.End();
        }

        /// <summary>
        /// Returns an empty string for null and doubles every single quote: "O'Neil" becomes
        /// "O''Neil".
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion

        #region Populate Ajax
        /// <summary>
        /// Saves one field through query type 1 using the fieldName and fieldValue parameters,
        /// which are passed as null when absent. It replies with LastError when that is set,
        /// otherwise "done".
        /// </summary>
        private void PopulateAjaxRequest()
        {
            string fieldName = nvc["fieldName"];
            string fieldVal = nvc["fieldValue"];

            // The parameter names are one "~"-separated string whose entries match the values that
            // follow, in the same order.
            dcn.ExecNonQry("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId~@fieldName~@fieldValue",
                                                                                  1, _partyCode, _assYear, _entryId, fieldName, fieldVal);
            Response.Clear();
            if (dcn.LastError != null)
                Response.Write(dcn.LastError);
            else Response.Write("done");
            Response.End();
        }
        #endregion

        #region Load data2
        /// <summary>
        /// Loads the entry with query type 0 and copies each column of the first row into its form
        /// control, with DBNull reading as an empty string. Dropdowns must already hold their
        /// items, which is why Page_Load calls BindComboList first. A LastError shows in labelError
        /// and stops the load, and an empty first table throws on Rows[0].
        /// </summary>
        void LoadData()
        {
            DataSet ds = dcn.FillDataset("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId",
                                                                       0, _partyCode, _assYear, _entryId);

            // LastError is checked before the tables are touched, so a failed query shows its
            // message instead of throwing.
            if (dcn.LastError != null)
            {
                labelError.Text = dcn.LastError;
                return;
            }

            // Only the first row is used.
            DataRow dr = ds.Tables[0].Rows[0];

            IorWe.Value = dr["IorWe"].ToString();
            RemitterHonorific.Value = dr["RemitterHonorific"].ToString();
            NameRemitter.Value = dr["NameRemitter"].ToString();
            PAN.Value = dr["PAN"].ToString();
            BeneficiaryHonorific.Value = dr["BeneficiaryHonorific"].ToString();
            NameRemittee.Value = dr["NameRemittee"].ToString();
            NameRemitteeCpy.Value = dr["NameRemitteeCpy"].ToString();
            FlatDoorBuilding.Value = dr["FlatDoorBuilding"].ToString();
            PremisesBuildingVillage.Value = dr["PremisesBuildingVillage"].ToString();
            RoadStreet.Value = dr["RoadStreet"].ToString();
            AreaLocality.Value = dr["AreaLocality"].ToString();
            TownCityDistrict.Value = dr["TownCityDistrict"].ToString();
            State.Value = dr["State"].ToString();
            Country.Value = dr["Country"].ToString();
            ZipCode.Value = dr["ZipCode"].ToString();
            CountryRemMadeSecb.Value = dr["CountryRemMadeSecb"].ToString();
            CountryRemMadeSecbDesc.Value = dr["CountryRemMadeSecbDesc"].ToString();
            CurrencySecbCode.Value = dr["CurrencySecbCode"].ToString();
            CurrencySecbDesc.Value = dr["CurrencySecbDesc"].ToString();
            AmtPayForgnRem.Text = dr["AmtPayForgnRem"].ToString();
            AmtPayIndRem.Text = dr["AmtPayIndRem"].ToString();
            NameBankCode.Value = dr["NameBankCode"].ToString();
            NameBankDesc.Value = dr["NameBankDesc"].ToString();
            BranchName.Value = dr["BranchName"].ToString();
            BsrCode.Value = dr["BsrCode"].ToString();
            NatureRemCategoryOther.Value = dr["NatureRemCategoryOther"].ToString();
            // The date is shown as dd-MMM-yyyy only when a non-blank value exists, with the month
            // abbreviation following the current culture. A blank column leaves the text box as it
            // was.
            if (dr["PropDateRem"] != System.DBNull.Value && dr["PropDateRem"].ToString().Trim() != String.Empty)
                PropDateRem.Text = Convert.ToDateTime(dr["PropDateRem"]).ToString("dd-MMM-yyyy");
            NatureRemCategory.Value = dr["NatureRemCategory"].ToString();
            RbiPurpose.Value = dr["RbiPurpose"].ToString();
            // "-1" is the Select entry's value in these lists. For any other purpose code the
            // nature code list is bound first so the stored code can be selected. A code missing
            // from getNatureRemCode's table yields a list holding only Select.
            if (RbiPurpose.Value != "-1")
            {
                NatureRemCode.DataTextField = "Text";
                NatureRemCode.DataValueField = "Value";
                NatureRemCode.DataSource = getNatureRemCode(RbiPurpose.Value);
                NatureRemCode.DataBind();
                // Set after DataBind so the items exist to be selected.
                NatureRemCode.Value = dr["NatureRemCode"].ToString();

            }
            TaxPayGrossSecb.Value = dr["TaxPayGrossSecb"].ToString();
            RemittanceCharIndia.Value = dr["RemittanceCharIndia"].ToString();
            ReasonNot.Value = dr["ReasonNot"].ToString();
            SecRemCovered.Value = dr["SecRemCovered"].ToString();
            AmtIncChrgIt.Text = dr["AmtIncChrgIt"].ToString();
            TaxLiablIt.Text = dr["TaxLiablIt"].ToString();
            BasisDeterTax.Value = dr["BasisDeterTax"].ToString();
            TaxResidCert.Value = dr["TaxResidCert"].ToString();
            RelevantDtaa.Value = dr["RelevantDtaa"].ToString();
            RelevantArtDtaa.Value = dr["RelevantArtDtaa"].ToString();
            TaxIncDtaa.Text = dr["TaxIncDtaa"].ToString();
            TaxLiablDtaa.Text = dr["TaxLiablDtaa"].ToString();
            RemForRoyFlg.Value = dr["RemForRoyFlg"].ToString();
            ArtDtaa.Value = dr["ArtDtaa"].ToString();
            RateTdsADtaa.Text = dr["RateTdsADtaa"].ToString();
            RemAcctBusIncFlg.Value = dr["RemAcctBusIncFlg"].ToString();
            IncLiabIndiaFlg.Value = dr["IncLiabIndiaFlg"].ToString();
            ArrAtRateDedTax.Value = dr["ArrAtRateDedTax"].ToString();
            ReasonofReleventArtDtaa.Value = dr["ReasonofReleventArtDtaa"].ToString();
            RemOnCapGainFlg.Value = dr["RemOnCapGainFlg"].ToString();
            AmtLongTrm.Text = dr["AmtLongTrm"].ToString();
            AmtShortTrm.Text = dr["AmtShortTrm"].ToString();
            BasisTaxIncDtaa.Value = dr["BasisTaxIncDtaa"].ToString();
            OtherRemDtaa.Value = dr["OtherRemDtaa"].ToString();
            NatureRemDtaa.Value = dr["NatureRemDtaa"].ToString();
            TaxIndDtaaFlg.Value = dr["TaxIndDtaaFlg"].ToString();
            RateTdsDDtaa.Text = dr["RateTdsDDtaa"].ToString();
            RelArtDetlDDtaa.Value = dr["RelArtDetlDDtaa"].ToString();
            AmtPayForgnTds.Text = dr["AmtPayForgnTds"].ToString();
            AmtPayIndianTds.Text = dr["AmtPayIndianTds"].ToString();
            RateTdsSecbFlg.Value = dr["RateTdsSecbFlg"].ToString();
            RateTdsSecB.Text = dr["RateTdsSecB"].ToString();
            ActlAmtTdsForgn.Text = dr["ActlAmtTdsForgn"].ToString();
            if (dr["DednDateTds"] != System.DBNull.Value && dr["DednDateTds"].ToString().Trim() != String.Empty)
                DednDateTds.Text = Convert.ToDateTime(dr["DednDateTds"]).ToString("dd-MMM-yyyy");
            NameAcctnt.Value = dr["NameAcctnt"].ToString();
            NameFirmAcctnt.Value = dr["NameFirmAcctnt"].ToString();
            AcctntAddrs_FlatDoorBuilding.Value = dr["AcctntAddrs_FlatDoorBuilding"].ToString();
            AcctntAddrs_PremisesBuildingVillage.Value = dr["AcctntAddrs_PremisesBuildingVillage"].ToString();
            AcctntAddrs_RoadStreet.Value = dr["AcctntAddrs_RoadStreet"].ToString();
            AcctntAddrs_AreaLocality.Value = dr["AcctntAddrs_AreaLocality"].ToString();
            AcctntAddrs_TownCityDistrict.Value = dr["AcctntAddrs_TownCityDistrict"].ToString();
            AcctntAddrs_State.Value = dr["AcctntAddrs_State"].ToString();
            AcctntAddrs_Country.Value = dr["AcctntAddrs_Country"].ToString();
            AcctntAddrs_Pincode.Value = dr["AcctntAddrs_Pincode"].ToString();
            MembershipNumber.Value = dr["MembershipNumber"].ToString();
            RegNoAcctnt.Value = dr["RegNoAcctnt"].ToString();
            Remark.Text = dr["Remark"].ToString();
            // SelectedValue throws ArgumentOutOfRangeException when the id is not among CA_Acnt's
            // items, for example an auditor no longer returned by the auditor list. The empty
            // catch leaves the default selection.
            try { CA_Acnt.SelectedValue = dr["AuditorId"].ToString(); }
            catch { };

            txtUDIN.Value = dr["udin"].ToString();
            // The UDIN status line is filled only when a UDIN exists. The status must equal
            // "Verified" exactly; any other status shows as not verified in red.
            if (!string.IsNullOrEmpty(txtUDIN.Value))
            {
                string verSt = string.Concat(dr["Verify_Status"]);
                if (verSt == "Verified")
                {
                    string verOn = string.Concat(dr["DtVer_On_ITD_Portal"]);
                    // The stored verification date is parsed with the current culture and shown as
                    // dd/MM/yyyy, where "/" is the culture's date separator.
                    verStatus.InnerText = "UDIN verified on " + Convert.ToDateTime(verOn).ToString("dd/MM/yyyy");
                    verStatus.Style.Add("color", "green");
                }
                else
                {
                    verStatus.InnerText = "UDIN not verified";
                    verStatus.Style.Add("color", "red");
                }
            }

        }
        #endregion

        #region Load List
        /// <summary>
        /// Fills every lookup dropdown from the fixed tables below, adds the auditor list from the
        /// database, then data-binds the whole page. The country table is one instance shared by
        /// three controls, which works because binding only reads it.
        /// </summary>
        void BindComboList()
        {

            // The lists are built once here and assigned to the controls ahead of a single
            // page-wide DataBind at the end.
            DataTable dtBankList = getBankList();
            DataTable dtStateList = getStateList();
            DataTable dtCountryList = getCountryList();
            DataTable dtCountryCurrencyList = getCountryCurrencyList();

            Country.DataSource = dtCountryList;
            Country.DataTextField = "Text";
            Country.DataValueField = "Value";

            CountryRemMadeSecb.DataSource = dtCountryList;
            CountryRemMadeSecb.DataTextField = "Text";
            CountryRemMadeSecb.DataValueField = "Value";

            CurrencySecbCode.DataSource = dtCountryCurrencyList;
            CurrencySecbCode.DataTextField = "Text";
            CurrencySecbCode.DataValueField = "Value";

            NameBankCode.DataSource = dtBankList;
            NameBankCode.DataTextField = "Text";
            NameBankCode.DataValueField = "Value";

            AcctntAddrs_State.DataSource = dtStateList;
            AcctntAddrs_State.DataTextField = "Text";
            AcctntAddrs_State.DataValueField = "Value";

            AcctntAddrs_Country.DataSource = dtCountryList;
            AcctntAddrs_Country.DataTextField = "Text";
            AcctntAddrs_Country.DataValueField = "Value";

            // A separate wrapper built with (0, 0) serves the auditor list; the main dcn is not
            // used here.
            CalriMex.CommFunctions.dataConnSQL dcn_info = new CalriMex.CommFunctions.dataConnSQL(0, 0);

            //assigned accountant/ca
            using (DataSet dsAuditor = dcn_info.FillDataset("usp_Mst_AuditorInfo"))
            {

                // A new two-column table carries display text and id, because the text combines
                // several columns of each auditor row.
                DataTable dtAudSel = new DataTable();
                dtAudSel.Columns.AddRange(new DataColumn[] { new DataColumn("Name"), new DataColumn("AuditorId") });
                // The first item is Select with an empty id, so an entry whose AuditorId is empty
                // selects it.
                dtAudSel.Rows.Add(new object[] { "Select", "" });

                foreach (DataRow dr in dsAuditor.Tables[0].Rows)
                    dtAudSel.Rows.Add(new object[] { dr["Name"].ToString() + " (" + dr["SigningName"].ToString() + " " + dr["SigningMiddleName"].ToString() + " " + dr["SigningLastName"].ToString() + ")", dr["AuditorId"].ToString() });



                // CA_Acnt is bound at once so its items exist, and Page.DataBind below binds it
                // again from the same source.
                CA_Acnt.DataTextField = "Name";
                CA_Acnt.DataValueField = "AuditorId";
                CA_Acnt.DataSource = dtAudSel;
                CA_Acnt.DataBind();
            }




            // Page.DataBind binds every control whose DataSource was set above, CA_Acnt included
            // once more, and evaluates any binding expressions in the markup. NatureRemCode has no
            // source yet; LoadData binds it later for the saved purpose code.
            this.Page.DataBind();
        }


        /// <summary>
        /// Builds the state list in display order, with "-1" Select first and "99" Foreign last.
        /// The Value strings are what get saved and later matched on load.
        /// </summary>
        DataTable getStateList()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("Value", typeof(string)),
                                                            new DataColumn("Text", typeof(string))});
            // Select with "-1" comes first, so a row with no saved state shows Select.
            dt.Rows.Add(new object[] { "-1", "Select" });
            dt.Rows.Add(new object[] { "1", "Andaman and Nicobar islands" });
            dt.Rows.Add(new object[] { "2", "Andhra Pradesh" });
            dt.Rows.Add(new object[] { "3", "Arunachal Pradesh" });
            dt.Rows.Add(new object[] { "4", "Assam" });
            dt.Rows.Add(new object[] { "5", "Bihar" });
            dt.Rows.Add(new object[] { "6", "Chandigarh" });
            dt.Rows.Add(new object[] { "7", "Dadra Nagar and Haveli" });
            dt.Rows.Add(new object[] { "8", "Daman and Diu" });
            dt.Rows.Add(new object[] { "9", "Delhi " });
            dt.Rows.Add(new object[] { "10", "Goa" });
            dt.Rows.Add(new object[] { "11", "Gujarat" });
            dt.Rows.Add(new object[] { "12", "Haryana" });
            dt.Rows.Add(new object[] { "13", "Himachal Pradesh" });
            dt.Rows.Add(new object[] { "14", "Jammu and Kashmir" });
            dt.Rows.Add(new object[] { "15", "Karnataka" });
            dt.Rows.Add(new object[] { "16", "Kerala" });
            dt.Rows.Add(new object[] { "17", "Lakshadweep" });
            dt.Rows.Add(new object[] { "18", "Madhya Pradesh" });
            dt.Rows.Add(new object[] { "19", "Maharashtra" });
            dt.Rows.Add(new object[] { "20", "Manipur" });
            dt.Rows.Add(new object[] { "21", "Meghalaya" });
            dt.Rows.Add(new object[] { "22", "Mizoram" });
            dt.Rows.Add(new object[] { "23", "Nagaland" });
            dt.Rows.Add(new object[] { "24", "Orissa" });
            dt.Rows.Add(new object[] { "25", "Pondicherry" });
            dt.Rows.Add(new object[] { "26", "Punjab" });
            dt.Rows.Add(new object[] { "27", "Rajasthan" });
            dt.Rows.Add(new object[] { "28", "Sikkim" });
            dt.Rows.Add(new object[] { "29", "Tamil Nadu" });
            dt.Rows.Add(new object[] { "30", "Tripura" });
            dt.Rows.Add(new object[] { "31", "Uttar Pradesh" });
            dt.Rows.Add(new object[] { "32", "West Bengal" });
            dt.Rows.Add(new object[] { "33", "Chattisgarh" });
            dt.Rows.Add(new object[] { "34", "Uttaranchal" });
            dt.Rows.Add(new object[] { "35", "Jharkhand" });
            dt.Rows.Add(new object[] { "36", "Telangana" });
            dt.Rows.Add(new object[] { "99", "Foreign" });
            return dt;
        }

        /// <summary>
        /// Country list with "-1" SELECT first and "9999" OTHERS last. Row order is display order,
        /// and the Value strings are what LoadData matches stored country codes against.
        /// </summary>
        DataTable getCountryList()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("Value", typeof(string)),
																new DataColumn("Text", typeof(string))});
            dt.Rows.Add(new object[] { "-1", "SELECT" });
            dt.Rows.Add(new object[] { "93", "AFGHANISTAN" });
            dt.Rows.Add(new object[] { "1001", "ÅLAND ISLANDS" });
            dt.Rows.Add(new object[] { "355", "ALBANIA" });
            dt.Rows.Add(new object[] { "213", "ALGERIA" });
            dt.Rows.Add(new object[] { "684", "AMERICAN SAMOA" });
            dt.Rows.Add(new object[] { "376", "ANDORRA" });
            dt.Rows.Add(new object[] { "244", "ANGOLA" });
            dt.Rows.Add(new object[] { "1264", "ANGUILLA" });
            dt.Rows.Add(new object[] { "1010", "ANTARCTICA" });
            dt.Rows.Add(new object[] { "1268", "ANTIGUA AND BARBUDA" });
            dt.Rows.Add(new object[] { "54", "ARGENTINA" });
            dt.Rows.Add(new object[] { "374", "ARMENIA" });
            dt.Rows.Add(new object[] { "297", "ARUBA" });
            dt.Rows.Add(new object[] { "61", "AUSTRALIA" });
            dt.Rows.Add(new object[] { "43", "AUSTRIA" });
            dt.Rows.Add(new object[] { "994", "AZERBAIJAN" });
            dt.Rows.Add(new object[] { "1242", "BAHAMAS" });
            dt.Rows.Add(new object[] { "973", "BAHRAIN" });
            dt.Rows.Add(new object[] { "880", "BANGLADESH" });
            dt.Rows.Add(new object[] { "1246", "BARBADOS" });
            dt.Rows.Add(new object[] { "375", "BELARUS" });
            dt.Rows.Add(new object[] { "32", "BELGIUM" });
            dt.Rows.Add(new object[] { "501", "BELIZE" });
            dt.Rows.Add(new object[] { "229", "BENIN" });
            dt.Rows.Add(new object[] { "1441", "BERMUDA" });
            dt.Rows.Add(new object[] { "975", "BHUTAN" });
            dt.Rows.Add(new object[] { "591", "BOLIVIA (PLURINATIONAL STATE OF)" });
            dt.Rows.Add(new object[] { "1002", "BONAIRE, SINT EUSTATIUS AND SABA" });
            dt.Rows.Add(new object[] { "387", "BOSNIA AND HERZEGOVINA" });
            dt.Rows.Add(new object[] { "267", "BOTSWANA" });
            dt.Rows.Add(new object[] { "1003", "BOUVET ISLAND" });
            dt.Rows.Add(new object[] { "55", "BRAZIL" });
            dt.Rows.Add(new object[] { "1014", "BRITISH INDIAN OCEAN TERRITORY" });
            dt.Rows.Add(new object[] { "673", "BRUNEI DARUSSALAM" });
            dt.Rows.Add(new object[] { "359", "BULGARIA" });
            dt.Rows.Add(new object[] { "226", "BURKINA FASO" });
            dt.Rows.Add(new object[] { "257", "BURUNDI" });
            dt.Rows.Add(new object[] { "238", "CABO VERDE" });
            dt.Rows.Add(new object[] { "855", "CAMBODIA" });
            dt.Rows.Add(new object[] { "237", "CAMEROON" });
            dt.Rows.Add(new object[] { "1", "CANADA" });
            dt.Rows.Add(new object[] { "1345", "CAYMAN ISLANDS" });
            dt.Rows.Add(new object[] { "236", "CENTRAL AFRICAN REPUBLIC" });
            dt.Rows.Add(new object[] { "235", "CHAD" });
            dt.Rows.Add(new object[] { "56", "CHILE" });
            dt.Rows.Add(new object[] { "86", "CHINA" });
            dt.Rows.Add(new object[] { "9", "CHRISTMAS ISLAND" });
            dt.Rows.Add(new object[] { "672", "COCOS (KEELING) ISLANDS" });
            dt.Rows.Add(new object[] { "57", "COLOMBIA" });
            dt.Rows.Add(new object[] { "270", "COMOROS" });
            dt.Rows.Add(new object[] { "242", "CONGO" });
            dt.Rows.Add(new object[] { "243", "CONGO (DEMOCRATIC REPUBLIC OF THE)" });
            dt.Rows.Add(new object[] { "682", "COOK ISLANDS" });
            dt.Rows.Add(new object[] { "506", "COSTA RICA" });
            dt.Rows.Add(new object[] { "225", "CÔTE D'IVOIRE" });
            dt.Rows.Add(new object[] { "385", "CROATIA" });
            dt.Rows.Add(new object[] { "53", "CUBA" });
            dt.Rows.Add(new object[] { "1015", "CURAÇAO" });
            dt.Rows.Add(new object[] { "357", "CYPRUS" });
            dt.Rows.Add(new object[] { "420", "CZECHIA" });
            dt.Rows.Add(new object[] { "45", "DENMARK" });
            dt.Rows.Add(new object[] { "253", "DJIBOUTI" });
            dt.Rows.Add(new object[] { "1767", "DOMINICA" });
            dt.Rows.Add(new object[] { "1809", "DOMINICAN REPUBLIC" });
            dt.Rows.Add(new object[] { "593", "ECUADOR" });
            dt.Rows.Add(new object[] { "20", "EGYPT" });
            dt.Rows.Add(new object[] { "503", "EL SALVADOR" });
            dt.Rows.Add(new object[] { "240", "EQUATORIAL GUINEA" });
            dt.Rows.Add(new object[] { "291", "ERITREA" });
            dt.Rows.Add(new object[] { "372", "ESTONIA" });
            dt.Rows.Add(new object[] { "251", "ETHIOPIA" });
            dt.Rows.Add(new object[] { "500", "FALKLAND ISLANDS (MALVINAS)" });
            dt.Rows.Add(new object[] { "298", "FAROE ISLANDS" });
            dt.Rows.Add(new object[] { "679", "FIJI" });
            dt.Rows.Add(new object[] { "358", "FINLAND" });
            dt.Rows.Add(new object[] { "33", "FRANCE" });
            dt.Rows.Add(new object[] { "594", "FRENCH GUIANA" });
            dt.Rows.Add(new object[] { "689", "FRENCH POLYNESIA" });
            dt.Rows.Add(new object[] { "1004", "FRENCH SOUTHERN TERRITORIES" });
            dt.Rows.Add(new object[] { "241", "GABON" });
            dt.Rows.Add(new object[] { "220", "GAMBIA" });
            dt.Rows.Add(new object[] { "995", "GEORGIA" });
            dt.Rows.Add(new object[] { "49", "GERMANY" });
            dt.Rows.Add(new object[] { "233", "GHANA" });
            dt.Rows.Add(new object[] { "350", "GIBRALTAR" });
            dt.Rows.Add(new object[] { "30", "GREECE" });
            dt.Rows.Add(new object[] { "299", "GREENLAND" });
            dt.Rows.Add(new object[] { "1473", "GRENADA" });
            dt.Rows.Add(new object[] { "590", "GUADELOUPE" });
            dt.Rows.Add(new object[] { "1671", "GUAM" });
            dt.Rows.Add(new object[] { "502", "GUATEMALA" });
            dt.Rows.Add(new object[] { "1481", "GUERNSEY" });
            dt.Rows.Add(new object[] { "224", "GUINEA" });
            dt.Rows.Add(new object[] { "245", "GUINEA-BISSAU" });
            dt.Rows.Add(new object[] { "592", "GUYANA" });
            dt.Rows.Add(new object[] { "509", "HAITI" });
            dt.Rows.Add(new object[] { "1005", "HEARD ISLAND AND MCDONALD ISLANDS" });
            dt.Rows.Add(new object[] { "6", "HOLY SEE" });
            dt.Rows.Add(new object[] { "504", "HONDURAS" });
            dt.Rows.Add(new object[] { "852", "HONG KONG" });
            dt.Rows.Add(new object[] { "36", "HUNGARY" });
            dt.Rows.Add(new object[] { "354", "ICELAND" });
            dt.Rows.Add(new object[] { "91", "INDIA" });
            dt.Rows.Add(new object[] { "62", "INDONESIA" });
            dt.Rows.Add(new object[] { "98", "IRAN (ISLAMIC REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "964", "IRAQ" });
            dt.Rows.Add(new object[] { "353", "IRELAND" });
            dt.Rows.Add(new object[] { "1624", "ISLE OF MAN" });
            dt.Rows.Add(new object[] { "972", "ISRAEL" });
            dt.Rows.Add(new object[] { "5", "ITALY" });
            dt.Rows.Add(new object[] { "1876", "JAMAICA" });
            dt.Rows.Add(new object[] { "81", "JAPAN" });
            dt.Rows.Add(new object[] { "1534", "JERSEY" });
            dt.Rows.Add(new object[] { "962", "JORDAN" });
            dt.Rows.Add(new object[] { "7", "KAZAKHSTAN" });
            dt.Rows.Add(new object[] { "254", "KENYA" });
            dt.Rows.Add(new object[] { "686", "KIRIBATI" });
            dt.Rows.Add(new object[] { "850", "KOREA (DEMOCRATIC PEOPLE'S REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "82", "KOREA (REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "965", "KUWAIT" });
            dt.Rows.Add(new object[] { "996", "KYRGYZSTAN" });
            dt.Rows.Add(new object[] { "856", "LAO PEOPLE'S DEMOCRATIC REPUBLIC" });
            dt.Rows.Add(new object[] { "371", "LATVIA" });
            dt.Rows.Add(new object[] { "961", "LEBANON" });
            dt.Rows.Add(new object[] { "266", "LESOTHO" });
            dt.Rows.Add(new object[] { "231", "LIBERIA" });
            dt.Rows.Add(new object[] { "218", "LIBYA" });
            dt.Rows.Add(new object[] { "423", "LIECHTENSTEIN" });
            dt.Rows.Add(new object[] { "370", "LITHUANIA" });
            dt.Rows.Add(new object[] { "352", "LUXEMBOURG" });
            dt.Rows.Add(new object[] { "853", "MACAO" });
            dt.Rows.Add(new object[] { "389", "MACEDONIA (THE FORMER YUGOSLAV REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "261", "MADAGASCAR" });
            dt.Rows.Add(new object[] { "265", "MALAWI" });
            dt.Rows.Add(new object[] { "60", "MALAYSIA" });
            dt.Rows.Add(new object[] { "960", "MALDIVES" });
            dt.Rows.Add(new object[] { "223", "MALI" });
            dt.Rows.Add(new object[] { "356", "MALTA" });
            dt.Rows.Add(new object[] { "692", "MARSHALL ISLANDS" });
            dt.Rows.Add(new object[] { "596", "MARTINIQUE" });
            dt.Rows.Add(new object[] { "222", "MAURITANIA" });
            dt.Rows.Add(new object[] { "230", "MAURITIUS" });
            dt.Rows.Add(new object[] { "269", "MAYOTTE" });
            dt.Rows.Add(new object[] { "52", "MEXICO" });
            dt.Rows.Add(new object[] { "691", "MICRONESIA (FEDERATED STATES OF)" });
            dt.Rows.Add(new object[] { "373", "MOLDOVA (REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "377", "MONACO" });
            dt.Rows.Add(new object[] { "976", "MONGOLIA" });
            dt.Rows.Add(new object[] { "382", "MONTENEGRO" });
            dt.Rows.Add(new object[] { "1664", "MONTSERRAT" });
            dt.Rows.Add(new object[] { "212", "MOROCCO" });
            dt.Rows.Add(new object[] { "258", "MOZAMBIQUE" });
            dt.Rows.Add(new object[] { "95", "MYANMAR" });
            dt.Rows.Add(new object[] { "264", "NAMIBIA" });
            dt.Rows.Add(new object[] { "674", "NAURU" });
            dt.Rows.Add(new object[] { "977", "NEPAL" });
            dt.Rows.Add(new object[] { "31", "NETHERLANDS" });
            dt.Rows.Add(new object[] { "687", "NEW CALEDONIA" });
            dt.Rows.Add(new object[] { "64", "NEW ZEALAND" });
            dt.Rows.Add(new object[] { "505", "NICARAGUA" });
            dt.Rows.Add(new object[] { "227", "NIGER" });
            dt.Rows.Add(new object[] { "234", "NIGERIA" });
            dt.Rows.Add(new object[] { "683", "NIUE" });
            dt.Rows.Add(new object[] { "15", "NORFOLK ISLAND" });
            dt.Rows.Add(new object[] { "1670", "NORTHERN MARIANA ISLANDS" });
            dt.Rows.Add(new object[] { "47", "NORWAY" });
            dt.Rows.Add(new object[] { "968", "OMAN" });
            dt.Rows.Add(new object[] { "92", "PAKISTAN" });
            dt.Rows.Add(new object[] { "680", "PALAU" });
            dt.Rows.Add(new object[] { "970", "PALESTINE, STATE OF" });
            dt.Rows.Add(new object[] { "507", "PANAMA" });
            dt.Rows.Add(new object[] { "675", "PAPUA NEW GUINEA" });
            dt.Rows.Add(new object[] { "595", "PARAGUAY" });
            dt.Rows.Add(new object[] { "51", "PERU" });
            dt.Rows.Add(new object[] { "63", "PHILIPPINES" });
            dt.Rows.Add(new object[] { "1011", "PITCAIRN" });
            dt.Rows.Add(new object[] { "48", "POLAND" });
            dt.Rows.Add(new object[] { "14", "PORTUGAL" });
            dt.Rows.Add(new object[] { "1787", "PUERTO RICO" });
            dt.Rows.Add(new object[] { "974", "QATAR" });
            dt.Rows.Add(new object[] { "262", "RÉUNION" });
            dt.Rows.Add(new object[] { "40", "ROMANIA" });
            dt.Rows.Add(new object[] { "8", "RUSSIAN FEDERATION" });
            dt.Rows.Add(new object[] { "250", "RWANDA" });
            dt.Rows.Add(new object[] { "1006", "SAINT BARTHÉLEMY" });
            dt.Rows.Add(new object[] { "290", "SAINT HELENA, ASCENSION AND TRISTAN DA CUNHA" });
            dt.Rows.Add(new object[] { "1869", "SAINT KITTS AND NEVIS" });
            dt.Rows.Add(new object[] { "1758", "SAINT LUCIA" });
            dt.Rows.Add(new object[] { "1007", "SAINT MARTIN (FRENCH PART)" });
            dt.Rows.Add(new object[] { "508", "SAINT PIERRE AND MIQUELON" });
            dt.Rows.Add(new object[] { "1784", "SAINT VINCENT AND THE GRENADINES" });
            dt.Rows.Add(new object[] { "685", "SAMOA" });
            dt.Rows.Add(new object[] { "378", "SAN MARINO" });
            dt.Rows.Add(new object[] { "239", "SAO TOME AND PRINCIPE" });
            dt.Rows.Add(new object[] { "966", "SAUDI ARABIA" });
            dt.Rows.Add(new object[] { "221", "SENEGAL" });
            dt.Rows.Add(new object[] { "381", "SERBIA" });
            dt.Rows.Add(new object[] { "248", "SEYCHELLES" });
            dt.Rows.Add(new object[] { "232", "SIERRA LEONE" });
            dt.Rows.Add(new object[] { "65", "SINGAPORE" });
            dt.Rows.Add(new object[] { "1721", "SINT MAARTEN (DUTCH PART)" });
            dt.Rows.Add(new object[] { "421", "SLOVAKIA" });
            dt.Rows.Add(new object[] { "386", "SLOVENIA" });
            dt.Rows.Add(new object[] { "677", "SOLOMON ISLANDS" });
            dt.Rows.Add(new object[] { "252", "SOMALIA" });
            dt.Rows.Add(new object[] { "28", "SOUTH AFRICA" });
            dt.Rows.Add(new object[] { "1008", "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS" });
            dt.Rows.Add(new object[] { "211", "SOUTH SUDAN" });
            dt.Rows.Add(new object[] { "35", "SPAIN" });
            dt.Rows.Add(new object[] { "94", "SRI LANKA" });
            dt.Rows.Add(new object[] { "249", "SUDAN" });
            dt.Rows.Add(new object[] { "597", "SURINAME" });
            dt.Rows.Add(new object[] { "1012", "SVALBARD AND JAN MAYEN" });
            dt.Rows.Add(new object[] { "268", "SWAZILAND" });
            dt.Rows.Add(new object[] { "46", "SWEDEN" });
            dt.Rows.Add(new object[] { "41", "SWITZERLAND" });
            dt.Rows.Add(new object[] { "963", "SYRIAN ARAB REPUBLIC" });
            dt.Rows.Add(new object[] { "886", "TAIWAN, PROVINCE OF CHINA[A]" });
            dt.Rows.Add(new object[] { "992", "TAJIKISTAN" });
            dt.Rows.Add(new object[] { "255", "TANZANIA, UNITED REPUBLIC OF" });
            dt.Rows.Add(new object[] { "66", "THAILAND" });
            dt.Rows.Add(new object[] { "670", "TIMOR LESTE (EAST TIMOR)" });
            dt.Rows.Add(new object[] { "228", "TOGO" });
            dt.Rows.Add(new object[] { "690", "TOKELAU" });
            dt.Rows.Add(new object[] { "676", "TONGA" });
            dt.Rows.Add(new object[] { "1868", "TRINIDAD AND TOBAGO" });
            dt.Rows.Add(new object[] { "216", "TUNISIA" });
            dt.Rows.Add(new object[] { "90", "TURKEY" });
            dt.Rows.Add(new object[] { "993", "TURKMENISTAN" });
            dt.Rows.Add(new object[] { "1649", "TURKS AND CAICOS ISLANDS" });
            dt.Rows.Add(new object[] { "688", "TUVALU" });
            dt.Rows.Add(new object[] { "256", "UGANDA" });
            dt.Rows.Add(new object[] { "380", "UKRAINE" });
            dt.Rows.Add(new object[] { "971", "UNITED ARAB EMIRATES" });
            dt.Rows.Add(new object[] { "44", "UNITED KINGDOM OF GREAT BRITAIN AND NORTHERN IRELAND" });
            dt.Rows.Add(new object[] { "2", "UNITED STATES OF AMERICA" });
            dt.Rows.Add(new object[] { "1009", "UNITED STATES MINOR OUTLYING ISLANDS" });
            dt.Rows.Add(new object[] { "598", "URUGUAY" });
            dt.Rows.Add(new object[] { "998", "UZBEKISTAN" });
            dt.Rows.Add(new object[] { "678", "VANUATU" });
            dt.Rows.Add(new object[] { "58", "VENEZUELA (BOLIVARIAN REPUBLIC OF)" });
            dt.Rows.Add(new object[] { "84", "VIET NAM" });
            dt.Rows.Add(new object[] { "1284", "VIRGIN ISLANDS (BRITISH)" });
            dt.Rows.Add(new object[] { "1340", "VIRGIN ISLANDS (U.S.)" });
            dt.Rows.Add(new object[] { "681", "WALLIS AND FUTUNA" });
            dt.Rows.Add(new object[] { "1013", "WESTERN SAHARA" });
            dt.Rows.Add(new object[] { "967", "YEMEN" });
            dt.Rows.Add(new object[] { "260", "ZAMBIA" });
            dt.Rows.Add(new object[] { "263", "ZIMBABWE" });
            dt.Rows.Add(new object[] { "9999", "OTHERS" });
            return dt;
        }

        /// <summary>
        /// Currency list with "-1" Select first. The numbered rows skip "99" between "98" and
        /// "100", and "99" is used for OTHERS as the last row.
        /// </summary>
        DataTable getCountryCurrencyList()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("Value", typeof(string)),
                                                            new DataColumn("Text", typeof(string))});
            dt.Rows.Add(new object[] { "-1", "Select" });
            dt.Rows.Add(new object[] { "1", "AFGAHANI" });
            dt.Rows.Add(new object[] { "2", "ALBANIAN LEK" });
            dt.Rows.Add(new object[] { "3", "ALGERIAN DINAR" });
            dt.Rows.Add(new object[] { "4", "ANDORAN PESTA" });
            dt.Rows.Add(new object[] { "5", "ANGOLAN NEW KWANZA" });
            dt.Rows.Add(new object[] { "6", "ARGENTINE PESOS" });
            dt.Rows.Add(new object[] { "7", "ARMENIAN DRAM" });
            dt.Rows.Add(new object[] { "8", "ARUBAN GUILDER" });
            dt.Rows.Add(new object[] { "9", "AUSTRALIAN DOLLAR" });
            dt.Rows.Add(new object[] { "10", "AUSTRIAN SCHILLING" });
            dt.Rows.Add(new object[] { "11", "AZERBAIJAN MANAT" });
            dt.Rows.Add(new object[] { "12", "BAHAMIAN DOLLAR" });
            dt.Rows.Add(new object[] { "13", "BAHRAINI DINAR" });
            dt.Rows.Add(new object[] { "14", "BANGLADESH TAKA" });
            dt.Rows.Add(new object[] { "15", "BARBADOS DOLLAR" });
            dt.Rows.Add(new object[] { "16", "BELARUSSIAN RUBLE" });
            dt.Rows.Add(new object[] { "17", "BELGIAN FRANC" });
            dt.Rows.Add(new object[] { "18", "BELIZE DOLLAR" });
            dt.Rows.Add(new object[] { "19", "BERMUDIAN DOLLAR" });
            dt.Rows.Add(new object[] { "20", "BHUTAN NGULTRUM" });
            dt.Rows.Add(new object[] { "21", "BOLIVIAN BOLIVIANO" });
            dt.Rows.Add(new object[] { "22", "BOTSWANA PULA" });
            dt.Rows.Add(new object[] { "23", "BRAZILIAN REAL" });
            dt.Rows.Add(new object[] { "24", "BRUNEI DOLLAR" });
            dt.Rows.Add(new object[] { "25", "BULGARIAN LEV" });
            dt.Rows.Add(new object[] { "26", "BURUNDI FRANC" });
            dt.Rows.Add(new object[] { "27", "CBMBODIAN REIL" });
            dt.Rows.Add(new object[] { "28", "CANADIAN DOLLAR" });
            dt.Rows.Add(new object[] { "29", "CBPE VERDE ESCUDO" });
            dt.Rows.Add(new object[] { "30", "CBYMAN ISLANDS DOLLAR" });
            dt.Rows.Add(new object[] { "31", "CFP FRANCS" });
            dt.Rows.Add(new object[] { "32", "CHILEAN PESO" });
            dt.Rows.Add(new object[] { "33", "COLOMBIAN PESO" });
            dt.Rows.Add(new object[] { "34", "COMOROS FRANC" });
            dt.Rows.Add(new object[] { "35", "COSTA RICBN COLON" });
            dt.Rows.Add(new object[] { "36", "CROATIA KUNA" });
            dt.Rows.Add(new object[] { "37", "CUBAN PESO" });
            dt.Rows.Add(new object[] { "38", "CYPRUS POUND" });
            dt.Rows.Add(new object[] { "39", "DANISH KRONE" });
            dt.Rows.Add(new object[] { "40", "DEUTSCH MARK" });
            dt.Rows.Add(new object[] { "41", "DJIBOUTI FRANC" });
            dt.Rows.Add(new object[] { "42", "DOBRA" });
            dt.Rows.Add(new object[] { "43", "DOMINICBN PESO" });
            dt.Rows.Add(new object[] { "44", "EAST CBRRIBEAN DOLLAR" });
            dt.Rows.Add(new object[] { "45", "ECUADOR SUCRE" });
            dt.Rows.Add(new object[] { "46", "EGYPTIAN POUND" });
            dt.Rows.Add(new object[] { "47", "EL SALVADOR COLON" });
            dt.Rows.Add(new object[] { "48", "ESTONIAN KROON" });
            dt.Rows.Add(new object[] { "49", "ETHOPIAN BIRR" });
            dt.Rows.Add(new object[] { "50", "EURO" });
            dt.Rows.Add(new object[] { "51", "FALKLAND ISLANDSPOUND" });
            dt.Rows.Add(new object[] { "52", "FIJI DOLLAR" });
            dt.Rows.Add(new object[] { "53", "FINISH MARKKA" });
            dt.Rows.Add(new object[] { "54", "FRENCH FRANC" });
            dt.Rows.Add(new object[] { "55", "GAMBIAN DALASI" });
            dt.Rows.Add(new object[] { "56", "GEORGIAN LARI" });
            dt.Rows.Add(new object[] { "57", "GHANA CEDI" });
            dt.Rows.Add(new object[] { "58", "GIBRALTAR POUND" });
            dt.Rows.Add(new object[] { "59", "GREEK DRACHMA" });
            dt.Rows.Add(new object[] { "60", "GUATEMALA QUETZAL" });
            dt.Rows.Add(new object[] { "61", "GUINEA FRANC" });
            dt.Rows.Add(new object[] { "62", "GUINEA-BISSAU PESO" });
            dt.Rows.Add(new object[] { "63", "GUYANA DOLLAR" });
            dt.Rows.Add(new object[] { "64", "HAITI GOURDE" });
            dt.Rows.Add(new object[] { "65", "HONDURAS LEMPIRA" });
            dt.Rows.Add(new object[] { "66", "HONGKONG DOLLAR" });
            dt.Rows.Add(new object[] { "67", "HRYVNIA" });
            dt.Rows.Add(new object[] { "68", "HUNGARIAN FORINT" });
            dt.Rows.Add(new object[] { "69", "ICELAND KRONA" });
            dt.Rows.Add(new object[] { "70", "INDIAN RUPEE" });
            dt.Rows.Add(new object[] { "71", "INDONESIAN RUPIAH" });
            dt.Rows.Add(new object[] { "72", "IRANIAN RIAL" });
            dt.Rows.Add(new object[] { "73", "IRAQI DINAR" });
            dt.Rows.Add(new object[] { "74", "IRISH POUNDS" });
            dt.Rows.Add(new object[] { "75", "ISRAELI SHEKEL" });
            dt.Rows.Add(new object[] { "76", "ITALIAN LIRA" });
            dt.Rows.Add(new object[] { "77", "JAMAICBN DOLLAR" });
            dt.Rows.Add(new object[] { "78", "JAPANESE YEN" });
            dt.Rows.Add(new object[] { "79", "JORDANIAN DINAR" });
            dt.Rows.Add(new object[] { "80", "KAZAKSTAN TENGE" });
            dt.Rows.Add(new object[] { "81", "KENYAN SHILLING" });
            dt.Rows.Add(new object[] { "82", "KINA" });
            dt.Rows.Add(new object[] { "83", "KORUNA" });
            dt.Rows.Add(new object[] { "84", "KUWAITI DINAR" });
            dt.Rows.Add(new object[] { "85", "KWACHA" });
            dt.Rows.Add(new object[] { "86", "KYAT" });
            dt.Rows.Add(new object[] { "87", "KYRGYZSTAN SOM" });
            dt.Rows.Add(new object[] { "88", "LAOS KIP" });
            dt.Rows.Add(new object[] { "89", "LATVIAN LAT" });
            dt.Rows.Add(new object[] { "90", "LEBANESE POUND" });
            dt.Rows.Add(new object[] { "91", "LEONE" });
            dt.Rows.Add(new object[] { "92", "LESOTHO LOTI" });
            dt.Rows.Add(new object[] { "93", "LIBERIAN DOLLAR" });
            dt.Rows.Add(new object[] { "94", "LIBYAN DINAR" });
            dt.Rows.Add(new object[] { "95", "LILANGENI" });
            dt.Rows.Add(new object[] { "96", "LITHUANIAN LITAS" });
            dt.Rows.Add(new object[] { "97", "LUXEMBOURG FRANCS" });
            dt.Rows.Add(new object[] { "98", "MACBU PATACB" });
            dt.Rows.Add(new object[] { "100", "MACEDONIAN DENAR" });
            dt.Rows.Add(new object[] { "101", "MALAGASSY FRANC" });
            dt.Rows.Add(new object[] { "102", "MALAWIAN KWACHA" });
            dt.Rows.Add(new object[] { "103", "MALAYSIAN RINGGIT" });
            dt.Rows.Add(new object[] { "104", "MALDIVE RUFIYAA" });
            dt.Rows.Add(new object[] { "105", "MALTESE LIRA" });
            dt.Rows.Add(new object[] { "106", "MAURITANIAN OUGUIYA" });
            dt.Rows.Add(new object[] { "107", "MAURITIUS RUPEE" });
            dt.Rows.Add(new object[] { "108", "MEXICBN PESO" });
            dt.Rows.Add(new object[] { "109", "MOLDOVAN LEU" });
            dt.Rows.Add(new object[] { "110", "MONGOLIAN TUGRIK" });
            dt.Rows.Add(new object[] { "111", "MORACCBN DIRHAM" });
            dt.Rows.Add(new object[] { "112", "MOZAMBIQUE METICBL" });
            dt.Rows.Add(new object[] { "113", "NAMIBIA DOLLAR" });
            dt.Rows.Add(new object[] { "114", "NEPALESE RUPEE" });
            dt.Rows.Add(new object[] { "115", "NETHERLAND ANTILLIAN GUILDER" });
            dt.Rows.Add(new object[] { "116", "NETHERLANDS GUILDER" });
            dt.Rows.Add(new object[] { "117", "NEW DINAR" });
            dt.Rows.Add(new object[] { "118", "NEW TAIWAN DOLLAR" });
            dt.Rows.Add(new object[] { "119", "NEW ZEALAND DOLLAR" });
            dt.Rows.Add(new object[] { "120", "NICBRAGUAN CORDOBA ORO" });
            dt.Rows.Add(new object[] { "121", "NIGERIAN NAIRA" });
            dt.Rows.Add(new object[] { "122", "NORTH KOREAN WON" });
            dt.Rows.Add(new object[] { "123", "NORWEGIAN KRONES" });
            dt.Rows.Add(new object[] { "124", "PAKISTANI RUPEE" });
            dt.Rows.Add(new object[] { "125", "PANAMAN BALBOA" });
            dt.Rows.Add(new object[] { "126", "PARAGUAY GUARANI" });
            dt.Rows.Add(new object[] { "127", "PARANGA" });
            dt.Rows.Add(new object[] { "128", "PERUVIAN NUEVO SOL" });
            dt.Rows.Add(new object[] { "129", "PESO" });
            dt.Rows.Add(new object[] { "130", "PHILLIPINES PESOS" });
            dt.Rows.Add(new object[] { "131", "POLISH ZLOTY" });
            dt.Rows.Add(new object[] { "132", "PORTUGUESE ESCUDO" });
            dt.Rows.Add(new object[] { "133", "POUND STERLING" });
            dt.Rows.Add(new object[] { "134", "QATARI RIAL" });
            dt.Rows.Add(new object[] { "135", "RAND" });
            dt.Rows.Add(new object[] { "136", "RIAL OMANIS" });
            dt.Rows.Add(new object[] { "137", "ROMANIAN LEU" });
            dt.Rows.Add(new object[] { "138", "ROUBLE" });
            dt.Rows.Add(new object[] { "139", "RWANDA FRANC" });
            dt.Rows.Add(new object[] { "140", "SAUDI RIYAL" });
            dt.Rows.Add(new object[] { "141", "SEYCHELLES RUPEE" });
            dt.Rows.Add(new object[] { "142", "SINGAPORE DOLLAR" });
            dt.Rows.Add(new object[] { "143", "SLOVAKI KORUNA" });
            dt.Rows.Add(new object[] { "144", "SLOVENIAN TOLAR" });
            dt.Rows.Add(new object[] { "145", "SOLOMAN ISLANDS DOLLAR" });
            dt.Rows.Add(new object[] { "146", "SOMALI SHILLING" });
            dt.Rows.Add(new object[] { "147", "SOUTH KOREAN WON" });
            dt.Rows.Add(new object[] { "148", "SPANISH PESETA" });
            dt.Rows.Add(new object[] { "149", ">SRI LANKA RUPEE" });
            dt.Rows.Add(new object[] { "150", "ST. HELENA POUND" });
            dt.Rows.Add(new object[] { "151", "SUDANESE DINAR" });
            dt.Rows.Add(new object[] { "152", "SURINAME GUILDER" });
            dt.Rows.Add(new object[] { "153", "SWEDISH KRONA" });
            dt.Rows.Add(new object[] { "154", "SWISS FRANC" });
            dt.Rows.Add(new object[] { "155", "SYRIAN POUND" });
            dt.Rows.Add(new object[] { "156", "TAJIK ROUBLE" });
            dt.Rows.Add(new object[] { "157", "TALA" });
            dt.Rows.Add(new object[] { "158", "TANZANIAN SCHILLING" });
            dt.Rows.Add(new object[] { "159", "THAI BAHTS" });
            dt.Rows.Add(new object[] { "160", "TIMOR ESCUDO" });
            dt.Rows.Add(new object[] { "161", "TRINIDAD & TOBAGO DOLLAR" });
            dt.Rows.Add(new object[] { "162", "TURKEMENI MANAT" });
            dt.Rows.Add(new object[] { "163", "TURKISH LIRA" });
            dt.Rows.Add(new object[] { "164", "TURNISIAN DINAR" });
            dt.Rows.Add(new object[] { "165", "UAE DIRHAM" });
            dt.Rows.Add(new object[] { "166", "UGANDA SHILLING" });
            dt.Rows.Add(new object[] { "167", "US DOLLAR" });
            dt.Rows.Add(new object[] { "168", "UZBEKISTAN SUM" });
            dt.Rows.Add(new object[] { "169", "VATU" });
            dt.Rows.Add(new object[] { "170", "VENEZUELAN BOLIVAR" });
            dt.Rows.Add(new object[] { "171", "VIETNAM DONG" });
            dt.Rows.Add(new object[] { "172", "YEMENI RIAL" });
            dt.Rows.Add(new object[] { "173", "YUAN RENMINBI" });
            dt.Rows.Add(new object[] { "174", "ZAIRE" });
            dt.Rows.Add(new object[] { "175", "ZIMBABWE DOLLAR" });
            dt.Rows.Add(new object[] { "176", "CFA FRANC" });
            // Added last so OTHERS shows at the end, even though its value is lower than those of
            // the rows before it.
            dt.Rows.Add(new object[] { "99", "OTHERS" });
            return dt;
        }

        /// <summary>
        /// Bank list with "-1" Select first, the numbered banks in display order, and "999" for
        /// Other Bank last. A stored NameBankCode must equal one of these values to be selected.
        /// </summary>
        DataTable getBankList()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("Value", typeof(string)),
                                                            new DataColumn("Text", typeof(string))});
            dt.Rows.Add(new object[] { "-1", "Select" });
            dt.Rows.Add(new object[] { "1", "Abhyudaya Cooperative Bank" });
            dt.Rows.Add(new object[] { "2", "Abu Dhabi Commercial Bank" });
            dt.Rows.Add(new object[] { "3", "Ahmedabad Mercantile Cooperative Bank" });
            dt.Rows.Add(new object[] { "4", "Akola Janata Commercial Cooperative Bank" });
            dt.Rows.Add(new object[] { "5", "Allahabad Bank" });
            dt.Rows.Add(new object[] { "6", "Almora Urban Co-Operative Bank ltd" });
            dt.Rows.Add(new object[] { "7", "Andhra Bank" });
            dt.Rows.Add(new object[] { "8", "Andhra Pragathi Grameena Bank" });
            dt.Rows.Add(new object[] { "9", "Apna Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "10", "Australia and New Zealand Banking Group Ltd" });
            dt.Rows.Add(new object[] { "11", "Axis Bank" });
            dt.Rows.Add(new object[] { "12", "Bank Internasional Indonesia" });
            dt.Rows.Add(new object[] { "13", "Bank of America" });
            dt.Rows.Add(new object[] { "14", "Bank of Bahrein and Kuwait" });
            dt.Rows.Add(new object[] { "15", "Bank of Baroda" });
            dt.Rows.Add(new object[] { "16", "Bank of Ceylon" });
            dt.Rows.Add(new object[] { "17", "Bank of India" });
            dt.Rows.Add(new object[] { "18", "Bank of Maharashtra" });
            dt.Rows.Add(new object[] { "19", "Bank of Tokyo Mitsubishi Ltd" });
            dt.Rows.Add(new object[] { "20", "Barclays Bank" });
            dt.Rows.Add(new object[] { "21", "Bassein Catholic Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "22", "Bharat Cooperative Bank Mumbai Ltd" });
            dt.Rows.Add(new object[] { "23", "Bharatiya Mahila Bank Ltd" });
            dt.Rows.Add(new object[] { "24", "BNP Paribas Bank" });
            dt.Rows.Add(new object[] { "25", "Canara Bank" });
            dt.Rows.Add(new object[] { "26", "Capital Local Area Bank Ltd" });
            dt.Rows.Add(new object[] { "27", "Catholic Syrian Bank" });
            dt.Rows.Add(new object[] { "28", "Central Bank of India" });
            dt.Rows.Add(new object[] { "29", "Chinatrust Commercial Bank" });
            dt.Rows.Add(new object[] { "30", "CITI Bank" });
            dt.Rows.Add(new object[] { "31", "Citizen Credit Cooperative Bank" });
            dt.Rows.Add(new object[] { "32", "City Union Bank Ltd" });
            dt.Rows.Add(new object[] { "33", "Commonwealth Bank of Australia" });
            dt.Rows.Add(new object[] { "34", "Corporation Bank" });
            dt.Rows.Add(new object[] { "35", "Credit Agricole Corporate and Investment Bank" });
            dt.Rows.Add(new object[] { "36", "Credit Suisse AG" });
            dt.Rows.Add(new object[] { "37", "DBS Bank Ltd" });
            dt.Rows.Add(new object[] { "38", "DCB Bank Ltd" });
            dt.Rows.Add(new object[] { "39", "Dena Bank" });
            dt.Rows.Add(new object[] { "40", "Deposit Insurance and Credit Guarantee Corporation" });
            dt.Rows.Add(new object[] { "41", "Deutsche Bank" });
            dt.Rows.Add(new object[] { "42", "Dhanlaxmi Bank Ltd" });
            dt.Rows.Add(new object[] { "43", "DICGC" });
            dt.Rows.Add(new object[] { "44", "Doha Bank QSC" });
            dt.Rows.Add(new object[] { "45", "Dombivli Nagari Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "46", "Export Import Bank of India" });
            dt.Rows.Add(new object[] { "47", "Federal Bank Ltd" });
            dt.Rows.Add(new object[] { "48", "Firstrand Bank Ltd" });
            dt.Rows.Add(new object[] { "49", "G P Parsik Bank" });
            dt.Rows.Add(new object[] { "50", "Gurgaon Gramin Bank Ltd" });
            dt.Rows.Add(new object[] { "51", "HDFC Bank Ltd" });
            dt.Rows.Add(new object[] { "52", "HSBC" });
            dt.Rows.Add(new object[] { "53", "HSBC Bank Oman Saog" });
            dt.Rows.Add(new object[] { "54", "ICICI Bank Ltd" });
            dt.Rows.Add(new object[] { "55", "IDBI Ltd" });
            dt.Rows.Add(new object[] { "56", "Indian Bank" });
            dt.Rows.Add(new object[] { "57", "Indian Overseas Bank" });
            dt.Rows.Add(new object[] { "58", "Indusind Bank Ltd" });
            dt.Rows.Add(new object[] { "59", "Industrial and Commercial Bank of China Ltd" });
            dt.Rows.Add(new object[] { "60", "ING Vysya Bank Ltd" });
            dt.Rows.Add(new object[] { "61", "Jalgaon Janata Sahkari Bank Ltd" });
            dt.Rows.Add(new object[] { "62", "Janakalyan Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "63", "Janaseva Sahakari Bank (Borivli) Ltd" });
            dt.Rows.Add(new object[] { "64", "Janaseva Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "65", "Janata Sahakari Bank Ltd (Pune)" });
            dt.Rows.Add(new object[] { "66", "Jankalyan Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "67", "JP Morgan Chase Bank NA" });
            dt.Rows.Add(new object[] { "68", "Kallappanna Awade Ichalkaranji Janata Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "69", "Kalupur Commercial Cooperative Bank" });
            dt.Rows.Add(new object[] { "70", "Kapol Cooperative Bank" });
            dt.Rows.Add(new object[] { "71", "Karnataka Bank Ltd" });
            dt.Rows.Add(new object[] { "72", "Karnataka Vikas Grameena Bank" });
            dt.Rows.Add(new object[] { "73", "Karur Vysya Bank" });
            dt.Rows.Add(new object[] { "74", "Kerala Gramin Bank" });
            dt.Rows.Add(new object[] { "75", "Kotak Mahindra Bank" });
            dt.Rows.Add(new object[] { "76", "Laxmi Vilas Bank" });
            dt.Rows.Add(new object[] { "77", "Mahanagar Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "78", "Maharastra State Cooperative Bank" });
            dt.Rows.Add(new object[] { "79", "Mashreq Bank" });
            dt.Rows.Add(new object[] { "80", "Mizuho Corporate Bank Ltd" });
            dt.Rows.Add(new object[] { "81", "Nagar Urban Co-Operative Bank" });
            dt.Rows.Add(new object[] { "82", "Nagpur Nagrik Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "83", "National Australia Bank" });
            dt.Rows.Add(new object[] { "84", "New India Cooperative Ban Ltd" });
            dt.Rows.Add(new object[] { "85", "NKGSB Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "86", "North Malabar Gramin Bank" });
            dt.Rows.Add(new object[] { "87", "Nutan Nagarik Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "88", "Oman International Bank" });
            dt.Rows.Add(new object[] { "89", "Oriental Bank of Commerce" });
            dt.Rows.Add(new object[] { "90", "Pragathi Krishna Gramin Bank" });
            dt.Rows.Add(new object[] { "91", "Prathama Bank" });
            dt.Rows.Add(new object[] { "92", "Prime Co-Operative Bank Ltd" });
            dt.Rows.Add(new object[] { "93", "Punjab and Maharashtra Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "94", "Punjab and Sind Bank" });
            dt.Rows.Add(new object[] { "95", "Punjab National Bank" });
            dt.Rows.Add(new object[] { "96", "Rabobank International" });
            dt.Rows.Add(new object[] { "97", "Rajgurunagar Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "98", "Rajkot Nagarik Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "99", "Ratnakar Bank Ltd" });
            dt.Rows.Add(new object[] { "100", "Reserve Bank of India" });
            dt.Rows.Add(new object[] { "101", "Sahebrao Deshmukh Co-Op. Bank Ltd" });
            dt.Rows.Add(new object[] { "102", "SBER Bank" });
            dt.Rows.Add(new object[] { "103", "Shikshak Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "104", "Shinhan Bank" });
            dt.Rows.Add(new object[] { "105", "Shri Chhatrapati Rajarshi Shahu Urban Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "106", "Societe Generale" });
            dt.Rows.Add(new object[] { "107", "Solapur Janata Sahkari Bank Ltd" });
            dt.Rows.Add(new object[] { "108", "South Indian Bank" });
            dt.Rows.Add(new object[] { "109", "Standard Chartered Bank" });
            dt.Rows.Add(new object[] { "110", "State Bank of Bikaner and Jaipur" });
            dt.Rows.Add(new object[] { "111", "State Bank of Hyderabad" });
            dt.Rows.Add(new object[] { "112", "State Bank of India" });
            dt.Rows.Add(new object[] { "113", "State Bank of Mauritius Ltd" });
            dt.Rows.Add(new object[] { "114", "State Bank of Mysore" });
            dt.Rows.Add(new object[] { "115", "State Bank of Patiala" });
            dt.Rows.Add(new object[] { "116", "State Bank of Travancore" });
            dt.Rows.Add(new object[] { "117", "Sumitomo Mitsui Banking Corporation" });
            dt.Rows.Add(new object[] { "118", "Sutex Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "119", "Syndicate Bank" });
            dt.Rows.Add(new object[] { "120", "Tamil Nadu Mercantile Bank" });
            dt.Rows.Add(new object[] { "121", "The A.P. Mahesh Co-Op Urban Bank Ltd" });
            dt.Rows.Add(new object[] { "122", "The Akola District Central Co-Operative Bank" });
            dt.Rows.Add(new object[] { "123", "The Andhra Pradesh State Coop Bank Ltd" });
            dt.Rows.Add(new object[] { "124", "The Bank of Nova Scotia" });
            dt.Rows.Add(new object[] { "125", "The Cosmos Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "126", "The Delhi State Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "127", "The Gadchiroli District Central Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "128", "The Greater Bombay Co-operative Bank Ltd" });
            dt.Rows.Add(new object[] { "129", "The Gujarat State Co-Operative Bank Ltd" });
            dt.Rows.Add(new object[] { "130", "The Jalgaon Peoples Co-Op Bank" });
            dt.Rows.Add(new object[] { "131", "The Jammu and Kashmir Bank" });
            dt.Rows.Add(new object[] { "132", "The Kalyan Janata Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "133", "The Kangra Central Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "134", "The Kangra Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "135", "The Karad Urban Co-op Bank Ltd" });
            dt.Rows.Add(new object[] { "136", "The Karnataka State Apex Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "137", "The Kurmanchal Nagar Sahkari Bank Ltd" });
            dt.Rows.Add(new object[] { "138", "The Mehsana Urban Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "139", "The Mumbai District Central Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "140", "The Municipal Co Operative Bank Ltd, Mumbai" });
            dt.Rows.Add(new object[] { "141", "The Nainital Bank Ltd" });
            dt.Rows.Add(new object[] { "142", "The Nasik Merchants Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "143", "The Rajasthan State Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "144", "The Royal Bank of Scotland N.V." });
            dt.Rows.Add(new object[] { "145", "The Saraswat Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "146", "The Seva Vikas Co-Operative Bank Ltd" });
            dt.Rows.Add(new object[] { "147", "The Shamrao Vithal Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "148", "The Surat District Co Operative Bank Ltd" });
            dt.Rows.Add(new object[] { "149", "The Surat Peoples Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "150", "The Tamilnadu State Apex Cooperative Bank" });
            dt.Rows.Add(new object[] { "151", "The Thane Bharat Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "152", "The Thane District Central Co-Op Bank Ltd" });
            dt.Rows.Add(new object[] { "153", "The Varachha Co-Op. Bank Ltd" });
            dt.Rows.Add(new object[] { "154", "The Vishweshwar Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "155", "The West Bengal State Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "156", "The Zoroastrian Cooperative Bank Limited" });
            dt.Rows.Add(new object[] { "157", "TJSB Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "158", "Tumkur Grain Merchants Cooperative Bank Ltd" });
            dt.Rows.Add(new object[] { "159", "UCO Bank" });
            dt.Rows.Add(new object[] { "160", "Union Bank of India" });
            dt.Rows.Add(new object[] { "161", "United Bank of India" });
            dt.Rows.Add(new object[] { "162", "United Overseas Bank" });
            dt.Rows.Add(new object[] { "163", "Vasai Vikas Sahakari Bank Ltd" });
            dt.Rows.Add(new object[] { "164", "Vijaya Bank" });
            dt.Rows.Add(new object[] { "165", "Westpac Banking Corporation" });
            dt.Rows.Add(new object[] { "166", "Woori Bank" });
            dt.Rows.Add(new object[] { "167", "Yes Bank Ltd" });
            dt.Rows.Add(new object[] { "168", "Zila Sahkari Bank Ltd Ghaziabad" });
            dt.Rows.Add(new object[] { "169", "The HASTI Co-Operative Bank Ltd" });
            dt.Rows.Add(new object[] { "170", "Bandhan Bank Limited" });
            dt.Rows.Add(new object[] { "171", "IDFC Bank Limited" });
            dt.Rows.Add(new object[] { "172", "Industrial Bank of Korea" });
            dt.Rows.Add(new object[] { "173", "National Bank of Abu Dhabi PJSC" });
            dt.Rows.Add(new object[] { "174", "Surat National Cooperative Bank Limited" });
            dt.Rows.Add(new object[] { "999", "Other Bank" });
            return dt;
        }
        /// <summary>
        /// Returns the nature-of-remittance codes under one purpose code, always led by a Select
        /// row with value "-1". The match is exact and case-sensitive on the whole string, so an
        /// unknown, empty or null BaseCode returns only the Select row. PopulateAjaxList and
        /// LoadData both call it, so the AJAX list and the list bound on load hold the same items.
        /// </summary>
        DataTable getNatureRemCode(string BaseCode)
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("Value", typeof(string)),
                                                            new DataColumn("Text", typeof(string))});
            // Added before the branches so that every result starts with it.
            dt.Rows.Add(new object[] { "-1", "Select" });


            if (BaseCode == "RB-0.1")
            {
                // Each value begins with its base code, so a stored nature code stays tied to its
                // purpose code. Some texts repeat, as in these two rows, and only the value tells
                // such options apart.
                dt.Rows.Add(new object[] { "RB-0.1-S0017", "Acquisition of non-produced non-financial assets (Purchase of intangible assets like patents" });
                dt.Rows.Add(new object[] { "RB-0.1-S0019", "Acquisition of non-produced non-financial assets (Purchase of intangible assets like patents" });
                dt.Rows.Add(new object[] { "RB-0.1-S0099", "Other capital payments not included elsewhere" });
                dt.Rows.Add(new object[] { "RB-0.1-S0026", "Capital transfers (Guarantees payments" });
                dt.Rows.Add(new object[] { "RB-0.1-S0027", "Capital transfers (Guarantees payments" });
            }
            else if (BaseCode == "RB-0.2")
            {
                dt.Rows.Add(new object[] { "RB-0.2-S0003", "Indian Direct investment abroad (in branches – wholly owned subsidiaries) in equity Shares" });
                dt.Rows.Add(new object[] { "RB-0.2-S0004", "Indian Direct investment abroad (in subsidiaries and associates) in debt instruments" });
                dt.Rows.Add(new object[] { "RB-0.2-S0005", "Indian investment abroad – in real estate" });
                dt.Rows.Add(new object[] { "RB-0.2-S0006", "Repatriation of Foreign Direct Investment made by overseas Investors in India – in equity shares" });
                dt.Rows.Add(new object[] { "RB-0.2-S0007", "Repatriation of Foreign Direct Investment in made by overseas Investors India – in debt instruments" });
                dt.Rows.Add(new object[] { "RB-0.2-S0008", "Repatriation of Foreign Direct Investment made by overseas Investors in India – in real estate" });
            }
            else if (BaseCode == "RB-0.3")
            {
                dt.Rows.Add(new object[] { "RB-0.3-S0001", "Indian Portfolio investment abroad –in equity shares" });
                dt.Rows.Add(new object[] { "RB-0.3-S0002", "Indian Portfolio investment abroad –in debt instruments" });
                dt.Rows.Add(new object[] { "RB-0.3-S0009", "Repatriation of Foreign Portfolio Investment made by overseas Investors in India – in equity shares" });
                dt.Rows.Add(new object[] { "RB-0.3-S0010", "Repatriation of Foreign Portfolio Investment made by overseas Investors in India – in debt instruments" });
            }
            else if (BaseCode == "RB-0.4")
            {
                dt.Rows.Add(new object[] { "RB-0.4-S0011", "Loans extended to Non – Residents" });
                dt.Rows.Add(new object[] { "RB-0.4-S0012", "Repayment of long – medium term loans with original maturity above one year received from Non-Residents" });
            }
            else if (BaseCode == "RB-0.5")
                dt.Rows.Add(new object[] { "RB-0.5-S0013", "Repayment of short term loans with original maturity up to one year received from Non-Residents" });
            else if (BaseCode == "RB-0.6")
            {
                dt.Rows.Add(new object[] { "RB-0.6-S0014", "Repatriation of Non-Resident Deposits (FCNR(B)/NR(E)RA " });
                dt.Rows.Add(new object[] { "RB-0.6-S0015", "Repayment of loans – overdrafts taken by ADs on their own " });
                dt.Rows.Add(new object[] { "RB-0.6-S0016", "Sale of a foreign currency against another foreign currency " });
            }
            else if (BaseCode == "RB-0.7")
            {
                dt.Rows.Add(new object[] { "RB-0.7-S0020", "Payments made on account of margin payments" });
                dt.Rows.Add(new object[] { "RB-0.7-S0021", "Payments made on account of sale of share under Employee stock option" });
                dt.Rows.Add(new object[] { "RB-0.7-S0022", "Investment in Indian Depositories Receipts (IDRs)" });
                dt.Rows.Add(new object[] { "RB-0.7-S0023", "Opening of foreign currency account abroad with a bank " });

            }
            else if (BaseCode == "RB-0.8")
            {
                dt.Rows.Add(new object[] { "RB-0.8-S0024", "External Assistance extended by India. e.g. Loans and advances extended by India to Foreign governments under " });
                dt.Rows.Add(new object[] { "RB-0.8-S0025", "Repayments made on account of External Assistance received by India" });

            }
            else if (BaseCode == "RB-1.1")
            {
                dt.Rows.Add(new object[] { "RB-1.1-S0101", "Advance payment against imports made to countries other than Nepal and Bhutan" });
                dt.Rows.Add(new object[] { "RB-1.1-S0102", "Payment towards imports-settlement of invoice other than Nepal and Bhutan" });
                dt.Rows.Add(new object[] { "RB-1.1-S0103", "Imports by diplomatic missions other than Nepal and Bhutan" });
                dt.Rows.Add(new object[] { "RB-1.1-S0104", "Intermediary trade/transit trade" });
                dt.Rows.Add(new object[] { "RB-1.1-S0108", "Goods acquired under merchanting / Payment against import leg of merchanting trade*" });
                dt.Rows.Add(new object[] { "RB-1.1-S0109", "Payments made for Imports from Nepal and Bhutan" });


            }
            else if (BaseCode == "RB-2.1")
            {
                dt.Rows.Add(new object[] { "RB-2.1-S0201", "Payments for surplus freight/passenger fare by foreign shipping companies operating in India" });
                dt.Rows.Add(new object[] { "RB-2.1-S0202", "Payment for operating expenses of Indian shipping companies operating abroad" });
                dt.Rows.Add(new object[] { "RB-2.1-S0203", "Freight on imports –Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0204", "Freight on exports –Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0205", "Operational leasing/Rental of Vessels (with crew) –Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0206", "Booking of passages abroad–Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0207", "Payments for surplus freight/passenger fare by foreign Airlines companies operating in India" });
                dt.Rows.Add(new object[] { "RB-2.1-S0208", "Operating expenses of Indian Airlines companies operating " });
                dt.Rows.Add(new object[] { "RB-2.1-S0209", "Freight on imports –Airlines companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0210", "Freight on exports –Airlines companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0211", "Operational leasing / Rental of Vessels (with crew) –Airline companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0212", "Booking of passages abroad –Airlines companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0214", "Payments on account of stevedoring" });
                dt.Rows.Add(new object[] { "RB-2.1-S0215", "Payments on account of stevedoring" });
                dt.Rows.Add(new object[] { "RB-2.1-S0216", "Payments for Passenger -Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0217", "Other payments by Shipping companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0218", "Payments for Passenger -Airlines companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0219", "Other Payments by Airlines companies" });
                dt.Rows.Add(new object[] { "RB-2.1-S0220", "Payments on account of freight under other modes of transport (Internal Waterways" });
                dt.Rows.Add(new object[] { "RB-2.1-S0221", "Payments on account of passenger fare under other modes of transport (Internal Waterways" });
                dt.Rows.Add(new object[] { "RB-2.1-S0222", "Postal – Courier services by Air" });
                dt.Rows.Add(new object[] { "RB-2.1-S0223", "Postal – Courier services by Sea" });
                dt.Rows.Add(new object[] { "RB-2.1-S0224", "Postal – Courier services by others" });

            }
            else if (BaseCode == "RB-3.1")
            {
                dt.Rows.Add(new object[] { "RB-3.1-S0301", "Business travel." });
                dt.Rows.Add(new object[] { "RB-3.1-S0303", "Travel for pilgrimage" });
                dt.Rows.Add(new object[] { "RB-3.1-S0304", "Travel for medical treatment" });
                dt.Rows.Add(new object[] { "RB-3.1-S0305", "Travel for education (including fees" });
                dt.Rows.Add(new object[] { "RB-3.1-S0306", "Other travel (including holiday trips and payments for settling international credit cards transactions)" });


            }
            else if (BaseCode == "RB-5.1")
            {
                dt.Rows.Add(new object[] { "RB-5.1-S0501", "Construction of projects abroad by Indian companies including import of goods at project site abroad" });
                dt.Rows.Add(new object[] { "RB-5.1-S0502", "cost of construction etc. of projects executed by foreign companies in India." });

            }
            else if (BaseCode == "RB-6.1")
            {
                dt.Rows.Add(new object[] { "RB-6.1-S0601", "Life Insurance premium except term insurance" });
                dt.Rows.Add(new object[] { "RB-6.1-S0602", "Freight insurance –relating to import and export of goods" });
                dt.Rows.Add(new object[] { "RB-6.1-S0603", "Other general insurance premium including reinsurance premium; and term life insurance premium" });
                dt.Rows.Add(new object[] { "RB-6.1-S0605", "Auxiliary services including commission on insurance" });
                dt.Rows.Add(new object[] { "RB-6.1-S0607", "Insurance claim Settlement of non-life  insurance; and life insurance (only term insurance)" });
                dt.Rows.Add(new object[] { "RB-6.1-S0608", "Life Insurance Claim Settlements" });
                dt.Rows.Add(new object[] { "RB-6.1-S0609", "Standardised guarantee services" });
                dt.Rows.Add(new object[] { "RB-6.1-S0610", "Premium for pension funds" });
                dt.Rows.Add(new object[] { "RB-6.1-S0611", "Periodic pension entitlements e.g. monthly quarterly or yearly payments of pension amounts by Indian Pension Fund " });
                dt.Rows.Add(new object[] { "RB-6.1-S0612", "Invoking of standardised guarantees" });

            }
            else if (BaseCode == "RB-7.1")
            {
                dt.Rows.Add(new object[] { "RB-7.1-S0701", "Financial intermediation" });
                dt.Rows.Add(new object[] { "RB-7.1-S0702", "Investment banking –brokerage" });
                dt.Rows.Add(new object[] { "RB-7.1-S0703", "Auxiliary services –charges on operation – regulatory fees" });

            }
            else if (BaseCode == "RB-8.1")
            {
                dt.Rows.Add(new object[] { "RB-8.1-S0801", "Hardware consultancy/implementation" });
                dt.Rows.Add(new object[] { "RB-8.1-S0802", "Software consultancy / implementation" });
                dt.Rows.Add(new object[] { "RB-8.1-S0803", "Data base" });
                dt.Rows.Add(new object[] { "RB-8.1-S0804", "Repair and maintenance of computer and software" });
                dt.Rows.Add(new object[] { "RB-8.1-S0805", "News agency services" });
                dt.Rows.Add(new object[] { "RB-8.1-S0806", "Other information services-Subscription to newspapers" });
                dt.Rows.Add(new object[] { "RB-8.1-S0807", "Off-site software imports" });
                dt.Rows.Add(new object[] { "RB-8.1-S0808", "Telecommunication services including electronic mail services and voice mail services " });
                dt.Rows.Add(new object[] { "RB-8.1-S0809", "Satellite services including space shuttle and rockets etc." });

            }
            else if (BaseCode == "RB-9.1")
            {
                dt.Rows.Add(new object[] { "RB-9.1-S0901", "Franchises services" });
                dt.Rows.Add(new object[] { "RB-9.1-S0902", "Payment for use" });

            }
            else if (BaseCode == "RB-10.1")
            {
                dt.Rows.Add(new object[] { "RB-10.1-S1002", "Trade related services –commission on exports / imports" });
                dt.Rows.Add(new object[] { "RB-10.1-S1003", "Operational leasing services (other than financial leasing) without operating crew" });
                dt.Rows.Add(new object[] { "RB-10.1-S1004", "Legal services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1005", "Accounting, auditing, book-keeping services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1006", "Business and management consultancy and public relations " });
                dt.Rows.Add(new object[] { "RB-10.1-S1007", "Advertising, trade fair service" });
                dt.Rows.Add(new object[] { "RB-10.1-S1008", "Research and Development services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1009", "Architectural services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1010", "Agricultural services like protection against insects & disease, increasing of harvest yields, forestry services." });
                dt.Rows.Add(new object[] { "RB-10.1-S1011", "Payments for maintenance of offices abroad" });
                dt.Rows.Add(new object[] { "RB-10.1-S1013", "Environmental Services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1014", "Engineering Services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1015", "Tax consulting services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1016", "Market research and public opinion polling service" });
                dt.Rows.Add(new object[] { "RB-10.1-S1017", "Publishing and printing services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1018", "Mining services like on –site processing services analysis of" });
                dt.Rows.Add(new object[] { "RB-10.1-S1020", "Commission agent services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1021", "Wholesale and retailing trade services" });
                dt.Rows.Add(new object[] { "RB-10.1-S1022", "Operational leasing services (other than financial leasing) without operating crew, including charter hire- Shipping companies" });
                dt.Rows.Add(new object[] { "RB-10.1-S1023", "Other Technical Services including scientific/space services." });
                dt.Rows.Add(new object[] { "RB-10.1-S1099", "Other services not included elsewhere" });

            }
            else if (BaseCode == "RB-11.1")
            {
                // Rows appear in the order added, so S1104 is listed before S1101 in this group.
                dt.Rows.Add(new object[] { "RB-11.1-S1104", "Entertainment services" });
                dt.Rows.Add(new object[] { "RB-11.1-S1101", "Audio-visual and related services like Motion picture and video tape production" });
                dt.Rows.Add(new object[] { "RB-11.1-S1103", "Radio and television production" });
                dt.Rows.Add(new object[] { "RB-11.1-S1105", "Museums" });
                dt.Rows.Add(new object[] { "RB-11.1-S1106", "Recreation and sporting activities services" });
                dt.Rows.Add(new object[] { "RB-11.1-S1107", "Education (e.g. fees for correspondence courses abroad)" });
                dt.Rows.Add(new object[] { "RB-11.1-S1108", "Health Service (payment towards services received from hospitals" });
                dt.Rows.Add(new object[] { "RB-11.1-S1109", "Other Personal" });
            }
            else if (BaseCode == "RB-12.1")
            {
                dt.Rows.Add(new object[] { "RB-12.1-S1201", "Maintenance of Indian embassies abroad" });
                dt.Rows.Add(new object[] { "RB-12.1-S1202", "Remittances by foreign embassies in India" });
            }
            else if (BaseCode == "RB-13.1")
            {
                dt.Rows.Add(new object[] { "RB-13.1-S1301", "Remittance for family maintenance and savings" });
                dt.Rows.Add(new object[] { "RB-13.1-S1302", "Remittance towards personal gifts and donations" });
                dt.Rows.Add(new object[] { "RB-13.1-S1303", "Remittance towards donations to religious and charitable institutions abroad" });
                dt.Rows.Add(new object[] { "RB-13.1-S1304", "Remittance towards grants and donations to other governments and charitable institutions established by the " });
                dt.Rows.Add(new object[] { "RB-13.1-S1305", "Contributions/donations by the Government to international institutions" });
                dt.Rows.Add(new object[] { "RB-13.1-S1306", "Remittance towards payment / refund of taxes." });
                dt.Rows.Add(new object[] { "RB-13.1-S1307", "Outflows on account of migrant transfers including personal" });
            }
            else if (BaseCode == "RB-14.1")
            {
                dt.Rows.Add(new object[] { "RB-14.1-S1401", "Compensation of employees" });
                dt.Rows.Add(new object[] { "RB-14.1-S1402", "Remittance towards interest on Non-Resident deposits (FCNR(B)/NR(E)RA" });
                dt.Rows.Add(new object[] { "RB-14.1-S1403", "Remittance towards interest on loans from Non-Residents (ST/MT/LT loans) e.g. External Commercial Borrowings" });
                dt.Rows.Add(new object[] { "RB-14.1-S1405", "Remittance towards interest payment by ADs on their own account (to VOSTRO a/c holders or the OD on NOSTRO a/c.)" });
                dt.Rows.Add(new object[] { "RB-14.1-S1408", "Remittance of profit by FDI enterprises in India (by branches of foreign companies including bank branches)" });
                dt.Rows.Add(new object[] { "RB-14.1-S1409", "Remittance of dividends by FDI enterprises in India (other than branches) on equity and investment fund shares" });
                dt.Rows.Add(new object[] { "RB-14.1-S1410", "Payment of interest by FDI enterprises in India to their Parent company abroad." });
                dt.Rows.Add(new object[] { "RB-14.1-S1411", "Remittance of interest income on account of Portfolio Investment in India" });
                dt.Rows.Add(new object[] { "RB-14.1-S1412", "Remittance of dividends on account of Portfolio Investment in India on equity and investment fund shares" });
            }
            else if (BaseCode == "RB-15.1")
            {
                dt.Rows.Add(new object[] { "RB-15.1-S1501", "Refunds / rebates / reduction in invoice value on account of" });
                dt.Rows.Add(new object[] { "RB-15.1-S1502", "Reversal of wrong entries" });
                dt.Rows.Add(new object[] { "RB-15.1-S1503", "Payments by residents for international bidding" });
                dt.Rows.Add(new object[] { "RB-15.1-S1504", "Notional sales when export bills negotiated/ purchased/ discounted are dishonored/ crystallised/ cancelled and reversed from suspense account" });
                dt.Rows.Add(new object[] { "RB-15.1-S1505", "Deemed Imports (exports between SEZ" });
            }
            else if (BaseCode == "RB-16.1")
            {
                dt.Rows.Add(new object[] { "RB-16.1-S1601", "Payments on account of maintenance and repair services rendered for Vessels" });
                dt.Rows.Add(new object[] { "RB-16.1-S1602", "Payments on account of maintenance and repair services rendered for aircrafts" });


            }
            else if (BaseCode == "RB-17.1")
            {
                // This last group holds a single code.
                dt.Rows.Add(new object[] { "RB-17.1-S1701", "Payments for processing of goods" });

            }
            // A new table is built on each call, so callers may bind or change it without
            // affecting other callers.
            return dt;
        }
        #endregion
    }
}
