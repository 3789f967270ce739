/*
 * Drives a browser session through Selenium on the tax portal, one public method per TDS/TCS task,
 * and each method first sets Program.isTdsSoft and calls Login with a code number from the shared
 * Comman.nvc values. After login, each method walks menus and pages with the inherited helpers
 * (Menu, E_Act, ElementClick, FindDriverElement, tax_Dropdown, Wait) on the shared driver
 * Comman._D, and reuses the shared _E field for whatever element it found last. Some tasks also
 * exchange data with the host at Comman.hostPath, such as posting the scraped response table or
 * fetching buyer details for Form 27C. Several methods stop at an alert or Logout and leave the
 * last step, such as signing, OTP entry or proceeding, to the user.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading; // for thread.sleep
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions; // for regx
using System.Web;
using System.Drawing.Imaging;
using System.Net.Mime;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Opens the reporting portal popup and then acts on Program.Action: CHKRESP133C scrapes
        /// every batch's requests into JSON and posts them, UPLDRESP133C uploads a response file
        /// for one batch, and any other value clicks the link in the thirteenth cell of the first
        /// request row of the first batch.
        /// </summary>
        public void ReportPortalResp()
        {
            Program.isTdsSoft = true;
            // Nothing is done when Login returns false.
            if (Login(Comman.nvc["CodeNo"].ToString()))
            {
                Wait();
                Menu("Pending Actions", "Reporting Portal", "Others");
                Wait();
                E_Act(Comman.EA.Click, By.Id("okBtnNav5"), 2);
                // switch driver to popup
                Wait();
                // WindowHandles[1] is the second window the driver knows, and every lookup below
                // runs in that window.
                Comman._D.SwitchTo().Window(Comman._D.WindowHandles[1]);
                if (Program.Action == "CHKRESP133C")
                {
                    DataTable dt = new DataTable();
                    StringBuilder sb = new StringBuilder();
                    ReadOnlyCollection<IWebElement> tbl_row = FindDriverElements(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseTwo']/div/div/table/tbody/tr"));
                    // The count is taken once, while the row list is re-read at the end of each
                    // pass, so the loop relies on the batch list keeping the same number of rows
                    // after each Back.
                    int mainrows = tbl_row.Count;

                    for (int i = 0; i < mainrows; i++)
                    {
                        ReadOnlyCollection<IWebElement> tbl_row_col = tbl_row[i].FindElements(By.TagName("td"));

                        string Date    = tbl_row_col[0].Text;
                        string Din     = tbl_row_col[2].Text;
                        string BatchId = tbl_row_col[3].Text;
                        string Type    = tbl_row_col[4].Text;
                        string Subtype = tbl_row_col[5].Text;
                        string Status  = tbl_row_col[6].Text;
                        string Request_ID = "";
                        string PersonName_PAN = "";
                        string FinancialYear = "";
                        string FormType = "";
                        string DocumentID = "";
                        string RecordID = "";
                        string TransactionCode = "";
                        string TransDescription = "";
                        string InformationValue = "";
                        string InformationValueDescription = "";
                        string ResponseDueDate = "";
                        string ViewTaxpayerFeedbackSubmitResponse = "";
                        string ViewSubmittedResponse = "";

                        // Portal dates come as day-month-year with dashes: "05-03-2024" splits
                        // into {"05","03","2024"} and becomes "05-Mar-2024", with the month name
                        // taken from the current culture. A value without two dashes throws here.
                        string[] x = Date.Split('-'); Date = new DateTime(Convert.ToInt32(x[2]), Convert.ToInt32(x[1]), Convert.ToInt32(x[0])).ToString("dd-MMM-yyyy");

                        Wait("", 1);
                        // FindElements is checked first so that a row without a link in cell 9
                        // yields null instead of throwing, and such a batch adds no records to the
                        // JSON.
                        _E = tbl_row_col[9].FindElements(By.TagName("a")).Count > 0 ? tbl_row_col[9].FindElement(By.TagName("a")) : null;
                        if(_E != null)
                        {
                            Wait("", 1); _E.Click();

                            // Clicking the link shows that batch's request list. Each request row
                            // becomes one JSON record, which also repeats the batch's date, DIN,
                            // id, type, subtype and status.
                            ReadOnlyCollection<IWebElement> tbl_row1 = FindDriverElements(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseOne']/div/app-batch-request-list/div/table/tbody/tr"));
                            int mainrows1 = tbl_row1.Count;
                            for(int k = 0; k < mainrows1; k++)
                            {
                                tbl_row_col = tbl_row1[k].FindElements(By.TagName("td"));
                                Request_ID = tbl_row_col[0].Text;
                                PersonName_PAN = tbl_row_col[1].Text;
                                FinancialYear = tbl_row_col[2].Text;
                                FormType = tbl_row_col[3].Text;
                                DocumentID = tbl_row_col[4].Text;
                                RecordID = tbl_row_col[5].Text;
                                TransactionCode = tbl_row_col[6].Text;
                                TransDescription = tbl_row_col[7].Text;
                                InformationValue = tbl_row_col[8].Text;
                                InformationValueDescription = tbl_row_col[9].Text;
                                ResponseDueDate = tbl_row_col[10].Text;
                                
                                // Applies the same day-month-year conversion as the batch date to
                                // each request's response due date.
                                string[] x1 = ResponseDueDate.Split('-'); ResponseDueDate = new DateTime(Convert.ToInt32(x1[2]), Convert.ToInt32(x1[1]), Convert.ToInt32(x1[0])).ToString("dd-MMM-yyyy"); 
                                ViewTaxpayerFeedbackSubmitResponse = tbl_row_col[12].Text;
                                ViewSubmittedResponse = tbl_row_col[13].Text;

                                // Values are inserted as they are, and each record ends with "},".
                                // The comma after the last record is removed after the loop.
                                string json = "{\"Date\":\"" + Date + "\",\"Din\":\"" + Din + "\",\"BatchId\":\"" + BatchId + "\",\"Type\":\"" + Type + "\"" +
                                   ",\"SubType\":\"" + Subtype + "\",\"Status\":\"" + Status + "\",\"Request_ID\":\"" + Request_ID + "\",\"PersonName_PAN\":\"" + PersonName_PAN + "\"" +
                                   ",\"FinancialYear\":\"" + FinancialYear + "\",\"FormType\":\"" + FormType + "\",\"DocumentID\":\"" + DocumentID + "\",\"RecordID\":\"" + RecordID + "\"" +
                                   ",\"TransactionCode\":\"" + TransactionCode + "\",\"TransDescription\":\"" + TransDescription + "\",\"InformationValue\":\"" + InformationValue + "\"" +
                                   ",\"InformationValueDescription\":\"" + InformationValueDescription + "\",\"ResponseDueDate\":\"" + ResponseDueDate + "\"" +
                                   ",\"ViewTaxpayerFeedbackSubmitResponse\":\"" + ViewTaxpayerFeedbackSubmitResponse + "\",\"ViewSubmittedResponse\":\"" + ViewSubmittedResponse + "\"},";
                                sb.Append(json);
                            }
                            Wait("", 1);
                            // Back returns to the batch list before the rows are read again below.
                            E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Back')]"),2);
                        }

                        // Re-reading the rows gives fresh element references for the next pass,
                        // because the earlier ones belong to the page shown before Back.
                        tbl_row = FindDriverElements(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseTwo']/div/div/table/tbody/tr"));
                        Wait("", 1);
                    }

                    string rows = sb.ToString().Trim();
                    // With no records sb is empty, so the payload is {"TblData":[]} and is still
                    // posted. For example, "{..},{..}," becomes "{..},{..}".
                    if (rows.EndsWith(",")) rows = rows.Substring(0, rows.Length - 1);
                    string JSON = "{\"TblData\":[" + rows + "]}";
                    TDS obj = new TDS();
                    obj.GetPostTds(JSON, "51", "", "", "", Comman.nvc["codeno"], "", Comman.nvc["AY"], "", "", "");
                    alert("Process Complete", Comman.Alertflag.Alert_Dispose);
                }
                else if (Program.Action == "UPLDRESP133C")
                {
                    Wait("", 1);
                    ReadOnlyCollection<IWebElement> tbl_row = FindDriverElements(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseTwo']/div/div/table/tbody/tr")); Wait("", 1);
                    int mainrows = tbl_row.Count;
                    for(int i=0;i<mainrows;i++)
                    {
                        ReadOnlyCollection<IWebElement> tbl_row_col = tbl_row[i].FindElements(By.TagName("td"));
                        string Date = tbl_row_col[0].Text;
                        string Din = tbl_row_col[2].Text;
                        string BatchId = tbl_row_col[3].Text;
                        // Only the row whose cell 3 equals the requested BatchId is acted on, and
                        // all other rows are skipped.
                        if(BatchId != Comman.nvc["BatchId"]) continue;
                        // FindElement throws if the matching row has no link in cell 8.
                        _E = tbl_row_col[8].FindElement(By.TagName("a"));
                        _E.Click();

                        // The response file must already exist as Uploadxml.xml in tempPath, and
                        // it is set on the reportFile61 file input.
                        string uploadFilePath = Path.Combine(tempPath, "Uploadxml.xml");
                        E_Act(Comman.EA.Fill, By.Id("reportFile61"), Comman._FT, Comman._CT, uploadFilePath);
                        Wait();
                        E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Upload')]"), 2, 2);
                    }
                }
                else
                {
                    // XPath td[10] is the tenth cell, the same column the CHKRESP133C branch reads
                    // as index 9. Only the first match is clicked, and nothing happens if none
                    // appears within 5.
                    _E = FindDriverElement(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseTwo']/div/div/table/tbody/tr/td[10]/a"), 5);
                    if (_E != null)
                    {
                        _E.Click();
                        Wait();
                        _E = FindDriverElement(Comman._D, By.XPath("//*[@id='panelsStayOpen-collapseOne']/div/app-batch-request-list/div/table/tbody/tr/td[13]/a"), 5); 
                        if (_E != null) _E.Click();
                    }
                }
            }
        }
        /// <summary>
        /// Starts a Form 27C filing: it clears existing drafts, fills step 1, uploads the buyer
        /// CSV, then fills empty Part II fields from host data and stops for the user to proceed.
        /// </summary>
        public void Upload27C()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["CodeNo"].ToString()))
            {
                Menu("e-File", "Income Tax Forms", "File Income Tax Forms");
                Wait();

                // Drafts are deleted one at a time. After each confirmed delete the page is
                // searched again, and the loop ends when no Delete Draft button shows within 2.
                _E = FindDriverElement(Comman._D, By.XPath("//span[contains(.,'Delete Draft')]"), 2);
                while (_E != null)
                {
                    _E.Click(); Wait("", 1); 
                    E_Act(Comman.EA.Click, By.XPath("//*[@id='deleteDraftModel']/div/div/div/button[contains(.,'Yes')]"), 2, 2);
                    _E = FindDriverElement(Comman._D, By.XPath("//span[contains(.,'Delete Draft')]"), 2);
                }


                Wait("", 1);
                E_Act(Comman.EA.Click, By.XPath("//div[div[contains(.,'Declaration under sub-section (1A) of section 206C of the Income-tax Act, 1961 to be made by a buyer for obtaining goods without collection of tax')]]/span[contains(.,'(Form 27C)')]"), 2, 2);
                
                //-- Step 1 Start
                Wait("", 1);
                // Builds the financial year label from the assessment year. For example, Ay
                // "2024-25" gives 2024-1 = "2023" and 2024-2000 = "24", so the label is "2023-24".
                // Ay must start with four digits.
                string AYfy = Convert.ToString(Convert.ToInt32(Comman.nvc["Ay"].Substring(0, 4)) - 1) + "-" + Convert.ToString(Convert.ToInt32(Comman.nvc["Ay"].Substring(0, 4)) - 2000).PadLeft(2, '0');
                E_Act(Comman.EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Original')]"), 2, 2);
                // The year and month values are padded with one space on each side before the
                // option is matched.
                tax_Dropdown(By.XPath("//mat-select[@formcontrolname='fincialYr']"), Comman._FT, Comman._CT, " " + AYfy + " ");
                tax_Dropdown(By.XPath("//mat-select[@formcontrolname='month']"), Comman._FT, Comman._CT, " " + Comman.nvc["MonthId"] + " ");

                E_Act(Comman.EA.Click, By.XPath("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]"), 2, 2);
                Wait();
                // The OK confirmation is optional and is clicked only if it appears.
                _E = FindDriverElement(Comman._D, By.XPath("//*[@id='confirmationModal12']/div/div/div/button[contains(.,'OK')]"), 2);
                if (_E != null) _E.Click();
                // step 1 End - wait for instructions page load

                Wait();
                // Polls once a second while the URL still contains "instructionscreen". Passes 1
                // to 5 click Get Started, and pass 5 also asks the user to click it. Later passes
                // only wait, so the loop runs until the page is left.
                var i = 0; string url = "";
                do
                {
                    Thread.Sleep(1000); i++;
                    if (i <= 5)
                    {
                        E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Get Started')]"), 2, 2);
                        Wait();
                    }
                    url = Comman._D.Url.ToLower();
                    if (i == 5) alert("Click on Get Started", Comman.Alertflag.Alert);
                }
                while (url.IndexOf("instructionscreen") >= 0);

                E_Act(Comman.EA.Click, By.XPath("//mat-panel-title/span/span[contains(.,' Part I- Details of the buyers')]"), 2, 2);
                Wait("", 1);
                // F27C.csv must be present in appPath before this upload.
                string csvPath = Path.Combine(appPath, "F27C.csv");
                tax_UploadFile(By.Id("uploadCSVDerivativeMarket"), 2, 2, csvPath );
                Wait("", 1);
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Save')]"), 2, 2);
                Wait();

                E_Act(Comman.EA.Click, By.XPath("//mat-panel-title[span[contains(.,' Part II- Details of seller, Attachments and Verification ')]]"), 2, 2);
                // Asks the host for the Part II details. Quarter "Q3" is sent as "3", and _r
                // carries a random number from 0 to 998.
                string path1 = Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?CodeNo=" + Comman.nvc["CodeNo"] + "&FYear="
                    + AYfy + "&FormNo=" + Comman.nvc["FormNo"] + "&Qtr=" + Comman.nvc["Quarter"].Replace("Q","") + "&TanNo=" + Comman.nvc["Tan"] + "&QryTyp=48&_r=" + new Random().Next(999).ToString();
                string strResponse = Comman.HttpGet(path1);
                JSONObject data = JSONObject.parseJSON(strResponse);

                // Each field below is filled from host data only when the element shows no text,
                // so values already present are kept.
                _E = FindDriverElement(Comman._D, By.Id("form27cAadhaar"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d1 = data.valueForKey("AadhaarNo").ToString();
                    E_Act(Comman.EA.Fill, By.Id("form27cAadhaar"),2,d1);
                }

                _E = FindDriverElement(Comman._D, By.Id("form27cEmail"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d2 = data.valueForKey("Email").ToString();
                    E_Act(Comman.EA.Fill, By.Id("form27cEmail"), 2, d2);
                }

                _E = FindDriverElement(Comman._D, By.Id(""), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d3 = data.valueForKey("StdCode").ToString();
                    E_Act(Comman.EA.Fill, By.Id(""), 2, d3);
                }

                _E = FindDriverElement(Comman._D, By.Id("form27cContactNumber"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d4 = data.valueForKey("PhoneNo").ToString();
                    E_Act(Comman.EA.Fill, By.Id("form27cContactNumber"), 2, d4);
                }

                _E = FindDriverElement(Comman._D, By.Id("form27cMobileNo"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d5 = data.valueForKey("MobileNo").ToString();
                    // When the host returns an empty mobile number, the Aadhaar-linked mobile
                    // number is used instead.
                    if (string.IsNullOrEmpty(d5))
                    {
                        d5 = data.valueForKey("AadhaarMobileNO").ToString();
                    }
                    E_Act(Comman.EA.Fill, By.Id("form27cMobileNo"), 2, d5);
                }
                string strStatus = data.valueForKey("Status").ToString();
                // Maps the host's status code to a dropdown label: "12", "13" and "14" become
                // Company, "05" Firm, "07" or "08" AOP/BOI, "03" HUF and "01" Individual. Any
                // other code, including an empty one, becomes Other.
                if ((strStatus == "12") || (strStatus == "13") || (strStatus == "14")) strStatus = "Company";
                else if (strStatus == "05") strStatus = "Firm";
                else if (strStatus == "07" || strStatus == "08") strStatus = "AOP/BOI";
                else if (strStatus == "03") strStatus = "HUF";
                else if (strStatus == "01")  strStatus = "Individual";
                else strStatus = "Other";
                tax_Dropdown(By.Id("form27cStatus"), 2, 2, strStatus);

                _E = FindDriverElement(Comman._D, By.Id("form27cDesignationPrincipalContact"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d6 = data.valueForKey("Desig").ToString();
                    E_Act(Comman.EA.Fill, By.Id("form27cDesignationPrincipalContact"), 2, d6);
                }

                _E = FindDriverElement(Comman._D, By.Id("form27cUserInputPlace"), 2);
                if (String.IsNullOrEmpty(_E.Text))
                {
                    string d7 = data.valueForKey("Place").ToString();
                    E_Act(Comman.EA.Fill, By.Id("form27cUserInputPlace"), 2, d7);
                }
                // The form is not submitted here, and the final prompt asks the user to check the
                // details and proceed.
                alert("Check the details & click proceed for file.", Comman.Alertflag.Alert_noDispose);
            }
        }
        /// <summary>
        /// Uploads a quarterly TDS/TCS return file and takes the user up to e-verification by DSC
        /// or by Aadhaar OTP.
        /// </summary>
        public void EReturnTDS()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["codeno"].ToString()))
            {
                bool isFail = false;
                // The element timeout is saved in a local and set to 10 while the menu is retried,
                // then put back once the page opens.
                int _FT = elementTimeout; elementTimeout = 10;
                // Makes up to 20 attempts, each reopening the menu. The loop stops as soon as the
                // URL contains dashboard/fileIncomeTaxForm, setting isFail to true, which here
                // means the page was reached. Otherwise Wait shows the attempt number (1 to 20)
                // and pauses.
                for (int i = 0; i < 20; i++)
                {
                    Menu("e-File", "Income Tax Forms", "File Income Tax Forms");
                    if (Comman._D.Url.IndexOf("dashboard/fileIncomeTaxForm") >= 0) { isFail = true; break; }
                    Wait(Convert.ToString(i + 1), 10);
                }

                // If no attempt reached the page, the task ends here with an alert.
                if (!isFail) { alert("Not able to open page", Comman.Alertflag.Alert_Dispose_CacheError); return; }
                elementTimeout = _FT;
                E_Act(Comman.EA.Click, By.XPath("//span[contains(.,'Source of Income not relevant')]"));
                
                // The return card is clicked directly when it shows. Otherwise the search box is
                // opened and the card's title is typed in so the card can be found and clicked.
                _E = FindDriverElement(Comman._D,By.XPath("//mat-card-content[contains(.,' Quarterly TDS/TCS Return (24Q,26Q,27Q,27EQ) ')]"),2);
                if (_E != null) _E.Click();
                else
                {
                    _E = FindDriverElement(Comman._D, By.XPath("//mat-icon[contains(.,'search')]"), 2);
                    _E.Click();
                    E_Act(Comman.EA.Fill, By.Id("search-form"), 2, "Quarterly TDS/TCS Return (24Q,26Q,27Q,27EQ)");
                    Wait("", 1);
                    ElementClick(Comman._D, By.XPath("//mat-card-content[contains(.,' Quarterly TDS/TCS Return (24Q,26Q,27Q,27EQ) ')]"), Comman._FT, Comman._CT);
                }
                ElementClick(Comman._D, By.XPath("//button[contains(.,'Get Started')]"), Comman._FT, Comman._CT);
                ElementClick(Comman._D, By.Id("formTypeCode"), Comman._FT, Comman._CT);
                ElementClick(Comman._D,By.XPath("//mat-option[contains(.,'" + Comman.nvc["FormNo"] + "')]"), Comman._FT, Comman._CT);

                ElementClick(Comman._D, By.Id("financialYear"), Comman._FT, Comman._CT);
                // Here AY is a plain year: "2024" selects the option containing "2023".
                string AYfy = Convert.ToString(Convert.ToInt32(Comman.nvc["AY"]) - 1);
                ElementClick(Comman._D, By.XPath("//mat-option[contains(.,'" + AYfy + "')]"), Comman._FT, Comman._CT);
                ElementClick(Comman._D, By.XPath ("//*[@id=\"maincontentid\"]/app-dashboard/app-file-income-tax-forms/app-formtdsreturns/div[2]/mat-card/div[5]/div[2]/mat-form-field/div/div[1]/div[3]/mat-select"), Comman._FT, Comman._CT);
                ElementClick(Comman._D,By.XPath("//mat-option[contains(.,'" + Comman.nvc["Quarter"] + "')]"), Comman._FT, Comman._CT);
                // Any CorrectionStatus other than "O" files a correction and needs OriginalRRNo
                // and PrevRRNo. The value "O" files a regular return.
                if (Comman.nvc["CorrectionStatus"] != "O")
                {
                    ElementClick(Comman._D, By.XPath("//label[contains(.,' Correction')]"), Comman._FT, Comman._CT);
                    E_Act(Comman.EA.Fill, By.Id("origRrrNo"), Comman.nvc["OriginalRRNo"]);
                    E_Act(Comman.EA.Fill, By.Id("prevRrrNo"), Comman.nvc["PrevRRNo"]);
                }
                else ElementClick(Comman._D, By.XPath("//label[contains(.,' Regular')]"), Comman._FT, Comman._CT);

                // A close icon from an earlier upload, if one shows within 10, is clicked before
                // the new file is set.
                _E = FindDriverElement(Comman._D, By.ClassName("uploadCloseIcon"), 10);
                if(_E != null) WaitClick(_E, Comman._CT);

                // The file input is hidden, so jQuery removes the attribute to let the driver send
                // the path to it. The path joins tempPath and Upload1 with no separator, so one of
                // them must supply it.
                ScriptRunner("$(\"#fileInputdocId\").removeAttr(\"hidden\")", Comman._FT);
                ElementFill(Comman._D,By.Id("fileInputdocId"), Comman._FT, tempPath + Comman.nvc["Upload1"].ToString());
                
                ElementClick(Comman._D, By.XPath("//button[contains(.,'Proceed to e-Verify')]"), Comman._FT, Comman._CT);
                ElementClick(Comman._D, By.XPath("//button[contains(.,'Yes')]"), Comman._FT, Comman._CT);

                // "DSC" chooses signing with a certificate, and any other value goes to Aadhaar
                // OTP. Both paths end at an alert that leaves signing or OTP entry to the user.
                if (Comman.nvc["uploadvia"] == "DSC")
                {
                    ElementClick(Comman._D, By.XPath("//label[contains(.,'I would like to verify using Digital Signature Certificate (DSC)')]"), Comman._FT, Comman._CT); 
                    ElementClick(Comman._D, By.XPath("//button[span[span[contains(.,'Continue')]]]"), 5, 5); 
                    ElementClick(Comman._D, By.XPath("//label[contains(.,'I have downloaded and installed')]"), 5, 5);
                    ElementClick(Comman._D, By.XPath("//div[button[contains(.,'Back')]]/button[contains(.,'Continue')]"), 5, 5);
                    // The error modal's visibility picks the message: when it is shown the signer
                    // needs updating, and otherwise the user selects the DSC and signs.
                    _E = FindDriverElement(Comman._D, By.XPath("//div[@id='showModalError']"), Comman._FT, "");
                    if (_E.Displayed) alert("Please update latest version of EMSigner", Comman.Alertflag.Alert);
                    else alert("Select DSC & Click on Sign", Comman.Alertflag.Alert);
                }
                else
                {
                    ElementClick(Comman._D, By.XPath("//label[contains(.,'I would like to verify using OTP on mobile number registered with Aadhaar ')]"), Comman._FT, Comman._CT);
                    ElementClick(Comman._D, By.XPath("//button[span[span[contains(.,'Continue')]]]"), 5, 5);
                    ElementClick(Comman._D, By.XPath("//mat-checkbox[contains(.,'I agree to validate my Aadhaar Details')]"), 5, 5);
                    ElementClick(Comman._D, By.XPath("//button[contains(.,'Generate Aadhaar OTP')]"), 5, 5);
                    alert("Enter Aadhaar OTP & click on validate", Comman.Alertflag.Alert);
                }
            }
            else { alert("Login failed", Comman.Alertflag.Alert); Comman._D.Dispose(); }
        }
        /// <summary>
        /// Checks the profile's Register DSC page. A View Certificate button within 10 counts as
        /// registered, and in that case the host URL with QryTyp=37 is called. Logout then shows
        /// the resulting message.
        /// </summary>
        public void DSCRegInfoITD()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["codeno"].ToString()))
            {
                E_Act(Comman.EA.Click, By.XPath("//button[@class=\"profileMenubtn mat-icon-button\"]"));
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'My Profile')]"));
                E_Act(Comman.EA.Click, By.XPath("//div[@class='bigScreenMenu']/mat-card/div/span[contains(.,'Register DSC')]"));
                _E = FindDriverElement(Comman._D, By.XPath("//button[contains(.,' View Certificate ')]"), 10);
                String m = "DSC not yet registered";
                if (_E != null)
                {
                    var path1 = Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=37&CodeNo=" + Comman.nvc["DeductorCode"] + "&TDSAssYear="
                        + Comman.nvc["TDSAssYear"] + "&FormNo=" + Comman.nvc["FormNo"] + "&Qtr=" + Comman.nvc["Quarter"] + "&AspxAutoDetectCookieSupport=1";
                    string strResponse = Comman.HttpGet(path1); 
                    m = "DSC already registered";
                }
                Logout(m, Comman.Alertflag.Alert_Dispose);
            }
            else alert(TAX_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Approves a pending TAN registration from the worklist after the user confirms. Logout
        /// runs after login whether or not a request was found or approved.
        /// </summary>
        public void ApproveTanReg()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["codeno"].ToString()))
            {
                Menu("Pending Actions", "Worklist", "");
                // When no request appears, _E is null, the text "No Approval Request Found" is
                // what FindDriverElement receives, and the approval step is skipped.
                _E = FindDriverElement(Comman._D, By.XPath("//span[contains(.,'TAN Registration Approval')]"), Comman._FT, "No Approval Request Found");
                if (_E != null)
                {
                    if (confirm("Are you sure to approve ?"))
                        E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Approve')]"));
                    else alert("", Comman.Alertflag.Alert_Dispose);
                }
                Logout("File Downloaded Successfully", Comman.Alertflag.Alert_Dispose);
            }
            else alert(TAX_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Uploads a bulk Form 15CA zip. It picks the offline option and financial year, downloads
        /// the zip from the host into appPath, sets it on the file input, and submits only after
        /// the user confirms.
        /// </summary>
        public void BLK15CA()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["codeno"]))
            {
                Menu("e-File", "Income Tax Forms", "File Income Tax Forms");
                Wait("Please Wait");
                E_Act(Comman.EA.Click, By.XPath("//button[div[mat-icon[contains(.,'view_module')]]]"));
                E_Act(Comman.EA.Click, By.XPath("//div[div[span[contains(.,'Persons not dependent on any Source of Income')]]]"));
                E_Act(Comman.EA.Click, By.XPath("//mat-card-subtitle[contains(.,'Form 15CA')]"));
                E_Act(Comman.EA.Click, By.XPath("//mat-radio-button[contains(.,'Offline / Bulk Upload')]"));
                
                tax_Dropdown(By.XPath("//mat-select[@formcontrolname='fincialYr']"), Comman._FT, Comman._CT, " " + Comman.nvc["finyear"] + " ");
                E_Act(Comman.EA.Click, By.XPath("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]"));

                // The same zipfile value names both the host file and the local copy.
                string zipFileURL = Comman.hostPath + "MireBex/Xml/" + Comman.nvc["zipfile"];
                string zipFilePath = Path.Combine(appPath, Comman.nvc["zipfile"]);
                // IsInsideFolder rejects a zipfile name that resolves outside appPath, such as one
                // containing "..", before anything is written.
                if (!IsInsideFolder(appPath, zipFilePath))
                {
                    alert("Invalid file name", Comman.Alertflag.Alert_Dispose);
                    return;
                }
                // An older local copy is deleted first, and a failed delete is ignored.
                try { if (File.Exists(zipFilePath)) File.Delete(zipFilePath); } catch { }
                WebClient webClient = new WebClient();
                webClient.DownloadFile(zipFileURL, zipFilePath);
                Wait("Please Wait");
                // upload file
                ScriptRunner(("$('input[type=file]').removeAttr('hidden')"),5);
                E_Act(Comman.EA.Fill, By.XPath ("//input[@type='file']"),zipFilePath);
                
                // Declining the prompt leaves the form unsubmitted, and the final alert runs in
                // both cases.
                if(confirm("Are you sure to submit?"))
                {
                    E_Act(Comman.EA.Click, By.XPath("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Submit')]"));
                }
                alert("", Comman.Alertflag.Alert_noDispose);
            }
            else alert(TAX_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Opens View Filed Forms, picks the card for FormNo, shows 20 forms per page and clicks
        /// the entry for the requested financial year and quarter.
        /// </summary>
        public void ViewRecentReturn()
        {
            Program.isTdsSoft = true;
            if (Login(Comman.nvc["codeno"].ToString()))
            {
                Menu("e-File", "Income Tax Forms", "View Filed Forms");
                // Uses the same year label as Form 27C: AY "2024-25" gives "2023-24".
                string AYfy = Convert.ToString(Convert.ToInt32(Comman.nvc["AY"].Substring(0,4)) - 1) + "-" + Convert.ToString(Convert.ToInt32(Comman.nvc["AY"].Substring(0, 4)) - 2000).PadLeft(2,'0');

                E_Act(Comman.EA.Click, "No return found", By.XPath("//mat-card-title/div[2][contains(.,'Form " + Comman.nvc["FormNo"] + "')]"));
                tax_Dropdown(By.XPath("//mat-select[@aria-label='Forms per Page:']"), Comman._FT, Comman._CT, "20");
                
                // Entries are labelled either "(Quarter N)" or "(QN)". For quarter "2", "(Quarter
                // 2)" is tried first, and if it does not appear within 2, "(Q2)" is used.
                string am_pm = "Quarter ";
                _E = FindDriverElement(Comman._D, By.XPath("//mat-card-title[contains(.,' F.Y." + AYfy + " ')]/span[contains(.,'(Quarter " + Comman.nvc["quarter"] + ")')]"), 2);
                if (_E == null) am_pm = "Q";
                // "No return found" is passed for the case where the entry is missing.
                E_Act(Comman.EA.Click, By.XPath("//mat-card-title[contains(.,' F.Y." + AYfy + " ')]/span[contains(.,'(" + am_pm + Comman.nvc["quarter"] + ")')]"), 2, 2, "", "No return found");

            }
        }
    }
}
