/*
 * Serves a login endpoint that reads URL-encoded form fields from the raw request body and answers
 * with a small JSON object. Two query-string switches, info and info1, short-circuit to return a
 * settings value as plain text. Otherwise authType picks the check: auth_0 checks a user id,
 * access key and device and gets back a token, while auth_1 re-checks a token the client already
 * holds. Both delegate to CredentialManager, and the LoginResponse they return decides whether the
 * JSON reports the name and role or an error status.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.IO;
using Newtonsoft.Json;
using CalriMex;
using PDataService;

public partial class Service_LoginHome : System.Web.UI.Page
{
    /// <summary>
    /// Result of whichever validation branch ran; read after the branches to choose between the
    /// success and error payloads.
    /// </summary>
    private PDataService.LoginResponse mLoginResponse;
    /// <summary>
    /// Form fields parsed from the request body, not from the query string.
    /// </summary>
    private NameValueCollection nvc;
    /// <summary>
    /// Key/value pairs serialized as the JSON reply. Every path that writes it ends the response,
    /// so each key is added at most once per request.
    /// </summary>
    private Dictionary<string, string> dic = new Dictionary<string, string>();

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        Response.Clear();
        string content = string.Empty;
        // The body is read by hand and parsed as a query string, so clients must post
        // application/x-www-form-urlencoded text such as
        // authType=auth_1&cmsUserId=7&authToken=abc.
        using (StreamReader streamReader = new StreamReader(this.Request.InputStream))
        {
            content = streamReader.ReadToEnd();
        }
        nvc = HttpUtility.ParseQueryString(content);

        // Diagnostic switch: any value of info, even empty, returns the configured user id as
        // plain text with a wildcard CORS header. An exception while reading it yields an empty
        // body.
        if (Request.QueryString["info"] != null)
        {
            Response.Clear();
            try
            {
                Response.AddHeader("Access-Control-Allow-Origin", "*");
                Response.Write(CMSSettings.CmsUserId);
            }
            catch
            {
                Response.AddHeader("Access-Control-Allow-Origin", "*");
                Response.Write("");
            }
            // Response.End aborts the rest of the request, so none of the login logic runs after
            // this.
            Response.End();
        }
        if (Request.QueryString["info1"] != null)
        {
            Response.Clear();
            try
            {
                Response.AddHeader("Access-Control-Allow-Origin", "*");
                Response.Write(CMSSettings.CmsDomain);
            }
            catch
            {
                Response.AddHeader("Access-Control-Allow-Origin", "*");
                Response.Write("");
            }
            Response.End();
        }
        // Both fields are mandatory for either auth type; missing ones end the request with status
        // failed.
        if (nvc["authType"] == null || nvc["cmsUserId"] == null)
        {
            dic.Add("status", "failed");
            Response.Write(GetDictionaryJSON(dic));
            Response.End();
        }

        String lc_AppVersion = nvc["app_version"];
        String lc_ApiVersion = nvc["api_version"];

        String lcUserId = nvc["cmsUserId"];

        String lcToken = string.Empty, lcName = string.Empty, lcType = string.Empty;

        if (nvc["authType"] == "auth_0")
        {
            if (string.IsNullOrEmpty(nvc["accessKey"]))
            {
                dic.Add("status", "failed");
                Response.Write(GetDictionaryJSON(dic));
                Response.End();
            }

            String lcAccessKey = nvc["accessKey"];
            String lcDeviceId = nvc["device_id"];
            String lcDeviceInfo = nvc["device_info"];

            // auth_0 is the access-key login; on success it hands back a token that is echoed to
            // the client below.
            mLoginResponse = validateUser_Auth0(lcUserId, lcAccessKey, lcDeviceId, lcDeviceInfo, out lcToken, out lcName, out lcType);
        }
        else if (nvc["authType"] == "auth_1")
        {
            if (string.IsNullOrEmpty(nvc["authToken"]))
            {
                dic.Add("status", "failed");
                Response.Write(GetDictionaryJSON(dic));
                Response.End();
            }

            String lcToken_auth1 = nvc["authToken"];

            // auth_1 only confirms an existing token, so the token is copied into lcToken on
            // success and never re-sent.
            mLoginResponse = validateUser_Auth1(lcUserId, lcToken_auth1, out lcName, out lcType);

            if (mLoginResponse == PDataService.LoginResponse.Success)
                lcToken = lcToken_auth1;
        }
        else
        {
            dic.Add("status", "failed");
            Response.Write(GetDictionaryJSON(dic));
            Response.End();
        }

        if (mLoginResponse == PDataService.LoginResponse.Success)
        {
            dic.Add("status", "success");

            // Only the access-key login returns the token, because auth_1 clients already have it.
            if (nvc["authType"] == "auth_0")
                dic.Add("token", lcToken);

            dic.Add("name", lcName);

            // Maps the numeric role code from the credential check to a label; for example "2"
            // becomes OfficeStaff, and any code other than 1, 2 or 3 becomes Unknown.
            switch(lcType)
            {
                case "1":
                    lcType = "Admin";
                    break;
                case "2":
                    lcType = "OfficeStaff";
                    break;
                case "3":
                    lcType = "Client";
                    break;
                default:
                    lcType = "Unknown";
                    break;
            }
            dic.Add("type", lcType);
            Response.Write(GetDictionaryJSON(dic));
        }
        else
        {
            // Each known failure gets its own status text; any other non-success result is
            // reported as plain failed.
            if (mLoginResponse == PDataService.LoginResponse.DeviceError)
                dic.Add("status", "error:Device mismatch");
            else if (mLoginResponse == PDataService.LoginResponse.AccountExpired)
                dic.Add("status", "error:Account validity expired");
            else if (mLoginResponse == PDataService.LoginResponse.AccessDenied)
                dic.Add("status", "error:Access denied");
            else
                dic.Add("status", "failed");

            Response.Write(GetDictionaryJSON(dic));
        }
        Response.End();
    }

    private PDataService.LoginResponse validateUser_Auth0(string UserId, string AccessKey, string DeviceId, string DeviceInfo, out string Token, out string UserName, out string UserType)
    {
        Token = null;
        UserName = null;

        // The two null assignments above are always overwritten, because C# requires the callee to
        // assign every out parameter.
        return CredentialManager.ValidateUserByAccessKey(UserId, AccessKey, DeviceId, DeviceInfo, out Token, out UserName, out UserType);
    }

    private PDataService.LoginResponse validateUser_Auth1(string UserId, string AuthToken, out string UserName, out string UserType)
    {
        return CredentialManager.ValidateUserByToken(UserId, AuthToken, out UserName, out UserType);
    }

    /// <summary>
    /// Produces a flat JSON object such as {"status":"success","name":"…","type":"Admin"}.
    /// </summary>
    private string GetDictionaryJSON(Dictionary<string, string> dictionary)
    {
        return JsonConvert.SerializeObject(dictionary);
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
