/*
 * Drives a tax portal through a Selenium browser session for three jobs: adding missing bank
 * accounts listed in a fileinfo.json file, downloading the annual statements (a summary PDF, AIS
 * JSON and AIS PDF) and posting them to a server address, and handling Form 15G/15H by reading
 * back filed acknowledgements or filling a new declaration. Every job reads its inputs from the
 * shared nvc collection, logs in with a code number, works through the portal pages with element
 * actions, and logs out. Page steps only run after Login returns true. The statement download also
 * opens a second browser window, and it switches back to the first window before logging out.
 */
using System;
using System.IO;
using System.Net;
using OpenQA.Selenium;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Chrome;
using System.Diagnostics;
using System.Threading;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// For each entry in fileinfo.json, logs in with its codeno, collects the last digits of
        /// the bank accounts already shown on the profile, adds every account from the entry's "dt"
        /// list whose last four digits are not already listed, and then logs out.
        /// </summary>
        private void BankPreValidation()
        {
            // If the file is missing, nothing runs, but the "Process Completed" alert below is
            // still shown.
            if (File.Exists(@tempPath + "fileinfo.json"))
            {
                string fileinfo_filedata = File.ReadAllText(@tempPath + "fileinfo.json");
                List<JSONObject> list = JSONObject.parseJSONObjectArray(fileinfo_filedata);
                foreach (JSONObject jo in list)
                {
                    SBlog(jo["codeno"].ToString());
                    // Clears the previous entry's userid from nvc before each login, so every
                    // entry starts without it.
                    nvc.Remove("userid");
                    if (Login(jo["codeno"].ToString()))
                    {
                        // The profile menu button gets focus first and is then clicked to open its
                        // menu.
                        E_Act(EA.FocusV2, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                        E_Act(EA.Click, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                        // The "My Profile" text sits directly in the button on some pages and
                        // inside a span on others, so the button form is tried for two seconds
                        // before the span form is clicked.
                        _E = FindDriverElement(_D, By.XPath("//div[@class='mat-menu-content']/div/button[contains(.,'My Profile')]"), 2);
                        if (_E!=null)
                            E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/div/button[contains(.,'My Profile')]"));
                        else
                            E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/div/button/span[contains(.,'My Profile')]"));
                        ElementClick(_D, By.XPath("//mat-card[div[span[contains(.,'My Bank Account')]]]"));
                        // Bank cards show masked numbers; their titles are matched through the
                        // literal "xxxx xx" text in them.
                        ReadOnlyCollection<IWebElement> l2 = FindDriverElements(_D, By.XPath("//mat-card-title[contains(.,'xxxx xx')]"));
                        string banklist = "";
                        if(l2!=null)
                        {
                            // The loop starts at index 0, so every matching card title is
                            // added to the list; every account number that is added is
                            // wrapped in "~" markers.
                            for (int i = l2.Count,j=0; j < i; j++)
                            {
                                // Spaces and lowercase x are removed, so a title "xxxx xxxx 1234"
                                // becomes "~1234~".
                                banklist += "~" + l2[j].Text.Replace(" ", "").Replace("x", "") + "~";
                            }
                        }
                        // Each entry's "dt" value must be a list of JSON objects holding bankno,
                        // banktype, HolderType and IFSCcode.
                        List<object> l1 = (List<object>)jo["dt"];
                        foreach (object o in l1)
                        {
                            JSONObject jb = (JSONObject)o;
                            string bno = jb["bankno"].ToString();
                            // Uses the last four characters of bankno, so bankno must be at least
                            // four characters long; "001234567890" gives "~7890~". The "~" markers
                            // keep a match to one whole card's digits.
                            string cbank = "~" + bno.Substring(bno.Length-4) + "~";
                            SBlog(bno);
                            // banklist is built once before this loop, so only accounts already
                            // shown at that point count as present.
                            if (banklist.Contains(cbank))
                                log("Bank Account " + jb["bankno"].ToString() + " Already available");
                            else
                            {
                                // Opens the add form and enters the account number in both the
                                // number field and the confirmation field.
                                E_Act(EA.Click, By.XPath("//button[contains(.,'Add Bank Account')]"));
                                E_Act(EA.Fill, By.XPath("//*[@formcontrolname='bankAcctNum']"), jb["bankno"].ToString());
                                E_Act(EA.Fill, By.XPath("//*[@formcontrolname='confirmBankAccountNumber']"), jb["bankno"].ToString());
                                tablastElement();
                                Wait("Please Wait", 3);
                                // Maps the free-text type to a dropdown label. None of the labels
                                // contains a later keyword, so the first keyword in the order
                                // saving, current, credit, over, resident decides the label. A
                                // value with no keyword is passed on unchanged.
                                string banktype = jb["banktype"].ToString();
                                if (banktype.ToLower().Contains("saving"))
                                    banktype = "Saving Bank Account ";
                                if (banktype.ToLower().Contains("current"))
                                    banktype = "Current Account";
                                if (banktype.ToLower().Contains("credit"))
                                    banktype = "Cash Credit Account ";
                                if (banktype.ToLower().Contains("over"))
                                    banktype = "Over Draft Account ";
                                if (banktype.ToLower().Contains("resident"))
                                    banktype = "Non Resident Ordinary";
                                tax_Dropdown(By.XPath("//*[@formcontrolname='accTypeCd']"), 2, 2, banktype);
                                // If the holder-type radio button cannot be clicked, the user is
                                // alerted and given ten seconds to pick it by hand before the IFSC
                                // step.
                                try {
                                    E_Act(EA.Click, By.XPath("//*[@formcontrolname='accountHolderType']/mat-radio-button[contains(.,'" + jb["HolderType"].ToString() + "')]"), 5);
                                }
                                catch (Exception) { alert("Please Select Account Holder Type", Alertflag.Alert); Thread.Sleep(10000);
                                }

                                E_Act(EA.Fill, By.XPath("//*[@formcontrolname='ifscCd']"), jb["IFSCcode"].ToString());
                                tablastElement();
                                // Always sets the refund radio button to the value 'Y'.
                                E_Act(EA.Click, By.XPath("//mat-radio-group[@formcontrolname='refundFlag']/mat-radio-button[@value='Y']"));
                                // After Validate, the Close button is clicked in both the success
                                // dialog and the failure dialog, so whichever dialog appears is
                                // dismissed. The script that follows clicks the "My Bank Accounts"
                                // span through a jQuery selector to return to the list before the
                                // next account.
                                E_Act(EA.Click, By.XPath("//button[contains(.,'Validate ')]"));
                                E_Act(EA.Click, By.XPath("//*[@id='banksuccess']//button[contains(.,'Close')]"));
                                E_Act(EA.Click, By.XPath("//*[@id='bankfailure']//button[contains(.,'Close')]"));
                                ((IJavaScriptExecutor)_D).ExecuteScript("$('span:contains(\"My Bank Accounts\")').click()");
                            }
                        }
                        // Logs out only after a successful login, once per JSON entry.
                        Logout("",Alertflag.Alert);
                    }
                }
            }
            alert("Process Completed", Alertflag.Alert_Dispose_Cache);
        }
        /// <summary>
        /// In bulk mode (ACT equals "AISBULK"), runs the download for every entry of the uploaded
        /// JSON file with that entry's codeno and docpass. Otherwise it runs once for nvc["codeno"]
        /// with no PDF password.
        /// </summary>
        private void AnnualInformationStatement()
        {
            if (nvc["ACT"] == "AISBULK")
            {
                // The file name comes from nvc["Upload1"] and is resolved under tempPath.
                string fileinfo_filedata = File.ReadAllText(@tempPath + nvc["Upload1"].ToString());
                List<JSONObject> list = JSONObject.parseJSONObjectArray(fileinfo_filedata);
                for (int i = 0; i < list.Count; i++)
                {
                    JSONObject jo = list[i]; AnnualInformationStatementDownload(jo.stringForKey("codeno"), jo.stringForKey("docpass"), true);
                    // Removes userid and password between entries so the next code number's login
                    // starts without them.
                    nvc.Remove("userid");
                    nvc.Remove("password");
                    // Sends the browser back to the start page, and ignores any navigation error
                    // so the remaining entries still run.
                    try {  _D.Navigate().GoToUrl(start()); } catch { }
                }
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
            else
            {
                AnnualInformationStatementDownload(nvc["codeno"], "", false);
                alert("Process Complete", Alertflag.Alert_Dispose_Cache);
            }
        }
        /// <summary>
        /// Logs in, opens the statement section in a second window, picks the financial year, and
        /// tries three downloads in order: the taxpayer summary PDF, the AIS JSON and the AIS PDF.
        /// Each file found is posted to the server address with its own ftype. In single mode the
        /// PDFs are opened locally, and every run ends by closing the second window and logging
        /// out.
        /// </summary>
        private void AnnualInformationStatementDownload(string codeno, string PdfPassword, bool isbulk)
        {
            string fpath1 = ""; string fpath2 = "";
            string postPath = hostPath;
            string ay = nvc["AY"];
            // The financial year is the assessment year's leading four digits minus one; an AY of
            // "2024-25" gives fy "2023".
            string fy = (Convert.ToInt32(ay.Substring(0, 4)) - 1).ToString();
            postPath += nvc["postpath"] + "?saveais=1";
            // Every nvc key is appended as an escaped query parameter after "?saveais=1". In bulk
            // mode the password and codeno are then added without escaping.
            foreach (string key in nvc)
            {
                postPath += "&" + key + "=" + Uri.EscapeDataString(nvc[key]);
            }
            if (isbulk) { postPath += "&PdfPassword=" + PdfPassword; postPath += "&codeno=" + codeno; }

            // The log prints "****" instead of the PDF password when a password is present.
            log("codeno:" + codeno + " - -fy " + fy + "- PdfPassword:" + (string.IsNullOrEmpty(PdfPassword) ? "" : "****") + " - isbulk:" + isbulk.ToString());
            if (Login(codeno))
            {
                bool FileUploaded = false;
                string _postPath;
                if (!String.IsNullOrEmpty(nvc["IslegialHeir"]))
                    if (nvc["IslegialHeir"] == "1")
                    {
                        E_Act(EA.Click, By.XPath("//*[@id='loggedInRoles']"));
                        // The XPath lowercases the option text with translate() and compares it
                        // after normalize-space, so "LEGAL  HEIR" matches "legal heir".
                        string xpath = "//mat-option[normalize-space(translate(., '" + "ABCDEFGHIJKLMNOPQRSTUVWXYZ " + "', '" + "abcdefghijklmnopqrstuvwxyz " + "'))" + "=" + "normalize-space('" + "Legal Heir".ToLower() + "')" + "]";
                        E_Act(EA.Click, By.XPath(xpath), 10, 10);
                    }
                // _postPath is rebuilt from postPath before each upload, so each upload carries
                // only one ftype parameter.
                _postPath = postPath;

                E_Act(EA.Click, By.XPath("//div[@id='menuCloseIcons']/button/mat-icon"),10);
                E_Act(EA.Click, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'AIS')]"));
                E_Act(EA.Click, By.XPath("//button[contains(.,'Proceed')]"));
                Wait("Please Wait", 3);
                // The statement pages open in a new window; window handle 1 is taken as that
                // window.
                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                bool PDF_FILE_UPLOAD = false;
                E_Act(EA.Click, By.XPath("//nav/a[contains(.,'AIS')]"));
                E_Act(EA.Click, By.XPath("(//button[@id='dropdownMenuButton'])[1]"));
                log("");
                // Matches the year button by its " F.Y. " prefix plus the start year, such as "
                // F.Y. 2023".
                string dd_fy_ay = "//button[contains(.,' F.Y. " + fy + "')]";
                E_Act(EA.Click, By.XPath(dd_fy_ay));

                #region AIS DOWNLOAD (20-10)
                E_Act(EA.Click, By.XPath("//app-ais-card[contains(.,'Taxpayer')]//img[@src[contains(.,'download')]]"));
                _E = FindDriverElement(_D, By.XPath("//app-summary-download//button[contains(.,'Download')]"));
                if (_E != null)
                {
                    _DT = 20;
                    string filepath1 = WaitDownload(_E, ".pdf","ank");
                    // When the page reports no TIS details, the dialog is closed and no summary
                    // PDF is uploaded, even if a download path was returned.
                    _E = FindDriverElement(_D, By.XPath("//p[contains(.,\"You don't have any TIS details\")]"));
                    if (_E != null)
                    {
                        E_Act(EA.Click, By.XPath("//app-summary-download//img[@src[contains(.,'close')]]"));
                    }
                    else if (!String.IsNullOrEmpty(filepath1) && File.Exists(filepath1))
                    {
                        fpath1 = filepath1;
                        if (!string.IsNullOrEmpty(nvc["postpath"]))
                        {
                            FileUploaded = true;
                            // ftype=TIS.pdf marks this upload as the summary PDF; fpath1 keeps it
                            // for opening later in single mode.
                            _postPath += "&ftype=TIS.pdf";
                            List<item> postfile = new List<item>();
                            postfile.Add(new item("filedata", filepath1, "file"));
                            HttpFormPost(_postPath, "", null, postfile);
                        }
                    }
                }
                #endregion

                #region AIS_JSON DOWNLOAD (20 - 60)
                // Closes the summary dialog before the AIS card is opened, because both use the
                // same download dialogs.
                E_Act(EA.Click, By.XPath("//app-summary-download//img[@src[contains(.,'close')]]"));
                E_Act(EA.Click, By.XPath("//app-ais-card[contains(.,'Annual Information')]//img[@src[contains(.,'download')]]"));
                bool ais_json_downloaded = false;
                // Finds the Download button in the row whose text contains "(AIS) - JSON".
                _E = FindDriverElement(_D, By.XPath("//app-download//p[contains(.,'(AIS) - JSON')]//..//..//button[contains(.,'Download')]"));
                if (_E != null)
                {
                    _DT = 60;
                    string filepath1 = WaitDownload(_E, ".json", "ank");
                    if (!String.IsNullOrEmpty(filepath1) && File.Exists(filepath1))
                    {
                        ais_json_downloaded = true;
                        if (!string.IsNullOrEmpty(nvc["postpath"]))
                        {
                            // Resets to the base address here because _postPath may still carry
                            // ftype=TIS.pdf.
                            _postPath = postPath;
                            _postPath += "&ftype=AIS_JSON.json";
                            FileUploaded = true;
                            List<item> postfile = new List<item>();
                            postfile.Add(new item("filedata", filepath1, "file"));
                            HttpFormPost(_postPath, "", null, postfile);
                        }
                    }
                }
                #endregion

                #region AIS PDF DOWNLOAD(20, 10)
                bool ais_pdf_downloaded = false;
                _E = FindDriverElement(_D, By.XPath("//app-download//p[contains(.,'(AIS) - PDF')]//..//..//button[contains(.,'Download')]"));
                if (_E != null)
                {
                    _DT = 20;
                    _CT = 10;
                    string filepath1 = WaitDownload(_E, ".pdf", "ank");
                    // An empty path means the direct PDF download gave no file, so the code looks
                    // for a "no AIS details" notice and otherwise falls back to the activity
                    // history.
                    if (String.IsNullOrEmpty(filepath1))
                    {
                        _E = FindDriverElement(_D, By.XPath("//p[contains(.,\"You don't have any AIS details\")]"));
                        if (_E != null)
                        {
                            E_Act(EA.Click, By.XPath("//app-download//img[@src[contains(.,'close')]]"));
                        }
                        else
                        {
                            _DT = 20;
                            _CT = 15;
                            // When a "Go To Activity" button exists, the first history row
                            // labelled "AIS - F.Y. <year>-" is used. If that row is not shown, the
                            // AIS tab and its Activity History are opened and the row is searched
                            // for again.
                            _E = FindDriverElement(_D, By.XPath("//app-download//p[contains(.,'(AIS) - PDF')]//..//..//button[contains(.,'Go To Activity')]"));
                            if (_E != null)
                            {
                                E_Act(EA.Click, By.XPath("//app-download//p[contains(.,'(AIS) - PDF')]//..//..//button[contains(.,'Go To Activity')]"));
                                _E = FindDriverElement(_D, By.XPath("//tr[td[span[contains(.,'AIS - F.Y. " + fy + "-')]]][1]/td/span/a"), 15);
                                //if not found then cleck on AIS >> Activity History
                                if(_E==null)
                                {
                                    E_Act(EA.Click, By.XPath("//nav/a[contains(.,'AIS')]"));
                                    E_Act(EA.Click, By.XPath("//nav/a[contains(.,'Activity History')]"));
                                    _E = FindDriverElement(_D, By.XPath("//tr[td[span[contains(.,'AIS - F.Y. " + fy + "-')]]][1]/td/span/a"), 15);
                                }
                                if (_E!=null)
                                {
                                    filepath1 = WaitDownload(_E, ".pdf", "ank");
                                }
                            }
                            else
                            {
                                E_Act(EA.Click, By.XPath("//app-download//img"));
                                E_Act(EA.Click, By.XPath("//app-ais-dash-tabs//a[contains(.,'Activity History')]"));
                                // Without that button, the dialog is closed and Activity History
                                // is opened from the dashboard tabs. The row link is first tried
                                // as a JSON download and then as a PDF.
                                _E = FindDriverElement(_D, By.XPath("//tr[td[span[contains(.,'AIS - F.Y. " + fy + "-')]]][1]/td/span/a"), 15);
                                if (_E != null)
                                {
                                    filepath1 = WaitDownload(_E, ".json", "ank");
                                    if (String.IsNullOrEmpty(filepath1))
                                    {
                                        filepath1 = WaitDownload(_E, ".pdf", "ank");
                                    }
                                }
                            }
                        }
                    }
                    // A fallback download may give a JSON file, so the result is sorted by
                    // extension. A .json file is uploaded as AIS_JSON.json, and a .pdf file is
                    // uploaded as AIS.pdf and kept in fpath2.
                    if(Path.GetExtension(filepath1) == ".json")
                    {
                        if (!String.IsNullOrEmpty(filepath1) && File.Exists(filepath1))
                        {
                            ais_json_downloaded = true;
                            if (!string.IsNullOrEmpty(nvc["postpath"]))
                            {
                                FileUploaded = true;
                                _postPath = postPath;
                                _postPath += "&ftype=AIS_JSON.json";
                                List<item> postfile = new List<item>();
                                postfile.Add(new item("filedata", filepath1, "file"));
                                HttpFormPost(_postPath,"",null,postfile);
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(filepath1) && File.Exists(filepath1) && (Path.GetExtension(filepath1) == ".pdf"))
                    {
                        fpath2 = filepath1;
                        if (!string.IsNullOrEmpty(nvc["postpath"]))
                        {
                            FileUploaded = true;
                            _postPath = postPath;
                            _postPath += "&ftype=AIS.pdf";
                            List<item> postfile = new List<item>();
                            postfile.Add(new item("filedata", filepath1, "file"));
                            HttpFormPost(_postPath, "", null, postfile);
                        }
                    }
                }
                #endregion
                // When no file was posted, one request with ftype=NA.pdf and no attachment is
                // still sent to the server.
                if (!FileUploaded)
                {
                    _postPath = postPath;
                    _postPath += "&ftype=NA.pdf";
                    HttpFormPost(_postPath, "", null, null);
                }
                // Only single mode opens the downloaded PDFs, through the operating system's
                // default handler for the file.
                if (!isbulk)
                {
                    if (File.Exists(fpath1))
                        Process.Start(fpath1);
                    if (File.Exists(fpath2))
                        Process.Start(fpath2);
                }
                // Closes the statement window at handle 1 and switches back to the first window
                // before logging out.
                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                _D.Close();
                _D = _D.SwitchTo().Window(_D.WindowHandles[0].ToString());
                Logout("", Alertflag.Alert);
                clearLoginParameter();
            }
            else if (!isbulk)
                alert(TAX_Login_error, Alertflag.Alert_Dispose_Cache);
        }
        /// <summary>
        /// Posts postData as JSON to URI with WebClient.UploadString (an HTTP POST), copying the
        /// browser's user agent, the current page address as Referer, and one browser cookie picked
        /// by name.
        /// </summary>
        public string HttpAISPost(string URI, string postData, string CookieName)
        {
            try {
                String userAgent = ((IJavaScriptExecutor)_D).ExecuteScript("return navigator.userAgent;").ToString();

                WebClient client = new WebClient();
                // Only the part of the cookie's text before the first ';' is sent, which is its
                // name=value pair.
                client.Headers.Add("Cookie", _D.Manage().Cookies.GetCookieNamed(CookieName).ToString().Split(';')[0]);
                client.Headers.Add("Referer", _D.Url);
                client.Headers.Add("Upgrade-Insecure-Requests", "1");
                client.Headers.Add("User-Agent", userAgent);
                client.Headers.Add("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8");
                client.Headers.Add("Content-Type", "application/json");
                log("\r\n[user_agent] : " + userAgent + "\r\n" +
                    "\t\t[driver.Url] : " + _D.Url);
                // Returns the response body. Any exception, including a missing cookie, is caught
                // and returned as text that starts with "servrerror :" followed by the message and
                // stack trace, so callers must check for that prefix.
                return client.UploadString(URI, postData);
            }catch(Exception ex)
            {
                return "servrerror :" + ex.Message + ex.StackTrace;
            }
        }
        #region Form_15_GH
        /// <summary>
        /// Logs in with the deductor code, opens the filed Form 15G or Form 15H list for the chosen
        /// year and quarter, and visits each matching card. For each card that has a token line it
        /// reports the status to the server and downloads the receipt PDF through SendToServer.
        /// </summary>
        public void GetAck15gh()
        {
            Program.isTdsSoft = true;

            if (Login(nvc["DeductorCode"].ToString()))
            {
                Menu("e-File", "Income Tax Forms", "View Filed Forms");
                // TDSAssYear "2024-25" gives the financial-year label "2023-24": the start year
                // minus one, then the start year minus 2000, padded to two digits.
                string asseseYear = (Convert.ToInt32(nvc["TDSAssYear"].Substring(0, 4)) - 1).ToString() + "-" + (Convert.ToInt32(nvc["TDSAssYear"].Substring(0, 4)) - 2000).ToString().PadLeft(2, '0');
                // Program.Action "ACK15G" selects Form 15G; any other action selects Form 15H.
                string xpath = @"//mat-card-title[div[contains(.,' Declaration for claiming receipts without deduction of tax')]]/div[contains(.,'" + ((Program.Action == "ACK15G") ? "Form 15G" : "Form 15H") + @"')]";
                E_Act(EA.Click, "No return found", By.XPath(xpath));
                // Shows 20 forms per page before the cards are collected.
                tax_Dropdown(By.XPath("//mat-select[@aria-label='Forms per Page:']"), _FT, _CT, "20");
                E_Act(EA.Click, By.XPath("//mat-card-title[contains(.,' F.Y." + asseseYear + @" ')]/span[contains(.,'(Q" + nvc["quarter"] + @")')]"), 2, 2, "", "No return found");
                string reportCardXPath = @"//mat-card[mat-card-header[div[div[mat-card-title[contains(.,' F.Y." + asseseYear + @" ')]/span[contains(.,'(Q" + nvc["quarter"] + @")')]]]]]";
                // The same card XPath is used again below with a position added, so the loop stays
                // tied to this year and quarter filter.
                ReadOnlyCollection<IWebElement> files = FindDriverElements(_D, By.XPath(reportCardXPath), _FT);

                // With no matching card, the method logs out with a retry message instead of
                // reporting anything.
                if (files.Count == 0)
                {
                    Logout("Return filing entry not found. Please try after sometime...", Alertflag.Alert_Dispose);
                }
                else
                {
                    // XPath positions are 1-based, so start runs from 1 to files.Count inclusive.
                    int start = 1;
                    while (!(start > files.Count))
                    {
                        string _reportXpath = reportCardXPath + "[" + start.ToString() + "]";
                        string filelugadedate = E_Act(EA.Text, By.XPath(_reportXpath + "/mat-card-content/div/div[1]/div[2]"), _FT, _CT, "", "No return found");
                        string RRRORTOKENNO = E_Act(EA.Text, By.XPath(_reportXpath + "/mat-card-content/div/div[2]/mat-vertical-stepper/div[1]/mat-step-header/div[3]/div[1]"), 10);
                        // Cards with an empty token text are skipped without any server call.
                        if (RRRORTOKENNO == "")
                        { }
                        else
                        {
                            string RRRoTOKENSTATUS;
                            // Any token text containing "Rejected" gives REJECTED. Every other
                            // text counts as Accepted, which is sent as ACCEPTED after ToUpper.
                            if (RRRORTOKENNO.IndexOf("Rejected") >= 0)
                            {
                                RRRoTOKENSTATUS = "REJECTED";
                            }
                            else
                            {
                                RRRoTOKENSTATUS = "Accepted";
                            }
                            string RRRORTOKENDATE = E_Act(EA.Text, By.XPath(_reportXpath + "/mat-card-content/div/div[2]/mat-vertical-stepper/div[1]/mat-step-header/div[3]/div[2]"));
                            // The card's detail block is split on newlines, and each "Label :
                            // value" line has its label removed.
                            string cardText = FindDriverElement(_D, By.XPath(_reportXpath + "/mat-card-content/div/div[3]"), _FT).Text;
                            string[] lines = cardText.Split(Convert.ToChar("\n"));
                            string FilingType = "";
                            string TDSATTSTATUS = "";
                            string AckNo = "";
                            string FilledBy = "";
                            string Quarter = "";
                            for (int i = 0; i < lines.Length; i++)
                            {
                                string _temp = lines[i].Trim();
                                if (_temp.IndexOf("Filing Type") >= 0)
                                    FilingType = _temp.Replace("Filing Type", "").Replace(":", "").Trim();
                                else if (_temp.IndexOf("Status : ") >= 0)
                                    TDSATTSTATUS = _temp.Replace("Status : ", "").Trim();
                                else if (_temp.IndexOf("Acknowledgement No :") >= 0)
                                    AckNo = _temp.Replace("Acknowledgement No :", "").Trim();
                                else if (_temp.IndexOf("Filed By : ") >= 0)
                                    FilledBy = _temp.Replace("Filed By : ", "").Trim();
                                else if (_temp.IndexOf("RRR Number :") >= 0)
                                    Quarter = _temp.Replace("RRR Number :", "").Trim();
                            }

                            // "Original" filing type gives "O"; every other value, including an
                            // empty one, gives "R".
                            string corType = ((FilingType == "Original") ? "O" : "R");
                            // _r is a random number from 0 to 998, so each request URL differs.
                            // The acknowledgement number is sent as both TransactionNo and AckNo.
                            string url = hostPath + @"TDS/OnlineActivities/SetInfo4Utility.aspx?" +
                                "CodeNo=" + nvc["DeductorCode"] + "&FYear=" + asseseYear +
                                "&FormNo=" + nvc["FormNo"] + "&Qtr=" + nvc["Quarter"].Replace("Q", "") + "&TanNo=" + nvc["Tan"] +
                                "&QryTyp=30&FileStatus=" + RRRoTOKENSTATUS.ToUpper() + "&TransactionNo=" + AckNo + "&FileDate=" + filelugadedate +
                                "&FormName=" + ((Program.Action == "ACK15G") ? "Form15G" : "Form15H") + "&AckNo=" + AckNo + "&CorrectionType=" + corType + "&FilingType=" + corType +
                                "&_r=" + new Random().Next(999).ToString();

                            HttpGet(url);

                            string _RRRoTOKENXpath = _reportXpath + "/mat-card-content/div/div/div/div/div/button";

                            // The upload address repeats the card's year, form, quarter and
                            // acknowledgement values, with QryTyp=1 and FileTyp=RECEIPTITD, plus a
                            // random _r from 0 to 9998.
                            string url4 = hostPath + @"TDS/OnlineActivities/OnlineTracesFileUpld.aspx?CodeNo=" + nvc["DeductorCode"] + @"&FYear=" + asseseYear + @"&FormNo=" + nvc["FormNo"] + @"&Qtr=" + nvc["Quarter"].Replace("Q", "") + @"&TanNo=" + nvc["Tan"] + @"&QryTyp=1&FileTyp=RECEIPTITD&CorrectionType=" + corType + @"&Form15Type=" + ((Program.Action == "ACK15G") ? "Form15G" : "Form15H") + @"&TransactionNo=" + AckNo + @"&TokenNo=" + AckNo + @"&_r=" + new Random().Next(9999).ToString() + @"&AspxAutoDetectCookieSupport=1";
                            postFile __psFunc = new postFile(SendToServer);
                            List<item> postfile = new List<item>();
                            _E = FindDriverElement(_D, By.XPath(_RRRoTOKENXpath), 5);
                            // The card's download button, the SendToServer callback, the upload
                            // address and an empty item list are passed to WaitDownload together
                            // for the receipt PDF.
                            WaitDownload(_E, ".pdf", __psFunc, url4, postfile);
                            loader("");
                        }
                        start += 1;
                    }
                    // _FT and _CT are both set to 5 after the loop, before logging out.
                    _FT = 5;
                    _CT = 5;
                    Logout("File Downloaded Successfully", Alertflag.Alert_Dispose);
                }
            }
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Logs in, opens "File Income Tax Forms", deletes any drafts, starts a new online Form 15G
        /// or 15H for the chosen year and quarter, attaches the first two files extracted from
        /// UploadFile.zip, fills the place, and steps through save, preview and e-verification. If
        /// the login fails, nothing else happens.
        /// </summary>
        public void Upload15GHForm()
        {
            Program.isTdsSoft = true;
            if (Login(nvc["DeductorCode"].ToString()))
            {
                Menu("e-File", "Income Tax Forms", "File Income Tax Forms");
                _E = null;
                int i = 0;
                // Polls up to 15 times, each try searching for 2 seconds and then waiting 2 more,
                // for the form list to appear.
                while (_E == null && i < 15)
                {
                    _E = FindDriverElement(_D, By.XPath("//span[contains(.,'Persons not dependent on any Source of Income')]"), 2);
                    Wait("", 2);
                    i++;
                }
                // If the list never appears, the method returns without logging out.
                if (_E == null)
                {
                    alert("something went wrong", Alertflag.Alert_Dispose);
                    return;
                }
                else
                {
                    Wait("", 2);
                    // Keeps deleting and confirming drafts until no "Delete Draft" link is found.
                    _E = FindDriverElement(_D, By.XPath("//span[contains(.,'Delete Draft')]"),2);
                    while (_E!=null)
                    {
                        _E.Click();
                        Wait("", 1);
                        E_Act(EA.Click, By.XPath("//*[@id='deleteDraftModel']/div/div/div/button[contains(.,'Yes')]"), 2, 2);
                        _E = FindDriverElement(_D, By.XPath("//span[contains(.,'Delete Draft')]"), 2);
                    }
                    
                    Wait("", 5);
                    // For UPLOAD15G, a missing Form 15G entry stops the method after an alert. For
                    // the 15H path, the click goes through E_Act instead.
                    if (Program.Action == "UPLOAD15G")
                    {
                        _E = FindDriverElement(_D, By.XPath("//div[div[contains(.,'Declaration under section 197A(1) and')]]/span[contains(.,'(Form 15G)')]"), 2);
                        if (_E != null)
                            _E.Click();
                        else
                        {
                            alert("1 not found", Alertflag.Alert);
                            return;
                        }
                    }
                    else
                        E_Act(EA.Click,By.XPath("//div[div[contains(.,'Declaration under section 197A(1C) to be made by an Individual who is of the age of')]]/span[contains(.,'(Form 15H)')]"), 2, 2);

                    E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Online')]"), 2, 2);
                    // CorrectionStatus "O" picks Original; any other value picks Correction.
                    if (nvc["CorrectionStatus"] == "O")
                        E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Original')]"), 2, 2);
                    else
                        E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Correction')]"), 2, 2);

                    // Uses the same year conversion as GetAck15gh, so "2024-25" becomes "2023-24",
                    // and pads it with spaces to match the dropdown text.
                    string asseseYear = (Convert.ToInt32(nvc["TDSAssYear"].Substring(0, 4)) - 1).ToString() + "-" + (Convert.ToInt32(nvc["TDSAssYear"].Substring(0, 4)) - 2000).ToString().PadLeft(2, '0');
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='fincialYr']"), _FT, _CT, " " + asseseYear + " ");
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='qrtr']"), 5, 5, "Q" + nvc["Quarter"]);

                    E_Act(EA.Click, By.XPath("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]"), 2, 2);
                    Wait("", 2);
                    loader("");
                    i = 0;
                    string u = "";
                    // Clicks "Get Started" during the first five one-second rounds and asks the
                    // user to click it at the fifth. The loop has no upper bound and runs until
                    // the URL no longer contains "instructionscreen".
                    do
                    {
                        System.Threading.Thread.Sleep(1000);
                        i++;
                        if (i <= 5)
                        {
                            E_Act(EA.Click, By.XPath("//button[contains(.,'Get Started')]"), 2, 2);
                            Wait("", 2);
                        }
                        u = _D.Url.ToLower();
                        if (i == 5) alert("Click on Get Started", Alertflag.Alert);
                    } while (u.IndexOf("instructionscreen") >= 0);
                    // The details panel title is tried under three page layouts; if none is found,
                    // the user is alerted and the steps go on.
                    _E = FindDriverElement(_D, By.XPath("//mat-panel-title/h1[contains(.,'Basic and Income details')]"), 2);
                    if(_E ==null)
                        _E = FindDriverElement(_D, By.XPath("//strong/span[contains(.,'Basic and Income details')]"), 2);
                    if (_E == null)
                        _E = FindDriverElement(_D, By.XPath("//mat-panel-title/span[contains(.,'Basic and Income details')]"), 2);
                    if (_E == null)
                        alert("Not found 1", Alertflag.Alert);
                    else _E.Click();

                    loaderhide();
                    BrowserCapabilities _BC = new BrowserCapabilities();
                    // Extract_ZipV2 must return at least two paths: entry 0 goes to the Basic
                    // Details input and entry 1 to the second input.
                    string[] zipFileResult = _BC.Extract_ZipV2(Path.Combine(appPath, "UploadFile.zip"), Path.Combine(appPath, @"Extracted"));
                    if (Program.Action == "UPLOAD15G")
                    {
                        // The 15G and 15H pages place the file inputs differently, so each form
                        // has its own pair of XPaths.
                        tax_UploadFile(By.XPath("//mat-expansion-panel[div[div[div[div[span[text()='Basic Details']]]]]]/div/div/div[2]/div[2]/div[2]/div/input"), 2, 2, zipFileResult[0]);
                        tax_UploadFile(By.XPath("//mat-expansion-panel/div/div/div[2]/div[4]/div[2]/div/input"), 2, 2, zipFileResult[1]);
                    }
                    else
                    {
                        tax_UploadFile(By.XPath("//mat-expansion-panel/div/div/div[div[span[text()='Basic Details']]]/following-sibling::div[5]/input"), 2, 2, zipFileResult[0]);
                        tax_UploadFile(By.XPath("//mat-expansion-panel/div/div/div[div[span[text()='Income Details']]]/following-sibling::div[4]/input"), 2, 2, zipFileResult[1]);
                    }

                    // Without a filingplace value, the user is asked to type the place, and the
                    // field is polled every two seconds until its value attribute is no longer
                    // empty.
                    if (!string.IsNullOrEmpty(nvc["filingplace"]))
                    {
                        E_Act(EA.Fill, By.Id("form15gPlace"), 2, nvc["filingplace"]);
                        Wait("", 2);
                    }
                    else
                    {
                        alert("Enter Place & then click on save button", Alertflag.Alert);
                        
                        string Text_filingplace = "";
                        do
                        {
                            Wait("", 2);
                            Text_filingplace = E_Act(EA.Attribute, By.Id("form15gPlace"), 1, 1, "value");
                        } while (String.IsNullOrEmpty(Text_filingplace));
                    }
                    // Save, Preview, Proceed to e-Verify and its Yes confirmation must run in this
                    // order, each followed by a short wait for the next page.
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Save')]"));
                    Wait("", 2);
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Preview')]"), 2, 2);
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Proceed to e-Verify')]"), 2, 2);
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath("//*[@id='everifyModal']/div/div/div/button[contains(.,'Yes')]"), 2, 2);
                    Wait("", 1);
                    // Chooses the verifyUsingDSC option, continues, ticks the emsignerCheck-input
                    // checkbox and presses the final Continue; the method ends there.
                    E_Act(EA.Click, By.XPath("//mat-radio-button[@value='verifyUsingDSC']"), 2, 2);
                    E_Act(EA.Click, By.XPath("//button[span[span[contains(.,'Continue')]]]"), 2, 2);
                    Wait("", 1);
                    E_Act(EA.Click, By.Id("emsignerCheck-input"), 2, 2);
                    E_Act(EA.Click, By.XPath("//div[@class='cardWidth gridView']/button[contains(.,'Continue')]"), 2, 2);
                }
            }
        }
        #endregion
    }
}
