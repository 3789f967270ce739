/*
 * Serves a software-information page, and before it a set of query-string commands that each write
 * a bare reply and end the request. Page_Load tests the flags in a fixed order: rqtype, getie,
 * chrometool, setjava, getjava, getadobe, getad, gettv, getawdare. The first flag that matches
 * runs and calls Response.End, so the grid code at the bottom runs only when no flag matches. Most
 * commands answer with a file body as base64 or with ERR: text, and downloaded helper executables
 * are cached under the site root. Java version reports are kept in the caller's session and in an
 * application-wide collection keyed by CompuID, so setjava and getjava share state across
 * sessions.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Web.SessionState;
using CalriMex;
using CalriMex.CommFunctions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Needs session state because the Java commands read and write Session["JavaVer"].
/// </summary>
public class CalriMexV2_SwInfo : System.Web.UI.Page, IRequiresSessionState
{
    protected Label lblSwInstalled;
    protected GridView GvSwInfo;
    protected LinkButton LinkButton1;
    protected LinkButton lnkInstallAuthKey;
    protected LinkButton lnkInstallLicKey;
    protected HtmlForm form1;
    /// <summary>
    /// Assigned in Page_Load only on the page-rendering path. createTableSw calls frn.FQSDecrypt,
    /// so it must run after that assignment.
    /// </summary>
    frontEndFunctions frn;
    
    
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // Returns the CMS settings as one JSON object with every value lowercased; the amount due
        // is turned into text first.
        if (Request.QueryString.Count > 0 && Request.QueryString["rqtype"] != null && Request.QueryString["rqtype"] == "cmsdetail")
        {
            JObject jsonObj = new JObject();
            jsonObj.Add(new JProperty("cmsuserid", CMSSettings.CmsUserId.ToLower()));
            jsonObj.Add(new JProperty("cmsemail", CMSSettings.CmsEmail.ToLower()));
            jsonObj.Add(new JProperty("cmsphone", CMSSettings.CmsPhone.ToLower()));
            jsonObj.Add(new JProperty("cmsmobile", CMSSettings.CmsMobile.ToLower()));
            jsonObj.Add(new JProperty("cmsdomain", CMSSettings.CmsDomain.ToLower()));
            jsonObj.Add(new JProperty("cmsdealerid", CMSSettings.CmsDealerID.ToLower()));
            jsonObj.Add(new JProperty("cmsamountdue", CMSSettings.CmsAmountDue.ToString().ToLower()));
            jsonObj.Add(new JProperty("cmswebpath", CMSSettings.CmsWebPath.ToLower()));
            // Clear drops any buffered output so the reply holds only this text. Response.End then
            // stops the page, which skips the grid binding below; every command follows this
            // pattern.
            Response.Clear();
            Response.Write(jsonObj.ToString());
            Response.End();
        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getie"] != null && Request.QueryString["getie"] == "yes")
        {
            // Path of the settings executable that both getie and getjava=yes send back.
            string sFile = Server.MapPath("~/IESettings.exe");
            string sRes;
            try
            {
                // With down=yes the file is sent as an attachment instead of as base64 text. The
                // part of the file parameter after the first '~' is base64-encoded into the
                // suggested name, so file=a~PC01 gives ieset#UEMwMQ==#.exe. A value without '~'
                // throws inside the try and is answered with ERR: and the exception message.
                if (Request.QueryString["down"] == "yes" && System.IO.File.Exists(sFile))
                {
                    string fileName = "";
                    fileName = Request.QueryString["file"];
                    fileName = fileName.Split('~')[1].ToString();
                    fileName = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(fileName));
                    Response.Clear();
                    Response.AddHeader("Content-Disposition", "attachment; filename=\"ieset#" + fileName + "#.exe\"");
                    Response.WriteFile(sFile);
                    Response.End();
                }
                // Otherwise the whole executable goes back as one base64 string, and the caller
                // gets ERR:-prefixed text when the file is absent or cannot be read.
                if (System.IO.File.Exists(sFile))
                {
                    sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(sFile));
                }
                else
                {
                    sRes = "ERR:File Not Exist";
                }
            }
            catch (Exception ex)
            { 
                sRes = "ERR:" + ex.Message;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();
        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["chrometool"] != null && Request.QueryString["chrometool"] == "yes")
        {
            // The setup executable is opened as a zip archive, and only the named entry is sent as
            // raw bytes.
            string setup = Server.MapPath("~/CoChromeTool/CoChromeTool_Setup.exe");
            if (System.IO.File.Exists(setup))
            {
                byte[] Resbyte = UnZipSingleFile(setup,"CalriMexOnlineTool.exe");
                // UnZipSingleFile returns an empty array on any failure, so a zero length falls
                // through to the NA reply.
                if (Resbyte.Length > 0)
                {
                    Response.Clear();
                    Response.BinaryWrite(Resbyte);
                    Response.End();
                }
            }
            Response.Clear();
            Response.Write("NA");
            Response.End();
        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["setjava"] != null && Request.QueryString["setjava"] == "yes")
        {
            // Records the version the client reports in sRes in two places. One is this session;
            // the other is the application-wide collection under CompuID, where a later getjava
            // from another session can find it.
            Session["JavaVer"] = Request.QueryString["sRes"];
            string Compu = Request.QueryString["CompuID"];
            NameValueCollection nvcAdd = new NameValueCollection();
            // Application holds the collection by reference, so writing it back below changes
            // state only the first time, when a new collection is stored.
            if (Application["JavaCollection"] != null)
            {
                nvcAdd = (NameValueCollection)Application["JavaCollection"];
            }
            nvcAdd[Compu] = Request.QueryString["sRes"];
            Application["JavaCollection"] = nvcAdd;
            Response.Clear();
            Response.Write("");
            Response.End();
        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getjava"] != null && Request.QueryString["getjava"] == "yes")
        {
            string Compu = Request.QueryString["CompuID"];
            NameValueCollection nvcAdd = new NameValueCollection();
            if (Application["JavaCollection"] != null)
            {
                nvcAdd = (NameValueCollection)Application["JavaCollection"];
            }
            // para=1 forgets the stored version for this session and for CompuID, so the client
            // has to report it again.
            if (Request.QueryString["para"] != null && Request.QueryString["para"] == "1")
            {
                Session["JavaVer"] = null;
                nvcAdd.Remove(Compu);
            }
            // A session with no version of its own takes it from the application collection, so a
            // report made in one session is seen by others with the same CompuID.
            if (Session["JavaVer"] == null && nvcAdd[Compu] != null)
            {
                Session["JavaVer"] = nvcAdd[Compu];
            }
            // When a version is known the reply is YES~<version>. Otherwise the code falls through
            // and sends the settings executable as base64, as getie does.
            if (Session["JavaVer"] != null)
            {
                Response.Clear();
                Response.Write("YES~"+Session["JavaVer"].ToString());
                Response.End();
            }
            string sFile = Server.MapPath("~/IESettings.exe");
            string sRes;
            try
            {
                if (System.IO.File.Exists(sFile))
                {
                    sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(sFile));
                }
                else
                {
                    sRes = "ERR:File Not Exist";
                }
            }
            catch (Exception ex)
            {
                sRes = "ERR:" + ex.Message;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getjava"] != null && Request.QueryString["getjava"] == "yesexe")
        {
            string Compu = Request.QueryString["CompuID"];
            NameValueCollection nvcAdd = new NameValueCollection();
            if (Application["JavaCollection"] != null)
            {
                nvcAdd = (NameValueCollection)Application["JavaCollection"];
            }
            if (Request.QueryString["para"] != null && Request.QueryString["para"] == "1")
            {
                Session["JavaVer"] = null;
                nvcAdd.Remove(Compu);
            }
            
            string sRes = "";
            // sUrl must contain calrimexv2 in any letter case. The index is found in a lowercased
            // copy but the prefix is cut from the original, so its case is kept. For
            // Site/CalriMexV2/Page.aspx the index is 5 and the prefix is Site/. Without that text
            // IndexOf gives -1, and Substring throws before the try.
            string sUrl = Request.QueryString["sUrl"];
            string sVer = Request.QueryString["sUrl"].ToLower();
            sVer = sUrl.Substring(0, sVer.IndexOf("calrimexv2"));
            // sFile1 is the client-facing address of the Java installer, built from that prefix.
            // sFile is the same installer on disk and is used only to check that it exists.
            string sFile1 = sVer + "Troubleshoots/setup/Prerequisites/Java/jre-windows-i586.exe";
            string sFile = Server.MapPath("~/Troubleshoots/setup/Prerequisites/Java/jre-windows-i586.exe");
            string sFile2 = Server.MapPath("~/IESettings.exe");
            try
            {
                // A missing installer is answered with DOWN, and Response.End stops the request
                // there, so nothing after this check runs.
                if (!System.IO.File.Exists(sFile))
                {
                    Response.Clear();
                    Response.Write("DOWN");
                    Response.End();
                }
                if (System.IO.File.Exists(sFile))
                {
                    // The reply carries the settings executable, not the installer:
                    // URL##~##<installer address>##~##<base64 of IESettings.exe>.
                    sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(sFile2));
                    sRes = "URL##~##" + sFile1 + "##~##" + sRes;
                }
                else
                {
                    if (sRes == "")
                    {
                        sRes = "ERR:File Not Exist";
                    }
                }
            }
            catch (Exception ex)
            {
                sRes = "ERR:" + ex.Message + sFile;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getadobe"] != null && Request.QueryString["getadobe"] == "yesexe")
        {

            // Same steps and reply format as getjava=yesexe, but for the reader installer under
            // Prerequisites; no session or application state is touched here.
            string sRes = "";
            string sUrl = Request.QueryString["sUrl"];
            string sVer = Request.QueryString["sUrl"].ToLower();
            sVer = sUrl.Substring(0, sVer.IndexOf("calrimexv2"));
            string sFile1 = sVer + "Troubleshoots/setup/Prerequisites/adobereader.exe";
            string sFile = Server.MapPath("~/Troubleshoots/setup/Prerequisites/adobereader.exe");
            string sFile2 = Server.MapPath("~/IESettings.exe");
            try
            {
                if (!System.IO.File.Exists(sFile))
                {
                    Response.Clear();
                    Response.Write("DOWN");
                    Response.End();
                }
                if (System.IO.File.Exists(sFile))
                {
                    sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(sFile2));
                    sRes = "URL##~##" + sFile1 + "##~##" + sRes;
                }
                else
                {
                    if (sRes == "")
                    {
                        sRes = "ERR:File Not Exist";
                    }
                }
            }
            catch (Exception ex)
            {
                sRes = "ERR:" + ex.Message + sFile;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getad"] != null && Request.QueryString["getad"] == "yes")
        {
            string sRes = "";
            // The remote-support executable is fetched once and cached as helpad.exe. Later
            // requests reuse the cached copy without any version check.
            string sAd = Server.MapPath("~/helpad.exe");
            if (!System.IO.File.Exists(sAd))
            {
                // SecurityProtocol is a process-wide setting, so the protocol chosen here also
                // applies to other outgoing connections of the application.
                try
                {
                    // Required to successfully download AnyDesk
                    try
                     {
                        // Use TLS 1.2+
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    }
                    catch (System.Exception)
                    {
                        // Default to TLS 1
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    }

                        WebClient adwc = new WebClient();
                        // The download goes to a .new name and is moved afterwards, so a
                        // half-written file never sits under the cached name that the existence
                        // check above relies on.
                        adwc.DownloadFile("https://download.anydesk.com/AnyDesk.exe", sAd + ".new");
                        System.IO.File.Move(sAd + ".new", sAd);
                        
                }
                catch (Exception ex)
                {
                    // Failures are logged to helplog.txt and the message is kept, so the reply
                    // below reads ERR:File Not Exist followed by that message.
                    System.IO.File.AppendAllText(Server.MapPath("~/master/sysfiles/helplog.txt"), "\r\n" + ex.Message + ex.StackTrace);
                    sRes = ex.Message;
                }
            }

            try
            {
                if (System.IO.File.Exists(sAd))
                {
                    sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(sAd));
                }
                else
                {
                    sRes = "ERR:File Not Exist" + sRes;
                }
            }
            catch (Exception ex)
            {
                sRes = "ERR:" + ex.Message;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["gettv"] != null && Request.QueryString["gettv"] == "yes")
        {
            // help.exe is fetched again when it is missing or smaller than 5242880 bytes; a larger
            // existing file is served as it is.
            string sTv = Server.MapPath("~/help.exe");
            bool Wrt = false;
            if (System.IO.File.Exists(sTv))
            {
                FileInfo f=new FileInfo(sTv);
                if (f.Length < 5242880)
                {
                    Wrt = true;
                }
                
            }
            else
            {
                Wrt = true;
            }
            if (Wrt)
            {
                try
                {
                    try
                    {
                        // Use TLS 1.2+
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    }
                    catch (System.Exception)
                    {
                        // Default to TLS 1
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    }

                    WebClient adwc = new WebClient();
                    adwc.DownloadFile("http://vendor.example/tv",sTv+".new");
                    // Before the new file takes its name, any older backup is deleted and the
                    // current copy is renamed help.exe_old.exe, so one previous version is kept.
                    if (System.IO.File.Exists(sTv))
                    {
                        System.IO.File.Delete(sTv + "_old.exe");
                        System.IO.File.Move(sTv, sTv + "_old.exe");
                    }
                    System.IO.File.Move(sTv + ".new", sTv);

                }
                catch (Exception ex)
                {
                    // A failed download is only logged, and the existing help.exe, if there is
                    // one, is still sent below.
                    System.IO.File.AppendAllText(Server.MapPath("~/master/sysfiles/helplog.txt"), "\r\n" + ex.Message + ex.StackTrace);
                }

            }
            Response.Clear();
            // Unlike the base64 commands, this one streams the file as an attachment named
            // help.exe.
            Response.AddHeader("Content-Disposition", "attachment; filename=\"help.exe\"");
            Response.WriteFile(sTv);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["getawdare"] != null && Request.QueryString["getawdare"] == "yes")
        {
            // The cleaner tool is cached as Troubleshoots/adwcleaner.exe and replaced when the
            // published version is newer.
            string filename = "adwcleaner.exe";
            string sFoldAdw = Server.MapPath("~/Troubleshoots");
            string outPath = System.IO.Path.Combine(sFoldAdw, filename);
            string sRes;
            try{
            string adwsver = "http://update.vendor-online.example/adwver.txt";
            string ADWURL = "http://update.vendor-online.example/adwcleaner.zip";

            // serverVer starts as 0 and con as true, so when there is no local copy it is always
            // downloaded.
            string serverVer = "0";
            bool con = true;
            WebClient myWebClient1 = new WebClient();

            if (System.IO.File.Exists(outPath))
            {
                
                con = false;
                string userVer = FileVersionInfo.GetVersionInfo(outPath).FileVersion;
                userVer = userVer.Trim();

                
                try
                {
                    serverVer = myWebClient1.DownloadString(adwsver);
                    serverVer = serverVer.Trim();

                }
                catch
                {
                }
               
                Version vUser, vServer;
                if (Version.TryParse(userVer, out vUser) && Version.TryParse(serverVer, out vServer) && vUser < vServer)
                {
                    con = true;                   

                }
            }


            if (con)
            {
                try
                {
                    // The archive is saved next to the target as adwcleaner.exe.zip, and the named
                    // entry is extracted into Troubleshoots. Any failure here is ignored, and the
                    // existing copy, if there is one, is served.
                    myWebClient1.DownloadFile(ADWURL, outPath + ".zip");
                    ZipUnzipFileFolder.UnZipFileFolder Obj = new ZipUnzipFileFolder.UnZipFileFolder();

                    Obj.UnZipSingleFile(outPath + ".zip", filename, sFoldAdw);
                }
                catch
                {
                }

            }
            // The reply is the base64 body, or ERR:File Not Exist when no copy exists even after
            // the download attempt.
            if (System.IO.File.Exists(outPath))
            {
                sRes = Convert.ToBase64String(System.IO.File.ReadAllBytes(outPath));
            }
            else
            {
                 sRes = "ERR:File Not Exist";
            }
            }
            catch (Exception ex)
            {
                sRes = "ERR:" + ex.Message;
            }
            Response.Clear();
            Response.Write(sRes);
            Response.End();

        }
        // Reached only when no command flag matched: shows the physical root path of the site and
        // binds the software list.
        frn = new frontEndFunctions();
        lblSwInstalled.Text = Server.MapPath("~/");
        // The table is copied so that removing the last column changes only this copy, not the
        // table getSWInfoTable returned. The grid shows every column except the last.
        DataTable dtSwInfo = UserPermission.getSWInfoTable().Copy();
        dtSwInfo.Columns.Remove(dtSwInfo.Columns[dtSwInfo.Columns.Count - 1]);
        GvSwInfo.DataSource = dtSwInfo;
        GvSwInfo.DataBind();
        lnkInstallLicKey.Visible = false; 


    }

    /// <summary>
    /// Returns all bytes of one entry in a zip file. The result is an empty array when the archive
    /// cannot be opened, the entry is not there, or reading fails, so callers test Length to tell
    /// success from failure.
    /// </summary>
    public byte[] UnZipSingleFile(string zipFilePath, string entryName)
	{
		byte[] BufferByte = new byte[0];
		try
		{
			
				ZipFile zip = new ZipFile(zipFilePath);
				try
				{
					ZipEntry entry = zip.GetEntry(entryName);
					MemoryStream ms = new MemoryStream();
					try
					{
						// The entry is copied through a 2048-byte buffer until Read returns 0.
						int n = 2048;
						byte[] buffer = new byte[2048];
						long size = entry.Size;
                       
						System.IO.Stream zipStream = zip.GetInputStream(entry);
						try
						{
							while((n = zipStream.Read(buffer, 0, buffer.Length)) > 0)
							{
								ms.Write(buffer, 0, n);
							}
							ms.Position = 0;
							// GetBuffer returns the whole backing array. Setting Capacity to
							// Length first trims it, so the returned array holds only the entry
							// bytes, with no trailing zeros.
							ms.Capacity = (int)ms.Length;
							// The array stays usable after the stream is disposed in the finally
							// below.
							BufferByte = ms.GetBuffer();

						}
						finally
						{
							if(zipStream != null)
								zipStream.Dispose();
						}

					}
					finally
					{
						if(ms != null)
							ms.Dispose();
					}

				}
				finally
				{
					if(zip != null)
						((IDisposable)zip).Dispose();
				}

			
		}
		catch(Exception)
		{
			
		}
		
		return BufferByte;
	}
    /// <summary>
    /// Builds a table of installed products with install year and Web/Local type. A licence key is
    /// looked up for each row, but its column is removed before the table is returned.
    /// </summary>
    private DataTable createTableSw()
    {
        DataTable dtSwInfo = new DataTable("SwInfo");
        dtSwInfo.Columns.Add("Software");
        dtSwInfo.Columns.Add("Installed Year");
        dtSwInfo.Columns.Add("Software Type");
        dtSwInfo.Columns.Add("Licence Key");

        DataTable dt = CalriMex.UserPermission.getInstalledSwYear();
        DataTable dtLic = CalriMex.UserPermission.GetDBLicenceInfo();
        DataView dvLic = dtLic.DefaultView;
        string sSwTypeName = "";
        foreach (DataRow dr in dt.Rows)
        {
            sSwTypeName = "";
            string sLicKey = "";
            // Filters licence rows by SoftwareId. A key is kept only when the first match's
            // UserCDKey equals its decrypted ProcCDKey.
            dvLic.RowFilter = "swid=" + dr["SoftwareId"].ToString();
            if (dvLic.Count > 0 && dvLic[0]["UserCDKey"].ToString() == frn.FQSDecrypt(dvLic[0]["ProcCDKey"].ToString()))
            {
                sLicKey = dvLic[0]["UserCDKey"].ToString();
            }
            // SoftwareId is cast to the sSoftwares enum. Editions of PayRoll and BAL gain a suffix
            // such as (P) or (AE); unmapped editions and other products get none.
            sSoftwares sSf = (sSoftwares)Convert.ToInt16(dr["SoftwareId"]);
            String sYear = dr["SoftwareYear"].ToString();
            switch (sSf)
            {
                case sSoftwares.PayRoll:
                    switch (dr["Edition"].ToString())
                    {
                        case "1":
                            sSwTypeName = "(P)";
                            break;
                        case "3":
                            sSwTypeName = "(A)";
                            break;
                        case "4":
                            sSwTypeName = "(E)";
                            break;
                        case "6":
                            sSwTypeName = "(AE)";
                            break;
                    }
                    break;
                case sSoftwares.BAL:
                    switch (dr["Edition"].ToString())
                    {
                        case "1":
                            sSwTypeName = "(P)";
                            break;
                        case "2":
                            sSwTypeName = "(C)";
                            break;
                    }
                    break;
            }
            // For PayRoll the year becomes 31 March of the next year, moved on by the ExtraInfo
            // months read as hex. SoftwareYear 2020 with ExtraInfo C (12) gives 31-Mar-2021 plus
            // 12 months, which is Mar-2022. That value is then replaced by
            // getInstalledPayrollLastDate in dd-MMM-yyyy form, so that later call decides what is
            // shown.
            if (sSf == sSoftwares.PayRoll)
            {
                int iPayExt = 0;
                if (dr["ExtraInfo"].ToString() != "")
                {
                    iPayExt = Convert.ToInt32(dr["ExtraInfo"].ToString(), 16);
                }
                DateTime dtPayroll = new DateTime(Convert.ToInt32(sYear) + 1, 3, 31);
                DateTime dt2 = dtPayroll.AddMonths(iPayExt);
                sYear = dt2.ToString("MMM-yyyy");
                dt2 = UserPermission.getInstalledPayrollLastDate();
                sYear = dt2.ToString("dd-MMM-yyyy");
            }
            // Rows are keyed by display name, for example Compu + enum name + (P). A later row
            // with the same name is skipped, so the first one read is kept.
            string sSwName = "Compu" + Convert.ToString((sSoftwares)Convert.ToInt16(dr["SoftwareId"])) + sSwTypeName;
            if (dtSwInfo.Select("Software='" + sSwName + "'").Length <= 0)
            {
                // A NetWorkType of 1 shows Web; any other value shows Local.
                dtSwInfo.Rows.Add(sSwName, sYear, (dr["NetWorkType"].ToString() == "1" ? "Web" : "Local"), sLicKey);
            }
        }
        dtSwInfo.Columns.Remove("Licence Key");
        return dtSwInfo;
    }
}
