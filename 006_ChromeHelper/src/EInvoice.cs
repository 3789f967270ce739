/*
 * Drives a browser session through the e-invoice portal for the account chosen by nvc["codeno"]
 * and nvc["assYear"]. Main reads Program.Action and routes to one of four jobs: printing invoices,
 * capturing printed invoice pages, downloading a few days of generated e-invoice archives, or
 * checking the e-invoice status of a list of GSTINs. Any other action only logs in. Every route
 * except the status check calls Login first; Login gets the credentials from the backend under
 * hostPath and waits while the user types the captcha. The print and status jobs read their work
 * list from fileinfo.json in tempPath and send results back to hostPath through HttpPost, HttpGet
 * or WaitDownload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using OpenQA.Selenium;
using System.IO;
using System.Threading;

namespace ChromeHelper
{
    public class EInvoice : Comman, SHandler
    {

        /// <summary>
        /// Returns the portal's fixed entry address. No state is read or changed.
        /// </summary>
        public string start()
        {
            return "https://einvoice1.gst.gov.in/";
        }

        public void Main(IWebDriver _driver)
        {
            // _D is set before the switch because every route below reaches the browser only
            // through _D.
            _D = _driver;
            log("[EInvoice ACT] : " + Program.Action);

            switch (Program.Action)
            {
                case "P":
                    Print();
                    break;
                case "DP":
                    DownloadPrint();
                    break;
                case "BEB":
                    BulkEInvoiceBill();
                    break;
                case "GEIS":
                    GstinEInvoiceStatus();
                    break;
                // An unknown or empty action still logs in, so the session ends up on the portal's
                // main menu with no further work.
                default:
                    Login(nvc["codeno"].ToString(), nvc["assYear"].ToString());
                    break;
            }
        }
        /// <summary>
        /// Logs in first; if login fails, the driver is disposed and nothing else runs. For each
        /// record in fileinfo.json it opens e-Invoice &gt; Print, searches by the record's Irn and
        /// clicks Print. If fileinfo.json is missing, the method ends silently with no alert.
        /// </summary>
        private void Print()
        {
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                if (File.Exists(tempPath + "fileinfo.json"))
                {
                    string content = File.ReadAllText(tempPath + "fileinfo.json");
                    List<JSONObject> arject = JSONObject.parseJSONObjectArray(content);
                    for (int i = 0; i < arject.Count; i++)
                    {
                        JSONObject item = arject[i];
                        // The menu is reopened for every record because each pass ends on a
                        // different page.
                        Menu("e-Invoice", "Print");
                        
                        _E = FindDriverElement(_D, By.XPath("//input[@id='PrintOption'][@value='IRN']"), _FT, null);
                        // If the IRN option is not found, the record is skipped with no message
                        // and the loop goes on to the next one.
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);

                            E_Act(EA.Fill, By.Id("IRNtxtinvoiceNumber"), item["Irn"].ToString());
                            E_Act(EA.Click, By.XPath("//div[@id='divInvoiceNumber']/div[3]/button[contains(.,'Go')]"));

                            E_Act(EA.Find, By.Id("btnPrint"));
                            E_Act(EA.FocusV2, By.Id("btnPrint"));

                            // The loader tells the user to leave the print page with Exit. The
                            // code then waits for the menu to return instead of closing the page
                            // itself.
                            loader("Click on Exit Button. After print");                           
                                                        
                            E_Act(EA.Click, By.Id("btnPrint"));

                            // 180 is passed as the wait limit here, far longer than the other
                            // waits, so the user has time to print and exit.
                            E_Act(EA.Find, By.Id("accordion"), 180);

                            _E = FindDriverElement(_D, By.Id("accordion"), 1, null);
                            // If the accordion menu is still missing after the long wait, the home
                            // icon is clicked so that Menu can find the accordion for the next
                            // record.
                            if (_E == null)
                                E_Act(EA.Click, By.XPath("//a[i[@class='fa fa-home']]"));
                        }
                    }
                    // Shown once after the loop, whatever the outcome of each record.
                    alert("All Bill Print Successfuly.", Alertflag.Alert_Dispose);
                }
            }
            else
                _D.Dispose();
        }

        /// <summary>
        /// Same login, file and IRN search steps as Print. Instead of waiting for the user, it
        /// captures the result page's HTML and posts it to the backend once per IRN.
        /// </summary>
        private void DownloadPrint()
        {
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                if (File.Exists(tempPath + "fileinfo.json"))
                {
                    string content = File.ReadAllText(tempPath + "fileinfo.json");
                    List<JSONObject> arject = JSONObject.parseJSONObjectArray(content);
                    for (int i = 0; i < arject.Count; i++)
                    {
                        JSONObject item = arject[i];
                        Menu("e-Invoice", "Print");

                        _E = FindDriverElement(_D, By.XPath("//input[@id='PrintOption'][@value='IRN']"), _FT, null);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);

                            E_Act(EA.Fill, By.Id("IRNtxtinvoiceNumber"), item["Irn"].ToString());
                            E_Act(EA.Click, By.XPath("//div[@id='divInvoiceNumber']/div[3]/button[contains(.,'Go')]"));

                            // The order of wsW matters: the test below treats ByListindex 0 as the
                            // print button (a result) and 1 as the error box.
                            List<By> wsW = new List<By>();
                            wsW.Add(By.Id("btnPrint"));
                            wsW.Add(By.XPath("//div[@class='divError']/div"));
                            loader("Please Wait");
                            _E = FindDriverElementMultiple(_D, wsW, 10);
                            loaderhide();
                            // Only a found print button leads to a capture. An error message or a
                            // timeout skips the post for this IRN.
                            if (ByListindex == 0 && _E != null)
                            {
                                string bodyReturn = _D.PageSource;
                                // A base tag is added after the charset meta, and the replacements
                                // below turn root-relative link, script and image paths into
                                // absolute ones. The saved HTML then renders its styles and images
                                // away from the portal.
                                bodyReturn = bodyReturn.Replace("<meta charset=\"utf-8\">", "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />\r\n<base href='https://einvoice1.gst.gov.in/'>\r\n<meta charset=\"utf-8\">");
                                bodyReturn = bodyReturn.Replace("<link href=\"/", "<link href=\"https://einvoice1.gst.gov.in/");
                                bodyReturn = bodyReturn.Replace("<script src=\"/", "<script src=\"https://einvoice1.gst.gov.in/");
                                bodyReturn = bodyReturn.Replace("src=\"/Images/", "src=\"https://einvoice1.gst.gov.in/Images/");
                                // Lower-case image paths are rewritten to the upper-case Images
                                // folder, the same target as the line above.
                                bodyReturn = bodyReturn.Replace("src=\"/images/", "src=\"https://einvoice1.gst.gov.in/Images/");

                                // The page text is turned into UTF-8 bytes before Base64
                                // encoding.
                                string base64EncodedPlainTextBytes = Convert.ToBase64String(Encoding.UTF8.GetBytes(bodyReturn));

                                // The IRN is added to the query without escaping. The backend can
                                // then tie the posted page to its invoice.
                                string url = hostPath + "BrineVik/WebDriverService.ashx?pg=EI&ActionType=EGP&codeno=" + nvc["codeno"].ToString() + "&assYear=" + nvc["assYear"].ToString() + "&IRN=" + item["Irn"].ToString();
                                HttpPost(url, base64EncodedPlainTextBytes);
                            }
                            // The home link is clicked after every record, found or not, so the
                            // next pass starts from a page that has the menu.
                            E_Act(EA.Click, By.XPath("//a[i[@class='fa fa-home']]"));
                        }
                    }
                    alert("All Bill Print Successfuly.", Alertflag.Alert_Dispose);
                }
            }
            else
                _D.Dispose();
        }

        /// <summary>
        /// Opens the Generated e-Invoices report and runs it for three To dates: today, yesterday
        /// and the day before. For each date with results, it downloads the signed JSON archive and
        /// sends it to the backend.
        /// </summary>
        public void BulkEInvoiceBill()
        {
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                Menu("MIS Reports", "Generated e-Invoices");
                DateTime dt = DateTime.Now;
                // i only counts the passes. dt moves back one day at the end of each pass; started
                // on the 15th, it queries the 15th, 14th and 13th.
                for (int i = 1; i <= 3; i += 1)
                {
                    string date = dt.ToString("dd/MM/yyyy");
                    // In a .NET custom format, "/" is replaced by the current culture's date
                    // separator, so this Replace makes sure the field gets slashes even where the
                    // culture uses "-".
                    date = date.Replace("-", "/");
                    // The To date is set through page script instead of typing.
                    ScriptRunner("$('#ToDate').val('" + date + "');", 2);
                    E_Act(EA.Click, By.Id("btngo"));

                    string checkeinv = null;

                    // Re-reads the page source with no pause until the result or error text shows
                    // up. The loop also ends when the source cannot be read or is empty, because
                    // the catch sets it to null.
                    do
                    {
                        try
                        {
                            checkeinv = _D.PageSource;
                        }
                        catch
                        {
                            checkeinv = null;
                        }
                    }
                    while (!string.IsNullOrEmpty(checkeinv) && checkeinv.IndexOf("Download Signed JSON") == -1 && checkeinv.IndexOf("Error Details") == -1);

                    // The link is searched for only when the download text is present. An error
                    // page or an unreadable source leaves _E null, and that date is skipped.
                    if (checkeinv != null && checkeinv.IndexOf("Download Signed JSON") != -1)
                        _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Download Signed JSON')]"), _FT, null);
                    else
                        _E = null;

                    if (_E != null)
                    {
                        string postUrl = hostPath + "BrineVik/WebDriverService.ashx?pg=EI&ActionType=EGB&codeno=" + nvc["codeno"].ToString() + "&assYear=" + nvc["assYear"].ToString();
                        // WaitDownload gets the archive extension, SendToServer as the handler,
                        // the backend URL and an empty list.
                        WaitDownload(_E, ".zip", SendToServer, postUrl, new List<item>());
                    }
                    dt = dt.AddDays(-1);
                }
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
            else
                _D.Dispose();
        }

        /// <summary>
        /// For each GSTIN in fileinfo.json it opens Search &gt; e-Invoice Status of Taxpayer, has
        /// the user solve the captcha, reads the status or the error, and reports it to the
        /// backend. This route does not call Login.
        /// </summary>
        public void GstinEInvoiceStatus()
        {
            if (File.Exists(tempPath + "fileinfo.json"))
            {
                string content = File.ReadAllText(tempPath + "fileinfo.json");
                List<object> arject = JSONObject.parseObjectArray(content);

                // foreach casts each parsed element to string, so the file must hold an array of
                // strings. Any other element type throws InvalidCastException.
                foreach (string Gstin in arject)
                {
                    E_Act(EA.Click, "Time Out Login Process", By.XPath("//*[@id='navigation']/li/a[contains(.,'Search')]"));
                    E_Act(EA.Click, By.XPath("//*[@id='navigation']/li/ul/li/a[contains(.,'e-Invoice Status of Taxpayer')]"), 60, 10, "", "Time Out Login Process");
                    E_Act(EA.Fill, By.Id("txtGstin"), Gstin.ToString());

                    bool flag = false;
                    string status = "";
                    // Runs once per captcha attempt. Only an "Invalid Captcha" error starts
                    // another attempt; every other outcome, including a timeout, leaves the loop.
                    while (true)
                    {
                        E_Act(EA.Fill, By.Id("txtCaptchaCode"), "");
                        alert("Plese Enter Captcha....", Alertflag.Alert);
                        Thread.Sleep(3000);

                        int j = 0;
                        // Checks the captcha box every 800 ms, up to 60 times (about 48 seconds).
                        // It clicks Go as soon as the box holds exactly 5 characters.
                        while (j < 60)
                        {
                            Thread.Sleep(800);
                            string letters = E_Act(EA.Attribute, By.Id("txtCaptchaCode"), 1, 1, "value");
                            if (letters.Length == 5)
                            {
                                E_Act(EA.Click, By.XPath("//button[contains(.,'Go')]"));
                                break;
                            }
                            j++;
                        }
                        // A captcha timeout only shows an alert. The code then still waits for a
                        // result as if Go had been pressed.
                        if (j >= 60)
                        {
                            alert("Time Out for Fill Captcha", Alertflag.Alert);
                        }

                        List<By> wsW = new List<By>();
                        wsW.Add(By.XPath("//table[@class[contains(.,'tblGetinDetails')]]"));
                        wsW.Add(By.XPath("//div[@class='divError']/div"));
                        loader("Please Wait");
                        _E = FindDriverElementMultiple(_D, wsW, 10);
                        loaderhide();

                        // for capture status
                        flag = false;
                        status = "";
                        // flag becomes true only when the details table appears. The status is
                        // then read from the fourth cell of the table's second row.
                        if (ByListindex == 0 && _E != null)
                        {
                            flag = true;
                            status = E_Act(EA.Text, By.XPath("//table[@class[contains(.,'tblGetinDetails')]]/tbody/tr[2]/td[4]"), 1);
                        }
                        else if (ByListindex == 1 && _E != null)
                        {
                            if (_E.Text.Contains("Invalid Captcha"))
                            {
                                continue;
                            }
                            status = _E.Text;
                        }
                        // On success, on a non-captcha error, or when nothing is found, the
                        // attempt loop ends. With nothing found, flag is false and status is
                        // empty.
                        break;
                    }

                    string url = hostPath + "BrineVik/OnlineAct_Ajax.aspx?action=updateeinven&codeno=" + nvc["codeno"].ToString() + "&assYear=" + nvc["assYear"].ToString();
                    // Only status is escaped. Gstin and nvc["Actfor"] go into the query as they
                    // are.
                    url = url + "&Gstin=" + Gstin.ToString() + "&Actfor=" + nvc["Actfor"].ToString() + "&flag=" + flag.ToString() + "&status=" + Uri.EscapeDataString(status.ToString());

                    HttpGet(url);
                    // Exit is clicked so the next GSTIN starts again from the navigation menu.
                    E_Act(EA.Click, "Time Out Login Process", By.XPath("//a[contains(.,'Exit')]"));
                }
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }            
        }

        // Function for generate bill from date
        public string CreateBillDate(string strdt, int noOfDay)
        {
            // from date
            strdt = strdt.Replace("-", "/");
            string[] dtl = strdt.Split('/');
            // strdt may use "-" or "/", but nvc["To"] is split on "/" only. Both must be
            // day/month/year with three parts, or indexing or conversion throws.
            string[] dtlF = nvc["To"].Split('/');

            DateTime VDate = new DateTime(Convert.ToInt32(dtl[2]), Convert.ToInt32(dtl[1]), Convert.ToInt32(dtl[0]));
            DateTime toDate = new DateTime(Convert.ToInt32(dtlF[2]), Convert.ToInt32(dtlF[1]), Convert.ToInt32(dtlF[0]));

            
            // The result is strdt plus noOfDay days, capped at the To date. With noOfDay 7 and To
            // only three days after strdt, the To date is returned.
            VDate = VDate.AddDays(noOfDay);
            if (toDate < VDate)
                VDate = toDate;

            return VDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-INGB"));
        }

        /// <summary>
        /// Returns true when the portal reaches its main menu and the account shown there matches
        /// the GSTIN from the backend. It returns false after a backend refusal, a login error, a
        /// timeout or a GSTIN mismatch. A "Logout" URL or an unreachable browser throws instead of
        /// returning.
        /// </summary>
        bool Login(string codeno, string assYear)
        {
            bool status = true;
            string mainUrl = _D.Url;

            string url = hostPath + "BrineVik/WebDriverService.ashx?ActionType=GetEILoginDetail&codeno=" + codeno + "&assYear=" + assYear;
            // The backend replies with status, msg and data. Only the exact value "success" goes
            // on to the browser steps.
            JSONObject getvalue = JSONObject.parseJSON(HttpGet(url));
            if (getvalue["status"].ToString() != "success")
            {
                status = false;
                alert(getvalue["msg"].ToString(), Alertflag.Alert);
            }
            else
            {
                JSONObject data = JSONObject.parseJSON(getvalue["data"].ToString());

                // The credentials are kept in nvc because the captcha refills below type them
                // again, and the final check compares the page with nvc["GSTIN"].
                nvc["userid"] = data["userid"].ToString();
                nvc["password"] = data["password"].ToString();
                nvc["GSTIN"] = data["GSTIN"].ToString();

                ElementClick(_D, By.Id("btnLogin"), _FT, _CT, "Time Out Login Process");
                ElementFill(_D, By.Id("txtUserName"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
                ElementFill(_D, By.Id("txt_password"), _FT, nvc["password"].ToString(), "Time Out Login Process");
                // The captcha box is cleared, and the user then types the captcha by hand in the
                // browser.
                ElementFill(_D, By.Id("CaptchaCode"), _FT, "", "Time Out Login Process");
                alert("Plese Enter Captcha....", Alertflag.Alert);
                int i = 0;
                // Polls once a second for up to 60 polls, but the counter is reset on the TOTP
                // pages and after every captcha refill. The timeout therefore counts only seconds
                // without progress. Only a poll that runs out without reaching the main menu
                // reaches the timeout message below.
                while (i < 60)
                {
                    System.Threading.Thread.Sleep(1000);
                    i++;
                    try
                    {
                        mainUrl = _D.Url;
                    }
                    catch (Exception e)
                    {
                        // Only an unreachable browser is fatal. Other errors while reading the URL
                        // give an empty URL, which matches no branch and counts toward the
                        // timeout.
                        if (e.Message.Contains("chrome not reachable"))
                            throw e;
                        mainUrl = string.Empty;
                    }
                    // The one-time-password pages reset the counter, so the user can take as long
                    // as needed there.
                    if (mainUrl.Contains("/RegisterOTP/TOTPLogin") || mainUrl.Contains("/RegisterOTP/VerifyTotpLogin"))
                    {
                        i = 0;
                    }
                    else if (mainUrl.Contains("%2FHome%2FLogout"))
                    {
                        throw new Exception("Logout");
                    }
                    else if (mainUrl.Contains("/Home/Login"))
                    {
                        // An error box on the login page either means a wrong captcha, which is
                        // retried, or is a final error shown to the user.
                        _E = FindDriverElement(_D, By.XPath("//div[@class='divError']/div"), 1, null);
                        if (_E != null)
                        {
                            if (_E.Text == "Invalid Captcha")
                            {
                                ElementFill(_D, By.Id("txtUserName"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
                                ElementFill(_D, By.Id("txt_password"), _FT, nvc["password"].ToString(), "Time Out Login Process");
                                ElementFill(_D, By.Id("CaptchaCode"), _FT, "", "Time Out Login Process");
                                alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);
                                // After a refill the code waits a fixed 10 seconds for the new
                                // captcha and then restarts the 60-poll count.
                                System.Threading.Thread.Sleep(10000);
                                i = 0;
                            }
                            else
                            {
                                status = false;
                                alert(_E.Text, Alertflag.Alert);
                                break;
                            }
                        }
                        else
                        {
                            // With no error box, field validation messages are checked. A captcha
                            // message gets a refill; a user name or password message ends the
                            // login as a failure.
                            if (!string.IsNullOrEmpty(E_Act(EA.Text, By.XPath("//span[@data-valmsg-for='CaptchaCode']"), 1)))
                            {
                                ElementFill(_D, By.Id("txtUserName"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
                                ElementFill(_D, By.Id("txt_password"), _FT, nvc["password"].ToString(), "Time Out Login Process");
                                ElementFill(_D, By.Id("CaptchaCode"), _FT, "", "Time Out Login Process");
                                alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);
                                System.Threading.Thread.Sleep(10000);
                                i = 0;
                            }
                            else if (!string.IsNullOrEmpty(E_Act(EA.Text, By.XPath("//span[@data-valmsg-for='UserLogin.UserName']"), 1)))
                            {
                                status = false;
                                alert(E_Act(EA.Text, By.XPath("//span[@data-valmsg-for='UserLogin.UserName']"), 1), Alertflag.Alert);
                                break;
                            }
                            else if (!string.IsNullOrEmpty(E_Act(EA.Text, By.XPath("//span[@data-valmsg-for='UserLogin.Password']"), 1)))
                            {
                                status = false;
                                alert(E_Act(EA.Text, By.XPath("//span[@data-valmsg-for='UserLogin.Password']"), 1), Alertflag.Alert);
                                break;
                            }
                        }
                    }
                    else if (mainUrl.Contains("/UserAccount/TechPersonContacts"))
                    {
                        // The contacts page is closed with Exit. The next polls then watch for the
                        // URL to change.
                        ElementClick(_D, By.Id("btnExit"), _FT, _CT, "Time Out Login Process");
                    }
                    else if (mainUrl.Contains("/Home/MainMenu"))
                    {
                        // A popup that may cover the main menu is closed with a short wait. The
                        // loop ends either way.
                        ElementClick(_D, By.XPath(" //*[@id='exampleModal']/div/div/div[1]/div/button"), 1, 1, null);
                        break;
                    }
                }

                // The MainMenu test keeps a menu reached on the last poll from being reported as a
                // timeout.
                if (i >= 60 && !mainUrl.Contains("/Home/MainMenu"))
                {
                    status = false;
                    alert("Time Out Login Process", Alertflag.Alert);
                }

                if (status)
                {
                    mainUrl = _D.Url;
                    loader("Please Wait");
                    if (mainUrl.Contains("/Home/MainMenu"))
                    {
                        _E = FindDriverElement(_D, By.XPath("//p[@class='mb-0 tradenamegstinheading']"), _FT, null);
                        if (_E != null)
                        {
                            // The heading text must contain the GSTIN from the backend; otherwise
                            // the login counts as failed.
                            if (!_E.Text.Contains(nvc["GSTIN"].ToString()))
                            {
                                status = false;
                                alert("This GSTIN:" + nvc["GSTIN"].ToString() + " does not belong to currently logged in account!", Alertflag.Alert);
                            }
                        }
                    }
                    loaderhide();
                }
            }
            return status;
        }

        /// <summary>
        /// Clicks a top-level accordion entry and then one of its sub-entries, each matched by
        /// contained text. nav and subnav are placed inside single-quoted XPath literals, so they
        /// must not contain an apostrophe.
        /// </summary>
        private void Menu(string nav, string subnav)
        {
            if (nav != "")
            {
                ElementClick(_D, By.XPath("//ul[@id='accordion']/li/a[contains(.,'" + nav + "')]"), _FT, _CT, null);
            }
            if (subnav != "")
            {
                // nav is still used in this path when it is empty. In that case contains(.,'') is
                // true for every entry, so the sub-entry is looked for under any top-level item.
                ElementClick(_D, By.XPath("//ul[@id='accordion']/li[a[contains(.,'" + nav + "')]]/div/div/ul/li/a[contains(.,'" + subnav + "')]"), _FT, _CT, null);
            }
        }

    }
}
