/*
 * Drives a Selenium browser session against a tax e-filing web portal: it logs in with credentials
 * taken from the host application, moves through the portal menus, bulk-downloads filed-form
 * receipts, and runs server-supplied step lists that fill, click and read page controls. State is
 * shared through the nvc collection (codeno, AY, userid, password and other keys), the driver _D,
 * the current-element field _E and the timeouts _FT and _CT, so these methods read and overwrite
 * each other's values. Login has to succeed before Menu, the BulkAuditFiled download loop or
 * TAX_DynamicBind steps can act on post-login pages. clearLoginParameter removes the credentials
 * between codes, so the next Login fetches fresh ones. TAX_DynamicBind sends each JSON row to a
 * helper such as tax_Dropdown or tax_Callander, gathers "text" results into a JSON body, and a
 * later "postdata" row posts that body to the host.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using System.IO;
using System.Net;
using System.Web;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        #region outerr

        /// <summary>
        /// Reads a JSON array of entries from the uploaded file and processes each entry in turn.
        /// For each one it logs in, opens View Filed Forms, and finds every listed reporting-form
        /// card that has a button for the entry's assessment year. It filters that card's
        /// submissions by year, downloads one receipt PDF per card and sends it to the host with
        /// its details. It then logs out and returns to the start page before the next entry.
        /// </summary>
        private void BulkAuditFiled()
        {
            // When Checkframework is false, no entry is processed and only the framework error
            // alert is shown.
            if (Checkframework())
            {
                String FilePath = Comman.tempPath + nvc["Upload1"].ToString();
                // If the file is missing, the method ends silently, without the completion alert.
                if (File.Exists(FilePath))
                {
                    String BarFileCodeno = File.ReadAllText(FilePath);
                    List<JSONObject> BarCodeno = JSONObject.parseJSONObjectArray(BarFileCodeno);
                    for (int j = 0; j < BarCodeno.Count; j++)
                    {
                        JSONObject jsonobj = BarCodeno[j];
                        log("[Bulk codeno] : " + jsonobj.stringForKey("codeno") + " => Start Proccess");

                        // AY is stored before Login is called because Login reads nvc["AY"] in
                        // place of its assYear argument whenever that key is present.
                        nvc["AY"] = jsonobj.stringForKey("AY");


                        // A failed login still clears the credentials, so the next entry's Login
                        // fetches its own from the host.
                        if (Login(jsonobj.stringForKey("codeno"), nvc["AY"]))
                        {
                            // These keys are set only after a successful login. codeno and AY go
                            // into the upload URL, and Ackno selects which submission is
                            // downloaded.
                            nvc["codeno"] = jsonobj.stringForKey("codeno");
                            nvc["AY"] = jsonobj.stringForKey("AY");
                            nvc["FN"] = jsonobj.stringForKey("FormName");
                            nvc["Ackno"] = jsonobj.stringForKey("Ackno");

                            Menu("e-File", "Income Tax Forms", "View Filed Forms");

                            // Each matched div holds one form-type card. A null result (nothing
                            // within 15) skips straight to logout with no downloads.
                            ReadOnlyCollection<IWebElement> list = FindDriverElements(_D, By.XPath("//div[mat-card[mat-card-header]]"), 15);
                            if (list != null)
                            {
                                loader("Please Wait...");


                                // XPath positions are 1-based, so i runs from 1 to Count. Each
                                // card is located again by its position on every pass rather than
                                // taken from list, so the lookup runs against the page as it is
                                // after each Back click.
                                for (int i = 1; i <= list.Count; i++)
                                {
                                    string perent = "//div[mat-card[mat-card-header]][" + i.ToString() + "]";

                                    string fname = E_Act(EA.Text, By.XPath(perent + "//mat-card-title/div[2]"));


                                    // This is the card button whose text contains the assessment
                                    // year. It is null when the card has no filing for that year.
                                    _E = FindDriverElement(_D, By.XPath(perent + "//mat-card-content//button[contains(.,'" + nvc["AY"].ToString() + "')]"));

                                    // Only cards whose title equals one of these strings exactly
                                    // are opened. Array.IndexOf uses equality, so a title with
                                    // extra characters is skipped.
                                    string[] reportingDoc = { "Form 3CA-3CD"
                                              , "Form 3CB-3CD"
                                              , "Form 3CE"
                                              , "Form 10BB"
                                              , "Form 10B"
                                              , "Form 10BC"
                                            };

                                    // Both conditions must hold: the card has a button for the
                                    // year, and its title is in the list.
                                    if (_E != null && Array.IndexOf(reportingDoc, fname) != -1)
                                    {
                                        WaitClick(_E, 2);
                                        // Click Filter 
                                        E_Act(EA.Click, By.XPath("//button[contains(.,'Filter')]"), 2);
                                        // Select A.Y.

                                        E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='year']"), 2);
                                        // Picks the year option whose text contains nvc["AY"] from
                                        // the opened year select.
                                        E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["AY"].ToString() + "')]"), 2);
                                        // Clicking the overlay container closes the open option
                                        // panel so the footer Filter button can be reached.
                                        E_Act(EA.Click, By.XPath("//div[@class='cdk-overlay-container']"), 2);
                                        E_Act(EA.Click, By.XPath("//mat-card-footer//button[contains(.,'Filter')]"), 2);
                                        Wait("Please Wait...", 3);
                                        // Each subCard in the filtered view is one submission of
                                        // the form. A null result skips the downloads and goes
                                        // straight to Back.
                                        ReadOnlyCollection<IWebElement> list1 = FindDriverElements(_D, By.XPath("//mat-card[contains(@class,'subCard')]"), 5);
                           
                                        if (list1 != null)
                                        {
                                            int listCount = list1.Count;
                                            for (int j1 = 1; j1 <= listCount; j1++)
                                            {

                                                // The trailing slash joins the next fragment's
                                                // leading slash to form "//". Every field path below
                                                // therefore searches at any depth inside card j1.
                                                String tr_Xpath = "//mat-card[contains(@class,'subCard')][" + j1.ToString() + "]/";

                                                _E = FindDriverElement(_D, By.XPath(tr_Xpath + "/mat-card-header"), 10);
                                                // The shared timeouts are dropped to 1 while a
                                                // submission card is read. Both exits of the pass
                                                // (the skip and the download) put them back to 60
                                                // and 15.
                                                _FT = 1;
                                                _CT = 1;

                                                String ack_xpath = tr_Xpath + "/button[contains(.,'Download Form')]";
                                                String receipt_xpath = tr_Xpath + "/button[contains(.,'Download Receipt')]";
                                                String details_xpath = tr_Xpath + "/span[contains(.,'View Details')]";

                                                // Scroll Up Leftside
                                                E_Act(EA.FocusV2, By.XPath(receipt_xpath));


                                                string Ackno = E_Act(EA.Text, By.XPath(tr_Xpath + "/div[span[contains(.,'Acknowledgement No')]]/span[2]"));
                                                // When nvc["Ackno"] is non-empty, cards whose
                                                // trimmed acknowledgement text differs are skipped,
                                                // and a null text counts as "". For example, " 12345
                                                // " on the page matches "12345". With an empty Ackno
                                                // the first card is downloaded.
                                                if (!string.IsNullOrEmpty(nvc["Ackno"]) && (Ackno ?? "").Trim() != nvc["Ackno"].Trim())
                                                {
                                                    _FT = 60;
                                                    _CT = 15;
                                                    continue;
                                                }
                                                string FilingType = E_Act(EA.Text, By.XPath(tr_Xpath + "/div[span[contains(.,' Filing Type')]]/span[2]"));
                                                string FiledBy = E_Act(EA.Text, By.XPath(tr_Xpath + "/div[span[contains(.,'Filed By')]]/span[2]"));
                                                string FilingDate = E_Act(EA.Text, By.XPath(tr_Xpath + "/div[div[contains(.,'Filing Date')]]/div[2]"));
                                                string Status = E_Act(EA.Text, By.XPath(tr_Xpath + "/div[span[contains(.,'Status')]]/span[2]"));

                                                // These name/value pairs travel with the downloaded
                                                // file as its metadata, each one tagged "txt".
                                                List<item> li = new List<item>();

                                                li.Add(new item("FilingType", FilingType, "txt"));
                                                li.Add(new item("FormName", fname, "txt"));
                                                li.Add(new item("Ackno", Ackno, "txt"));
                                                li.Add(new item("FiledBy", FiledBy, "txt"));
                                                li.Add(new item("FilingDate", FilingDate, "txt"));
                                                li.Add(new item("Status", Status, "txt"));

                                                // This is the host address the receipt is sent to,
                                                // keyed by the entry's codeno and AY.
                                                String downloadfileFlag = string.Format("{0}Master/WebDriverService.ashx?pg=T&ActionType=BARFU&codeno={1}&assYear={2}", hostPath, nvc["codeno"].ToString(), nvc["AY"].ToString());
                                                _E = FindDriverElement(_D, By.XPath(receipt_xpath), 10);

                                                // WaitDownload is given the receipt button, the .pdf
                                                // extension, a callback wrapping SendToServer, the
                                                // host URL and the metadata list.
                                                postFile post = new postFile(SendToServer);
                                                WaitDownload(_E, ".pdf", post, downloadfileFlag, li);

                                                _FT = 60;
                                                _CT = 15; 

                                                // Only one submission per form card is downloaded;
                                                // the rest are not examined.
                                                break;
                                            }

                                        }


                                         // Back returns to the list of form cards so the card at
                                         // the next position i can be located.
                                         E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"), 2);
                                   
    


                                    }

                                }



                            }




                            // Logout runs once all cards for the entry are done, with an empty
                            // alert message.
                            Logout("", Alertflag.Alert);
                            clearLoginParameter();

                        }
                        else
                            clearLoginParameter();
                        
                        
                        // Returning to the start page puts the Login link back in place for the
                        // next entry's Login call.
                        _D.Navigate().GoToUrl(this.start());
                    }
                    // Shown once, after every entry in the file has been attempted.
                    alert("Process Complete", Alertflag.Alert_Dispose_Cache);
                }
            }
            else
            {
                alert("this process Work in FrameWork 4.0 and above", Alertflag.Alert_Dispose_CacheError);
            }
        }

        /// <summary>
        /// Opens the refund tracking page and chooses the PAN option. It fills nvc["PN"] and
        /// selects the year option whose text contains AY followed by "-" (for example "2023"
        /// matches "2023-24"). The captcha is left to the user, and the browser is not disposed.
        /// </summary>
        private void RefundStatus()
        {
            _D.Navigate().GoToUrl("https://tin.tin.selvotec.com/oltas/servlet/RefundStatusTrack");
            E_Act(EA.Click, By.XPath("//section[header[contains(.,'Taxpayer Refund (PAN)')]]//input[@value='Proceed']"));
            E_Act(EA.Fill, By.Id("pannum"), nvc["PN"].ToString());
            E_Act(EA.Click, By.XPath("//select[@id='year']/option[contains(.,'" + nvc["AY"].ToString() + "-')]"));
            alert("Please Fill Captcha and Procced", Alertflag.Alert_noDispose);
        }

        /// <summary>
        /// Returns true when the portal login finishes. On failure it returns false and leaves the
        /// reason in TAX_Login_error. Credentials come from nvc when both userid and password are
        /// present; otherwise they come from a host endpoint picked by nvc keys in this order:
        /// baltype, tdstype, CAtype, then the plain tax endpoint. The browser then enters the user
        /// id, clicks Continue, enters the password, ticks the secure-access label, clicks Continue
        /// and waits for the welcome or dashboard route.
        /// </summary>
        public bool Login(string codeno, string assYear = null)
        {
            bool flag = true;
            String result;
            String type = "";
            TAX_Login_error = null;
            if (nvc["userid"] != null && nvc["password"] != null)
            {
                // Existing credentials are wrapped in the same JSON shape the host returns.
                // JavaScript string encoding keeps quotes or backslashes in the values from
                // breaking that JSON.
                result = "{ \"status\":\"success\", \"data\":{\"userid\": \"" + HttpUtility.JavaScriptStringEncode(nvc["userid"].ToString())
                                        + "\",\"password\": \"" + HttpUtility.JavaScriptStringEncode(nvc["password"].ToString())
                                        + "\"}}";
            }
            else
            {
                String _url = hostPath;
                if (!string.IsNullOrEmpty(nvc["baltype"]))
                    _url += string.Format("QuareVex/WebDriver_ajax.aspx?ActionType=LoginDetail&codeno={0}&BranchId={1}&FinYear={2}&baltype={3}",
                        new object[] { codeno, nvc["BId"].ToString(), nvc["FY"].ToString(), nvc["baltype"].ToString() });
                else
                {
                    // nvc["AY"] replaces the assYear argument whenever the key exists, for the
                    // TDS, CA and tax endpoints alike.
                    if (nvc["AY"] != null)
                        assYear = nvc["AY"];
                    if (!string.IsNullOrEmpty(nvc["tdstype"]))
                        _url += string.Format("TDS/OnlineActivities/onlineajax.aspx?exeType=91&DeductorCode={0}&TDSAssYear={1}&tdstype={2}",
                            codeno, assYear, nvc["tdstype"].ToString());
                    else if (!string.IsNullOrEmpty(nvc["CAtype"]))
                        _url += string.Format("Master/WebDriverService.ashx?pg=ADT&ActionType=LoginDetail&codeno={0}&assYear={1}&CAtype={2}",
                            codeno, assYear, nvc["CAtype"].ToString());
                    else
                    {
                        // Only this branch sets type. Only plain tax logins are therefore reported
                        // back through Loginstatus.
                        type = "tax";
                        _url += string.Format("tax/WebDriverService.ashx?pg=PInfo&ActionType=LoginDetail&codeno={0}&assYear={1}",
                            codeno, assYear);
                    }
                }
                result = HttpGet(_url);
            }

            JSONObject jsonobj = JSONObject.parseJSON(result);
            // Any status other than "success" takes the reply's msg as the login error.
            if (jsonobj["status"].ToString() == "success")
            {
                jsonobj = jsonobj.objectForKey("data");
                // For a legal heir the portal user id is legialHeirPan instead of userid, and
                // after login the Legal Heir role is selected further down.
                if (jsonobj.intForKey("IslegialHeir") == 1)
                    nvc["userid"] = HttpUtility.UrlDecode(jsonobj["legialHeirPan"].ToString());
                else
                    nvc["userid"] = HttpUtility.UrlDecode(jsonobj["userid"].ToString());

                nvc["IslegialHeir"] = jsonobj.intForKey("IslegialHeir").ToString();
                nvc["password"] = HttpUtility.UrlDecode(jsonobj["password"].ToString());
                // A blank id or password fails before the browser is touched. Tax-type logins
                // still report this remark to the host.
                if (string.IsNullOrEmpty(nvc["userid"]) || string.IsNullOrEmpty(nvc["password"]))
                {
                    TAX_Login_error = "Invalid UserId/Password.";
                    flag = false;
                }
                else
                {

                    // The Login link has to be on the current page; if it is not found within _FT,
                    // the result is "Home Page not Load".
                    _E = FindDriverElement(_D, By.XPath("//li[@id='login']/div/a[contains(.,'Login')]"), _FT);
                    if (_E != null)
                    {
                        _E.Click();
                        ElementFill(_D, By.Id("panAdhaarUserId"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
                        // First stage: up to 60 passes 500 ms apart (about 30 seconds plus lookup
                        // time), looking for a mat-error or an enabled Continue button.
                        int count = 0;
                        while (count < 60)
                        {
                            Thread.Sleep(500);
                            count++;
                            _E = FindDriverElement(_D, By.TagName("mat-error"));
                            if (_E != null)
                            {
                                TAX_Login_error = _E.Text;
                                flag = false;
                                break;
                            }
                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Continue')]"));
                            if (_E != null && _E.Enabled)
                            {
                                WaitClick(_E);
                                // After Continue, a 2-second pause and a second error check catch
                                // a user-id rejection that appears only once the id is submitted.
                                Thread.Sleep(2000);
                                _E = FindDriverElement(_D, By.TagName("mat-error"));
                                if (_E != null)
                                {
                                    TAX_Login_error = _E.Text;
                                    flag = false;
                                    break;
                                }
                                break;
                            }
                        }

                        // count reaches 60 only when the loop ran out with no break. If flag is
                        // still true at that point, neither an error nor Continue ever appeared.
                        if (flag && count >= 60)
                        {
                            TAX_Login_error = "Time Out Login Process";
                            return false;
                        }

                        if (flag)
                        {
                            ElementFill(_D, By.Id("loginPasswordField"), _FT, nvc["password"].ToString(), "Time Out Login Process");
                            E_Act(EA.Click, By.XPath("//label[contains(.,'your secure access')]"));

                            // Second stage: up to 120 passes with no sleep of their own, so each
                            // pass lasts only as long as its lookups and clicks.
                            count = 0;
                            // Ensures Continue is clicked only once. Later passes only watch for
                            // errors and for the page route.
                            bool firstContinue = true;
                            while (count < 120)
                            {
                                count++;
                                _E = FindDriverElement(_D, By.TagName("mat-error"));
                                if (_E != null)
                                {
                                    TAX_Login_error = _E.Text;
                                    flag = false;
                                    break;
                                }
                                if (firstContinue)
                                {
                                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Continue')]"));
                                    if (_E != null && _E.Enabled)
                                    {
                                        WaitClick(_E);
                                        firstContinue = false;
                                    }
                                }
                                // The service-unavailable route ends the login as a failure with a
                                // fixed message.
                                if (_D.Url.Contains("/#/serviceUnavailable"))
                                {
                                    TAX_Login_error = "service is currently unavailable. Please try again later.";
                                    flag = false;
                                    break;
                                }
                                // Either landing route counts as logged in. A legal heir then
                                // switches role through the loggedInRoles select.
                                if (_D.Url.Contains("/#/welcomeScreen") || _D.Url.Contains("/#/dashboard"))
                                {
                                    if (jsonobj.intForKey("IslegialHeir") == 1)
                                    {
                                        E_Act(EA.Click, By.Id("loggedInRoles"), 5, 3);
                                        E_Act(EA.Click, By.XPath("//mat-option[contains(.,'Legal Heir')]"), 1, 1);
                                    }

                                    break;
                                }
                                else
                                    E_Act(EA.Click, By.XPath("//button[contains(.,'Login Here')]"), 1, 1);
                            }

                            // Same rule as the first stage: the loop ran out without reaching a
                            // landing route or an error.
                            if (flag && count >= 120)
                            {
                                TAX_Login_error = "Time Out Login Process";
                                return false;
                            }
                        }
                    }
                    else
                    {
                        TAX_Login_error = "Home Page not Load";
                        return false;
                    }
                }

            }
            else
            {
                TAX_Login_error = jsonobj["msg"].ToString();
                flag = false;
            }

            // Reports the outcome for tax-type logins, including failures. The early return false
            // paths above skip this report.
            if (type == "tax")
            {
                Loginstatus(codeno, assYear, TAX_Login_error);
            }
            return flag;
        }

        /// <summary>
        /// Sends a GET to the host's UpdateloginStatus action with the code, year and remark.
        /// string.Format renders a null remark as an empty string, so a successful login sends an
        /// empty InValidloginRemark.
        /// </summary>
        public void Loginstatus(string codeno, string assYear, string ValidloginRemark)
        {
            String _url = string.Format("{0}tax/WebDriverService.ashx?pg=PInfo&ActionType=UpdateloginStatus&codeno={1}&assYear={2}&InValidloginRemark={3}", hostPath, codeno, assYear, ValidloginRemark);
            String result = HttpGet(_url);
        }

        /// <summary>
        /// Brings the profile menu button into view and clicks it. It then clicks the menu's last
        /// button, or, when that is not found within 2, the third button of a nested div layout.
        /// The alert with msg and flag is shown whether or not either button was found.
        /// </summary>
        public void Logout(String msg, Alertflag flag)
        {
            E_Act(EA.FocusV2, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
            E_Act(EA.FocusV2, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
            E_Act(EA.Click, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
            if ((_E = FindDriverElement(_D, By.XPath("//div[@class='mat-menu-content']/button[last()]"), 2)) != null)
            {
                E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/button[last()]"));
            }
            else if ((_E = FindDriverElement(_D, By.XPath("//div[@class='mat-menu-content']/div/button[3]"), 2)) != null)
            {
                E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/div/button[3]"));
            }

            alert(msg, flag);
        }

        /// <summary>
        /// Hovers the top-level nav item and clicks the sub-menu button, then optionally the
        /// third-level item. When the sub-menu button does not appear within 2 and nav is given,
        /// the hover is repeated. The limit is ++menuTry &lt; _FT: with _FT at 60 there are 59
        /// repeats, after which the click is attempted anyway.
        /// </summary>
        public void Menu(string nav, string subnav, string subsubnav = null)
        {
            // A 1-second pause before the first hover.
            Thread.Sleep(1000);
            int menuTry = 0;
            while (true)
            {

                if (!String.IsNullOrEmpty(nav))
                {
                    E_Act(EA.FocusV2, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'" + nav + "')]"));
                    E_Act(EA.Focus, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'" + nav + "')]"));
                }
                if (!String.IsNullOrEmpty(subnav))
                {
                    _E = FindDriverElement(_D, By.XPath("//span/div/button[span[contains(text(),'" + subnav + "')]]"), 2);
                    if (_E == null && !String.IsNullOrEmpty(nav) && ++menuTry < _FT)
                    {
                        continue;
                    }
                    E_Act(EA.Click, By.XPath("//span/div/button[span[contains(text(),'" + subnav + "')]]"));
                }

                break;
            }
            if (!String.IsNullOrEmpty(subsubnav))
            {
                E_Act(EA.Click, By.XPath("//span/button[span[contains(text(),'" + subsubnav + "')]]"));
            }
        }

        /// <summary>
        /// Returns true only when the URL shows the unauthorized route or the page shows the
        /// session-expired notice. In those cases it clicks Login and goes back to the start page.
        /// A Logout.html URL raises an error alert and returns false.
        /// </summary>
        private Boolean CheckLogout()
        {
            String innerHTML;
            innerHTML = _D.Url;
            if (innerHTML.Contains("Logout.html"))
                alert("Tax Session Logout.Try Again", Alertflag.Alert_Dispose_CacheError);
            else
            {
                if (innerHTML.Contains("/#/unauthorized"))
                {
                    ElementClick(_D, By.XPath("//a[contains(.,'Login')]"), _FT, _CT);
                    _D.Navigate().GoToUrl(this.start());
                    return true;
                }
                else if (FindDriverElement(_D, By.XPath("//strong[contains(.,'Session has expired!')]")) != null)
                {
                    ElementClick(_D, By.XPath("//a[contains(.,'Login')]"), _FT, _CT);
                    _D.Navigate().GoToUrl(this.start());
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the code and credentials so the next Login takes them from the host again. AY
        /// and other keys stay.
        /// </summary>
        private void clearLoginParameter()
        {
            nvc.Remove("codeno");
            nvc.Remove("userid");
            nvc.Remove("password");
            nvc.Remove("IslegialHeir");
        }

        /// <summary>
        /// Polls about once a second for an app-loader or mat-spinner element and returns true once
        /// neither is present within waitTime passes. For example, with waitTime 3 and the loader
        /// still visible on passes 0, 1 and 2, i reaches 3 and the method returns false. A waitTime
        /// of 0 always returns false.
        /// </summary>
        public bool Page_Loader(int waitTime)
        {
            int i = 0;
            Thread.Sleep(1000);
            while (i < waitTime)
            {
                _E = FindDriverElement(_D, By.TagName("app-loader"));
                if (_E == null)
                {
                    _E = FindDriverElement(_D, By.TagName("mat-spinner"));
                    if (_E == null)
                        break;
                }
                i += 1;
                Thread.Sleep(1000);
            }
            return i < waitTime;

        }

        /// <summary>
        /// Runs each JSON row in order, 250 ms apart. Keys: B is the locator type, S the selector,
        /// C the control kind, A the action, V the value, FT and CT the waits, U a host path, EM an
        /// error message, and IF and IFO the focus flags. Each row leaves its result in _E. A null
        /// _E with a non-empty EM stops the whole run, alerting EM unless it is "break".
        /// </summary>
        public void TAX_DynamicBind(List<object> LObj)
        {
            JSONObject postdata = new JSONObject();
            // The seed key means the posted body always holds at least one entry.
            postdata.setValueForKey("def", "def");

            for (int i = 0; i < LObj.Count; i++)
            {
                Thread.Sleep(250);
                JSONObject jsonobj = (JSONObject)LObj[i];
                String id_Type = jsonobj.stringForKey("B");
                String id = jsonobj.stringForKey("S");
                String js_ctrl = jsonobj.stringForKey("C");
                String action = jsonobj.stringForKey("A");
                String value = jsonobj.stringForKey("V");
                // A missing FT or CT becomes 1; a non-numeric value makes Convert.ToInt32 throw.
                int wait_time = jsonobj.stringForKey("FT") == "" ? 1 : Convert.ToInt32(jsonobj["FT"].ToString());
                int wait_time1 = jsonobj.stringForKey("CT") == "" ? 1 : Convert.ToInt32(jsonobj["CT"].ToString());
                String url = jsonobj.stringForKey("U");
                String error_msg = jsonobj.stringForKey("EM");
                String input_focus = jsonobj.stringForKey("IF");
                String input_focusOut = jsonobj.stringForKey("IFO");

                // Replaces the placeholder in the selector with V. For example, S
                // "//span[.='##val##']" with V "Yes" becomes "//span[.='Yes']".
                if (id.Contains("##val##"))
                    id = id.Replace("##val##", value);
                SBlog("Row No. " + i.ToString() + " CTRL : " + jsonobj.stringify());

                // In script rows, #@# stands for a double quote. LOADER and LOADERHIDE also go to
                // ScriptRunner. Only a false result clears _E; otherwise _E keeps whatever the
                // previous row left.
                if (id_Type.ToUpper() == "SCRIPT")
                {
                    id = id.Replace("#@#", "\"");
                    if (id.ToUpper() == "LOADER")
                        loader(value);
                    if (id.ToUpper() == "LOADERHIDE")
                        loaderhide();


                    if (!ScriptRunner(id, wait_time))
                        _E = null;
                }
                else if (id_Type.ToUpper() == "FILEFORM")
                {
                    // V must hold at least three ~-separated parts, the third an integer, for
                    // example "a~b~3". Fewer parts or a non-number throws.
                    string[] formArgs = value.Split(new Char[] { '~' });
                    FileForm(formArgs[0], formArgs[1], Convert.ToInt32(formArgs[2]));
                }
                else if (id_Type.ToUpper() == "WAITPAGELOAD")
                {
                    // A load timeout stops the run only when EM is set. _E is left as it was for
                    // the check after the row.
                    if (!Page_Loader(wait_time))
                    {
                        SBlog("Page Not Load in Time");
                        if (error_msg != "")
                        {
                            if (error_msg != "break")
                                alert(error_msg, Alertflag.Alert_noDispose);
                            return;
                        }
                    }
                }
                else
                {
                    By Xpath;
                    // css_selector, id, class_name, link_text, name, tag_name, xpath
                    switch (id_Type.ToUpper())
                    {
                        case "CSSSELECTOR":
                            Xpath = By.CssSelector(id);
                            break;
                        case "NAME":
                            Xpath = By.Name(id);
                            break;
                        case "CLASSNAME":
                            Xpath = By.ClassName(id);
                            break;
                        case "LINKTEXT":
                            Xpath = By.LinkText(id);
                            break;
                        case "TAGNAME":
                            Xpath = By.TagName(id);
                            break;
                        case "XPATH":
                            if (js_ctrl.ToUpper() == "SELECT")
                            {
                                id = id.Replace("##val##", value);
                            }

                            Xpath = By.XPath(id);
                            break;
                        default:
                            Xpath = By.Id(id);
                            break;
                    }


                    // When IF is "true", the element is focused before the action runs.
                    if (input_focus.ToLower() == "true")
                    {
                        E_Act(EA.Focus, Xpath, wait_time);
                    }

                    if (action.ToLower() == "upload")
                    {
                        if (value != "")
                        {
                            // The downloadfile fetch runs only when V resolves inside the current
                            // directory. It saves hostPath+U+V under the relative name V, and the
                            // upload then uses appPath+V if that file exists.
                            if (js_ctrl.ToLower() == "downloadfile" && IsInsideFolder(Environment.CurrentDirectory, value))
                            {
                                log("downloadfile : " + hostPath + url + value);
                                WebClient forw = new WebClient();
                                forw.DownloadFile(hostPath + url + value, value);
                            }
                            if (File.Exists(appPath + value))
                            {
                                _E = tax_UploadFile(Xpath, wait_time, wait_time1, appPath + value);
                            }
                        }
                    }
                    else if (action.ToLower() == "callender")
                    {
                        if (value != "")
                        {
                            Thread.Sleep(250);
                            _E = FindDriverElement(_D, Xpath, wait_time);
                            if (_E != null)
                            {
                                WaitClick(_E, wait_time1);

                                //Run Again, when Not Click Open
                                Thread.Sleep(250);
                                // The datepicker's header button is missing when the picker did
                                // not open, so the field is clicked once more before the date is
                                // chosen.
                                if ((_E = FindDriverElement(_D, By.XPath("//Button[@cdkarialive='polite']"), 2)) == null)
                                {
                                    _E = FindDriverElement(_D, Xpath, wait_time);
                                    WaitClick(_E, wait_time1);
                                }

                                tax_Callander(value);
                            }
                        }
                    }
                    else if (action.ToLower() == "dropdown")
                    {
                        _E = tax_Dropdown(Xpath, wait_time, wait_time1, value);
                    }
                    else if (action.ToLower() == "checkbox")
                    {
                        // Plain and mat checkboxes share tax_CheckBox. Only the final flag
                        // differs: false here, true for "matcheckbox".
                        _E = tax_CheckBox(id_Type.ToUpper(), id, wait_time, wait_time1, value, false);
                    }
                    else if (action.ToLower() == "matcheckbox")
                    {
                        _E = tax_CheckBox(id_Type.ToUpper(), id, wait_time, wait_time1, value, true);
                    }
                    else if (action.ToLower() == "radio")
                    {
                        _E = tax_Radio(id_Type.ToUpper(), id, wait_time, wait_time1, value);
                    }
                    else if (action.ToLower() == "click")
                    {
                        // For this target, the view-our-service section is given a 1000px height
                        // by script before the target is located.
                        if (id.Contains("Instant E-PAN"))
                        {
                            _E = FindDriverElement(_D, By.ClassName("view-our-service"), 10);
                            if (_E != null)
                            {
                                String script = "arguments[0].style.height = '1000px'";
                                ((IJavaScriptExecutor)_D).ExecuteScript(script, _E);
                            }
                        }

                        // The element must appear within 5. It is then focused, and a 2-second
                        // pause comes before the click.
                        _E = FindDriverElement(_D, Xpath, 5);
                        if (_E != null)
                        {
                            FocusElement(_E, 5);
                            Thread.Sleep(2000);
                            _E = tax_ElementClick(_D, Xpath, 5, 5);
                        }
                    }
                    else if (action.ToLower() == "aggridangular")
                    {
                        tax_AgGridAngular(id, wait_time, wait_time1, value);
                    }
                    else if (action.ToLower() == "fill")
                    {
                        _E = tax_ElementFill(_D, Xpath, wait_time, value);
                    }
                    else if (action.ToLower() == "append")
                    {
                        E_Act(EA.Append, Xpath, wait_time, wait_time1, value);
                    }
                    else if (action.ToLower() == "wait")
                    {
                        Wait(value, wait_time);
                    }
                    else if (action.ToLower() == "waitelement")
                    {
                        _E = FindDriverElement(_D, Xpath, wait_time);
                    }
                    else if (action.ToLower() == "text")
                    {

                        // Stores the trimmed text under the key given in V. Empty text adds
                        // nothing, but _E stays non-null, so the row does not count as not found.
                        _E = FindDriverElement(_D, Xpath, wait_time);
                        if (_E != null && _E.Text.Trim() != "")
                            postdata.setValueForKey(value, _E.Text.Trim());
                    }
                    else if (action.ToLower() == "check")
                    {
                        // After a 3-second pause, any non-empty text in the element raises an
                        // alert: EM when set, otherwise the text itself.
                        Thread.Sleep(3000);
                        _E = FindDriverElement(_D, Xpath, wait_time);
                        if (_E != null && _E.Text.Trim() != "")
                        {
                            if (error_msg != "")
                            {
                                alert(error_msg, Alertflag.Alert);
                            }
                            else
                                alert(_E.Text.Trim(), Alertflag.Alert_noDispose);
                        }
                    }
                    else if (action.ToLower() == "clickform")
                    {
                        // When the form link is missing, Next page is clicked and the link
                        // searched again, up to 3 times, before the final click is tried.
                        Thread.Sleep(1000);
                        _E = FindDriverElement(_D, Xpath, 5);

                        int cnt = 0;
                        while (_E == null && cnt < 3)
                        {//Check Backup
                            Thread.Sleep(1000);
                            cnt++;
                            By Xpath1 = By.XPath("//button[@aria-label='Next page']");
                            _E = tax_ElementClick(_D, Xpath1, wait_time, wait_time1);
                            _E = FindDriverElement(_D, Xpath, 5);

                            //Press Next is Button Click if Not Form Find
                        }
                        if (_E != null)
                        {
                            _E = tax_ElementClick(_D, Xpath, wait_time, wait_time1);
                        }
                    }
                    else if (action.ToLower() == "clickfind")
                    {
                        Thread.Sleep(1000);
                        _E = FindDriverElement(_D, Xpath, 5);
                        if (_E != null)
                            _E = tax_ElementClick(_D, Xpath, wait_time, wait_time1);
                    }
                    else if (action.ToLower() == "clickalert")
                    {
                        Thread.Sleep(1000);
                        alert(value, Alertflag.Alert);
                        _E = FindDriverElement(_D, Xpath, 5);
                        if (_E != null)
                            _E = tax_ElementClick(_D, Xpath, wait_time, wait_time1);
                        Thread.Sleep(10000);
                    }
                    else if (action.ToLower() == "clickcheck")
                    {

                        // After the click, a parent of a strong "Error" label is watched. While it
                        // shows text, the click is repeated every 15 seconds for at most 4 passes,
                        // with alerts on passes 0 and 2.
                        _E = tax_ElementClick(_D, Xpath, wait_time, wait_time1);

                        if (_E != null)
                        {
                            try
                            {
                                try
                                {
                                    int cnt = 0;
                                    SBlog("Waiting...");
                                    Thread.Sleep(3000);
                                    By Xpath1 = By.XPath("//strong[contains(.,'Error')]//..");
                                    _E = FindDriverElement(_D, Xpath1, 5);
                                    while ((_E != null && _E.Text.Trim() != "") && cnt < 4)
                                    {
                                        if (cnt % 2 == 0 || cnt == 0)
                                        {
                                            SBlog("Alert..." + _E.Text.Trim());
                                            alert(_E.Text.Trim(), Alertflag.Alert);
                                        }
                                        Thread.Sleep(15000);
                                        cnt = cnt + 1;
                                        _E = tax_ElementClick(_D, Xpath, wait_time, wait_time1);
                                        _E = FindDriverElement(_D, Xpath1, 5);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SBlog("exIn..." + ex.Message);
                                    // A detached-element error here is swallowed and ends the
                                    // wait. Any other exception is logged by the outer catch, and
                                    // the row goes on.
                                    if (!ex.Message.Contains("element is not attached"))
                                        throw ex;
                                }
                            }
                            catch (Exception ex1)
                            {
                                SBlog("eeXX1..." + ex1.Message);
                                SBlog("Exit Wait...");
                            }
                            SBlog("Wait Completed...");
                        }
                    }
                    else if (action.ToLower() == "postdata")
                        HttpPost(hostPath + url, postdata.stringify());
                    else _E = null;
                }

                // A null _E marks the row as not found. It stops the run only when EM is
                // non-empty.
                if (_E == null)
                {
                    SBlog("CTRL Not Found");
                    if (error_msg != "")
                    {
                        if (error_msg != "break")
                            alert(error_msg, Alertflag.Alert_noDispose);
                        return;
                    }
                }
                else
                {
                    // When IFO is "true", Tab is sent to the element to move focus off it.
                    if (input_focusOut.ToLower() == "true")
                        _E.SendKeys(Keys.Tab);
                }
            }
        }

        /// <summary>
        /// Expects day, month and year separated by '-' or '/'. The day is parsed to drop a leading
        /// zero ("05" becomes "5"), and the month is upper-cased to match the picker's cells. It
        /// opens the year view, then clicks the year, month and day cells. When the year is not
        /// shown, it pages back 20 years at a time.
        /// </summary>
        private void tax_Callander(string dt)
        {
            if (dt != "")
            {
                string[] date = dt.Split(new Char[] { '-', '/' });

                String dd = Convert.ToInt32(date[0]).ToString();
                String MM = date[1].ToUpper();
                String yyyy = date[2];
                if ((_E = FindDriverElement(_D, By.XPath("//Button[@cdkarialive='polite']"), 2)) != null)
                {
                    WaitClick(_E);
                    if ((_E = FindDriverElement(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + yyyy + "')]"), 1)) != null)
                    {
                        _E.Click();
                        ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + MM + "')]"), 2, 1);
                        ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + dd + "')]"), 2, 1);
                        return;
                    }
                    int pages = 0;
                    // Caps the paging by age. A year 40 back gives 40/20+2 = 4 pages. The loop
                    // also stops once the previous-page button is gone.
                    int maxPages = (DateTime.Now.Year - Convert.ToInt32(yyyy)) / 20 + 2;
                    while(pages++ < maxPages)
                    {
                        if (FindDriverElement(_D, By.XPath("//button[@aria-label='Previous 20 years']"), 2) == null)
                            break;
                        ElementClick(_D, By.XPath("//button[@aria-label='Previous 20 years']"), 2, 1);
                        if ((_E = FindDriverElement(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + yyyy + "')]"), 1)) != null)
                        {
                            _E.Click();
                            ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + MM + "')]"), 2, 1);
                            ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + dd + "')]"), 2, 1);
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and appends a separator to the base. This keeps a
        /// sibling folder such as "app2" from matching base "app". For example, base C:\app with
        /// "..\x.pdf" resolves to C:\x.pdf and returns false. An empty base means the current
        /// directory, and the comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string relativePath)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            string prefix = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns null for an empty value, and TAX_DynamicBind treats that as not found. A
        /// readonly, disabled or hidden element is returned unchanged. Otherwise the field is
        /// opened, the matching option clicked, and the field located again and sent Tab.
        /// </summary>
        public IWebElement tax_Dropdown(By searchValue, int waitTime, int clickTime, String value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                _E = FindDriverElement(_D, searchValue, waitTime);
                if (_E != null)
                {
                    SBlog("Check");
                    if (_E.GetAttribute("readonly") != "true" && _E.Enabled && _E.Displayed)
                    {
                        SBlog("Clickable");
                        WaitClick(_E, clickTime);
                        SBlog("Clicked");
                        // Lower-cases only A-Z through translate and collapses whitespace on both
                        // sides. An option " Yes " therefore matches the value "YES".
                        string Xpath_View = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + value.ToLower() + "')]";
                        E_Act(EA.Click, By.XPath(Xpath_View), waitTime, clickTime);
                        _E = FindDriverElement(_D, searchValue, waitTime);
                        _E.SendKeys(Keys.Tab);
                    }
                }
                return _E;
            }
            return null;
        }

    }

    #endregion
}
