/*
 * Drives a Selenium browser through the income-tax portal for several jobs, each a private method
 * that reads its inputs from nvc. Most jobs first log in with a codeno. downloadForm26AS and
 * DownloadChallanPdf fetch files through WaitDownload and pass them, or details scraped from the
 * page, to the server at hostPath. GetMyProfile posts key-person details as JSON. AuditorsRegist
 * fills a registration form from an uploaded JSON file, and ReturnSubmit uploads a return file and
 * moves it toward e-verification. ReturnDashBoard and BulkReturnDashBoard hand return lookups to
 * GetReturnInfo or GetLastReturnEntry, and the shared fields _D, _E and nvc carry state from each
 * step to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System.IO;
using System.Threading;
using System.IO.Compression;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using System.Web;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Logs in, opens View Form 26AS, follows whichever of two page layouts appears, picks the
        /// assessment year and the text view, then downloads the zip and forwards it to the server.
        /// A failed login raises TAX_Login_error, and failing to reach the statement page ends with
        /// a "Process failed !" logout.
        /// </summary>
        private void downloadForm26AS()
        {
            if (Login(nvc["codeno"]))
            {
                loader("Please Wait ...");
                Menu("e-File", "Income Tax Returns", "View Form 26AS");
                // Fixed sleeps give the menu, the confirm button and the newly opened window time
                // to appear, and switchWindow moves to that window before its URL is checked.
                System.Threading.Thread.Sleep(1000);
                E_Act(EA.Click, By.Id("okBtnNav1"));
                System.Threading.Thread.Sleep(2000);
                switchWindow();
                System.Threading.Thread.Sleep(2000);
                bool flg = false;
                ReadOnlyCollection<IWebElement> therepts = null;
                // The third-party view page has its own proceed button; flg records whether the
                // statement page can be reached along either path.
                if (_D.Url.Contains("view26ASThrdPrty.xhtml"))
                {
                    E_Act(EA.Click, By.XPath("//input[@type='submit' and @value='Proceed to View Annual Tax Statement']"), 5, 5);
                    System.Threading.Thread.Sleep(1000);
                    flg = true;
                }
                else
                {
                    E_Act(EA.Click, By.Id("Details"));
                    E_Act(EA.Click, By.Id("btn"));
                    System.Threading.Thread.Sleep(1000);
                    // On the other layout, flg is set only when at least one link to
                    // view26AS.xhtml turns up within the wait of 2.
                    therepts = FindDriverElements(_D, By.XPath("//a[@href='/serv/tapn/view26AS.xhtml']"), 2);
                    flg = (therepts != null && therepts.Count > 0);
                }
                if (flg)
                {
                     // Only the other layout fills therepts, so the third-party page skips this
                     // click. On the other layout, the second matching view26AS link, or the only
                     // one when just one matches, is the one clicked.
                     if (therepts!=null)
                    therepts[Math.Min(1, therepts.Count - 1)].Click();

                    System.Threading.Thread.Sleep(2000);
                    string year = nvc["assyear"];
                    string keyadd1 = nvc["zippwd"];
                    // The year option is matched by text containing the year followed by a dash,
                    // so an assyear of 2023 selects an option such as 2023-24.
                    E_Act(EA.Click, By.XPath("//select[@id='AssessmentYearDropDown']/option[contains(.,'" + year + "-')]"));
                    E_Act(EA.Click, By.XPath("//select[@id='viewType']/option[contains(.,'Text')]"));
                    // Without the submit button nothing is downloaded, but the logout and window
                    // cleanup below still run.
                    _E = FindDriverElement(_D, By.Id("btnSubmit"), 5);
                    if (_E != null)
                    {
                        // The query carries codeno, assyear and zippwd so the server can identify
                        // and open the zip; ACT=26AS and consolidate=false are fixed.
                        string posturl = hostPath + nvc["postpath"] + "?caller=driver&ActionType=fileimport&codeno=" + nvc["codeno"] + "&assyear=" + year + "&ACT=26AS&consolidate=false&zippwd=" + keyadd1;
                        // WaitDownload is given the submit button, the .zip extension,
                        // SendToServer as the handler, posturl and an empty list of extra items.
                        WaitDownload(_E, ".zip", SendToServer, posturl, new List<item>());
                    }
                    // The statement window is logged out and closed first, then the code switches
                    // back to the first window handle so Logout runs on the original portal
                    // window.
                    E_Act(EA.Click, By.XPath("//a[@href='/serv/logout.xhtml']"), 2, null);
                    _D.Close();
                    _D = _D.SwitchTo().Window(_D.WindowHandles[0]);
                    Logout("Process Complete !", Alertflag.Alert_Dispose_Cache);
                }
                else
                {
                    Logout("Process failed !", Alertflag.Alert_Dispose_Cache);
                }

            }
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
        #region Challa
         /// <summary>
         /// Logs in, opens e-Pay Tax, filters payments to the assessment year in AY and shows 100
         /// rows per page. It then walks the rows one at a time, scraping six columns and the
         /// challan number, downloading the challan file and posting everything to
         /// FormITDChln.aspx.
         /// </summary>
         private void DownloadChallanPdf()
        {
            if (Login(nvc["codeno"]))
            {
                E_Act(EA.FocusV2, By.XPath("//*[@id='navBar- 1']"));//Tax Banner
                E_Act(EA.Click, By.XPath("//*[@id='navBar- 1']"));
                E_Act(EA.Click, By.XPath("//span[text()='e-Pay Tax']"));
                string strTxnDateStart = "";
                string strTxnDateEnd = "";
                // For an AY of 2023 these give 01-Apr-2023 and 31-Mar-2024.
                strTxnDateStart = "01-Apr-" + nvc["AY"].ToString();
                strTxnDateEnd = "31-Mar-" + (Convert.ToInt32(nvc["AY"].ToString()) + 1).ToString();
                // The label is a leading space, AY, a dash and the two-digit next year: AY 2023
                // gives " 2023-24" because 2024 minus 2000 is 24. The XPath below compares text()
                // exactly, so the space is part of the match.
                string strDateRange = " " + nvc["AY"].ToString() + "-" + Convert.ToInt32((Convert.ToInt32(nvc["AY"].ToString()) + 1) - 2000).ToString();
                string xpath = "//span[@class='mat-option-text' and text()='" + strDateRange + "']";
                string class1 = "//*[@id='atPaymentFilter']/parent::div/parent::div//mat-form-field[@aria-placeholder='Assessment Year']//mat-select/div/div/div";//Assessmentr Year ClassToClick
                // tab is 0 for the first visit; the row loop later builds the same tab label ids
                // with the row index in its place.
                int tab = 0;
                E_Act(EA.FocusV2, By.XPath("//*[@id='navBar- 1']"));
                E_Act(EA.FocusV2, By.XPath("//*[@id='mat-tab-label-" + tab.ToString() + "-2']/div"));
                E_Act(EA.Click, By.XPath("//*[@id='mat-tab-label-" + tab.ToString() + "-2']/div"));
                E_Act(EA.FocusV2, By.XPath("//*[@id='mat-tab-content-" + tab.ToString() + "-2']/div/div[1]/button"));
                E_Act(EA.Click, By.XPath("//*[@id='mat-tab-content-" + tab.ToString() + "-2']/div/div[1]/button"));
                E_Act(EA.FocusV2, By.XPath(class1));
                E_Act(EA.Click, By.XPath(class1));
                E_Act(EA.FocusV2, By.XPath(xpath));
                E_Act(EA.Click, By.XPath(xpath));
                E_Act(EA.FocusV2, By.XPath("//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button"));
                E_Act(EA.Click, By.XPath("//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button"));
                E_Act(EA.Click, By.XPath("//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button"), 1);
                string class2 = "//div[@class='mr-2 inputLabel' and contains(.,'Rows per page')]/parent::div//mat-select[@role='listbox']";//Rows per page ClassToClick
                E_Act(EA.Click, By.XPath(class2));
                // Choosing 100 rows per page matches the bound of 100 rows in the loop below.
                E_Act(EA.Click, By.XPath("//span[text()='100']"));

                // row runs from 0 to 99. The loop ends early when a row's paymentType cell is
                // missing, which sets row to 100 and logs out; when all 100 rows exist, it logs
                // out after row 99.
                for (int row = 0; row < 100; row++)
                {
                    // Each row leaves the list through View Details and Back, so from the second
                    // row on the tab is selected again. Its label id uses the row index as its
                    // first number, with waits of 5 and 5.
                    if (row > 0)
                    {
                        E_Act(EA.FocusV2, By.XPath("//*[@id='mat-tab-label-" + row.ToString() + "-2']/div"), 5, 5);
                        E_Act(EA.Click, By.XPath("//*[@id='mat-tab-label-" + row.ToString() + "-2']/div"), 5, 5);
                    }
                    // A row counts as present only if its paymentType cell appears within 5.
                    string xpathvalidating = "//div[@row-index=" + row.ToString() + "]/div[@col-id='paymentType']";
                    _E = FindDriverElement(_D, By.XPath(xpathvalidating), 5);
                    if (_E != null)
                    {
                        // ctxtnvc collects one row's fields as items of type txt, with cin sent
                        // under the key cin1. CHNO is added after it, and Att and Attext are added
                        // when a file arrives.
                        List<item> ctxtnvc = new List<item>();
                        string paymentType = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='paymentType']")).Trim();
                        string totalAmount = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='amount']")).Trim();
                        string paymentTime = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='paymentTime']")).Trim();
                        string cin = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='cin']")).Trim();
                        string brnNum = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='brnNum']")).Trim();
                        string assessmentYear = E_Act(EA.Text, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='assessmentYear']")).Trim();
                        ctxtnvc.Add(new item("paymentType",paymentType, "txt"));
                        ctxtnvc.Add(new item("amount",totalAmount,"txt"));
                        ctxtnvc.Add(new item("paymentTime",paymentTime,"txt"));
                        ctxtnvc.Add(new item("cin1",cin,"txt"));
                        ctxtnvc.Add(new item("brnNum", brnNum,"txt"));
                        ctxtnvc.Add(new item("assessmentYear",assessmentYear,"txt"));
                        // The row's action button opens a menu whose View Details entry leads to
                        // the page that holds the challan number and the download button.
                        E_Act(EA.FocusV2, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='0']/app-e-pay-tax-actions/button"));
                        E_Act(EA.Click, By.XPath("//div[@row-index=" + row.ToString() + "]/div[@col-id='0']/app-e-pay-tax-actions/button"));
                        E_Act(EA.Click, By.XPath("//span[text()='View Details']"), 5, 5);
                        string strChlanNo = E_Act(EA.Text, By.XPath("//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[3]/div[4]/div/div[2]")).Trim();
                            ctxtnvc.Add(new item("CHNO",strChlanNo,"txt"));
                        // _E is the download button on the details page, searched for up to 10.
                        _E = FindDriverElement(_D, By.XPath("//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[4]/div[1]/div[2]/button"), 10);
                        string filename = cin + "_ChallanForm.pdf";
                        // WaitDownload accepts a .pdf or .jpg and returns the saved path. An empty
                        // result leaves Att and Attext out, but the row's text fields are still
                        // posted.
                        string attb = WaitDownload(_E, ".pdf|.jpg", filename);
                        if (!string.IsNullOrEmpty(attb))
                        {
                            ctxtnvc.Add(new item("Att", attb, "file"));
                            // Attext holds the extension taken from that path, such as .pdf.
                            ctxtnvc.Add(new item("Attext", new FileInfo(attb).Extension.ToString(), "txt"));
                        }
                        string posturl = hostPath + "Tax/Deductions/FormITDChln.aspx?ActionType=dwnldpdfchallan&AY="+ nvc["AY"].ToString()+ "&codeno=" +nvc["codeno"].ToString()+"&cin="+cin;
                        // Each row's post gets its own new CookieContainer.
                        System.Net.CookieContainer usercookies = new System.Net.CookieContainer();
                        string html = HttpFormPost(posturl, null, usercookies, ctxtnvc);
                        // Back returns to the list so the next row can be read.
                        E_Act(EA.Click, By.XPath("//button[text()=' Back' and @class='largeButton secondaryButton iconBefore previousIcon']"), 5, 5);
                        // Row 99 is the last row the loop visits, so a full page of rows logs out
                        // here.
                        if (row == 99)
                            Logout("Process complete", Alertflag.Alert_Dispose_Cache);
                    }
                    else
                    { row = 100;
                        // Setting row to 100 makes the for condition fail after this pass, so
                        // Logout runs once.
                        Logout("Process complete", Alertflag.Alert_Dispose_Cache);
                    }

                }




            }
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
        #endregion

        #region Update Auditor Portal
        /// <summary>
        /// Reads the JSON file at tempPath plus Upload1 and fills the Chartered Accountant
        /// registration form from its keys across two Continue steps, then leaves the page for the
        /// user to enter the OTP. It does not log in, and when the file is absent nothing happens.
        /// </summary>
        private void AuditorsRegist()
        {
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string JSONString = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                JSONObject Jvariable = JSONObject.parseJSON(JSONString);
                // _FT and _CT set the waits for the first clicks, and "Home Page not Load" is
                // passed as the message for a failed lookup.
                E_Act(EA.Click, By.XPath("//li[@id='register']/div/a[contains(.,'Register')]"), _FT, _CT, "", "Home Page not Load");
                E_Act(EA.Click, By.XPath("//mat-button-toggle-group/mat-button-toggle[contains(.,'Others')]"), _FT, _CT, "", "Home Page not Load");
                tax_Dropdown(By.XPath("//*[@formcontrolname='category']"), _FT, _CT, "Chartered Accountant");
                E_Act(EA.Click, By.XPath("//button[contains(.,'Continue')]"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='contactpan']"), Jvariable.stringForKey("pan"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='lastName']"), Jvariable.stringForKey("lastName"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='middleName']"), Jvariable.stringForKey("middleName"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='firstName']"), Jvariable.stringForKey("firstName"));
                // Both dates are entered by opening the datepicker toggle and letting
                // tax_Callander pick the value from DOB or enrolmentDate.
                E_Act(EA.Click, By.XPath("//div[div[input[@formcontrolname='dateOfBirth']]]/div/mat-datepicker-toggle/button"));
                tax_Callander(Jvariable.stringForKey("DOB"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='membershipNumber']"), Jvariable.stringForKey("membershipNumber"));
                E_Act(EA.Click, By.XPath("//div[div[input[@formcontrolname='enrolmentDate']]]/div/mat-datepicker-toggle/button"));
                tax_Callander(Jvariable.stringForKey("enrolmentDate"));
                E_Act(EA.Click, By.XPath("//label[contains(.,'I agree to share my details with taxpayers')]"));
                // The first Continue submits the identity details; the contact and address fields
                // belong to the next step.
                tax_FormSubmit(By.XPath("//button[contains(.,'Continue')]"), 1, 1);

                E_Act(EA.Fill, By.XPath("//*[@formcontrolname='primaryMobileNo']//input"), Jvariable.stringForKey("primaryMobileNo"));
                // The JSON keys primaryMobileNoBelongsto and primaryEmailBelongsto differ in case
                // from the form control names, so the uploaded file must use these exact keys.
                tax_Dropdown(By.XPath("//mat-select[@formcontrolname='primaryMobileNoBelongsTo']"), 1, 1, Jvariable.stringForKey("primaryMobileNoBelongsto"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='primaryEmail']"), Jvariable.stringForKey("primaryEmail"));
                tax_Dropdown(By.XPath("//mat-select[@formcontrolname='primaryEmailBelongsTo']"), 1, 1, Jvariable.stringForKey("primaryEmailBelongsto"));
                E_Act(EA.Fill, By.XPath("//*[@formcontrolname='landlineNumber']//input"), Jvariable.stringForKey("landlineNumber"));

                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='flatDoorBuilding']"), Jvariable.stringForKey("flatDoorBuilding"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='roadStreetBlock']"), Jvariable.stringForKey("roadStreetBlock"));
                E_Act(EA.Fill, By.XPath("//input[@formcontrolname='pincode']"), Jvariable.stringForKey("pincode"));

                // Only a country value of exactly INDIA picks the drop-down address fields. Any
                // other value, including a different case, selects the country and types the
                // address parts as text.
                if (Jvariable.stringForKey("country") == "INDIA")
                {
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='postOffice']"), 1, 1, Jvariable.stringForKey("postOffice"));
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='areaLocality']"), 1, 1, Jvariable.stringForKey("areaLocality"));
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='townDistrictCity']"), 1, 1, Jvariable.stringForKey("townDistrictCity"));
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='state']"), 1, 1, Jvariable.stringForKey("state"));
                }
                else
                {
                    tax_Dropdown(By.XPath("//mat-select[@formcontrolname='country']"), _FT, _CT, Jvariable.stringForKey("country"));
                    E_Act(EA.Fill, By.XPath("//input[@formcontrolname='postOffice']"), Jvariable.stringForKey("postOffice"));
                    E_Act(EA.Fill, By.XPath("//input[@formcontrolname='areaLocality']"), Jvariable.stringForKey("flatDoorBuilding"));
                    E_Act(EA.Fill, By.XPath("//input[@formcontrolname='townDistrictCity']"), Jvariable.stringForKey("townDistrictCity"));
                    E_Act(EA.Fill, By.XPath("//input[@formcontrolname='state']"), Jvariable.stringForKey("state"));
                }
                // After the second Continue, the alert with Alert_noDispose leaves the session
                // open for the user to finish.
                tax_FormSubmit(By.XPath("//button[contains(.,'Continue')]"), 1, 1);
                alert("Fill OTP And Click On continue Button", Alertflag.Alert_noDispose);
            }
        }
        #endregion
        #region get_MyProfile
        /// <summary>
        /// Logs in and opens My Profile. Only when Act contains KeyPersion does it open Key Person
        /// Details, read the principal contact's PAN, name and designation, and post them as JSON
        /// to WebDriver_ajax.aspx with codeno, BId and FY. For other Act values it stops at the
        /// profile page without logging out.
        /// </summary>
        private void GetMyProfile()
        {
            if (Login(nvc["codeno"]))
            {
                E_Act(EA.FocusV2, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                E_Act(EA.Click, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/button[contains(.,'My Profile')]"));
                if (nvc["Act"].Contains("KeyPersion"))
                {
                    ElementClick(_D, By.XPath("//mat-card[div[span[contains(.,'Key Person Details')]]]"), _FT, _CT);
                    // The lookup waits up to 10 for the Appointed as Principal Contact label,
                    // passing a message for when it is not found, before the rows are read.
                    FindDriverElement(_D, By.XPath("//div[text()='Appointed as Principal Contact']"), 10, "Appointed as Principal Contact Not Found");
                    JSONObject kPD = new JSONObject();
                    kPD.setValueForKey("PAN", E_Act(EA.Text, By.XPath("//*[@id='principalFirstRow']/div/div[1]/div[2]")).Trim());
                    kPD.setValueForKey("Name", E_Act(EA.Text, By.XPath("//*[@id='principalFirstRow']/div/div[2]/div[2]")).Trim());
                    kPD.setValueForKey("Designation", E_Act(EA.Text, By.XPath("//*[@id='principalSecondRow']/div/div[2]/div[2]")).Trim());

                    string posturl = hostPath + string.Format("QuareVex/WebDriver_ajax.aspx?ActionType=AuthPersion&codeno={0}&BranchId={1}&FinYear={2}", nvc["codeno"].ToString(), nvc["BId"].ToString(), nvc["FY"].ToString());
                    HttpPost(posturl, kPD.stringify());
                    alert("Deatil Successfuly.", Alertflag.Alert_Dispose_Cache);

                }
            }
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
        #endregion

        #region Update  Return  Info
        /// <summary>
        /// Requires Checkframework to pass, then logs in, copies seven return fields from nvc into
        /// TxnData and lets GetReturnInfo act on them according to ACT. Its returned string becomes
        /// the Logout message.
        /// </summary>
        private void ReturnDashBoard()
        {
            if (Checkframework())
            {
                if (Login(nvc["codeno"]))
                {
                    // Unlike the bulk path, TxnData here has no RID key.
                    Dictionary<string, string> TxnData = new Dictionary<string, string>();
                    TxnData.Add("codeno", nvc["codeno"]);
                    TxnData.Add("AY", nvc["AY"]);
                    TxnData.Add("MOF", nvc["MOF"]);
                    TxnData.Add("FUS", nvc["FUS"]);
                    TxnData.Add("Ackno", nvc["Ackno"]);
                    TxnData.Add("RT", nvc["RT"]);
                    TxnData.Add("revised", nvc["revised"]);
                    String result = GetReturnInfo(nvc["ACT"].ToString(), TxnData);

                    Logout(result, Alertflag.Alert_Dispose_Cache);
                }
            }
            else
                alert("this process Work in FrameWork 4.0 and above", Alertflag.Alert_Dispose_CacheError);
        }

        #endregion
        #region Update Bulk Return  Info
        /// <summary>
        /// Processes a JSON array from tempPath plus Upload1, logging in once per group of adjacent
        /// entries with the same codeno. For each entry it runs GetReturnInfo, or
        /// GetLastReturnEntry when ACT is RE. With allYr set to Yes it instead asks the portal for
        /// every filed year of the logged-in user and handles each, and after each group it clears
        /// the login parameters and returns to start().
        /// </summary>
        private void BulkReturnDashBoard()
        {
            if (Checkframework())
            {
                if (File.Exists(tempPath + nvc["Upload1"].ToString()))
                {
                    string JSONString = File.ReadAllText(tempPath + nvc["Upload1"].ToString());

                    List<JSONObject> Jvariables = JSONObject.parseJSONObjectArray(JSONString);
                    // acd_yr is true only for the exact value Yes; an empty or missing allYr keeps
                    // the per-entry path.
                    bool acd_yr = !string.IsNullOrEmpty(nvc["allYr"]) && nvc["allYr"] == "Yes";
                    for (int i = 0; i < Jvariables.Count; i++)
                    {
                        JSONObject dt = Jvariables[i];
                        Comman.log("[Bulk codeno] : " + dt.stringForKey("codeno") + " => Start Proccess");
                        // The AY key in nvc is overwritten with this entry's year before Login, so
                        // later reads of nvc["AY"] see the current entry.
                        nvc["AY"] = dt.stringForKey("AY");
                        String cd = dt.stringForKey("codeno");
                        if (Login(cd))
                        {
                            hideAssistant();
                            if (acd_yr)
                            {
                                // The request body names form FO-006-ITRST and itrStatusService,
                                // with entityNum set to the upper-cased userid from nvc.
                                String JSON = "{\"header\":{\"formName\":\"FO-006-ITRST\"},\"serviceName\":\"itrStatusService\",\"entityNum\":\"" + nvc["userid"].ToUpper() + "\"}";
                                // HttpCWPost sends the body to the portal's getEntity service with
                                // AuthToken as its third argument. The reply is parsed as an array
                                // of objects, and each object's assmentYear and ackNum drive one
                                // lookup.
                                JSON = HttpCWPost("https://eportal.incometax.gov.in/iec/servicesapi/auth/getEntity", JSON, "AuthToken");
                                List<JSONObject> Jvariables_new = JSONObject.parseJSONObjectArray(JSON);
                                foreach (JSONObject dt_new in Jvariables_new)
                                {
                                    String ay = dt_new.stringForKey("assmentYear");
                                    String ackno = dt_new.stringForKey("ackNum");
                                    // Only codeno, AY and Ackno carry values; MOF, FUS, RT,
                                    // revised and RID are empty strings.
                                    Dictionary<string, string> TxnData = new Dictionary<string, string>();
                                    TxnData.Add("codeno", dt.stringForKey("codeno"));
                                    TxnData.Add("AY", ay);
                                    TxnData.Add("MOF", "");
                                    TxnData.Add("FUS", "");
                                    TxnData.Add("Ackno", ackno);
                                    TxnData.Add("RT", "");
                                    TxnData.Add("revised", "");
                                    TxnData.Add("RID", "");
                                    if (nvc["ACT"].ToString() == "RE") GetLastReturnEntry(nvc["ACT"].ToString(), TxnData, true);
                                    else GetReturnInfo(nvc["ACT"].ToString(), TxnData, true);
                                    // Going back to Dashboard puts the page where the next year's
                                    // lookup starts.
                                    E_Act(EA.FocusV2, By.XPath("//div[@id='postLoginMenu']/button/span[contains(text(),' Dashboard ')]"), 1);
                                    E_Act(EA.Click, By.XPath("//div[@id='postLoginMenu']/button/span[contains(text(),' Dashboard ')]"), 1);
                                }
                                Logout("", Alertflag.Alert);
                                clearLoginParameter();
                            }
                            else
                            {
                                // The do-while lets several adjacent entries with the same codeno
                                // share this login.
                                Boolean flg = false;
                                do
                                {
                                    Dictionary<string, string> TxnData = new Dictionary<string, string>();
                                    TxnData.Add("codeno", dt.stringForKey("codeno"));
                                    TxnData.Add("AY", dt.stringForKey("AY"));
                                    TxnData.Add("MOF", dt.stringForKey("MOF"));
                                    TxnData.Add("FUS", dt.stringForKey("FUS"));
                                    TxnData.Add("Ackno", dt.stringForKey("Ackno"));
                                    TxnData.Add("RT", dt.stringForKey("RT"));
                                    TxnData.Add("revised", dt.stringForKey("revised"));
                                    TxnData.Add("RID", dt.stringForKey("RID"));

                                    if (nvc["ACT"].ToString() == "RE") GetLastReturnEntry(nvc["ACT"].ToString(), TxnData, true);
                                    else GetReturnInfo(nvc["ACT"].ToString(), TxnData, true);

                                    // flg is true only when a next entry exists and its codeno
                                    // equals this one. Example: codenos A, A, B put entries 0 and
                                    // 1 in one session, then flg is false and the for loop's i++
                                    // moves to entry 2 for B. Entries for one codeno that are not
                                    // adjacent each log in again.
                                    flg = ((i < Jvariables.Count - 1) && (Jvariables[i + 1]["codeno"].ToString() == dt["codeno"].ToString()));
                                    if (flg)
                                    {
                                        // Advancing i here keeps the outer for loop from visiting
                                        // this entry a second time.
                                        i++;
                                        Comman.log("[Bulk codeno] : " + dt.stringForKey("codeno") + " => Multiple");
                                        dt = Jvariables[i];
                                        E_Act(EA.FocusV2, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'Dashboard')]"), 1);
                                        E_Act(EA.Click, By.XPath("//div[@id='postLoginMenu']/a/span[contains(text(),'Dashboard')]"), 1);
                                    }

                                } while (flg);
                                // The page is scrolled to the top through jQuery before Logout.
                                ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);", 2);
                                Logout("", Alertflag.Alert);

                                clearLoginParameter();
                            }
                        }
                        // This call runs for every entry, including one whose login failed, so the
                        // next entry starts without stored login values.
                        clearLoginParameter();
                        _D.Navigate().GoToUrl(start());
                    }

                    // The final alert appears once after the whole array, whatever each entry's
                    // result was.
                    alert("Process Complete", Alertflag.Alert_Dispose_Cache);
                }
            }
            else
                alert("this process Work in FrameWork 4.0 and above", Alertflag.Alert_Dispose_CacheError);
        }

        #endregion

        /// <summary>
        /// Logs in, opens File Income Tax Return and goes on only when the option for AY is marked
        /// (Current A.Y.). It selects Offline mode, the filing type from FT, the audit answer and
        /// the ITR type from fId, and uploads the file at tempPath plus Upload1. It then either
        /// leaves submission to the user or waits for verification and starts DSC or Aadhaar
        /// e-verification according to EVERIFY.
        /// </summary>
        private void ReturnSubmit()
        {
            if (Login(nvc["codeno"]))
            {
                Menu("e-File", "Income Tax Returns", "File Income Tax Return");


                E_Act(EA.Click, By.Id("filterStyleForChip myPanelClassItr"));
                _E = FindDriverElement(_D, By.XPath("//mat-option[contains(.,'" + nvc["AY"].ToString() + "')]"), _FT);
                // If no option for AY shows up within _FT, or the option is not the current year,
                // the method does nothing more and shows no alert.
                if (_E != null && _E.Text.Contains("(Current A.Y.)"))
                {
                    WaitClick(_E, _CT);
                    E_Act(EA.Click, By.XPath("//label[contains(.,'Offline')]"));
                    tax_Dropdown(By.Id("myPanelClassItr"), _FT, _CT, nvc["FT"].ToString());
                    // The audited question is optional: the code looks for it for only 2 and
                    // answers it only for IsAudit Y or N, so any other value or null leaves it
                    // unset.
                    _E = FindDriverElement(_D, By.XPath("//*[@formcontrolname='areAuditedCy']//label[contains(.,'Yes')]"), 2);


                    if (_E != null)
                    {
                        string IsAudit = nvc["IsAudit"] ?? "";
                        if (IsAudit == "Y") E_Act(EA.Click, By.XPath("//*[@formcontrolname='areAuditedCy']//label[contains(.,'Yes')]"));
                        else if (IsAudit == "N") E_Act(EA.Click, By.XPath("//*[@formcontrolname='areAuditedCy']//label[contains(.,'No')]"));
                    }

                    E_Act(EA.Click, By.XPath("//div[div[mat-label = 'Select ITR Type']]//mat-select"));
                    E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["fId"].ToString() + "')]"), 2, 1);
                    E_Act(EA.FocusV2, By.XPath("//button[contains(.,' Continue ')]"), 3);
                    E_Act(EA.Click, By.XPath("//button[contains(.,' Continue ')]"));
                    // The file input is hidden, so jQuery removes its hidden attribute before
                    // ElementFill types the local path into it.
                    ScriptRunner("$(\"#uploadInput\").removeAttr(\"hidden\")", _FT);
                    ElementFill(_D, By.Id("uploadInput"), _FT, tempPath + nvc["Upload1"].ToString());


                    // An EVERIFY value of LATER skips verification and only asks the user to check
                    // and submit.
                    if (nvc["EVERIFY"] != "LATER")
                    {
                        loader("Please Wait...");
                        int i = 0;
                        bool proceeded = false;
                        // The wait loop polls up to 60 times with a 500 ms sleep each, so at least
                        // 30 seconds pass before it gives up, plus the time of the two lookups in
                        // each pass.
                        while (i < 60)
                        {
                            Thread.Sleep(500);
                            i++;
                            // Any errorMessage element ends the method at once, with its text
                            // shown as the alert.
                            _E = FindDriverElement(_D, By.ClassName("errorMessage"), 1);
                            if (_E != null)
                            {
                                alert(_E.Text, Alertflag.Alert);
                                return;
                            }
                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to verification')]"), 1);
                            // The button counts as ready only when it is not readonly, is enabled
                            // and is displayed; a button that is present but still readonly keeps
                            // the loop waiting.
                            if (_E != null && _E.GetAttribute("readonly") != "true" && _E.Enabled && _E.Displayed)
                            {
                                WaitClick(_E, _CT);
                                proceeded = true;
                                break;
                            }
                        }
                        loaderhide();
                        if (!proceeded)
                        {
                            alert("Proceed to verification not available", Alertflag.Alert_Dispose_CacheError);
                            return;
                        }

                        E_Act(EA.Click, By.XPath("//button[span[contains(.,'Continue')]]"));
                        // vaidation starts empty and is passed to EVerifyAction together with an
                        // empty second argument.
                        Dictionary<string, string> vaidation = new Dictionary<string, string>();
                        if (nvc["EVERIFY"] == "DSC")
                        {
                            EVerifyAction("DSC", "", vaidation);
                            alert("Check Detail.then Click Submit", Alertflag.Alert);
                        }
                        // EVC maps to the AADHAR mode. An EVERIFY value other than DSC, EVC or
                        // LATER clicks Continue and stops with no alert.
                        if (nvc["EVERIFY"] == "EVC")
                        {
                            EVerifyAction("AADHAR", "", vaidation);
                            alert("Fill OTP.then Click Validate", Alertflag.Alert);
                        }
                    }
                    else
                        alert("Check Detail.then Click Submit", Alertflag.Alert);

                }


            }
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
    }
}
