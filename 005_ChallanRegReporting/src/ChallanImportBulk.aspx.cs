/*
 * Serves two JSON endpoints picked by the "action" request parameter: one pulls a client's paid
 * challans from ClsIMP_GST_Site in 180-day windows and caches them in a per-client file, and the
 * other returns that cached file. Page_Load first fixes the client code in session, defaulting to
 * "00", and every later path and lookup uses that code. Each action builds a JSON string in the
 * shared json field and passes it to writeToEnd. Running the bulk action first is what creates the
 * file the file action reads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections.Specialized;
using CO.EFILE;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using System.IO;
using CalriMex;
using Newtonsoft.Json.Linq;

public partial class ChallanRegister_ChallanImportBulk : System.Web.UI.Page
{
    /// <summary>
    /// Response body built by whichever action runs, then handed to writeToEnd.
    /// </summary>
    string json = string.Empty;
    NameValueCollection nvc;
    string codeNo = string.Empty;
    string _action = string.Empty;
    string _formtype = string.Empty;

    int year = 0;
    int period = 0;
    CalriMex.CommFunctions.frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // Copied from Request.Params because that collection is read-only, and the checks below
        // overwrite entries.
        nvc = new NameValueCollection(Request.Params);
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // writeToEnd calls Response.End, so a request with no action stops there and never reaches
        // the session logic.
        _action = nvc["action"];

        // write content if query string 'action' is not passed
        if (string.IsNullOrEmpty(_action))
            writeToEnd("Invalid use of url !");

        // The client sends "undefined" or "_" when it has no code; treating both as absent lets
        // the session fallback below apply.
        if (nvc["codeno"] == "undefined")
            nvc["codeno"] = null;
        if (nvc["codeno"] == "_")
            nvc["codeno"] = null;

        if (nvc["year"] == "undefined")
            nvc["year"] = null;
        if (nvc["Period"] == "undefined")
            nvc["Period"] = null;

        // TryParse leaves year and period at 0 when the text is not a number.
        if (nvc["year"] != null)
            int.TryParse(nvc["year"].ToString(), out year);
        if (nvc["Period"] != null)
            int.TryParse(nvc["Period"].ToString(), out period);


        // A code passed in the request wins and is stored under both session keys. Without one,
        // GstCodeNo is copied to clientid, and if neither key exists both become "00", so the
        // ToString below never sees null.
        if (!string.IsNullOrEmpty(nvc["codeno"]))
        {
            Session["GstCodeNo"] = nvc["codeno"];
            Session["clientid"] = nvc["codeno"];
        }
        else
        {
            if (Session["GstCodeNo"] != null)
                Session["clientid"] = Session["GstCodeNo"];

            if (Session["clientid"] == null)
            {
                Session["clientid"] = Session["GstCodeNo"] = "00";
            }
        }
        // Used as a folder name under tempdata, so each client gets its own cache folder.
        codeNo = Session["clientid"].ToString();

        // An action other than the two below writes nothing and the page renders normally.
        switch (_action)
        {
            case "get_gstnPaidChallanBulk":
                get_gstnPaidChallanBulk();
                break;

            case "get_gstnPaidChallanBulkFile":
                get_gstnPaidChallanBulkFile();
                break;

            default:
                break;
        }
    }

    private void get_gstnPaidChallanBulkFile()
    {
        // Sent as the data text when the cache file is missing.
        string allChallan = "File Not Exists";
        try
        {
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister"));

            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST"));

            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo)))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo));

            if (File.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo + "/ChallanPaidJSON.json")))
            {
                allChallan = File.ReadAllText(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo + "/ChallanPaidJSON.json"));
                // An empty file is wrapped in quotes because inserting nothing raw would leave
                // "data": with no value. Non-empty content is inserted raw, so the file must
                // already hold valid JSON.
                if (allChallan.Length == 0)
                    json = "{\"status\":\"success\",\"data\":\"" + allChallan + "\" }";
                else
                    json = "{\"status\":\"success\",\"data\":" + allChallan + "}";
            }
            else
                json = "{\"status\":\"NoFile\",\"data\":\"" + allChallan + "\" }";
        }
        catch (Exception ex)
        {
            // Any failure, including a folder that cannot be created, is reported with status
            // "failed" and the exception message as data.
            json = "{\"status\":\"failed\",\"data\":\"" + ex.Message.ToString() + "\" }";
        }
        writeToEnd(json);
    }

    private void get_gstnPaidChallanBulk()
    {
        try
        {
            // Creates the same folder chain as the file action, so WriteAllText below has a place
            // to write.
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister"));

            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST")))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST"));

            if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo)))
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo));

            ClsIMP_GST_Site objClsIMP_GST_Site = new ClsIMP_GST_Site();
            Pridedor clsPridedor = new Pridedor();

            DataRow drClient = clsPridedor.GetClientDetailDro("Name", codeNo, 0);
            string GSTIN_No = "";

            // A blank GSTIN leaves GSTIN_No empty, and the fetch still runs with "".
            if (!string.IsNullOrEmpty(Convert.ToString(drClient["GSTIN"]).Trim()))
                GSTIN_No = drClient["GSTIN"].ToString().Trim();

            // Fetching starts at this fixed date and stops at today, with the time part dropped.
            DateTime strtDate = new DateTime(2017, 07, 01);
            DateTime currntDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            DateTime strt = new DateTime();
            strt = DateTime.Now;
            DateTime end = new DateTime();
            end = DateTime.Now;

            bool lstRec = false;
            string allChallan = "";
            // Each pass asks for at most 180 days. If D is the window start, the end is D+180
            // unless that passes today, in which case the end is today and this is the last pass.
            // The next window starts on the previous end date.
            while (!lstRec)
            {
                strt = strtDate;
                end = strt.AddDays(180);
                if (end > currntDate)
                {
                    end = currntDate;
                    lstRec = true;
                }
                strtDate = end;
                string finlChallan = objClsIMP_GST_Site.GetChallanPaidList_bydateRange(strt.ToString("dd/MM/yyyy"), end.ToString("dd/MM/yyyy"), GSTIN_No);
                // A window whose response contains "error" anywhere adds nothing to the result.
                if (finlChallan.Contains("error"))
                    finlChallan = "";
                // Window results are joined with "~" so the replacements below can find the joins.
                if (allChallan == "")
                    allChallan = finlChallan;
                else
                {
                    if (finlChallan != "")
                        allChallan = allChallan + "~" + finlChallan;
                }
            }

            // Merges results into one JSON value. For example
            // {"tblchallan":[a]}~{"tblchallan":[b]} becomes {"tblchallan":[a,b]}, and [a]~[b]
            // becomes [a,b].
            allChallan = allChallan.Replace("]}~{\"tblchallan\":[", ",");
            allChallan = allChallan.Replace("]~[", ",");

            // Overwrites the client's cache file, which get_gstnPaidChallanBulkFile later serves
            // without calling the site again.
            File.WriteAllText(HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister/GST/" + codeNo + "/ChallanPaidJSON.json"), allChallan);
            if (allChallan.Length == 0)
                json = "{\"status\":\"success\",\"data\":\"" + allChallan + "\" }";
            else
                json = "{\"status\":\"success\",\"data\":" + allChallan + "}";
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\",\"data\":\"" + ex.Message.ToString() + "\" }";
        }

        writeToEnd(json);
    }

    /// <summary>
    /// Drops any buffered page output, writes only the given text, and ends the request, so nothing
    /// after the call runs.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }
}
