/*
 * Shows cloud account usage for the setup area, and answers a request that carries a GetData query
 * value with a short script-style text reply instead of the page. Every load first reads the
 * master setup row and redirects to the cloud setup page while its DmsSyncSetup value is empty.
 * For GetData, the page calls a remote account-info service with the admin user's stored
 * credentials. It either sorts the reply into a status code (NAC, NAU, NAE) or turns it into a
 * JSON object with derived free storage and bandwidth, then adds an SMS credit count, writes the
 * text and ends the response. Other loads wire two client-side buttons to open windows whose
 * targets come from SetForCMSWindow.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net;
using System.IO;
using CalriMex;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;

public partial class CalriMexV2_setup_CloudInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DataSet ds = CalriMex.CMSSettings.Mast_Setup();
        // This check runs before any query handling, so GetData requests are redirected too until
        // setup has a value. Response.Redirect ends the request here. Row 0 is read without a
        // row-count check, so an empty result throws.
        if (ds.Tables[0].Rows[0]["DmsSyncSetup"] == DBNull.Value || ds.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() == "")
        {
            Response.Redirect("dmscloudsetup.aspx");
        }

        if (Request.QueryString.Count > 0 && Request.QueryString["GetData"] != null)
        {
            // Every branch below builds _retstr as a run of name=value; assignments: sUData,
            // optionally sUErr and sUStack, and always smsCred.
            string _retstr = "";
            try
            {
                // An empty CMS user id gives code NAC without any remote call.
                if (CMSSettings.CmsUserId == "")
                {
                    _retstr = "sUData='NAC'; smsCred=0;";
                }
                else
                {
                    WebClient client = new WebClient(); CalriMex.CoUserSettings uset = new CalriMex.CoUserSettings();
                    // Settings are loaded for the user found by the login name "admin". That
                    // user's stored password bytes are decrypted and URI-escaped before they go
                    // into the query string.
                    CalriMex.CoUserSettings.seTtings uset1 = uset.setUserSetting(uset.getUserId("admin"), true);
                    string _cloudPassword = OfficeUserLocal.Decrypt((byte[])uset1.droUserDetail["password"]);
                    _cloudPassword = Uri.EscapeUriString(_cloudPassword);
                    string reqString = "https://cloudapp.example/App?action=accountinfo&userid=" + CMSSettings.CmsUserId.ToLower().Trim() + "&loginID=" + uset1.UserLoginId.ToLower().Trim() + "&password=" + _cloudPassword;

                    // If a marker file nohttps.sync exists in the application root, the same
                    // request is sent over http instead of https.
                    if(File.Exists(Server.MapPath("~/nohttps.sync")))
                        reqString = "http://cloudapp.example/App?action=accountinfo&userid=" + CMSSettings.CmsUserId.ToLower().Trim() + "&loginID=" + uset1.UserLoginId.ToLower().Trim() + "&password=" + _cloudPassword;

                    // Appends the request to dt.txt with everything after &password= replaced by
                    // ***. Entries are appended with no separator between them.
                    File.AppendAllText(Server.MapPath("dt.txt"), reqString.Substring(0, reqString.IndexOf("&password=")) + "&password=***");

                    // Sets the process-wide protocol list to TLS 1.0 through 1.2. If the runtime
                    // refuses that combination, it falls back to TLS 1.0 alone.
                    try { System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12; }
                    catch (Exception ex) { System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls; }

                    _retstr = client.DownloadString(reqString);
                    // The order of the checks matters, and all of them ignore case. A reply that
                    // contains StorageAvailable is always treated as success, even if it also says
                    // invalid or incorrect user. Otherwise those phrases give NAU, and any
                    // "error:" gives NAE. Any other reply is saved to cloudinfoerr.htm, replacing
                    // the previous file, and reported as an unknown response.
                    if ((_retstr.ToLower().Contains("Invalid User".ToLower()) || _retstr.ToLower().Contains("Incorrect User".ToLower())) && !_retstr.ToLower().Contains("StorageAvailable".ToLower()))
                    {
                        _retstr = "sUData='NAU'; smsCred=0;";
                    }
                    else if (_retstr.ToLower().Contains("error:".ToLower()))
                    {
                        _retstr = "sUData='NAE'; sUErr='" + _retstr.Replace("error:", "") + "'; smsCred=0;";
                    }
                    else if (!_retstr.ToLower().Contains("StorageAvailable".ToLower()))
                    {
                        File.WriteAllText(Server.MapPath("cloudinfoerr.htm"), _retstr);
                        _retstr = "sUData='NAE'; sUErr='Unknown Response (Log file written)'; smsCred=0;";
                    }
                    else
                    {
                        // Wrapping the single JSON object in brackets makes it an array, which
                        // Json.NET can read as a DataTable with one row.
                        _retstr = "[" + _retstr + "]";

                        JsonSerializer oJSon = new JsonSerializer();
                        DataTable JsData = (DataTable)oJSon.Deserialize(new StringReader(_retstr), typeof(DataTable));
                        // The columns of dt are created without a type, so they hold strings. This
                        // lets the later lines put formatted text such as "1.50" or a
                        // day-month-year date back into fields that held numbers. The Merge with
                        // MissingSchemaAction.Ignore copies only the row values into these
                        // columns.
                        DataTable dt = new DataTable();

                        foreach (DataColumn column in JsData.Columns)
                        {
                            dt.Columns.Add(column.ColumnName);
                        }

                        dt.Merge(JsData, true, MissingSchemaAction.Ignore);

                        dt.Columns.Add("StorageAv");
                        dt.Columns.Add("BandwidthAv");
                        if (dt.Rows.Count > 0)
                        {
                            // Free amounts are worked out from the raw values before any of them
                            // are reformatted. For example, StorageAvailable 2048 and StorageUsed
                            // 512 give StorageAv 1536, which GetGb then shows as "1.50".
                            dt.Rows[0]["StorageAv"] = (Convert.ToDouble(dt.Rows[0]["StorageAvailable"]) - Convert.ToDouble(dt.Rows[0]["StorageUsed"]));
                            dt.Rows[0]["BandwidthAv"] = (Convert.ToDouble(dt.Rows[0]["BandwidthAvailable"]) - Convert.ToDouble(dt.Rows[0]["BandwidthUsed"]));

                            dt.Rows[0]["StorageAvailable"] = GetGb(dt.Rows[0]["StorageAvailable"]);
                            dt.Rows[0]["StorageUsed"] = GetGb(dt.Rows[0]["StorageUsed"]);
                            dt.Rows[0]["StorageAv"] = GetGb(dt.Rows[0]["StorageAv"]);

                            dt.Rows[0]["BandwidthAvailable"] = GetGb(dt.Rows[0]["BandwidthAvailable"]);
                            dt.Rows[0]["BandwidthUsed"] = GetGb(dt.Rows[0]["BandwidthUsed"]);
                            dt.Rows[0]["BandwidthAv"] = GetGb(dt.Rows[0]["BandwidthAv"]);

                            // ExpiryDate is parsed with the current culture and rewritten as day,
                            // abbreviated month and four-digit year.
                            dt.Rows[0]["ExpiryDate"] = Convert.ToDateTime(dt.Rows[0]["ExpiryDate"].ToString()).ToString("dd-MMM-yyyy");
                        }

                        System.IO.StringWriter sw = new System.IO.StringWriter();
                        oJSon.Serialize(sw, dt);

                        _retstr = sw.ToString();
                        // Serializing a DataTable gives a JSON array. Cutting off the first and
                        // last characters leaves the one row object, or an empty string when the
                        // table had no rows ("[]").
                        _retstr = _retstr.Substring(1, _retstr.Length - 2);

                        // If reading the SMS credit fails, the error is swallowed and the count
                        // stays 0, so the account data is still returned.
                        int smscred = 0;
                        try
                        {
                            CalriMex.SMSInfo smsinfo = new CalriMex.SMSInfo();
                            smscred = smsinfo.GetSMSCredit(CMSSettings.CmsUserId, CMSSettings.CmsPassword, true);
                        }
                        catch { ;}
                        _retstr = "sUData=" + _retstr + "; smsCred=" + smscred.ToString() + ";";
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception in the GetData path becomes NAE. The reply carries the exception
                // message and a stack trace with its single quotes and CRLF pairs removed.
                _retstr = "sUData='NAE'; sUErr='" + " Error [0]" + e1.Message + "'; sUStack='" + e1.StackTrace.Replace("'", "").Replace("\r\n", "") +  "'; smsCred=0;";
            }
            // Response.End stops the page here, so the button wiring below runs only for normal
            // page loads.
            Response.Clear(); Response.Write(_retstr); Response.End();
        }

        CalriMex.CommFunctions.frontEndFunctions frontEnd = new CalriMex.CommFunctions.frontEndFunctions();
        string _clientScriptBlock = frontEnd.SetForCMSWindow(new System.Web.UI.Control(), 3);
        lnkSms.Attributes.Add("onclick", "javascript:window.open('" + _clientScriptBlock + "');");
        _clientScriptBlock = frontEnd.SetForCMSWindow(new System.Web.UI.Control(), 15);
        // The handler returns false, so clicking Button1 opens the window without posting back.
        Button1.Attributes.Add("onclick", "javascript:window.open('" + _clientScriptBlock + "'); return false;");
    }
    /// <summary>
    /// Divides a numeric value, or numeric text, by 1024 and formats it with two decimals; for
    /// example, 3072 gives "3.00". Text that is not numeric throws FormatException, and both
    /// parsing and output use the current culture's decimal separator.
    /// </summary>
    private string GetGb(object obData)
    {
        double dbGb = Convert.ToDouble(Convert.ToDouble(obData.ToString()) / 1024);
        return dbGb.ToString("0.00");
    }
}
