using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Xml;
using System.Collections.Specialized;
using System.Net;
using System.IO;
using CommFunctions = CalriMex.CommFunctions;
using Licence = CalriMex.Licence;

public partial class CalriMexV2_FrmRegistration : System.Web.UI.Page
{
    NameValueCollection qscoll;
    string xmlPath = "";
    string sCode;
    string sMachineId = "";
    string[] resultStr;
    private void writeLog(string sVal)
    {
        System.IO.File.AppendAllText(Server.MapPath("regdt" + DateTime.Now.ToString("MMyy") + ".txt"), "\r\n" + sVal);
    }
    private string hideSecret(string text, string secret)
    {
        if (string.IsNullOrEmpty(secret))
            return text;
        return text.Replace(secret, "****");
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        qscoll = Request.QueryString;
        frontEndFunctions feFunctions = new frontEndFunctions(2);
        string sDealerWebSite = "NA";

        this.xmlPath = Server.MapPath("~/LicenceKeys.xml");

        writeLog("Reg SW: " + Licence.Licence.CheckInstalledLicence(xmlPath));

        if (!string.IsNullOrEmpty(qscoll["rqfor"]))
        {
            string swid = qscoll["swid"];
            sMachineId = Licence.Licence.GetMachineCode();

            if (qscoll["rqfor"] == "swreg")
            {
                sDealerWebSite = getOnlineSecurityCode(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, CalriMex.CMSSettings.CmsWebPath, CalriMex.CMSSettings.CmsEmail, CalriMex.CMSSettings.CmsPhone, "0", swid, sMachineId, "2");
                writeLog("For Reg : " + sDealerWebSite);
                if (sDealerWebSite.StartsWith("R01"))
                {
                    this.resultStr = sDealerWebSite.Split('~');
                    this.sCode = resultStr[1].Replace("-", "");
                    sDealerWebSite = registerSoftware(this.sCode, System.Convert.ToInt16(swid));
                    UserPermission.SetLicence = true;
                    UserPermission.SetLicenceInstalled = true;
                    UserPermission.SetLicenceInSession();
                    UserPermission.SetSwStatusString();
                    writeLog("Software Registered :" + sDealerWebSite);
                }
                else if (sDealerWebSite.StartsWith("R08~1"))
                {
                    sDealerWebSite = "R08~Please contact your Dealer to Update";
                }
                else if (sDealerWebSite.StartsWith("R09") || sDealerWebSite.StartsWith("R06") || sDealerWebSite.StartsWith("R07"))
                {
                    sDealerWebSite = this.sendOTPRequestToValidate(swid);
                    sDealerWebSite = "R101~" + sDealerWebSite;
                    writeLog("OTP Req" + sDealerWebSite);
                }
            }
            else if (qscoll["rqfor"] == "validateotp")
            {
                sDealerWebSite = this.validateOTP(swid, qscoll["otp"]);
                if (sDealerWebSite.StartsWith("R01"))
                    sDealerWebSite = "R102~" + sDealerWebSite;
                else
                    sDealerWebSite = "R103~" + sDealerWebSite;
                writeLog("OTP Validate" + sDealerWebSite);

            }
            else if (qscoll["rqfor"] == "regall")
            {
                UserPermission.refreshCmsData = true;
                string sData = UserPermission.getCMSValidateRequest();

                System.IO.File.WriteAllText(Server.MapPath("regdt.txt"), sData + "\r\n\r\n");

                DataSet dS = UserPermission.getCMSValidation();
                System.IO.File.AppendAllText(Server.MapPath("regdt.txt"), dS.GetXml());
                String registeredSoftwares = "~0";
                CommFunctions.dataConnSQL dataConn = new CommFunctions.dataConnSQL();
                DataSet installeData = dataConn.FillDataset("select * from tbl_mst_licenceinfo where installdate >'01-Aug-" + (System.DateTime.Now.Year - 2).ToString()+"'", CommandType.Text);
                if (installeData != null && installeData.Tables.Count > 0 && installeData.Tables[0].Rows.Count > 0) {
                    foreach (DataRow dR in installeData.Tables[0].Rows) {
                        registeredSoftwares += "~" + dR["swid"].ToString();
                    }
                }
                registeredSoftwares += "~";
                Session["registeredSoftwares"] = registeredSoftwares;
                writeLog("rqfor : regall");
                writeLog("registeredSoftwares :  " + registeredSoftwares);

                try
                {
                    System.IO.File.Delete(Server.MapPath("~/vr.htm"));
                }
                catch
                {
                }
                if (dS.Tables.Count > 2 && dS.Tables.Contains("tblMachineCode")) {
                    writeLog("Contains tblMachineCode");
                    string swReRegister = "0";
                    string errorSoftwares = "";
                    bool allOk = true;
                    bool anyOk = false;
                    writeLog("SW Count: " + dS.Tables["tblMachineCode"].Select("softwareid<>'0'").Length.ToString());
                    foreach (DataRow qR in dS.Tables["tblMachineCode"].Select("softwareid<>'0'"))
                    {
                        writeLog("SW : " + qR["softwareid"].ToString() + "; SecCode:" + qR["SecCode"].ToString());
                        int softwareId = Convert.ToInt32(qR["softwareid"].ToString());
                        string sSwName = ((CalriMex.CommFunctions.sSoftwares)softwareId).ToString();
                        if (qR["SecCode"].ToString().ToUpper().StartsWith("R01"))
                        {
                            string[] resultStrary = qR["SecCode"].ToString().Split('~');
                            string securityCode = resultStrary[1];
                           this.registerSoftware(securityCode, softwareId);
                            errorSoftwares = errorSoftwares + "~" + qR["softwareid"].ToString() + "#" + sSwName + "#Registered";
                            anyOk = true;
                        }
                        else
                        {
                            allOk = false;
                            if (qR["SecCode"].ToString().ToUpper().StartsWith("R08"))
                            {
                                errorSoftwares = errorSoftwares + "~" + qR["softwareid"].ToString() + "#" + sSwName + "#Subscription is Due";
                            }
                            else if (qR["SecCode"].ToString().ToUpper().StartsWith("R09") && qR["SecCode"].ToString().ToLower().Contains("invalid machine"))
                            {
                                if (registeredSoftwares.Contains("~"+qR["softwareid"].ToString()+"~"))
                                    swReRegister = swReRegister + "~" + qR["softwareid"].ToString();
                                errorSoftwares = errorSoftwares + "~" + qR["softwareid"].ToString() + "#" + sSwName + "#Already Registered on another PC";
                            }
                        }
                    }
                    if(dS.Tables["tblMachineCode"].Select("softwareid<>'0'").Length<=0){
                        sDealerWebSite = "R105~No Software is pending to Install";
                    }
                    string sotpAskResponse = "";
                    if (swReRegister != "0") {
                        Session["swReRegister"] = swReRegister;
                        sotpAskResponse = this.sendOTPRequestToValidate(swid);
                        sDealerWebSite = "R111~" + sotpAskResponse;
                    }
                    if (!allOk)
                        sDealerWebSite = "R222~" + errorSoftwares;
                    if (anyOk)
                    {
                        UserPermission.SetLicence = true;
                        UserPermission.SetLicenceInstalled = true;
                        UserPermission.SetLicenceInSession();
                        UserPermission.SetSwStatusString();
                        sDealerWebSite = "RAA~Successfully Installed";
                    }
                    if ((!allOk && anyOk) || (!allOk && !string.IsNullOrEmpty(sotpAskResponse)))
                    {
                        sDealerWebSite = "R223~" + errorSoftwares;
                        if (!string.IsNullOrEmpty(sotpAskResponse))
                            sDealerWebSite = "R224~" + errorSoftwares + sotpAskResponse;
                    }
                    writeLog("swReRegister :"+swReRegister);
                }
            }
            else if (qscoll["rqfor"] == "regallvalidated") {
                writeLog("rqfor : regallvalidated");
                string swReRegister = "0";
                 swReRegister = Session["swReRegister"].ToString();
                string[] swids = swReRegister.Split('~');
                String registeredSoftwares = "~0~";
                if (Session["registeredSoftwares"] != null)
                    registeredSoftwares = Session["registeredSoftwares"].ToString();
                writeLog("swReRegister : " + swReRegister);
                string lastResult = "";
                foreach (string s in swids)
                {
                    if (!s.Equals("0") && registeredSoftwares.Contains("~" + s + "~"))
                    {
                        sDealerWebSite = this.validateOTP(s, qscoll["otp"]);
                        writeLog("validateOTP [swwid:"+s+"] : " + sDealerWebSite);
                       if (sDealerWebSite.StartsWith("R01"))
                        {
                            lastResult="OK";
                            sDealerWebSite = getOnlineSecurityCode(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, CalriMex.CMSSettings.CmsWebPath, CalriMex.CMSSettings.CmsEmail, CalriMex.CMSSettings.CmsPhone, "0", s, sMachineId, "2");
                            if (sDealerWebSite.StartsWith("R01"))
                            {
                                this.resultStr = sDealerWebSite.Split('~');
                                this.sCode = resultStr[1].Replace("-", "");
                                sDealerWebSite = registerSoftware(this.sCode, System.Convert.ToInt16(s));
                            }
                            writeLog("getOnlineSecurityCode : " + sDealerWebSite);
                        }
                        else
                        {
                            lastResult = sDealerWebSite;
                            sDealerWebSite = "R103~" + sDealerWebSite;
                            break;
                        }
                    }
                }
                if (!lastResult.StartsWith("R09") && !lastResult.StartsWith("R103"))
                {
                    UserPermission.SetLicence = true;
                    UserPermission.SetLicenceInstalled = true;
                    UserPermission.SetLicenceInSession();
                    UserPermission.SetSwStatusString();
                    sDealerWebSite = "RAA~Successfully Installed";
                }
            }
            Response.Clear();
            Response.Write(sDealerWebSite);
            Response.End();
        }


        bool isServer = false;
        try
        {
            if (Licence.Licence.GetMachineCode().Length < 8)
            {
                isServer = true;
            }
        }
        catch (Exception)
        {
            isServer = true;
        }

        if (!isServer)
        {
            DataView dV = UserPermission.GetDBLicenceInfo().DefaultView;
            dV.RowFilter = "SwId=" + qscoll["SwId"];
            int instalswyear = UserPermission.getInstalledSwYear(Convert.ToInt16(qscoll["SwId"]));
            if (dV.Count > 0 || instalswyear>0)
            {
                pnlCodeChange.Visible = true;
            }
            else
            {
                pnlNew.Visible = true;
            }
            if (CalriMex.CMSSettings.CmsDealerID.ToUpper().Equals("TALLENEX"))
            {
                feFunctions.SetForCMSWindow(this.lnkBuyUpdateLink, 7);
            }
            else
            {
                this.lnkBuyUpdateLink.NavigateUrl = "../Master/Forms/frmBuyUpdateScreen.aspx?Type=1&SwId=1";
            }
        }
        else
        {
            pnlCoserver.Visible = true;
        }
    }

    private string validateOTP(string SwId,string OTP) {
        return this.sendRequest("validateandincrease", SwId, OTP);
    }
    
    private string sendOTPRequestToValidate(string SwId)
    {
        return this.sendRequest("requestotp", SwId, "");
    }

    private string sendRequest(string ReqType,string ReqSwId,string OTP) {
        WebClient wClient = new WebClient(); // Create HTTP request
        string urlStr = CMSSettings.CmsWebPath;
        urlStr = CMSSettings.CmsWebPath;
        if (!urlStr.EndsWith("/"))
        {
            urlStr = urlStr + "/";
        }
        urlStr = urlStr + "RequestCodeIncrease?";
        urlStr = urlStr + "UserId="+CMSSettings.CmsUserId;
        urlStr = urlStr + "&Belvanex=" + System.Uri.EscapeDataString(CMSSettings.CmsPassword);
        urlStr = urlStr + "&OTP=" + OTP;
        urlStr = urlStr + "&ReqType=" + ReqType;
        urlStr = urlStr + "&ReqSwId=" + ReqSwId;
        urlStr = urlStr + "&ReqSwName=" + ReqSwId + "&IsAdd=0&sReason=Auto&ReqSwYear=-95";
        urlStr = urlStr + "&ReasonId=1&ContactPerson=otpvalidation";
        urlStr = urlStr.Replace("register.vendor", "licence.vendor");
        writeLog("Req1:" + hideSecret(urlStr, System.Uri.EscapeDataString(CMSSettings.CmsPassword)));
        String htmlPage = wClient.DownloadString(urlStr);
        XmlDocument ObjXmlDoc = new XmlDocument();
        ObjXmlDoc.XmlResolver = null;
        ObjXmlDoc.Load(new StringReader(htmlPage));
        XmlNode NewDataSet = ObjXmlDoc.FirstChild.NextSibling;
        htmlPage = NewDataSet.InnerText;

        return htmlPage;
    }
    private string registerSoftware(string usCode, int swId)
    {
        string sResult = "";
        string userKey;
        bool lReturn = Licence.Licence.CheckSerialAndInstallLicence(this.xmlPath, usCode, swId);
        userKey = Licence.Licence.CDKey_g;
        string DelCode = userKey;
        string resStr = "";
        if (lReturn)
        {
            #region Success
            resStr = "Successfully Installed~" + swId.ToString();
            UserPermission.SetLicence = true;
            if (!CoSettings.IsTMPLApplicable)
                UserPermission.SetLicenceInstalled = true;
            UserPermission.SetLicenceInSession();
            System.Data.DataTable DT = UserPermission.getInstalledSwYear();
            DataView DV = DT.DefaultView;
            CommFunctions.dataConnSQL dbconn = new CommFunctions.dataConnSQL();
            frontEndFunctions fe = new frontEndFunctions();
            DV.RowFilter = "NetWorkType=2";
            if (DV.Count > 0)
            {
                dbconn.ExecNonQryText("update tblmast_setup set soft_catgry='122329'");
            }
            else
            {
                dbconn.ExecNonQryText("update tblmast_setup set soft_catgry='125221'");
            }
            DelCode = userKey;

            object[] oParam = new object[6];
            oParam[0] = 1;
            oParam[1] = swId;
            oParam[2] = fe.FQSEncrypt(userKey);
            oParam[3] = sMachineId;
            oParam[4] = DelCode;
            oParam[5] = DateTime.Now.ToString("dd-MMM-yyyy");

            dbconn.ExecNonQry("usp_Mst_LicenceInfo", "@QType~@SwId~@ProcCDKey~@MachineID~@UserCDKey~@InstallDate", oParam);

            UserPermission.ResetLicenceKey = true;
            UserPermission.GetDBLicenceInfo();
            if (Licence.Licence.TemporaryLicence)
            {
                resStr = "Temporary Licence Successfully Installed~" + swId.ToString();
            }
            else if (Licence.Licence.ShowOldLicenseWarning)
            {
                resStr = "Licence Successfully Installed for the year :" + Licence.Licence.InstalledLicenseYear + " \\n\\nSoftware for the year "
                    + (Convert.ToInt32(Licence.Licence.InstalledLicenseYear) + 1).ToString() + " is also available \\n\\nPlease Contact CYTANEX~" + swId.ToString();
            }
            else
                if (!userKey.ToUpper().Trim().Equals("ZZZZZ") && DelCode.Trim() == "")
                {
                    resStr = "Successfully Installed~" + swId.ToString();
                }
                else if (!userKey.ToUpper().Trim().Equals("ZZZZZ") && !DelCode.Trim().Equals(userKey.Trim()))
                {
                    resStr = "Successfully Installed~" + swId.ToString();
                }
                else if (!userKey.ToUpper().Trim().Equals("ZZZZZ") && DelCode.Trim().Equals(userKey.Trim()))
                {
                    resStr = "Successfully Installed~" + swId.ToString();
                }
            sResult = "RAA~" + resStr;
            #endregion
        }
        else
        {

            resStr = "Wrong Key" + swId.ToString();
            if (Licence.Licence.LastError != "")
                resStr = "Error occure during Licence Installation \\n\\n" + Licence.Licence.LastError + "\\n" + Licence.Licence.LastErrorTempKeyUsed + "~" + swId.ToString();
            sResult = resStr;
        }
        return sResult;
    }
    private string getOnlineSecurityCode(string usName, string usBelvanex, string sServerURL, string sEmail, string sCPhone, string sAddCopy, string sSoftId, string sMachineCode, string sSoftType)
    {
        frontEndFunctions feFunctions = new frontEndFunctions();
        string Sresult = "";
        string url = "";
        try
        {
            if (!sServerURL.EndsWith("/"))
            {
                sServerURL = sServerURL + "/";
            }
            writeLog(sServerURL);
            usBelvanex = System.Uri.EscapeDataString(usBelvanex);
            url = sServerURL + "ReturnCodeOnline?" + "spUser=" + usName
            + "&spBelvanex=" + usBelvanex + "&spEmail=" + sEmail
            + "&spCMObile=" + sCPhone + "&bpAddCopy=" + sAddCopy
            + "&npSoftID=" + sSoftId + "&spCompCode=" + sMachineCode + "&spSoftType=" + sSoftType;
            HttpWebRequest groupUserLoginRequest = (HttpWebRequest)WebRequest.Create(url);
            groupUserLoginRequest.Proxy = System.Net.WebProxy.GetDefaultProxy();
            groupUserLoginRequest.Method = "GET";
            writeLog("Req2:" + hideSecret(url, usBelvanex));
            HttpWebResponse webResponse = (HttpWebResponse)groupUserLoginRequest.GetResponse();
            StreamReader sloginResult = new StreamReader(webResponse.GetResponseStream());
            string htmlPage = sloginResult.ReadToEnd();
            Sresult = htmlPage; // Read response
            #region "Read XML data from site "
            XmlDocument ObjXmlDoc = new XmlDocument();
            ObjXmlDoc.XmlResolver = null;
            ObjXmlDoc.Load(new StringReader(Sresult));
            XmlNode NewDataSet = ObjXmlDoc.FirstChild.NextSibling;
            Sresult = NewDataSet.InnerText;
            this.resultStr = Sresult.Split('~');
            #endregion
        }
        catch (Exception exLoadData)
        {
            Sresult = sServerURL + "~" + exLoadData.Message + "~" + exLoadData.Message;
        }
        Sresult += "~" + feFunctions.FQSEncrypt(url);
        return Sresult;
    }
}
