/*
 * Drives an Angular Material page through Selenium: each helper finds an element, changes it only
 * where needed (checkbox state, radio label, file input, text field, grid rows) and returns what
 * it last found. The value-driven helpers return null when given an empty value. Most helpers
 * write their result into the shared _E field, so each call overwrites the previous one and
 * callers should use the returned element at once. Clicking and filling use retries and fixed
 * sleeps to let the page settle. FileForm chains clicks to open a form card, and TAX_Ext_Login
 * gets credentials from nvc or an HTTP reply before starting an external browser process.
 */
using System;
using System.Linq;

using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.Net.Configuration;

using System.Diagnostics;
using System.Web;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Clicks only when the element's Selected state, lowercased to "true" or "false", differs
        /// from value, so value should be "true" or "false". For example, value "True" on an
        /// unchecked box compares "false" with "true" and clicks. Returns null for an empty value
        /// or a searchBy other than "ID" or "XPATH". Otherwise it returns the found input even when
        /// no click was needed.
        /// </summary>
        public IWebElement tax_CheckBox(string searchBy, string selector, int waitTime, int clickTime, string value, bool matCheckbox)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (searchBy == "ID")
                {
                    _E = FindDriverElement(_D, By.Id(selector), waitTime, null);
                    if (_E != null && _E.Selected.ToString().ToLower() != value.ToLower()) // check for state change
                    {
                        // For ID lookups the click goes to the label whose for attribute names the
                        // id, not to the input itself.
                        E_Act(EA.Click, By.XPath("//label[@for='" + selector + "']"), waitTime, clickTime);
                    }
                    return _E;
                }
                else if (searchBy == "XPATH")
                {
                    // With matCheckbox the state is read from the input nested under selector,
                    // while the click below still targets selector itself.
                    if (matCheckbox)
                        _E = FindDriverElement(_D, By.XPath(selector + "//input"), waitTime, null);
                    else
                        _E = FindDriverElement(_D, By.XPath(selector), waitTime, null);
                    if (_E != null && _E.Selected.ToString().ToLower() != value.ToLower()) // check for state change
                    {
                        E_Act(EA.Click, By.XPath(selector), waitTime, clickTime);
                    }
                    return _E;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Finds the label inside a mat-radio-button child of selector whose text contains value.
        /// It scrolls that label into focus, waits one second so the scroll can finish, then clicks
        /// it.
        /// </summary>
        public IWebElement tax_Radio(string searchBy, string selector, int waitTime, int clickTime, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                string s = selector + "/mat-radio-button/label[contains(.,'" + value + "')]";
                _E = FindDriverElement(_D, By.XPath(s), waitTime, null);
                if (_E != null)
                {
                    FocusElement(_E, 2, false);
                    System.Threading.Thread.Sleep(1000);
                    WaitClick(_E, clickTime);
                }
                return _E;
            }
            else return null;
        }

        public IWebElement tax_UploadFile(By selector, int waitTime, int clickTime, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Strips the hidden attribute from every hidden file input with a jQuery-style
                // script, so the input can be found and typed into. Only then is the local path in
                // value entered.
                ScriptRunner("$(\"[type='file'][hidden]\").removeAttr(\"hidden\")", _FT);
                _E = ElementFill(_D, selector, _FT, value, null);
                return _E;
            }
            else
                return null;
        }

        /// <summary>
        /// Downloads hostPath + URL + value to a file named value in the working directory, then
        /// checks for it at appPath + value. The upload runs only if that path exists, so appPath
        /// must name the folder the download lands in. When the file is not there, _E is returned
        /// as it was left by the previous call rather than null.
        /// </summary>
        public IWebElement tax_UploadFile(By selector, int waitTime, int clickTime, string value, string URL)
        {
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(URL))
            {
                using (WebClient webClient = new WebClient())
                    webClient.DownloadFile(hostPath + URL + value, value);
                if (File.Exists(appPath + value))
                {
                    ScriptRunner("$(\"[type='file'][hidden]\").removeAttr(\"hidden\")", _FT);
                    _E = ElementFill(_D, selector, _FT, appPath + value, null);
                }
                return _E;
            }
            else
                return null;
        }

        /// <summary>
        /// Retries the click until it succeeds or until waitTime seconds have passed since the
        /// element was found. On a failed click it first rethrows if Checkerror flags the message.
        /// It then tries pressing Enter through SendKeys and stops if that works. If that also
        /// fails with an intercepted-click message, it moves the pointer onto the element and loops
        /// again.
        /// </summary>
        public IWebElement tax_ElementClick(IWebDriver _driver, By searchValue, int waitTime, int clickTime, string AlertMsg = null)
        {
            _E = FindDriverElement(_driver, searchValue, waitTime, AlertMsg);
            if (_E != null)
            {
                Stopwatch _sw = new Stopwatch();
                _sw.Start();
                while (_sw.Elapsed.TotalSeconds <= waitTime)
                {
                    try
                    {
                        _E.Click();
                    }
                    catch (Exception ex)
                    {
                        if (Checkerror(ex.Message.ToString()))
                            throw new Exception("\r\n " + "browser not reachable : " + ex.Message);
                        try
                        {
                            _E.SendKeys("\r\n");
                            break;
                        }
                        catch(Exception ex2)
                        {
                            try
                            {
                                if (ex2.Message.Contains("element click intercepted"))
                                {
                                    Actions actions = new Actions(_D);
                                    actions.MoveToElement(_E);
                                    actions.Perform();
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Skips the break below so a failed attempt is retried; there is no pause
                        // between attempts.
                        continue;
                    }
                    // Reached only after Click succeeds.
                    break;
                }
                _sw.Stop();
            }
            return _E;
        }

        /// <summary>
        /// Deletes text one Backspace at a time until the value attribute reads empty or 201
        /// presses have been sent. It sleeps 300 ms only after each of the first three presses. Any
        /// exception ends the clearing: it is rethrown as browser not reachable only when
        /// Checkerror says so, otherwise the method waits one second and returns.
        /// </summary>
        public void tax_ElementClear(IWebElement _element)
        {
            if (_element != null)
            {
                try
                {
                    var isElementPresent = true;
                    int i = 0;
                    while (isElementPresent)
                    {
                        _element.SendKeys(OpenQA.Selenium.Keys.Backspace);
                        if (i < 3)
                            Thread.Sleep(300);
                        i++;
                        if (i > 200 || _element.GetAttribute("value") == "")
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (Checkerror(ex.Message.ToString()))
                        throw new Exception("\r\n " + "browser not reachable : " + ex.Message);
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Fills only elements whose readonly attribute is not "true" and that are enabled and
        /// displayed; anything else is returned untouched. Text is first cleared with
        /// tax_ElementClear, then typed after a one-second pause. Errors while typing are logged
        /// rather than thrown, so a failed fill still returns the element.
        /// </summary>
        public IWebElement tax_ElementFill(IWebDriver _driver, By searchValue, int waitTime, string value, string AlertMsg = null)
        {
            _E = FindDriverElement(_driver, searchValue, waitTime, AlertMsg);
            if (_E != null)
            {
                if (_E.GetAttribute("readonly") != "true" && _E.Enabled && _E.Displayed)
                {
                    try
                    {
                        Thread.Sleep(250);
                        tax_ElementClear(_E);
                        Thread.Sleep(1000);
                        _E.SendKeys(value);
                        Thread.Sleep(250);
                    }
                    catch (Exception ex)
                    {
                        log(ex.Message.ToString());
                    }
                }
            }
            return _E;
        }

        /// <summary>
        /// Switches the card list to grid view and selects the tab whose header contains tabName.
        /// It then presses Next page pageIndex times, so zero or less skips paging. Finally it
        /// scrolls to the card whose subtitle contains formno and clicks its File Now content. The
        /// one-second sleeps give the view time to re-render between steps.
        /// </summary>
        public void FileForm(string tabName, string formno, int pageIndex)
        {
            Thread.Sleep(2000);
            E_Act(EA.Find, By.XPath("//mat-card/mat-card-header"), 2);

            E_Act(EA.Click, By.XPath("//mat-button-toggle[@value='grid']/button"));
            Thread.Sleep(1000);
            E_Act(EA.Click, By.XPath("//*[@id='tabGroupIncomeTax']/mat-tab-header/div[2]/div/div/div[contains(.,'" + tabName + "')]"));
            Thread.Sleep(1000);

            while (pageIndex > 0)
            {
                E_Act(EA.Click,By.XPath("//button[@aria-label='Next page']"));
                pageIndex--;
            }
            E_Act(EA.FocusV2, By.XPath("//mat-card[mat-card-header[div[mat-card-subtitle[contains(.,'" + formno + "')]]]]"));
            Thread.Sleep(1000);
            E_Act(EA.Click,By.XPath("//mat-card[mat-card-header[div[mat-card-subtitle[contains(.,'" + formno + "')]]]]/mat-card-content[contains(.,'File Now')]"));
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Clicks submit, then looks for a non-empty mat-error using a wait of 8. While one remains
        /// it waits 15 seconds, clicks again with a wait of 1 and rechecks, for at most four
        /// rounds. Alerts fire only when i is even, so a persistent error gives two alerts (rounds
        /// 0 and 2) and five clicks in total. Returns the button if it is missing or hidden after
        /// the first click, otherwise the last mat-error lookup, which can be null.
        /// </summary>
        public IWebElement tax_FormSubmit(By searchValue, int waitTime, int clickTime, string AlertMsg = null)
        {
            _E = tax_ElementClick(_D, searchValue, waitTime, clickTime, null);
            if (_E != null && _E.Displayed)
            {
                int i = 0;
                _E = FindDriverElement(_D, By.XPath("//mat-error"), 8, null);
                while (_E != null && _E.Text.Trim() != "" && i < 4) // find error after the submit
                {
                    if (i % 2 == 0 || i == 0)
                    {
                        alert(_E.Text.Trim(), Alertflag.Alert);
                    }
                    Thread.Sleep(15000);
                    _E = tax_ElementClick(_D, searchValue, 1, 1, null);
                    _E = FindDriverElement(_D, By.XPath("//mat-error"), 8, null);
                    i++;
                }
            }
            return _E;
        }

        public IWebElement tax_AgGridAngular(string selector, int waitTime, int clickTime, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                _E = FindDriverElement(_D, By.XPath(selector), waitTime, null);
                if (_E != null)
                {
                    // Clicks an indeterminate and then a checked header checkbox to reset the
                    // grid's selection before individual rows are ticked.
                    E_Act(EA.Click, By.XPath(selector + "//div[contains(@class,'ag-header')]//div[contains(@class,' ag-indeterminate')]/input"), 1);
                    E_Act(EA.Click, By.XPath(selector + "//div[contains(@class,'ag-header')]//div[contains(@class,'ag-checked')]/input"), 1);
                    // Each '~'-separated piece ticks the row whose cells contain it; "A~B" ticks
                    // the rows containing A and B. An empty piece, as in "A~~B", uses
                    // contains(.,'') and so matches any row.
                    string[] values = value.Split('~');
                    foreach (string v in values)
                    {
                        string s = selector + "//div[contains(@class,'ag-center-cols-container')]/div[div[contains(.,'" + v + "')]]//input[@type='checkbox']";
                        SBlog("AgGridAngular Ctrl : " + s);
                        _E = FindDriverElement(_D, By.XPath(s), 2, null);
                        if (_E != null)
                            WaitClick(_E, 1);
                        else
                            SBlog("AgGridAngular CTRL Not Found");
                    }
                    // Returns the lookup for the last piece only, which is null when that row was
                    // not found.
                    return _E;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// When nvc holds both userid and password, builds a JSON reply of the same shape as the
        /// service one. Otherwise it picks the login-detail endpoint by the first non-empty key
        /// among tdstype, baltype and CAtype, then fetches it with HttpGet. On a success status the
        /// user id is taken from legialHeirPan when IslegialHeir is 1, else from userid,
        /// URL-decoded. A missing id or password shows a message box; otherwise the browser is
        /// started on the extension page.
        /// </summary>
        public void TAX_Ext_Login()
        {
            string parseval = "";
            JSONObject jobj;
            // JavaScriptStringEncode escapes quotes and backslashes so the hand-built string stays
            // valid JSON.
            if (nvc["userid"] != null && nvc["password"] != null)
                parseval = "{ \"status\":\"success\", \"data\":{\"userid\": \"" + HttpUtility.JavaScriptStringEncode(nvc["userid"].ToString()) + "\",\"password\": \"" + HttpUtility.JavaScriptStringEncode(nvc["password"].ToString()) + "\"}}";
            else
            {
                string URL = hostPath;
                // Every branch calls ToString on codeno and AY, so those keys must be present in
                // nvc or a NullReferenceException is thrown.
                if (!string.IsNullOrEmpty(nvc["tdstype"]))
                    URL += string.Format("TDS/OnlineActivities/onlineajax.aspx?exeType=91&DeductorCode={0}&TDSAssYear={1}&tdstype={2}", nvc["codeno"].ToString(), nvc["AY"].ToString(), nvc["tdstype"].ToString());
                else if (!string.IsNullOrEmpty(nvc["baltype"]))
                    URL += string.Format("QuareVex/WebDriver_ajax.aspx?ActionType=LoginDetail&codeno={0}&BranchId={1}&FinYear={2}&baltype={3}", new string[] { nvc["codeno"].ToString(), nvc["BId"].ToString(),nvc["AY"].ToString(), nvc["baltype"].ToString() });
                else if (!string.IsNullOrEmpty(nvc["CAtype"]))
                    URL += string.Format("Master/WebDriverService.ashx?pg=ADT&ActionType=LoginDetail&codeno={0}&assYear={1}&CAtype={2}", nvc["codeno"].ToString(), nvc["AY"].ToString(), nvc["CAtype"].ToString());
                else
                    URL += string.Format("tax/WebDriverService.ashx?pg=PInfo&ActionType=LoginDetail&codeno={0}&assYear={1}", nvc["codeno"].ToString(), nvc["AY"].ToString());
                parseval = HttpGet(URL);
            }
            jobj = JSONObject.parseJSON(parseval);
            if (jobj["status"].ToString() == "success")
            {
                jobj = jobj.objectForKey("data");
                if (jobj.intForKey("IslegialHeir") == 1)
                    nvc["userid"] = HttpUtility.UrlDecode(jobj["legialHeirPan"].ToString());
                else
                    nvc["userid"] = HttpUtility.UrlDecode(jobj["userid"].ToString());
                if (string.IsNullOrEmpty(nvc["userid"].ToString()) || string.IsNullOrEmpty(jobj.stringForKey("password")))
                    MessageBox.Show("Invalid UserId/Password.");
                else
                {
                    string URL = hostPath + "Master/InvokeExtension.htm?action=fntax&callType=L&pan=" + Uri.EscapeDataString(nvc["userid"]) + "&password=" + Uri.EscapeDataString(jobj.stringForKey("password"));
                    log(Program.BrowserPath);
                    // The logged URL leaves out the password parameter.
                    log(hostPath + "Master/InvokeExtension.htm?action=fntax&callType=L&pan=" + Uri.EscapeDataString(nvc["userid"]));
                    Process _p = new Process();
                    _p.StartInfo.FileName = Program.BrowserPath;
                    // The URL is wrapped in double quotes so the whole query string, & separators
                    // included, reaches the browser as one argument.
                    _p.StartInfo.Arguments = "\"" + URL + "\"";
                    _p.Start();
                }
            }
        }
        private string[] arrStatus = new string[15] { "Refund Re-issued", "Refund issued", "Refund failure", "Processed with no demand", "Processed with refund due", "Processed with no demand/refund", "Processed with demand due", "Under Processing", "ITR filed is defective or incomplete", "Successfully e-verified", "E-Verified", "ITR-V Received after due date", "ITRV Received", "Pending for e-verification", "ITR Filed" };
    }
}
