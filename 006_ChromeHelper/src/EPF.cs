/*
 * Drives a Selenium Chrome session on the provident-fund employer and passbook portals, and Main
 * picks one job from Program.Action after start has supplied the first page. Most jobs sign in
 * through EPF_Login, with credentials built from request values or fetched from hostPath. They
 * then open a portal menu with EPF_Menu, scrape table rows or downloaded files, and post the
 * results back to hostPath endpoints as multipart forms or JSON. Steps that need a person, such as
 * a captcha or a final upload click, fill in what they can and then show an alert. SoftwareBase
 * reads a JSON script from tempPath, and EPF_DynamicBind plays it row by row. All methods share
 * the driver in _D and the last found element in _E, so each step relies on the page the step
 * before it left open.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.Collections.Generic;
using System.Threading;

namespace ChromeHelper
{
    /// <summary>
    /// Members such as _D, _E, nvc, hostPath, tempPath, _FT and _CT are not declared here and are
    /// used as inherited state. _E is overwritten by nearly every lookup, so read it right after
    /// the call that set it.
    /// </summary>
    public class EPF : Comman, SHandler
    {
        /// <summary>
        /// Chooses the first page to open: the passbook login page for the PBD action, and the
        /// employer portal home page for every other action.
        /// </summary>
        public string start()
        {
            if (Program.Action == "PBD") return "https://passbook.epfindia.gov.in/MemberPassBook/Login";
            else return "https://unifiedportal-emp.epfindia.gov.in/epfo/";
        }

        /// <summary>
        /// Stores the driver, then copies codeno, BId and iFYear from nvc into fields, using an
        /// empty string when a key is absent. Every job below builds its hostPath URLs from these
        /// fields, so they must be set before the switch runs.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            _D = _driver;
            _codeno = nvc["codeno"] == null ? "" : nvc["codeno"].ToString();
            _BId = nvc["BId"] == null ? "" : nvc["BId"].ToString();
            _Year = nvc["iFYear"] == null ? "" : nvc["iFYear"].ToString();
            // UECR and UECR1 run the same upload flow. Any unlisted action falls through to a bare
            // login that reads codeno and BId straight from nvc rather than from the fields.
            switch (Program.Action)
            {
                case "UECR": UploadECR(); break;
                case "UECR1": UploadECR(); break;
                case "PC": PFChallan(); break;
                case "PSC": PFSearchChallan(); break;
                case "MD": MessingDetail(); break;
                case "SB": SoftwareBase(); break;
                case "PBD": Passbook_dwnld(); break;
                default: EPF_Login(nvc["codeno"].ToString(), nvc["BId"].ToString()); break;
            }
        }

        /// <summary>
        /// Logs in to the passbook site, reads the employee and employer share totals, downloads
        /// the passbook PDF, and posts all of it to Func_Id=563. Both shares stay "0" if their
        /// cells are not found.
        /// </summary>
        public void Passbook_dwnld()
        {
            string empConShare = "0"; string erConShare = "0";string Atfile = "";
            if (PF_Passbook_Login())
            {
                // option[2] is XPath's one-based index, so this picks the second entry of the
                // member-id dropdown before the old passbook view is opened.
                ElementClick(_D, By.XPath("//*[@id='selectmid']/option[2]"), 5, 5);
                ElementClick(_D, By.Id("btnPassbookOld"), 5, 5);
                _E = FindDriverElement(_D, By.XPath("//*[@id='div_pb_data_start']/div[1]/table/tbody/tr[1]/td[2]"),5);
                if (_E != null) empConShare = _E.Text.ToString();
                _E = FindDriverElement(_D, By.XPath("//*[@id='div_pb_data_start']/div[1]/table/tbody/tr[2]/td[2]"), 5);
                if (_E != null) erConShare = _E.Text.ToString();
                // Strips the rupee sign, thousands separators and spaces, so a cell reading "₹
                // 1,23,456" becomes "123456".
                empConShare = empConShare.Replace("₹", "").Replace(",", "").Replace(" ", "").Trim();
                erConShare = erConShare.Replace("₹", "").Replace(",", "").Replace(" ", "").Trim();
                ElementClick(_D, By.Id("btnDownloadPassbookOld"), 10, 10);
                Thread.Sleep(2000);
                List<item> param = new List<item>();
                param.Add(new item("Employee_Share", empConShare, "txt"));
                param.Add(new item("Employer_Share", erConShare, "txt"));
                // The UAN query value is filled in only when this download button exists.
                // Otherwise the post still goes out, with an empty UAN and no attachment.
                _E = FindDriverElement(_D, By.XPath("//*[@id='downloadTable']/tbody/tr/td[3]/button"), 5);
                if (_E != null)
                {
                    // The decoded UserId serves as both the UAN sent to the server and the name
                    // passed to WaitDownload for the saved PDF.
                    string Uan = HttpUtility.UrlDecode(nvc["UserId"].ToString());
                    Atfile = Uan;
                    param.Add(new item("Attachement1", WaitDownload(_E, ".pdf",Uan), "file"));
                }
                string url = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=563&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year + "&UAN=" + Atfile;
                CookieContainer myContainer = new CookieContainer();
                string res = HttpFormPost(url, null, myContainer, param);
                // Alert_Dispose_Cache is used here and at the end of the other finished jobs,
                // while failures inside the flow use a plain Alert.
                alert("Process Completed", Alertflag.Alert_Dispose_Cache);
            }
        }

        /// <summary>
        /// Fills only the username and leaves the password and captcha to the user. It then polls
        /// every 500 ms, up to 120 times (at least one minute), until a logout element shows that
        /// sign-in succeeded.
        /// </summary>
        private bool PF_Passbook_Login()
        {
            bool flag = true;
            string json = "";
            // The UserId is placed into a JSON string and parsed back, so LoginData["LoginId"]
            // holds the decoded id.
            json = "{ \"LoginId\": \""+ HttpUtility.UrlDecode(nvc["UserId"].ToString()) + "\"}";
            JSONObject LoginData = JSONObject.parseJSON(json);
            _E = FindDriverElement(_D, By.Id("username"),_FT);
           if (_E != null) {
                ElementFill(_D, By.Id("username"), _FT, LoginData["LoginId"].ToString(), "Time Out Login Process");
                alert("Enter Password,captcha and click on Login.", Alertflag.Alert);
                int count = 0;
                while (count < 120)
                {
                    Thread.Sleep(500); count++;
                    _E = FindDriverElement(_D, By.Id("logout"), 1);
                    if (_E != null) { break; }
                }
                // A timeout returns false, so Passbook_dwnld skips all scraping and posting.
                if (count >= 120 && _E == null) { alert("Time Out Login Process", Alertflag.Alert); flag = false; }
            }
            else { alert("Home Page not Load", Alertflag.Alert); flag = false; }
            return flag;
        }

        /// <summary>
        /// Signs in, opens ECR Upload and searches both claim tables for the requested wage month.
        /// If the month is already complete or in process, it shows that row's status. Otherwise it
        /// fills the upload form and leaves the final click to the user.
        /// </summary>
        public void UploadECR()
        {
            if (EPF_Login(_codeno, _BId))
            {
                EPF_Menu("Payments","ECR/RETURN FILING");
                ElementClick(_D, By.XPath("//a[contains(.,'ECR Upload')]"),_FT,2);
                //Get Wage Month
                string WageMonth = HttpUtility.UrlDecode(nvc["wageMonth"].ToString());
                // wageMonth is expected as a month word and a year separated by one space. The
                // year is token one, and the first three letters of the month are uppercased and
                // joined to it with a hyphen, so "September" plus a year becomes "SEP-" followed
                // by that year, matching the portal's column three.
                string WageMonthYear = WageMonth.Split(' ')[1];
                string WageMonthMonth = WageMonth.Split(' ')[0];
                string wageMonthMonth = WageMonthMonth.Substring(0, 3);
                    string searchMonth = wageMonthMonth.ToUpper() + "-" + WageMonthYear;
                    List<By> LstSearch = new List<By>();
                    LstSearch.Add(By.XPath("//table[@id='tbClaimList']/tbody/tr[td[3][contains(.,'" + searchMonth + "')]]"));
                    LstSearch.Add(By.XPath("//table[@id='tbInProcessClaimList']/tbody/tr[td[3][contains(.,'" + searchMonth + "')]]"));
                    loader("Please Wait");
                    // Both locators are tried together. The code reads ByListindex 0 as a match in
                    // the completed-claims table and 1 as a match in the in-process table.
                    _E = FindDriverElementMultiple(_D, LstSearch, 10);
                    loaderhide();
                    if (ByListindex == 0 && _E != null)//UPLOAD COMPLETE
                    {
                        // Status text comes from column eight of a completed row and column nine
                        // of an in-process row, because the two tables differ in layout.
                        var ProcessRow = _E.FindElements(By.XPath("//table[@id='tbClaimList']/tbody/tr[td[3][contains(.,'" + searchMonth + "')]]/td"));
                        if (ProcessRow.Count > 0) { loaderhide(); alert(ProcessRow[7].Text.Trim(), Alertflag.Alert); }
                    }
                    else if (ByListindex == 1 && _E != null)//PROCESSING
                    {
                        var ProcessRow = _E.FindElements(By.XPath("//table[@id='tbInProcessClaimList']/tbody/tr[td[3][contains(.,'" + searchMonth + "')]]/td"));
                        if (ProcessRow.Count > 0) { alert(ProcessRow[8].Text.Trim(), Alertflag.Alert); }
                    }
                    else if (_E == null)
                    {
                        // No row for this month was found, so the upload tab is opened and the
                        // date picker's year and month dropdowns are set from the split wage
                        // month.
                        ElementClick(_D, By.Id("ui-id-3"),_FT,2);
                        ElementClick(_D, By.Id("wageMonth"), _FT, 2);
                        ElementClick(_D,By.XPath("//select [@data-handler='selectYear']/option[contains(.,'" + WageMonthYear + "')]"),_FT,2);
                        ElementClick(_D, By.XPath("//select [@data-handler='selectMonth']/option[contains(.,'" + wageMonthMonth + "')]"), _FT, 2);
                        // Tab moves focus out of the salary date field after it is filled.
                        _E = ElementFill(_D, By.Id("salaryDate"), _FT, HttpUtility.UrlDecode(nvc["salaryDate"].ToString()));
                        _E.SendKeys(OpenQA.Selenium.Keys.Tab);
                        // Upload1 names a file already placed under tempPath. Its full path is
                        // typed into the file input instead of using a file dialog.
                        string filepath = tempPath + nvc["Upload1"].ToString();
                        ElementFill(_D, By.Id("multiFile"),_FT,filepath);
                        // ecrFileType "E" and "A" pick the first and second radio buttons. Any
                        // other value leaves the choice to the user.
                        if (nvc["ecrFileType"].ToString() == "E") ElementClick(_D, By.Id("ecrFileType1"),_FT,2);
                        else if (nvc["ecrFileType"].ToString() == "A")ElementClick(_D, By.Id("ecrFileType2"),_FT,2);
                        // The option is matched on its value attribute, so contributionRate must
                        // equal the option value exactly, not its visible text.
                        ElementClick(_D, By.XPath("//select[@id='contributionRate']/option[@value='" + nvc["contributionRate"].ToString() + "']"),_FT,2);
                        ElementFill(_D, By.Id("ecrFileUploadRemarks"),_FT,nvc["contributionRateReasonCode"].ToString());
                        alert("Check Detail and Click on Upload", Alertflag.Alert);
                    }
            }
        }

        /// <summary>
        /// Downloads the ECR text file and PDF for each recent ECR row whose wage month appears in
        /// the JSON array stored at Upload1, skipping Rejected and Cancelled rows. Each row is
        /// posted separately to Func_Id=556.
        /// </summary>
        public void PFChallan()
        {
            string filepath = tempPath + nvc["Upload1"].ToString();List<object> selectedECR = new List<object>();
            // If the file is missing, selectedECR stays empty, no row can match, and the job only
            // logs in, walks the pages and logs out.
            if (File.Exists(filepath))
            {
                selectedECR = JSONObject.parseObjectArray(File.ReadAllText(filepath));
            }
            if (EPF_Login(_codeno, _BId))
            {
                EPF_Menu("Payments", "ECR/RETURN FILING");
                ElementClick(_D, By.XPath("//a[contains(.,'ECR Upload')]"),_FT,_CT,"Time Out Login Process");
                _E = FindDriverElement(_D, By.Id("tbRecentClaimList"),_FT,"Time Out Login Process");
                if (_E != null)
                {
                    // The counter text is read as "<n> items found". If that text cannot be
                    // parsed, the error is logged and Pages stays 1.
                    int Pages = 1;
                    _E = FindDriverElement(_D, By.XPath("//*[@id='ui-id-10']/div/span[1]"), _FT);
                    if (_E != null && _E.Text != "")
                    {
                        try { Pages = Convert.ToInt32(_E.Text.Substring(0, _E.Text.IndexOf(" items found"))); }
                        catch (Exception ex)
                        {
                            log(ex.Message.ToString());
                        }
                    }
                    // The table shows 20 rows per page, so the page count is the item count
                    // divided by 20 and rounded up. For example, 45 items gives 2 with a remainder
                    // of 5, so 3 pages. Zero items still gives one pass.
                    int total = Pages;
                    Pages = total / 20;
                    if (total % 20 > 0) Pages++;
                    if (Pages == 0) Pages = 1;
                    for (int pageNo = 1; pageNo <= Pages; pageNo++)
                    {
                        // The first page is already showing. Later pages are reached by clicking
                        // the pager link whose text contains the page number.
                        if (pageNo > 1) ElementClick(_D, By.XPath("//span[@class='pagelinks']/a[contains(.,'" + pageNo.ToString() + "')]"), 1, 1);
                        var rows = FindDriverElements(_D, By.XPath("//table[@id='tbRecentClaimList']/tbody/tr"), _FT);
                        foreach (var row in rows)
                        {
                            var cells = row.FindElements(By.TagName("td"));
                            if (cells.Count > 0)
                            {
                                string Status = ElementListText(cells, 7);
                                string EPFWageMonth = ElementListText(cells, 2);
                                bool isSelectedECR = false;
                                // Wage months are compared case-insensitively against the whole
                                // string of each entry in the selected list.
                                foreach (object sData in selectedECR)
                                {
                                    if (Convert.ToString(sData).ToUpper() == EPFWageMonth.ToUpper()) isSelectedECR = true;
                                }
                                if (Status != "Rejected" && Status != "Cancelled" && isSelectedECR)
                                {
                                    string epfTrr = ElementListText(cells, 1);
                                    List<item> lstparams = new List<item>();
                                    lstparams.Add(new item("TRRN", epfTrr, "txt"));
                                    lstparams.Add(new item("WageMonth", EPFWageMonth, "txt"));
                                    lstparams.Add(new item("ECRType", ElementListText(cells, 3), "txt"));
                                    lstparams.Add(new item("SalaryDate", ElementListText(cells, 4), "txt"));
                                    // The " (Covid-19)" suffix is removed so that only the rate
                                    // value reaches the server.
                                    lstparams.Add(new item("ContrRate", ElementListText(cells, 5).Replace(" (Covid-19)", ""), "txt"));
                                    lstparams.Add(new item("UploadDate", ElementListText(cells, 6), "txt"));
                                    lstparams.Add(new item("Status", Status, "txt"));
                                    // Column eight holds the ECR text download and column nine the
                                    // PDF. A missing link leaves that attachment out rather than
                                    // sending an empty file item.
                                    _E = cells[8].FindElements(By.TagName("a")).Count > 0 ? cells[8].FindElement(By.TagName("a")) : null;
                                    if (_E != null) lstparams.Add(new item("Attachement1", WaitDownload(_E, ".txt", epfTrr), "file"));
                                    _E = cells[9].FindElements(By.TagName("a")).Count > 0 ? cells[9].FindElement(By.TagName("a")) : null;
                                    if (_E != null) lstparams.Add(new item("Attachement2", WaitDownload(_E, ".pdf", epfTrr), "file"));
                                    // Func_Id=556 receives one multipart post per matching row,
                                    // with the TRRN used both as a field and as the name for its
                                    // downloads.
                                    string url = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=556&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year;
                                    CookieContainer myContainer = new CookieContainer();
                                    string res = HttpFormPost(url, null, myContainer, lstparams);
                                }
                            }
                        }
                    }
                    EPF_Logout("Process Complete", Alertflag.Alert_Dispose_Cache);
                }
            }
        }

        /// <summary>
        /// Filters the challan search, then for each selected wage month posts challan summaries
        /// and per-head details to Func_Id=557 as JSON, one post per page. After that it downloads
        /// both PDFs from every row of the recent ECR challan list and posts each row to
        /// Func_Id=562.
        /// </summary>
        public void PFSearchChallan()
        {
            string filepath = tempPath + nvc["Upload1"].ToString(); List<object> selectedECR = new List<object>();
            if (File.Exists(filepath))
            {
                selectedECR = JSONObject.parseObjectArray(File.ReadAllText(filepath));
            }
            if (EPF_Login(_codeno, _BId))
            {
                EPF_Menu("Payments", "ECR/RETURN FILING");
                ElementClick(_D, By.XPath("//a[contains(.,'Search Challans')]"),10, _CT, "Time Out Login Process");
                // The challan type value 1 and status value 10 are fixed option values of the
                // portal's filter dropdowns.
                ElementClick(_D, By.XPath("//select[@id='challantype']/option[@value='1']"), _FT, 2);
                ElementClick(_D, By.XPath("//select[@id='challanstatus']/option[@value='10']"), _FT, 2);
                ElementClick(_D, By.Id("btnFilter"),2,2);
                // The search result is either the history table or a "No challan details found"
                // label. Index 1 leads to the logout branch at the end.
                List<By> LstSearch = new List<By>();
                LstSearch.Add(By.Id("tbChallanHistory"));
                LstSearch.Add(By.XPath("//div[@id='tablecontainer']/div[@id='collapseTwo']/lable[contains(.,'No challan details found')]"));
                _E = FindDriverElementMultiple(_D, LstSearch, _FT);
                if (ByListindex == 0 && _E != null)
                {
                    // Choosing page size 1000 usually leaves a single page. The counter text "<n>
                    // records found" then decides how many pages to visit.
                    ElementClick(_D, By.XPath("//select[@name='pagesize']/option[@value='1000']"), _FT, 2);
                    int Pages = 1;
                    _E = FindDriverElement(_D, By.XPath("//div[@id='tablecontainer']/div[@id='collapseTwo']//span[@class='displayTagspan']"),5);
                    if (_E != null) if (_E != null& _E.Text != "")
                    {
                        Pages = Convert.ToInt32(_E.Text.Substring(0, _E.Text.IndexOf(" records found")));
                    }
                    // For example, 2500 records gives 2500 / 1000 = 2 with a remainder of 500, so
                    // 3 pages. A total of 0 is forced up to 1.
                    int total = Pages;
                    Pages = total / 1000;
                    if (total % 1000 > 0) Pages++;
                    if (Pages == 0) Pages = 1;
                    loader("Please wait for Download challan");
                    for (int pageNo = 1; pageNo <= Pages; pageNo++)
                    {
                        // The challan and detail lists are rebuilt for each page, so each post to
                        // Func_Id=557 carries only that page's rows.
                        JSONObject postJson = new JSONObject();
                        List<JSONObject> ChallanList = new List<JSONObject>();
                        List<JSONObject> ChallanDetail = new List<JSONObject>();
                        if (pageNo > 1) ElementClick(_D, By.XPath("//span[@class='displayTagspan']/a[contains(.,'" + pageNo.ToString() + "')]"), 1, 1);
                        var rows = FindDriverElements(_D, By.XPath("//table[@id='tbChallanHistory']/tbody/tr"), _FT);
                        foreach (var row in rows)
                        {
                            var cells = row.FindElements(By.TagName("td"));
                            if (cells.Count > 0)
                            {
                                // Columns used are 1 type, 2 TRRN link, 3 status, 4 wage month, 5
                                // challan date, 6 to 10 account amounts, and 11 total.
                                string epfChallanTrr = ElementListText(cells, 2);
                                string epfChallanStatus = ElementListText(cells, 3);
                                string epfChallanMonth = ElementListText(cells, 4);
                                bool isSelectedECR = false;
                                foreach (object sData in selectedECR)
                                {
                                    if (Convert.ToString(sData).ToUpper() == epfChallanMonth.ToUpper()) isSelectedECR = true;
                                }
                                // Only "Rejected" is excluded here, unlike PFChallan, which also
                                // drops "Cancelled".
                                if (epfChallanStatus != "Rejected" & isSelectedECR)
                                {
                                    loader("Please wait while Download " + epfChallanTrr);
                                    JSONObject Chln = new JSONObject();
                                    Chln.setValueForKey("Type", ElementListText(cells, 1));
                                    Chln.setValueForKey("TRRN", epfChallanTrr);
                                    Chln.setValueForKey("Status", epfChallanStatus);
                                    Chln.setValueForKey("WageMonth", epfChallanMonth);
                                    Chln.setValueForKey("ChallanDate", ElementListText(cells, 5));
                                    Chln.setValueForKey("AC1", ElementListText(cells, 6));
                                    Chln.setValueForKey("AC2", ElementListText(cells, 7));
                                    Chln.setValueForKey("AC10", ElementListText(cells, 8));
                                    Chln.setValueForKey("AC21", ElementListText(cells, 9));
                                    Chln.setValueForKey("AC22", ElementListText(cells, 10));
                                    Chln.setValueForKey("TotalAmount", ElementListText(cells, 11));
                                    // The TRRN link opens the challan breakdown in a second
                                    // window. Its table is read from handle 1, and that window is
                                    // closed before returning to handle 0.
                                    _E = cells[2].FindElement(By.TagName("a"));

                                    if (_E != null)
                                    {
                                        _E.Click();
                                        // This assumes the challan detail opened as the only extra
                                        // window, so WindowHandles[1] is the new one.
                                        _D.SwitchTo().Window(_D.WindowHandles[1]);
                                        var rows2 = FindDriverElements(_D, By.XPath("//table/tbody/tr"), _FT);
                                        foreach (var row2 in rows2)
                                        {
                                            var cells2 = row2.FindElements(By.TagName("td"));
                                            if (cells2.Count > 0)
                                            {
                                                JSONObject ChlnDet = new JSONObject();
                                                ChlnDet.setValueForKey("TRRN", epfChallanTrr);
                                                ChlnDet.setValueForKey("WageMonth", epfChallanMonth);
                                                ChlnDet.setValueForKey("Head", ElementListText(cells2, 0));
                                                ChlnDet.setValueForKey("AC1", ElementListText(cells2, 1));
                                                ChlnDet.setValueForKey("AC2", ElementListText(cells2, 2));
                                                ChlnDet.setValueForKey("AC10", ElementListText(cells2, 3));
                                                ChlnDet.setValueForKey("AC21", ElementListText(cells2, 4));
                                                ChlnDet.setValueForKey("AC22", ElementListText(cells2, 5));
                                                ChallanDetail.Add(ChlnDet);
                                            }
                                        }
                                        _D.Close();
                                        _D.SwitchTo().Window(_D.WindowHandles[0]);
                                    }
                                    // The summary is added even when no detail rows were read, so
                                    // ChallanList and ChallanDetail can differ in length.
                                    ChallanList.Add(Chln);
                                }
                            }
                        }
                        postJson = new JSONObject();
                        // A page with no matching challans sends nothing to the server.
                        if (ChallanList.Count > 0)
                        {
                            postJson.setValueForKey("ChallanList", ChallanList);
                            postJson.setValueForKey("ChallanDetail", ChallanDetail);

                            string purl = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=557&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year;
                            string res = HttpPost(purl, postJson.stringify());
                        }
                    }
                    // This second pass covers every row of the recent ECR challan table and does
                    // not check the selected wage months.
                    EPF_Menu("Payments", "PAYMENT (ECR)");
                    var rows1 = FindDriverElements(_D, By.XPath("//table[@id='tbRecentECRChallanList']/tbody/tr"), _FT);
                    foreach (var row1 in rows1)
                    {
                        var cells1 = row1.FindElements(By.TagName("td"));
                        if (cells1.Count > 0)
                        {
                            string epfChallanTrr = ElementListText(cells1, 0);
                            string ECRType = ElementListText(cells1, 2);
                            List<item> lstparams = new List<item>();
                            lstparams.Add(new item("TRRN", epfChallanTrr, "txt"));
                            lstparams.Add(new item("ECRType", ECRType, "txt"));
                            // Columns twelve and thirteen hold the two PDF links. Each is
                            // downloaded under the TRRN name only if a link is present.
                            _E = cells1[12].FindElements(By.TagName("a")).Count > 0 ? cells1[12].FindElement(By.TagName("a")) : null;
                            if (_E != null) lstparams.Add(new item("Attachement1", WaitDownload(_E, ".pdf", epfChallanTrr), "file"));
                            _E = cells1[13].FindElements(By.TagName("a")).Count > 0 ? cells1[13].FindElement(By.TagName("a")) : null;
                            if (_E != null) lstparams.Add(new item("Attachement2", WaitDownload(_E, ".pdf", epfChallanTrr), "file"));
                            // switchWindow(1, 0) is called after the downloads, before posting, as
                            // in the download action of EPF_DynamicBind.
                            switchWindow(1, 0);
                            string url = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=562&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year;
                            CookieContainer myContainer = new CookieContainer();
                            string res = HttpFormPost(url, null, myContainer, lstparams);
                        }
                    }
                    EPF_Logout("Process Complete", Alertflag.Alert_Dispose_Cache);
                }
                else EPF_Logout("No challan details found", Alertflag.Alert_Dispose_Cache);
            }
        }

        /// <summary>
        /// Handles the bulk missing-details page in two modes chosen by nvc["act"]. "get" downloads
        /// the generated text file and forwards it to the server. "set" fills the bulk upload input
        /// and leaves submission to the user.
        /// </summary>
        public void MessingDetail()
        {
            if (EPF_Login(_codeno, _BId))
            {
                EPF_Menu("Member", "Missing Details Bulk");
                if (nvc["act"].ToString() == "get")
                {
                    _E = FindDriverElement(_D, By.LinkText("Generate Data"),_FT, "Page Not Load");
                    // WaitDownload receives SendReturnPdfToServer as its callback, with the
                    // AjaxHandler savemissingfile URL and a parameter list.
                    postFile sendbackfile = new postFile(SendReturnPdfToServer);
                    // This local list shadows the field nvc only inside the "get" branch, so the
                    // callback starts with an empty item list. The "set" branch still reads
                    // request values from the field.
                    List<item> nvc = new List<item>();
                    string parmw = hostPath + "Payroll/EFiling/AjaxHandler.ashx?action=savemissingfile&cmpid=" + _codeno + "&BId=" + _BId + "&iFYear=" + _Year;
                    WaitDownload(_E, ".txt", sendbackfile, parmw, nvc);
                    EPF_Logout("Process Complete", Alertflag.Alert_Dispose_Cache);
                }
                else if(nvc["act"].ToString() == "set")
                {
                    string filepath = tempPath + nvc["Upload1"].ToString();
                    ElementFill(_D, By.Id("bulkFile"),_FT,filepath);
                    alert("Click on Submit, If you are sure to Upload.", Alertflag.Alert);
                }
            }
        }

        /// <summary>
        /// Runs a job described entirely by tempPath/Base.json. It can sign in first, opens Menu1
        /// and Menu2, runs the bind rows, and finishes with msg either after logging out or as a
        /// plain alert.
        /// </summary>
        private void SoftwareBase()
        {
            if (File.Exists(tempPath + "Base.json"))
            {
                string json = File.ReadAllText(tempPath + "Base.json");
                // logged starts true, so a script with login set to false goes straight to the
                // menu and the bind rows.
                bool logged = true;
                // SBlog.txt in the system temp folder is overwritten with START, so the SBlog
                // lines written during this run follow it.
                File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "START");
                JSONObject base_ = JSONObject.parseJSON(json);
                if(base_.boolForKey("login"))
                {
                    SBlog("Call Login");
                    logged = EPF_Login(nvc["codeno"].ToString(), nvc["BId"].ToString());
                }
                if (logged)
                {
                    SBlog("Click on Menu");
                    EPF_Menu(base_.stringForKey("Menu1"), base_.stringForKey("Menu2"));
                    SBlog("Start Binding Control");
                    EPF_DynamicBind((List<object>)base_["bind"]);
                    SBlog("Binding Control Proccess Complete");
                }
                // Doubled backslashes in msg are collapsed to single ones before the message is
                // shown.
                string Message = base_.stringForKey("msg").Replace(@"\\", @"\");
                // Logout chooses whether to sign out first, and CloseWindow chooses between
                // Alert_Dispose_Cache and a plain Alert, giving four possible endings.
                if (base_.boolForKey("Logout"))
                {
                    if (base_.boolForKey("CloseWindow")) EPF_Logout(Message, Alertflag.Alert_Dispose_Cache);
                    else EPF_Logout(Message, Alertflag.Alert);
                }
                else
                {
                    if (base_.boolForKey("CloseWindow")) alert(Message, Alertflag.Alert_Dispose_Cache);
                    else alert(Message, Alertflag.Alert);
                }
            }
            else alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
        }

        /// <summary>
        /// Interprets each JSON row as one browser step. Keys B (locator kind), S (selector), A
        /// (action), C (condition), V, T, I (value, text, index), FT and CT (wait counts, default 1
        /// when empty), U (post path), EM (missing-element message) and F (download file type)
        /// control that step. Scraped values build up in a form list and a JSON object until a
        /// postdata row sends them.
        /// </summary>
        public void EPF_DynamicBind(List<object> LObj)
        {
            // jsonPosting always starts with "def":"def", so a JSON post is never an empty object.
            // resetpostdata restores this starting state.
            JSONObject jsonPosting = new JSONObject();
            List<item> nvc = new List<item>();
            jsonPosting.setValueForKey("def", "def");
            for (int i = 0; i < LObj.Count; i++)
            {
                JSONObject fRow = (JSONObject)LObj[i];
                string bytype = fRow.stringForKey("B");
                string selectype = fRow.stringForKey("S");
                string condid = fRow.stringForKey("C");
                string action = fRow.stringForKey("A");
                string fval = fRow.stringForKey("V");
                string ftext = fRow.stringForKey("T");
                string fIndex = fRow.stringForKey("I");
                int findelement = fRow.stringForKey("FT") == "" ? 1 : Convert.ToInt32(fRow["FT"].ToString());
                int clickelement = fRow.stringForKey("CT") == "" ? 1 : Convert.ToInt32(fRow["CT"].ToString());
                string posturl = fRow.stringForKey("U");
                string elementMissing = fRow.stringForKey("EM");
                string fileType = fRow.stringForKey("F");
                // Placeholders in the selector are replaced from the row itself. For example, S
                // "//option[@value='##val##']" with V "5" becomes "//option[@value='5']".
                if(selectype.Contains("##val##")) selectype = selectype.Replace("##val##",fval);
                if (selectype.Contains("##text##")) selectype = selectype.Replace("##text##", ftext);
                if (selectype.Contains("##ind##")) selectype = selectype.Replace("##ind##", fIndex);
                SBlog("Row No. " + i.ToString() + " CTRL : " + fRow.stringify());
                // SCRIPT rows never build a locator. _E is cleared only when ScriptRunner returns
                // false, so on success _E still holds the element the previous row left.
                if (bytype.ToUpper() == "SCRIPT")
                {
                    if (selectype.ToUpper() == "LOADER") loader(fval);
                    if (selectype.ToUpper() == "LOADERHIDE") loaderhide();
                    if(!ScriptRunner(selectype,findelement)) _E = null;
                }
                else
                {
                    // Any B value other than the six listed, including an empty one, is treated as
                    // an element id.
                    By byCntrl;
                    switch (bytype.ToUpper())
                    {
                        case "CSSSELECTOR": byCntrl = By.CssSelector(selectype); break;
                        case "NAME": byCntrl = By.Name(selectype); break;
                        case "CLASSNAME": byCntrl = By.ClassName(selectype); break;
                        case "LINKTEXT": byCntrl = By.LinkText(selectype); break;
                        case "TAGNAME": byCntrl = By.TagName(selectype); break;
                        case "XPATH": byCntrl = By.XPath(selectype); break;
                        default: byCntrl = By.Id(selectype); break;
                    }
                    // The wait, alert, append, postdata and resetpostdata actions do not assign
                    // _E, so the missing-element check after the switch sees the value from an
                    // earlier row.
                    switch (action.ToLower())
                    {
                        case "upload":
                            // The file name must resolve inside the current directory. With C
                            // "downloadfile", it is first fetched from hostPath + U + V to that
                            // relative path, and the input is filled only if appPath + V exists.
                            if (fval != "" && IsRelativeInside(fval))
                            {
                                if (condid.ToLower() == "downloadfile")
                                    new WebClient().DownloadFile(hostPath + posturl + fval, fval);
                                if (File.Exists(appPath + fval)) _E = ElementFill(_D, byCntrl, findelement, appPath + fval);
                            }
                            break;
                        case "click": _E = ElementClick(_D, byCntrl, findelement, clickelement); break;
                        case "fill": _E = ElementFill(_D, byCntrl, findelement, fval); break;
                        case "append": E_Act(Comman.EA.Append, byCntrl, findelement, clickelement, fval); break;
                        // After a fixed 2 s pause, a non-empty message element raises a
                        // non-closing alert unless C is "jump". With "jump", a missing element
                        // skips ahead instead.
                        case "check":
                            Thread.Sleep(2000);
                            _E = FindDriverElement(_D, byCntrl, findelement);
                            if (_E != null && _E.Text.Trim() != "")
                            {
                                if (condid.ToLower() != "jump")
                                {
                                    string msg = _E.Text.Trim().Replace("\r\n"," ").Replace("'","");
                                    alert(msg, Alertflag.Alert_noDispose); break;
                                }
                            }
                            else  if (_E == null)
                            {
                                if (condid.ToLower() == "jump")
                                {
                                    // The skip is relative. Adding I - 1 here plus the loop's own
                                    // increment moves to row i + I; for example, row 3 with I "2"
                                    // resumes at row 5. The continue also skips the
                                    // missing-element check for this row.
                                    i += Convert.ToInt32(fIndex) -1;
                                    continue;
                                }
                            }
                            break;
                        // Visible text is stored under the key V, going to the form list when C is
                        // "form" and to jsonPosting otherwise. A missing element stores an empty
                        // string.
                        case "text":
                            _E = FindDriverElement(_D, byCntrl, findelement);
                            string txtVal = "";
                            if (_E != null) txtVal = _E.Text.Trim();
                            if (condid.ToLower() == "form") nvc.Add(new item(fval, txtVal, "txt"));
                            else jsonPosting.setValueForKey(fval, txtVal);
                            break;
                        // Reads the attribute named by T, which defaults to "value", and routes it
                        // the same way as the text action.
                        case "value":
                            _E = FindDriverElement(_D, byCntrl, findelement);
                            string Val = "";  ftext = string.IsNullOrEmpty(ftext) ? "value" : ftext;
                            if (_E != null) Val = _E.GetAttribute(ftext);
                            if (condid.ToLower() == "form") nvc.Add(new item(fval, Val, "txt"));
                            else jsonPosting.setValueForKey(fval, Val);
                            break;
                        case "wait": Wait(fval, findelement); break;
                        case "waitelement": _E = FindDriverElement(_D, byCntrl, findelement); break;
                        case "alert": alert(fval, Alertflag.Alert); break;
                        // Both actions save the file through WaitDownload under the name in V and
                        // add it as a file item keyed by C. downloadopen also opens the saved file
                        // with its default program.
                        case "downloadopen":
                        case "download":
                            _E = FindDriverElement(_D, byCntrl,1);
                            if (_E != null)
                            {
                                string ind = fval;
                                string filename = WaitDownload(_E,fileType, ind);
                                if (action.ToLower() == "downloadopen") Process.Start(filename);
                                nvc.Add(new item(condid, filename, "file"));
                                switchWindow(1, 0);
                            }
                            break;
                        // C "form" sends the collected items as a multipart post. Any other C
                        // sends jsonPosting as JSON. Both go to hostPath + U, and neither list is
                        // cleared afterwards.
                        case "postdata":
                            if (condid.ToLower() == "form")
                            {
                                CookieContainer myContainer = new CookieContainer();
                                string response = HttpFormPost(hostPath + posturl, null, myContainer, nvc);
                            }
                            else
                            {
                                string response = HttpPost(hostPath + posturl, jsonPosting.stringify());
                            }
                            break;
                        case "resetpostdata":
                            nvc = new List<item>();
                            jsonPosting = new JSONObject();
                            jsonPosting.setValueForKey("def", "def");
                            break;
                        // An unknown action clears _E, so the EM handling below applies to it.
                        default: _E = null; break;
                    }
                }
                // When no element is left in _E and EM is set, the value "break" stops the script
                // silently, and any other text is shown as a non-closing alert before stopping.
                // With EM empty, the script moves on to the next row.
                if (_E == null)
                {
                    SBlog("CTRL Not Found");
                    if (elementMissing != "")
                    {
                        if (elementMissing == "break") { return; }
                        else alert(elementMissing, Alertflag.Alert_noDispose); return;
                    }
                }
            }
        }

        /// <summary>
        /// Signs in to the employer portal and returns true on success. It polls every 500 ms, up
        /// to 120 times, and checks in order for a bad-credentials message, a warning banner, an
        /// alert button or a Logout link. Only the last two count as signed in.
        /// </summary>
        private bool EPF_Login(string codeno, string BId)
        {
            bool flag = true;string json = "";
            // With no codeno, the login JSON is built from the UserId and Password request values.
            // Backslashes and quotes in the password are escaped so the string still parses.
            // Otherwise the credentials come from Func_Id=555 for that company and branch.
            if (String.IsNullOrEmpty(codeno))
                json = "{ \"status\":\"success\", \"LoginId\": \""+HttpUtility.UrlDecode(nvc["UserId"].ToString()) + "\",\"PF_loginBelvanex\": \""+HttpUtility.UrlDecode(nvc["Password"].ToString()).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}";
            else
            {
                string url = hostPath + "Payroll/Ajax_PayRoll1.aspx?Func_Id=555&cmpid=" + codeno + "&BId=" + BId;
                json = HttpGet(url);
            }
            JSONObject LoginData = JSONObject.parseJSON(json);
            // The username field confirms the home page loaded. Without it the method alerts and
            // returns false without polling.
            _E = FindDriverElement(_D,By.Id("username"),_FT);
            if (_E != null)
            {
                // A start-up modal is closed before typing, and the 2/2 wait values keep this
                // short when no modal is shown.
                ElementClick(_D, By.Id("btnCloseModal"), 2, 2);
                ElementFill(_D, By.Id("username"), _FT, LoginData["LoginId"].ToString(), "Time Out Login Process");
                ElementFill(_D, By.Id("password"), _FT, LoginData["PF_loginBelvanex"].ToString(), "Time Out Login Process");
                ElementClick(_D, By.XPath("//form[@id='AuthenticationForm']/div/div/button[contains(.,'Sign In')]"), _FT, _CT, "Time Out Login Process");
                int count = 0; bool signedIn = false;
                while (count < 120)
                {
                    Thread.Sleep(Convert.ToInt32(500)); count++;
                    // Checks run only while the URL is still on the employer portal path. A
                    // redirect elsewhere just lets the count run out.
                    if (_D.Url.Contains("unifiedportal-emp.epfindia.gov.in/epfo"))
                    {
                        _E = FindDriverElement(_D, By.Id("alert-message"),1);
                        if (_E != null && _E.Text.Contains("Invalid Username Or Password."))
                        {
                            alert("User ID or Password is invalid.", Alertflag.Alert);
                            flag = false;   break;
                        }
                        // Any non-empty warning banner ends the login as failed and shows its text
                        // to the user.
                        _E = FindDriverElement(_D, By.XPath("//div[@class='alert alert-warning show']"), 1);
                        if (_E != null && _E.Text != "")
                        {
                            alert(_E.Text, Alertflag.Alert);
                            flag = false; break;
                        }
                        // A link in the alert button area counts as signed in once clicked.
                        _E = FindDriverElement(_D, By.XPath("//*[@id='alertButtton']/a"), 1);
                        if (_E != null)
                        {
                            ElementClick(_D, By.XPath("//*[@id='alertButtton']/a"),1,1);
                            flag = true; signedIn = true; break;
                        }
                        // The Logout link means the dashboard loaded. The verify-later and
                        // email-confirmation prompts are dismissed if they are present.
                        _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Logout')]"), 1);
                        if (_E != null)
                        {
                            ElementClick(_D, By.Id("verifyLater"), 1, 1);
                            ElementClick(_D, By.Id("dissmissEmailConfirmationModal"), 1, 1);
                            flag = true; signedIn = true; break;
                        }
                    }
                }
                // signedIn tells a success on the last poll apart from a real timeout, because
                // count can also reach 120 on that final pass.
                if (count >= 120 && !signedIn) { alert("Time Out Login Process", Alertflag.Alert); flag = false; }
            }
            else { alert("Home Page not Load", Alertflag.Alert); flag = false; }
            // After any successful login, one more modal close button is clicked, with a one-step
            // wait in case it is absent.
            if(flag)
            {
                ElementClick(_D, By.XPath("//*[@id='ABRYModal']/div/div/div[1]/button"), 1, 1);
            }
            return flag;
        }

        /// <summary>
        /// Clicks a top-level menu entry and then a submenu entry, both found by their text
        /// containing the given words. An empty argument skips its click, so EPF_Menu(nav, "")
        /// opens only the top menu.
        /// </summary>
        private void EPF_Menu(string nav, string subnav)
        {
            if (nav != "") ElementClick(_D, By.XPath("//*[@id='menu']/li/a[contains(.,'" + nav + "')]"),_FT,_CT);
            if (subnav != "") ElementClick(_D, By.XPath("//*[@id='menu']/li/ul/li/a[contains(.,'" + subnav + "')]"),_FT,2);
        }

        /// <summary>
        /// Clicks Logout through JavaScript instead of a native click, then shows msg with the
        /// given alert flag. This alert is how every finished job reports completion.
        /// </summary>
        public void EPF_Logout(string msg, Alertflag flag)
        {
            _E = FindDriverElement(_D, By.XPath("//a[contains(text(),'Logout')]"),_FT);
            IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
            js.ExecuteScript("arguments[0].click()", _E);
            alert(msg, flag);
        }

        /// <summary>
        /// Returns true only when relPath is not rooted and, after "..", stays within the current
        /// directory. For example, "files\\a.pdf" passes and "..\\a.pdf" fails.
        /// </summary>
        private static bool IsRelativeInside(string relPath)
        {
            // Rooted paths such as "C:\\x" or "\\x" are rejected before any combining, because
            // Path.Combine would otherwise discard the root.
            if (Path.IsPathRooted(relPath)) return false;
            string root = Path.GetFullPath(Directory.GetCurrentDirectory());
            // The trailing separator keeps a sibling folder whose name begins with the same
            // letters, for example "app2" beside "app", from passing the prefix test.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(root, relPath));
            // The comparison ignores case, which matches Windows file system behaviour.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Callback given to WaitDownload in MessingDetail. It forwards the downloaded file's
        /// parameters to URL as a multipart post.
        /// </summary>
        public bool SendReturnPdfToServer(string URL, List<item> param)
        {
            CookieContainer myContainer = new CookieContainer(); 
            string res = HttpFormPost(URL, null, myContainer, param);
            // The server response is not inspected, so this callback reports success whatever
            // HttpFormPost returned.
            return true;
        }

    }
}
