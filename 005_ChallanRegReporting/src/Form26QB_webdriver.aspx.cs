/*
 * Drives a browser automation client and stores what it reports back. Page_Load copies the request
 * parameters into fields and dispatches on ActionType, and every handler reads those fields.
 * Script handlers fill a Handler.D_Object with an ordered list of XPath steps (click, type, read
 * text) and return it as JSON. Some of those steps carry callback URLs back to this page
 * (SaveReqid, SaveReqid_justi, SaveStatus, setStatus); those handlers read a JSON body or query
 * values and write to tbl_cr_Form16BTraces. The remaining actions read or save tbl_cr_Master
 * values, or return a stored PDF as base64 or attach it to a mail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Mime;



public partial class ChallanRegister_Form26QB_webdriver : System.Web.UI.Page
{
    #region local Variable
    /// <summary>
    /// Copy of Request.Params made on every load. The handlers read their inputs from here instead
    /// of going back to Request.
    /// </summary>
    private NameValueCollection nvc;
    /// <summary>
    /// Assessment-year text from "assYear". Handlers slice it with Substring(0, 4) or Substring(5),
    /// so both need at least that many characters. LoginDetail instead needs the whole value to
    /// parse as an integer.
    /// </summary>
    private string _year = "";
    /// <summary>
    /// Deductor code from "codeno". It is used in every SQL filter and is embedded in callback
    /// URLs. OpenchlnPdf overwrites it with the row's deductorcode before mailing.
    /// </summary>
    private string _codeno = "";
    private string _action = "";
    /// <summary>
    /// Holds the response text that the script handlers build. Several handlers declare a local of
    /// the same name that hides this field.
    /// </summary>
    private string json = "";
    private string panNo = "";
    #endregion

    /// <summary>
    /// Connection used for the challan, Form 26QB and Form16BTraces tables and for the stored
    /// procedure.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
    /// <summary>
    /// Second connection, built with different constructor arguments. It is used only for the
    /// tbl_cr_Master reads and writes.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcnData = new CalriMex.CommFunctions.dataConnSQL(99, 0);
   
    protected void Page_Load(object sender, EventArgs e)
    {
        // Output is cached on the server only.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);

        _action = "";
        // panNo is optional and stays "" when absent. Only download16BPDF uses it, inside the
        // callback URL.
        if (nvc["panNo"] != null) { panNo = nvc["panNo"].ToString(); }

        // ActionType is the only parameter read without a null check, so every request must supply
        // it. A value that matches no case leaves the normal page to render.
        _action = nvc["ActionType"].ToString();

        if (nvc["codeno"] != null)
        { _codeno = nvc["codeno"].ToString(); }

        if (nvc["assYear"] != null)
        { _year = nvc["assYear"].ToString(); }

        // The switch compares case-sensitively, so "Open26QBPdf" and "Open26qbPdf" reach different
        // methods.
        switch (_action)
        {
            
            case "LoginDetail":
                LoginDetail(); break;
            case "login":
                login(); break;
            case "NewRequest": NewRequest(); break;
            case "NewRequest_justi": NewRequest_justi(); break;
            case "DownloadRequest_justi": DownloadRequest_justi(); break;
            case "DownloadRequest": DownloadRequest(); break;
            case "SaveReqid": SaveReqid(); break;
            case "SaveReqid_justi": SaveReqid_justi(); break;
            case "CHKSTS16B": CHKSTS16B(); break;
            case "SaveStatus": SaveStatus(); break;
            case "setStatus": setStatus(); break;
            // Both actions share one method, which then branches on _action: the first returns
            // base64 and the second mails the file.
            case "Open26QBPdf":case "Mail26QBPdf": Open26QBPdf(); break;
            // Three actions share OpenchlnPdf. "Open26qbPdf" switches it to the Form 26QB table,
            // and "emailchlnPdf" takes the mail branch.
            case "OpenchlnPdf": case "emailchlnPdf": case "Open26qbPdf": OpenchlnPdf(); break;
            case "GetITD_epay": GetITD_epay(); break;
            case "SaveITD_epay": SaveITD_epay(); break;
            case "DemandPay26QB": DemandPay26QB(); break;
        }
    }

    /// <summary>
    /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so "a'b"
    /// becomes "a''b". A null value becomes an empty string.
    /// </summary>
    private static string SqlEsc(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns a script that opens the demand-payment panel, fills the purchaser PAN, seller PAN
    /// and acknowledgement number, and picks the year. It ends on the captcha input with empty
    /// text, and the message asks for the captcha.
    /// </summary>
    private void DemandPay26QB()
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.CloseWindow = false;
        o.msg = "Please enter captcha";
        // Locates the Proceed link inside the section whose header contains this text, including
        // the two leading spaces.
        string sCaptPanel = "//section[header[contains(.,'  Demand Payment for TDS on Property (Form 26QB)')]]//a[contains(.,'Proceed')]";
        string AssYear = nvc["assYear"].ToString();
        string sAck = nvc["AckNo"].ToString();
        string sSellerPan = nvc["SellerPanNo"].ToString();
        string sPan = nvc["PanNo"].ToString();
        

        o.bind = new List<Handler.D_Bind>();
        o.Add(Handler.D_en_searchBy.xpath, sCaptPanel, Handler.D_en_Act.click);

        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='PAN_purchaser']", Handler.D_en_Act.CharSequences, sPan);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='PAN_seller']", Handler.D_en_Act.CharSequences, sSellerPan);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='ACK_No']", Handler.D_en_Act.CharSequences, sAck);
        // The year option is matched by its visible text here. The request scripts match it by its
        // value attribute instead.
        o.Add(Handler.D_en_searchBy.xpath, "//*[@name='AssessYear']/option[text()='" + AssYear + "']", Handler.D_en_Act.click, 1, 1);

        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='div_captcha_error']/div/input", Handler.D_en_Act.CharSequences, "");

        // Every script handler uses the same settings: compact output, with null members left out
        // of the JSON.
        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        // The serialized object is placed unquoted as the "data" member of the envelope.
        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }

    /// <summary>
    /// Returns the stored ITDSignBELVANEX for _codeno. The value is "" when there is no row or the
    /// column is null, because the SQL isnull gives "".
    /// </summary>
    private void GetITD_epay()
    {
        string sQry = "";
        string ITDSignBELVANEX = "";
        sQry = "select isnull(ITDSignBELVANEX,'') as ITDSignBELVANEX from tbl_cr_Master where codeno='" + SqlEsc(_codeno) + "'";
        writelog(sQry);
        DataTable dt = dcnData.FillDataset(sQry, CommandType.Text).Tables[0];
        if (dt.Rows.Count > 0)
            ITDSignBELVANEX = dt.Rows[0]["ITDSignBELVANEX"].ToString();
        json = "{ \"status\":\"success\", \"data\":{\"ITDSignBELVANEX\": \"" + ITDSignBELVANEX + "\"}}";
        WriteToEnd(json);
    }
    /// <summary>
    /// Upserts in one SQL batch: the existing tbl_cr_Master row is updated, or a row with only
    /// these three columns is inserted.
    /// </summary>
    private void SaveITD_epay()
    {
        string sQry = "";
        sQry = "if exists(select * from tbl_cr_Master where codeno='" + SqlEsc(_codeno) + "')";
        sQry += " begin ";
        sQry += "update tbl_cr_Master set [ITDSignBELVANEX]='" + SqlEsc(nvc["ITDSignBELVANEX"].ToString()) + "',ITDUserid='" + SqlEsc(nvc["ITDUserid"].ToString()) + "' where codeno='" + SqlEsc(_codeno) + "' ";
        sQry += " end else begin ";
        sQry += "insert into tbl_cr_Master(codeno,ITDSignBELVANEX,ITDUserid)";
        sQry += "select '" + SqlEsc(_codeno) + "','" + SqlEsc(nvc["ITDSignBELVANEX"].ToString()) + "','" + SqlEsc(nvc["ITDUserid"].ToString()) + "'";
        sQry += " end ";
        dcnData.ExecNonQryText(sQry);
        json = "{ \"status\":\"success\"}";
        WriteToEnd(json);
    }
    /// <summary>
    /// Loads the PDF path from a challan row or, for Open26qbPdf, from a Form 26QB row, chosen by
    /// the numeric ChId in the query string. It then returns the file as base64 or mails it.
    /// </summary>
    private void OpenchlnPdf()
    {
        string sRet = "";
        byte[] Pdfbyte = null;
        System.IO.FileInfo F;
        string path = "";
        // ChId goes through Convert.ToInt64 before it is concatenated, so a non-numeric value
        // raises a FormatException before any SQL runs.
        string sQry = "select * from tbl_cr_ChallanRegister where ChId=" + Convert.ToInt64(Request.QueryString["ChId"].ToString());
        if (_action == "Open26qbPdf")
            sQry = "select * from tbl_cr_Form26QB where ChId=" + Convert.ToInt64(Request.QueryString["ChId"].ToString());
        writelog(sQry);
        DataTable dt = dcn.FillDataset(sQry, CommandType.Text).Tables[0];
        // The two tables name the path column differently, so the column follows the action.
        // Rows[0] needs the query to have matched a row.
        if (_action == "Open26qbPdf")
            path = dt.Rows[0]["PdfFilePath"].ToString();
        else
            path = dt.Rows[0]["pdfpath"].ToString();
        _codeno = dt.Rows[0]["deductorcode"].ToString();
        if (System.IO.File.Exists(path))
        {
            F = new System.IO.FileInfo(path);
            // A file that exists but is empty produces an "E01" error text instead of content.
            if (F.Length > 0)
                Pdfbyte = System.IO.File.ReadAllBytes(path);
            else
                sRet = "E01File not downloaded correctly.";
        }

        if (sRet != "")
        {
            WriteToEnd(sRet);
            return;
        }

        // The open actions send the bytes as base64 text. Response.Clear first drops any markup
        // already buffered.
        if (_action == "OpenchlnPdf"|| _action == "Open26qbPdf" )
        {
            Response.Clear();
            Response.Write(Convert.ToBase64String(Pdfbyte));
        }
        else
        {
            // The mail is built for the row's deductor and stored in Session["Co_Mail"] before
            // Redirect, with the challan entry page given as both targets.
            CalriMex.CoMailer.MailUtil oMail = new CalriMex.CoMailer.MailUtil(_codeno);
            oMail.Subject = getCompname(_codeno) + " Your Challan";
            oMail.Header = "Dear Sir/Madam,";
            string sMsg = " Please Find your Challan";
            oMail.Body = sMsg;
            oMail.Footer = "By CyraVel";
            oMail.AddFile(Pdfbyte, "Challan.pdf");
            
            oMail.MailFrom = "Challan";
            Session["Co_Mail"] = oMail;
            oMail.Redirect("~/ChallanRegister/ChallanEntry.aspx?CodeNo=" + _codeno + "&RefCodeNo=" + _codeno,
              "~/ChallanRegister/ChallanEntry.aspx?CodeNo=" + _codeno + "&RefCodeNo=" + _codeno, -1, "");
        }
    }
    /// <summary>
    /// Returns a Form 16B PDF named by the pdfPath query value, either as base64 (Open26QBPdf) or
    /// as a mail attachment (Mail26QBPdf).
    /// </summary>
    private void Open26QBPdf()
    {
        string sRet = "";
        byte[] Pdfbyte = null;
        if (Request.QueryString["pdfPath"] != null)
        {
            // The path must exist and resolve to a location under ~/tds/SELVOTECForm16B. The
            // separator is appended to the folder before the prefix test, so a sibling folder
            // whose name only starts the same way, such as "SELVOTECForm16B2", does not match. The
            // comparison ignores case.
            if (System.IO.File.Exists(Request.QueryString["pdfPath"].ToString()) && Path.GetFullPath(Request.QueryString["pdfPath"].ToString()).StartsWith(Path.GetFullPath(Server.MapPath("~/tds/SELVOTECForm16B")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                System.IO.FileInfo F = new FileInfo(Request.QueryString["pdfPath"].ToString());
                if (F.Length > 0)
                    Pdfbyte = System.IO.File.ReadAllBytes(Request.QueryString["pdfPath"].ToString());
                else
                    sRet = "E01File not downloaded correctly because password(DOB) is wrong.";
            }
            else
            {
                // Each backslash in the echoed path is doubled in the error text.
                String path = Request.QueryString["pdfPath"].ToString().Replace("\\", "\\\\");
                sRet = "E01Correct File " + path.ToString() + " not exist in downloaded file so download again";
            }
        }
        if (sRet != "")
        {
            WriteToEnd(sRet);
            return;
        }

        if (_action == "Open26QBPdf")
        {
            Response.Clear();
            Response.Write(Convert.ToBase64String(Pdfbyte));
        }
        else
        {
            // Turns the Year query value into a short range for the mail text. For "2023-2024",
            // Substring(5) gives "2024", Substring(7) gives "24", and adding one gives "25", so
            // the result is "2024-25".
            string year = Request.QueryString["Year"].ToString();
            string yr1 = year.Substring(5);
            string yr2 = year.Substring(7);
            yr2 = (Convert.ToInt16(yr2) + 1).ToString();
            year = yr1 + "-" + yr2;
            CalriMex.CoMailer.MailUtil oMail = new CalriMex.CoMailer.MailUtil(_codeno);
            oMail.Subject = getCompname(_codeno) + " : Please find 16B for Assessment Year=" + year;
            oMail.Header = "Dear Sir/Madam,";
            string sMsg = " Please find 16B for Assessment Year=" + year;
            oMail.Body = sMsg;
            oMail.Footer = "By IxbeTro";
            oMail.AddFile(Pdfbyte, "16B.pdf");
            oMail.MailFrom = "IxbeTro";
            Session["Co_Mail"] = oMail;
            oMail.Redirect("~/ChallanRegister/ConsoOnlineActivities.aspx",
               "~/ChallanRegister/ConsoOnlineActivities.aspx", -1, "");
        }
    }
    /// <summary>
    /// Returns the client's business name, or the Name column when businessnm is empty. It returns
    /// "" when no row is found.
    /// </summary>
    string getCompname(string codeNo)
    {
        CalriMex.Pridedor ClientD = new CalriMex.Pridedor();
        DataRow drCli = ClientD.GetClientDetailDro("Name", codeNo, 0);
        string sCli = "";
        // The else attaches to the inner if, so it applies only when a row exists and businessnm
        // is empty.
        if (drCli != null)
            if (drCli["businessnm"].ToString() != "")
                sCli = drCli["businessnm"].ToString();
            else
                sCli = drCli["Name"].ToString();
        return sCli;
    }
    
    /// <summary>
    /// Appends each logged query as one line to qrytest.txt in the page's folder. The file is
    /// created on first use.
    /// </summary>
    private void writelog(string content)
    {
        string path = Server.MapPath("qrytest.txt");
        if (!File.Exists(path))
        {
            File.WriteAllText(path, content + Environment.NewLine);
        }
        else
            File.AppendAllText(path, content + Environment.NewLine);
    }
    /// <summary>
    /// Callback named in the CHKSTS16B script. It sets UserStatus on every Form16BTraces row of the
    /// deductor, with no year filter, and writes no response body.
    /// </summary>
    private void setStatus()
    {
        string sQry = "update tbl_cr_Form16BTraces set UserStatus='" + SqlEsc(nvc["UserStatus"].ToString()) + "' where deductorcode='" + SqlEsc(_codeno) + "'";
        writelog(sQry);
        dcn.ExecNonQryText(sQry);
    }
    /// <summary>
    /// Callback named in the CHKSTS16B script, which calls it once per list row. The JSON body keys
    /// (reqdate, ReqNo, assYear, formtype, AckNo, fileproc, ReqStatus) match the attribute names
    /// captured there.
    /// </summary>
    private void SaveStatus()
    {
        string sQry = "";
        string UserId = "";
        string belvanex = "";
        string json = "";
        string pan = "";
        using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
        {
            json = reader.ReadToEnd();
        }
        JObject dataJson = JsonConvert.DeserializeObject<JObject>(json);

        {
            // A row is saved only when it is a 26QB row and its year minus one equals the first
            // four characters of _year. For example, "2025-26" gives 2024 and matches an _year
            // that starts with "2024". Rows that fail this check are skipped silently.
            string year = (Convert.ToInt16(dataJson["assYear"].ToString().Substring(0, 4)) - 1).ToString();
            writelog("year =" + _year.Substring(0, 4) + " in json year= " + dataJson["assYear"].ToString());
            if (dataJson["formtype"].ToString() == "26QB" && year == _year.Substring(0, 4))
            {
                sQry = "";
                string isJustification = "";
                isJustification = "0";
                // A "Justification Report" row is stored with isJustification 1, and every other
                // report with 0.
                if (dataJson["fileproc"].ToString() == "Justification Report")
                    isJustification = "1";
                // Reads the user id, UserBelvanex and payee PAN from an existing row with the same
                // acknowledgement number, whatever its request number. A newly inserted row then
                // carries them over; without such a row they are saved as "".
                sQry = "select UserId,UserBelvanex,Payee_PAN from tbl_cr_Form16BTraces where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(_year.Substring(0, 4))
                                + "' and uack='" + SqlEsc(dataJson["AckNo"].ToString()) + "' and isJustification=" + isJustification;
                writelog(sQry);
                DataTable dt = dcn.FillDataset(sQry, CommandType.Text).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    UserId = dt.Rows[0]["UserId"].ToString().Trim();
                    belvanex = dt.Rows[0]["UserBelvanex"].ToString();
                    pan = dt.Rows[0]["Payee_PAN"].ToString();
                }
                // Updation
                sQry = "if exists(select * from tbl_cr_Form16BTraces where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(_year.Substring(0, 4)) + "' and uack='" + SqlEsc(dataJson["AckNo"].ToString()) +
                       "' and requestno='" + SqlEsc(dataJson["ReqNo"].ToString()) + "' and isJustification=" + isJustification + ") ";
                sQry += " begin ";
                sQry += "update tbl_cr_Form16BTraces set [status]='" + SqlEsc(dataJson["ReqStatus"].ToString()) + "' where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(_year.Substring(0, 4)) + "' and uack='" + SqlEsc(dataJson["AckNo"].ToString()) + "' and isJustification=" + isJustification
                        + " and RequestNo='" + SqlEsc(dataJson["ReqNo"].ToString()) + "' ";
                sQry += " end else begin ";
                sQry += "insert into tbl_cr_Form16BTraces(deductorcode,AssessmentYear,isJustification,isPermanent,uack,Payee_PAN,UserId,UserBelvanex,requestno,[status],RequestDate)";
                sQry += "select '" + SqlEsc(_codeno) + "','" + SqlEsc(_year.Substring(0, 4)) + "'," + isJustification + ",0,'" + SqlEsc(dataJson["AckNo"].ToString()) +
                    "','" + SqlEsc(pan) + "','" + SqlEsc(UserId) + "','" + SqlEsc(belvanex) + "','" + SqlEsc(dataJson["ReqNo"].ToString()) + "','" + SqlEsc(dataJson["ReqStatus"].ToString()) +
                    "','" + (Convert.ToDateTime(dataJson["reqdate"].ToString())).ToString("dd-MMM-yyy") + "'";
                sQry += " end ";
                dcn.ExecNonQryText(sQry);
                // Once a justification row is saved, the ordinary row with the same
                // acknowledgement and request number is deleted, so only one of the pair remains.
                if (isJustification == "1")
                {
                    sQry = "";
                    sQry = "delete from tbl_cr_Form16BTraces where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(_year.Substring(0, 4)) + "' and uack='" + SqlEsc(dataJson["AckNo"].ToString()) + "' and requestno='" + SqlEsc(dataJson["ReqNo"].ToString()) +
                        "' and isJustification=0";
                    writelog(sQry);
                    dcn.ExecNonQryText(sQry);
                }
            }
        }
    }
    /// <summary>
    /// Callback named in the NewRequest script. It reads ReqId from the JSON body and stores it on
    /// this seller's non-justification row whose RequestNo is still empty, marking that row
    /// Submitted.
    /// </summary>
    private void SaveReqid()
    {
        string AssYear = nvc["assYear"].ToString();
        string AckNo = nvc["AckNo"].ToString();
        string panOfSeller = nvc["panOfSeller"].ToString();
        string sQry = "";
        string userId = "";
        string belvanex = "";
        string json = "";
        using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
        {
            json = reader.ReadToEnd();
        }
        JObject dataJson = JsonConvert.DeserializeObject<JObject>(json);
        // Only rows with an empty RequestNo are updated, so a row that already holds a request
        // number keeps it. AssessmentYear keeps the first four characters, for example "2024" from
        // "2024-2025".
        sQry = "update tbl_cr_Form16BTraces set RequestNo='" + SqlEsc(dataJson["ReqId"].ToString()) + "',RequestDate='" + DateTime.Now.ToString("dd-MMM-yyy") + "',[status]='Submitted' where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(AssYear.Substring(0, 4)) + "' and uack='" + SqlEsc(AckNo) + "' and isJustification=0 " +
            " and Payee_PAN='" + SqlEsc(panOfSeller) + "' and isnull(RequestNo,'')='' ";
        writelog(sQry);
        dcn.ExecNonQryText(sQry);
        sQry = "";
        // When several rows match, the first row's credentials are used for both the new row and
        // the reply.
        sQry = "select UserId,UserBelvanex from tbl_cr_Form16BTraces where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(AssYear.Substring(0, 4)) + "' and uack='" + SqlEsc(AckNo) + "' and isJustification=0 " +
             " and Payee_PAN='" + SqlEsc(panOfSeller) + "'";
        writelog(sQry);
        DataTable dt = dcn.FillDataset(sQry, CommandType.Text).Tables[0];
        if (dt.Rows.Count > 0)
        {
            userId = dt.Rows[0]["UserId"].ToString().Trim();
            belvanex = dt.Rows[0]["UserBelvanex"].ToString();
        }
        sQry = "";
        // Inserts a fresh row with an empty RequestNo and the same credentials. The next SaveReqid
        // for this acknowledgement and seller then finds a blank row to fill.
        sQry = "insert into tbl_cr_Form16BTraces(deductorcode,AssessmentYear,isJustification,isPermanent,uack,Payee_PAN,UserId,UserBelvanex)";
        sQry += "select '" + SqlEsc(_codeno) + "','" + SqlEsc(AssYear.Substring(0, 4)) + "',0,0,'" + SqlEsc(AckNo) + "','" + SqlEsc(panOfSeller) + "','" + SqlEsc(userId) + "','" + SqlEsc(belvanex) + "'";
        dcn.ExecNonQryText(sQry);
        // The values are placed into the JSON text without escaping, under the keys "userid" and
        // "tdspwd".
        json = "{ \"status\":\"success\", \"data\":{\"userid\": \"" + userId + "\",\"tdspwd\": \"" + belvanex + "\"}}";
        WriteToEnd(json);
    }
    /// <summary>
    /// Same sequence as SaveReqid, with isJustification fixed at 1, so justification requests fill
    /// and create their own rows.
    /// </summary>
    private void SaveReqid_justi()
    {
        string AssYear = nvc["assYear"].ToString();
        string AckNo = nvc["AckNo"].ToString();
        string panOfSeller = nvc["panOfSeller"].ToString();
        string sQry = "";
        string userId = "";
        string belvanex = "";
        string json = "";
        using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
        {
            json = reader.ReadToEnd();
        }
        JObject dataJson = JsonConvert.DeserializeObject<JObject>(json);
        sQry = "update tbl_cr_Form16BTraces set RequestNo='" + SqlEsc(dataJson["ReqId"].ToString()) + "',RequestDate='" + DateTime.Now.ToString("dd-MMM-yyy") + "',[status]='Submitted' where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(AssYear.Substring(0, 4)) + "' and uack='" + SqlEsc(AckNo) + "' and isJustification=1 " +
            " and Payee_PAN='" + SqlEsc(panOfSeller) + "' and isnull(RequestNo,'')='' ";
        writelog(sQry);
        dcn.ExecNonQryText(sQry);

        sQry = "";
        sQry = "select UserId,UserBelvanex from tbl_cr_Form16BTraces where deductorcode='" + SqlEsc(_codeno) + "' and AssessmentYear='" + SqlEsc(AssYear.Substring(0, 4)) + "' and uack='" + SqlEsc(AckNo) + "' and isJustification=1 " +
           " and Payee_PAN='" + SqlEsc(panOfSeller) + "'";
        writelog(sQry);
        DataTable dt = dcn.FillDataset(sQry, CommandType.Text).Tables[0];
        if (dt.Rows.Count > 0)
        {
            userId = dt.Rows[0]["UserId"].ToString().Trim();
            belvanex = dt.Rows[0]["UserBelvanex"].ToString();
        }
        sQry = "";
        sQry = "insert into tbl_cr_Form16BTraces(deductorcode,AssessmentYear,isJustification,isPermanent,uack,Payee_PAN,UserId,UserBelvanex)";
        sQry += "select '" + SqlEsc(_codeno) + "','" + SqlEsc(AssYear.Substring(0, 4)) + "',1,0,'" + SqlEsc(AckNo) + "','" + SqlEsc(panOfSeller) + "','" + SqlEsc(userId) + "','" + SqlEsc(belvanex) + "'";
        dcn.ExecNonQryText(sQry);
        json = "{ \"status\":\"success\", \"data\":{\"userid\": \"" + userId + "\",\"tdspwd\": \"" + belvanex + "\"}}";
        WriteToEnd(json);
    }
    /// <summary>
    /// Returns a script that only sets the login flag, with no bind steps.
    /// </summary>
    private void login()
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.login = true;
        o.Logout = false;
        o.CloseWindow = false;
        

        
        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }
    
    /// <summary>
    /// Returns a script that opens the justification-report menu, selects form type and year, fills
    /// the acknowledgement number and seller PAN, and submits. It then reads the hidden request id
    /// and posts it to SaveReqid_justi before reading the confirmation text.
    /// </summary>
    private void NewRequest_justi()
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.login = true;
        o.Logout = true;
        o.CloseWindow = true;
        o.Menu1 = "Statements/Forms";
        o.Menu2 = "Request for Justification Report Download";
        o.Menu3 = "";

        o.msg = "New Request submitted successfully";
        string AssYear = nvc["assYear"].ToString();
        string sAck = nvc["AckNo"].ToString();
        string sSellerPan = nvc["SellerPanNo"].ToString();
       
        o.bind = new List<Handler.D_Bind>();
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='formType:0']", Handler.D_en_Act.click, 1, 1);
        // The year option is chosen by the value from index 5 of assYear, for example "2025" from
        // "2024-2025". The callback URL below carries the full assYear.
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='assmntYear']/option[@value='" + AssYear.Substring(5) + "']", Handler.D_en_Act.click, 1, 1);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='ackNo']", Handler.D_en_Act.CharSequences, sAck);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='panOfSeller']", Handler.D_en_Act.CharSequences, sSellerPan);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='clickGo']", Handler.D_en_Act.click);
        // Between the two clicks on clickGo, the script reads the first error summary item and the
        // field error text.
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='err_Summary']/li[1]", Handler.D_en_Act.GetText);
        o.Add(Handler.D_en_searchBy.xpath, "//p[@class='mandatory mulerror']/span", Handler.D_en_Act.GetText);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='clickGo']", Handler.D_en_Act.click);
        // The attribute value is captured under the name ReqId, which is the key SaveReqid_justi
        // reads from its JSON body.
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='hidReqId']", Handler.D_en_Act.GetAttribute, "ReqId");
        o.Add("", Handler.D_en_Act.Colon);
        // The callback URL is set right after the Colon step is added, and the Block step follows
        // it. The same three-step order appears in every script that calls back.
        o.LastBindAttrURL("ChallanRegister/Form26QB_webdriver.aspx?ActionType=SaveReqid_justi&panOfSeller=" + sSellerPan +
          "&ackNo=" + sAck + "&codeno=" + _codeno +
          "&assYear=" + AssYear);
        o.Add("", Handler.D_en_Act.Block);

        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='requestConfirm']/div[2]", Handler.D_en_Act.GetText);



        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }
    /// <summary>
    /// Returns a script that opens Requested Downloads and first calls setStatus with "Registered
    /// and active". It then reads up to 19 rows of the request list and posts each row's seven
    /// cells to SaveStatus.
    /// </summary>
    private void CHKSTS16B()
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.login = true;
        o.Logout = true;
        o.CloseWindow = true;
        o.Menu1 = "Downloads";
        o.Menu2 = "Requested Downloads";
        o.Menu3 = "";

        o.msg = "Check status done";
        string AssYear = nvc["assYear"].ToString();
        
        o.bind = new List<Handler.D_Bind>();
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='search3']", Handler.D_en_Act.click, 1, 1);

        o.Add("", Handler.D_en_Act.Colon);
        o.LastBindAttrURL("ChallanRegister/Form26QB_webdriver.aspx?ActionType=setStatus&codeno=" + _codeno +
            "&assYear=" + AssYear.Substring(0, 4) + "&UserStatus=Registered and active");
        o.Add("", Handler.D_en_Act.Block);

        // k is the table row index, starting at 2. After rows 2 through 11 the script clicks
        // next_pager and k goes back to 2, so the 19 passes cover 10 rows on the first page and 9
        // on the second.
        int k = 2;
        for (int i = 2; i <= 20; i++)
        {
            if (k > 11) { o.Add(Handler.D_en_searchBy.xpath, "//*[@id='next_pager']", Handler.D_en_Act.click, 1, 1); k = 2; }

            string Xpath = "//*[@id='reqList']/tbody/tr[" + k.ToString() + "]";
            // Each pass adds ten steps after any pager click: the row read, seven cell reads,
            // Colon and Block. The jump value falls by ten per row, for example 189 at k=2 and 179
            // at k=3.
            int jumpCnt = (21 - k) * 9 + (20 - k);

            o.Add(Handler.D_en_searchBy.xpath, Xpath, Handler.D_en_Act.GetText);
            o.LastBindAttrC("jump");
            o.LastBindAttrI(jumpCnt.ToString());
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[1]", Handler.D_en_Act.GetTextAttribute, "reqdate");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[2]", Handler.D_en_Act.GetTextAttribute, "ReqNo");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[3]", Handler.D_en_Act.GetTextAttribute, "assYear");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[4]", Handler.D_en_Act.GetTextAttribute, "formtype");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[5]", Handler.D_en_Act.GetTextAttribute, "AckNo");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[6]", Handler.D_en_Act.GetTextAttribute, "fileproc");
            o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[7]", Handler.D_en_Act.GetTextAttribute, "ReqStatus");
            o.Add("", Handler.D_en_Act.Colon);
            o.LastBindAttrURL("ChallanRegister/Form26QB_webdriver.aspx?ActionType=SaveStatus&codeno=" + _codeno +
           "&assYear=" + AssYear.Substring(0, 4));
            o.Add("", Handler.D_en_Act.Block);
            k = k + 1;
        }


       
        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }
    private void NewRequest()
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.login = true;
        o.Logout = true;
        o.CloseWindow = true;
        o.Menu1 = "Downloads";
        o.Menu2 = "Form 16B/16C/16D/16E (For Buyer/Tenant/Payer/Buyer of VDA)";
        o.Menu3 = "";

        o.msg = "New Request submitted successfully";
        string AssYear = nvc["assYear"].ToString();
        string sAck = nvc["AckNo"].ToString();
        string sSellerPan = nvc["SellerPanNo"].ToString();
        
        o.bind = new List<Handler.D_Bind>();
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='formTyp']/option[@value='26QB']", Handler.D_en_Act.click, 1, 1);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='assmntYear']/option[@value='" + AssYear.Substring(5) + "']", Handler.D_en_Act.click, 1, 1);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='ackNo']", Handler.D_en_Act.CharSequences, sAck);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='panOfSeller']", Handler.D_en_Act.CharSequences, sSellerPan);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='clickGo']", Handler.D_en_Act.click);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='err_Summary']/li[1]", Handler.D_en_Act.GetText);
        o.Add(Handler.D_en_searchBy.xpath, "//p[@class='mandatory mulerror']/span", Handler.D_en_Act.GetText);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='clickGo']", Handler.D_en_Act.click);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='hidReqId']", Handler.D_en_Act.GetAttribute, "ReqId");
        o.Add("", Handler.D_en_Act.Colon);
        o.LastBindAttrURL("ChallanRegister/Form26QB_webdriver.aspx?ActionType=SaveReqid&panOfSeller=" + sSellerPan +
          "&ackNo=" + sAck + "&codeno=" + _codeno +
          "&assYear=" + AssYear);
        o.Add("", Handler.D_en_Act.Block);

     


        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }

    /// <summary>
    /// Builds the script that looks up one request number, clicks the first cell of the first
    /// result row, and downloads the file as a .zip into SELVOTECForm16B, the folder Open26QBPdf
    /// reads from. It then calls Frm16B_OnlineAjax.aspx.
    /// </summary>
    private void download16BPDF(string justi)
    {
        string sReturn = "";
        Handler.D_Object o = new Handler.D_Object();
        o.login = true;
        o.Logout = true;
        o.CloseWindow = true;
        o.Menu1 = "Downloads";
        o.Menu2 = "Requested Downloads";
        o.Menu3 = "";

        o.msg = "File download successfull";

        string sReqNo = nvc["reqNo"].ToString();
        
      
        
        o.bind = new List<Handler.D_Bind>();
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='reqNo']", Handler.D_en_Act.CharSequences, sReqNo);
        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='getListByReqId']", Handler.D_en_Act.click);
        string Xpath = "//*[@id='reqList']/tbody/tr[2]";
        o.Add(Handler.D_en_searchBy.xpath, Xpath, Handler.D_en_Act.GetText);
        o.LastBindAttrC("jump");
        // After the result row is read, the row's GetText step gets a jump of 6.
        o.LastBindAttrI("6");
        o.Add(Handler.D_en_searchBy.xpath, Xpath + "/td[1]", Handler.D_en_Act.click);

        o.Add(Handler.D_en_searchBy.xpath, "//*[@id='downloadhttp']", Handler.D_en_Act.Download, "SELVOTECForm16B");
        o.LastBindAttrC("SELVOTECForm16B");
        o.LastBindAttrF(".zip");

        o.Add("", Handler.D_en_Act.Colon);
        o.LastBindAttrC("form");

        // FYear takes _year from index 5, and panNo is "" when the request had none.
        string URL = "ChallanRegister/Frm16B_OnlineAjax.aspx?CodeNo=" + _codeno +
          "&FYear=" + _year.Substring(5) + "&QryTyp=1&panNo=" + panNo +
          "&AckNo=" + nvc["AckNo"].ToString();
        // Only "Y" adds the justification flag. DownloadRequest passes "" and leaves it out.
        if (justi=="Y")
            URL += "&isJustification=true";

       o.LastBindAttrURL(URL);
        o.Add("", Handler.D_en_Act.Block);

        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;
        sReturn = JsonConvert.SerializeObject(o, jSetting);



        json = "{\"status\":\"success\",\"data\":" + sReturn + "}";


        WriteToEnd(json);
    }


    private void DownloadRequest_justi()
    { download16BPDF("Y"); }
    private void DownloadRequest()
    {download16BPDF(""); }
    
    /// <summary>
    /// Returns the stored login details as "userId~UserBelvanex~abc". Both values are URL-encoded
    /// and are "" when the stored procedure returns no row.
    /// </summary>
    private void LoginDetail()
    { 
        string sLogin = "";
        string sBelvanex = "";
        // The parameter names are joined with "~" in the same order as the values array.
        // Convert.ToInt32 needs _year to be a plain integer here.
        DataSet ds = dcn.FillDataset("usp_cr_Form26QB", "@QryType~@DeductorCode~@AssessmentYear~@isPermanent"
            , new object[] { 11, _codeno, Convert.ToInt32(_year), true });
        DataTable dt = ds.Tables[0];
        if (dt.Rows.Count > 0)
        {
            sLogin = HttpUtility.UrlEncode(dt.Rows[0]["UserId"].ToString().Trim());
            sBelvanex = HttpUtility.UrlEncode(dt.Rows[0]["UserBelvanex"].ToString());
        }
       
        json = sLogin + "~" + sBelvanex + "~abc";
        WriteToEnd(json);
        
        
    }

    /// <summary>
    /// Response.Clear drops anything already buffered, so only Content is sent. Response.End then
    /// stops the request, so nothing after a call to this method runs.
    /// </summary>
    private void WriteToEnd(string Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
