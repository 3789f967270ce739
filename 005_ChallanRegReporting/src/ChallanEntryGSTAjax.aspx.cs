/*
 * Serves AJAX requests for the GST challan screens. Page_Load normalises the request parameters,
 * fixes the client code in session, makes sure the per-client temp folder exists, and then
 * dispatches on the action parameter to one handler. Handlers read challan, interest-rate,
 * quarterly-option and credential data from databases chosen through GetDatabaseString, call the
 * GST site helper class, or build step lists for a client-side browser automation. Most handlers
 * finish by calling writeToEnd with a JSON string or a base64 payload. The fields json, codeNo,
 * year, period and nvc are shared state set in Page_Load and read by the handlers. Paid challans
 * fetched by CPIN are cached as JSON files in the client folder, and read_gstnPaidChallanByCPIN
 * and ImportSelectedChallan read them back, the second saving them into the challan register.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml;
using co_rtfpdf;
using co_grid;
using static Challan1;
using CO_DocLib;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CalriMex;
using CalriMex.CommFunctions;
using Handler;

public partial class ChallanRegister_ChallanEntryGSTAjax : System.Web.UI.Page
{
    /// <summary>
    /// Response text built by the handlers and flushed by writeToEnd. It is a field rather than a
    /// local, so gstchallanjson(false) can leave its summary here for PrintChallan, and
    /// getChallan's callers can write what it stored.
    /// </summary>
    string json = string.Empty;
    /// <summary>
    /// Client code taken from Session["clientid"] in Page_Load. Every query, file path and cache
    /// folder on this page is keyed on it, so it must be set before any handler runs.
    /// </summary>
    string codeNo = string.Empty;
    /// <summary>
    /// Writable copy of Request.Params, which merges the query string, form, cookies and server
    /// variables. The copy lets Page_Load replace placeholder values with null.
    /// </summary>
    private NameValueCollection nvc;
    /// <summary>
    /// Year and period are parsed from the request in Page_Load, and each stays 0 when its
    /// parameter is missing or not a whole number. Period values 1–12 are months and 21–24 are
    /// quarters, which is how getMonthshort and getintrate_new read them.
    /// </summary>
    private int year;
    private int period;
    /// <summary>
    /// Value of the action parameter that selects the handler in Page_Load's switch.
    /// </summary>
    private string _action = string.Empty;
    private string _formtype = string.Empty;
    /// <summary>
    /// Helper that PrintChallan uses to encrypt the query strings of its redirect targets through
    /// FQSEncrypt.
    /// </summary>
    private frontEndFunctions frn;

    /// <summary>
    /// Runs for every request. It answers the tool download first, then resolves the client code
    /// and folders, then dispatches on action. Each handler ends the response itself, so the order
    /// of these steps decides what state a handler sees.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // HttpCacheability.Server sends Cache-Control no-cache to the client, so browsers and
        // proxies do not reuse these responses.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // A copy is needed because Request.Params is read-only; the null assignments below would
        // throw on the original collection.
        nvc = new NameValueCollection(Request.Params);
        frn = new frontEndFunctions();
        _action = nvc["action"];
        // The tool download is answered before any session or folder work, so it needs no client
        // code. The executable's bytes are sent as one base64 string, and when the file is absent
        // the response is empty.
        if (_action == "getgsttool")
        {
            Response.Clear();
            if (File.Exists(Server.MapPath("~/Master/Common/BrineVik_Online.exe")))
                Response.Write(Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/BrineVik_Online.exe"))));
            Response.End();
            return;
        }

        // Without an action there is nothing to dispatch. writeToEnd ends the response here, so
        // the code below does not run for such requests.
        if (string.IsNullOrEmpty(_action))
            writeToEnd("Invalid use of url !");

        // Client-side script can send the literal text undefined, or _ for the code, when a value
        // was not set. These are turned into null so the checks below treat them as absent.
        if (nvc["codeno"] == "undefined") nvc["codeno"] = null;
        if (nvc["codeno"] == "_") nvc["codeno"] = null;
        if (nvc["year"] == "undefined") nvc["year"] = null;
        if (nvc["Period"] == "undefined") nvc["Period"] = null;
        // TryParse leaves year and period at 0 for text that is not a whole number. For example,
        // Period=Q1 gives 0, which the period-dependent handlers then reject or map to no month.
        if (nvc["year"] != null) int.TryParse(nvc["year"].ToString(), out year);
        if (nvc["Period"] != null) int.TryParse(nvc["Period"].ToString(), out period);

        // A code in the request becomes the current client for this and later requests, because it
        // is stored in both session keys. Otherwise GstCodeNo, if set, replaces clientid. When
        // neither is set, both become 00, so the ToString below does not fail on null.
        if (!string.IsNullOrEmpty(nvc["codeno"]))
            Session["clientid"] = Session["GstCodeNo"] = nvc["codeno"].ToString();
        else
        {
            if (Session["GstCodeNo"] != null) Session["clientid"] = Session["GstCodeNo"];
            if (Session["clientid"] == null) { Session["clientid"] = Session["GstCodeNo"] = "00"; }
        }
        codeNo = Session["clientid"].ToString();
        // Creates tempdata/ChallanRegister/GST and the client folder inside it before dispatch,
        // because several handlers write cache files there without checking. gstClientDir throws
        // ArgumentException when codeNo does not resolve to a single folder below GST, and that
        // exception is not caught here.
        if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister")))
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister"));
        if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST")))
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST"));
        string clientDir = gstClientDir();
        if (!Directory.Exists(clientDir))
            Directory.CreateDirectory(clientDir);
        // An action not listed here writes nothing, so the request goes on to the page's normal
        // rendering. MailChallan and PrintChallan share one method. dateValidation and
        // dateValidation1 also share one, and differ only in whether the range checks run.
        switch (_action)
        {
            case "getChallanDtl":
                getChallanDtl();
                break;
            case "getNetChallanDtl":
                getNetChallanDtl();
                break;
            case "PrintChallan":
                PrintChallan();
                break;
            case "MailChallan":
                PrintChallan(true);
                break;
            case "DeleteChallan":
                DeleteChallan();
                break;
            case "getTitle":
                getTitle();
                break;
            case "GETGST_SWDATA":
                GETGST_SWDATA();
                break;
            case "GSTChallanJSON":
                gstchallanjson();
                break;
            case "getChallanDtlSum":
                getChallanDtlSum();
                break;
            case "getPdfpath":
                getPdfpath();
                break;
            case "GetNftBank":
                GetNftBank();
                break;
            case "get_gstnCredential":
                get_gstnCredential();
                break;
            case "get_gstnPaidChallan":
                get_gstnPaidChallan();
                break;
            case "get_gstnPaidChallanByCPIN":
                get_gstnPaidChallanByCPIN();
                break;
            case "read_gstnPaidChallanByCPIN":
                read_gstnPaidChallanByCPIN();
                break;
            case "ImportSelectedChallan":
                ImportSelectedChallan();
                break;
            case "dateValidation":
                dateValidation("check");
                break;
            case "dateValidation1":
                dateValidation("notcheck");
                break;
            case "logoutGST":
                logoutGST();
                break;
            case "getcaptcahWOTP":
                GetCaptchaWOTP();
                break;
            case "logingstmainprocWOTP":
                MainProcLoginGstWOTP();
                break;
            case "challanreport":
                challanreport();
                break;
            case "challanreportXL":
                challanreportXL();
                break;
            case "FilingOptionGST":
                FilingOptionGST();
                break;
            case "getintrate_new":
                getintrate_new();
                break;
            case "GetStruct_SaveChallan":
                GetStruct_SaveChallan();
                break;
            case "GetStruct_TrackChallan":
                GetStruct_TrackChallan();
                break;
            case "getTDS_ITD_Cred":
                getTDS_ITD_Cred();
                break;
        }
    }
    /// <summary>
    /// Looks up the client's row in tbl_tds_TanITDRegInfo on database (99,0) and returns userId,
    /// the belvanex column and RegStatus as JSON. All three are empty strings when no row exists,
    /// and dob is always sent empty.
    /// </summary>
    private void getTDS_ITD_Cred()
    {
        dataConnSQL slq = new dataConnSQL(99, 0);
        DataTable dt = new DataTable();
        try
        {
            // The client code is embedded in the SQL text with single quotes doubled, so a code
            // such as O'K becomes O''K inside the literal.
            dt = slq.FillDataset("select isnull(ITD_UserID,'') as userId,isnull(ITD_BELVANEX,'') as belvanex,isnull(RegStatus,'') as RegStatus from tbl_tds_TanITDRegInfo where DeductorCode='" + codeNo.Replace("'", "''") + "'", CommandType.Text).Tables[0];
            string userId = "", belvanex = "", RegStatus = "", dob = "";
            if (dt.Rows.Count > 0)
            {
                userId = dt.Rows[0]["userId"].ToString();
                belvanex = dt.Rows[0]["belvanex"].ToString();
                RegStatus = dt.Rows[0]["RegStatus"].ToString();
                // Seeds TDS session defaults only where they are absent, so values already in
                // session are kept. The dates use the first four characters of challanYear:
                // 2023-24 gives DtFrom 01/04/2023, DtTo 30/06/2023 and AssYear 2023. If
                // challanYear is missing or shorter, any of these lines whose key is still unset
                // throws, and the failed response is returned.
                if (Session["tdsAssYear"] == null) Session["tdsAssYear"] = Session["challanYear"];
                if (Session["FormNo"] == null) Session["FormNo"] = "26Q";
                if (Session["Quarter"] == null) Session["Quarter"] = "1";
                if (Session["DtFrom"] == null) Session["DtFrom"] = "01/04/" + (Session["challanYear"].ToString().Substring(0, 4));
                if (Session["DtTo"] == null) Session["DtTo"] = "30/06/" + (Session["challanYear"].ToString().Substring(0, 4));
                if (Session["DeductorCode"] == null) Session["DeductorCode"] = codeNo;
                if (Session["AssYear"] == null) Session["AssYear"] = (Session["challanYear"].ToString().Substring(0, 4));
                if (Session["Tcodeno"] == null) Session["Tcodeno"] = codeNo;
                // The cached last HTML and last web response in session are cleared whenever a
                // registration row is found.
                Session["cLastHtml"] = Session["cLastWebResponse"] = "";
            }
            // Status is success whether or not a row was found, so the client has to test userid
            // for emptiness.
            json = "{\"status\":\"success\", \"userid\":\"" + userId + "\", \"userpwd\":\"" + belvanex + "\", \"RegStatus\":\"" + RegStatus + "\", \"dob\":\"" + dob + "\"}";
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}";
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Builds, but does not run, a list of browser steps for the portal's Track Payment Status
    /// page. The steps fill GSTIN and CPIN, let the user type the captcha, wait for the paid-status
    /// alert and open the receipt. postchallandata_bywebdriver then adds the steps that collect the
    /// challan fields and the PDF. The serialized step object is returned for the client-side
    /// automation to execute.
    /// </summary>
    private void GetStruct_TrackChallan()
    {
        CalriMex.Pridedor fn1 = new CalriMex.Pridedor();
        // The GSTIN is read before the try block, and only the later steps report errors as failed
        // JSON. A blank GSTIN leaves the field empty in the first step.
        DataRow dr = fn1.GetClientDetailDro("Name", codeNo, 0);
        string gstin = "";
        if (!string.IsNullOrEmpty(Convert.ToString(dr["GSTIN"]).Trim())) gstin = dr["GSTIN"].ToString().Trim();
        try
        {
            string rtStr = "";
            // CloseWindow is true and Logout is false, so the step list closes the portal window
            // at the end without logging out.
            Handler.D_Object dobj = new D_Object();
            dobj.login = false;
            dobj.Logout = false;
            dobj.CloseWindow = true;
            dobj.msg = "Proccess Complete";
            dobj.Menu1 = "Services";
            dobj.Menu2 = "";
            dobj.Menu3 = "Track Payment Status";
            dobj.bind = new List<Handler.D_Bind>();
            // Steps run in list order. The captcha box is cleared first, then the ImageText step
            // shows the prompt so the user can fill the captcha and press Track Status. The next
            // step waits, with textsec 60 and divsec 5, for the first alert to read Your Payment
            // status is Paid.
            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.gstin']", D_en_Act.InputValue, gstin);
            // nvc["cpin"] and, further down, nvc["chid"] must be present; a missing one throws
            // NullReferenceException and the failed JSON is returned.
            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.cpin']", D_en_Act.InputValue, nvc["cpin"].ToString());
            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.captcha']", D_en_Act.InputValue, "");

            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.ImageText, "Fill Captcha and click on button Track Status");
            dobj.Add(D_en_searchBy.xpath, "//div[@class[contains(.,'alert-')]][1]/strong", D_en_Act.WaitElementText, "Your Payment status is Paid", textsec: 60, divsec: 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.WaitLoad, "Please wait", sec: 5, retryC: 1);

            // Each click is followed by a WaitLoad step for the Please wait overlay with one
            // retry, so the next element lookup does not run against a page that is still loading.
            dobj.Add(D_en_searchBy.xpath, "//button[contains(.,'View Receipt')]", D_en_Act.LeftClick);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.WaitLoad, "Please wait", sec: 5, retryC: 1);

            // The field reads and the download are appended after View Receipt because they target
            // elements of the receipt page.
            postchallandata_bywebdriver(ref dobj);
            // Attaches to the last step added, the CloseWindow step, the PostChallanGSTAjax URL
            // with type GSTJSONCIN. The URL carries the CPIN, client code, page-level year and
            // chid.
            dobj.LastBindAttrURL("ChallanRegister/PostChallanGSTAjax.aspx?typ=GSTJSONCIN&cpin=" + nvc["cpin"].ToString() + "&codeno=" + codeNo + "&AssYear=" + year.ToString() + "&chid=" + nvc["chid"].ToString());

            // NullValueHandling.Ignore drops unset properties of the step objects from the output,
            // so the payload holds only what was assigned.
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            rtStr = Newtonsoft.Json.JsonConvert.SerializeObject(dobj, jsonSettings);
            json = "{\"status\":\"success\",\"data\":" + rtStr + "}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Appends the receipt-reading steps to dobj: four ElementText reads of the challanData CIN,
    /// payment date, BRN and CPIN fields, each tagged form by LastBindAttrC. Then comes the
    /// Download button, saved under dirChallan and tagged ChallanPDF with a .pdf extension, and
    /// finally a CloseWindow step. The names CIN, chdepDate, brn and cpin_1 identify each read
    /// value in the step list.
    /// </summary>
    private void postchallandata_bywebdriver(ref Handler.D_Object dobj)
    {
        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.cin']", D_en_Act.ElementText, "CIN");
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.pymnt_dt']", D_en_Act.ElementText, "chdepDate");
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.brn_num']", D_en_Act.ElementText, "brn");
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.cpin']", D_en_Act.ElementText, "cpin_1");
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//button[contains(.,'Download')]", D_en_Act.DownloadFile, "dirChallan");
        dobj.LastBindAttrC("ChallanPDF");
        dobj.LastBindAttrF(".pdf");

        // CloseWindow is the final step, placed after the download, and carries the same form tag
        // as the read steps.
        dobj.Add("", D_en_Act.CloseWindow);
        dobj.LastBindAttrC("form");
    }
    /// <summary>
    /// Builds a two-click step list that opens the portal's payments quick link and then the Saved
    /// Challan entry, waiting for the loader after each click. Logout and CloseWindow are both
    /// false, and no further steps follow the navigation.
    /// </summary>
    private void GetStruct_SaveChallan()
    {
        try
        {
            Handler.D_Object dobj = new D_Object();
            dobj.Logout = false;
            dobj.CloseWindow = false;
            dobj.msg = "Completed";
            dobj.Menu1 = "Services";
            dobj.Menu2 = "";
            dobj.Menu3 = "";
            dobj.bind = new List<Handler.D_Bind>();

            dobj.Add(D_en_searchBy.xpath, "//a[@data-ng-href='//services.gst.gov.in/services/auth/quicklinks/payments']", D_en_Act.LeftClick);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.WaitLoad, "Please wait", sec: 5, retryC: 1);

            dobj.Add(D_en_searchBy.xpath, "//div[@class='mypage']//a[contains(.,'Saved Challan')]", D_en_Act.LeftClick);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.WaitLoad, "Please wait", sec: 5, retryC: 1);



            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            string rtStr = Newtonsoft.Json.JsonConvert.SerializeObject(dobj, jsonSettings);
            json = "{\"status\":\"success\",\"data\":" + rtStr + "}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}"; }
        writeToEnd(json);

    }
    /// <summary>
    /// Computes GST interest for late payment for each tax head. It takes the tax amounts, due and
    /// filing dates, state code and quarterly options from the request, and fetches the rate slabs
    /// that overlap the delay with a day count per slab. It then sums rate/365 × tax/100 × days
    /// over the slabs. Monthly periods (below 21) get their rows from usp_gst_g3bIntrst_reports on
    /// the GST database; quarterly periods 21–24 query tbl_co_gst_datesetupNew directly.
    /// </summary>
    private void getintrate_new()
    {
        int q1opt = 1, q2opt = 1, q3opt = 1, q4opt = 1;
        decimal aggr_turnovpy = 0.00M;
        decimal taxval = 0.00M;
        decimal tax_igst = 0.00M;
        decimal tax_cgst = 0.00M;
        decimal tax_sgst = 0.00M;
        decimal tax_cess = 0.00M;

        int intYear = 0;
        int intPeriod = 0;
        int qrmp = 0;
        int trnover = 0;

        decimal igst_int = 0.00M;
        decimal cgst_int = 0.00M;
        decimal sgst_int = 0.00M;
        decimal cess_int = 0.00M;

        string intDetails = "";

        // Every request key read here must be present, because nvc[...].ToString() on a missing
        // key throws before the try block. An amount that fails to parse stays 0, so that head
        // accrues no interest.
        decimal.TryParse(nvc["Aggr_TurnoverPY"].ToString(), out aggr_turnovpy);
        decimal.TryParse(nvc["taxval"].ToString(), out taxval);
        decimal.TryParse(nvc["igst"].ToString(), out tax_igst);
        decimal.TryParse(nvc["cgst"].ToString(), out tax_cgst);
        decimal.TryParse(nvc["sgst"].ToString(), out tax_sgst);
        decimal.TryParse(nvc["cess"].ToString(), out tax_cess);

        string duedate = nvc["duedate"];
        string filedate = nvc["filedate"];
        string statecd = nvc["statecd"];
        // Single quotes are doubled because these three values are placed inside quoted SQL
        // literals below.
        if (duedate != null) duedate = duedate.Replace("'", "''");
        if (filedate != null) filedate = filedate.Replace("'", "''");
        if (statecd != null) statecd = statecd.Replace("'", "''");

        int.TryParse(nvc["year"].ToString(), out intYear);
        int.TryParse(nvc["period"].ToString(), out intPeriod);

        // A quarter whose option is Q gives 0 and anything else gives 1, so qrmp is 0 for a
        // quarterly filer and 1 otherwise.
        if (nvc["Qtr1Opt"].ToString() == "Q") q1opt = 0;
        if (nvc["Qtr2Opt"].ToString() == "Q") q2opt = 0;
        if (nvc["Qtr3Opt"].ToString() == "Q") q3opt = 0;
        if (nvc["Qtr4Opt"].ToString() == "Q") q4opt = 0;

        // trnover is 1 only when prior-year aggregate turnover is above 50,000,000; exactly
        // 50,000,000 gives 0.
        if (aggr_turnovpy > 50000000.00M) trnover = 1; else trnover = 0;
        // Maps the month to its financial-year quarter: April–June use Qtr1Opt, July–September
        // Qtr2Opt, October–December Qtr3Opt and January–March Qtr4Opt. Periods 21 and above match
        // none and leave qrmp at 0, which the quarterly query does not use.
        if (intPeriod >= 4 && intPeriod <= 6) qrmp = q1opt;
        if (intPeriod >= 7 && intPeriod <= 9) qrmp = q2opt;
        if (intPeriod >= 10 && intPeriod <= 12) qrmp = q3opt;
        if (intPeriod >= 1 && intPeriod <= 3) qrmp = q4opt;

        try
        {
            // The connection defaults to database (99,0) and switches to the GST database of the
            // page-level year for monthly periods. Quarterly periods keep (99,0).
            string dbconnection = (new CalriMex.Function.Function()).GetDatabaseString(99, 0);
            if (intPeriod < 21) dbconnection = (new CalriMex.Function.Function()).GetDatabaseString(16, year);//gst
            using (SqlConnection cn = new SqlConnection(dbconnection))
            {
                cn.Open();
                string sql_str1 = "set dateformat dmy;select * ";
                // Quarterly branch: the quarter number is period minus 20, so 22 gives 2, and only
                // formtype 2 rows apply. days_int counts days per slab: due date to slab end when
                // the slab has no start; slab start to filing date plus one when it has no end;
                // the whole slab when it ends on or before filing (plus one unless its 3B rate is
                // 0); otherwise slab start to filing plus one. Example: a slab starting 21 Jul
                // with filing on 10 Aug gives 20 + 1 = 21 days.
                if (intPeriod >= 21)
                {
                    sql_str1 += " , case when fromdatecmp08 is null then datediff(dd,'" + duedate + "',todatecmp08) when todatecmp08 is null then datediff(dd,fromdatecmp08,'" + filedate + "')+1 ";
                    sql_str1 += " else ";
                    sql_str1 += " case when todatecmp08<='" + filedate + "' then ";
                    sql_str1 += " datediff(dd,fromdatecmp08,todatecmp08)+(case when irate3b=0 then 0 else 1 end)  ";
                    sql_str1 += " else ";
                    sql_str1 += " datediff(dd,fromdatecmp08,'" + filedate + "')+1  ";
                    sql_str1 += " end ";
                    sql_str1 += " end ";
                    sql_str1 += " as days_int ";
                    sql_str1 += " from tbl_co_gst_datesetupNew where finyear=" + intYear.ToString() + " and [quarter]=" + (intPeriod - 20).ToString() + " and statecd like '%" + statecd + "%' and formtype=2 ";
                    // Keeps only slabs that start on or before the filing date, treating a missing
                    // start as the due date.
                    sql_str1 += " and case when fromdatecmp08 is null then '" + duedate + "' else fromdatecmp08 end<='" + filedate + "' ";
                }
                else
                {
                    // The monthly text mirrors the quarterly one but uses the 3B date columns and
                    // also filters on turnover and qrmp. For monthly periods this text is only
                    // written out and echoed; the rows come from the stored procedure below.
                    sql_str1 += " , case when fromdate3b is null then datediff(dd,'" + duedate + "',todate3b) when todate3b is null then datediff(dd,fromdate3b,'" + filedate + "')+1 ";
                    sql_str1 += " else ";
                    sql_str1 += " case when todate3b<='" + filedate + "' then ";
                    sql_str1 += " datediff(dd,fromdate3b,todate3b)+(case when irate3b=0 then 0 else 1 end)  ";
                    sql_str1 += " else ";
                    sql_str1 += " datediff(dd,fromdate3b,'" + filedate + "')+1  ";
                    sql_str1 += " end ";
                    sql_str1 += " end ";
                    sql_str1 += " as days_int ";
                    sql_str1 += " from tbl_co_gst_datesetupNew where finyear=" + intYear.ToString() + " and [month]=" + intPeriod.ToString() + " and statecd like '%" + statecd + "%' and turnover=" + trnover.ToString() + " and qrmp=" + qrmp.ToString() + " ";
                    sql_str1 += " and case when fromdate3b is null then '" + duedate + "' else fromdate3b end<='" + filedate + "' ";
                }
                // Writes the SQL text to a file named qry beside this page on every call,
                // overwriting the previous one.
                System.IO.File.WriteAllText(Server.MapPath("qry"), sql_str1);
                DataTable data = new DataTable();
                if (intPeriod >= 21)
                {
                    SqlCommand cmd = new SqlCommand(sql_str1, cn);
                    cmd.CommandType = CommandType.Text;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(data);
                }
                else
                {
                    // Dates are parsed with the server culture and sent as dd-MMM-yyyy text; for
                    // example, 20/08/2023 on a day-first culture becomes 20-Aug-2023. The state
                    // filter is sent as a LIKE pattern with % on both sides.
                    SqlCommand cmd = new SqlCommand("usp_gst_g3bIntrst_reports", cn);		//stored procedure name
                    cmd.CommandType = CommandType.StoredProcedure;					//commandtype is stored procedure
                    cmd.Parameters.Add(new SqlParameter("@action", "getintrstduedatedtl"));
                    cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
                    cmd.Parameters.Add(new SqlParameter("@dudt", Convert.ToDateTime(duedate).ToString("dd-MMM-yyyy")));
                    cmd.Parameters.Add(new SqlParameter("@fldt", Convert.ToDateTime(filedate).ToString("dd-MMM-yyyy")));
                    cmd.Parameters.Add(new SqlParameter("@Period", intPeriod));
                    cmd.Parameters.Add(new SqlParameter("@year", year));
                    cmd.Parameters.Add(new SqlParameter("@stcodelike", "%" + statecd + "%"));
                    cmd.Parameters.Add(new SqlParameter("@qrmp", qrmp));
                    cmd.Parameters.Add(new SqlParameter("@trnover", trnover));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(data);
                }
                cn.Close();
                DataRow dr = null;
                // Rows are read in the order returned, and each adds its own interest to the
                // running totals. If reading a row throws, the empty catch keeps the totals
                // gathered so far and the response still reports success.
                try
                {
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        dr = data.Rows[i];
                        decimal interest_rate = 0.00M;
                        int daycount = 0;
                        // A days_int that is null or not numeric gives 0 days, so that slab adds
                        // nothing.
                        int.TryParse(dr["days_int"].ToString(), out daycount);

                        if (intPeriod >= 21) decimal.TryParse(dr["iratecmp08"].ToString(), out interest_rate);
                        else decimal.TryParse(dr["irate3b"].ToString(), out interest_rate);

                        if (interest_rate > 0.00M)
                        {
                            // Example: rate 18, IGST 10,000 and 30 days give 18/365 × 10,000 / 100
                            // × 30 ≈ 147.95. The results are not rounded here, so the client
                            // receives the full decimal.
                            igst_int = igst_int + (((interest_rate / 365) * tax_igst) / 100) * daycount;
                            cgst_int = cgst_int + (((interest_rate / 365) * tax_cgst) / 100) * daycount;
                            sgst_int = sgst_int + (((interest_rate / 365) * tax_sgst) / 100) * daycount;
                            cess_int = cess_int + (((interest_rate / 365) * tax_cess) / 100) * daycount;
                            // intDetails collects one phrase per slab, and the first phrase
                            // carries the lead-in. For example: Interest has been calculated @18%
                            // for 30 days after due date , @24% for 5 days.
                            if (intDetails.Length > 0)
                                intDetails = intDetails + ", @" + interest_rate.ToString() + "% for " + daycount + " days ";
                            else
                                intDetails = "Interest has been calculated @" + interest_rate.ToString() + "% for " + daycount + " days after due date ";
                        }
                        else
                        {
                            // A zero or negative rate still records its days at 0%, so the text
                            // covers every slab returned.
                            if (intDetails.Length > 0)
                                intDetails = intDetails + ", @0% for " + daycount + " days ";
                            else
                                intDetails = "Interest has been calculated @0% for " + daycount + " days after due date ";
                        }
                    }
                }
                catch
                { }
                JObject jobj = new JObject();
                jobj.Add("status", "success");
                jobj.Add("igst_int", igst_int);
                jobj.Add("cgst_int", cgst_int);
                jobj.Add("sgst_int", sgst_int);
                jobj.Add("cess_int", cess_int);
                jobj.Add("intdetails", intDetails);
                // The SQL text built above is returned alongside the interest results.
                jobj.Add("query", sql_str1);
                json = JsonConvert.SerializeObject(jobj);
            }
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Returns the client's quarterly filing choices from tbl_gst_ginfo as Y/N flags.
    /// isOptedQuarterly is Y when isOptQtr is 1, and each QtrNOpt is Y when the stored value is Q.
    /// Without a row every flag stays N and the status is still success.
    /// </summary>
    private void FilingOptionGST()
    {
        int year = int.Parse(nvc["year"]);
        try
        {
            string dbconnection = (new CalriMex.Function.Function()).GetDatabaseString(16, year);//gst
            using (SqlConnection cn = new SqlConnection(dbconnection))
            {
                cn.Open();
                string _sqr = "select isOptQtr,Qtr1Opt,Qtr2Opt,Qtr3Opt,Qtr4Opt from dbo.tbl_gst_ginfo where codeno=@codeno";
                SqlCommand cmd = new SqlCommand(_sqr, cn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
                DataTable data = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(data);
                cn.Close();
                string isoptqtr = "N";
                string Qtr1Opt = "N";
                string Qtr2Opt = "N";
                string Qtr3Opt = "N";
                string Qtr4Opt = "N";
                DataRow dr = null;
                try
                {
                    // Rows[0] throws when no row exists, and the empty catch then keeps the N
                    // defaults.
                    dr = data.Rows[0];
                    // string.Concat turns DBNull into an empty string, so a NULL column does not
                    // match and gives N.
                    isoptqtr = string.Concat(dr["isOptQtr"]) == "1" ? "Y" : "N";
                    Qtr1Opt = string.Concat(dr["Qtr1Opt"]) == "Q" ? "Y" : "N";
                    Qtr2Opt = string.Concat(dr["Qtr2Opt"]) == "Q" ? "Y" : "N";
                    Qtr3Opt = string.Concat(dr["Qtr3Opt"]) == "Q" ? "Y" : "N";
                    Qtr4Opt = string.Concat(dr["Qtr4Opt"]) == "Q" ? "Y" : "N";
                }
                catch
                { }
                JObject jobj = new JObject();
                jobj.Add("status", "success");
                jobj.Add("isOptedQuarterly", isoptqtr);
                jobj.Add("Qtr1Opt", Qtr1Opt);
                jobj.Add("Qtr2Opt", Qtr2Opt);
                jobj.Add("Qtr3Opt", Qtr3Opt);
                jobj.Add("Qtr4Opt", Qtr4Opt);
                json = JsonConvert.SerializeObject(jobj);
            }

        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Returns isQtrPrefApplied for the request's year and period as JSON text true or false. The
    /// period is padded to two digits first, so 4 becomes 04 and 11 stays 11.
    /// </summary>
    public void isQtrPrefApplied_1()
    {
        int year = int.Parse(nvc["year"]);
        int period = int.Parse(nvc["period"]);
        string period_Str;
        if (period <= 9) period_Str = "0" + period.ToString(); else period_Str = period.ToString();
        bool isQtrpref = isQtrPrefApplied(year, period_Str, codeNo);
        json = "{\"status\":\"success\", \"isQtrPrefApplied\":\"" + isQtrpref.ToString().ToLower() + "\"}";
        writeToEnd(json);
    }
    /// <summary>
    /// Checks whether the client opted for quarterly filing in the quarter of the given month
    /// </summary>
    /// <param name="year">Year</param>
    /// <param name="period">Month or Quarter</param>
    /// <param name="strCodeno">Client code</param>
    /// <returns>true when Quarterly option selected by client/firm</returns>
    public bool isQtrPrefApplied(int year, string period, string strCodeno)
    {
        // Before 2020 no quarterly option applies, and in 2020 months 04–12 also return false
        // without a query. Quarter codes 21–24 in 2020 pass the second check (21 is above 12) and
        // are queried, but they match none of the month lists below and so still return false.
        // Convert.ToInt16 throws when period is not numeric.
        Boolean bQtr = false;
        string strQtr = "";
        bQtr = false;
        if (year < 2020) return bQtr;
        if (year == 2020 && Convert.ToInt16(period) >= 4 && Convert.ToInt16(period) <= 12) return bQtr;
        dataConnSQL dc = new dataConnSQL(16, year);
        string strSql = "";
        // period must be a two-digit month string; 4 instead of 04 matches no case and gives
        // false. Only the first row is read, and a stored q or Q counts as quarterly.
        strSql = "SELECT isnull(Qtr1Opt,'') as Qtr1Opt, isnull(Qtr2Opt,'') as Qtr2Opt, isnull(Qtr3Opt,'') as Qtr3Opt, isnull(Qtr4Opt,'') as Qtr4Opt FROM tbl_gst_ginfo WHERE codeno='" + (strCodeno ?? "").Replace("'", "''") + "'";
        DataSet ds1 = new DataSet();
        ds1 = dc.FillDataset(strSql, CommandType.Text);
        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            if (period == "04" || period == "05" || period == "06") strQtr = ds1.Tables[0].Rows[0]["Qtr1Opt"].ToString();
            if (period == "07" || period == "08" || period == "09") strQtr = ds1.Tables[0].Rows[0]["Qtr2Opt"].ToString();
            if (period == "10" || period == "11" || period == "12") strQtr = ds1.Tables[0].Rows[0]["Qtr3Opt"].ToString();
            if (period == "01" || period == "02" || period == "03") strQtr = ds1.Tables[0].Rows[0]["Qtr4Opt"].ToString();
        }
        if (strQtr.ToUpper() == "Q") bQtr = true;
        return bQtr;
    }

    /// <summary>
    /// Passes through whatever GetCaptchaImgWOTP returns. On error the raw exception message is
    /// written instead of a JSON object, so the caller cannot rely on a status field.
    /// </summary>
    public void GetCaptchaWOTP()
    {
        string jstr = string.Empty;
        ClsIMP_GST_Site objgstsitecls = new ClsIMP_GST_Site();
        try
        {
            jstr = objgstsitecls.GetCaptchaImgWOTP();
        }
        catch (Exception ex) { jstr = ex.Message; }
        writeToEnd(jstr);
    }
    /// <summary>
    /// Logs in to the GST site with the client's stored user name and password plus the captcha
    /// text the user typed. The login result is returned as JSON data true or false.
    /// </summary>
    public void MainProcLoginGstWOTP()
    {
        string jstr = string.Empty;
        DataSet dsSetting = new DataSet();
        string codeno = string.Empty;
        string strUsername = string.Empty;
        string strPassword = string.Empty;
        string captchacode = string.Empty;
        try
        {
            int year = Convert.ToInt32(nvc["year"]);
            // Uses codeno from the request when given, otherwise the session client. Page_Load has
            // already stored a request codeno in session, so both give the same code.
            codeno = string.IsNullOrEmpty(nvc["codeno"]) ? Session["clientid"].ToString() : nvc["codeno"];
            captchacode = nvc["captchacode"];
            string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(16, year);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("usp_gst_onlineActivity", conn); //stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@codeno", codeno));		//parameter 'codeno'
                cmd.Parameters.Add(new SqlParameter("@action", "get_gstnCredential"));
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dsSetting);
                if (dsSetting.Tables.Count > 0)
                {
                    // When several rows come back, the last row's credentials win. With no rows,
                    // empty strings are passed to the login.
                    foreach (System.Data.DataRow dr in dsSetting.Tables[0].Rows)
                    {
                        strUsername = Convert.ToString(dr["Username"]).Trim();
                        strPassword = Convert.ToString(dr["Password"]).Trim();
                    }
                }
                conn.Close();
            }
            ClsIMP_GST_Site objgstsitecls = new ClsIMP_GST_Site();
            bool result = objgstsitecls.LoginGstWithCaptchaIdPassWOTP(strUsername, strPassword, captchacode);

            jstr = "{\"status\":\"success\",\"data\":" + result.ToString().ToLower() + "}";
        }
        catch (Exception ex) { jstr = "{\"status\":\"failed\", \"data\":\"" + ex.StackTrace.ToString() + "\"}"; }
        writeToEnd(jstr);
    }
    /// <summary>
    /// Validates a challan search range taken from ChdtForm and ChdtTo. The from date must be on or
    /// after 1 July 2017, and the to date must not be after now. With chk set to check, it also
    /// requires to ≥ from and a span of at most 180 days. The first failing rule's message is
    /// returned with status failed; otherwise the status is success with empty data.
    /// </summary>
    private void dateValidation(string chk)
    {
        DateTime _challandtForm, _challandtTo;
        // Dates are parsed with the server culture, formatted as dd/MM/yyyy and parsed back. A
        // value that TryParse cannot read stays DateTime.MinValue, which fails the 1 July 2017
        // check.
        _challandtForm = Convert.ToDateTime(nvc["ChdtForm"]);
        string _fromdt = _challandtForm.ToString("dd/MM/yyyy");
        _challandtTo = Convert.ToDateTime(nvc["ChdtTo"]);
        string _todt = _challandtTo.ToString("dd/MM/yyyy");

        DateTime sChlnStartDate = new DateTime(2017, 07, 01);
        DateTime sChlnCurrDate = DateTime.Now;
        DateTime sChlnFromDate, sChlnToDate;
        DateTime.TryParse(_fromdt, out sChlnFromDate);
        DateTime.TryParse(_todt, out sChlnToDate);
        TimeSpan ts = new TimeSpan();
        string sStatus = "";
        ts = sChlnFromDate - sChlnStartDate;
        if (ts.TotalDays < 0) sStatus = "Please enter correct from date";
        if (sStatus == "")
        {
            // The to date is compared against DateTime.Now including its time of day, so today (at
            // midnight) passes while tomorrow fails.
            ts = sChlnToDate - sChlnCurrDate;
            if (ts.TotalDays > 0) sStatus = "To date cannot be greater than current date";
        }
        if (chk == "check" && sStatus == "")
        {
            // Example: 1 Jan to 30 Jun 2023 is 180 days and passes; 1 Jan to 1 Jul 2023 is 181
            // days and fails. A negative TotalDays cannot exceed 180, so at most one of these two
            // messages applies.
            ts = sChlnToDate - sChlnFromDate;
            if (ts.TotalDays > 180) sStatus = "date range cannot be greate than 180 days";
            if (ts.TotalDays < 0) sStatus = "To date must be greater than equal to  from date";
        }

        if (sStatus.Length > 0)
            json = "{\"status\":\"failed\",\"data\":\"" + sStatus + "\"}";
        else
            json = "{\"status\":\"success\",\"data\":\"" + sStatus + "\"}";
        writeToEnd(json);
    }
    /// <summary>
    /// Imports the paid challans the user selected into the challan register. The request body is a
    /// JSON DataSet whose first table lists cpin, TaxPeriod and TaxYear per row. For each row, the
    /// cached ChallanPaid_&lt;cpin&gt;.json written by get_gstnPaidChallanByCPIN is read and its
    /// first record is passed to SaveData. Success leaves json empty, so the reply body is empty;
    /// only failures return a status object.
    /// </summary>
    private void ImportSelectedChallan()
    {
        int year = int.Parse(nvc["year"]);
        string jstr = string.Empty;
        try
        {
            using (Stream receiveStream = Request.InputStream)
            using (StreamReader readStream = new StreamReader(receiveStream))
            {
                jstr = readStream.ReadToEnd();
            }
            System.Data.DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(jstr);
            // Rows are saved one by one. If a cache file is missing or a save throws, the loop
            // stops and the rows saved before it stay saved.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string challan = "";
                challan = File.ReadAllText(combineInside(gstClientDir(), "ChallanPaid_" + ds.Tables[0].Rows[i]["cpin"].ToString() + ".json"));
                if (challan.Length > 0)
                {
                    // Wrapping the cached object in a challdetails array lets Json.NET read it as
                    // a DataSet with one table and one row.
                    challan = "{ \"challdetails\":[" + challan + "]}";
                    System.Data.DataSet gstData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(challan);
                    if (gstData.Tables[0].Rows.Count > 0)
                        SaveData(gstData.Tables[0].Rows[0], ds.Tables[0].Rows[i]["TaxPeriod"].ToString(), ds.Tables[0].Rows[i]["TaxYear"].ToString());
                }

            }
        }
        catch (Exception ex)
        {
            Dictionary<string, string> dst = new Dictionary<string, string>();
            dst.Add("status", "failed");
            dst.Add("data", ex.Message);
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dst);
        }

        writeToEnd(json);
    }
    /// <summary>
    /// Writes one portal challan record into tbl_cr_ChallanRegister as a PMT-6 entry for the
    /// current client. It first deletes any row with the same client and CPIN, so importing a
    /// challan twice replaces it. It then calls uspInsertChallanRegister with the amounts and dates
    /// from the record.
    /// </summary>
    private void SaveData(System.Data.DataRow dr, string TaxPeriod, string TaxYear)
    {
        string deductorCode = codeNo;
        // The first four characters of TaxYear give the assessment year, so 2023-24 gives 2023.
        // Shorter or non-numeric text throws.
        int assessmentYear = int.Parse(TaxYear.Substring(0, 4));
        string cnstr = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
        using (SqlConnection Sqlconn = new SqlConnection(cnstr))
        {
            Sqlconn.Open();
            // The delete runs on its own connection and completes before the insert below, which
            // uses a separate command.
            SqlCommand Sql_Cmd = new SqlCommand("delete from tbl_cr_ChallanRegister where deductorcode=@codeno and formno='PMT-6' and  isnull(cpin,'')=@cpin", Sqlconn);
            Sql_Cmd.CommandType = CommandType.Text;
            Sql_Cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
            Sql_Cmd.Parameters.Add(new SqlParameter("@cpin", dr["cpin"].ToString()));
            Sql_Cmd.ExecuteNonQuery();
            Sqlconn.Close();
        }
        int iPayMode = 0;
        // A payment_mod of EPY maps to payment mode 3; any other value leaves 0.
        if (dr["payment_mod"].ToString() == "EPY") iPayMode = 3;

        Database cnGstDb = (new CalriMex.Function.Function()).GetDatabaseConnection(0, 0);
        DbCommand dbc = cnGstDb.GetStoredProcCommand("uspInsertChallanRegister");
        dbc.CommandType = CommandType.StoredProcedure;
        cnGstDb.AddInParameter(dbc, "@SoftNo", DbType.Int32, Convert.ToInt32(16));
        cnGstDb.AddInParameter(dbc, "@FormNo", DbType.String, "PMT-6");
        cnGstDb.AddInParameter(dbc, "@DeductorCode", DbType.String, deductorCode);
        cnGstDb.AddInParameter(dbc, "@AssessmentYear", DbType.Int32, assessmentYear);

        cnGstDb.AddInParameter(dbc, "@PaymentMode", DbType.Int32, iPayMode);
        // Each tax head maps onto the register's older columns. IGST goes to AmountOfTax,
        // Interest, LateFess, Panelty and others; CGST to the EduCess set; SGST to the HEduCess
        // set; and cess to the SB set. Blank values become 0, and other text goes through
        // Convert.ToDecimal with the server culture.
        cnGstDb.AddInParameter(dbc, "@AmountOfTax", DbType.Decimal, dr["igst_tax_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["igst_tax_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@Surcharge", DbType.Decimal, Convert.ToDecimal("0"));
        cnGstDb.AddInParameter(dbc, "@EduCess", DbType.Decimal, dr["cgst_tax_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cgst_tax_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@HEduCess", DbType.Decimal, dr["sgst_tax_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["sgst_tax_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@SBCess", DbType.Decimal, dr["cess_tax_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cess_tax_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@Interest", DbType.Decimal, dr["igst_int_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["igst_int_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@EduCessInt", DbType.Decimal, dr["cgst_int_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cgst_int_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@HEduCessInt", DbType.Decimal, dr["sgst_int_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["sgst_int_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@SBCessInt", DbType.Decimal, dr["cess_int_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cess_int_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@LateFess", DbType.Decimal, dr["igst_fee_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["igst_fee_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@EduCessLateFess", DbType.Decimal, dr["cgst_fee_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cgst_fee_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@HEduLateFess", DbType.Decimal, dr["sgst_fee_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["sgst_fee_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@SBCessLateFess", DbType.Decimal, dr["cess_fee_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cess_fee_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@Panelty", DbType.Decimal, dr["igst_pen_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["igst_pen_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@EduCessPenalty", DbType.Decimal, dr["cgst_pen_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cgst_pen_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@HEduCessPenalty", DbType.Decimal, dr["sgst_pen_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["sgst_pen_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@SBCessPenalty", DbType.Decimal, dr["cess_pen_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cess_pen_amt"].ToString()));

        cnGstDb.AddInParameter(dbc, "@others", DbType.Decimal, dr["igst_oth_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["igst_oth_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@EduCessOth", DbType.Decimal, dr["cgst_oth_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cgst_oth_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@HEduCessOth", DbType.Decimal, dr["sgst_oth_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["sgst_oth_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@OtherSB", DbType.Decimal, dr["cess_oth_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["cess_oth_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@Total", DbType.Decimal, dr["total_amt"].ToString().Trim().Equals("") ? 0 : Convert.ToDecimal(dr["total_amt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@PayType", DbType.Int32, 2);//1-normal,2-gst

        #region chknet
        if (iPayMode == 4)
        {
            cnGstDb.AddInParameter(dbc, "@RemtBankValue", DbType.String, dr["bank_cd"].ToString()); //Online Bank Code for net
            cnGstDb.AddInParameter(dbc, "@BenfBankValue", DbType.String, dr["bank_cd"].ToString());//Online Bank Code for net
            cnGstDb.AddInParameter(dbc, "@RemtBankName", DbType.String, dr["bank_nam"].ToString()); //Online Bank Name for net
            cnGstDb.AddInParameter(dbc, "@BenfBankName", DbType.String, dr["bank_nam"].ToString());//Online Bank Name for net
        }
        if (iPayMode == 1 || iPayMode == 2)
        {
            cnGstDb.AddInParameter(dbc, "@BankName", DbType.String, dr["bank_nam"].ToString());//Bank Name
            cnGstDb.AddInParameter(dbc, "@GSTCashBankVal", DbType.String, dr["bank_cd"].ToString()); //Bank Code
        }

        cnGstDb.AddInParameter(dbc, "@ChequeNo", DbType.String, ""); //cheque No
        // The expiry date, and further down the creation date, are parsed from the record's text
        // with the server culture.
        cnGstDb.AddInParameter(dbc, "@ChallanExpireDate", DbType.DateTime, Convert.ToDateTime(dr["chln_exp_dt"].ToString()));
        cnGstDb.AddInParameter(dbc, "@CPIN", DbType.String, dr["cpin"].ToString());
        // Only mode 3 (EPY) carries the e-payment bank code and name.
        if (iPayMode == 3)
        {
            cnGstDb.AddInParameter(dbc, "@EpayBankVal", DbType.String, dr["bank_cd"].ToString());
            cnGstDb.AddInParameter(dbc, "@EPayBank", DbType.String, dr["bank_nam"].ToString()); //Online Bank Name
        }
        #endregion
        cnGstDb.AddInParameter(dbc, "@Col1", DbType.String, "3B"); //form Type Value --> col1
        cnGstDb.AddInParameter(dbc, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(dr["chln_cre_dt"].ToString()));
        // getPeriodAndPeriodType returns period~type, so July gives 11~4 and April-June gives
        // 21~3. An unknown name returns an empty string, Split then yields one empty item, and
        // Convert.ToInt32 on it throws, which stops the import.
        string[] strArr = getPeriodAndPeriodType(TaxPeriod).Split('~');
        if (strArr.Length > 0)
        {
            cnGstDb.AddInParameter(dbc, "@Period", DbType.Int32, Convert.ToInt32(strArr[0]));
            cnGstDb.AddInParameter(dbc, "@PeriodType ", DbType.Int16, Convert.ToInt32(strArr[1]));
        }
        int iservice = 0;
        cnGstDb.AddInParameter(dbc, "@ServiceNo", DbType.Int32, iservice);
        cnGstDb.AddInParameter(dbc, "@ChallanNo", DbType.String, dr["cin"].ToString());
        cnGstDb.AddInParameter(dbc, "@BRN", DbType.String, dr["brn_num"].ToString());//for the bank related challan; Tran ID nos
        // Dispatch and clearing dates are both set to the payment date and both flags are true, so
        // imported rows are marked dispatched and cleared on that date. src marks them as GSTN
        // rows.
        cnGstDb.AddInParameter(dbc, "@DispatchDate", DbType.DateTime, dr["pymnt_dt"].ToString());
        cnGstDb.AddInParameter(dbc, "@ClearingDate", DbType.DateTime, dr["pymnt_dt"].ToString());
        cnGstDb.AddInParameter(dbc, "@isDispatch", DbType.Boolean, true);
        cnGstDb.AddInParameter(dbc, "@isClear", DbType.Boolean, true);
        cnGstDb.AddInParameter(dbc, "@src", DbType.String, "GSTN");
        PrideDorDb.ExecuteDataSet(cnGstDb, dbc);
    }
    /// <summary>
    /// Converts the portal's period name into the register's period code and type, joined by ~.
    /// Quarter names give 21–24 with type 3, and month names give April 8 through March 19 with
    /// type 4. Names must match exactly, including case; anything else returns an empty string.
    /// </summary>
    private string getPeriodAndPeriodType(string monthname)
    {
        string strArr = ""; //period/ periodtype separator ~
        switch (monthname)
        {
            #region GSTR-1Monthly-->json data match
            case "April-June":
                strArr = "21~3";
                break;
            case "July-September":
                strArr = "22~3";
                break;
            case "October-December":
                strArr = "23~3";
                break;
            case "January-March":
                strArr = "24~3";
                break;
            #endregion
            #region GSTR-3BMonthly-->json data match
            case "April":
                strArr = "8~4";
                break;
            case "May":
                strArr = "9~4";
                break;
            case "June":
                strArr = "10~4";
                break;
            case "July":
                strArr = "11~4";
                break;
            case "August":
                strArr = "12~4";
                break;
            case "September":
                strArr = "13~4";
                break;
            case "October":
                strArr = "14~4";
                break;
            case "November":
                strArr = "15~4";
                break;
            case "December":
                strArr = "16~4";
                break;
            case "January":
                strArr = "17~4";
                break;
            case "February":
                strArr = "18~4";
                break;
            case "March":
                strArr = "19~4";
                break;
                #endregion
        }
        return strArr;
    }
    /// <summary>
    /// Returns the client's cached ChallanPaid_&lt;cpin&gt;.json without contacting the portal. The
    /// file text is embedded as is under data, so it must already be valid JSON. A missing file or
    /// cpin gives a failed status with the exception message.
    /// </summary>
    private void read_gstnPaidChallanByCPIN()
    {
        try
        {
            string jstr = "";
            jstr = File.ReadAllText(combineInside(gstClientDir(), "ChallanPaid_" + nvc["cpin"].ToString() + ".json"));
            json = "{\"status\":\"success\",\"data\":" + jstr + "}";
        }
        catch (Exception ex)
        {
            Dictionary<string, string> dst = new Dictionary<string, string>();
            dst.Add("status", "failed");
            dst.Add("data", ex.Message);
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dst);
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Fetches one paid challan from the GST site by CPIN and caches it as
    /// ChallanPaid_&lt;cpin&gt;.json in the client folder before returning it.
    /// read_gstnPaidChallanByCPIN and ImportSelectedChallan later read that file.
    /// </summary>
    private void get_gstnPaidChallanByCPIN()
    {
        try
        {
            ClsIMP_GST_Site objgstsitecls = new ClsIMP_GST_Site();
            string jstr = objgstsitecls.GetChallan_Bycpin(nvc["cpin"].ToString());

            // Any reply containing the text error is treated as a failure, the whole reply becomes
            // the message, and nothing is cached.
            if (jstr.Contains("error"))
                throw new Exception(jstr);
            // combineInside keeps the file inside the client folder; a cpin that would resolve
            // elsewhere throws and is reported as failed.
            File.WriteAllText(combineInside(gstClientDir(), "ChallanPaid_" + nvc["cpin"].ToString() + ".json"), jstr);
            json = "{\"status\":\"success\",\"data\":" + jstr + "}";
        }
        catch (Exception ex)
        {
            Dictionary<string, string> dst = new Dictionary<string, string>();
            dst.Add("status", "failed");
            dst.Add("data", ex.Message);
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dst);
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Asks the GST site helper to log out of the portal session and reports success unless the
    /// call throws.
    /// </summary>
    private void logoutGST()
    {
        try
        {
            string jstr = "";
            ClsIMP_GST_Site objgstsitecls = new ClsIMP_GST_Site();
            objgstsitecls.LogOutGst();
            json = "{\"status\":\"success\",\"data\":" + jstr + "}";
        }
        catch (Exception ex)
        {
            Dictionary<string, string> dst = new Dictionary<string, string>();
            dst.Add("status", "failed");
            dst.Add("data", ex.Message);
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dst);
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Lists paid challans from the GST site for the client's GSTIN between ChdtForm and ChdtTo,
    /// sent as dd/MM/yyyy. The reply is cached as ChallanPaidJSON.json, overwritten on each call,
    /// and embedded unchanged in the response. A reply containing error becomes a failed status.
    /// </summary>
    private void get_gstnPaidChallan()
    {
        try
        {
            ClsIMP_GST_Site objgstsitecls = new ClsIMP_GST_Site();
            CalriMex.Pridedor fn1 = new CalriMex.Pridedor();
            DataRow dr = fn1.GetClientDetailDro("Name", codeNo, 0);
            string gstin = "";
            if (!string.IsNullOrEmpty(Convert.ToString(dr["GSTIN"]).Trim())) gstin = dr["GSTIN"].ToString().Trim();
            string jstr = objgstsitecls.GetChallanPaidList_bydateRange(Convert.ToDateTime(nvc["ChdtForm"]).ToString("dd/MM/yyyy"), Convert.ToDateTime(nvc["ChdtTo"]).ToString("dd/MM/yyyy"), gstin);

            if (jstr.Contains("error"))
                throw new Exception(jstr);
            File.WriteAllText(combineInside(gstClientDir(), "ChallanPaidJSON.json"), jstr);
            json = "{\"status\":\"success\",\"data\":" + jstr + "}";
        }
        catch (Exception ex)
        {
            Dictionary<string, string> dst = new Dictionary<string, string>();
            dst.Add("status", "failed");
            dst.Add("data", ex.Message);
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dst);
        }
        writeToEnd(json);
    }

    /// <summary>
    /// Returns the client's GST portal credential row from usp_gst_ginfo using query type
    /// GstUidBelvanex. The first table is renamed tbl_usercredential, so data is an object with
    /// that key holding an array of rows. Nulls are kept as JSON null.
    /// </summary>
    private void get_gstnCredential()
    {
        int year = int.Parse(nvc["year"]);
        System.Data.DataSet ds = new System.Data.DataSet();
        string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(16, year);
        try
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("usp_gst_ginfo", conn);		//stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;					//commandtype is stored procedure
                cmd.Parameters.Add(new SqlParameter("@qrytype", "GstUidBelvanex"));
                cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                conn.Close();
            }
            ds.Tables[0].TableName = "tbl_usercredential";
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + "}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }

        writeToEnd(json);
    }
    /// <summary>
    /// Returns the remitting bank name and value from the client's most recent PMT-6 challan
    /// (highest chid) that is not deleted and has both fields filled. data.CData is an empty array
    /// when there is none.
    /// </summary>
    private void GetNftBank()
    {
        try
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("select top 1 RemtBankName,RemtBankValue from tbl_cr_ChallanRegister where deductorcode=@codeno and formno='PMT-6' and isnull(isDeleted,0)=0 and isnull(RemtBankName,'')<>'' and isnull(RemtBankValue,'')<>'' order by chid desc", conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                conn.Close();
            }
            ds.Tables[0].TableName = "CData";
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + "}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }

        writeToEnd(json);
    }
    /// <summary>
    /// Builds the http URL of the challan PDF for a chid, at
    /// /tempdata/ChallanRegister/&lt;client&gt;/CINPDF_&lt;chid&gt;.pdf on the requesting host and
    /// port. Whether the file exists is not checked.
    /// </summary>
    private void getPdfpath()
    {
        int year = int.Parse(nvc["year"]);
        int chid = 0;
        int.TryParse(nvc["Chid"].ToString(), out chid);
        string _pdfpath;
        // The query suffix comes from DateTime.Today, whose time is midnight, so the URL changes
        // only once a day, for example ?05Mar2023 12:00:00:AM.
        _pdfpath = "http://" + Request.ServerVariables["SERVER_NAME"].ToString() + ":" + Request.ServerVariables["SERVER_PORT"].ToString() + "/tempdata/ChallanRegister//" + codeNo + "/CINPDF_" + chid + ".pdf?" + DateTime.Today.ToString("ddMMMyyy hh:mm:ss:tt");
        json = "{ \"status\":\"success\", \"url\": \"" + _pdfpath + "\"}";
        writeToEnd(json);
    }
    /// <summary>
    /// Action entry point; it always writes the result.
    /// </summary>
    private void gstchallanjson()
    {
        gstchallanjson(true);
    }
    /// <summary>
    /// Prepares a saved challan for online filing. It loads the challan row (QryType 2) for chid
    /// and formtype, the client GSTIN, the stored portal credentials from tbl_co_gst_onlineinfo and
    /// the quarterly preference. The challan DataSet is written to
    /// tempdata/challanregister/&lt;client&gt;/GSTChallan_&lt;chid&gt;.txt, and a summary object is
    /// left in json. With isWantJsonstr false the response is not ended, so PrintChallan can
    /// continue after the call.
    /// </summary>
    private void gstchallanjson(bool isWantJsonstr)
    {
        // year is parsed locally from the request and hides the field for this method, while
        // period is still the field set in Page_Load.
        int year = int.Parse(nvc["year"]);
        _formtype = nvc["formtype"].ToString();
        string u = "";
        int Chid = 0;
        int.TryParse(nvc["Chid"].ToString(), out Chid);
        try
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string cnn = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
            using (SqlConnection consql = new SqlConnection(cnn))
            {
                consql.Open();
                SqlCommand cmd = new SqlCommand("uspGetChallanRegister", consql);	//stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;						//commandtype is stored procedure
                cmd.Parameters.Add(new SqlParameter("@QryType", "2"));
                cmd.Parameters.Add(new SqlParameter("@DrCode", codeNo));
                cmd.Parameters.Add(new SqlParameter("@FormNo", _formtype));
                cmd.Parameters.Add(new SqlParameter("@UserId", "0"));				//parameter 'userid'	of stored procedure and value to be provided is userid	
                cmd.Parameters.Add(new SqlParameter("@Chid", Chid));
                SqlDataAdapter da = new SqlDataAdapter(cmd);						//dataadapter is object to used for getting value from database through given adapter
                da.Fill(ds);														//method fill the values in dataset
                consql.Close();
            }

            CalriMex.Pridedor cmp = new CalriMex.Pridedor();
            DataRow dr = cmp.GetClientDetailDro("Name", codeNo, 0);
            // A client with no detail row leaves data empty.
            if (dr != null) u = dr["GSTIN"].ToString().Trim();

            ds.Tables[0].TableName = "tblchallan";
            string _reason = "";
            // col3 of the first challan row is returned as col3; an empty result gives an empty
            // string.
            if (ds.Tables[0].Rows.Count > 0)
                _reason = ds.Tables[0].Rows[0]["col3"].ToString();
            string userid = "";
            string belvanex = "";
            using (SqlConnection consql = new SqlConnection(cnn))
            {
                consql.Open();
                DataSet ds1 = new DataSet();
                SqlCommand cmd1 = new SqlCommand("select * from tbl_co_gst_onlineinfo where codeno=@codeno", consql);
                cmd1.CommandType = CommandType.Text;
                cmd1.Parameters.Add(new SqlParameter("@codeno", codeNo));
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                da1.Fill(ds1);
                consql.Close();
                // Only the first credentials row is used; without one, userid and password are
                // empty strings.
                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                {
                    userid = ds1.Tables[0].Rows[0]["Username"].ToString();
                    belvanex = ds1.Tables[0].Rows[0]["Password"].ToString();
                }
            }
            string period_Str;
            if (period <= 9) period_Str = "0" + period.ToString(); else period_Str = period.ToString();
            bool isQtrpref = isQtrPrefApplied(year, period_Str, codeNo);
            string chyrStr = "", chprd = "";
            // chprd is the two-digit period followed by the calendar year it falls in. For year
            // 2023, period 02 gives 022024 and period 07 gives 072023. chyr is the financial-year
            // label, so 2023 gives 2023-24.
            if (period >= 1 && period <= 3) chprd = period_Str + (year + 1).ToString(); else chprd = period_Str + year.ToString();
            chyrStr = year.ToString() + "-" + (year + 1 - 2000).ToString();
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata"));
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/challanregister")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/challanregister"));
            // combineInside keeps the per-client folder inside tempdata/challanregister.
            string challanDir = combineInside(HttpContext.Current.Server.MapPath("~/tempdata/challanregister"), codeNo);
            if (!Directory.Exists(challanDir))
                Directory.CreateDirectory(challanDir);

            // The text file holds the full DataSet JSON (table tblchallan) and is rewritten on
            // each call for that chid.
            File.WriteAllText(combineInside(challanDir, "GSTChallan_" + Chid.ToString() + ".txt"), json);
            json = "{ \"status\":\"success\", \"data\": \"" + u + "\", \"CodeNo\": \"" + codeNo + "\", \"userid\": \"" + userid + "\", \"password\": \"" + belvanex + "\", \"isQtrPrefApplied\": \"" + isQtrpref.ToString().ToLower() + "\", \"col3\": \"" + _reason + "\", \"chyr\": \"" + chyrStr + "\", \"chprd\": \"" + chprd + "\"}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }
        if (isWantJsonstr) writeToEnd(json);
    }
    /// <summary>
    /// Computes the net GST payable in cash for a period from usp_gst_AccountSummary. It adds the
    /// rows tagged taxl_os and tloi, subtracts the tiitc row and the adjustment row from the third
    /// table, then sets amounts off between IGST, CGST and SGST. Negatives are clamped to 0, and
    /// the result is appended to the returned DataSet as table CData.
    /// </summary>
    private void GETGST_SWDATA()
    {
        int year = 0;
        int prd = 0;
        int.TryParse(nvc["year"].ToString(), out year);
        int.TryParse(nvc["Period"].ToString(), out prd);
        // This guard reads the page-level period parsed in Page_Load, and writeToEnd ends the
        // request when it is 0 or less.
        if (period <= 0) writeToEnd("{\"status\":\"failed\", \"data\":\"First select Period\"}");

        // The period sent to the procedure is shifted by 4 and wrapped once past 12: 4 gives 0, 12
        // gives 8, 21 gives 17 and then 5, and 1 gives -3. The shifted value is echoed as period
        // in the reply.
        prd = prd - 4;
        if (prd > 12) prd = prd - 12;


        try
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string cnn = (new CalriMex.Function.Function()).GetDatabaseString(16, year);
            using (SqlConnection consql = new SqlConnection(cnn))
            {
                consql.Open();
                SqlCommand cmd = new SqlCommand("usp_gst_AccountSummary", consql);	//stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;						//commandtype is stored procedure
                cmd.Parameters.Add(new SqlParameter("@Period", prd));
                cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));				//parameter 'codeno'	of stored procedure and value to be provided is codeno	
                cmd.Parameters.Add(new SqlParameter("@year", year));
                SqlDataAdapter da = new SqlDataAdapter(cmd);						//dataadapter is object to used for getting value from database through given adapter
                da.Fill(ds);														//method fill the values in dataset
                consql.Close();
            }

            // Table 0 is filtered for tag taxl_os, table 1 for tloi and tiitc, and the first row
            // of table 2 supplies the adjustments. If any of these tables is absent, an exception
            // is thrown and reported as failed.
            DataTable dt = ds.Tables[0];
            DataTable dtOffset_itc = ds.Tables[1];
            DataView dv = dt.DefaultView;
            DataView dv1 = dtOffset_itc.DefaultView;
            DataTable dt_net = new DataTable();
            dt_net.Columns.Add("IGST");
            dt_net.Columns.Add("CGST");
            dt_net.Columns.Add("SGST");
            dt_net.Columns.Add("CESS");
            dt_net.Columns.Add("Total");
            decimal Taxl_amt_IGST = 0;
            decimal Taxl_amt_CGST = 0;
            decimal Taxl_amt_SGST = 0;
            decimal Taxl_amt_CESS = 0;
            decimal Tloi_amt_IGST = 0;
            decimal Tloi_amt_CGST = 0;
            decimal Tloi_amt_SGST = 0;
            decimal Tloi_amt_CESS = 0;
            decimal TT_IGST = 0;
            decimal TT_CGST = 0;
            decimal TT_SGST = 0;
            decimal TT_CESS = 0;
            decimal TITC_IGST = 0;
            decimal TITC_CGST = 0;
            decimal TITC_SGST = 0;
            decimal TITC_CESS = 0;

            decimal Offset_IGST = 0;
            decimal Offset_CGST = 0;
            decimal Offset_SGST = 0;
            decimal Offset_CESS = 0;


            decimal net_IGST = 0;
            decimal net_CGST = 0;
            decimal net_SGST = 0;
            decimal net_CESS = 0;
            decimal net_total = 0;

            // Only the first matching row of each tag is read, and amounts that do not parse stay
            // 0.
            dv.RowFilter = "tag = 'taxl_os'";
            dv1.RowFilter = "tag = 'tloi'";
            if (dv.Count > 0)
            {
                decimal.TryParse(dv[0]["iamt"].ToString(), out Taxl_amt_IGST);
                decimal.TryParse(dv[0]["camt"].ToString(), out Taxl_amt_CGST);
                decimal.TryParse(dv[0]["samt"].ToString(), out Taxl_amt_SGST);
                decimal.TryParse(dv[0]["csamt"].ToString(), out Taxl_amt_CESS);
            }
            if (dv1.Count > 0)
            {
                decimal.TryParse(dv1[0]["iamt"].ToString(), out Tloi_amt_IGST);
                decimal.TryParse(dv1[0]["camt"].ToString(), out Tloi_amt_CGST);
                decimal.TryParse(dv1[0]["samt"].ToString(), out Tloi_amt_SGST);
                decimal.TryParse(dv1[0]["csamt"].ToString(), out Tloi_amt_CESS);
            }

            TT_IGST = Taxl_amt_IGST + Tloi_amt_IGST;
            TT_CGST = Taxl_amt_CGST + Tloi_amt_CGST;
            TT_SGST = Taxl_amt_SGST + Tloi_amt_SGST;
            TT_CESS = Taxl_amt_CESS + Tloi_amt_CESS;

            // The tloi values must be read before this filter replaces the previous one, because
            // dv1 is reused for the tiitc row.
            dv1.RowFilter = "tag = 'tiitc'";
            if (dv1.Count > 0)
            {
                decimal.TryParse(dv1[0]["iamt"].ToString(), out TITC_IGST);
                decimal.TryParse(dv1[0]["camt"].ToString(), out TITC_CGST);
                decimal.TryParse(dv1[0]["samt"].ToString(), out TITC_SGST);
                decimal.TryParse(dv1[0]["csamt"].ToString(), out TITC_CESS);
            }

            net_IGST = TT_IGST - (TITC_IGST + Offset_IGST);
            net_CGST = TT_CGST - (TITC_CGST + Offset_CGST);
            net_SGST = TT_SGST - (TITC_SGST + Offset_SGST);
            net_CESS = TT_CESS - (TITC_CESS + Offset_CESS);

            System.Data.DataTable dt_offset = ds.Tables[2];
            decimal Adj_IGST = 0;
            decimal Adj_CGST = 0;
            decimal Adj_SGST = 0;
            decimal Adj_CESS = 0;
            DataRow dr;
            if (dt_offset.Rows.Count > 0)
            {
                dr = dt_offset.Rows[0];
                decimal.TryParse(string.Concat(dr["igst"]), out Adj_IGST);
                decimal.TryParse(string.Concat(dr["cgst"]), out Adj_CGST);
                decimal.TryParse(string.Concat(dr["sgst"]), out Adj_SGST);
                decimal.TryParse(string.Concat(dr["cess"]), out Adj_CESS);
            }

            // Adjustments from table 2 are taken off after the tiitc amounts; with no row they are
            // 0.
            net_IGST = net_IGST - Adj_IGST;
            net_CGST = net_CGST - Adj_CGST;
            net_SGST = net_SGST - Adj_SGST;
            net_CESS = net_CESS - Adj_CESS;

            // A negative net IGST is set off first against CGST, then against SGST. Example: IGST
            // -100, CGST 60, SGST 80. CGST falls to 0 leaving IGST at -40, then SGST becomes 40
            // and IGST 0.
            if (net_IGST < 0)
            {
                if (System.Math.Abs(net_IGST) > net_CGST)
                {
                    net_IGST = System.Math.Abs(net_IGST) - net_CGST;
                    net_CGST = 0; net_IGST = net_IGST * -1;
                }
                else
                {
                    net_CGST = net_CGST - System.Math.Abs(net_IGST);
                    net_IGST = 0;
                }

                if (net_IGST < 0)
                    if (System.Math.Abs(net_IGST) > net_SGST)
                    {
                        net_IGST = System.Math.Abs(net_IGST) - net_SGST;
                        net_SGST = 0; net_IGST = net_IGST * -1;
                    }
                    else
                    {
                        net_SGST = net_SGST - System.Math.Abs(net_IGST);
                        net_IGST = 0;
                    }
            }
            // A negative CGST or SGST is then set off against whatever IGST remains; for example,
            // CGST -30 with IGST 50 gives IGST 20 and CGST 0. CGST and SGST are not set off
            // against each other, and cess takes no part in any set-off.
            if (net_CGST < 0)
                if (System.Math.Abs(net_CGST) > net_IGST)
                {
                    net_CGST = System.Math.Abs(net_CGST) - net_IGST;
                    net_IGST = 0; net_CGST = net_CGST * -1;
                }
                else
                {
                    net_IGST = net_IGST - System.Math.Abs(net_CGST);
                    net_CGST = 0;
                }

            if (net_SGST < 0)
                if (System.Math.Abs(net_SGST) > net_IGST)
                {
                    net_SGST = System.Math.Abs(net_SGST) - net_IGST;
                    net_IGST = 0; net_SGST = net_SGST * -1;
                }
                else
                {
                    net_IGST = net_IGST - System.Math.Abs(net_SGST);
                    net_SGST = 0;
                }

            // Remaining negatives are clamped to 0 before the total is taken as the sum of the
            // four heads.
            if (net_IGST < 0) net_IGST = 0;
            if (net_CGST < 0) net_CGST = 0;
            if (net_SGST < 0) net_SGST = 0;
            if (net_CESS < 0) net_CESS = 0;
            net_total = net_IGST + net_CGST + net_SGST + net_CESS;
            // dt_net's columns were added without a type, so they hold strings, and each value is
            // stored in 0.00 format.
            dt_net.Rows.Add(net_IGST.ToString("0.00"), net_CGST.ToString("0.00"), net_SGST.ToString("0.00"), net_CESS.ToString("0.00"), net_total.ToString("0.00"));

            dt_net.TableName = "CData";
            // Merge adds CData as a new table, so the reply's data object holds the procedure's
            // tables plus CData.
            ds.Merge(dt_net);
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + " , \"period\":\"" + prd.ToString() + "\"}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\", \"period\":\"" + prd.ToString() + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Builds the header text. data is code:name when the client row exists, and Year reads like
    /// F.Y. : 2023-2024(Jul) for year 2023 period 7, or uses (Jul-Sep) for period 22. A period
    /// without a label, such as 0, gives empty parentheses.
    /// </summary>
    private void getTitle()
    {
        try
        {
            string cName = "";
            string jsTxt = "";

            CalriMex.Pridedor fn1 = new CalriMex.Pridedor();
            DataRow dr = fn1.GetClientDetailDro("Name", codeNo, 0);
            if (dr != null) cName = codeNo + ":" + dr["Name"].ToString().Trim();

            jsTxt = "F.Y. : " + year.ToString() + "-" + (year + 1).ToString() + "(" + getMonthshort(period.ToString("00")) + ")";
            json = "{\"status\":\"success\", \"data\":\"" + cName + "\", \"codeno\":\"" + codeNo + "\", \"Year\":\"" + jsTxt + "\"}";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Marks the challan as deleted through uspUpdateChallanRegister (QryType 4, isDeleted true)
    /// instead of removing the row; GetNftBank, for one, skips such rows. A non-numeric Chid gives
    /// 0, and a missing Chid throws and is reported as failed.
    /// </summary>
    private void DeleteChallan()
    {
        try
        {
            int Chid = 0;
            int.TryParse(nvc["Chid"].ToString(), out Chid);
            string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("uspUpdateChallanRegister", conn);				//stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;						//commandtype is stored procedure
                cmd.Parameters.Add(new SqlParameter("@QryType", "4"));
                cmd.Parameters.Add(new SqlParameter("@Chid", Chid));
                cmd.Parameters.Add(new SqlParameter("@isDeleted", true));
                cmd.ExecuteNonQuery();												//method used to execute stored procedure and it does not return anything
                conn.Close();
            }
            json = "{\"status\":\"success\", \"data\":\"done\"}";
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Resets the attributes to Normal before deleting, so a read-only file can still be removed; a
    /// missing file is ignored.
    /// </summary>
    private void deleteFile(string fl)
    {
        if (File.Exists(fl))
        {
            File.SetAttributes(fl, FileAttributes.Normal);
            File.Delete(fl);
        }
    }
    private void PrintChallan()
    {
        PrintChallan(false);
    }
    /// <summary>
    /// Generates the PMT-06 challan RTF for a chid. For printing it returns the RTF for display;
    /// for MailChallan it converts the RTF to PDF and hands it to the mailer. In both cases the RTF
    /// text is read back from Session["ChlReport"] after GenerateChallan, and a missing entry
    /// throws and yields the failed response.
    /// </summary>
    private void PrintChallan(bool isSendmail)
    {
        try
        {
            ChallanPMT4 ch1 = new ChallanPMT4();
            int year = 0;
            int Chid = 0;
            int.TryParse(nvc["Chid"].ToString(), out Chid);
            // For printing, gstchallanjson(false) first rewrites the challan's JSON text file and
            // leaves its summary in json; the mail path skips this step.
            if (!isSendmail) gstchallanjson(false);
            string rtfFileName = "ChprnGARID" + Chid.ToString() + "GAR.rtf";
            // MapPath on a bare file name resolves beside this page, and any old file of that name
            // is removed before generation.
            string rtfFilePath = HttpContext.Current.Server.MapPath(rtfFileName);
            // delete if any old rtf exists
            deleteFile(rtfFilePath);
            ch1.GenerateChallan(rtfFilePath, Chid, year);
            if (isSendmail)
            {
                // The session entry is removed once it has been read, and the RTF text is
                // converted to PDF bytes for the attachment.
                string rtfStr = System.Web.HttpContext.Current.Session["ChlReport"].ToString();
                System.Web.HttpContext.Current.Session.Remove("ChlReport");
                byte[] rtfBin = co_rtf2pdf.Convert(rtfStr);
                // The recipient client comes from the CodeNO query-string key, not from nvc or
                // codeNo.
                CalriMex.CoMailer.MailUtil cMail = new CalriMex.CoMailer.MailUtil(Request.QueryString["CodeNO"].ToString());

                cMail.Subject = "Your Challan";
                cMail.Header = "Dear Sir/Madam,";
                cMail.Body = " Please Find your Challan";
                cMail.Footer = "By CyraVel";
                cMail.MailFrom = "Challan";
                cMail.AddFile(rtfBin, "Challan_PMT06.pdf");
                // The mail object is stored in Session["Co_Mail"]. Redirect then goes to
                // PendingChallan when SendMail is yessend, otherwise back to ChallanEntryGST, with
                // CodeNo and gotopage encrypted by FQSEncrypt.
                Session["Co_Mail"] = cMail;
                if (Request.QueryString["SendMail"] != null && Request.QueryString["SendMail"] == "yessend")
                    cMail.Redirect("~/ChallanRegister/PendingChallan.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"] + "&gotopage=" + Request.QueryString["gotopage"]), "~/ChallanRegister/PendingChallan.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"] + "&gotopage=" + Request.QueryString["gotopage"]), 0, "");
                else
                    cMail.Redirect("~/ChallanRegister/ChallanEntryGST.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"] + "&gotopage=" + Request.QueryString["gotopage"]), "~/ChallanRegister/ChallanEntryGST.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"] + "&gotopage=" + Request.QueryString["gotopage"]), 0, "");
                return;
            }

            if (System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim() != "")
                json = System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim();
            // The RTF text is kept in session under sRtfVal with sFilename clt.rtf.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = json;
            Newtonsoft.Json.JsonSerializerSettings jsonSettings = new Newtonsoft.Json.JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
            // Serializing the RTF string quotes and escapes it, so it can be embedded as the value
            // of data.
            json = Newtonsoft.Json.JsonConvert.SerializeObject(json, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + " }";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// Same flow as getChallanDtl, but getChallan is called with query type 4.
    /// </summary>
    private void getChallanDtlSum()
    {
        int.Parse(nvc["year"]);
        _formtype = nvc["formtype"].ToString();
        getChallan("4");
        writeToEnd(json);
    }
    /// <summary>
    /// Sums the cash-paid IGST, CGST, SGST and cess for the client's period from
    /// tbl_gst_3BOffset_Tx_Pmt, using transaction types 30002 and 30003 and payment type pd_cash.
    /// The result is one BalPayable row with a total. With no matching rows the sums come back as
    /// null, which is kept in the JSON.
    /// </summary>
    private void getNetChallanDtl()
    {
        try
        {
            // Ends the request when no period was selected.
            if (period <= 0) writeToEnd("{\"status\":\"failed\", \"data\":\"First select Period\"}");
            System.Data.DataSet ds = new System.Data.DataSet();
            string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(16, year);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // period is an int, so it appears in the SQL text as a plain number.
                string _sqr = "SELECT 'BalPayable' as HeadName, SUM(ISNULL(ipd,0)) as IGST,SUM(ISNULL(cpd,0)) as CGST,SUM(ISNULL(spd,0)) as SGST,SUM(ISNULL(cspd,0)) as CESS, SUM(ISNULL(ipd,0)+ISNULL(cpd,0)+ISNULL(spd,0)+ISNULL(cspd,0)) as TOTAL FROM dbo.tbl_gst_3BOffset_Tx_Pmt WHERE codeno=@codeno AND period=" + period.ToString() + " AND trans_typ IN(30002,30003) AND tx_pmt_type='pd_cash'";
                SqlCommand cmd = new SqlCommand(_sqr, conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@codeno", codeNo));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                conn.Close();
            }
            ds.Tables[0].TableName = "Cash";
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + " }";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }
        writeToEnd(json);
    }
    /// <summary>
    /// The form type must be stored in _formtype before getChallan reads it, and getChallan leaves
    /// its result in json for the write below.
    /// </summary>
    private void getChallanDtl()
    {
        int.Parse(nvc["year"]);
        _formtype = nvc["formtype"].ToString();
        getChallan("1");
        writeToEnd(json);
    }
    /// <summary>
    /// Builds an .xls challan report for ChdtForm to ChdtTo and sends it as a base64 string. The
    /// plain layout has one header row and ten columns. With biferAmount true, each of IGST, CGST,
    /// SGST and cess spans five columns (tax, interest, late fee, penalty, other) under a two-row
    /// header, for 26 columns. The bytes are also kept in Session["ExcelExcel"] with file name
    /// challanreport.xls.
    /// </summary>
    private void challanreportXL()
    {
        try
        {
            DateTime _challandtForm, _challandtTo;
            _challandtForm = Convert.ToDateTime(nvc["ChdtForm"]);
            // Dates are formatted as dd/MMM/yyyy text, such as 05/Mar/2023, which is sent to the
            // stored procedure and shown in the title.
            string _fromdt = _challandtForm.ToString("dd/MMM/yyyy");
            _challandtTo = Convert.ToDateTime(nvc["ChdtTo"]);
            string _todt = _challandtTo.ToString("dd/MMM/yyyy");

            System.Drawing.Color Header1 = System.Drawing.Color.FromArgb(41, 117, 181);
            System.Drawing.Color Header2 = System.Drawing.Color.FromArgb(181, 199, 231);
            System.Drawing.Color Total_Amt = System.Drawing.Color.FromArgb(255, 217, 102);
            System.Drawing.Color white = System.Drawing.Color.White;
            System.Drawing.Color FormField = System.Drawing.Color.FromArgb(212, 208, 200);
            bool isAmtBifur = false;
            // bool.TryParse accepts true or false in any case; any other value keeps the plain
            // layout.
            if (nvc["biferAmount"] != null) bool.TryParse(nvc["biferAmount"].ToString(), out isAmtBifur);

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = getdataofchallan(_fromdt, _todt);

            ds.Tables[0].TableName = "tblchallan";
            NativeExcel.IWorkbook oWorkbook = NativeExcel.Factory.CreateWorkbook();
            // cLChln is the last column used (10, or 26 in the split layout) and rLHdr is the
            // first data row (4, or 5). The border step after the loops relies on both.
            string cAlpha = ""; int rLBal = 1, rLDR;
            int cLChln = 10;
            int rLHdr = 4;
            int shtno = 1;
            int rs = 1;
            // With no rows no worksheet is added, but the workbook is still saved and sent.
            if (ds.Tables[0].Rows.Count > 0)
            {
                oWorkbook.Worksheets.Add();

                oWorkbook.Worksheets[shtno].Name = "ChallanReport";

                //TitleName
                CalriMex.Pridedor cmp = new CalriMex.Pridedor();
                // The client's businessnm fills the second title line as name(code).
                DataRow dr = cmp.GetClientDetailDro("Name", codeNo, 0);
                string u = Convert.ToString(dr["businessnm"]);

                string cDTxt = "Challan Report from " + _fromdt + " to " + _todt;
                cAlpha = "A" + rLBal.ToString(); ;
                oWorkbook.Worksheets[shtno].Cells.Font.Name = "Arial";
                oWorkbook.Worksheets[shtno].Cells.Font.Size = 10;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].Value = cDTxt;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignCenter;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].Font.Bold = true;
                // Row 1 is merged from column 1 to cLChln. Both title rows are merged while cLChln
                // is still 10, so they span the first ten columns in either layout.
                oWorkbook.Worksheets[shtno].Range[1, rLBal, 1, cLChln].Merge();

                rLBal++;
                cDTxt = u + "(" + codeNo + ")";
                cAlpha = "A" + rLBal.ToString(); ;
                oWorkbook.Worksheets[shtno].Cells.Font.Name = "Arial";
                oWorkbook.Worksheets[shtno].Cells.Font.Size = 10;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].Value = cDTxt;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignCenter;
                oWorkbook.Worksheets[shtno].Cells[cAlpha].Font.Bold = true;
                oWorkbook.Worksheets[shtno].Range[2, 1, 2, cLChln].Merge();

                //Main Heading Data

                if (!isAmtBifur)
                {
                    oWorkbook.Worksheets[shtno].Cells["A3"].ColumnWidth = Convert.ToDouble(8);
                    oWorkbook.Worksheets[shtno].Cells["B3"].ColumnWidth = Convert.ToDouble(30);
                    oWorkbook.Worksheets[shtno].Cells["C3"].ColumnWidth = Convert.ToDouble(15);
                    oWorkbook.Worksheets[shtno].Cells["D3"].ColumnWidth = Convert.ToDouble(15);
                    oWorkbook.Worksheets[shtno].Cells["E3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["F3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["G3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["H3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["I3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["J3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["A3"].Value = "S.No.";
                    oWorkbook.Worksheets[shtno].Cells["B3"].Value = "CPIN";
                    oWorkbook.Worksheets[shtno].Cells["C3"].Value = "Deposit Date";
                    oWorkbook.Worksheets[shtno].Cells["D3"].Value = "Period";

                    oWorkbook.Worksheets[shtno].Cells["E3"].Value = "IGST";
                    oWorkbook.Worksheets[shtno].Cells["F3"].Value = "CGST";
                    oWorkbook.Worksheets[shtno].Cells["G3"].Value = "SGST";
                    oWorkbook.Worksheets[shtno].Cells["H3"].Value = "Cess";

                    oWorkbook.Worksheets[shtno].Cells["I3"].Value = "Mode";
                    oWorkbook.Worksheets[shtno].Cells["J3"].Value = "Deposit Status";
                    oWorkbook.Worksheets[shtno].Range[3, 1, 3, cLChln].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignCenter;
                    oWorkbook.Worksheets[shtno].Range[3, 1, 3, cLChln].Font.Bold = true;
                    oWorkbook.Worksheets[shtno].Range[3, 1, 3, cLChln].Interior.Color = Header2;

                    oWorkbook.Worksheets[shtno].Cells[3, 1, 3, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeBottom].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 3, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeLeft].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 3, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeRight].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 3, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeTop].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    // SplitRow with FreezePanes keeps the title and header rows visible while
                    // scrolling.
                    oWorkbook.Worksheets[shtno].SplitRow = 3;
                    oWorkbook.Worksheets[shtno].FreezePanes = true;

                    for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                    {
                        DataRow row = ds.Tables[0].Rows[iRow];
                        // Data starts on row 4, one row per record.
                        rLDR = 4 + iRow;
                        oWorkbook.Worksheets[shtno].Cells["A" + rLDR].Value = row["SrNo"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["B" + rLDR].Value = row["CPIN"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["C" + rLDR].Value = row["ClearingDate"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["D" + rLDR].Value = row["ChallanPeriod"].ToString();
                        // Amounts are written as text in hi-IN grouping, so 1234567.5 becomes
                        // 12,34,567.50. Convert.ToDecimal throws on a DBNull amount, which ends
                        // the report with a failed status.
                        oWorkbook.Worksheets[shtno].Cells["E" + rLDR].Value = Convert.ToDecimal(row["IGST"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["F" + rLDR].Value = Convert.ToDecimal(row["CGST"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["G" + rLDR].Value = Convert.ToDecimal(row["SGST"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["H" + rLDR].Value = Convert.ToDecimal(row["Cess"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Range[rLDR, 5, rLDR, 8].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignRight;
                        oWorkbook.Worksheets[shtno].Cells["I" + rLDR].Value = row["PaymentMode"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["J" + rLDR].Value = row["ChallanStatus"].ToString();
                    }
                }
                else
                {
                    cLChln = 26;
                    oWorkbook.Worksheets[shtno].Cells["A3"].ColumnWidth = Convert.ToDouble(8);
                    oWorkbook.Worksheets[shtno].Cells["B3"].ColumnWidth = Convert.ToDouble(30);
                    oWorkbook.Worksheets[shtno].Cells["C3"].ColumnWidth = Convert.ToDouble(15);
                    oWorkbook.Worksheets[shtno].Cells["D3"].ColumnWidth = Convert.ToDouble(15);
                    oWorkbook.Worksheets[shtno].Cells["E3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["F3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["G3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["H3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["I3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["J3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["K3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["L3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["M3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["N3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["O3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["P3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["Q3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["R3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["S3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["T3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["U3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["V3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["W3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["X3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["Y3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["Z3"].ColumnWidth = Convert.ToDouble(20);
                    oWorkbook.Worksheets[shtno].Cells["A3"].Value = "S.No.";
                    oWorkbook.Worksheets[shtno].Cells["B3"].Value = "CPIN";
                    oWorkbook.Worksheets[shtno].Cells["C3"].Value = "Deposit Date";
                    oWorkbook.Worksheets[shtno].Cells["D3"].Value = "Period";

                    oWorkbook.Worksheets[shtno].Cells["E3"].Value = "IGST";
                    oWorkbook.Worksheets[shtno].Cells["J3"].Value = "CGST";
                    oWorkbook.Worksheets[shtno].Cells["O3"].Value = "SGST";
                    oWorkbook.Worksheets[shtno].Cells["T3"].Value = "Cess";

                    oWorkbook.Worksheets[shtno].Cells["Y3"].Value = "Mode";
                    oWorkbook.Worksheets[shtno].Cells["Z3"].Value = "Deposit Status";
                    oWorkbook.Worksheets[shtno].Range[3, 1, 3, cLChln].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignCenter;
                    oWorkbook.Worksheets[shtno].Range[3, 1, 3, cLChln].Font.Bold = true;
                    oWorkbook.Worksheets[shtno].Range[3, 5, 3, 9].Merge();
                    oWorkbook.Worksheets[shtno].Range[3, 10, 3, 14].Merge();
                    oWorkbook.Worksheets[shtno].Range[3, 15, 3, 19].Merge();
                    oWorkbook.Worksheets[shtno].Range[3, 20, 3, 24].Merge();

                    oWorkbook.Worksheets[shtno].Cells["A4"].Value = "";
                    oWorkbook.Worksheets[shtno].Cells["B4"].Value = "";
                    oWorkbook.Worksheets[shtno].Cells["C4"].Value = "";
                    oWorkbook.Worksheets[shtno].Cells["D4"].Value = "";


                    oWorkbook.Worksheets[shtno].Cells["E4"].Value = "Tax";
                    oWorkbook.Worksheets[shtno].Cells["F4"].Value = "Interest";
                    oWorkbook.Worksheets[shtno].Cells["G4"].Value = "Late fees";
                    oWorkbook.Worksheets[shtno].Cells["H4"].Value = "Penalty";
                    oWorkbook.Worksheets[shtno].Cells["I4"].Value = "Other";


                    oWorkbook.Worksheets[shtno].Cells["J4"].Value = "Tax";
                    oWorkbook.Worksheets[shtno].Cells["K4"].Value = "Interest";
                    oWorkbook.Worksheets[shtno].Cells["L4"].Value = "Late fees";
                    oWorkbook.Worksheets[shtno].Cells["M4"].Value = "Penalty";
                    oWorkbook.Worksheets[shtno].Cells["N4"].Value = "Other";


                    oWorkbook.Worksheets[shtno].Cells["O4"].Value = "Tax";
                    oWorkbook.Worksheets[shtno].Cells["P4"].Value = "Interest";
                    oWorkbook.Worksheets[shtno].Cells["Q4"].Value = "Late fees";
                    oWorkbook.Worksheets[shtno].Cells["R4"].Value = "Penalty";
                    oWorkbook.Worksheets[shtno].Cells["S4"].Value = "Other";



                    oWorkbook.Worksheets[shtno].Cells["T4"].Value = "Tax";
                    oWorkbook.Worksheets[shtno].Cells["U4"].Value = "Interest";
                    oWorkbook.Worksheets[shtno].Cells["V4"].Value = "Late fees";
                    oWorkbook.Worksheets[shtno].Cells["W4"].Value = "Penalty";
                    oWorkbook.Worksheets[shtno].Cells["X4"].Value = "Other";

                    oWorkbook.Worksheets[shtno].Cells["Y4"].Value = "";
                    oWorkbook.Worksheets[shtno].Cells["Z4"].Value = "";

                    oWorkbook.Worksheets[shtno].Range[4, 1, 4, cLChln].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignCenter;
                    oWorkbook.Worksheets[shtno].Range[4, 1, 4, cLChln].Font.Bold = true;
                    oWorkbook.Worksheets[shtno].Range[3, 1, 4, cLChln].Interior.Color = Header2;

                    oWorkbook.Worksheets[shtno].Cells[3, 1, 4, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeBottom].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 4, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeLeft].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 4, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeRight].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].Cells[3, 1, 4, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeTop].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                    oWorkbook.Worksheets[shtno].SplitRow = 4;
                    oWorkbook.Worksheets[shtno].FreezePanes = true;

                    // Data begins on row 5, below the two header rows.
                    rLHdr = 5;
                    for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                    {
                        DataRow row = ds.Tables[0].Rows[iRow];
                        rLDR = 5 + iRow;
                        oWorkbook.Worksheets[shtno].Cells["A" + rLDR].Value = row["SrNo"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["B" + rLDR].Value = row["CPIN"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["C" + rLDR].Value = row["ClearingDate"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["D" + rLDR].Value = row["ChallanPeriod"].ToString();

                        oWorkbook.Worksheets[shtno].Cells["E" + rLDR].Value = Convert.ToDecimal(row["IGSTTax"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["F" + rLDR].Value = Convert.ToDecimal(row["IGSTInt"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["G" + rLDR].Value = Convert.ToDecimal(row["IGSTLateFess"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["H" + rLDR].Value = Convert.ToDecimal(row["IGSTPanelty"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["I" + rLDR].Value = Convert.ToDecimal(row["IGSTothers"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));

                        oWorkbook.Worksheets[shtno].Cells["J" + rLDR].Value = Convert.ToDecimal(row["CGSTTax"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["K" + rLDR].Value = Convert.ToDecimal(row["CGSTInt"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["L" + rLDR].Value = Convert.ToDecimal(row["CGSTLateFess"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["M" + rLDR].Value = Convert.ToDecimal(row["CGSTPanelty"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["N" + rLDR].Value = Convert.ToDecimal(row["CGSTothers"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));

                        oWorkbook.Worksheets[shtno].Cells["O" + rLDR].Value = Convert.ToDecimal(row["SGSTTax"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["P" + rLDR].Value = Convert.ToDecimal(row["SGSTInt"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["Q" + rLDR].Value = Convert.ToDecimal(row["SGSTLateFess"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["R" + rLDR].Value = Convert.ToDecimal(row["SGSTPanelty"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["S" + rLDR].Value = Convert.ToDecimal(row["SGSTothers"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));

                        oWorkbook.Worksheets[shtno].Cells["T" + rLDR].Value = Convert.ToDecimal(row["CessTax"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["U" + rLDR].Value = Convert.ToDecimal(row["CessInt"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["V" + rLDR].Value = Convert.ToDecimal(row["CessLateFess"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["W" + rLDR].Value = Convert.ToDecimal(row["CessPanelty"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Cells["X" + rLDR].Value = Convert.ToDecimal(row["Cessothers"]).ToString("#,#0.00", System.Globalization.CultureInfo.CreateSpecificCulture("hi-IN"));
                        oWorkbook.Worksheets[shtno].Range[rLDR, 5, rLDR, 20].HorizontalAlignment = NativeExcel.XlHAlign.xlHAlignRight;
                        oWorkbook.Worksheets[shtno].Cells["Y" + rLDR].Value = row["PaymentMode"].ToString();
                        oWorkbook.Worksheets[shtno].Cells["Z" + rLDR].Value = row["ChallanStatus"].ToString();
                    }
                }
                // Borders run from the first data row through the last one (rLHdr + rows − 1)
                // across all cLChln columns.
                oWorkbook.Worksheets[shtno].Cells[rLHdr, 1, rLHdr + ds.Tables[0].Rows.Count - 1, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeBottom].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                oWorkbook.Worksheets[shtno].Cells[rLHdr, 1, rLHdr + ds.Tables[0].Rows.Count - 1, cLChln].Borders[NativeExcel.XlBordersIndex.xlEdgeRight].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
                oWorkbook.Worksheets[shtno].Cells[rLHdr, 1, rLHdr + ds.Tables[0].Rows.Count - 1, cLChln].Borders[NativeExcel.XlBordersIndex.xlInsideHorizontal].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
            }//close if part

            // export Function 
            if ((oWorkbook != null))
            {
                System.IO.Stream stream = new System.IO.MemoryStream();
                // The workbook is saved in the Excel 97–2003 format to memory, and the stream is
                // read from position 0 into a byte array.
                oWorkbook.SaveAs(stream, NativeExcel.XlFileFormat.xlExcel8);
                byte[] getExcelb = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(getExcelb, 0, (int)stream.Length);
                stream.Close();
                Session["sFilename"] = "challanreport.xls";
                Session["ExcelExcel"] = getExcelb;
                Response.Clear();
                // The base64 text is the whole response; the failed JSON below is reached only
                // when an exception occurs.
                Response.Write(System.Convert.ToBase64String(getExcelb));
                Response.End();
                return;
            }
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}";
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Runs uspGetChallanRegister with query type 5 for the client's PMT-6 challans, passing the
    /// page-level period and year and the given from and to date strings. It returns every table
    /// the procedure produces.
    /// </summary>
    private System.Data.DataSet getdataofchallan(string dtfrom, string dtto)
    {
        System.Data.DataSet ds = new System.Data.DataSet();
        string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
        using (SqlConnection conn = new SqlConnection(connectionString))
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("uspGetChallanRegister", conn);		//stored procedure name
            cmd.CommandType = CommandType.StoredProcedure;						//commandtype is stored procedure
            cmd.Parameters.Add(new SqlParameter("@QryType", 5));
            cmd.Parameters.Add(new SqlParameter("@DrCode", codeNo));
            cmd.Parameters.Add(new SqlParameter("@FormNo", "PMT-6"));
            cmd.Parameters.Add(new SqlParameter("@UserId", "0"));				//parameter 'userid'	of stored procedure and value to be provided is userid	
            cmd.Parameters.Add(new SqlParameter("@Period", period));
            cmd.Parameters.Add(new SqlParameter("@AssYear", year));
            cmd.Parameters.Add(new SqlParameter("@DtFrom", dtfrom));
            cmd.Parameters.Add(new SqlParameter("@DtTo", dtto));
            SqlDataAdapter da = new SqlDataAdapter(cmd);						//dataadapter is object to used for getting value from database through given adapter
            da.Fill(ds);														//method fill the values in dataset
            conn.Close();
        }
        return ds;
    }
    /// <summary>
    /// Builds the same challan report as RTF through clsPrintChallanReport. The bifurcation flag
    /// and date range must be set on it before PrintRTF is called. The RTF is stored in session as
    /// challanreport.rtf and also returned as a JSON string.
    /// </summary>
    private void challanreport()
    {
        try
        {
            DateTime _challandtForm, _challandtTo;
            _challandtForm = Convert.ToDateTime(nvc["ChdtForm"]);
            string _fromdt = _challandtForm.ToString("dd/MMM/yyyy");
            _challandtTo = Convert.ToDateTime(nvc["ChdtTo"]);
            string _todt = _challandtTo.ToString("dd/MMM/yyyy");

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = getdataofchallan(_fromdt, _todt);
            ds.Tables[0].TableName = "tblchallan";
            clsPrintChallanReport _chlrpt = new clsPrintChallanReport(year, period, codeNo, ds);
            bool isAmtBifur = false;
            if (nvc["biferAmount"] != null) bool.TryParse(nvc["biferAmount"].ToString(), out isAmtBifur);
            _chlrpt.isAmtBifer = isAmtBifur;
            _chlrpt.dtfrom = _fromdt;
            _chlrpt.dtto = _todt;
            string rptstr = _chlrpt.PrintRTF();
            Session["sFilename"] = "challanreport.rtf";
            Session["sRtfVal"] = rptstr;
            Newtonsoft.Json.JsonSerializerSettings jsonSettings = new Newtonsoft.Json.JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
            json = Newtonsoft.Json.JsonConvert.SerializeObject(rptstr, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + " }";
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\", \"data\":\"" + ex.Message.ToString() + "\"}";
        }
        writeToEnd(json);
    }
    /// <summary>
    /// Runs uspGetChallanRegister with the given query type for the client, _formtype, period and
    /// year. It names the first table tblchallan and stores the wrapped JSON in json as well as
    /// returning it.
    /// </summary>
    private string getChallan(string qryType)//1 normality list, 4 total list 
    {
        try
        {
            // Ends the request when no period was selected.
            if (period <= 0) writeToEnd("{\"status\":\"failed\", \"data\":\"First select Period\"}");
            System.Data.DataSet ds = new System.Data.DataSet();
            string connectionString = (new CalriMex.Function.Function()).GetDatabaseString(0, 0);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("uspGetChallanRegister", conn);		//stored procedure name
                cmd.CommandType = CommandType.StoredProcedure;						//commandtype is stored procedure
                cmd.Parameters.Add(new SqlParameter("@QryType", qryType));
                cmd.Parameters.Add(new SqlParameter("@DrCode", codeNo));
                cmd.Parameters.Add(new SqlParameter("@FormNo", _formtype));
                cmd.Parameters.Add(new SqlParameter("@UserId", "0"));				//parameter 'userid'	of stored procedure and value to be provided is userid	
                cmd.Parameters.Add(new SqlParameter("@Period", period));
                cmd.Parameters.Add(new SqlParameter("@AssYear", year));
                SqlDataAdapter da = new SqlDataAdapter(cmd);						//dataadapter is object to used for getting value from database through given adapter
                da.Fill(ds);														//method fill the values in dataset
                conn.Close();
            }
            ds.Tables[0].TableName = "tblchallan";
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSettings.NullValueHandling = NullValueHandling.Include;
            json = JsonConvert.SerializeObject(ds, jsonSettings);
            json = "{ \"status\":\"success\", \"data\": " + json + " }";
        }
        catch (Exception ex)
        { json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}"; }
        return json;
    }
    /// <summary>
    /// Returns the per-client cache folder under tempdata/ChallanRegister/GST. It throws through
    /// combineInside when codeNo does not resolve to a child of that folder.
    /// </summary>
    private string gstClientDir()
    {
        return combineInside(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST"), codeNo);
    }
    /// <summary>
    /// Joins name to baseDir and returns the full path only if it lies strictly inside baseDir.
    /// Both paths are normalised with GetFullPath, and the base gets one trailing separator, so a
    /// sibling such as GST2 does not count as inside GST. Example: base ...\GST with A01 gives
    /// ...\GST\A01, while ..\x resolves to ...\ChallanRegister\x and throws. An empty or null name
    /// resolves to the base itself and also throws, and the prefix test ignores case.
    /// </summary>
    private static string combineInside(string baseDir, string name)
    {
        string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(Path.Combine(root, name ?? ""));
        if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || full.Length <= root.Length)
            throw new ArgumentException("Invalid file name");
        return full;
    }
    /// <summary>
    /// Clears anything buffered, writes content as the whole body and calls Response.End, which
    /// stops further processing of the request, so code after a call does not run.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }
    /// <summary>
    /// Maps a two-digit period code to its label: 01–12 give month abbreviations, and 21–24 give
    /// quarter ranges such as Jul-Sep for 22. Any other text, including an unpadded 7, returns an
    /// empty string.
    /// </summary>
    private string getMonthshort(string sMonth)
    {
        string sMY = "";
        if (sMonth.ToLower() == "01".ToLower()) sMY = "Jan";
        if (sMonth.ToLower() == "02".ToLower()) sMY = "Feb";
        if (sMonth.ToLower() == "03".ToLower()) sMY = "Mar";
        if (sMonth.ToLower() == "04".ToLower()) sMY = "Apr";
        if (sMonth.ToLower() == "05".ToLower()) sMY = "May";
        if (sMonth.ToLower() == "06".ToLower()) sMY = "Jun";
        if (sMonth.ToLower() == "07".ToLower()) sMY = "Jul";
        if (sMonth.ToLower() == "08".ToLower()) sMY = "Aug";
        if (sMonth.ToLower() == "09".ToLower()) sMY = "Sep";
        if (sMonth.ToLower() == "10".ToLower()) sMY = "Oct";
        if (sMonth.ToLower() == "11".ToLower()) sMY = "Nov";
        if (sMonth.ToLower() == "12".ToLower()) sMY = "Dec";
        if (sMonth.ToLower() == "21".ToLower()) sMY = "Apr-Jun";
        if (sMonth.ToLower() == "22".ToLower()) sMY = "Jul-Sep";
        if (sMonth.ToLower() == "23".ToLower()) sMY = "Oct-Dec";
        if (sMonth.ToLower() == "24".ToLower()) sMY = "Jan-Mar";
        return sMY;
    }
}
