/*
 * Drives a Selenium browser session through the employer portal for one action chosen by
 * Program.Action. start picks the first page. Main copies the driver and the codeno, BId and
 * iFYear values from nvc into shared fields, then calls one handler. Most handlers first call
 * Esic_Login, which gets credentials, fills the login form, leaves the captcha to the user and
 * polls the URL until the home page or an error shows. After login, a handler clicks a portal link
 * and switches to the window it opens. It then fills forms from JSON or nvc values, or hands an
 * element to WaitDownload with a hostPath URL built from the shared fields, and posts scraped data
 * back with HttpPost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Web;
using System.Data.SqlClient;
namespace ChromeHelper
{
    /// <summary>
    /// The class declares no fields of its own, so _D, _E, nvc, hostPath, tempPath, _codeno, _BId,
    /// _Year and the other fields used below must come from Comman, because interfaces cannot hold
    /// instance fields.
    /// </summary>
    public class PayrollEsic : Comman, SHandler 
    {


        /// <summary>
        /// Returns the first page the browser opens: the e-challan page only for the EPAYCHALLAN
        /// action, and the employer login page for every other action. Every handler except
        /// epaychallan therefore starts on the login form that Esic_Login and
        /// LocaleMonthlyContribution look for.
        /// </summary>
        public string start()
        {
            if (Program.Action == "EPAYCHALLAN") return "https://www.esic.in/ESICInsurance1/RevenueOne/Monthly%20Contribution/eChallan.aspx";
            else return "https://www.esic.in/EmployerPortal/ESICInsurancePortal/Portal_Loginnew.aspx";
        }


        /// <summary>
        /// Stores the driver in _D and copies codeno, BId and iFYear from nvc into _codeno, _BId
        /// and _Year, using an empty string when a key is absent. The download and post URLs built
        /// later concatenate these fields directly. It then runs exactly one handler chosen by
        /// Program.Action, and any action not listed only logs in.
        /// </summary>
        public void Main(IWebDriver _driver)
        {

            _D = _driver;
            // An empty _codeno matters later: Esic_Login treats an empty code as the bulk case and
            // reads UserId and Password from nvc instead of asking the server.
            _codeno = nvc["codeno"] == null ? "" : nvc["codeno"].ToString();
            _BId = nvc["BId"] == null ? "" : nvc["BId"].ToString();
            _Year = nvc["iFYear"] == null ? "" : nvc["iFYear"].ToString();

            // Action codes are compared exactly and case-sensitively, so for example "u" does not
            // reach MonthlyContribution and falls through to the login-only default branch.
            switch (Program.Action)
            {  
                case "U":
                    MonthlyContribution();
                    break;
                case "LU":
                    LocaleMonthlyContribution();
                    break;
                case "C":
                    GenerateChallan();
                    break;
                case "MC":
                    ModifyChallan();
                    break;
                case "VC":
                    ViewChallan();
                    break;
                case "VCH":
                    ViewContributionHistory();
                    break;
                case "R":
                    Registation();
                    break;
                case "UR":
                    UpdateRegistation();
                    break;
                case "EPC":
                    ePehchanCard();
                    break;
                case "EPAYCHALLAN":
                    epaychallan();
                    break;
                case "ESIXLDWNLD":
                    ESIXLDWNLD();
                    break;
                case "ESIXLUPLOAD":
                    ESIXLUPLOAD();
                    break;
                default:
                    Esic_Login(nvc["codeno"].ToString());
                    break;
            }

        }
        /// <summary>
        /// Runs on the e-challan page that start opens for this action, with no login step. It
        /// fills nvc["empcode"] into the form, shows the captcha prompt and waits five seconds,
        /// then returns without submitting anything itself.
        /// </summary>
        public void epaychallan()
        {
            ElementFill(_D, By.Id(""), _FT, nvc["empcode"].ToString());
            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtChallanCaptcha"), _FT, "");
            alert("Plese Insert Captcha....", Alertflag.Alert);
            Thread.Sleep(5000);

        }

        /// <summary>
        /// Uploads an Excel file held on the server. After login it clicks lnkUAN, moves to the
        /// second window and triggers the fpExcel control. It then downloads nvc["filenm"] from
        /// hostPath and gives its local path to the portal, either straight into the upload field
        /// or through the clipboard, depending on how many windows are open.
        /// </summary>
        public void ESIXLUPLOAD()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                ElementClick(_D, By.Id("lnkUAN"),10, 2);
                // Index 1 is taken as the window opened by lnkUAN, which assumes only the login
                // window was open before. SwitchTo moves _D itself, so later calls on _D act in
                // this window.
                IWebDriver _2redriver = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                Wait("Please wait....", 5);
               
                ElementClick(_D, By.Id("ctl00_HomePageContent_fpExcel"), 10, 10);
                // Two handles after the click means no further window opened, so the same control
                // is clicked again through jQuery inside the page.
                if (_D.WindowHandles.Count == 2)
                {
                    ScriptRunner("$('#ctl00_HomePageContent_fpExcel').click();", 10);
                }

                string fname = "";
                string newfilename = "";
                string sftpLink = "";

                newfilename = nvc["filenm"].ToString();
                // The name must be a single plain file name, because it becomes both the last
                // segment of the server URL and the local file name. Anything else aborts with an
                // alert before any download.
                if (!IsPlainFileName(newfilename))
                {
                    alert("Not Able to upload excel file.", Alertflag.Alert_Dispose_CacheError);
                    return;
                }

                WebClient sdownloader1 = new WebClient();
                // For example, _Year "X", _codeno "45" and file "a.xls" give a URL ending in
                // pdata/Payroll/X/45/a.xls.
                sftpLink = hostPath + "pdata/Payroll/" + _Year + "/" + _codeno + "/" + newfilename;
                // DownloadFile with a bare file name writes relative to the process's current
                // directory. The path handed to the portal below is built from tempPath, so the
                // two point at the same file only when the current directory is tempPath.
                sdownloader1.DownloadFile(sftpLink, newfilename);
                fname = Path.Combine(tempPath, newfilename);

                Wait("Please wait....", 5);
                // The fixed three-second sleep gives the fpExcel click time to open its window
                // before the handle count decides the branch.
                Thread.Sleep(3000);
                // Three handles means the upload page has its own window, so the path is typed
                // into its file input. Two handles means the user must paste the path. Any other
                // count ends with an error alert.
                if (_D.WindowHandles.Count == 3)
                {
                    _D.SwitchTo().Window(_D.WindowHandles[2]);
                    ElementFill(_D, By.Id("ctl00_HomePageContent_MCFileUpload"), _FT, fname);
                    alert("Check Detail and Upload.", Alertflag.Alert);
                }
                else if (_D.WindowHandles.Count == 2)
                {
                    // Clipboard.SetText in Windows Forms works only on an STA thread, so this
                    // branch depends on the caller running on one.
                    Clipboard.SetText(fname);
                    alert("Click on choose file and press Ctrl+V. After that click on upload button", Alertflag.Alert);
                }
                else
                {
                    alert("Not Able to upload excel file.", Alertflag.Alert_Dispose_CacheError);
                }


            }
        }

        /// <summary>
        /// Downloads the portal's Excel sheet and forwards it. After login it clicks lnkUAN and
        /// switches to the second window. It then finds the lnkdownload link and passes it to
        /// WaitDownload with the .xls extension, SendToServer and a Func_Id=566 URL built from
        /// codeno, BId, iFYear and nvc["esicnum"].
        /// </summary>
        public void ESIXLDWNLD()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                ElementClick(_D, By.Id("lnkUAN"),10, 2);
                IWebDriver _2redriver = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                // _E holds the download link, and that element, not a click made here, is what
                // WaitDownload receives.
                _E = FindDriverElement(_D, By.Id("ctl00_HomePageContent_lnkdownload"), _FT);
                // A null nvc["esicnum"] concatenates as an empty string, so the URL then simply
                // ends with &esicnum=.
                string _ddurl = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=566&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year +  "&esicnum=" + nvc["esicnum"];
                WaitDownload(_E, ".xls", SendToServer, _ddurl, new List<item>());
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
        }
        /// <summary>
        /// Logs in and returns true only when the portal home page is reached. With an empty codeno
        /// the credentials come from nvc UserId and Password. Otherwise they come from the JSON
        /// reply of the Func_Id=55 call for that codeno and nvc BId. The user types the captcha,
        /// and the method watches the browser URL to tell a rejected form from a successful login.
        /// </summary>
        public bool Esic_Login(string codeno)
        {

            bool _flag = true;
            string _getlogin_url = "";
            string RespStr = "";
            string Userid = "";
            string Password = "";
            JSONObject _JObject = new JSONObject();

            if (String.IsNullOrEmpty(codeno)) //bulk
            {
                Userid = nvc["UserId"].ToString();
                Password = nvc["Password"].ToString();
            }
            else
            {
                 _getlogin_url = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=55&cmpid=" + codeno + "&BId=" + nvc["BId"].ToString(); ;
                RespStr = HttpGet(_getlogin_url);
                // The reply is read as a JSON object holding UserId and Password members.
                _JObject = JSONObject.parseJSON(RespStr);
                Userid = _JObject["UserId"].ToString();
                Password = _JObject["Password"].ToString();
            }

            _E = FindDriverElement(_D, By.Id("txtUserName"),_FT);
            // A missing user-name box gets one retry after 15 seconds to allow a slow first load.
            // If it is still missing, the method shows Home Page not Load and returns false
            // without filling anything.
            if (_E == null)
            {
                Thread.Sleep(15000);
                _E = FindDriverElement(_D, By.Id("txtUserName"),_FT);
            }
            
            if (_E != null)
            {

                _E.SendKeys(Userid);
                ElementFill(_D, By.Id("txtPassword"), _FT, Password);
                ElementFill(_D, By.Id("txtChallanCaptcha"), _FT, "");
                alert("Plese Insert Captcha....", Alertflag.Alert);
                // Gives the user five seconds to start on the captcha before polling begins.
                Thread.Sleep(5000);

                int _i_val = 0;
                // Each pass sleeps 500 ms, so 600 passes is about 300 seconds of polling, not
                // counting the time the find helpers spend. The counter is reset to 0 on every
                // captcha retry, so the limit counts from the most recent retry.
                while (_i_val < 600)
                {

                    Thread.Sleep(500);
                    _i_val += 1;

                    // A URL still on Portal_Loginnew.aspx with the initipadd query means the form
                    // was posted back without a login, so the message labels are read to find out
                    // why.
                    if (_D.Url.Contains("ESICInsurancePortal/Portal_Loginnew.aspx?initipadd="))
                    {


                        _E = FindDriverElement(_D, By.Id("lblChallanMessage"),1);
                        // On Invalid Captcha the user name and password are filled again and the
                        // user gets 15 seconds to type a new captcha. Polling then restarts from
                        // zero.
                        if (_E != null && _E.Text.Contains("Invalid Captcha"))
                        {
                            
                            ElementFill(_D, By.Id("txtUserName"), _FT, Userid);
                            ElementFill(_D, By.Id("txtPassword"), _FT, Password);
                            ElementFill(_D, By.Id("txtChallanCaptcha"), _FT, "");
                            alert("Enter valid letters shown in the image below(you have 15 second to refill)", Alertflag.Alert);
                            Thread.Sleep(15000);
                            _i_val = 0;
                        }
                        else
                        {

                            _E = FindDriverElement(_D, By.Id("lblMessage"),1);
                            // Only these two lblMessage texts end the login as failed. Any other
                            // text, or no label, keeps the loop polling until the home page
                            // appears or time runs out.
                            if (_E != null && _E.Text.Contains("Authentication Failed.4"))
                            {
                                alert("User ID or Password is invalid.", Alertflag.Alert);
                                _flag = false;
                                break;
                            }
                            else if (_E != null && _E.Text.Contains("Please contact concerned RO/SRO"))
                            {
                                alert(_E.Text, Alertflag.Alert);
                                _flag = false;
                                break;
                            }

                        }
                        ;

                    }

                    // Reaching PortalHome.aspx with a UserName query counts as success. A fixed
                    // series of clicks on the home page follows, each with its own wait arguments,
                    // before the loop ends with _flag true.
                    if (_D.Url.Contains("ESICInsurancePortal/PortalHome.aspx?UserName="))
                    {
                        E_Act(EA.Click, By.Id("div1_close"),10,10);
                        E_Act(EA.Click, By.Id("btnClose"), 1, 1);
                        E_Act(EA.Click, By.Id(""), 1, 1);
                        E_Act(EA.Click, By.Id("btnpnlSanjeevanicolse"),10,10);
                        E_Act(EA.Click, By.Id(""), 10, 10);
                        E_Act(EA.Click, By.Id("btnpnlPwdcolse"), 10, 10);
                        _flag = true;
                        break;
                    }
                }

                // The URL check keeps a success on the very last pass, when _i_val is already 600,
                // from being reported as a timeout.
                if (_i_val >= 600 && !_D.Url.Contains("ESICInsurancePortal/PortalHome.aspx?UserName="))
                {
                    alert("Time Out Login Process", Alertflag.Alert);
                    _flag = false;
                }
            }
            else
            {
                alert("Home Page not Load", Alertflag.Alert);
                _flag = false;
            }

            return _flag;
        }

        /// <summary>
        /// Returns true only for a non-empty name that contains no character from
        /// Path.GetInvalidFileNameChars and is not "." or "..". For example, "a.xls" passes, while
        /// "sub/a.xls" and "../a.xls" fail on Windows, where both / and \ are invalid file-name
        /// characters.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !String.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }

        /// <summary>
        /// Uploads a monthly contribution file named by nvc["filenm"]. It downloads the file from
        /// hostPath Payroll/Uploads and takes the year and month from the name. After logging in,
        /// it picks the month, year and nvc["mctype"] in the challan window, uploads the file
        /// through the third window and posts a status string back to WebDriverService.ashx. A
        /// missing or unplain name shows Upload File Not Found.
        /// </summary>
        public void MonthlyContribution()
        {
            if (nvc["filenm"] != null && IsPlainFileName(nvc["filenm"].ToString()))
            {
                string fname = nvc["filenm"].ToString();
                WebClient sdownloader = new WebClient();
                sdownloader.DownloadFile(hostPath + "Payroll/Uploads/" + fname, fname);
                string filename = Path.Combine(tempPath, fname);
                // After ".xls" is removed, the name must have at least four underscore-separated
                // parts: part 2 is the year and part 3 the month, left-padded to two digits. For
                // example, "A_B_Y_3.xls" gives _yr "Y" and _mon "03".
                fname = fname.Replace(".xls", "");
                string[] _arr = fname.Split('_');
                string _yr = _arr[2].ToString();
                string _mon = _arr[3].ToString().PadLeft(2, '0');
           
                string codeno = "";

                if (nvc["codeno"] != null)
                    codeno = nvc["codeno"].ToString();
                if (Esic_Login(codeno))
                {
                    ElementClick(_D, By.Id("lnkMonthlyContribution"),10, 2);
                    // Selenium's SwitchTo().Window accepts a window name as well as a handle, so
                    // this selects the window the link opened under the name challan.
                    _D.SwitchTo().Window("challan");
                    // Options are picked by exact value, which is why the month was padded: a
                    // value of "3" would not match an option whose value is "03".
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcMonth\"]/option[@value='" + _mon + "']"),_FT, 2);
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcYear\"]/option[@value='" + _yr + "']"),2,1);
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcType\"]/option[@value='" + nvc["mctype"].ToString() + "']"),1,1);
                    ElementClick(_D, By.Id("ctl00_HomePageContent_CntrlUploadLink"),2,2);

                    Thread.Sleep(3000);

                    // Three handles means the upload link opened its own window. Any other count
                    // is reported as the period not being open for upload.
                    if (_D.WindowHandles.Count == 3)
                    {
                        _D.SwitchTo().Window(_D.WindowHandles[2]);
                        ElementFill(_D, By.Id("ctl00_HomePageContent_MCFileUpload"), _FT, filename);
                        ElementClick(_D, By.Id("ctl00_HomePageContent_CntrlImgbtnMCShow"),2, 2);
                        Thread.Sleep(3000);
                        // Accepts the browser alert raised after the show button is clicked, so
                        // the page can go on to show its result.
                        _D.SwitchTo().Alert().Accept();
                        // Success is reported unless the result page holds one of the two error
                        // tables; in that case that table's inner HTML is sent instead.
                        string statusstr = "Success";

                        List<By> _atlist = new List<By>();
                        _atlist.Add(By.XPath("//table[tbody[tr[td[b[h3[contains(.,'Contribution Of the Employees need to Be Specified')]]]]]]"));
                        _atlist.Add(By.XPath("//table[tbody[tr[td[b[h3[contains(.,'Invalid IP Numbers')]]]]]]"));
                        _E = FindDriverElementMultiple(_D, _atlist, _FT);
                        if (_E != null)
                        {
                            statusstr = _E.GetAttribute("innerHTML");
                        }
                        // The status is posted together with the original file name, so the server
                        // can tie the result to the file it supplied.
                        var _wturl = hostPath + "Payroll/WebDriverService.ashx?ActionType=EsipUpload&filenm=" + nvc["filenm"].ToString();
                        var _wtdat = HttpPost(_wturl, statusstr);

                        alert("Process Completed Successfully.", Alertflag.Alert_Dispose_CacheError);
                    }
                    else
                        alert("Not Able to upload in this period.", Alertflag.Alert_Dispose_CacheError);
                }

            }
            else
                alert("Upload File Not Found", Alertflag.Alert_Dispose_CacheError);
        }

        /// <summary>
        /// Handles a file that is already on this machine. nvc supplies its path, the year, the
        /// month, URL-encoded credentials and mctype. This method logs in itself and allows only
        /// 120 half-second passes, about a minute, while watching Portal_Login.aspx instead of the
        /// page Esic_Login watches. It then selects the period and type and fills the upload field,
        /// leaving the final upload to the user.
        /// </summary>
        public void LocaleMonthlyContribution()
        {
            bool _flag = true;
            // File.Exists returns false for a missing or malformed path, so either case leads to
            // the Upload File Not Found alert.
            if (File.Exists(nvc["file"].ToString()))
            {
                string file = nvc["file"].ToString();
                string year = nvc["year"].ToString();
                string mon = nvc["mon"].ToString();

                // Reaches the login form through the LinkLoginpage and lnklogin links before it
                // looks for the user-name box.
                ElementClick(_D, By.Id("LinkLoginpage"), _FT, _CT);

                ElementClick(_D, By.Id("lnklogin"), _FT, _CT);

                _E = FindDriverElement(_D, By.Id("txtUserName"),_FT);
                if (_E != null)
                {

                    // The credentials arrive URL-encoded and are decoded before typing; for
                    // example "a%40b" becomes "a@b".
                    _E.SendKeys(HttpUtility.UrlDecode(nvc["UserId"].ToString()));
                    ElementFill(_D, By.Id("txtPassword"), _FT, HttpUtility.UrlDecode(nvc["Password"].ToString()));
                    ElementFill(_D, By.Id("txtChallanCaptcha"), _FT, "");
                    alert("Plese Insert Captcha....", Alertflag.Alert);

                    Thread.Sleep(5000);

                    int _i_val = 0;
                    while (_i_val < 120)
                    {

                        Thread.Sleep(500);
                        _i_val += 1;

                        if (_D.Url.Contains("ESICInsurancePortal/Portal_Login.aspx?initipadd="))
                        {


                            _E = FindDriverElement(_D, By.Id("lblChallanMessage"),1); ;
                            // On Invalid Captcha only the password and captcha fields are cleared
                            // and refilled, and the user gets 10 seconds. The counter is reset, so
                            // the 120-pass limit starts again.
                            if (_E != null && _E.Text.Contains("Invalid Captcha"))
                            {
                                _E = _D.FindElement(By.Id("txtPassword"));
                                _E.Clear();
                                _E.SendKeys(HttpUtility.UrlDecode(nvc["Password"].ToString()));
                                _E = _D.FindElement(By.Id("txtChallanCaptcha"));
                                _E.Clear();
                                _E.SendKeys("");
                                alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);

                                Thread.Sleep(10000);
                                _i_val = 0;
                            }
                            else
                            {

                                _E = FindDriverElement(_D, By.Id("lblMessage"),1); ;
                                // Here only Authentication Failed.4 ends the loop as a failure;
                                // other messages keep it polling.
                                if (_E != null && _E.Text.Contains("Authentication Failed.4"))
                                {
                                    alert("User ID or Password is invalid.", Alertflag.Alert);
                                    _flag = false;
                                    break;
                                }

                            }
                            ;

                        }

                        if (_D.Url.Contains("ESICInsurancePortal/PortalHome.aspx?UserName="))
                        {
                            ElementClick(_D, By.Id("div1_close"), 10, 2, "");
                            ElementClick(_D, By.Id("btnClose"), 10, 2, "");
                            ElementClick(_D, By.Id(""), 2, 2, "");
                            ElementClick(_D, By.Id(""), 2, 2, "");
                            _flag = true;
                            break;
                        }
                    }

                    // As in Esic_Login, the URL check stops a success on the last pass from being
                    // reported as a timeout.
                    if (_i_val >= 120 && !_D.Url.Contains("ESICInsurancePortal/PortalHome.aspx?UserName="))
                    {
                        alert("Time Out Login Process", Alertflag.Alert);
                        _flag = false;
                    }

                }
                else
                {
                    alert("Home Page not Load", Alertflag.Alert);
                    _flag = false;
                }
                // _flag starts true and becomes false on a missing login box, rejected credentials
                // or a timeout, so the upload steps run only after the home page was reached.
                if (_flag)
                {
                    ElementClick(_D, By.Id("lnkMonthlyContribution"), 10, 2);
                    _D.SwitchTo().Window("challan");
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcMonth\"]/option[@value='" + mon + "']"),_FT, 2);
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcYear\"]/option[@value='" + year + "']"),2,1);
                    ElementClick(_D, By.XPath("//select[@id=\"ctl00_HomePageContent_CtrlDdlMcType\"]/option[@value='" + nvc["mctype"].ToString() + "']"),1,1);
                    ElementClick(_D, By.Id("ctl00_HomePageContent_CntrlUploadLink"),2,2);

                    Thread.Sleep(3000);

                    if (_D.WindowHandles.Count == 3)
                    {
                        _D.SwitchTo().Window(_D.WindowHandles[2]);
                        // Here the path comes straight from nvc["file"], with no download, and the
                        // user checks the details and submits the upload.
                        ElementFill(_D, By.Id("ctl00_HomePageContent_MCFileUpload"), _FT, file);
                        alert("Check Detail and Upload.", Alertflag.Alert_Dispose_CacheError);
                    }
                    else
                        alert("Not Able to upload in this period.", Alertflag.Alert_Dispose_CacheError);
                }

            }
            else
                alert("Upload File Not Found", Alertflag.Alert_Dispose_CacheError);
        }




        /// <summary>
        /// After login, opens the challan window by name and clicks its btnView button through
        /// WaitClick. The method does nothing more after that click.
        /// </summary>
        public void GenerateChallan()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                ElementClick(_D, By.Id("lnkGenerateChallan"),10, 2);
                IWebDriver _2redriver = _D.SwitchTo().Window("challan");
                _E = FindDriverElement(_2redriver, By.XPath("//*[@id='ctl00_HomePageContent_btnView']"), _FT, "");

                WaitClick(_E, _CT);
            }


        }


        /// <summary>
        /// Fetches one employee's counterfoil PDF. After login it opens lnkCounterFoil, points _D
        /// at the second window and searches by nvc["esicnum"]. It then opens View Counter Foil in
        /// the grid row containing that number and passes the print control to WaitDownload with a
        /// Func_Id=560 URL.
        /// </summary>
        public void ePehchanCard()
        {
            if (Esic_Login(_codeno))
            {
                ElementClick(_D, By.Id("lnkCounterFoil"), 10, 2);
                // _D is reassigned to the driver returned by SwitchTo, so every later call in this
                // method works in the counterfoil window.
                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                E_Act(EA.Fill, By.Id("ctl00_HomePageContent_ctrlTextEmpeIPNo"), nvc["esicnum"]);
                E_Act(EA.Click, By.Id(""));
                // The row is chosen by any of its cells containing the esicnum text, and the link
                // is the one labelled View Counter Foil inside that row.
                string _xpath = "//*[@id='ctl00_HomePageContent_gvEmployeList']/tbody/tr[td[contains(.,'" + nvc["esicnum"] + "')]]/td/a[contains(.,'View Counter Foil')]";
                E_Act(EA.Click, By.XPath(_xpath));

                _E = FindDriverElement(_D, By.Id("ctl00_HomePageContent_print"), _FT);
                string _ddurl = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=560&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year + "&esicnum=" + nvc["esicnum"];
                WaitDownload(_E, ".pdf", SendToServer, _ddurl, new List<item>());
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
           
        }


        /// <summary>
        /// Scrapes challan lists for several periods. tempPath plus nvc["Upload1"] names a file
        /// holding a JSON array of month-year strings. After login, for each entry, it selects that
        /// month and year and reads the challan grid if one appears. Rows from that grid are posted
        /// as ChallanList to Func_Id=558 with CHMonth and CHYear.
        /// </summary>
        public void ModifyChallan()
        {
            // tempPath and the upload name are joined by plain concatenation, so tempPath must
            // already end with a path separator.
            string inputfile = tempPath + nvc["Upload1"].ToString();
            List<object> _array = null;
            if (File.Exists(inputfile))
            {
                _array = JSONObject.parseObjectArray(File.ReadAllText(inputfile));
            }
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                E_Act(EA.Click, By.Id("lnkModifyChallan"), 10, 2);
                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());

                foreach (var ss in _array)
                {
                    JSONObject _FJo = new JSONObject();
                    List<JSONObject> _FList = new List<JSONObject>();
                    // Each entry splits on '-', so "A-B" gives month text "A" in arr[0] and year
                    // text "B" in arr[1]. The options are matched with contains, so the text only
                    // has to appear somewhere in an option's label.
                    string[] arr = ss.ToString().Split('-');
                    E_Act(EA.Click, By.XPath("//option[contains(.,'" + arr[0] + "')]"));
                    E_Act(EA.Click, By.XPath("//option[contains(.,'" + arr[1] + "')]"));
                    E_Act(EA.Click, By.Id(""));
                    List<By> _atlist = new List<By>();
                    _atlist.Add(By.Id("ctl00_HomePageContent_CtrlLblChallanErr"));
                    _atlist.Add(By.Id("ctl00_HomePageContent_CtrlGrdChallanView"));
                    // The grid is read only when ByListindex is 1, the position of
                    // CtrlGrdChallanView in _atlist. Position 0 is the error label, so an error
                    // leaves _FList empty.
                    _E = FindDriverElementMultiple(_D, _atlist,_FT);
                    if (ByListindex == 1 && _E != null)
                    {
                        string _rowpath = "//table[@id='ctl00_HomePageContent_CtrlGrdChallanView']/tbody/tr";
                        // In Selenium, an XPath that starts with // searches the whole page even
                        // when it is called on an element, so these lookups are not limited to _E.
                        var cols = _E.FindElements(By.XPath(_rowpath));

                        // XPath row positions are 1-based, so i runs from 1 to the row count. A
                        // row whose first cell text is empty is skipped, and the six cells of
                        // every other row become one JSON item.
                        for (int i = 1; i <= cols.Count; i++)
                        {
                            var _rlist = _E.FindElements(By.XPath(_rowpath + "[" + i + "]/td"));
                            if (ElementListText(_rlist, 0) != "")
                            {
                                JSONObject _item = new JSONObject();
                                _item.setValueForKey("ChallanNo", ElementListText(_rlist, 0));
                                _item.setValueForKey("Challandt", ElementListText(_rlist, 1));
                                _item.setValueForKey("Realizeddt", ElementListText(_rlist, 2));
                                _item.setValueForKey("Depositeddt", ElementListText(_rlist, 3));
                                _item.setValueForKey("Amount", ElementListText(_rlist, 4));
                                _item.setValueForKey("ChallanType", ElementListText(_rlist, 5));
                                _FList.Add(_item);
                            }
                        }

                    }
                    _FJo = new JSONObject();
                    // A period with no rows sends no request, so the server only hears about
                    // periods that have challans.
                    if (_FList.Count > 0)
                    {
                        _FJo.setValueForKey("ChallanList", _FList);
                        string _ddurl = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=558&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year + "&CHMonth=" + arr[0] + "&CHYear=" + arr[1];
                        string _strRes = HttpPost(_ddurl, _FJo.stringify());
                    }
                }
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
        }

        /// <summary>
        /// After login, opens lnkModifyChallan and switches to the second window. It selects the
        /// options containing nvc["Month"] and _Year and then leaves the details on screen for the
        /// user.
        /// </summary>
        public void ViewChallan()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                ElementClick(_D, By.Id("lnkModifyChallan"), 10, 2);
                _D.SwitchTo().Window(_D.WindowHandles[1]);
                E_Act(EA.Click, By.XPath("//option[contains(.,'" + nvc["Month"] + "')]"));
                E_Act(EA.Click, By.XPath("//option[contains(.,'" + _Year + "')]"));
                E_Act(EA.Click, By.Id(""));
                alert("View Challen Detail.", Alertflag.Alert);
            }

        }

        /// <summary>
        /// Walks the periods in the Upload1 JSON file on the contribution history page. When the
        /// Print control appears, it opens the report, picks PDF in the export window and hands the
        /// export button to WaitDownload with a Func_Id=559 URL carrying CHMonth and CHYear. It
        /// then closes the report and export windows before the next period.
        /// </summary>
        public void ViewContributionHistory()
        {

            string inputfile = tempPath + nvc["Upload1"].ToString();
            List<object> _array = null;
            if (File.Exists(inputfile))
            {
                _array = JSONObject.parseObjectArray(File.ReadAllText(inputfile));
            }
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                ElementClick(_D, By.Id("LnkViewContributionHistory"), 10, 2);

                foreach (var ss in _array)
                {
                    // Each pass starts by switching to handle 1, the history window, because the
                    // previous pass closed the windows it had opened.
                    _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                    string[] arr = ss.ToString().Split('-');
                    E_Act(EA.Click, By.XPath("//option[contains(.,'" + arr[0] + "')]"));
                    E_Act(EA.Click, By.XPath("//option[contains(.,'" + arr[1] + "')]"));
                    E_Act(EA.Click, By.Id(""));
                    List<By> _atlist = new List<By>();
                    _atlist.Add(By.Id("ctl00_HomePageContent_CtrlLblChallanErr"));
                    _atlist.Add(By.Id("ctl00_HomePageContent_Print"));
                    _E = FindDriverElementMultiple(_D, _atlist, _FT);
                    if (ByListindex == 1 && _E != null)
                    {
                        E_Act(EA.Click, By.Id("ctl00_HomePageContent_Print"));
                        // The print click is expected to open the report viewer as handle 2, and
                        // the viewer's export button opens handle 3. This relies on no other
                        // windows being open.
                        _D = _D.SwitchTo().Window(_D.WindowHandles[2].ToString());
                        E_Act(EA.Click, By.XPath("//input[@name='ctl00$HomePageContent1$CrystalReportViewer1$ctl02$ctl00']"));
                        _D = _D.SwitchTo().Window(_D.WindowHandles[3].ToString());
                        E_Act(EA.Click, By.XPath("//option[@value='PDF']"));
                        _E = FindDriverElement(_D, By.Id("submitexport"),1);
                        string _ddurl = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=559&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year +"&CHMonth="+ arr[0] + "&CHYear="+ arr[1];

                        // _FT is set to 1 only around WaitDownload and then set to 60, whatever it
                        // held before.
                        _FT = 1;
                        WaitDownload(_E, ".pdf", SendToServer, _ddurl, new List<item>());
                        _FT = 60;
                        _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                        // After a window is closed, Selenium has no current window until the next
                        // switch, which is why the following pass switches back to handle 1 first.
                        _D.SwitchTo().Window(_D.WindowHandles[3].ToString()).Close();
                        _D.SwitchTo().Window(_D.WindowHandles[2].ToString()).Close();
                    }
                }
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }


        }

        /// <summary>
        /// Registers a new insured person from tempPath fileinfo.json. After login it opens
        /// lnkRegisterNewIP in the newest window and answers the rbtnlistIsregistered choice three
        /// times around page reloads. It then fills the mobile number and waits for the
        /// employee-name field before calling fillreginfo. When fileinfo.json is absent, nothing
        /// happens after login.
        /// </summary>
        public void Registation()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {
                if (File.Exists(tempPath + "fileinfo.json"))
                {
                    JSONObject _AJos = JSONObject.parseJSON(File.ReadAllText(tempPath + "fileinfo.json"));
                    ElementClick(_D, By.Id("lnkRegisterNewIP"), _FT, 2);

                    string currentwindow = _D.WindowHandles[0].ToString();
                    string _2nwindo = "";
                    // The loop leaves _2nwindo holding the last handle in WindowHandles, which is
                    // taken as the window the link just opened.
                    foreach (string handle in _D.WindowHandles)
                    {
                        _2nwindo = handle;
                    }
                    IWebDriver _2redriver = _D.SwitchTo().Window(_2nwindo);
                    _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"), _FT);
                    if (_E != null)
                    {
                        Thread.Sleep(15000);
                        Wait("please wait while page loading...", 5);
                    }
                    ElementClick(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"), _FT, _CT);
                    Thread.Sleep(250);
                    // Choosing the option may raise a browser alert; the empty catch accepts it
                    // when there is one and ignores the exception when there is none.
                    try
                    {
                        _2redriver.SwitchTo().Alert().Accept();

                    }
                    catch
                    {

                    }

                    // Each selection can reload the page, so the button is looked up again, with a
                    // 15-second wait when it is not found yet, before it is clicked again.
                    _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"),_FT);
                    if (_E == null)
                    {
                        Thread.Sleep(15000);
                        Wait("please wait while page loading...",5);
                    }
                    ElementClick(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"),_FT, _CT);


                    ElementClick(_2redriver, By.Id("ctl00_HomePageContent_btnContinue"),_FT, _CT);
                    _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"), _FT);
                    if (_E == null)
                    {
                        Thread.Sleep(15000);
                        Wait("please wait while page loading...",5);
                    }
                    ElementClick(_2redriver, By.Id("ctl00_HomePageContent_rbtnlistIsregistered_1"),_FT, _CT);


                    Thread.Sleep(15000);
                    _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_txtmobilenumber"),_FT);
                    if (_E == null)
                    {
                        Thread.Sleep(15000);
                        Wait("please wait while page loading...",5);
                    }
                    // The mobile number is filled even when empty. The mobile check link is
                    // clicked only for a non-empty number, and after the alert the method carries
                    // on rather than returning.
                    ElementFill(_2redriver, By.Id("ctl00_HomePageContent_txtmobilenumber"),_FT, _AJos["txtPrsntMobile"].ToString());
                    if (_AJos["txtPrsntMobile"].ToString() != "")
                    {
                        ElementClick(_2redriver, By.Id("ctl00_HomePageContent_lnkmobilecheck"), _FT, _CT);
                    }
                    else
                    {
                        alert("Please enter mobile number then try again..", Alertflag.Alert_Dispose);
                    }
                    // The btnmobile button decides the branch. When it is present, the user
                    // continues and a loop waits for the name field. Otherwise btnContinue is
                    // clicked and the name field is checked only once.
                    _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_btnmobile"),_FT);
                    if (_E != null)
                    {
                        WaitClick(_E, 15);
                        alert("click on contine and wait for while until page started filling...", Alertflag.Alert);
                        Thread.Sleep(15000);
                        Wait("please wait...",5);
                        Thread.Sleep(10000);
                        int i = 0;
                        // The loop makes up to 61 lookups of the name field, with i running from 0
                        // to 60, each bounded by the find helper's own wait. i ends above 60 only
                        // when every lookup failed.
                        while (i <= 60)
                        {
                            _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextEmpName"), _FT);
                            if (_E != null)
                            {
                                // fillreginfo types the name into _E, so it must run while _E
                                // still holds the ctrlTextEmpName element just found.
                                fillreginfo(_AJos, _2redriver, _2nwindo);
                                break;
                            }
                            i++;
                        }
                        if (i > 60)
                        {
                            alert("Process timeout", Alertflag.Alert);
                        }
                    }
                    else
                    {
                        _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_btnContinue"), _FT);
                        if (_E != null)
                        {
                            WaitClick(_E,10);
                            Thread.Sleep(250);
                            try
                            {
                                _2redriver.SwitchTo().Alert().Accept();
                            }
                            catch
                            {

                            }
                            Thread.Sleep(1000);

                            _E = FindDriverElement(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextEmpName"),_FT);
                            // The loader stays up for ten seconds after the name-field lookup, and
                            // the result of that lookup decides whether the form is filled.
                            loader("Please Wait");
                            Thread.Sleep(10000);
                            loaderhide();
                            if (_E != null)
                            {

                                fillreginfo(_AJos, _2redriver, _2nwindo);
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Fills the registration form from jo, using Fristdriver for lookups and FristChild as the
        /// handle of the form window. It fills personal details and both addresses, then the
        /// nominee window, which is saved and closed. When GrdBank is non-empty it also fills the
        /// bank window, and last it sets the dispensary radio, state and district. Choosing the
        /// dispensary point and submitting are left to the user, and _E must hold the employee-name
        /// field on entry.
        /// </summary>
        void fillreginfo(JSONObject jo, IWebDriver Fristdriver, string FristChild)
        {

            // The name is typed into _E rather than looked up, which is why callers find
            // ctrlTextEmpName into _E before calling.
            _E.SendKeys(jo["txtEmpName"].ToString());
            ElementClick(Fristdriver, By.XPath("//input[@name='ctl00$HomePageContent$ctrlFatherOrHus'][@value='" + jo["rdoFatherHus"].ToString() + "']"), 1, 1);
            
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextFatherHusName"), 1,jo["txtFathHus"].ToString());

            ((IJavaScriptExecutor)_D).ExecuteScript("$(\"#ctl00_HomePageContent_ctrlTxtIpDate\").val(\"" + jo["txtDOB"].ToString() + "\")");

            // Drop-downs are set by clicking the option whose text contains the JSON value, so a
            // part of the visible label is enough. Radio buttons are matched by their exact value
            // attribute.
            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ctrlRDMarried']/option[contains(text(),'" + jo["CboMaried"].ToString() + "')]"),1,1);

            ElementClick(Fristdriver, By.XPath("//input[@name='ctl00$HomePageContent$ctrlRDMale'][@value='" + jo["rdoSex"].ToString() + "']"),1,1);
            
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentAddress1"),1,jo["txtPrsntAdd1"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentAddress2"), 1, jo["txtPrsntAdd2"].ToString());
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentAddress3"), 1, jo["txtPrsntAdd3"].ToString());
            
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTxtPresentPinCode"), 1, jo["txtPrsntPin"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentSTDCode"), 1, jo["txtPrsntSTD"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentphoneNo"), 1, jo["txtPrsntPhone"].ToString());
            
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentMobileNo"), 1, jo["txtPrsntMobile"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPresentEmail"), 1, jo["txtPrsntEmail"].ToString());

            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ctrlTxtPresentState']/option[contains(text(),'" + jo["CboPrsntState"].ToString() + "')]"), 1, 1);
            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ctrlTextPresentDistrict']/option[contains(text(),'" + jo["CboPrsntDistrict"].ToString() + "')]"), 2, 1);

            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ctrlTextPermanentState']/option[contains(text(),'" + jo["CboPrmNtState"].ToString() + "')]"), 1, 1);


            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentAddress1"), 1, jo["txtPrmntAdd1"].ToString());
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentAddress2"), 1, jo["txtPrmntAdd2"].ToString());
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentAddress3"), 1, jo["txtPrmntAdd3"].ToString());

            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ctrlTextPermanentDistrict']/option[contains(text(),'" + jo["CboPrmNtDistrict"].ToString() + "')]"), 2, 1);
            
            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentPinCode"), 1, jo["txtPrmntPin"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentSTDCode"), 1, jo["txtPrmntSTD"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentphoneNo"), 1, jo["txtPrmntPhone"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanantMobileNo"), 1, jo["txtPrmntMobile"].ToString());

            ElementFill(Fristdriver, By.Id("ctl00_HomePageContent_ctrlTextPermanentEmailID"), 1, jo["txtPrmntEmail"].ToString());

            ElementClick(Fristdriver, By.XPath("//tr[td[contains(text(), 'Details of Nominee')]]/td/a"),1,1);
            string _2nwindo = "";
            // The nominee link opens a new window, and, as in Registation, the last handle is
            // taken as that window.
            foreach (string handle in Fristdriver.WindowHandles)
            {
                _2nwindo = handle;
            }
            IWebDriver _2redriver = Fristdriver.SwitchTo().Window(_2nwindo);

            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextUserName"), _FT, jo["txtNomineeNm"].ToString());
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextAddress1"), 1, jo["txtNomAdd1"].ToString());
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextAddress2"), 1, jo["txtNomAdd2"].ToString());
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextAddress3"), 1, jo["txtNomAdd3"].ToString());
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextPhoneExt"), 1, jo["txtNomSTD"].ToString());
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextPhoneNumber"), 1, jo["txtNomPhone"].ToString());

            ElementClick(_2redriver, By.XPath("//select[@id='ctl00_HomePageContent_RelationShipWithIp']/option[contains(text(),'" + jo["rdoNomRel"].ToString() + "')]"), 1, 1);
            ElementClick(_2redriver, By.XPath("//select[@id='ctl00_HomePageContent_States']/option[contains(text(),'" + jo["rdoNomState"].ToString() + "')]"), 1, 1);
            ElementClick(_2redriver, By.XPath("//select[@id='ctl00_HomePageContent_Districts']/option[contains(text(),'" + jo["rdoNomDistrict"].ToString() + "')]"), 2, 1);
            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextPin"), 1, jo["txtNomPin"].ToString());

            ElementFill(_2redriver, By.Id("ctl00_HomePageContent_ctrlTextMobileNumber"), 1, jo["txtNomMobile"].ToString());

            ElementClick(_2redriver, By.Id("ctl00_HomePageContent_Save"), 1, 1);

            // Closing the nominee window and switching back by FristChild returns to the
            // registration form for the remaining fields.
            _2redriver.Close();

            Fristdriver.SwitchTo().Window(FristChild);

            // The bank section runs only when GrdBank is a non-empty string.
            if (jo["GrdBank"].ToString() != "")
            {
                ElementClick(Fristdriver, By.XPath("//tr[td[contains(text(), 'Details of Bank Accounts of Insured Person')]]/td/a"), 1, 1);
                string _2nwindo1 = "";
                foreach (string handle in Fristdriver.WindowHandles)
                {
                    _2nwindo1 = handle;
                }
                // The newest handle is again taken as the bank window, and a five-second pause
                // lets it load before any field is filled.
                IWebDriver _2redriver1 = Fristdriver.SwitchTo().Window(_2nwindo1);
                Thread.Sleep(5000);

                int i = 3;
                // GrdBank holds rows separated by ~ and fields separated by |. Field 0 is the
                // account number, 1 the account-type option value, 4 the MICR and 5 the IFSC. For
                // example, the row "n|S|x|y|m|f" enters IFSC f, account n, type S and MICR m.
                string[] _tval = jo["GrdBank"].ToString().Split('~');
                foreach (string jrow in _tval)
                {

                    string[] _arr = jrow.Split('|');

                    ElementFill(_2redriver1, By.Id("ctl00_HomePageContent_txtIFSCcode"), _FT, _arr[5].ToString());

                    ElementClick(_2redriver1, By.Id("ctl00_HomePageContent_btnIFSCcode"), 3, 3);

                    ElementFill(_2redriver1, By.Id("ctl00_HomePageContent_txtacc_number"), _FT, _arr[0].ToString());



                    ElementClick(_2redriver1, By.XPath("//select[@id='ctl00_HomePageContent_ddlAccountType']/option[@value='" + _arr[1].ToString() + "']"), 1, 1);

                    ElementFill(_2redriver1, By.Id("ctl00_HomePageContent_txtmicr"), 1, _arr[4].ToString());

                    ElementClick(_2redriver1, By.Id("ctl00_HomePageContent_btnsubmit"), 1, 1);
                    i += 1;
                    break;
                }

                Thread.Sleep(2000);
                ElementClick(_2redriver1, By.Id("btnCancel"), 1, 1);
            }

            // Switches back to the registration window whether or not the bank window was used, so
            // the dispensary fields are found on the right page.
            Fristdriver.SwitchTo().Window(FristChild);

            ElementClick(Fristdriver, By.XPath("//input[@name='ctl00$HomePageContent$ctrlRBDependantDispensaryIMP'][@value='" + jo["RdoDisPnSry"].ToString() + "']"), 1,1);


            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ddlDispensaryState']/option[contains(text(),'" + jo["DrpState"].ToString() + "')]"), 1,1);

            // The pause after the dispensary state gives the district list time to fill before its
            // option is clicked.
            Thread.Sleep(3000);

            ElementClick(Fristdriver, By.XPath("//select[@id='ctl00_HomePageContent_ddlDispensaryDistrict']/option[contains(text(),'" + jo["DrpDistrict"].ToString() + "')]"),2, 1);

            // The form is left unsubmitted; the user picks the dispensary point, checks the form
            // and submits it.
            alert("please Select Point(9 a.) Dispensary/IMP/mEUD and Check Registation Form and Click on Submit Button", Alertflag.Alert);

        }

        /// <summary>
        /// After login, opens lnkRegisterNewIP in the newest window and fills nvc["ESINo"] and,
        /// through jQuery, nvc["ESIDOJ"] as the appointment date. It then clicks btnContinue,
        /// switches to whichever window is newest afterwards and leaves the update to the user.
        /// </summary>
        public void UpdateRegistation()
        {
            if (Esic_Login(nvc["codeno"].ToString()))
            {

                Thread.Sleep(500);
                E_Act(EA.Click, By.Id("lnkRegisterNewIP"));

                string currentwindow = _D.WindowHandles[0].ToString();
                string _2nwindo = "";
                foreach (string handle in _D.WindowHandles)
                {
                    _2nwindo = handle;
                }
                _D = _D.SwitchTo().Window(_2nwindo);
                E_Act(EA.Fill, By.Id("ctl00_HomePageContent_ctrlTxtIPNumber"), nvc["ESINo"].ToString());
                // jQuery .val sets the date field without typing, so the ESIDOJ value must already
                // be in the format the field expects.
                ScriptRunner("$('#ctl00_HomePageContent_ctrlTxtAppointmentDate').val('" + nvc["ESIDOJ"].ToString() + "')", _FT);


                _E = FindDriverElement(_D, By.Id("ctl00_HomePageContent_btnContinue"), _FT);
                if (_E != null)
                {
                    WaitClick(_E,10);
                    Thread.Sleep(500);
                    foreach (string handle in _D.WindowHandles)
                    {
                        _2nwindo = handle;
                    }
                    _D = _D.SwitchTo().Window(_2nwindo);

                    Thread.Sleep(500);
                    alert("Check Registation Form and Click on Update Button", Alertflag.Alert);
                }
            }

        }


        /// <summary>
        /// Opens a navigation link by its text. A non-empty nav is matched in the top menu list and
        /// clicked with WaitClick. Otherwise a non-empty subnav is matched anywhere under the
        /// navLinkText cell and clicked through JavaScript. nav wins when both are given, and
        /// nothing happens when both are empty.
        /// </summary>
        public void Esic_Menu(string nav, string subnav)
        {
            if (nav != "")
            {
                _E = FindDriverElement(_D, By.XPath("//td[@class='navLinkText']/ul/li/span/a[contains(text(),'" + nav + "')]"), _FT);
                WaitClick(_E, _CT);
            }
            else if (subnav != "")
            {
                // A click made through JavaScript does not need the link to be visible or
                // reachable by the mouse, unlike a normal Selenium click.
                _E = FindDriverElement(_D, By.XPath("//td[@class='navLinkText']//a[contains(text(),'" + subnav + "')]"), _FT);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            }
        }


        /// <summary>
        /// Logs out by clicking imgbtnLogout in whichever window _D drives at the time of the call.
        /// </summary>
        public void Esic_Logout()
        {
            ElementClick(_D, By.Id("imgbtnLogout"), _FT, _CT);
        }

    }
}
