/*
 * Drives a Selenium browser session from a JSON script. start picks a site handler from
 * Program.Site, and Main stores the driver and dispatches on Program.Action to one of three
 * runners. Each runner reads the JSON file named by nvc["Upload1"] under tempPath, resets
 * SBlog.txt, hands the script's "bind" list to BindElements and ends with an alert or a handler
 * logout built from the msg and CloseWindow keys. BindElements walks the rows in order, locating
 * elements, acting on them and collecting scraped values that later rows can post to hostPath.
 * start must run before Main so that SObj is set for SoftwareBase's login, menu and logout steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Net;
using System.IO;
using System.Threading;
using OpenQA.Selenium.Interactions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using OpenQA.Selenium.Remote;
using System.Diagnostics;
namespace ChromeHelper
{
    public class Dynamic : Comman, SHandler
    {
        /// <summary>
        /// Site handler chosen by start. It stays null for an unrecognised site, which makes
        /// SoftwareBase skip login, menu and handler logout but still bind.
        /// </summary>
        CHandler SObj = null;
        /// <summary>
        /// Returns the chosen handler's own start result, or the raw Program.Site text when no case
        /// matched; for example, a site of "abc" returns "abc" and leaves SObj null.
        /// </summary>
        public string start()
        {
            // Cleared first so that a repeated call with an unknown site does not keep the handler
            // from an earlier call.
            SObj = null;
            switch (Program.Site)
            {
                case "tax":
                    SObj = new TAX();
                    break;
                case "gst":
                    SObj = new GST();
                    break;
                case "tds":
                    SObj = new TDS();
                    break;
                case "mca":
                    SObj = new MCA();
                    break;
            }
            if (SObj == null)
                return Program.Site;
            else
                return SObj.start();
        }
        /// <summary>
        /// Expects start to have run already. Action values other than SB, RS and LLP8 only store
        /// the driver and do nothing else.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            // Stored before dispatch because BindElements and both menu methods pass _D to every
            // lookup and script call.
            _D = _driver;
            switch (Program.Action)
            {
                case "SB":
                    SoftwareBase();
                    break;
                case "RS":
                    RendomSite();
                    break;
                case "LLP8":
                    LLP8();
                    break;
            }
        }
        /// <summary>
        /// Full flow: optional login, then menu and binding, then the closing message. p starts
        /// true, so with login off or no handler the menu and binding still run; only a false login
        /// result skips them, and the closing msg is shown in every case once the file exists.
        /// </summary>
        void SoftwareBase()
        {
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string param = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                bool p = true;

                // Overwrites SBlog.txt in the system temp folder with the single word START at the
                // beginning of each run.
                File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "START");
               
                JSONObject data = JSONObject.parseJSON(param);
                if (data.boolForKey("login") && SObj != null)
                {
                    SBlog("Call Login");
                    // For the mca site, Logintyp LLP or LLP8 sends the login to LLPLogin or
                    // LLPLogin8 on a fresh MCA object instead of SObj.Login; any other Logintyp
                    // value uses SObj.Login.
                    if (Program.Site == "mca" && nvc["Logintyp"].ToString() == "LLP")
                    {
                        MCA obj = new MCA();
                        p = obj.LLPLogin(nvc["codeno"].ToString(), nvc["Year"].ToString());
                    }
                    else if(Program.Site == "mca" && nvc["Logintyp"].ToString() == "LLP8")
                    {
                        MCA obj = new MCA();
                        p = obj.LLPLogin8(nvc["codeno"].ToString(), nvc["Year"].ToString());
                    }
                    else 
                        p = SObj.Login(nvc["codeno"].ToString(), nvc["Year"].ToString());
                }
                if (p)
                {
                    SBlog("Click on Menu");
                    // Menu1 to Menu3 come straight from the script. The null check lets a run with
                    // no handler go on to binding.
                    if (SObj != null)
                        SObj.Menu(data.stringForKey("Menu1"), data.stringForKey("Menu2"), data.stringForKey("Menu3"));

                    SBlog("Start Binding Control");
                    // The bind key must hold a list of row objects, each read by BindElements as a
                    // JSONObject.
                    BindElements((List<object>)data["bind"]);
                    SBlog("Binding Control Proccess Complete");
                }

                // Each doubled backslash in msg is collapsed to a single one before it is shown.
                String msg = data.stringForKey("msg").Replace("\\\\", "\\");
                // With Logout set and a handler present, the handler's Logout receives msg;
                // otherwise alert does. In both branches CloseWindow picks the cache-disposing
                // flag over the non-disposing one.
                if (data.boolForKey("Logout") && SObj != null)
                {
                    if (data.boolForKey("CloseWindow"))
                        SObj.Logout(msg, Alertflag.Alert_Dispose_Cache);
                    else
                        SObj.Logout(msg, Alertflag.Alert_noDispose_Cache);
                }
                else
                {
                    if (data.boolForKey("CloseWindow"))
                        alert(msg, Alertflag.Alert_Dispose_Cache);
                    else
                        alert(msg, Alertflag.Alert_noDispose_Cache);
                }
            }
            else
                alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Same as SoftwareBase without login, menu or logout: it only runs the bind list and
        /// closes with msg, so it does not depend on start having chosen a handler.
        /// </summary>
        void RendomSite()
        {
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string param = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                JSONObject data = JSONObject.parseJSON(param);

                File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "START");
                SBlog("Start Binding Control");
                BindElements((List<object>)data["bind"]);
                SBlog("Binding Control Proccess Complete");

                String msg = data.stringForKey("msg").Replace("\\\\", "\\");
                if (data.boolForKey("CloseWindow"))
                    alert(msg, Alertflag.Alert_Dispose_Cache);
                else
                    alert(msg, Alertflag.Alert_noDispose_Cache);
            }
            else
                alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
        }

        /// <summary>
        /// Walks a three-level menu under main_nav, matching link text with contains(). The loop
        /// runs at most twice: if the submenu link is not found after acting on the top item, the
        /// top item is acted on once more, and on that second pass the submenu is acted on whether
        /// or not it was found.
        /// </summary>
        public void Menu_LLP(String nav, String subnav, String subsubnav)
        {
            // Fixed one-second pause before the first menu lookup.
            Thread.Sleep(1000);
            bool retried = false;
            do
            {
                if (!String.IsNullOrEmpty(nav))
                {

                    E_Act(EA.FocusV2, By.XPath("//*[@id=\"main_nav\"]/ul/li/a[contains(text(),'" + nav + "')]"));
                    E_Act(EA.Focus, By.XPath("//*[@id=\"main_nav\"]/ul/li/a[contains(text(),'" + nav + "')]"));
                }
                if (!String.IsNullOrEmpty(subnav))
                {
                    _E = FindDriverElement(_D, By.XPath("//*[@id=\"main_nav\"]/ul/li/ul/li/a[contains(text(),'" + subnav + "')]"), _FT);
                    // The retry is only worth making when a top item was given, since acting on it
                    // again is what can reveal the submenu.
                    if (_E == null && !String.IsNullOrEmpty(nav) && !retried)
                    {
                        retried = true;
                        continue;
                    }
                    else
                        E_Act(EA.Focus, By.XPath("//*[@id=\"main_nav\"]/ul/li/ul/li/a[contains(text(),'" + subnav + "')]"));
                }
                // Reached when the submenu was found, not requested, or already retried, and ends
                // the loop.
                break;
            }
            while (true);
            // The third level is found once, without a retry, and clicked through JavaScript on
            // whatever the lookup returned.
            if (!String.IsNullOrEmpty(subsubnav))
            {
                _E = FindDriverElement(_D, By.XPath("//*[@id=\"main_nav\"]/ul/li/ul/li/ul/li/a[contains(text(),'" + subsubnav + "')]"), _FT);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            }
        }
        /// <summary>
        /// Same two-pass retry as Menu_LLP, but for the postLoginMenu layout: the top item is a
        /// span under a link, the submenu and third level are buttons matched by their inner span
        /// text and clicked, and the submenu lookup waits 2 instead of _FT.
        /// </summary>
        public void Menu(String nav, String subnav, String subsubnav)
        {
            Thread.Sleep(1000);
            bool retried = false;
            do
            {
                if (!String.IsNullOrEmpty(nav))
                {

                    E_Act(EA.FocusV2, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'" + nav + "')]"));
                    E_Act(EA.Focus, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'" + nav + "')]"));
                }
                if (!String.IsNullOrEmpty(subnav))
                {
                    _E = FindDriverElement(_D, By.XPath("//span/div/button[span[contains(text(),'" + subnav + "')]]"), 2);
                    if (_E == null && !String.IsNullOrEmpty(nav) && !retried)
                    {
                        retried = true;
                        continue;
                    }
                    else
                        E_Act(EA.Click, By.XPath("//span/div/button[span[contains(text(),'" + subnav + "')]]"));
                }
                break;
            }
            while (true);
            if (!String.IsNullOrEmpty(subsubnav))
            {
                E_Act(EA.Click, By.XPath("//span/button[span[contains(text(),'" + subsubnav + "')]]"));
            }
        }
        /// <summary>
        /// Identical in steps to RendomSite: bind the script rows, then close with msg, with no
        /// login or menu.
        /// </summary>
        void LLP8()
        {
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string param = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                JSONObject data = JSONObject.parseJSON(param);

                File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "START");
                SBlog("Start Binding Control");
                BindElements((List<object>)data["bind"]);
                SBlog("Binding Control Proccess Complete");

                String msg = data.stringForKey("msg").Replace("\\\\", "\\");
                if (data.boolForKey("CloseWindow"))
                    alert(msg, Alertflag.Alert_Dispose_Cache);
                else
                    alert(msg, Alertflag.Alert_noDispose_Cache);
            }
            else
                alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
        }


        /// <summary>
        /// True only for a relative path that resolves inside the current working directory; rooted
        /// paths are rejected outright. The root gets exactly one trailing separator so that a
        /// sibling folder sharing the prefix does not match. For example, with C:\app current,
        /// sub\a.pdf resolves to C:\app\sub\a.pdf and passes, while ..\a.pdf resolves to C:\a.pdf
        /// and fails. Case is ignored.
        /// </summary>
        private static bool IsInCurrentFolder(string relativePath)
        {
            if (Path.IsPathRooted(relativePath))
                return false;
            string root = Path.GetFullPath(Directory.GetCurrentDirectory()).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(relativePath);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs each script row in order. Text and value rows collect scraped data either in iList,
        /// when C is form, or in FDAT, and postdata sends whichever the row names. Rows such as
        /// alert, wait, switchto and postdata leave _E unchanged, so the not-found check at the end
        /// of the loop sees the previous row's element.
        /// </summary>
        public void BindElements(List<object> LObj)
        {

            JSONObject FDAT = new JSONObject();
            List<item> iList = new List<item>();
            // FDAT is seeded with def=def here and again on resetpostdata, so every JSON body it
            // produces carries that key.
            FDAT.setValueForKey("def", "def");
            for (int e = 0; e < LObj.Count; e++)
            {
                JSONObject sData = ((JSONObject)LObj[e]);
                String by = sData.stringForKey("B");
                String sele = sData.stringForKey("S");
                String crlS = sData.stringForKey("C");
                String fl = sData.stringForKey("F");
                String action = sData.stringForKey("A");
                String val = sData.stringForKey("V");
                String txt = sData.stringForKey("T");
                String ind = sData.stringForKey("I");
                // A missing FT or CT defaults to 1; any other value goes through Convert.ToInt32.
                int fwait = sData.stringForKey("FT") == "" ? 1 : Convert.ToInt32(sData["FT"].ToString());
                int wait = sData.stringForKey("CT") == "" ? 1 : Convert.ToInt32(sData["CT"].ToString());
                String url = sData.stringForKey("U");
                String EM = sData.stringForKey("EM");
                String prop = sData.stringForKey("P");

                if (sele.Contains("##val##"))
                    sele = sele.Replace("##val##", val);
                if (sele.Contains("##text##"))
                    sele = sele.Replace("##text##", txt);
                if (sele.Contains("##ind##"))
                    sele = sele.Replace("##ind##", ind);
                // When the selector names this submit widget, a deviceId saved in deviceId.txt
                // beside the executable is restored as a cookie and a localStorage entry before
                // the row's action runs.
                if (sele.Contains("guideContainer-rootPanel-panel_1846244155-submit___widget"))
                {
                    string filePath = System.Windows.Forms.Application.StartupPath;
                    filePath = System.IO.Path.Combine(filePath, "deviceId.txt");
                    if (File.Exists(filePath))
                    {
                        string[] lines = File.ReadAllLines(filePath);
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if (lines[i].ToString() != "")
                            {
                                // Lines are name~value pairs. Only a line whose first field is
                                // deviceId is applied, using its second ~-separated field as the
                                // value.
                                if (lines[i].ToString().Split('~')[0].ToString() == "deviceId")
                                {
                                    var cookie = new OpenQA.Selenium.Cookie("deviceId", lines[i].ToString().Split('~')[1].ToString(), "/");
                                    _D.Manage().Cookies.AddCookie(cookie);
                                    ((IJavaScriptExecutor)_D).ExecuteScript("localStorage.setItem(\"deviceId\",arguments[0]);", lines[i].ToString().Split('~')[1].ToString());
                                }
                            }
                        }
                    }
                }

                // For e-Filing selectors, when deviceId.txt does not exist yet and ins.Version()
                // returns true, the page-load timeout is raised to 180 seconds and every current
                // cookie is appended to the file as a name~value line, which the submit-widget
                // branch above reads back.
                if (sele.Contains("LLP e-Filing") || sele.Contains("Company e-Filing"))
                {
                    BrowserCapabilities ins = new BrowserCapabilities();
                    string filePath = System.Windows.Forms.Application.StartupPath;
                    filePath = System.IO.Path.Combine(filePath, "deviceId.txt");
                    if (!File.Exists(filePath))
                    {
                        if (ins.Version())
                        {
                            _D.Manage().Timeouts().PageLoad = TimeSpan.FromSeconds(180);
                            IList<OpenQA.Selenium.Cookie> MyCookies = _D.Manage().Cookies.AllCookies;
                            foreach (OpenQA.Selenium.Cookie cookie in MyCookies)
                            {
                                File.AppendAllText(filePath, cookie.Name + "~" + cookie.Value + Environment.NewLine);
                            }
                        }
                    }
                }

                SBlog("Row No. " + e + " CTRL : " + sData.stringify());
                // The four loader keywords are matched ignoring case, and the selector is then
                // also passed to ScriptRunner with FT. A false result clears _E so that the EM
                // check below can stop the run.
                if (by.ToUpper() == "SCRIPT")
                {
                    if (sele.ToUpper() == "LOADER")
                        loader(val);
                    if (sele.ToUpper() == "LOADERHIDE")
                        loaderhide();
                    if (sele.ToUpper() == "LOADER_JS")
                        loader_JS(val);
                    if (sele.ToUpper() == "LOADERHIDE_JS")
                        loaderhide_JS();
                    if (!ScriptRunner(sele, fwait))
                        _E = null;
                }
                else
                {
                    By bye;
                    // An empty or unrecognised B falls back to By.Id.
                    switch (by.ToUpper())
                    {
                        case "CSSSELECTOR":
                            bye = By.CssSelector(sele);
                            break;
                        case "NAME":
                            bye = By.Name(sele);
                            break;
                        case "CLASSNAME":
                            bye = By.ClassName(sele);
                            break;
                        case "LINKTEXT":
                            bye = By.LinkText(sele);
                            break;
                        case "TAGNAME":
                            bye = By.TagName(sele);
                            break;
                        case "XPATH":
                            bye = By.XPath(sele);
                            break;
                        default:
                            bye = By.Id(sele);
                            break;
                    }
                    // Actions are matched in lower case; an unrecognised action clears _E, which
                    // triggers the EM check.
                    switch (action.ToLower())
                    {
                        case "waitelement":
                            _E = FindDriverElement(_D, bye, fwait);
                            break;
                        case "click":
                            _E = ElementClick(_D, bye, fwait, wait);
                            break;
                        case "fill":
                            _E = ElementFill(_D, bye, fwait, val);
                            break;
                        // Hovers over the element with Actions when found, then sets its inline
                        // style to red text, swallowing any script error.
                        case "focus":
                            _E = FindDriverElement(_D, bye, fwait);
                            if (_E != null)
                            {
                                Actions actions = new Actions(_D);
                                actions.MoveToElement(_E);
                                actions.Perform();
                            }
                            try
                            {
                                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].style='color:red;'", _E);
                            }
                            catch (Exception ex)
                            {
                                
                            }
                            break;
                        // Scrolls with jQuery animate so that the element sits 250 pixels below
                        // the top, clamped at 0; for example, Y 900 scrolls to 650 and Y 100
                        // scrolls to 0. A null _E throws inside the try, so no scroll happens.
                        case "focusv2":
                            _E = FindDriverElement(_D, bye, fwait);
                            try
                            {
                                if (_E.Location.Y - 250 < 0)
                                    ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);", 2);
                                else
                                    ScriptRunner("$(\"html, body\").animate({ scrollTop: " + (_E.Location.Y - 250).ToString() + "}, 1000);", 2);
                            }
                            catch (Exception ex)
                            {

                            }
                            try
                            {
                                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].style='color:red;'", _E);
                            }
                            catch (Exception ex)
                            {

                            }
                            break;
                        case "append":
                            E_Act(EA.Append, bye, fwait, wait, val);
                            break;
                        case "alertcheck":
                            alertClick(_D,null,3);
                            break;
                        case "alert":
                            alert(val, Alertflag.Alert);
                            break;
                        case "switchto":
                             // Always switches into the first frame; the row's selector is not
                             // used.
                             _D.SwitchTo().Frame(0);
                            break;
                        case "wait":
                            Wait(val, fwait);
                            break;
                        // Stores the trimmed text under key V, as a form item when C is form and
                        // otherwise in FDAT. A missing element stores an empty string.
                        case "text":
                            _E = FindDriverElement(_D, bye, fwait);
                            string _text = "";
                            if (_E != null)
                                _text = _E.Text.Trim();
                            if (crlS.ToLower() == "form")
                                iList.Add(new item(val, _text, "txt"));
                            else
                                FDAT.setValueForKey(val, _text);
                            break;
                        case "value":
                            _E = FindDriverElement(_D, bye, fwait);
                            string _val = "";
                            // T names the attribute to read and defaults to value.
                            txt = String.IsNullOrEmpty(txt) ? "value" : txt;
                            if (_E != null)
                                _val = _E.GetAttribute(txt);
                            if (crlS.ToLower() == "form")
                                iList.Add(new item(val, _val, "txt"));
                            else
                                FDAT.setValueForKey(val, _val);
                            break;
                        // After a fixed 2-second pause, non-empty text is alerted unless C is jump
                        // or jumpandclose. A missing element with jump skips ahead: e becomes
                        // e+I-1 and the loop's e++ adds one, so I 3 on row 5 resumes at row 8.
                        // jumpandclose sets e to the row count, ending the loop. Both continue
                        // statements bypass the EM check.
                        case "check":
                            System.Threading.Thread.Sleep(2000);
                            _E = FindDriverElement(_D, bye, fwait);
                            if (_E != null && _E.Text.Trim() != "")
                            {
                                if (crlS.ToLower() != "jump" && crlS.ToLower() != "jumpandclose")
                                {
                                    String msg = _E.Text.Trim().Replace("\r\n", " ").Replace("'", "");
                                    alert(msg, Alertflag.Alert_noDispose);
                                }
                            }
                            else if (_E == null)
                            {
                                if (crlS.ToLower() == "jump")
                                {
                                    e = e + (Convert.ToInt32(ind) - 1);
                                    continue;
                                }
                                else if (crlS.ToLower() == "jumpandclose")
                                {
                                    e = LObj.Count;
                                    continue;
                                }
                            }
                            break;
                        // Alerts the element text when it does not contain V, and alerts Flag Not
                        // Found when the element is missing or its text is blank.
                        case "checkvalue":
                            _E = FindDriverElement(_D, bye, fwait);
                            if (_E != null && _E.Text.Trim().Replace("\r\n", "") != "")
                            {
                                if (!_E.Text.Trim().Replace("\r\n", " ").Contains(val))
                                    alert(_E.Text.Trim().Replace("\r\n", " "), Alertflag.Alert_noDispose);
                            }
                            else
                                alert("Flag Not Found", Alertflag.Alert_noDispose);
                            break;
                        // Only a match raises an alert, using the cache-disposing flag; a mismatch
                        // or a missing element does nothing here.
                        case "chkvalclose":
                            _E = FindDriverElement(_D, bye, fwait);
                            if (_E != null && _E.Text.Trim().Replace("\r\n", "") != "")
                            {
                                if (_E.Text.Trim().Replace("\r\n", " ").Contains(val))
                                    alert(_E.Text.Trim().Replace("\r\n", " "), Alertflag.Alert_Dispose_Cache);
                            }
                            break;
                        // With C downloadfile and a V that stays inside the working folder, the
                        // file is first fetched from hostPath+U+V and saved as V. The element is
                        // then filled with appPath+V only if that file exists. An empty V, or no
                        // file, leaves _E unchanged.
                        case "upload":

                            if (val != "")
                            {
                                if (crlS.ToLower() == "downloadfile" && IsInCurrentFolder(val))
                                {
                                    WebClient wClient = new WebClient();
                                    wClient.DownloadFile(hostPath + url + val, val);
                                }

                                if (File.Exists(appPath + val))
                                    _E = ElementFill(_D, bye, fwait, appPath + val);
                            }

                            break;
                        // The lookup always waits 1, ignoring FT. The name returned by
                        // WaitDownload is recorded as a file item keyed by C for a later form
                        // post, and downloadopen also passes it to Process.Start.
                        case "downloadopen":
                        case "download":
                            _E = FindDriverElement(_D, bye, 1);
                            if (_E != null)
                            {
                                String fName = val;
                                String fileName = WaitDownload(_E, fl, fName);
                                if (action.ToLower() == "downloadopen")
                                    Process.Start(fileName);
                                iList.Add(new item(crlS, fileName, "file"));
                                switchWindow(1, 0);
                            }
                            break;
                        // Form mode posts iList through HttpFormPost with a new, empty
                        // CookieContainer; any other C posts FDAT serialised as JSON.
                        case "postdata":
                            if (crlS.ToLower() == "form")
                            {
                                CookieContainer cookies = new CookieContainer();
                                HttpFormPost(hostPath + url, null, cookies, iList);
                            }
                            else
                                HttpPost(hostPath + url, FDAT.stringify());
                            break;
                        case "resetpostdata":
                            iList = new List<item>();
                            FDAT = new JSONObject();
                            FDAT.setValueForKey("def", "def");
                            break;
                        default:
                            _E = null;
                            break;
                    }
                }
                // Stops the whole run on a missing element only when the row has EM: the text
                // break stops silently, and any other text is alerted first. Without EM the loop
                // continues with the next row.
                if (_E == null)
                {
                    SBlog("CTRL Not Found");
                    if (EM != "")
                    {
                        if (EM != "break")
                            alert(EM, Alertflag.Alert_noDispose);
                        return;
                    }
                }
            }
        }
    }
}
