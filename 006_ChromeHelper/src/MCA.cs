/*
 * Automates a Chrome session on the MCA portal, covering sign-in, DSC association and menu
 * navigation. Each sign-in method fetches a user id and password as JSON from hostPath and fills
 * them into the portal's sign-in page, stopping at the first error it detects. DSCRegistator
 * instead reads its form data from a JSON file in tempPath. All methods share the static driver
 * _D, the reused element slot _E and the nvc collection, so Main must run first to set _D.
 * Failures are reported to the caller through Login_error and a false return value.
 */
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace ChromeHelper
{
    public class MCA : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Holds the text of the most recent sign-in failure. It starts empty, and every path that
        /// returns false sets it first.
        /// </summary>
        private string Login_error = "";

        public string start()
        {
            return "https://www.mca.gov.in/content/mca/global/en/home.html";
        }

        /// <summary>
        /// Stores the driver, then dispatches on Program.Action: "DSCR" registers a DSC, "LL" uses
        /// the V3 sign-in, and any other value uses the captcha sign-in. Both sign-ins pass "0" as
        /// assYear.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            // This must come before the dispatch, because every called method reads _D rather than
            // taking a driver argument.
            Comman._D = _driver;
            switch (Program.Action)
            {
                case "DSCR":
                    DSCRegistator();
                    break;
                case "LL":
                    LLPLogin(nvc["codeno"], "0");
                    break;
                default:
                    Login(nvc["codeno"], "0");
                    break;
            }
        }

        /// <summary>
        /// Fetches the same login details as LLPLogin and stores them in nvc, then only clicks
        /// through three nested menu levels under MCA Services. It returns true without filling any
        /// form or waiting for a sign-in.
        /// </summary>
        public  bool LLPLogin8(string codeno, string assYear)
        {
            bool res = true;
            string resx = "";
            string surl = hostPath;
            // For example, codeno "A1" and assYear "0" append
            // "MiriTro/Ajax_RocV2.aspx?Action=LoginDetail&codeno=A1&assYear=0" to hostPath. The
            // values are inserted without URL encoding.
            surl += string.Format("MiriTro/Ajax_RocV2.aspx?Action=LoginDetail&codeno={0}&assYear={1}", codeno, assYear);
            resx = HttpGet(surl);
            JSONObject a = JSONObject.parseJSON(resx);
            if (a["status"].ToString() == "success")
            {
                a = a.objectForKey("data");

                // The server sends the credentials URL-encoded, so "a%40b" is stored as "a@b". A
                // literal "+" decodes to a space.
                nvc["userid"] = System.Web.HttpUtility.UrlDecode(a["userid"].ToString());
                nvc["password"] = System.Web.HttpUtility.UrlDecode(a["password"].ToString());

                // Login Landing Page Start  
                E_Act(EA.Click, By.XPath("//*[@id='main_nav']/ul/li/a[contains(.,'MCA Services')]"), _FT, _CT, null, "Page Not Load");
                E_Act(EA.Click, By.XPath("//*[@id='main_nav']/ul/li[6]/ul/li[4]/a"), _FT, _CT, null, "Page Not Load");
                E_Act(EA.Click, By.XPath("//*[@id='main_nav']/ul/li[6]/ul/li[4]/ul/li[6]/a"), _FT, _CT, null, "Page Not Load");

            }
            else
            {
                alert(a["msg"].ToString(), Alertflag.Alert);
                Login_error = a["msg"].ToString();
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Performs the V3 sign-in. It fetches the credentials, opens the sign-in page, closes a
        /// modal and restores a saved deviceId. It then submits the form and polls for either an
        /// error or the history page, returning true only when the history page is reached.
        /// </summary>
        public bool LLPLogin(string codeno, string assYear)
        {
            bool res = true;
            string resx = "";
            string surl = hostPath;
            surl += string.Format("MiriTro/Ajax_RocV2.aspx?Action=LoginDetail&codeno={0}&assYear={1}", codeno, assYear);
            resx = HttpGet(surl);
            JSONObject a = JSONObject.parseJSON(resx);
            if (a["status"].ToString() == "success")
            {
                int timeout = 0;
                bool signedIn = false;
                a = a.objectForKey("data");

                nvc["userid"] = HttpUtility.UrlDecode(a["userid"].ToString());
                nvc["password"] = HttpUtility.UrlDecode(a["password"].ToString());
                // Login Landing Page Start              
                Wait("", 5);
                E_Act(EA.Click, By.LinkText("Sign In/Sign Up"), _FT, _CT, null, "Page Not Load");
                // Login Landing Page End

                // User Pap Register CheckBox Start
                Wait("", 5);
                // The modal button is focused before it is clicked; both steps use the same XPath.
                E_Act(EA.FocusV2, By.XPath("//*[@id='imgModalPopup']/div/div/div[2]/button"), _FT, _CT, null, "Page Not Load");
                E_Act(EA.Click, By.XPath("//*[@id='imgModalPopup']/div/div/div[2]/button"), _FT, _CT, null, "Page Not Load");
                // User Pap Register CheckBox End

                // deviceId link Start
                string filePath = Application.StartupPath;
                filePath = Path.Combine(filePath, "deviceId.txt");
                // If the file is missing, the deviceId restore is skipped and the sign-in
                // continues without it.
                if (File.Exists(filePath))
                {
                    string[] resLines = File.ReadAllLines(filePath);
                    for (int k = 0; k < resLines.Length; k++)
                    {
                        if (resLines[k].ToString() != "")
                        {
                            // Each line has the form "name~value", so the line "deviceId~abc"
                            // yields the name "deviceId" and the value "abc". Lines with any other
                            // name are ignored.
                            if (resLines[k].ToString().Split('~')[0].ToString() == "deviceId")
                            {
                                OpenQA.Selenium.Cookie cookie = new OpenQA.Selenium.Cookie("deviceId", resLines[k].ToString().Split('~')[1].ToString(), "/");
                                _D.Manage().Cookies.AddCookie(cookie);
                                OpenQA.Selenium.IJavaScriptExecutor js = (OpenQA.Selenium.IJavaScriptExecutor)_D;
                                // The same value is placed both in the cookie jar and in the
                                // page's localStorage under the key "deviceId".
                                js.ExecuteScript("localStorage.setItem(\"deviceId\",\"" + resLines[k].ToString().Split('~')[1].ToString() + "\");");
                            }
                        }
                    }

                }
                // deviceId link End
                // Login form start  
                E_Act(EA.Fill, By.Id("guideContainer-rootPanel-panel_1846244155-guidetextbox___widget"), _FT, 0, nvc["userid"].ToString(), "Time Out Login Process");
                E_Act(EA.Fill, By.Id("guideContainer-rootPanel-panel_1846244155-guidepasswordbox___widget"), _FT, 0, nvc["password"].ToString(), "Time Out Login Process");
                E_Act(EA.Click, By.XPath("//button[contains(.,'Login for V3 Filing')]"), _FT, _CT, null, "Page Not Load");
                // Login form End 

                while (timeout < 120)
                {
                    timeout++;
                    _E = FindDriverElement(_D, By.XPath("//div[not(contains(@class, 'hidden'))]/div/div/p/span[@class='loginError red']"), 1, null);
                    if (_E != null)
                    {
                        Login_error = _E.Text;
                        return false;
                    }
                    // User Id Condition
                    _E = FindDriverElement(_D, By.XPath("//*[@id='guideContainer-rootPanel-panel_1846244155-guidetextbox__']/div[@class='guideFieldError']"), 1, null);
                    if (_E != null)
                    {
                        // A field-error element that exists but holds only whitespace does not
                        // count as a failure.
                        if (_E.Text.Trim() != "")
                        {
                            Login_error = "Invalid userid";
                            return false;
                        }
                    }
                    //Password Condition
                    _E = FindDriverElement(_D, By.XPath("//*[@id='guideContainer-rootPanel-panel_1846244155-guidepasswordbox__']/div[@class='guideFieldError']"), 1, null);
                    if (_E != null && _E.Text.Trim() != "")
                    {
                        Login_error = "Invalid Password";
                        return false;
                    }
                    if (_D.Url.Contains("mca/global/en/application-history.html"))
                    {
                        signedIn = true;
                        break;
                    }
                }

                BrowserCapabilities BCP = new BrowserCapabilities();
                filePath = Application.StartupPath;
                filePath = Path.Combine(filePath, "deviceId.txt");
                // The cookie file is written only once, when it does not already exist and the
                // sign-in reached the history page. Later runs reuse the stored values and never
                // refresh them.
                if (signedIn && !File.Exists(filePath))
                {
                    // Cookies are saved only when BCP.Version() returns true. The page-load
                    // timeout is raised to 180 seconds before they are read.
                    if (BCP.Version())
                    {
                        _D.Manage().Timeouts().PageLoad = TimeSpan.FromSeconds(180);                       
                        IList<OpenQA.Selenium.Cookie> cookies = _D.Manage().Cookies.AllCookies;
                        foreach (var item in cookies)
                        {
                            // Every cookie is appended in the same "name~value" format that the
                            // restore loop parses. Only the deviceId line is used when the file is
                            // read back.
                            File.AppendAllText(filePath, item.Name + "~" + item.Value + Environment.NewLine);
                        }
                    }
                }

                // The sign-in is reported as a timeout only when the loop ended without seeing
                // the history page.
                if (!signedIn)
                {                    
                    Login_error = "Time Out Login Process";
                    return false;
                }
            }
            else
            {
                alert(a["msg"].ToString(), Alertflag.Alert);
                Login_error = a["msg"].ToString();
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Registers a DSC. It reads a JSON file named by nvc["Upload1"], opens the Associate DSC
        /// form, chooses the role and fills either the PAN or the DIN. After an optional user
        /// confirmation it fills the personal details and leaves certificate selection to the user.
        /// If the file is missing, nothing happens.
        /// </summary>
        private void DSCRegistator()
        {
            // The path is plain string concatenation, so tempPath must already end with a
            // directory separator.
            if (System.IO.File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string res = System.IO.File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                JSONObject a = JSONObject.parseJSON(res);
                int timeOut = 0;
                // Waits at most two 500 ms rounds, about one second, for the services link. The
                // code then proceeds whether or not the link was found.
                while (timeOut < 2)
                {
                    Thread.Sleep(500);
                    timeOut++;
                    _E = FindDriverElement(_D, By.XPath("//*[@id='services']/a"), 1, null);
                    if (_E != null) { break; }
                }
                E_Act(EA.Click, By.XPath("//*[@id='main_nav']/ul/li/a[contains(.,'MCA Services')]"), _FT, _CT, null, "Page Not Load");
                E_Act(EA.Click, By.XPath("//ul/li[2]/ul/li/a[contains(.,' Associate DSC')]"), _FT, _CT, null, "Page Not Load");

                // The role option is picked by matching its value attribute to the JSON "type"
                // string. When type equals "1053", the PAN is filled; any other value fills the
                // DIN.
                E_Act(EA.Click, By.XPath("//select[@name='roleId']/option[@value='" + a.stringForKey("type") + "']"), _FT, _CT, null, "Page Not Load");
                if (a.stringForKey("type") == "1053")
                    E_Act(EA.Fill, By.Id("itPanNo"), _FT, _CT, a.stringForKey("PAN"), "Page Not Load");
                else
                    E_Act(EA.Fill, By.Id("strDIN"), _FT, _CT, a.stringForKey("DIN"), "Page Not Load");
                tablastElement();
                // A confirm_yes button appearing within the wait argument of 5 signals an existing
                // registration for the entered DIN.
                _E = FindDriverElement(_D, By.Id("confirm_yes"), 5,null);
                bool result = true;
                if (_E != null)
                {
                    // If the user declines, result becomes false, no details are filled, and the
                    // method ends with the "Complete." alert.
                    if (confirm("You have already registered your DSC as a director against the entered DIN. Do you want to update your DSC?"))
                        E_Act(EA.Click, By.Id("confirm_yes"), 5);
                    else
                        result = false;
                }
                if (result)
                {
                    E_Act(EA.Fill, By.Id("firstName"), a.stringForKey("FName"));
                    E_Act(EA.Fill, By.Id("middleName"), a.stringForKey("MName"));
                    E_Act(EA.Fill, By.Id("lastName"), a.stringForKey("LName"));
                    E_Act(EA.Fill, By.Id("dateOfBirth"), a.stringForKey("DOB"));
                    E_Act(EA.Fill, By.Id("fatherFirstName"), a.stringForKey("FFName"));
                    E_Act(EA.Fill, By.Id("fatherMiddleName"), a.stringForKey("FMName"));
                    E_Act(EA.Fill, By.Id("fatherLastName"), a.stringForKey("FLName"));
                    E_Act(EA.Click, By.XPath("//input[@value='Next']"), _FT, _CT, null, "Page Not Load");
                    E_Act(EA.Fill, By.Id("emailId"), a.stringForKey("EmailId"));
                    // The form stays open with Alert_noDispose, because the user must choose the
                    // certificate and submit by hand.
                    alert("Please Select Digital Certificate than Submit.", Alertflag.Alert_noDispose);
                }
                else
                    alert("Complete.", Alertflag.Alert_Dispose);
            }
        }
        /// <summary>
        /// Performs the captcha sign-in. It uses the LoginDetailv2 action and fills the user name
        /// and password one at a time, checking the alert list after each field. It then clears the
        /// captcha for the user and polls until a welcome or dashboard URL appears.
        /// </summary>
        public bool Login(string codeno, string assYear)
        {
            bool res = true;
            string resx = "";
            string surl = hostPath;
            surl += string.Format("MiriTro/Ajax_RocV2.aspx?Action=LoginDetailv2&codeno={0}&assYear={1}", codeno, assYear);
            resx = HttpGet(surl);
            JSONObject a = JSONObject.parseJSON(resx);
            if (a["status"].ToString() == "success")
            {
                a = a.objectForKey("data");

                nvc["userid"] = HttpUtility.UrlDecode(a["userid"].ToString());
                nvc["password"] = HttpUtility.UrlDecode(a["password"].ToString());
   
                E_Act(EA.Click, By.XPath("//*[@id='main_nav']/ul/li/a[contains(.,'My Workspace')]"), _FT, _CT, null, "Page Not Load");
                E_Act(EA.Fill, By.Id("userName"), _FT, 0, nvc["userid"].ToString(), "Time Out Login Process");
                tablastElement();
                // The first item of the alert list counts as an error. Its text becomes
                // Login_error, and the method stops before the next field is filled.
                _E = FindDriverElement(_D, By.XPath("//*[@id='alertMsgs']/ul/li[1]"), 3, null);
                if (_E != null)
                {
                    Login_error = _E.Text;
                    return false;
                }
                E_Act(EA.Fill, By.Id("password"), _FT, 0, nvc["password"].ToString(), "Time Out Login Process");
                tablastElement();
                _E = FindDriverElement(_D, By.XPath("//*[@id='alertMsgs']/ul/li[1]"), 3, null);
                if (_E != null)
                {
                    Login_error = _E.Text;
                    return false;
                }
                // The captcha box is filled with an empty string, and the user then types the
                // captcha in the browser. The 5-second sleep gives the user a head start before
                // polling begins.
                E_Act(EA.Fill, By.Id("userEnteredCaptcha"), _FT, 0, "", "Time Out Login Process");
                alert("Please Enter Captcha....", Alertflag.Alert);
                Thread.Sleep(5000);

                int timeout = 0;
                bool loggedIn = false;
                // Polls up to 120 rounds. Any alert item ends the sign-in with that text as the
                // error, and either of the two hash routes counts as success.
                while (timeout < 120)
                {
                    timeout++;
                    
                    _E = FindDriverElement(_D, By.XPath("//*[@id='alertMsgs']/ul/li[1]"), 1, null);
                    if (_E != null) 
                    {
                        Login_error = _E.Text;
                        return false;                        
                    }
                    if (_D.Url.Contains("/#/welcomeScreen") ||
                        _D.Url.Contains("/#/dashboard"))
                    {
                        loggedIn = true;
                        break;
                    }
                }

                // The sign-in is reported as a timeout only when the loop finished without
                // matching either route.
                if (!loggedIn)
                {
                    Login_error = "Time Out Login Process";
                    return false;
                }
            }
            else
            {
                alert(a["msg"].ToString(), Alertflag.Alert);
                Login_error = a["msg"].ToString();
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Opens up to three menu levels in order, skipping any empty or null argument. Each label
        /// is matched with contains(text(), ...), so a partial label selects the first matching
        /// link.
        /// </summary>
        public void Menu(string nav, string subnav, string subsubnav) 
        {           
            if (!string.IsNullOrEmpty(nav))
            {
                // The top level is clicked through ElementClick. The lower levels are found first
                // and then clicked with a JavaScript click on the found element.
                ElementClick(_D, By.XPath("//*[@id=\"main\"]/ul/li/a[contains(text(),\'" + nav + "\')]"), _FT, _CT, null);
            }
            if (!string.IsNullOrEmpty(subnav))
            {
                _E = FindDriverElement(_D, By.XPath("//*[@id=\"main\"]/ul/li/ul/li/a[contains(text(),\'" + subnav + "\')]"), _FT, null);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            }
            if (!string.IsNullOrEmpty(subsubnav))
            {
                _E = FindDriverElement(_D, By.XPath("//*[@id=\"main\"]/ul/li/ul/li/ul/li/a[contains(text(),\'" + subsubnav + "\')]"), _FT, null);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            }
        }

        /// <summary>
        /// Clicks the first link whose text contains "Logout" with a JavaScript click, then shows
        /// msg using the given alert flag.
        /// </summary>
        public void Logout(string msg, Alertflag flag)
        {
            _E = FindDriverElement(_D, By.XPath("//a[contains(text(),\'Logout\')]"), _FT, null);
            ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            alert(msg, flag);
        }
    }
}
