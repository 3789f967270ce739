/*
 * Automates a reporting web portal through a Selenium driver, choosing a flow from Program.Action.
 * Login opens the login form, fills credentials from nvc, pauses for the user to solve the
 * captcha, polls until the form-type list appears, walks to the compliance-check bulk search page
 * and calls HttpGet on a host URL. ComplainceCheck logs in, uploads a file and then calls
 * UpdateStatus with login marked done. UpdateStatus reads each row of the bulk search table and
 * posts its fields to a host URL, with a downloaded .xlsx when the row has a link and as a plain
 * form post otherwise. TAX_Login_error carries Login's failure text to the alert paths.
 */
using System;
using System.Collections.Generic;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using System.Collections.ObjectModel;
namespace ChromeHelper
{
    /// <summary>
    /// Gets shared helpers and state (nvc, _D, _E, _FT, E_Act, alert) from Comman and the entry
    /// points from SHandler.
    /// </summary>
    public class ReportPortal : Comman, SHandler
    {
         /// <summary>
         /// Stays empty unless Login fails to find the home page link.
         /// </summary>
         string TAX_Login_error = "";
        #region SHandler
        /// <summary>
        /// Supplies the portal's entry address as required by SHandler.
        /// </summary>
        public string start()
        {
            return "https://report.insight.gov.in/";
        }
        public void Main(IWebDriver _driver)
        {
                _D = _driver;
                // Any action other than the two codes only logs in and leaves the session open,
                // with no logout or alert afterwards.
                switch (Program.Action)
                {
                    case "RPT206AB":
                        ComplainceCheck();
                        break;
                    case "RPTCHK":
                        UpdateStatus(false);
                        break;
                    default:
                        Login(nvc["userid"], nvc["password"]);
                        break;
                }
        }
        #endregion
        void ComplainceCheck()
        {
            if (Login(nvc["userid"], nvc["password"]))
            {
                E_Act(EA.Click, By.Id(""));
                // Needs TDSAssYear to start with four digits, or Substring or Convert.ToInt32
                // throws; for example "2024..." gives FY "2024-25" (2024 + 1 - 2000 = 25).
                string FY=nvc["TDSAssYear"].ToString().Substring(0,4);
                FY = FY + "-" + Convert.ToString(Convert.ToInt32(FY) + 1 - 2000);
                E_Act(EA.Click, By.Id(""));
                E_Act(EA.Click, By.XPath("//a[contains(.,'"+FY+"')]"));
                // The upload path is tempPath joined with the file name in Upload1.
                E_Act(EA.Fill, By.Id(""), System.IO.Path.Combine(tempPath, nvc["Upload1"]));
                E_Act(EA.Click, By.Id(""));
                E_Act(EA.Click, By.Id(""));
                
                // Passing true stops UpdateStatus from logging in a second time.
                UpdateStatus(true);
                LogOut("Process Completed", Alertflag.Alert_Dispose_Cache);
            }
            else
            {
                alert(TAX_Login_error, Alertflag.Alert_Dispose);
            }
        }
        /// <summary>
        /// A false argument makes this method log in itself, which is how the RPTCHK action reaches
        /// it.
        /// </summary>
        void UpdateStatus(bool _isLoginDone)
        {
            if (!_isLoginDone)
                _isLoginDone = Login(nvc["userid"], nvc["password"]);
            if (_isLoginDone)
            {
                string urlSubmit = "";
                string URL_SR_update = hostPath + "TDS/OnlineActivities/OnlineTracesFileUpld.aspx?QryTyp=9";
                // The nvc values are appended as they are, and TDSAssYear is added per row later.
                URL_SR_update += "&FormNo=" + nvc["FormNo"] + "&Qtr=" + nvc["Quarter"] + "&CodeNo=" + nvc["DeductorCode"];
                log("url");
                // If the table never appears, no row is read, but RPTCHK still logs out below.
                _E = FindDriverElement(_D, By.XPath("//table[@id='bulksearchtable']"), _FT, "Time Out Login Process");
                if (_E != null)
                {
                    E_Act(EA.Click, By.XPath("//select[@class='ui-pg-selbox']"));
                    // Picks the page-size option containing '50' so more rows show on one page
                    // before reading.
                    E_Act(EA.Click, By.XPath("//select[@class='ui-pg-selbox']/option[contains(.,'50')]"));
                    ReadOnlyCollection<IWebElement> trlist = FindDriverElements(_D, By.XPath("//table[@id='bulksearchtable']/tbody/tr"), _FT);
                    for (int i = 0; i < trlist.Count; i++)
                    {
                        // Rows are queried again on every pass so that element references are
                        // fresh after the previous row's download or post.
                        trlist = FindDriverElements(_D, By.XPath("//table[@id='bulksearchtable']/tbody/tr"), _FT);
                        IWebElement x = trlist[i];
                        try
                        {
                             
                            ReadOnlyCollection<IWebElement> tdlist = x.FindElements(By.TagName("td"));
                            if (tdlist.Count > 0)
                            {
                                // Columns are read from index 1 to 6, and the first cell is not
                                // read.
                                string UploadDate = ElementListText(tdlist, 1);
                                string FinancialYear = ElementListText(tdlist, 2);
                                string RequestID = ElementListText(tdlist, 3);
                                string Records = ElementListText(tdlist, 4);
                                string UserName = ElementListText(tdlist, 5);
                                string Status = ElementListText(tdlist, 6);
                                
                                List<item> items = new List<item>();
                                items.Add(new item("UploadDate", UploadDate, "txt"));
                                items.Add(new item("FinancialYear", FinancialYear, "txt"));
                                items.Add(new item("RequestID", RequestID, "txt"));
                                items.Add(new item("Records", Records, "txt"));
                                items.Add(new item("UserName", UserName, "txt"));
                                items.Add(new item("Status", Status, "txt"));
                                // Turns the financial year into the following year, for example
                                // "2023-24" gives 2023 + 1 = "2024".
                                string VAsst = Convert.ToString(Convert.ToInt32(FinancialYear.Substring(0, 4)) + 1);
                                urlSubmit = URL_SR_update + "&TDSAssYear=" + VAsst;
                                // Rows with no request ID are skipped and nothing is posted for
                                // them.
                                if (!string.IsNullOrEmpty(RequestID))
                                {
                                    // FindElement throws when the status cell has no link, and the
                                    // catch turns that into null so the row takes the form-post
                                    // path.
                                    try
                                    {
                                        _E = tdlist[6].FindElement(By.TagName("a"));
                                        
                                    }
                                    catch { _E = null; }
                                    if (_E != null)
                                    {
                                         postFile pDelegate = new postFile(SendToServer);
                                        // Hands the link, the expected extension, the SendToServer
                                        // callback, the target URL and the row items to
                                        // WaitDownload.
                                        WaitDownload(_E, ".xlsx", pDelegate, urlSubmit, items);
                                    }
                                    else
                                    {
                                        // A new, empty cookie container is used, so the browser's
                                        // session cookies are not sent with this post.
                                        CookieContainer cookieContainer = new CookieContainer();

                                        HttpFormPost(urlSubmit, null, cookieContainer, items);
                                    }
                                }
                            }
                        }
                        catch (Exception ex) {
                            // A failing row is logged and the loop moves on to the next row.
                            log(ex.Message.ToString());
                        }
                        
                    }
                }
                // Only RPTCHK logs out here, because ComplainceCheck does its own logout after
                // this call returns.
                if (Program.Action == "RPTCHK")
                {
                    LogOut("Status Updated Successfully!!", Alertflag.Alert_Dispose_Cache);
                }
            }
            else
            {
                alert(TAX_Login_error, Alertflag.Alert_Dispose);
            }
            
          
                
        }
        void LogOut(string MsgLogOut,Alertflag alt)
        {
            E_Act(EA.Click, By.XPath("//a[@class='btn-logout']"));
            alert(MsgLogOut, alt);
        }
        #region common function
        bool Login(string RPT_userID, string RPT_Password)
        {
            bool isloginDone = true;
            _E = FindDriverElement(_D, By.XPath("//div/a[contains(.,'Login')]"), _FT);
            if (_E != null)
            {
                _E.Click();
                E_Act(EA.Fill, By.Id("username"), _FT, _CT, RPT_userID);

                E_Act(EA.Fill, By.Id("password"), _FT, _CT, RPT_Password);
                alert("Please Enter Captcha....", Alertflag.Alert);
                // Waits five seconds first, then polls up to 120 times, with a 500 ms sleep plus a
                // search of timeout 2 each time, while the user enters the captcha.
                System.Threading.Thread.Sleep(5000);
                for (int i = 0; i < 120; i++)
                {
                    _E = FindDriverElement(_D, By.XPath("//select[@id='formType']/option[contains(.,'Compliance Check')]"), 2);
                    if (_E != null)
                        break;
                    System.Threading.Thread.Sleep(500);
                }
                // The list never appeared in time, so the captcha step counts as failed.
                if (_E == null)
                    return false;
                E_Act(EA.Click, By.XPath("//select[@id='formType']/option[contains(.,'Compliance Check')]"), 2, 2);
                E_Act(EA.Click, By.XPath("//select[@id='itdrein']/option[contains(.,'" + nvc["TanNo"]+ "')]"),2,2, "","Invalid ITDREIN");
                E_Act(EA.Click,By.Id("proceedBtn"));
                E_Act(EA.Click, By.Id("authPersonType"));
                E_Act(EA.Click, By.XPath("//select[@id='authPersonType']/option[contains(.,'Principal Officer')]"));
                E_Act(EA.Click, By.Id("proceedBtn"));
                
                // XPath contains() matches the text exactly, so the leading and trailing spaces in
                // this link text must match the page.
                E_Act(EA.Click, By.XPath("//a[contains(.,'  Compliance Check for Section 206AB & 206CCA ')]"));
                E_Act(EA.Click, By.XPath("//a[contains(.,'Bulk Search')]"));

                string url = hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=45";
                url += "&FormNo=" + nvc["FormNo"] + "&Qtr=" + nvc["Quarter"] + "&CodeNo=" + nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"];
                // Sends the form, quarter, deductor code and assessment year to the host once the
                // bulk search page is reached.
                HttpGet(url);
                
                
            }
            else
            {
                // Reached when the Login link is missing, so ComplainceCheck and UpdateStatus can
                // show this text in their alerts.
                TAX_Login_error = "Home Page not Load";
                isloginDone = false;
            }
            return isloginDone;

        }
        #endregion



    }
}
