/*
 * Answers small AJAX requests: the numeric Action query value chooses a branch in Page_Load, and
 * that branch writes a flag string, a hand-built or writer-built JSON text, or an XML file
 * transfer straight into the response. Action 1 gathers a status object from the private helpers
 * (limits, setup, licence, SQL path, updates) along with session, GST and node data. Action 4
 * checks access to one code number, while actions 6/61 and 7 report disk space and a dated
 * counter. The branches share state through Session, the Cache entries "cspace" and the per-code
 * keys, and the Application keys whose names start with "c".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using CalriMex;
using SoltaLio;
using ICSharpCode.SharpZipLib.Zip;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CalriMexV2_AjaxV2 : System.Web.UI.Page
{
    /// <summary>
    /// Does nothing when Action is absent, and an Action value with no branch writes an empty
    /// reply. Convert.ToByte throws on non-numeric text or on values above 255, so every action
    /// code, 83 being the highest, must fit in a byte.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off response caching so that each poll from the client reaches the server and gets
        // current flags.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if(Request.Params["Action"] != null)
        {
            byte act = Convert.ToByte(Request.Params["Action"]);
            // The four limit strings are filled only in action 1, by TMPL_Limit; they stay empty
            // when no user limits apply.
            string UserExist = ""; string PartyExist=""; string UserAllowed=""; string PartyAllowed="";
            if (act == 1 )
            {
                TMPL_Limit(out UserExist, out PartyExist, out UserAllowed, out PartyAllowed);
                string UpdateApp = IsUpdateApply();
                string cmsperm = "0"; string pendcmsperm = "0";
                CalriMex.CommFunctions.frontEndFunctions fe = new CalriMex.CommFunctions.frontEndFunctions();
                System.Web.UI.WebControls.HyperLink hlnk = new HyperLink();
                // cmsperm stays "0" unless an update is due and the dealer ID matches in a
                // case-insensitive comparison.
                if (UpdateApp == "1" && CalriMex.CMSSettings.CmsDealerID.ToUpper() == "DTAXSOFT")
                {
                    cmsperm = fe.SetForCMSWindow(hlnk, 7); pendcmsperm = fe.SetForCMSWindow(hlnk, 17);
                }
                // pendcmsperm depends only on the dealer ID, so it is set even when no update is
                // due.
                if (CalriMex.CMSSettings.CmsDealerID.ToUpper() == "DTAXSOFT")
                {
                    pendcmsperm = fe.SetForCMSWindow(hlnk, 17);
                }
                string CIDCheck = "";
                // An empty CIDCheck means the client sent no CompuID, which later sends node
                // detection down the loopback-URL path.
                if (Request.Params["CompuID"] != null && Request.Params["CompuID"].ToString() != "")
                {
                    CIDCheck = Request.Params["CompuID"].ToString();
                }
                StringBuilder sb = new StringBuilder();
                // The writer fills sb, and sb is sent only after the writer is disposed, so the
                // JSON is complete when written. The client reads the properties by name.
                using (Newtonsoft.Json.JsonWriter jw = new Newtonsoft.Json.JsonTextWriter(new StringWriter(sb)))
                {
                    jw.WriteStartObject();
                    jw.WritePropertyName("CORights");
                    // A missing COfficeRights session value throws NullReferenceException, which
                    // is caught so that CORights is written as null and not as an error.
                    try
                        {
                            jw.WriteValue(Session["COfficeRights"].ToString());
                        }
                        catch (Exception)
                        {
                            jw.WriteNull();
                        }
                    jw.WritePropertyName("BillRights");
                    jw.WriteValue(Common.GetRights(15));

                    jw.WritePropertyName("CmsUserID");
                    jw.WriteValue(Common.CmsUserID());
                    jw.WritePropertyName("CmsDomain");
                    jw.WriteValue(CalriMex.CMSSettings.CmsDomain);
                    jw.WritePropertyName("CmsSetup");
                    jw.WriteValue(CmsSetup());
                    jw.WritePropertyName("SwPath");
                    jw.WriteValue(SwPath());
                    jw.WritePropertyName("TMPL_Limit");
                    jw.WriteStartObject();
                        jw.WritePropertyName("UserExist");
                        jw.WriteValue(UserExist);
                        jw.WritePropertyName("PartyExist");
                        jw.WriteValue(PartyExist);
                        jw.WritePropertyName("UserAllowed");
                        jw.WriteValue(UserAllowed);
                        jw.WritePropertyName("PartyAllowed");
                        jw.WriteValue(PartyAllowed);
                    jw.WriteEndObject();
                    jw.WritePropertyName("LicenceKey");
                    jw.WriteValue(LicenceKey());
                    jw.WritePropertyName("SQLWrongPath");
                    jw.WriteValue(SQLWrongPath());
                    jw.WritePropertyName("UpdateSQL");
                    jw.WriteValue(UpdateSQL());
                    jw.WritePropertyName("DownUpApp");
                    jw.WriteValue(UpdateApp);
                    jw.WritePropertyName("PurDeal");
                    jw.WriteValue(cmsperm);
                    jw.WritePropertyName("PendingPayment");
                    jw.WriteValue(pendcmsperm);
                    jw.WritePropertyName("gstinno");

                    // gstinno codes: "1" means no setting row or a null value, "2" means a row
                    // with empty text, and "3" means a number is present and copied into
                    // gstnumber. For example, an infoval of "" gives isgstin "2" with gstnumber
                    // still "1".
                    string isgstin = "1"; string gstnumber = "1";
                    if (CalriMex.CMSSettings.Mast_Info() != null)
                    {
                        var SetDS = CalriMex.CMSSettings.Mast_Info();
                        if (SetDS.Tables.Count > 0 && SetDS.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] foundRows = SetDS.Tables[0].Select("infoname='gstinno'");
                            if (foundRows.Length > 0 && foundRows[0]["infoval"] != null && !DBNull.Value.Equals(foundRows[0]["infoval"]))
                            {
                                if (string.IsNullOrEmpty(foundRows[0]["infoval"].ToString()))
                                {
                                    isgstin = "2";
                                }
                                else
                                {
                                    gstnumber = foundRows[0]["infoval"].ToString();
                                    isgstin = "3";
                                }
                            }
                        }
                    }
                    jw.WriteValue(isgstin);
                    jw.WritePropertyName("gstnumber");
                    jw.WriteValue(gstnumber);

                    jw.WritePropertyName("LogedUserId");
                    // Both session values must exist: a missing key throws here and the request
                    // fails, so the caller must already be logged in.
                    jw.WriteValue(Session["userid"].ToString());
                    jw.WritePropertyName("LogedLevel");
                    jw.WriteValue(Session["userlavel"].ToString());

                    // Compuidstatus "1" marks a recognised node, and Compuno -1 marks the server
                    // itself.
                    string Compuid=""; int Compuno=0; string Compuidstatus="0";
                    if (CIDCheck != "")
                    {
                        // IsAllowedNode fills Compuid and Compuno by ref, and the status becomes
                        // "1" only when it returns true.
                        if (CalriMex.NodePermission.IsAllowedNode(CIDCheck, ref Compuid, ref Compuno))
                        {
                            Compuidstatus = "1";
                        }
                    }
                    else
                    {
                        // AbsoluteUri is emitted only in this branch, that is, when no CompuID was
                        // sent.
                        jw.WritePropertyName("AbsoluteUri");
                        jw.WriteValue(Request.Url.AbsoluteUri);
                        
                        if (Request.Url.AbsoluteUri.ToLower().Contains("/127.0.0.1/") || Request.Url.AbsoluteUri.ToLower().Contains("/127.0.0.1:") ||
                            Request.Url.AbsoluteUri.ToLower().Contains("/localhost/") || Request.Url.AbsoluteUri.ToLower().Contains("/localhost:"))
                        {
                            Compuno = -1;
                            Compuidstatus = "1";
                        }
                    }

                    string CompuWeb = "NO";
                    // CompuWeb becomes "YES" only when the client address is not a private IP,
                    // marking access from outside the local network.
                    if (!CalriMex.Licence.Licence.IsPrivateIP(CalriMex.UserPermission.RemoteAddress))
                    {
                        CompuWeb = "YES";
                    }

                    jw.WritePropertyName("CompuWebCase");
                    jw.WriteValue(CompuWeb);
                    jw.WritePropertyName("ActiveNodes");
                    jw.WriteValue(CalriMex.NodePermission.ActiveNodes);
                    jw.WritePropertyName("AllowedNodes");
                    jw.WriteValue(CalriMex.NodePermission.AllowedNodes);
                    jw.WritePropertyName("TotalNodes");
                    jw.WriteValue(CalriMex.NodePermission.EntryNodes);
                    jw.WritePropertyName("CompuId");
                    jw.WriteValue(Compuid);
                    jw.WritePropertyName("CompuNo");
                    string CompuTitle = "";
                    // A negative Compuno, which only the loopback branch sets, gives "SERVER" and
                    // a title that starts with 0. Otherwise, Compuno 3 with 5 active, 10 allowed
                    // and 12 entry nodes gives CompuNo "3/5/10" and CompuTitle "3/5/10/12".
                    if (Compuno < 0)
                    {
                        jw.WriteValue("SERVER");
                        CompuTitle = "0/" + CalriMex.NodePermission.ActiveNodes.ToString() + "/" + CalriMex.NodePermission.AllowedNodes + "/" + CalriMex.NodePermission.EntryNodes;
                    }
                    else
                    {
                        jw.WriteValue(Compuno + "/" + CalriMex.NodePermission.ActiveNodes.ToString() + "/" + CalriMex.NodePermission.AllowedNodes);
                        CompuTitle = Compuno + "/" + CalriMex.NodePermission.ActiveNodes.ToString() + "/" + CalriMex.NodePermission.AllowedNodes + "/" + CalriMex.NodePermission.EntryNodes;
                    }
                    jw.WritePropertyName("CompuTitle");
                    jw.WriteValue(CompuTitle);

                    jw.WritePropertyName("ValCompuId");
                    jw.WriteValue(Compuidstatus);
                    jw.WriteEndObject();
                }
                Response.Write(sb.ToString());
            }
            else if (act == 2)
            {
                // Writes "1" only when both critical-update files are present.
                Response.Write(CriticalUpdate());
            }
            else if (act == 3)
            {
                string LicenceDetails = "";
                string myData = "";
                // Loads the licence into session when it is empty so that later licence reads have
                // data.
                if (string.IsNullOrEmpty(UserPermission.UsLicAppVar))
                {
                    UserPermission.SetLicenceInSession();
                }
                myData = UserPermission.UsLicAppVar.ToString();
                myData = new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(myData);
                // The JSON here is built by concatenation. N, U, Y and E are written unquoted, so
                // those columns must hold numeric text, while X, L and D are written as quoted
                // strings.
                LicenceDetails = "{\"Lic\":{ ";
                DataTable SwDs = UserPermission.getInstalledSwYear();
                if (SwDs != null)
                {
                    // An empty table makes the code reset the licence state, store it again and
                    // re-read the table once, so a stale or empty session copy is rebuilt.
                    if (SwDs.Rows.Count <= 0)
                    {
                        UserPermission.UsLicAppVar = null;
                        UserPermission.SetLicence = true;
                        UserPermission.SetLicenceInstalled = true;
                        UserPermission.SetLicenceInSession();
                        SwDs = UserPermission.getInstalledSwYear();
                    }
                    foreach (DataRow dr in SwDs.Rows)
                    {
                        LicenceDetails = LicenceDetails + "\"" + dr["SoftwareId"].ToString() + "\":{\"N\":" + dr["NetWorkType"].ToString() + ",\"U\":" + dr["UserAllowed"].ToString() + ",\"Y\":" + dr["SoftwareYear"].ToString() + ",\"E\":" + dr["Edition"].ToString() + ",\"X\":\"" + dr["ExtraInfo"].ToString() + "\",\"L\":\"" + dr["LType"].ToString() + "\",\"D\":\"" + dr["LDays"].ToString() + "\"} ,";
                    }
                    // Drops the last character. With rows, that is the trailing comma after "} ";
                    // with no rows, it is the space after "{\"Lic\":{". Either way the object
                    // closes validly on the next concatenation.
                    LicenceDetails = LicenceDetails.Substring(0, LicenceDetails.Length - 1);
                }
                string SwStatus = UserPermission.GetSwStatusString();
                string SwStatusYears = UserPermission.GetSwStatusStringYear();
                // Closes the Lic object, adds BW and BWYEAR as quoted strings, then closes the
                // outer object.
                LicenceDetails = LicenceDetails + " }";
                LicenceDetails = LicenceDetails + " ,\"BW\":\"" + SwStatus +"\"";
                LicenceDetails = LicenceDetails + " ,\"BWYEAR\":\"" + SwStatusYears + "\"";
                LicenceDetails = LicenceDetails + " }";

                Response.Write(LicenceDetails);
            }
            else if (act == 4)
            {
                // CodeNo must be present in the request: a missing value throws on ToString, and
                // an empty one produces no reply.
                if (!string.IsNullOrEmpty(Request.Params["CodeNo"].ToString()))
                {
                    string swid = Request.Params["swId"].ToString();
                    string codeno = Request.Params["CodeNo"].ToString();
                    string Exists = "0"; byte restrict = 0; byte alreadyopen = 0; byte contactflg = 0; byte pwdflg = 0; string paswd = ""; string paswdhint = ""; string Perm = "0";

                    // The CheckCode query marks the code as restricted when it returns any row,
                    // and that row's "statu" column becomes ST in the reply.
                    Database db = Common.GetDatabaseConnection();
                    System.Data.Common.DbCommand dc = db.GetStoredProcCommand("UspIndividual");
                    db.AddInParameter(dc, "@QryType", DbType.String, "CheckCode");
                    db.AddInParameter(dc, "@CodeNo", DbType.String, codeno);
                    db.AddInParameter(dc, "@UserId", DbType.String, HttpContext.Current.Session["UserId"].ToString());
                    DataSet CodeAccessDS = CalriMex.PrideDorDb.ExecuteDataSet(db, dc);
                    if (CodeAccessDS.Tables.Count > 0 && CodeAccessDS.Tables[0].Rows.Count > 0)
                    {
                        restrict = 1;
                    }
                    // Only requests from the ribbon check the user's party list for the code; all
                    // other callers get permission "1".
                    if (Request.Params["rqfrom"] == "ribbon")
                    {
                        CalriMex.CommFunctions.dataConnSQL dco = new CalriMex.CommFunctions.dataConnSQL();
                        DataSet pds = dco.FillDataset("Uspselectparty", "@SoftwareName~@GroupCode~@IsOnline~@UserId~@tmplapp~@OutSide~@Apk", "Master", "All", 1, HttpContext.Current.Session["UserId"].ToString(), CoSettings.IsTMPLApplicable, 0, 1);
                        if (pds != null && pds.Tables.Count > 0)
                        {
                            DataView dvw = pds.Tables[0].DefaultView;
                            // Single quotes are doubled for DataView filter syntax, so a code of
                            // O'N becomes the filter CodeNo='O''N'.
                            dvw.RowFilter = "CodeNo='" + codeno.Replace("'", "''") + "'";
                            if (dvw.Count > 0)
                                Perm = "1";
                            else
                                Perm = "0";
                        }
                        else
                        {
                            Perm = "0";
                        }
                    }
                    else
                    {
                        Perm = "1";
                    }
                    if (restrict == 1)
                    {
                        Exists = CodeAccessDS.Tables[0].Rows[0]["statu"].ToString();
                    }
                    
                    // code for already opened by self
                    string mkey = swid + "-" + codeno;
                    // UsSwCodeKey holds the session's previous "swid-codeno" key. When it differs
                    // from the current key, that old Cache entry is removed, so the session's
                    // earlier code no longer counts as open.
                    string cmkey;
                    if (HttpContext.Current.Session["UsSwCodeKey"] != null)
                    {
                        cmkey = HttpContext.Current.Session["UsSwCodeKey"].ToString();
                        if (cmkey != mkey)
                        {
                            HttpContext.Current.Cache.Remove(cmkey);
                        }
                    }
                    // A non-empty Cache value under the current key sets AO to 1, meaning the code
                    // is already open.
                    string cacheItem = (string)HttpContext.Current.Cache[mkey];
                    if (cacheItem != null && cacheItem != string.Empty)
                    {
                        alreadyopen=1;
                    }

                    // Logging failures, including a swid that does not parse as Int16, are
                    // swallowed so that the access reply is still written.
                    try
                    {
                        UserPermission.AddCodeAccessLog(1, Convert.ToInt16(swid), codeno);
                    }
                    catch
                    {
                    }

                    // Query type 2 returns the contact warning in its first table and the Belvanex
                    // value and hint in its second table.
                    System.Data.Common.DbCommand dcx = db.GetStoredProcCommand("usp_co_sw_switchboard_detail");
                    db.AddInParameter(dcx, "@QryType", DbType.Int16, 2);
                    db.AddInParameter(dcx, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
                    db.AddInParameter(dcx, "@CodeNo", DbType.String, codeno);
                    DataSet cds = CalriMex.PrideDorDb.ExecuteDataSet(db, dcx);
                    if (cds != null && cds.Tables.Count > 0)
                    {
                        if (cds.Tables[0].Rows.Count > 0 && cds.Tables[0].Rows[0]["WarnContact"] != null && Convert.ToBoolean(cds.Tables[0].Rows[0]["WarnContact"]))
                        {
                            contactflg = 1;
                        }
                        if (cds.Tables.Count > 1 && cds.Tables[1].Rows.Count > 0)
                        {
                            if (cds.Tables[1].Rows[0]["Belvanex"].ToString() != "")
                            {
                                pwdflg = 1;
                                // Only the MD5 hash of the decrypted Belvanex value is sent, as
                                // PHS, so the client compares hashes.
                                paswd = Common.GetMD5Hash(CalriMex.Function.QueryStringEncryption.DecryptQueryString(cds.Tables[1].Rows[0]["Belvanex"].ToString()));
                            }
                            if (cds.Tables[1].Rows[0]["BelvanexHint"].ToString() != "")
                            {
                                // The hint is encoded for JavaScript so that quotes or backslashes
                                // cannot break the JSON string it is placed in.
                                paswdhint = HttpUtility.JavaScriptStringEncode(cds.Tables[1].Rows[0]["BelvanexHint"].ToString());
                            }
                        }
                    }

                    // Keys: PA = Belvanex flag, PHS = hash, PHI = hint, WC = contact warning, AO =
                    // already open, PR = permission, EX = restricted, ST = status text. The byte
                    // flags appear unquoted as 0 or 1.
                    string FResult = "{\"CodeSelect\":{\"PA\":" + pwdflg + ",\"PHS\":\"" + paswd + "\",\"PHI\":\"" + paswdhint + "\",\"WC\":" + contactflg + ",\"AO\":" + alreadyopen + ",\"PR\":" + Perm + ",\"EX\":" + restrict + ",\"ST\":\"" + Exists + "\"}}";
                    Response.Write(FResult);
                }
            }
            else if (act == 5)
            {
                // setValues runs before the transfer. The L file is served when it exists and the
                // X file otherwise, and Server.Transfer ends this page's processing.
                CalriMex.CommFunctions.CoDisplaySetting.setValues();
                if(File.Exists(Server.MapPath("~/Master/sysfiles/CoDisplayL.xml")))
                    Server.Transfer("~/Master/sysfiles/CoDisplayL.xml");
                else
                    Server.Transfer("~/Master/sysfiles/CoDisplayX.xml");
            }
            else if (act == 6 || act == 61)
            {
                // CheckDriveSpace ends the response itself, and the return keeps any code after
                // the if chain from running.
                CheckDriveSpace(act);
                return;
            }
            else if (act == 7)
            {
                CheckCoCounter();
            }
            else if (act == 81)
            {
                // Replies use "code~message": R10 when no CMS user ID is set, R09 when the web
                // service call throws, and otherwise the service's own text.
                string retval = "R10~CMSSetup Not Available";
                if (CalriMex.CMSSettings.CmsUserId != "")
                {
                    string post = "UserId=" + CalriMex.CMSSettings.CmsUserId + "&Belvanex=" + CalriMex.CMSSettings.CmsPassword + "&GstNo=getGstNo";
                    string methodname = "UpdateGSTNo";
                    string wsurl = "http://192.168.1.37/cms/Webservice.asmx";
                    wsurl = CalriMex.CMSSettings.CmsWebPath;
                    wsurl = "http://licence.example/webservice.asmx";
                    try
                    {
                        retval = CalriMex.CoSettings.sendWebServiceRequest(wsurl, methodname, post);
                    }
                    catch (Exception)
                    {
                        retval = "R09~Error in Retriving Data from Web";
                    }
                }
                Response.Clear();
                Response.Write(retval);
                Response.End();
            }
            else if (act == 82)
            {
                // Replies use the "code~~message" form, with R10 (no CMS user), R02 (GSTIN
                // rejected) and R09 (service error).
                string retval = "R10~~CMSSetup Not Available";
                if (CalriMex.CMSSettings.CmsUserId != "")
                {
                    string post = "UserId=" + CalriMex.CMSSettings.CmsUserId + "&Belvanex=" + CalriMex.CMSSettings.CmsPassword + "&GstNo=" + Request.QueryString["gstinNo"];
                    string methodname = "UpdateGSTNo";
                    string wsurl = "http://192.168.1.37/cms/Webservice.asmx";
                    wsurl = CalriMex.CMSSettings.CmsWebPath;
                    // The configured CMS path is kept only when IsLocalDebug is set; otherwise the
                    // fixed service address is used.
                    if (!CalriMex.CoSettings.IsLocalDebug)
                    {
                        wsurl = "http://licence.example/webservice.asmx";
                    }
                    string gstno = Request.QueryString["gstinNo"];
                    // A GSTIN passes when it is exactly 15 characters or the literal "NOT
                    // REGISTERED". "ABC" gives R02, and a missing gstinNo parameter throws on
                    // Length.
                    if (gstno.Length != 15 && gstno != "NOT REGISTERED")
                    {
                        retval = "R02~~Invalid GSTIN No.";
                    }
                    else
                    {
                        // gstin.txt is written before the web call, so the file holds the new
                        // number even if the call then fails.
                        File.WriteAllText(Server.MapPath("gstin.txt"), gstno);
                        try
                        {
                            retval = CalriMex.CoSettings.sendWebServiceRequest(wsurl, methodname, post);
                            // Success is detected by a case-insensitive "successf" substring. Only
                            // then is the number saved with QType 101 and Mast_Info(true) called,
                            // which is the source action 1 reads gstinno from.
                            if (retval.ToLower().Contains("successf"))
                            {
                                CalriMex.CommFunctions.dataConnSQL dcs = new CalriMex.CommFunctions.dataConnSQL();
                                dcs.ExecNonQry("uspmast_info", "@infoName~@infoval~@QType", "gstinno", gstno, 101);
                                CalriMex.CMSSettings.Mast_Info(true);
                            }
                        }
                        catch (Exception)
                        {
                            retval = "R09~~Error in Retriving Data from Web";
                        }
                    }
                }
                Response.Clear();
                Response.Write(retval);
                Response.End();
            }
            else if (act == 83)
            {
                // The assembly is loaded only to find its file path. Its last write time is
                // compared with a fixed cutoff, giving "Y" when the file is at or after the cutoff
                // and "N" when it is older. The cutoff text is parsed with the current culture.
                System.Reflection.Assembly Asmembly = System.Reflection.Assembly.LoadFile(Server.MapPath("~/bin/ITRXml.dll"));
                FileInfo fi = new System.IO.FileInfo(Asmembly.Location);
                DateTime Filedt = fi.LastWriteTime;
                Response.Clear();
                if(Filedt<Convert.ToDateTime("04-Mar-2020"))
                    Response.Write("N");
                else
                    Response.Write("Y");
                Response.End();
            }

        }

    }

    /// <summary>
    /// Builds the counter reply once per calendar day and keeps it in Application["cJson"], keyed
    /// by the "dd-MMM-yyyy" date string. The XML file is scanned only while Application["cSet"] is
    /// null, so it is read once per application lifetime. The last row whose start and end dates
    /// include today is stored in Application["cDro"]. That DataRow is shared by all requests, and
    /// its table gains working columns.
    /// </summary>
    private void CheckCoCounter()
    {
        StringBuilder SB = new StringBuilder();
        if (Application["cJson"] != null && DateTime.Now.ToString("dd-MMM-yyyy").Equals(Application["cJsonDate"]))
        {
            SB.Append(Application["cJson"].ToString());
        }
        else
        {
            string retval = "";
            if (Application["cSet"] == null)
            {
                // cSet is set to "NO" before scanning, so a missing, unreadable or inactive file
                // is never scanned again and later days reply with the "NOT" status.
                Application["cSet"] = "NO";
                DataSet ds = new DataSet();
                if (File.Exists(Server.MapPath("~/Master/Sysfiles/coCounter.xml")))
                {
                    try
                    {
                        ds.ReadXml(Server.MapPath("~/Master/Sysfiles/coCounter.xml"));
                    }
                    catch
                    {
                    }
                }
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The loop does not break, so when several rows are active today the last one
                    // wins.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DateTime Fromdt = Convert.ToDateTime(dr["cStartDate"]);
                        if (Fromdt.Date <= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy")))
                        {
                            DateTime Todt = Convert.ToDateTime(dr["cEndDate"]);
                            if (Todt.Date >= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy")))
                            {
                                Application["cDro"] = dr;
                                Application["cSet"] = "YES";
                            }
                        }
                    }
                }
            }
            if (Application["cSet"] == "YES")
            {
                DataRow dr = (DataRow)Application["cDro"];
                dr.Table.TableName = "TData";
                // The table is shared through Application, so adding columns is done under a lock
                // on it, and each column is added only once.
                lock (dr.Table)
                {
                    if (!dr.Table.Columns.Contains("sImgName"))
                        dr.Table.Columns.Add("sImgName");
                    if (!dr.Table.Columns.Contains("iDays"))
                        dr.Table.Columns.Add("iDays", typeof(int));
                    if (!dr.Table.Columns.Contains("cStatus"))
                        dr.Table.Columns.Add("cStatus");
                }
                DateTime Fromdt = Convert.ToDateTime(dr["cStartDate"]);
                DateTime Todt = Convert.ToDateTime(dr["cEndDate"]);
                DateTime CrtDt = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                int sType = Convert.ToInt16(dr["cType"]);
                string sImgName = dr["cImage"].ToString();
                string sImgExt = dr["cImageExt"].ToString();

                // iDays counts the days left, including today. With the end two days after today,
                // ts.Days is 2 and iDays is 3.
                if (CrtDt >= Fromdt && CrtDt <= Todt)
                {
                    TimeSpan ts;
                    ts = Todt - CrtDt;
                    int iDays = ts.Days + 1;

                    string sImg = sImgName;
                    // Type 1 inserts the day count into the image name: with name "banner" and
                    // extension ".png", the result is "banner3.png" when 3 days are left. Type 2
                    // uses name plus extension, and any other type keeps the bare name.
                    if (sType == 1)
                    {
                        sImg = sImgName + iDays.ToString() + sImgExt;
                    }
                    else if (sType == 2)
                    {
                        sImg = sImgName + sImgExt;
                    }
                    dr["sImgName"] = sImg;
                    dr["iDays"] = iDays;
                    dr["cStatus"] = "YES";
                    Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                    System.IO.StringWriter jsonWriter = new StringWriter();
                    // The whole table is serialized, which includes every row the XML file
                    // produced and not only the active one. The result is prefixed with "TData=".
                    serializer.Serialize(jsonWriter, dr.Table);
                    retval = "TData=" + jsonWriter.ToString();
                }
            }
            // When no row covers today, the fallback reports cStatus "NOT".
            if (string.IsNullOrEmpty(retval))
            {
                retval = "TData=[{\"cStatus\":\"NOT\"}]";
            }
            // The reply, including the "NOT" fallback, is kept until the date string changes.
            Application["cJson"] = retval;
            Application["cJsonDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
            SB.Append(retval);
        }
        Response.Clear();
        Response.Write(SB.ToString());
        Response.End();
    }

    /// <summary>
    /// Returns free space in whole gigabytes; the integer divisions truncate, so 1.9 GB comes out
    /// as 1.
    /// </summary>
    private long getFreeDriveSpace(string DriveStr)
    {
        System.IO.DriveInfo DiscInfo ;
        DiscInfo= new System.IO.DriveInfo(DriveStr);
        long  FS;
        FS = DiscInfo.AvailableFreeSpace;
        // Because of truncation, the caller's test of <= 1 fires when less than 2 GB is free.
        long FSinGBs = FS / 1024 / 1024 / 1024 ;
	    return FSinGBs ;
    }

    /// <summary>
    /// Reports "LOW~message" or "NOR~" for the application drive and the system drive. The result
    /// is cached as "cspace" with a one-minute sliding expiry. Action 61 forces a fresh check;
    /// action 6 reuses the cached result when one is present.
    /// </summary>
    private void CheckDriveSpace(int act)
    {
        bool chk = false;
        if (act == 61)
        {
            chk = true;
        }
        string retdata="";
        if (Cache["cspace"] == null)
        {
            chk = true;
        }

        try
        {
            if (chk)
            {
                if (Cache["cspace"] != null)
                {
                    Cache.Remove("cspace");
                }

                // The first two characters of the path give the drive, so "D:\app\" becomes "D:".
                string appDrive = Server.MapPath("~/").Substring(0, 2);
                string systemDrive = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System).Substring(0, 2);
                retdata = "";
                if (getFreeDriveSpace(appDrive) <= 1)
                {
                    retdata = "Low Disc Space on " + appDrive + " (Software Drive)";
                }
                // Both drives are tested separately. When both are low, the two messages are
                // joined with <br/>, and when the application and system drive are the same, it is
                // reported twice.
                if (getFreeDriveSpace(systemDrive) <= 1)
                {
                    if (retdata != "")
                    {
                        retdata = retdata + "<br/>";
                    }
                    retdata = retdata + "Low Disc Space on " + systemDrive + " (System Drive)";
                }

                if (retdata != "")
                {
                    retdata = "LOW~" + retdata + "<br/><br/>Please clean for smooth running of Software.";
                }
                else
                {
                    retdata = "NOR~" + retdata;
                }
                Cache.Add("cspace", retdata, null, System.DateTime.MaxValue, new System.TimeSpan(0, 1, 0), System.Web.Caching.CacheItemPriority.Normal, null);
            }
        }
        catch (Exception)
        {
            // Any failure while measuring reports "NOR~", so an error never shows a low-space
            // warning.
            retdata = "NOR~";
        }
        // A cached "cspace" value, either just stored or left from an earlier call, takes
        // precedence over retdata.
        retdata = Cache["cspace"] != null ? Cache["cspace"].ToString() : retdata;
        Response.Clear();
        Response.Write(retdata);
        Response.End();
    }

    /// <summary>
    /// Returns "0" only when the CMS user ID, Belvanex, email and phone fields are non-blank and
    /// webupdateday has a value; otherwise it returns "1". When webupdateday is zero or less, it is
    /// set to 1 in the database and WebUpdate.xml is rewritten.
    /// </summary>
    private string CmsSetup()
    {
        string sval = "1";
        Database db = Common.GetDatabaseConnection();
        DataSet Mast_Setup = CalriMex.CMSSettings.Mast_Setup();
        if (Mast_Setup != null && Mast_Setup.Tables.Count > 0 && Mast_Setup.Tables[0].Rows.Count > 0)
        {
            DataRow dro = Mast_Setup.Tables[0].Rows[0];
            if (dro["cmsUserId"] != null && dro["cmsUserId"].ToString().Trim() != "" && dro["cmsBelvanex"] != null && dro["cmsBelvanex"].ToString().Trim() != "" && dro["cmsEmail"] != null && dro["cmsEmail"].ToString().Trim() != "" && dro["cmscPhone"] != null && dro["cmscPhone"].ToString().Trim() != "")
            {
                if (dro["webupdateday"] != null && dro["webupdateday"].ToString().Trim() != "")
                {
                    sval = "0";
                }
                if (sval == "0" && Convert.ToInt16(dro["webupdateday"]) <= 0)
                {
                    System.Data.Common.DbCommand dc = db.GetStoredProcCommand("uspMast_Setup");
                    db.AddInParameter(dc, "@QType", DbType.Int32, 8);
                    db.AddInParameter(dc, "@webupdateday", DbType.Int32, 1);
                    db.ExecuteNonQuery(dc);
                    WriteXMLFile();
                }
            }
        }
        return sval;
    }

    /// <summary>
    /// Rebuilds WebUpdate.xml from the setup row. The proxy value is kept from the existing file
    /// and defaults to "0", and the Belvanex value is stored as Base64.
    /// </summary>
    private void WriteXMLFile()
    {
        string path = Server.MapPath("~/WebUpdate.xml");
        string strval = "";
        string cmsUser = ""; string cmsBelvanex = ""; string cmsEmail = ""; string cmsProxy = "0"; string webupdateday = "";
        Database db = Common.GetDatabaseConnection();
        DataSet Mast_Setup = CalriMex.CMSSettings.Mast_Setup();

        if (Mast_Setup != null && Mast_Setup.Tables.Count > 0 && Mast_Setup.Tables[0].Rows.Count > 0)
        {
            DataRow dr = Mast_Setup.Tables[0].Rows[0];
            if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
            {
                cmsUser = dr["cmsUserId"].ToString();
            }
            if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
            {
                cmsBelvanex = dr["cmsBelvanex"].ToString();
            }
            if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
            {
                cmsEmail = dr["cmsEmail"].ToString();
            }
            if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
            {
                webupdateday = dr["webupdateday"].ToString();
            }
        }


        System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
        if (System.IO.File.Exists(path))
        {
            try
            {
                xdoc.Load(path);
                bool found = true;
                int t = 0;
                // ChildNodes[1] is read as the root, which requires the file to open with an XML
                // declaration. If a child named "proxy" appears more than once, the last one wins,
                // and any load or index error leaves the proxy at "0".
                while (found)
                {
                    if (xdoc.ChildNodes[1].ChildNodes.Count > t)
                    {
                        if (xdoc.ChildNodes[1].ChildNodes[t].LocalName == "proxy")
                        {
                            cmsProxy = xdoc.ChildNodes[1].ChildNodes[t].InnerText.ToString();
                        }

                        t = t + 1;
                    }
                    else
                    {
                        found = false;
                    }
                }
            }
            catch
            {
            } 
        }

        // Trims the value, converts it to bytes with the system default encoding and stores it as
        // Base64 rather than as plain text.
        byte[] encbuff = System.Text.Encoding.Default.GetBytes(cmsBelvanex.Trim());
        cmsBelvanex = Convert.ToBase64String(encbuff);
        // User, email and proxy are escaped for XML. The Base64 text needs no escaping, and the
        // frequency comes straight from the setup row.
        strval = String.Format("<?xml version=\"1.0\"?>" +
                   "<parameters>" +
                     "<user>{0}</user>" +
                     "<password>{1}</password>" +
                     "<email>{2}</email>" +
                     "<proxy>{3}</proxy>" +
                     "<frequency>{4}</frequency>" +
                   "</parameters>", System.Security.SecurityElement.Escape(cmsUser), cmsBelvanex, System.Security.SecurityElement.Escape(cmsEmail), System.Security.SecurityElement.Escape(cmsProxy), webupdateday);
        // The StreamWriter overwrites the whole file with the new XML.
        StreamWriter sw = new StreamWriter(path);
        sw.Write(strval);
        sw.Close();
    }

    /// <summary>
    /// Returns the physical folder of the application root, which action 1 sends as SwPath.
    /// </summary>
    private string SwPath()
    {
        return Server.MapPath("~/");
    }

    /// <summary>
    /// The four limits stay empty unless user limits are applicable and the user's level is above
    /// zero. A missing Userid session value converts to 0 and is not skipped, because only DBNull
    /// is excluded.
    /// </summary>
    private void TMPL_Limit(out string UserExist, out string PartyExist, out string UserAllowed, out string PartyAllowed)
    {
        UserExist = ""; PartyExist = ""; UserAllowed = ""; PartyAllowed = "";
        if (!DBNull.Value.Equals(Session["Userid"]))
        {
            int uId = Convert.ToInt32(Session["Userid"]);
            CoUserSettings USet=new CoUserSettings();
            CoUserSettings.seTtings seTt=new CoUserSettings.seTtings();
            seTt = USet.getUserSetting(uId);
            if (CoSettings.IsTMPLApplicable && seTt.UserLavel > 0)
            {
                UserLimits ULimit;
                ULimit = new UserLimits(uId);
                UserExist = ULimit.UserExist.ToString(); 
                PartyExist = ULimit.ClientsExist.ToString();
                UserAllowed = ULimit.UserAllowed.ToString(); 
                PartyAllowed = ULimit.ClientsAllowed.ToString();
            }
        }
    }

    /// <summary>
    /// Stores the licence in session again on every call, then returns "1" when the licence link
    /// should be shown.
    /// </summary>
    private string LicenceKey()
    {
        string Ret = "0";
        UserPermission.SetLicenceInSession();
        if (UserPermission.ShowLicenceLink())
        {
            Ret = "1";
        }
        return Ret;
    }

    /// <summary>
    /// The path check must run first, because IsWrongPath holds the result of the last check.
    /// </summary>
    private string SQLWrongPath()
    {
        string Ret = "0";
        DBConnect.CheqkReportSQLPath();
        if (DBConnect.IsWrongPath)
        {
            Ret = "1";
        }
        return Ret;
    }

    /// <summary>
    /// "0" means CoDown.exe is missing, the SQL version is 10 or higher, or no action file exists.
    /// "1" means an action file exists with neither marker present. "2" means a completed marker
    /// exists, which overrides "1". A pending marker alone gives "0".
    /// </summary>
    private string UpdateSQL()
    {
        string upd = "0";
        if (!File.Exists(Server.MapPath("~/CoDown.exe")))
        {
            return upd;
        }
        // A missing G_SQLVersion converts to 0, which counts as below 10.
        if (Convert.ToInt16(HttpContext.Current.Application["G_SQLVersion"]) < 10)
        {
            if (File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml")) || File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml")))
            {
                if (!File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_pending")) && !File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_completed")) && !File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_pending")) && !File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_completed")))
                {
                    upd = "1";
                }
                if (File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_completed")) || File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_completed")))
                {
                    upd = "2";
                }
            } 
        }
        return upd;
    }

    /// <summary>
    /// Returns "1" only when both the downloaded update archive and the critical flag file exist.
    /// </summary>
    private string CriticalUpdate()
    {
        string upd = "0";
        if (File.Exists(Server.MapPath("~/DownloadedUpdates.zip")) && File.Exists(Server.MapPath("~/CriticalUpdate.flg")))
        {
            upd = "1";
        }
        return upd;
    }

    /// <summary>
    /// Returns "1" at the first installed software whose year is older than the year that
    /// UpdatedYear gives for its ID, which is cast to the sSoftwares enum. With no rows or no older
    /// year, the result is "0".
    /// </summary>
    private string IsUpdateApply()
    {
        string ret = "0";
        DataTable SwDs = UserPermission.getInstalledSwYear();

        foreach (DataRow Swdr in SwDs.Rows)
        {
            if (Convert.ToInt16(Swdr["SoftwareYear"]) < UserPermission.UpdatedYear((CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(Swdr["SoftwareId"])))
            {
                ret = "1";
                break;
            }
        }
        return ret;
    }
}
