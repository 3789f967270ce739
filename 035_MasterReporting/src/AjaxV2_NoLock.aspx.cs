/*
 * Answers small AJAX requests from the switchboard pages. Page_Load reads the numeric Action
 * parameter, and each case writes a short plain or JSON body and returns. Any number not listed,
 * or a request without Action, gets an empty response. The cases keep state in the user's session
 * (cached switchboard details, sort column, group codes, the user id) and in the application-wide
 * Cache (a per software-and-code entry, and the logged-user entry removed on logout).
 * SoftwarePermission gates action 1, ValidateServerCertificate is hooked in before the installer
 * download of action 7, and the static lock lets only one request at a time check for and fetch
 * the installer.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.Common;
using CalriMex.Function;
using System.Web.Caching;
using CommFunctions = CalriMex.CommFunctions;

using System.Data.SqlClient;
using DBBackupRestoreR2;
using System.IO;
using COReg.Classes;
using System.Net;

#endregion

public partial class CalriMexV2_AjaxV2_NoLock : System.Web.UI.Page
{
    /// <summary>
    /// This lock is static, so every request in the application domain shares it. Action 7 holds it
    /// while it checks for and fetches the installer, so a second request waits and then finds the
    /// file already in place instead of downloading it again.
    /// </summary>
    private static readonly object installerLock = new object();
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Each answer depends on session and request state, so no browser or proxy may reuse it.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
       
        if(Request.Params["Action"]!=null)
        {
            // Convert.ToByte throws for text that is not a number or lies outside 0 to 255, so
            // such a request fails with an exception rather than getting the empty response.
            byte ActNo = System.Convert.ToByte(Request.Params["Action"]);
            switch (ActNo)
            {
                // Action 1 returns the switchboard details of one software as JSON. It returns
                // {"Error":1} when the id has no name or nothing could be loaded, and an Alert
                // object when SoftwarePermission refuses.
                case 1:
                    {
                        // A missing swId makes ToString throw; an empty one ends the request with
                        // an empty body.
                        if (string.IsNullOrEmpty(Request.Params["swId"].ToString())) return ;
                        int swId = 0;
                        // Text that does not parse leaves swId at 0, which then goes to the name
                        // lookup like any other id.
                        int.TryParse(Request.Params["swId"], out swId);
                        string swNm = PartySelectionHelper.GetSoftwareName(swId);
                        if (string.IsNullOrEmpty(swNm)) { Response.Write("{\"Error\":1}"); return; }

                        if (!SoftwarePermission(swId))
                        {
                            Response.Write("{\"Alert\":\"You do not have enough right, Contact Administrator.\"}");
                            return;
                        }
                            
                        sw_sb_Detail sb_d = null;
                        // Details are cached per software name for the session, so the database
                        // lookup and the year adjustment below run only on the first request for
                        // that software. Later requests return the cached object with the adjusted
                        // year already in it.
                        if (Session["sw_detail_" + swNm] == null)
                        {
                            sb_d = PartySelectionHelper.GetSwitchboardDetails(swId);
                            // With Year_Type 1 the stored year is one ahead of what SwYear
                            // returns, e.g. N becomes N+1.
                            sb_d.Selected_Year = CalriMex.CommFunctions.SwYear.GetYear(swId);
                            if (sb_d.Year_Type==1)
                            {
                                //For CompuSchedule Financial Year is One year ahead
                                sb_d.Selected_Year = sb_d.Selected_Year+1;
                            }
                                
                            if (sb_d != null) Session["sw_detail_" + swNm] = sb_d;
                        }
                        else { sb_d = (sw_sb_Detail)Session["sw_detail_" + swNm]; }

                        // Both the session entry and the local object must be present. If nothing
                        // was cached, the caller gets the same error object as for an unknown id.
                        if (Session["sw_detail_" + swNm]==null || sb_d==null) { Response.Write("{\"Error\":1}"); return; }
                        

                        // The whole object goes out as JSON through Newtonsoft, so the client
                        // receives every public property of sw_sb_Detail.
                        string sbDetailJson = Newtonsoft.Json.JsonConvert.SerializeObject(sb_d);
                       
                        Response.Write(sbDetailJson);
                        return;
                    }
                // Actions 2 and 3 store a client-chosen value in session for later pages and
                // always answer "ok". An empty value leaves the earlier setting in place, and a
                // missing parameter makes ToString throw.
                case 2:
                    {
                        if (!string.IsNullOrEmpty(Request.Params["SortCol"].ToString())) Session["SPSortOrder"] = Request.Params["SortCol"].ToString();                        
                        Response.Write("ok");
                        return;
                    }
                case 3:
                    {
                        if (!string.IsNullOrEmpty(Request.Params["GroupCode"].ToString())) Session["SelectPartyGroupCodes"] = Request.Params["GroupCode"].ToString();                        
                        Response.Write("ok");
                        return;
                    }
                // Action 4 records which user first opened a software-and-code pair and sets
                // cookies for both values. When ShowAll is 1 it also saves the software as active
                // for that code. It writes no body.
                case 4:
                    {                        
                        string swId = Request.Params["swId"].ToString();
                        string codeNo = Request.Params["CodeNo"].ToString();
                        // The key joins both values with a dash, e.g. swId 3 and code "A12" give
                        // "3-A12". It lives in the application Cache, so all users see it, not
                        // only this session.
                        string NewKey = swId + "-" + codeNo;
                        string CurVal = (String)HttpContext.Current.Cache[NewKey];

                        // Only the first user gets their id stored. Later requests for a key that
                        // still exists neither overwrite it nor set UsSwCodeKey in their own
                        // session.
                        if (string.IsNullOrEmpty(CurVal))
                        {
                            TimeSpan SessionTimeout = new TimeSpan(0, HttpContext.Current.Session.Timeout, 0);
                            // Expiration slides with the session timeout in minutes, and priority
                            // is NotRemovable. The entry therefore stays while it keeps being read
                            // within that window and is not dropped under memory pressure.
                            HttpContext.Current.Cache.Add(NewKey, HttpContext.Current.Session["UserId"].ToString(), null, System.Web.Caching.Cache.NoAbsoluteExpiration, SessionTimeout, System.Web.Caching.CacheItemPriority.NotRemovable, null);
                            HttpContext.Current.Session["UsSwCodeKey"] = NewKey;
                        }
                        Response.Cookies["ck_code"].Value = codeNo;
                        Response.Cookies["ck_swID"].Value = swId;

                        int swIdN = 0; int ShowAll = 0;
                        // Only the query string is read here, unlike Request.Params above, so
                        // values sent in a form post do not trigger the database update.
                        if (int.TryParse(Request.QueryString["swId"], out swIdN))
                        {
                            int.TryParse(Request.QueryString["ShowAll"], out ShowAll);
                            if (ShowAll == 1)
                            {
                                //Save Active Software of Client
                                Microsoft.Practices.EnterpriseLibrary.Data.Database db =
                                  SoltaLio.Common.GetDatabaseConnection(0, 0);
                                System.Data.Common.DbCommand cmd =
                                    db.GetStoredProcCommand("usp_Mst_UpdatePartySoftware");
                                // QryType 1, the software id and the code are passed to
                                // usp_Mst_UpdatePartySoftware; no result is read back.
                                db.AddInParameter(cmd, "@QryType", DbType.Byte, Convert.ToByte(1));
                                db.AddInParameter(cmd, "@swid", DbType.Int16, swIdN);
                                db.AddInParameter(cmd, "@CodeNo", DbType.String, codeNo);
                                CalriMex.COfficeDb.ExecuteNonQuery(db, cmd);
                            }
                        
                        }
                        
                        return;
                    }
                
                // Action 6 returns the rights string for the software in the SwId query value and
                // the session user. Response.End stops the request, so the return after it is not
                // reached.
                case 6:
                    {
                        int User_Id = Convert.ToInt32(Session["UserId"]);
                        int swid = Convert.ToInt32(Request.QueryString["SwId"]);
                        Response.Clear();

                        string rights = CalriMex.UserPermission.GetSwRightString(swid, User_Id);

                        Response.Write(rights);

                        Response.End();
                        return;

                    }
                // Action 7 makes sure the installer is on disk under ~/spaceaisetup. It then
                // returns either a link to the file (for Chrome) or the file's bytes as Base64,
                // each after the same prefix.
                case 7:
                    {
                        // The prefix is the CMS user id in lower case and the CMS password joined
                        // by "#~#", turned into ASCII bytes, Base64-encoded and preceded by "EnC".
                        string str = (CalriMex.CMSSettings.CmsUserId).ToLower() + "#~#" + CalriMex.CMSSettings.CmsPassword;
                        str = "EnC" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(str));
                        lock (installerLock)
                        if (!System.IO.File.Exists(Server.MapPath("~/spaceaisetup/installer.exe")))
                        {
                            // This tries to enable TLS 1.0, 1.1 and 1.2 for the download; if the
                            // runtime rejects that combination, the catch falls back to TLS 1.0
                            // alone. These settings are process-wide through ServicePointManager.
                            try
                            {
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls |
                                    System.Net.SecurityProtocolType.Tls11 |
                                    System.Net.SecurityProtocolType.Tls12;
                            }
                            catch (Exception)
                            {
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                            }
                            // Removing the handler before adding it keeps a single copy on the
                            // process-wide callback, since this block runs again whenever the
                            // installer is missing.
                            System.Net.ServicePointManager.ServerCertificateValidationCallback -=
            new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                            System.Net.ServicePointManager.ServerCertificateValidationCallback = System.Net.ServicePointManager.ServerCertificateValidationCallback +
            new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                            
                        

                            // The download below writes into this folder, so it must exist first.
                            if (!System.IO.Directory.Exists(Server.MapPath("~/spaceaisetup")))
                            {
                                System.IO.Directory.CreateDirectory(Server.MapPath("~/spaceaisetup"));
                            }
                            string url = "https://downloads.example/batchupdate/compuspaceai/Installer.exe";
                            WebClient client = new WebClient();
                            // The file is downloaded under a .tmp name and renamed only once
                            // complete, so the existence check never sees a partial installer. A
                            // failed download throws out of the lock and leaves no installer.exe.
                            client.DownloadFile(url, Server.MapPath("~/spaceaisetup/installer.exe.tmp"));
                            System.IO.File.Move(Server.MapPath("~/spaceaisetup/installer.exe.tmp"), Server.MapPath("~/spaceaisetup/installer.exe"));
                            
                        }
                        // A missing browser parameter makes ToLower throw. For Chrome the reply
                        // carries an absolute URL built from the request's scheme and authority,
                        // with the current tick count appended so no cached copy is reused.
                        if (Request.QueryString["browser"].ToLower().Equals("chrome"))
                        {
                            Response.Clear();
                            Response.Write(str + "#~#" + Request.Url.Scheme + Uri.SchemeDelimiter + Request.Url.Authority + this.Page.ResolveUrl("~/spaceaisetup/installer.exe?_=" + DateTime.Now.Ticks));                            
                            Response.End();
                            return;
                        }
                        

                        // Other browsers receive the whole installer inline as Base64 after the
                        // prefix, read from disk on every request.
                        Response.Clear();
                        Response.Write(str + "#~#" + Convert.ToBase64String(System.IO.File.ReadAllBytes(Server.MapPath("~/spaceaisetup/installer.exe"))));

                    
                        Response.End();

                        return;

                    }
                // Action 99 logs the logout, drops this user's logeduser entry from the
                // application Cache and ends the session before answering "ok".
                case 99://Close All Session
                    {
                        CalriMex.CoUserSettings.addWorkingLog("logout", "");
                        // The key is "logeduser" followed by the session's user id, e.g.
                        // "logeduser12"; with no user id it is just "logeduser".
                        string sKey = "logeduser" + Convert.ToString(Session["UserId"]);
                        HttpContext.Current.Cache.Remove(sKey);
                        Session.Clear();
                        Session.Abandon();

                        Response.Write("ok");
                        return;
                    }
            }
        }
       
    }
    

    /// <summary>
    /// Maps a software id to its three-letter code, e.g. CompuTDS gives "tds"; any software not
    /// listed gives an empty string.
    /// </summary>
    private string swcolname(int swid) {
        string tt = "";
        switch ((CommFunctions.sSoftwares)swid)
        {
            case CommFunctions.sSoftwares.CyraVel:
                tt = "tax"; break;
            case CommFunctions.sSoftwares.CompuTDS:                
                tt = "tds"; break;
            case CommFunctions.sSoftwares.CompuLeager:
                tt = "bal"; break;
            case CommFunctions.sSoftwares.CompuFBT:                
                tt = "fbt"; break;
            case CommFunctions.sSoftwares.CompuService:                
                tt = "srv"; break;
            case CommFunctions.sSoftwares.VAT:
                tt = "vat"; break;
            case CommFunctions.sSoftwares.CompuROC:
                tt = "roc"; break;
            case CommFunctions.sSoftwares.Cma:
                tt = "cma"; break;
            case CommFunctions.sSoftwares.CompuXBRL:
                tt = "aso";
                break;

            case CommFunctions.sSoftwares.CompuPay:
                tt = "pay";
                break;
        }
        return tt;
    }
    /// <summary>
    /// Returns whether the session user may open the software. Users below the level threshold, and
    /// software with no right number, are allowed without a lookup.
    /// </summary>
    private bool SoftwarePermission(int swid)
    {
        bool retVal = true;
        int right_no = -1;
        CalriMex.CoUserSettings cus = new CalriMex.CoUserSettings();
        CalriMex.CoUserSettings.seTtings sCus = new CalriMex.CoUserSettings.seTtings();
        sCus = cus.getUserSetting(Convert.ToInt32(Session["Userid"]));


        // The check applies when TMPL is applicable and UserLavel is above 0, or when UserLavel is
        // above 1 regardless. For example, level 1 with TMPL off skips the check and returns true.
        if ((CalriMex.CoSettings.IsTMPLApplicable && sCus.UserLavel > 0) || sCus.UserLavel > 1)
        {
            // Each listed software maps to a right number for UserPermission.Get, e.g. CompuTDS
            // uses right 1 and CompuPay right 39. A value of -1, and any software not listed,
            // means no right is checked.
            switch ((CommFunctions.sSoftwares)swid)
            {
                case CommFunctions.sSoftwares.CyraVel:
                    right_no = 0; break;
                case CommFunctions.sSoftwares.CompuTDS:
                    right_no = 1; break;
                case CommFunctions.sSoftwares.CompuLeager:
                    right_no = 2; break;
                case CommFunctions.sSoftwares.CompuFBT:
                    right_no = 3; break;
                case CommFunctions.sSoftwares.CompuService:
                    right_no = 4; break;
                case CommFunctions.sSoftwares.VAT:
                    right_no = 5; break;
                case CommFunctions.sSoftwares.CompuROC:
                    right_no = 6; break;
                case CommFunctions.sSoftwares.Cma:
                    right_no = 7; break;
                case CommFunctions.sSoftwares.CompuScheduleIII:
                    right_no = 8; break;
                case CommFunctions.sSoftwares.CompuXBRL:
                    right_no = -1; break;
                case CommFunctions.sSoftwares.CompuPay:
                    right_no = 39; break;
                case CommFunctions.sSoftwares.CompuAir:
                    right_no = 40; break;
                case CommFunctions.sSoftwares.Suggestions:
                    right_no = -1; break;
                case CommFunctions.sSoftwares.Forms:
                    right_no = -1; break;
                case CommFunctions.sSoftwares.DepartmentLetter:
                    right_no = 10; break;
                case CommFunctions.sSoftwares.ClientLetter:
                   right_no = -1; break;
                case CommFunctions.sSoftwares.OfficeAssistance:
                    right_no = -1; break;
                case CommFunctions.sSoftwares.Setup:
                    right_no = -1; break;
                case CommFunctions.sSoftwares.Mail:
                    right_no = 9; break;
               
            }
            if (right_no >= 0) retVal = CalriMex.UserPermission.Get(right_no);
           
        }
        return retVal;

    }

    /// <summary>
    /// Accepts a server certificate only when there are no SSL policy errors.
    /// </summary>
    private static bool ValidateServerCertificate(
        object sender,
        System.Security.Cryptography.X509Certificates.X509Certificate certificate,
        System.Security.Cryptography.X509Certificates.X509Chain chain,
        System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
                
}
