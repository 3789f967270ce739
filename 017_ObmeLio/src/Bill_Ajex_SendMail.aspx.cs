/*
 * Serves the AJAX calls that email professional-fee bills and outstanding-fee reminders. Page_Load
 * picks a path from query-string flags: saving or reading mail templates, sending one bill,
 * building the outstanding list as JSON, and bulk mailing a list posted as a JSON body. The bulk
 * paths render RTF through the printing classes, convert it to PDF bytes, save a copy under
 * ~/Mails/<six-character guid>/bill.pdf, and hand a MemoryStream to send_Outstanding, which also
 * records the sent mail in tblMail. Session carries state between the helpers: "sMailSendingErr"
 * holds the last send error and is read by check_mailerror after each send, and report dates,
 * UserId, Company_id and Accounting_Year must already be set by earlier pages. During a bulk run a
 * per-client progress file is overwritten with "i out of n" for each row, and the reply lists
 * comma-joined "codeno~1" or "codeno~0" outcomes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CalriMex.CoMailer;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Net.Sockets;
using System.Net.Mime;

using Bill_Printing;
using RTFDoc;
using co_rtfpdf;

/// <summary>
/// To Send Professional Fees Bills in Mail attaching with PDF files.
/// </summary>
public partial class Bill_Ajex_SendMail : System.Web.UI.Page
{

    /// <summary>
    /// Recipient address for the single-bill paths (send_mail, check_Onemail, send_mailBill); when
    /// it is blank these record an error in session instead of sending.
    /// </summary>
    private string semailid = "";
    /// <summary>
    /// Tilde-separated bill ids for check_Onemail, which narrows it to the bills of the first party
    /// found before get_mailbodyformail reads it again.
    /// </summary>
    private string mbillid = "";
    /// <summary>
    /// Id of the one bill rendered by send_mail; send_mailBill also uses it to name the attachment
    /// "&lt;billid&gt;.pdf".
    /// </summary>
    private int billid;
    /// <summary>
    /// Company whose BillCom settings decide which bill format the single-bill paths print with.
    /// </summary>
    private int comapny_id;
    /// <summary>
    /// Defaults to 1. With 1, get_dataOutstanding returns one row per bill, which
    /// load_mailOutstading then groups per party; any other value gives a per-bill grid with bill
    /// dates. Saved templates are also tagged from it.
    /// </summary>
    private int singlemail = 1;
    /// <summary>
    /// With Func_id 0, a value of 0 sends one bill through send_mail; any other value routes to
    /// check_Onemail or setbillid_ses, depending on chkmail.
    /// </summary>
    private int OneMail;
    /// <summary>
    /// With OneMail set, a value of 1 returns the composed reminder text instead of storing a bill
    /// list.
    /// </summary>
    private int chkmail;
    private int islast;
    /// <summary>
    /// A value of 1 makes the send_mail branch return an empty reply without sending.
    /// </summary>
    private int reMoveSess;
    /// <summary>
    /// Count of earlier failed attempts supplied by the caller; any value above 4 stops the
    /// send_mail branch before it sends anything.
    /// </summary>
    private int errCout;

    /// <summary>
    /// Page Load for send receipt in mail
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Each parameter falls back to a default when it is absent. Convert throws FormatException
        // on non-numeric text, so one malformed number fails the whole request before any branch
        // runs.
        semailid = "";
        billid = 0;
        comapny_id = 0;
        singlemail = 1;
        // Parsed through Convert.ToInt16 although the field is an int, so values outside the short
        // range throw OverflowException.
        if (Request.QueryString["singlemail"] != null) singlemail = Convert.ToInt16(Request.QueryString["singlemail"].ToString().Trim());
        if (Request.QueryString["semailid"] != null) semailid = Request.QueryString["semailid"].ToString().Trim();
        if (Request.QueryString["billid"] != null) billid = Convert.ToInt32(Request.QueryString["billid"].ToString().Trim());
        mbillid = "";
        if (Request.QueryString["mbillid"] != null) mbillid = Request.QueryString["mbillid"].ToString().Trim();
        if (Request.QueryString["comapny_id"] != null) comapny_id = Convert.ToInt32(Request.QueryString["comapny_id"].ToString().Trim());
        islast = 0;
        if (Request.QueryString["islast"] != null) islast = Convert.ToInt32(Request.QueryString["islast"].ToString());
        reMoveSess = 0;
        if (Request.QueryString["reMoveSess"] != null) reMoveSess = Convert.ToInt32(Request.QueryString["reMoveSess"].ToString());
        errCout = 0;
        if (Request.QueryString["errCout"] != null) errCout = Convert.ToInt32(Request.QueryString["errCout"].ToString());
        OneMail = 0;
        if (Request.QueryString["OneMail"] != null) OneMail = Convert.ToInt32(Request.QueryString["OneMail"].ToString());
        chkmail = 0;
        if (Request.QueryString["chkmail"] != null) chkmail = Convert.ToInt32(Request.QueryString["chkmail"].ToString());
        int Func_id = 0;
        if (Request.QueryString["Func_id"] != null) Func_id = Convert.ToInt32(Request.QueryString["Func_id"].ToString());

        // Request.Params merges the query string, form fields, cookies and server variables, so
        // template fields are found whichever way the client sends them.
        var postData = new NameValueCollection(Request.Params);
        var savenewtemplate = "";
        if (postData["savenewtemplate"] != null)
            savenewtemplate = postData["savenewtemplate"].ToString().Trim();
        var deletetemplate = "";
        if (postData["deletetemplate"] != null)
            deletetemplate = postData["deletetemplate"].ToString().Trim();
        var SMSSUBJECT = "";
        if (postData["SMSSUBJECT"] != null) SMSSUBJECT = postData["SMSSUBJECT"].ToString();
        var SMSText = "";
        if (postData["SMSText"] != null) SMSText = postData["SMSText"].ToString();
        // Saving a template performs two writes: it stores the subject and text as the company's
        // default outgoing mail, then inserts a named template row. The request then returns an
        // empty reply. Session["Company_id"] must be set, or ToString throws.
        if (savenewtemplate == "1")
        {
            string flnm = "";
            if (postData["flnm"] != null) flnm = postData["flnm"].ToString();
            Database Db = new Function().GetDatabaseConnection(0);
            DbCommand dbCmd = Db.GetStoredProcCommand("UspBillCompany");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, "updatemailsubject");
            Db.AddInParameter(dbCmd, "@Company_Id", DbType.String, Session["Company_id"].ToString());
            Db.AddInParameter(dbCmd, "@MailSubjectout", DbType.String, SMSSUBJECT);
            Db.AddInParameter(dbCmd, "@MessageBodyOut", DbType.String, SMSText);
            Db.AddInParameter(dbCmd, "@singlemail", DbType.String, singlemail);
            Db.ExecuteReader(dbCmd);
            // Template rows are read and written through connection index 99, not the index 0 used
            // for the company row.
            Db = new Function().GetDatabaseConnection(99);
            // The "*~*" markers become <BR> tags only in the template copy; the company row
            // written above keeps the text exactly as posted.
            if (SMSText.Trim() != "") SMSText = SMSText.Replace("*~*", "<BR>");
            dbCmd = Db.GetStoredProcCommand("usp_Mst_getEmailTemplatedata");
            Db.AddInParameter(dbCmd, "@qrytype", DbType.String, "insert");
            Db.AddInParameter(dbCmd, "@TemplateName", DbType.String, flnm);
            Db.AddInParameter(dbCmd, "@TemplateDesc", DbType.String, SMSSUBJECT);
            Db.AddInParameter(dbCmd, "@EventId", DbType.String, 1);
            Db.AddInParameter(dbCmd, "@MessageBody", DbType.String, SMSText);
            Db.AddInParameter(dbCmd, "@softid", DbType.Int16, 0);
            // A singlemail of 0 stores outstandingflag 1 and any other value stores 2, so each
            // template is tagged with the mailing mode it was saved from.
            if (singlemail == 0)
                Db.AddInParameter(dbCmd, "@outstandingflag", DbType.Int16, 1);
            else
                Db.AddInParameter(dbCmd, "@outstandingflag", DbType.Int16, 2);
            IDataReader dReader = Db.ExecuteReader(dbCmd);
            return;
        }
        // The lookup writes the first result table as a JSON array of rows. Response.End then ends
        // the request with a ThreadAbortException, so none of the routing below runs. A
        // non-numeric templateid throws in Convert.ToInt32.
        if (postData["templateid"] != null)
        {
            // The mail list's template chosen (Mailoutstanding's ddlch): its subject and text.
            Database Db = new Function().GetDatabaseConnection(99);
            DbCommand dbCmd = Db.GetStoredProcCommand("usp_Mst_getEmailTemplatedata");
            Db.AddInParameter(dbCmd, "@qrytype", DbType.String, "selectmsgbyid");
            Db.AddInParameter(dbCmd, "@TemplateId", DbType.Int32, Convert.ToInt32(postData["templateid"]));
            Response.Write(JsonConvert.SerializeObject(Db.ExecuteDataSet(dbCmd).Tables[0]));
            Response.End();
        }
        // Func_id 0 is the single-bill group, steered by OneMail and chkmail; any non-zero value
        // selects one of the bulk handlers below.
        if (Func_id == 0)
        {
            if (OneMail == 0)
            {
                // Either stop flag gives an empty reply with no mail sent. For example errCout=5
                // stops here, while errCout=4 still sends.
                if (reMoveSess == 1 || errCout > 4)
                {
                    return;
                }
                send_mail();
                return;
            }
            else if (chkmail == 1)
            {
                check_Onemail();
                return;
            }
            else
            {
                // The posted bill list is stored in session only when setbillid is exactly 1; any
                // other value returns an empty reply.
                int setbillid = 0;
                if (Request.QueryString["setbillid"] != null) setbillid = Convert.ToInt32(Request.QueryString["setbillid"].ToString());
                if (setbillid != 1) return;
                setbillid_ses();
            }
        }
        else
        {
            // Func_id 1 returns the JSON grid, 2 resets the progress file and returns its name, 3
            // mails ledgers, 4 and 5 both print the ledger, 6 mails bills, 7 checks an address and
            // 8 mails merged bills. Any other value gives an empty reply.
            if (Func_id == 1) load_mailOutstading();
            else if (Func_id == 2)
            {
                // WFileName truncates this client's progress file and returns its bare name, which
                // the client can then read while a bulk send runs.
                string sPath = WFileName();
                Response.Write(sPath);
            }
            else if (Func_id == 3)
            {
                send_mailOutstanding();
            }
            else if (Func_id == 4)
            {
                print_LedgerOutstanding();
            }
            else if (Func_id == 5)
            {
                print_LedgerOutstanding();
            }
            else if (Func_id == 6)
            {
                send_mailOutstandingBILLS();
            }
            else if (Func_id == 7)
            {
                // Replies "1" for an address Comm.isValidEmail accepts and "0" otherwise; a
                // missing sMailTo is tested as an empty string.
                string retval = "1";
                string sMailTo = "";
                if (Request.QueryString["sMailTo"] != null) sMailTo = Request.QueryString["sMailTo"].ToString();
                if (!Comm.isValidEmail(sMailTo)) retval = "0";
                Response.Write(retval);
            }
            else if (Func_id == 8)
            {
                send_mailOutstandingBILLS_Merge();
            }
        }
    }

    /// <summary>
    /// Escapes a text value for use inside a quoted SQL literal.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string SqlText(string value)
    {
        // Doubling each single quote keeps the value inside a quoted SQL literal, so it's becomes
        // it''s. Null returns "", so callers can concatenate without checking.
        if (value == null) return "";
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Keeps only the numeric ids of a comma separated id list.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    private static string SqlIdList(string ids)
    {
        // Each comma-separated piece is trimmed and kept only if it parses as a long, then written
        // back through ToString. For example " 12, x, 007" becomes "12,7". Null, or input with no
        // numeric piece, yields "".
        if (ids == null) return "";
        List<string> idList = new List<string>();
        foreach (string part in ids.Split(','))
        {
            long id;
            if (long.TryParse(part.Trim(), out id)) idList.Add(id.ToString());
        }
        return string.Join(",", idList);
    }

    /// <summary>
    /// Builds the full path of an entry directly inside the given folder.
    /// </summary>
    /// <param name="baseDir"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    private static string EntryInFolder(string baseDir, string name)
    {
        // The base is normalised and its trailing separators are trimmed so that it compares equal
        // to the parent that GetDirectoryName reports for the combined path. If the name resolves
        // anywhere other than directly inside the base (for example it contains a separator or
        // ".."), an ArgumentException is thrown. The comparison ignores case.
        string fullBase = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        string full = Path.GetFullPath(Path.Combine(fullBase, name));
        if (!string.Equals(Path.GetDirectoryName(full), fullBase, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException("Invalid party code.");
        return full;
    }

    /// <summary>
    /// Get data table filled with all mail form from input stream
    /// </summary>
    /// <returns></returns>
    private DataTable getMailTable()
    {
        var postData = new NameValueCollection(Request.Params);
        string json = string.Empty;
        using (var inputStream = Request.InputStream)
        {
            var streamReader = new StreamReader(inputStream);
            json = streamReader.ReadToEnd();
        }

        // The body must be a JSON object; anything else fails the cast. If it has no "data"
        // property, Property returns null and .Value throws. If "data" is not an array, the
        // as-cast gives null and the foreach below throws.
        var o = (JObject)JsonConvert.DeserializeObject(json);
        var dpList = o.Property("data").Value as JArray;

        DataTable dtMailAll = new DataTable();

        // The columns take the default string type. Every posted item needs all seven keys,
        // because a missing key makes the indexer return null and ToString then throws.
        dtMailAll.Columns.Add("codeno");
        dtMailAll.Columns.Add("sname");
        dtMailAll.Columns.Add("email");
        dtMailAll.Columns.Add("MailText");
        dtMailAll.Columns.Add("MailSubject");
        dtMailAll.Columns.Add("chksendledger");
        dtMailAll.Columns.Add("amt");

        foreach (var dpItem in dpList)
        {
            DataRow Drow = dtMailAll.NewRow();
            Drow["codeno"] = dpItem["codeno"].ToString();
            Drow["sname"] = dpItem["sname"].ToString();
            Drow["email"] = dpItem["email"].ToString();
            Drow["MailText"] = dpItem["MailText"].ToString();
            Drow["MailSubject"] = dpItem["MailSubject"].ToString();
            Drow["chksendledger"] = dpItem["chksendledger"].ToString();
            Drow["amt"] = dpItem["amt"].ToString();
            dtMailAll.Rows.Add(Drow);
        }
        dtMailAll.AcceptChanges();
        return dtMailAll;
    }

    /// <summary>
    /// Get data table filled with all mail form from input stream
    /// </summary>
    /// <returns></returns>
    private DataTable getMailTableBills()
    {
        // Converted with ToInt16, so a UserId above 32767 throws OverflowException.
        int userid = Convert.ToInt16(System.Web.HttpContext.Current.Session["UserId"]);
        CalriMex.Function.GF GF = new CalriMex.Function.GF(0);
        // opt_Mst_indi first holds a row count and is then overwritten with the stored value. When
        // the user has no Tbl_Co_Tax_Setup row, or the stored value is 0 or 1, RegisteredName
        // comes from the UserId -1 row; only a value above 1 reads the user's own row.
        int opt_Mst_indi = Convert.ToInt16(GF.ExecuteScalerQuery("Select count(opt_Mst_indi) From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid)).Trim());
        string RegisteredName = "";
        if (opt_Mst_indi > 0)
        {
            opt_Mst_indi = Convert.ToInt16(GF.ExecuteScalerQuery("Select opt_Mst_indi From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid)).Trim());
            if (opt_Mst_indi > 1) RegisteredName = GF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid)).Trim();
            else RegisteredName = GF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
        }
        else RegisteredName = GF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");

        var postData = new NameValueCollection(Request.Params);
        string json = string.Empty;
        using (var inputStream = Request.InputStream)
        {
            var streamReader = new StreamReader(inputStream);
            json = streamReader.ReadToEnd();
        }

        var o = (JObject)JsonConvert.DeserializeObject(json);
        var dpList = o.Property("data").Value as JArray;

        DataTable dtMailAll = new DataTable();

        dtMailAll.Columns.Add("codeno");
        dtMailAll.Columns.Add("sname");
        dtMailAll.Columns.Add("email");
        dtMailAll.Columns.Add("bill_id");
        dtMailAll.Columns.Add("company_id");
        dtMailAll.Columns.Add("amt");
        dtMailAll.Columns.Add("MailText");
        dtMailAll.Columns.Add("MailSubject");
        string mailtext = "";
        string sDate = DateTime.Today.ToString("dd/MM/yyyy");
        int Func_id = 0;
        if (Request.QueryString["Func_id"] != null) Func_id = Convert.ToInt32(Request.QueryString["Func_id"].ToString());

        // The running total is never reset inside the loop, so #Amount# in each row shows the sum
        // of that row and all earlier rows. For example, posted amounts of 100 and 250 give 100 in
        // the first mail and 350 in the second. CDec turns an unparseable amount into 0.
        decimal bltotamt = 0;

        string SMSText = "";
        // Subject and text arrive URL-encoded in the query string. Before any mail goes out they
        // also replace the company's default outgoing subject and body.
        if (Request.QueryString["SMSText"] != null) SMSText = Uri.UnescapeDataString(Request.QueryString["SMSText"].ToString());
        string SMSSUBJECT = "";
        if (Request.QueryString["SMSSUBJECT"] != null) SMSSUBJECT = Uri.UnescapeDataString(Request.QueryString["SMSSUBJECT"].ToString());

        Database Db = new Function().GetDatabaseConnection(0);
        DbCommand dbCmd = Db.GetStoredProcCommand("UspBillCompany");
        Db.AddInParameter(dbCmd, "@QryType", DbType.String, "updatemailsubject");
        Db.AddInParameter(dbCmd, "@Company_Id", DbType.String, Session["Company_id"].ToString());
        Db.AddInParameter(dbCmd, "@MailSubjectout", DbType.String, SMSSUBJECT);
        Db.AddInParameter(dbCmd, "@MessageBodyOut", DbType.String, SMSText);
        Db.AddInParameter(dbCmd, "@singlemail", DbType.String, singlemail);
        Db.ExecuteReader(dbCmd);

        foreach (var dpItem in dpList)
        {
            DataRow Drow = dtMailAll.NewRow();
            Drow["codeno"] = dpItem["codeno"].ToString();
            // The party name in the mail comes from pmnam by codeno, not from the posted sname.
            // The code is quoted through SqlText, and a new dataConnSQL is created for each row.
            dataConnSQL clsDb = new dataConnSQL();
            string pName = clsDb.ExecSclrQryText("select ltrim(name) as name from  pmnam  where codeno = '" + SqlText(dpItem["codeno"].ToString()) + "'");
            Drow["sname"] = dpItem["sname"].ToString();
            Drow["email"] = dpItem["email"].ToString();
            Drow["bill_id"] = dpItem["bill_id"].ToString();
            Drow["company_id"] = dpItem["company_id"].ToString();
            Drow["amt"] = dpItem["amt"].ToString();
            bltotamt = bltotamt + CDec(dpItem["amt"].ToString());
            mailtext = SMSText;
            // string.Replace is ordinal and case-sensitive, so only the exact tokens "#party
            // Name#" and "#Amount#" are filled in.
            mailtext = mailtext.Replace("#party Name#", pName);
            mailtext = mailtext.Replace("#Amount#", bltotamt.ToString());
            Drow["MailText"] = mailtext;
            // The subject is stored with a "subject: " prefix, and send_Outstanding uses it
            // unchanged as the mail subject.
            Drow["MailSubject"] = "subject: " + SMSSUBJECT;
            dtMailAll.Rows.Add(Drow);
        }
        dtMailAll.AcceptChanges();
        return dtMailAll;
    }

    /// <summary>
    /// PDF Print Function,to be passed to the print class, 
    /// </summary>
    private void print_LedgerOutstanding()
    {
        bool castasnature = false;

        string sPDFReportP = "";
        clsPrint obj = new clsPrint();
        #region Get Paramerter Codeno
        int bankCash = 0;
        int sortby = 0;
        int printnonzero = 0;
        int printbal = 0;
        // Accounting_Year is split on '-' and its second part gives an end date of 31 March,
        // capped at today. A string without '-' makes accyears[1] throw IndexOutOfRangeException.
        string accyear = Convert.ToString(Session["Accounting_Year"]);
        string[] accyears = accyear.Split('-');
        string sDaterepfrom = "01/04/1980";
        string sDateReport = "31/03/" + accyears[1];
        // Convert.ToDateTime parses with the server's current culture, so the day-first literal
        // needs a day-first culture to give the intended date.
        if (Convert.ToDateTime(sDateReport) > System.DateTime.Today) sDateReport = System.DateTime.Today.ToShortDateString();
        #endregion
        int userId = Convert.ToInt32(Session["UserId"]);
        // codeno is required; if it is missing, ToString throws NullReferenceException.
        string codeno = Request.QueryString["codeno"].ToString();
        string detail = "0";
        // Session report dates replace the defaults only when Daterepfrom is present. If both
        // session values are blank, the accounting-year defaults are restored below.
        if (Session["Daterepfrom"] != null)
        {
            sDaterepfrom = Session["Daterepfrom"].ToString();
            sDateReport = Session["Daterepto"].ToString();
        }
        if (sDaterepfrom.Trim() == "" && sDateReport.Trim() == "")
        {
            sDaterepfrom = "01/04/1980";
            sDateReport = "31/03/" + accyears[1];
            if (Convert.ToDateTime(sDateReport) > System.DateTime.Today) sDateReport = System.DateTime.Today.ToShortDateString();
        }

        dataConnSQL sql = new dataConnSQL();
        // If the party has an opening-balance row in tbl_bill_OpBal, its date becomes the start of
        // the ledger, overriding both the defaults and the session dates.
        string maxdtbal = sql.ExecSclrQryText("select " + "dt" + " from tbl_bill_OpBal where codeno = '" + SqlText(codeno) + "' ");
        if (maxdtbal.Trim() != "") sDaterepfrom = Convert.ToDateTime(maxdtbal).ToString("dd/MM/yyyy");

        // This path prints with mLedger.rtf, while the mailing path uses Ledger.rtf from the same
        // folder.
        string formPath = Server.MapPath(".\\WordReport") + "\\mLedger.rtf";
        sPDFReportP = obj.Print_LedgerPartyAllComp(formPath, codeno, userId, false, true, sDaterepfrom, sDateReport, sortby, printnonzero, bankCash, detail, castasnature);
        string UtilInstal = "1";
        // UtilInstal must be present or ToString throws. "1" writes the raw RTF as the reply; any
        // other value sends it as a download named clt.rtf.
        UtilInstal = Request.QueryString["UtilInstal"].ToString();
        if (UtilInstal == "1")
        {
            Response.Write(sPDFReportP);
            Response.End();
        }
        else CloseRTF("clt.rtf", sPDFReportP);
    }

    /// <summary>
    /// To close the RTF Formatted Document for display as DOC on clients browser
    /// </summary>
    /// <param name="sFilename">Name of File to be created and downloaded</param>
    /// <param name="retval">Text to be written in the response stream</param>
    private void CloseRTF(string sFilename, string retval)
    {
        // Buffered output is cleared so that only the document is sent. The headers are flushed
        // before the body, and Response.End stops the request after the write.
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }

    /// <summary>
    /// Mails an account ledger to each party in the posted list, one at a time, then replies with
    /// the comma-joined outcome of every row.
    /// </summary>
    private void send_mailOutstanding()
    {
        bool retval = false;
        int errorNo = 0;
        string email = "";
        string empname = "";
        string empcode = "";
        string SMSText = "";
        string SMSSubject = "";
        DataTable dt = getMailTable();
        byte[] pdfbytes = null;
        MemoryStream ms = null;
        bool castasnature = false;
        string sPDFReportP = "";
        clsPrint obj = new clsPrint();
        int bankCash = 0;
        int sortby = 0;
        int printnonzero = 0;
        int printbal = 0;
        string sDaterepfrom = "";
        string sDateReport = "";
        string chksendledger = "";
        empcode = "";
        string sAllsent = "";
        empname = "";
        string samt = "";
        string SMSXXXText = "";
        SMSText = "";
        // The template text is filled separately for each row with that row's own sname and amt,
        // so amounts here do not accumulate as they do in the bills path.
        if (Request.QueryString["SMSText"] != null) SMSText = Uri.UnescapeDataString(Request.QueryString["SMSText"].ToString());
        SMSSubject = "";
        if (Request.QueryString["SMSSUBJECT"] != null) SMSSubject = Uri.UnescapeDataString(Request.QueryString["SMSSUBJECT"].ToString());
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each row overwrites the progress file with "i out of n"; for example, the third of
            // ten rows writes "3 out of 10".
            WriteWfile(System.Convert.ToString(i + 1) + " out of " + dt.Rows.Count);
            empcode = dt.Rows[i]["codeno"].ToString();
            email = dt.Rows[i]["email"].ToString();
            chksendledger = dt.Rows[i]["chksendledger"].ToString();
            empname = dt.Rows[i]["sname"].ToString();
            samt = dt.Rows[i]["amt"].ToString();
            SMSXXXText = SMSSubject;
            string sPartyText = SMSText.Replace("#party Name#", empname);
            sPartyText = sPartyText.Replace("#Amount#", samt.ToString());

            // A blank address records the error text and skips both PDF generation and sending for
            // this row.
            if (email == "") Session["sMailSendingErr"] = "Email Address is blank";
            else
            {

                #region Get Paramerter Codeno

                string formPath = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
                int userId = Convert.ToInt32(Session["UserId"]);
                string detail = "0";
                sDaterepfrom = "";
                sDateReport = "";
                // Session dates are used only while Daterepfrom is non-blank; otherwise the range
                // falls back to the accounting-year defaults computed as in
                // print_LedgerOutstanding.
                if (Session["Daterepfrom"] != null)
                {
                    sDaterepfrom = Session["Daterepfrom"].ToString();
                    sDateReport = Session["Daterepto"].ToString();
                    if (sDaterepfrom.Trim() == "")
                    {
                        string accyear = Convert.ToString(Session["Accounting_Year"]);
                        string[] accyears = accyear.Split('-');
                        sDaterepfrom = "01/04/1980";
                        sDateReport = "31/03/" + accyears[1];
                        if (Convert.ToDateTime(sDateReport) > System.DateTime.Today) sDateReport = System.DateTime.Today.ToShortDateString();
                    }
                }
                else
                {
                    string accyear = Convert.ToString(Session["Accounting_Year"]);
                    string[] accyears = accyear.Split('-');
                    sDaterepfrom = "01/04/1980";
                    sDateReport = "31/03/" + accyears[1];
                    if (Convert.ToDateTime(sDateReport) > System.DateTime.Today) sDateReport = System.DateTime.Today.ToShortDateString();
                }
                #endregion
                // The first six characters of a fresh GUID name a per-mail folder under ~/Mails.
                // The same value is stored in tblMail's Guid column, which links the record to the
                // saved PDF.
                Guid gCode = Guid.NewGuid();
                string sGuidLocalName = gCode.ToString().Substring(0, 6);
                string AttachmentName = "bill.pdf";

                // The ledger is attached only when chksendledger is "true" or "1", ignoring case
                // and surrounding spaces; otherwise ms is null and the mail goes out without an
                // attachment.
                if (chksendledger.Trim().ToLower() == "true" || chksendledger.Trim().ToLower() == "1")
                {
                    sPDFReportP = obj.Print_LedgerPartyAllComp(formPath, empcode, userId, false, true, sDaterepfrom, sDateReport, sortby, printnonzero, bankCash, detail, castasnature);
                    // The RTF is also written to tmp.rtf in the page folder, and each attached row
                    // overwrites it.
                    string _path = Server.MapPath("tmp.rtf");
                    System.IO.File.WriteAllText(_path, sPDFReportP);
                    // The same PDF bytes are attached to the mail (named acLedger.pdf by
                    // send_Outstanding) and saved on disk as bill.pdf.
                    pdfbytes = co_rtfpdf.co_rtf2pdf.Convert(sPDFReportP);
                    ms = new MemoryStream(pdfbytes);

                    string retPath = "~/Mails";
                    string SavePath = HttpContext.Current.Server.MapPath(retPath + "/" + sGuidLocalName);
                    if (!System.IO.Directory.Exists(SavePath)) System.IO.Directory.CreateDirectory(SavePath);
                    string completePath = System.IO.Path.Combine(SavePath, AttachmentName);
                    System.IO.File.WriteAllBytes(completePath, pdfbytes);
                }
                else ms = null;
                retval = send_Outstanding(email, sPartyText, SMSXXXText, ms, false, empcode, sGuidLocalName);
            }

            // A result of 2 means check_mailerror found an SMTP authentication or connection
            // message, 1 means another failure, and 0 means success. Only 0 records "~1" for the
            // party code.
            if (check_mailerror()) errorNo = 2;
            else if (!retval) errorNo = 1;
            else errorNo = 0;
            if (errorNo == 0)
            {
                sAllsent = sAllsent + "," + empcode + "~1";
                WriteLog("Sending Mail Sucessfully : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
            }
            else
            {
                sAllsent = sAllsent + "," + empcode + "~0";
                WriteLog("Error(R) in Sending Mail : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
            }
        }
        string ret = "";
        if (sAllsent.Trim() != "")
        {
            // The leading comma is dropped, so ",A1~1,B2~0" becomes "A1~1,B2~0". Each row appends
            // one entry, so the E01 reply appears only when the posted list is empty.
            sAllsent = sAllsent.Substring(1);
            ret = sAllsent;
        }
        else ret = "E01 Can't send mail. eMail id is blank or invalid eMailid";
        Response.Write(ret);
    }

    /// <summary>
    /// Mails bill PDFs for the posted rows. With MergeBills 0 each row gets its own mail; otherwise
    /// every bill is written into one document and sent once.
    /// </summary>
    private void send_mailOutstandingBILLS()
    {
        clsPrint obj = new clsPrint();
        bool retval = false;
        int errorNo = 0;
        string email = "";
        string empname = "";
        string bill_id = "";
        string mailtext = "";
        string mailsubject = "";
        string company_id = "";
        DataTable dt = getMailTableBills();
        byte[] pdfbytes = null;
        MemoryStream ms = null;
        string msg = "";
        string sAllsent = "";
        string codeno = "";
        short billPDF = 0;
        int MergeBills = 0;
        // A missing MergeBills means 0, which sends one mail per row. Any other value sends one
        // combined mail to the address, text and subject of the last row.
        if (Request.QueryString["MergeBills"] != null) MergeBills = Convert.ToInt32(Request.QueryString["MergeBills"].ToString());
        string sGuidLocalName = "";
        string AttachmentName = "bill.pdf";
        if (MergeBills == 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WriteWfile(System.Convert.ToString(i + 1) + " out of " + dt.Rows.Count);
                // Each row gets its own GUID folder, so every saved bill.pdf keeps a separate
                // path.
                sGuidLocalName = System.Guid.NewGuid().ToString().Substring(0, 6);
                codeno = dt.Rows[i]["codeno"].ToString();
                email = dt.Rows[i]["email"].ToString();
                empname = dt.Rows[i]["sname"].ToString();
                bill_id = dt.Rows[i]["bill_id"].ToString();
                mailtext = dt.Rows[i]["MailText"].ToString();
                mailsubject = dt.Rows[i]["MailSubject"].ToString();
                company_id = dt.Rows[i]["company_id"].ToString();
                if (email == "") Session["sMailSendingErr"] = "Email Address is blank";
                else
                {
                    string formatPath = Server.MapPath(".\\WordReport") + "\\bill.rtf";
                    int userId = Convert.ToInt32(Session["UserId"]);
                    string Detail = "0";
                    billPDF = 1;
                    BillCom MyCom = new BillCom(Convert.ToInt32(company_id), "GETDETAILS");
                    // A non-empty FormName other than the two default format names (compared
                    // without case) prints through Print_BillTmp, whose RTF is read back from
                    // Session["billrtf"]; the bytes it returns are replaced by the conversion
                    // below. The default formats use Print_Bill, which returns the RTF directly.
                    if (MyCom.FormName != "" && MyCom.FormName.Trim().ToLower() != "Default Format".ToLower() && MyCom.FormName.Trim().ToLower() != "Default Format2".ToLower())
                    {
                        pdfbytes = obj.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
                        msg = Session["billrtf"].ToString();
                    }
                    else
                    {
                        obj.copyprint = 1;
                        msg = obj.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
                    }

                    pdfbytes = co_rtfpdf.co_rtf2pdf.Convert(msg);
                    ms = new MemoryStream(pdfbytes);
                    string retPath = "~/Mails";
                    string SavePath = HttpContext.Current.Server.MapPath(retPath + "/" + sGuidLocalName);
                    if (!System.IO.Directory.Exists(SavePath)) System.IO.Directory.CreateDirectory(SavePath);
                    string completePath = System.IO.Path.Combine(SavePath, AttachmentName);
                    System.IO.File.WriteAllBytes(completePath, pdfbytes);

                    // billFlag true names the attachment bill.pdf, and the empty code number is
                    // what tblMail stores as Client_id.
                    retval = send_Outstanding(email, mailtext, mailsubject, ms, true, "", sGuidLocalName);
                }

                if (check_mailerror()) errorNo = 2;
                else if (!retval) errorNo = 1;
                else errorNo = 0;
                if (errorNo == 0)
                {
                    sAllsent = sAllsent + "," + codeno + "~1";
                    WriteLog("Sending Mail Sucessfully : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                }
                else
                {
                    sAllsent = sAllsent + "," + codeno + "~0";
                    WriteLog("Error(R) in Sending Mail : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                }
            }
        }
        else
        {
            string[] bilids = null;
            // The first row's codeno names the working folder and the output file. An empty posted
            // list makes Rows[0] throw IndexOutOfRangeException.
            codeno = dt.Rows[0]["codeno"].ToString();
            // The folder name adds the last segment of the client address to the party code, so
            // separate client machines get separate folders. Any files left from an earlier run
            // are deleted first.
            string outDir = EntryInFolder(Server.MapPath("~/Bill/formats"), "outbill_" + codeno + "_" + get_REMOTE_ADDR());
            if (!Directory.Exists(outDir)) Directory.CreateDirectory(outDir);
            else
            {
                int t = 0;
                foreach (String sfile in Directory.GetFiles(outDir))
                    File.Delete(sfile.ToString());
            }


            RTF thi_rpt = new RTF();
            string pageFormatFQRN = "";
            thi_rpt.Add(ref pageFormatFQRN);
            short s_PaperSize = 0;
            string s_MarginTop = "0.6";
            string s_MarginBottom = "0.6";
            string s_MarginLeft = "0.6";
            string s_MarginRight = "0.6";
            bool b_Portrait = true;
            bool LandScape = false;
            short s_FontSize = 12;
            byte color_Font = 0;
            s_MarginTop = "0.6";
            s_MarginBottom = "0.6";
            s_MarginLeft = "0.2";
            s_MarginRight = "0";
            // The margins are reset after their declared defaults to 0.6 top and bottom, 0.2 left
            // and 0 right. They are passed by reference into the document's page settings.
            thi_rpt.PageSettings(ref s_PaperSize, ref s_MarginTop, ref s_MarginBottom, ref s_MarginLeft, ref s_MarginRight, ref b_Portrait, ref LandScape, ref s_FontSize, ref color_Font);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WriteWfile(System.Convert.ToString(i + 1) + " out of " + dt.Rows.Count);
                codeno = dt.Rows[i]["codeno"].ToString();
                email = dt.Rows[i]["email"].ToString();
                empname = dt.Rows[i]["sname"].ToString();
                bill_id = dt.Rows[i]["bill_id"].ToString();
                mailtext = dt.Rows[i]["MailText"].ToString();
                mailsubject = dt.Rows[i]["MailSubject"].ToString();
                company_id = dt.Rows[i]["company_id"].ToString();

                string formatPath = Server.MapPath(".\\WordReport") + "\\bill.rtf";
                int userId = Convert.ToInt32(Session["UserId"]);
                string Detail = "0";
                billPDF = 1;
                BillCom MyCom = new BillCom(Convert.ToInt32(company_id), "GETDETAILS");
                if (MyCom.FormName != "" && MyCom.FormName.Trim().ToLower() != "Default Format".ToLower() && MyCom.FormName.Trim().ToLower() != "Default Format2".ToLower())
                {
                    pdfbytes = obj.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
                    msg = Session["billrtf"].ToString();
                }
                else
                {
                    obj.copyprint = 1;
                    msg = obj.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
                }

                // In this branch the bills are appended one after another without page breaks,
                // unlike send_mailOutstandingBILLS_Merge, which starts each bill on a new page.
                thi_rpt.WriteRawText(msg);
            }
            clsComman mc = new clsComman();
            // CloseRTFweb finishes the combined document. It is saved as Out_<codeno>_<address
            // segment>.rtf inside ~/Bill/formats; a failed delete is ignored, and WriteAllText
            // replaces the file anyway.
            msg = mc.CloseRTFweb(ref thi_rpt);
            string path = EntryInFolder(HttpContext.Current.Server.MapPath("~/Bill/formats"), "Out_" + codeno + "_" + get_REMOTE_ADDR() + ".rtf");
            try
            {
                if (File.Exists(path)) File.Delete(path);
            }
            catch
            {
            }
            File.WriteAllText(path, msg);

            // email, mailtext and mailsubject still hold the values of the last row in the loop,
            // so the merged mail goes to that row's address.
            if (email == "") Session["sMailSendingErr"] = "Email Address is blank";
            else
            {
                pdfbytes = co_rtfpdf.co_rtf2pdf.Convert(msg);
                ms = new MemoryStream(pdfbytes);
                sGuidLocalName = System.Guid.NewGuid().ToString().Substring(0, 6);
                AttachmentName = "bill.pdf";
                string retPath = "~/Mails";
                string SavePath = HttpContext.Current.Server.MapPath(retPath + "/" + sGuidLocalName);
                if (!System.IO.Directory.Exists(SavePath)) System.IO.Directory.CreateDirectory(SavePath);
                string completePath = System.IO.Path.Combine(SavePath, AttachmentName);
                System.IO.File.WriteAllBytes(completePath, pdfbytes);
                retval = send_Outstanding(email, mailtext, mailsubject, ms, true, "", sGuidLocalName);
            }
            if (check_mailerror()) errorNo = 2;
            else if (!retval) errorNo = 1;
            else errorNo = 0;
            if (errorNo == 0)
            {
                sAllsent = sAllsent + "," + codeno + "~1";
                WriteLog("Sending Mail Sucessfully : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
            }
            else
            {
                sAllsent = sAllsent + "," + codeno + "~0";
                WriteLog("Error(R) in Sending Mail : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
            }
        }
        string ret = "";
        if (sAllsent.Trim() != "")
        {
            sAllsent = sAllsent.Substring(1);
            ret = sAllsent;
        }
        else ret = "E01 Can't send mail. eMail id is blank or invalid eMailid";
        Response.Write(ret);
    }

    /// <summary>
    /// Merges every posted bill into one document, with each bill on its own page, and mails it to
    /// the address given in the query string.
    /// </summary>
    private void send_mailOutstandingBILLS_Merge()
    {
        clsPrint obj = new clsPrint();
        bool retval = false;
        int errorNo = 0;
        string email = "";
        string empname = "";
        string bill_id = "";
        string mailtext = "";
        string mailsubject = "";
        string company_id = "";
        DataTable dt = getMailTableBills();
        byte[] pdfbytes = null;
        MemoryStream ms = null;
        string msg = "";
        string sAllsent = "";
        string codeno = "";
        short billPDF = 0;
        string[] bilids = null;
        // The working folder and output file are prepared as in the MergeBills branch of
        // send_mailOutstandingBILLS.
        codeno = dt.Rows[0]["codeno"].ToString();
        string outDir = EntryInFolder(Server.MapPath("~/Bill/formats"), "outbill_" + codeno + "_" + get_REMOTE_ADDR());
        if (!Directory.Exists(outDir)) Directory.CreateDirectory(outDir);
        else
        {
            int t = 0;
            foreach (String sfile in Directory.GetFiles(outDir))
                File.Delete(sfile.ToString());
        }

        RTF thi_rpt = new RTF();
        string pageFormatFQRN = "";
        thi_rpt.Add(ref pageFormatFQRN);
        short s_PaperSize = 0;
        string s_MarginTop = "0.6";
        string s_MarginBottom = "0.6";
        string s_MarginLeft = "0.6";
        string s_MarginRight = "0.6";
        bool b_Portrait = true;
        bool LandScape = false;
        short s_FontSize = 12;
        byte color_Font = 0;
        s_MarginTop = "0.6";
        s_MarginBottom = "0.6";
        s_MarginLeft = "0.2";
        s_MarginRight = "0";
        thi_rpt.PageSettings(ref s_PaperSize, ref s_MarginTop, ref s_MarginBottom, ref s_MarginLeft, ref s_MarginRight, ref b_Portrait, ref LandScape, ref s_FontSize, ref color_Font);
        string ret = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            WriteWfile(System.Convert.ToString(i + 1) + " out of " + dt.Rows.Count);
            codeno = dt.Rows[i]["codeno"].ToString();
            email = dt.Rows[i]["email"].ToString();
            empname = dt.Rows[i]["sname"].ToString();
            bill_id = dt.Rows[i]["bill_id"].ToString();
            mailtext = dt.Rows[i]["MailText"].ToString();
            mailsubject = dt.Rows[i]["MailSubject"].ToString();
            company_id = dt.Rows[i]["company_id"].ToString();

            string formatPath = Server.MapPath(".\\WordReport") + "\\bill.rtf";
            int userId = Convert.ToInt32(Session["UserId"]);
            string Detail = "0";
            billPDF = 1;
            BillCom MyCom = new BillCom(Convert.ToInt32(company_id), "GETDETAILS");
            if (MyCom.FormName != "" && MyCom.FormName.Trim().ToLower() != "Default Format".ToLower() && MyCom.FormName.Trim().ToLower() != "Default Format2".ToLower())
            {
                pdfbytes = obj.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
                msg = Session["billrtf"].ToString();
            }
            else
            {
                obj.copyprint = 1;
                msg = obj.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(bill_id), Convert.ToInt32(company_id), false, "", billPDF);
            }
            // Every bill after the first is preceded by a page break and a new paragraph, so each
            // starts on a new page of the merged PDF.
            if (i == 0) thi_rpt.WriteRawText(msg);
            else
            {
                thi_rpt.pagebreak();
                thi_rpt.NewParaGraph();
                thi_rpt.WriteRawText(msg);
            }
        }
        clsComman mc = new clsComman();
        msg = mc.CloseRTFweb(ref thi_rpt);
        string path = EntryInFolder(HttpContext.Current.Server.MapPath("~/Bill/formats"), "Out_" + codeno + "_" + get_REMOTE_ADDR() + ".rtf");
        try
        {
            if (File.Exists(path)) File.Delete(path);
        }
        catch
        {
        }
        File.WriteAllText(path, msg);
        // The recipient comes from the "mailid" query value, not from the posted rows; if it is
        // missing, ToString throws.
        email = Request.QueryString["mailid"].ToString();
        if (email == "") Session["sMailSendingErr"] = "Email Address is blank";
        else
        {
            pdfbytes = co_rtfpdf.co_rtf2pdf.Convert(msg);
            ms = new MemoryStream(pdfbytes);
            Guid gCode = System.Guid.NewGuid();
            string sGuidLocalName = gCode.ToString().Substring(0, 6);
            string AttachmentName = "bill.pdf";
            string retPath = "~/Mails";
            string SavePath = HttpContext.Current.Server.MapPath(retPath + "/" + sGuidLocalName);
            if (!System.IO.Directory.Exists(SavePath)) System.IO.Directory.CreateDirectory(SavePath);
            string completePath = System.IO.Path.Combine(SavePath, AttachmentName);
            System.IO.File.WriteAllBytes(completePath, pdfbytes);
            retval = send_Outstanding(email, mailtext, mailsubject, ms, true, "", sGuidLocalName);
        }
        if (check_mailerror()) errorNo = 2;
        else if (!retval) errorNo = 1;
        else errorNo = 0;
        // A failure replies "E01 Can't send mail. " plus the session error and returns at once. A
        // success replies with a single "codeno~1" pair for the last row's party code.
        if (errorNo == 0)
        {
            sAllsent = sAllsent + "," + codeno + "~1";
            WriteLog("Sending Mail Sucessfully : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
        }
        else
        {
            sAllsent = sAllsent + "," + codeno + "~0";
            WriteLog("Error(R) in Sending Mail : empname (" + empname + ") " + email + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
            ret = "E01 Can't send mail. " + Session["sMailSendingErr"].ToString();
            Response.Write(ret);
            return;
        }
        if (sAllsent.Trim() != "")
        {
            sAllsent = sAllsent.Substring(1);
            ret = sAllsent;
        }
        else ret = "E01 Can't send mail. eMail id is blank or invalid eMailid";
        Response.Write(ret);
    }

    /// <summary>
    /// Send the given text in mail with optional PDF attachment and record the sent mail.
    /// </summary>
    /// <param name="sEmail"></param>
    /// <param name="ms"></param>
    /// <returns></returns>
    private bool send_Outstanding(string sEmail, string SMSText, string sSubject, MemoryStream ms, bool billFlag, string sCodeNo, string sGuid)
    {
        // Builds the HTML body, optionally attaches the PDF, sends, and on success records the
        // mail in tblMail. It returns whether the send and the record both went through.
        bool retval = false;
        MailManagement mc = new MailManagement();

        MailStringBuilder strb = new MailStringBuilder();
        // The body starts with an empty heading line and two line breaks, followed by the caller's
        // text.
        strb.AppendLine("", MailFormat.Heading4 | MailFormat.Left);
        strb.NewLine(2);
        // CRLF pairs are replaced first and lone LFs after them, so "a\r\nb\nc" becomes
        // "a<br>b<br>c"; the repeated calls find nothing left to replace.
        SMSText = SMSText.Replace("\r\n", "<br>");
        SMSText = SMSText.Replace("\r\n", "<br>");
        SMSText = SMSText.Replace("\n", "<br>");
        SMSText = SMSText.Replace("\n", "<br>");
        strb.Append(SMSText);
        // Line breaks in the subject become spaces; only CRLF pairs are replaced, so a lone LF
        // stays.
        sSubject = sSubject.Replace("\r\n", " ");
        sSubject = sSubject.Replace("\r\n", " ");
        mc.MailSubject = sSubject;

        try
        {
            // The error is cleared before sending so that a message left from an earlier row
            // cannot make check_mailerror report this mail as failed.
            Session["sMailSendingErr"] = "";
            if (ms != null)
            {
                string sAttachment = "acLedger.pdf";
                if (billFlag) sAttachment = "bill.pdf";
                mc.AddAttachment(ms, sAttachment, "application/pdf");
            }
            mc.MailToAddress = sEmail;
            mc.MailBody = strb.ToString();
            retval = mc.SendMail();
            // The record stores the recipient in Email1, blank CC and BCC values in Email2 and CC,
            // the HTML body in both Header and Body, an empty Footer, the folder GUID, the code
            // number as Client_id, isHtml 0 and MailFrom 'Bill'. Every value is quoted through
            // SqlText.
            if (retval)
            {
                try
                {
                    string tMailTo = sEmail;

                    string tMailCc = "";
                    string tMailBcc = "";
                    string tMailSubject = sSubject;
                    string tMailBody = strb.ToString();
                    string tHeader = "";
                    string result = "";
                    dataConnSQL sql = new dataConnSQL(0, 0); dataConnSQL DataClass = sql;
                    DataClass.ExecSclrQryText("INSERT INTO tblMail (Email1, Email2, CC, [Subject], Header, Body, Footer, Guid, Client_id, isHtml, MailFrom) VALUES ('" + SqlText(tMailTo) + "','" + SqlText(tMailCc) + "','" + SqlText(tMailBcc) + "','" + SqlText(tMailSubject) + "','" + SqlText(tMailBody) + "','" + SqlText(mc.MailBody) + "','" + SqlText(tHeader) + "','" + SqlText(sGuid) + "','" + SqlText(sCodeNo) + "', 0, 'Bill'); SELECT Scope_Identity()");
                    // If the insert reports an error, "E01 " and that error are written to the
                    // reply and false is returned, even though the mail was already sent. An
                    // exception while recording is swallowed and leaves retval true.
                    if (!string.IsNullOrEmpty(sql.LastError)) //if there is error
                    {
                        result = sql.LastError;
                        Response.Write("E01 " + result);
                        return false;
                    }
                }
                catch (System.Exception) { }
            }
            // The sender's own error text replaces the cleared value; check_mailerror reads it
            // right after this method returns.
            Session["sMailSendingErr"] = mc.sMailSendingErr;
        }
        catch (Exception ex)
        {
            Comm.WriteLog("Error(R) in Sending Mail : " + sEmail);
            Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
            retval = false;
        }
        return retval;
    }

    /// <summary>
    /// Gives one log file per day under ~/Bill/BillMailer_Log, creating the folder on first use. It
    /// reads HttpContext.Current, so it works only inside a request.
    /// </summary>
    public static string LogFilePath
    {
        get
        {
            string sRootPath = HttpContext.Current.Server.MapPath("~/");
            string sLogPath = Path.Combine(sRootPath, "Bill");
            sLogPath = Path.Combine(sLogPath, "BillMailer_Log");
            if (!System.IO.Directory.Exists(sLogPath)) System.IO.Directory.CreateDirectory(sLogPath);
            return (sLogPath + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt");
        }
    }

    /// <summary>
    /// Adds one line per call to the day's mail log. Every exception is swallowed, so a logging
    /// failure never interrupts a send.
    /// </summary>
    public static void WriteLog(String sValue)
    {
        try
        {
            // The newline goes before the entry, so each entry starts on its own line and the file
            // begins with an empty line.
            sValue = System.Environment.NewLine + sValue;
            string sPath = "";
            sPath = LogFilePath;
            if (!File.Exists(sPath))
                // Create a file to write to.
                File.AppendAllText(sPath, sValue);
            else
                // This text is always added, making the file longer over time
                // if it is not deleted.
                File.AppendAllText(sPath, sValue);
        }
        catch { }
    }

    #region Loger

    /// <summary>
    /// The progress file name combines the session Company_id with the client address segment, so
    /// each company and client pair has its own file. Each call truncates that file in the page
    /// folder, and a missing Company_id makes ToString throw.
    /// </summary>
    private string WFileName()
    {
        string filename = "WBill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + ".txt";
        File.WriteAllText(HttpContext.Current.Server.MapPath(filename), "");
        return filename;
    }

    /// <summary>
    /// Reduces the client address to its last part: the final octet for a value containing '.', the
    /// text after the last ':' for other IPv6 values, or the whole value otherwise. Because '.' is
    /// tested first, an IPv4-mapped IPv6 address also yields its final octet.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string addr = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string fno = "";
        string[] addrno = null;
        if (addr.Contains(".")) { addrno = addr.Split('.'); fno = addrno[addrno.Length - 1].ToString(); }
        else if (addr.Contains(":")) { addrno = addr.Split(':'); fno = addrno[addrno.Length - 1].ToString(); }
        else fno = addr;
        return fno;
    }

    /// <summary>
    /// Each read calls WFileName, which empties the page-folder file of the same name, and returns
    /// the path of the progress file under ~/Bill, creating that folder if needed.
    /// </summary>
    private string WFilePath
    {
        get
        {
            string sRootPath = HttpContext.Current.Server.MapPath("~/");
            string sLogPath = Path.Combine(sRootPath, "Bill");
            if (!System.IO.Directory.Exists(sLogPath)) System.IO.Directory.CreateDirectory(sLogPath);
            sLogPath = Path.Combine(sLogPath, WFileName());
            return (sLogPath);
        }
    }


    /// <summary>
    /// Replaces the whole progress file with the given text, so a reader only ever sees the latest
    /// count. Write errors are ignored.
    /// </summary>
    private void WriteWfile(String sValue)
    {
        try
        {
            File.WriteAllText(WFilePath, sValue);
        }
        catch { }
    }


    #endregion

    /// <summary>
    /// Reads the posted bill list and stores it in Session["dtoutmail"] as a table of six string
    /// columns. Every item must carry all six keys, or ToString on the missing value throws.
    /// </summary>
    private void setbillid_ses()
    {
        string json = string.Empty;
        using (var inputStream = Request.InputStream)
        {
            var streamReader = new StreamReader(inputStream);
            json = streamReader.ReadToEnd();
        }
        var o = (JObject)JsonConvert.DeserializeObject(json);
        DataTable dtmas = new DataTable("Tbl");
        dtmas.Columns.Add("billid");
        dtmas.Columns.Add("amt");
        dtmas.Columns.Add("scontname");
        dtmas.Columns.Add("sEmail");
        dtmas.Columns.Add("sEmpname");
        dtmas.Columns.Add("sEmpcode");
        var dpList = o.Property("data").Value as JArray;
        foreach (var dpItem in dpList)
        {
            DataRow DR = dtmas.NewRow();
            DR["billid"] = dpItem["billid"].ToString();
            DR["amt"] = dpItem["amt"].ToString();
            DR["scontname"] = dpItem["scontname"].ToString();
            DR["sEmail"] = dpItem["sEmail"].ToString();
            DR["sEmpname"] = dpItem["sEmpname"].ToString();
            DR["sEmpcode"] = dpItem["sEmpcode"].ToString();
            dtmas.Rows.Add(DR);
        }
        Session["dtoutmail"] = dtmas;
    }

    /// <summary>
    /// Unparseable input gives 0. The value is rounded through its "0.00" string form and parsed
    /// back, so "12.346" becomes 12.35 and "abc" becomes 0. Parsing follows the current culture.
    /// </summary>
    private decimal CDec(object value)
    {
        decimal d = 0;
        decimal.TryParse(value + string.Empty, out d);
        return Convert.ToDecimal(d.ToString("0.00"));
    }

    /// <summary>
    /// Gets the Table structure for preparing DataTable for Populating.
    /// </summary>
    /// <returns></returns>
    private DataTable GetTableStructure()
    {
        //Create a Table to Hold Data Records
        DataTable _dtIndentRecords = new DataTable("tblpending");
        // The column order matters, because get_dataOutstanding fills the rows with positional
        // Rows.Add values in exactly this order.
        _dtIndentRecords.Columns.Add("codeno");
        _dtIndentRecords.Columns.Add("name");
        _dtIndentRecords.Columns.Add("namecont");
        _dtIndentRecords.Columns.Add("bill_no");
        _dtIndentRecords.Columns.Add("FeesDue");
        _dtIndentRecords.Columns.Add("cMail");
        _dtIndentRecords.Columns.Add("bill_id");
        _dtIndentRecords.Columns.Add("company_id");
        return _dtIndentRecords;
    }

    /// <summary>
    /// Same layout as GetTableStructure, with bill_date inserted after bill_no to match the
    /// positional values of the per-bill grid.
    /// </summary>
    private DataTable GetTableStructureM()
    {
        //Create a Table to Hold Data Records
        DataTable _dtIndentRecords = new DataTable("tblpending");
        _dtIndentRecords.Columns.Add("codeno");
        _dtIndentRecords.Columns.Add("name");
        _dtIndentRecords.Columns.Add("namecont");
        _dtIndentRecords.Columns.Add("bill_no");
        _dtIndentRecords.Columns.Add("bill_date");
        _dtIndentRecords.Columns.Add("FeesDue");
        _dtIndentRecords.Columns.Add("cMail");
        _dtIndentRecords.Columns.Add("bill_id");
        _dtIndentRecords.Columns.Add("company_id");
        return _dtIndentRecords;
    }



    /// <summary>
    /// Runs the outstanding-bills report chosen by RID and shapes its first table into either
    /// per-bill mail rows (singlemail 1) or a per-bill grid with dates.
    /// </summary>
    private DataTable get_dataOutstanding()
    {
        int rowst = 4000;
        string narm = "";

        // ReportST must hold at least six comma-separated fields: amount column, show-party-number
        // flag (0 or 1, turned into a bool), the three ageing day counts and narm. Fewer fields
        // throw IndexOutOfRangeException.
        string ReportST = Session["ReportST"].ToString();
        string[] rst = ReportST.Split(',');
        int amtColumn = Convert.ToInt16(rst[0]);

        int showpartyno = Convert.ToInt16(rst[1]);
        int days15 = Convert.ToInt16(rst[2]);
        int days30 = Convert.ToInt16(rst[3]);
        int days60 = Convert.ToInt16(rst[4]);
        narm = Convert.ToString(rst[5]);

        string RID = "0";
        if (Request.QueryString["RID"] != null) RID = Request.QueryString["RID"].ToString();
        string Accode = "";
        if (Request.QueryString["sCodeno"] != null) Accode = Request.QueryString["sCodeno"].ToString();
        string GrpCode = "";
        if (Request.QueryString["GrpCode"] != null) GrpCode = Request.QueryString["GrpCode"].ToString();
        Bill_outstanding.clsoutstanding obj = new Bill_outstanding.clsoutstanding();
        obj.IssmsMail = 2;
        DataSet ds = new DataSet();
        string accyear = Convert.ToString(Session["Accounting_Year"]);
        string[] accyears = accyear.Split('-');
        string sDaterepfrom = "01/04/1980";
        string sDateReport = "31/03/" + accyears[1];
        if (Convert.ToDateTime(sDateReport) > System.DateTime.Today) sDateReport = System.DateTime.Today.ToShortDateString();
        int userId = Convert.ToInt32(Session["UserId"]);
        int duefrom = Convert.ToInt32(Session["duefrom"]);
        int dueto = Convert.ToInt32(Session["dueto"]);

        ds = new DataSet();
        // RID 0 or 1 reports all parties, 2 one party with optional session dates, 3 a company by
        // date and 9 a group. RID 3 requires the session dates. Any other RID leaves the DataSet
        // empty, and Tables[0] below throws.
        if (RID == "1" || RID == "0") ds = obj.Print_outStandingBillsSMS(userId, amtColumn, sDaterepfrom, sDateReport, days15, days30, days60, narm, Convert.ToBoolean(showpartyno), duefrom, dueto);
        else if (RID == "2")//thru party and date
        {
            if (Session["Daterepfrom"] != null)
            {
                sDaterepfrom = Session["Daterepfrom"].ToString();
                sDateReport = Session["Daterepto"].ToString();
            }
            ds = obj.Print_outStandingBillsPartySMS(Accode, userId, amtColumn, sDaterepfrom, sDateReport, days15, days30, days60, narm, Convert.ToBoolean(showpartyno), duefrom, dueto);
        }
        else if (RID == "3")//date company outstanding
        {
            sDaterepfrom = Session["Daterepfrom"].ToString();
            sDateReport = Session["Daterepto"].ToString();
            ds = obj.Print_outStandingBillsCompDateSMS(Accode, userId, amtColumn, sDaterepfrom, sDateReport, days15, days30, days60, narm, Convert.ToBoolean(showpartyno), duefrom, dueto);
        }
        else if (RID == "9")//date company day wise outstanding
        {
            if (Session["Daterepfrom"] != null)
            {
                sDaterepfrom = Session["Daterepfrom"].ToString();
                sDateReport = Session["Daterepto"].ToString();
            }
            ds = obj.Print_outStandingBillsCompDategrpSMS(userId, amtColumn, sDaterepfrom, sDateReport, days15, days30, days60, GrpCode, narm, duefrom, dueto);
        }
        DataTable tableSend = null;
        int rowcount = ds.Tables[0].Rows.Count;
        if (rowcount > rowst) rowcount = rowst;
        // FeesDue is read from this copy at the same row index as the original table, so the two
        // always line up row for row.
        DataSet dssummary = ds.Copy();

        int gd = 0;

        if (singlemail == 1)
        {
            //load over all grid
            tableSend = GetTableStructure();
            DataTable dt = new DataTable();
            dt.Columns.Add("billid");
            dt.Columns.Add("amt");
            dt.Columns.Add("scontname");
            dt.Columns.Add("sEmail");
            dt.Columns.Add("sEmpcode");
            dt.Columns.Add("sEmpname");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                gd = gd + 1;
                string company_id = ds.Tables[0].Rows[i]["company_id"].ToString();
                string bill_id = ds.Tables[0].Rows[i]["bill_id"].ToString();
                string bill_no = ds.Tables[0].Rows[i]["bill_no"].ToString();
                string codeno = ds.Tables[0].Rows[i]["codeno"].ToString();
                string name = ds.Tables[0].Rows[i]["name"].ToString();
                string namecont = ds.Tables[0].Rows[i]["namecont"].ToString();
                string FeesDue = dssummary.Tables[0].Rows[i]["FeesDue"].ToString();
                string cMail = ds.Tables[0].Rows[i]["cMail"].ToString();
                // A cntmail value other than "~" is split on '~'; its first field replaces the
                // contact name and its third field replaces the address. A value with fewer than
                // three fields throws IndexOutOfRangeException.
                if (ds.Tables[0].Rows[i]["cntmail"].ToString().Trim() != "~")
                {
                    namecont = ds.Tables[0].Rows[i]["cntmail"].ToString().Split('~')[0];
                    cMail = ds.Tables[0].Rows[i]["cntmail"].ToString().Split('~')[2];
                }
                tableSend.Rows.Add(codeno, name, namecont, bill_no, FeesDue, cMail, bill_id, company_id);

                // The positional values follow the column order declared above: billid, amt,
                // scontname, sEmail, sEmpcode, sEmpname.
                dt.Rows.Add(bill_id, FeesDue, namecont, cMail, codeno, name);
            }
            return dt;
        }
        //load over all grid
        tableSend = GetTableStructureM();
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            gd = gd + 1;
            string company_id = ds.Tables[0].Rows[i]["company_id"].ToString();
            string bill_id = ds.Tables[0].Rows[i]["bill_id"].ToString();
            string bill_no = ds.Tables[0].Rows[i]["bill_no"].ToString();
            string bill_date = ds.Tables[0].Rows[i]["bill_date"].ToString();
            string codeno = ds.Tables[0].Rows[i]["codeno"].ToString();
            string name = ds.Tables[0].Rows[i]["name"].ToString();
            string namecont = ds.Tables[0].Rows[i]["namecont"].ToString();
            string FeesDue = dssummary.Tables[0].Rows[i]["FeesDue"].ToString();
            string cMail = ds.Tables[0].Rows[i]["cMail"].ToString();
            if (ds.Tables[0].Rows[i]["cntmail"].ToString().Trim() != "~")
            {
                namecont = ds.Tables[0].Rows[i]["cntmail"].ToString().Split('~')[0];
                cMail = ds.Tables[0].Rows[i]["cntmail"].ToString().Split('~')[2];
            }
            tableSend.Rows.Add(codeno, name, namecont, bill_no, bill_date, FeesDue, cMail, bill_id, company_id);

        }
        // Per-bill grid mode returns a fresh copy of the filled table made through its default
        // view.
        DataView dv = tableSend.DefaultView;
        return (dv.ToTable());
    }

    /// <summary>
    /// Builds the mailing grid as JSON for the client: one row per party with a default reminder
    /// letter in singlemail mode, otherwise one row per bill. Any exception becomes a "failed"
    /// status.
    /// </summary>
    private void load_mailOutstading()
    {
        string strPktAmt = "";
        try
        {
            //Get data for grid
            DataTable dtOut = get_dataOutstanding();
            DataTable dt = new DataTable();
            int i = 0; int z = 0;
            decimal bltotamt = 0;
            if (singlemail == 1)
            {
                dt.Columns.Add("codeno");
                dt.Columns.Add("Name");
                dt.Columns.Add("email");
                dt.Columns.Add("Amount");
                dt.Columns.Add("MailSubject");
                dt.Columns.Add("MailText");
                dt.Columns.Add("sel");
                dt.Columns.Add("sno");

                DataView dvx = dtOut.DefaultView;
                // Distinct (code, name, address) combinations make one mail row each, so a party
                // code that appears with two addresses yields two rows.
                DataTable dtx = dvx.ToTable(true, new string[] { "sEmpcode", "sEmpname", "sEmail" });

                i = 0; z = 0;
                bltotamt = 0;
                string crlf = "\r\n";
                string sMailSubject = "subject: Professional Fee Bills " + crlf + crlf;
                string sMailText = "";
                i = 0;

                for (i = 0; i < dtx.Rows.Count; i++)
                {
                    dvx.RowFilter = "sEmpcode='" + dtx.Rows[i]["sEmpcode"].ToString() + "'";
                    bltotamt = 0;
                    z = 0;
                    // The row filter limits the view to this party's bills, and their amounts are
                    // summed through CDec. For example, 100.50 and 200 give 300.50 in the letter.
                    for (z = 0; z < dvx.Count; z++) bltotamt = bltotamt + CDec(dvx[z]["amt"].ToString());

                    sMailText = "";
                    sMailText = sMailText + "Dear " + dtx.Rows[i]["sEmpname"].ToString() + crlf + crlf;
                    sMailText = sMailText + "This is a letter to notify you that the payment you owe, of (" + bltotamt.ToString() + ") was due on " + DateTime.Today.ToString("dd/MM/yyyy") + " Please submit the payment. Attached is a copy of the invoice with the amount due stated." + crlf + crlf;
                    sMailText = sMailText + "If you have already made the payment, please ignore this letter. But if you have not yet made the payment, please do so immediately." + crlf + crlf;
                    sMailText = sMailText + "Thank you for making this matter a priority. Sorry for any inconvenience we might have caused." + crlf + crlf;
                    sMailText = sMailText + "Sincerely,." + crlf;
                    sMailText += "List of the enclosed documents";
                    dt.Rows.Add(dtx.Rows[i]["sEmpcode"].ToString(), dtx.Rows[i]["sEmpname"].ToString(), dtx.Rows[i]["sEmail"].ToString(), bltotamt.ToString(), sMailSubject, sMailText, "0", "0");
                }
            }
            else
            {
                dt.Columns.Add("codeno");
                dt.Columns.Add("Name");
                dt.Columns.Add("namecont");
                dt.Columns.Add("bill_no");
                dt.Columns.Add("bill_date");
                dt.Columns.Add("FeesDue");
                dt.Columns.Add("email");
                dt.Columns.Add("bill_id");
                dt.Columns.Add("company_id");
                dt.Columns.Add("sel");
                dt.Columns.Add("sno");

                DataView dv = dtOut.DefaultView;
                for (i = 0; i < dv.Count; i++)
                {
                    // bill_date is reformatted as dd/MMM/yyyy; an empty or unparseable date
                    // throws, and the whole reply becomes the failed status.
                    dt.Rows.Add(dv[i]["codeno"].ToString(), dv[i]["name"].ToString(), dv[i]["namecont"].ToString(), dv[i]["bill_no"].ToString(), Convert.ToDateTime(dv[i]["bill_date"].ToString()).ToString("dd/MMM/yyyy"), dv[i]["FeesDue"].ToString(), dv[i]["cMail"].ToString(), dv[i]["bill_id"].ToString(), dv[i]["company_id"].ToString());
                }
            }

            // Every row starts unselected with a one-based serial number, overwriting the
            // placeholder values added above.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["sel"] = 0;
                dt.Rows[i]["sno"] = (i + 1);
            }
            dt.AcceptChanges();
            dt.TableName = "clientdata";
            DataSet _ds = new DataSet();
            _ds.Tables.Add(dt.Copy());
            JsonSerializerSettings jsetts = new JsonSerializerSettings();
            jsetts.Formatting = Newtonsoft.Json.Formatting.None;
            jsetts.NullValueHandling = NullValueHandling.Include;
            // The DataSet serialises as {"clientdata":[...]}, which is wrapped as the data member
            // of a success envelope. On an exception, the message text is placed in data instead.
            strPktAmt = JsonConvert.SerializeObject(_ds, jsetts);
            strPktAmt = "{ \"status\":\"success\", \"data\": " + strPktAmt + " }";
        }
        catch (Exception ex) { strPktAmt = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }
        writeToEnd(strPktAmt);
    }

    /// <summary>
    /// Replaces anything already buffered with the given content and ends the request.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }

    /// <summary>
    /// Joins the view's bill_id values with '~' in view order; for example, ids 5 and 9 give "5~9",
    /// and an empty view gives "".
    /// </summary>
    private string getmbillid(DataView dv)
    {
        string stbillid = "";
        for (int i = 0; i < dv.Count; i++)
            if (stbillid.Trim() == "")
                stbillid = dv[i]["bill_id"].ToString();
            else stbillid = stbillid + "~" + dv[i]["bill_id"].ToString();
        return stbillid;
    }

    /// <summary>
    /// Replies with the default reminder text for the first party among the given bills, or an
    /// empty reply when the address is blank or no bills match.
    /// </summary>
    private void check_Onemail()
    {
        string ret = "";

        if (semailid == "") Session["sMailSendingErr"] = "Email Address is blank";
        else
        {
            ret = "";
            BillCom MyCom = new BillCom(comapny_id, "GETDETAILS");
            // The tilde list is turned into a numeric comma list, so any non-numeric id is dropped
            // before it enters the query.
            string abillid = SqlIdList(mbillid.Replace("~", ","));
            string qry = "select codeno,bill_id from tbl_bill_Master where bill_id in (" + abillid + ") order by codeno,bill_id ";

            dataConnSQL dbsql = new dataConnSQL();
            DataTable dtable = dbsql.FillDataset(qry, CommandType.Text).Tables[0];

            DataView dv = dtable.DefaultView;

            DataView dvx = dtable.DefaultView;
            // Party codes come out in the query's codeno order. The loop stops after the first
            // one, so mbillid is narrowed to that party's bills before the body is built.
            DataTable dtx = dvx.ToTable(true, new string[] { "codeno" });

            for (int i = 0; i < dtx.Rows.Count; i++)
            {

                dv.RowFilter = "codeno='" + dtx.Rows[i]["codeno"].ToString() + "'";
                mbillid = getmbillid(dv);
                string[] nbillid = mbillid.Split('~');

                ret = get_mailbodyformail();
                break;
            }
        }
        Response.Clear();
        Response.Write(ret);
        Response.End();
    }
    /// <summary>
    /// Sends one bill as a PDF attachment to semailid and replies "errorNo~session error".
    /// </summary>
    private void send_mail()
    {
        bool retval = false;
        string ret = "";
        Bill_Printing.clsPrint obj;
        BillCom mc;
        byte[] pdfbytes;
        MemoryStream ms;
        if (semailid == "") Session["sMailSendingErr"] = "Email Address is blank";
        else
        {
            obj = new Bill_Printing.clsPrint();
            ret = "";
            mc = new BillCom(comapny_id, "GETDETAILS");
            // Format selection is the same as in the bulk bill paths: custom formats read their
            // RTF from Session["billrtf"], and the default formats get it back from Print_Bill.
            if (mc.FormName != "" && mc.FormName.Trim().ToLower() != "Default Format".ToLower() && mc.FormName.Trim().ToLower() != "Default Format2".ToLower())
            {
                pdfbytes = obj.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", billid, comapny_id, false, "", 1);
                ret = Session["billrtf"].ToString();
            }
            else ret = obj.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", billid, comapny_id, false, "", 1);
            pdfbytes = co_rtfpdf.co_rtf2pdf.Convert(ret);
            ms = new MemoryStream(pdfbytes);
            retval = send_mailBill(ms);
        }
        int errorNo = 0;
        if (check_mailerror()) errorNo = 2;
        else if (!retval) errorNo = 1;
        else errorNo = 0;
        // A blank address replies "1~Email Address is blank", because that text matches neither
        // SMTP message checked by check_mailerror. A rejected SMTP login replies "2~" followed by
        // the sender's message.
        string errorMes = errorNo.ToString() + "~" + Session["sMailSendingErr"].ToString();
        Response.Write(errorMes);
    }
    /// <summary>
    /// Reports whether the last send error contains one of two SMTP connection or authentication
    /// messages (case-sensitive substring match). When it does, it also drops "_dsMain" from
    /// session. It requires sMailSendingErr to be set, or ToString throws.
    /// </summary>
    private bool check_mailerror()
    {
        bool breSend = false;
        string Err1 = "The SMTP server requires a secure connection or the client was not authenticated.";
        string Err2 = "Unable to connect to the remote server";
        string EmsgErr = Session["sMailSendingErr"].ToString();
        if (EmsgErr != "")
            if (EmsgErr.IndexOf(Err1) >= 0 || EmsgErr.IndexOf(Err2) >= 0)
            {
                breSend = true;
                Session.Remove("_dsMain");
            }
        return breSend;
    }

    /// <summary>
    /// Mails the given PDF stream as "&lt;billid&gt;.pdf" with a fixed subject and message. The
    /// attachment is added outside the try, so errors there reach the caller.
    /// </summary>
    private bool send_mailBill(MemoryStream ms)
    {
        String email = semailid;
        if (email == "")
        {
            Session["sMailSendingErr"] = "Email Address is blank";
            return false;
        }

        bool retval = false;
        MailManagement mc = new MailManagement();

        MailStringBuilder strb = new MailStringBuilder();
        strb.AppendLine("", MailFormat.Heading4 | MailFormat.Left);
        strb.NewLine(2);
        string message = "Please find outstanding bill with this mail as a attachment PDF file format.";

        strb.Append(message);
        mc.MailSubject = "OutStandingBill";

        string fName = billid.ToString() + ".pdf"; ;

        mc.AddAttachment(ms, fName, "application/pdf");

        try
        {
            Session["sMailSendingErr"] = "";
            mc.MailToAddress = email;
            mc.MailBody = strb.ToString();
            retval = mc.SendMail();
            Session["sMailSendingErr"] = mc.sMailSendingErr;
        }
        catch (Exception ex)
        {
            Comm.WriteLog("Error(R) in Sending Mail : " + email);
            Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
            retval = false;
        }
        return retval;
    }

    /// <summary>
    /// Builds the default reminder letter for the bills in mbillid, using the sum of their
    /// grand_total and the first current party name found for them.
    /// </summary>
    private string get_mailbodyformail()
    {
        chkmail = 0;
        if (Request.QueryString["chkmail"] != null) chkmail = Convert.ToInt32(Request.QueryString["chkmail"].ToString());
        string crlf = "\r\n";
        if (chkmail == 1) crlf = "\r\n";

        // mbillid is read after check_Onemail has narrowed it, so the total and the name cover
        // only the first party's bills.
        string abillid = SqlIdList(mbillid.Replace("~", ","));
        dataConnSQL dbsql = new dataConnSQL();
        string damt = dbsql.ExecSclrQryText("select sum(grand_total) from tbl_bill_Master  where bill_id in (" + abillid + ")");

        // Only pmnam rows with an empty changedt count, so a party whose name has been changed is
        // matched only through its current row.
        string pName = dbsql.ExecSclrQryText("select top 1 ltrim(pmnam.name) as name from tbl_bill_Master inner join pmnam on tbl_bill_Master.CodeNo = pmnam.codeno where isnull(pmnam.changedt,'') = '' and  bill_id in (" + abillid + ")");

        string sMailSubject = "subject: Professional Fee Bills " + crlf + crlf;
        // The returned text starts with the subject line and a blank line, followed by the letter
        // itself.
        string sMailText = sMailSubject;
        sMailText = sMailText + "Dear " + pName + crlf + crlf;
        sMailText = sMailText + "This is a letter to notify you that the payment you owe, of (" + damt + ") was due on " + DateTime.Today.ToString("dd/MM/yyyy") + " Please submit the payment. Attached is a copy of the invoice with the amount due stated." + crlf + crlf;
        sMailText = sMailText + "If you have already made the payment, please ignore this letter. But if you have not yet made the payment, please do so immediately." + crlf + crlf;
        sMailText = sMailText + "Thank you for making this matter a priority. Sorry for any inconvenience we might have caused." + crlf + crlf;
        sMailText = sMailText + "Sincerely,." + crlf;
        sMailText += "List of the enclosed documents";

        string[] bilids = mbillid.Split('~');
        return sMailText;
    }
}
