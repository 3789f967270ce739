/*
 * Uses browser automation on the GST portal to bulk-download filed return PDFs and GSTR-2B Excel
 * details, detect each client's GSTR-1 filing mode, add bank accounts to a registration, download
 * challan PDFs, and download notices and orders. Most methods read their work list from
 * fileinfo.json under tempPath, parsed into JSONObject rows, and take codeno and assYear from nvc.
 * They call Login before working on the portal and end through Logout, cachePost, alert or
 * _D.Dispose. Downloads go through WaitDownload with a hostPath URL whose query carries the code,
 * year, period and form. Methods share _E as the last element found, and ByListindex tells which
 * of several XPaths passed to FindDriverElementMultiple matched.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Net.Mail;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using ChromeHelper;
namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Logs in once with nvc codeno and assYear, then handles each fileinfo.json row in turn:
        /// it opens the page chosen by FormKey, picks year, quarter and month, searches, and
        /// downloads from the matching return tile. A row whose tile is not found or carries the
        /// disableTable class is skipped with no message. _D is disposed at the end on every path,
        /// including a failed login, where only cachePost("done", "") is sent.
        /// </summary>
        protected void BulkReturnPDF()
        {
             string codeno = nvc["codeno"].ToString();
            string FY = nvc["assYear"].ToString();

            if (Login(codeno, FY))
            {
                if (File.Exists(tempPath + "fileinfo.json"))
                {
                    string FileInfo = File.ReadAllText(tempPath + "fileinfo.json");
                     
                    List<JSONObject> ITYearDtls = JSONObject.parseJSONObjectArray(FileInfo);
                    foreach (JSONObject JD in ITYearDtls)
                    {
                        // RT keeps the case it has in the file, so the 2B checks below upper-case
                        // it before comparing.
                        string RT = JD["RT"].ToString().Replace("GSTR", "");
                        // FY must have at least four characters, because Substring(0, 4) throws on
                        // a shorter value; "2023-24" gives FY_yrs "2023".
                        string FY_yrs = JD["FY"].ToString().Substring(0, 4);
                        // PN must be numeric or Convert.ToInt32 throws. It indexes month directly
                        // and also feeds Quarter and the download links.
                        int PN = Convert.ToInt32(JD["PN"].ToString());
                        
                        string mno = month[PN];
                        string Qno = "Quarter " + Quarter(PN);
                        string GSTRFILINGMONTH = RT;
                        // If QM comes back null, the ?. and ?? operators turn it into an empty
                        // string, and the 2B branch below then treats that empty value as "M".
                        string FilingMode= JD["QM"]?.ToString() ?? "";
                        // Only 2B rows add a mode suffix to the FormKey key. RT "GSTR2B" with no
                        // QM gives "2BM", while a row with RT "GSTR3B" passes "3B" unchanged.
                        if (RT.ToUpper() == "2B")
                        {
                            if (!string.IsNullOrEmpty(FilingMode))
                                GSTRFILINGMONTH += FilingMode;
                            else
                                GSTRFILINGMONTH += "M";
                        }
                        Dictionary<string, string> formKey = FormKey(GSTRFILINGMONTH);

                        // Builds the financial-year label shown in the dropdown. "2023" takes
                        // "23", adds one and gives "2023-24"; "2009" gives "2009-10".
                        string fnyr = FY_yrs.ToString() + "-" + Convert.ToString(Convert.ToInt32(FY_yrs.Substring(2, 2).ToString()) + 1);
                        string ReturnName = formKey["RT"];
                        // The formKey RT value picks the page. "A" opens Annual Return, "M" and
                        // "Q" open Returns Dashboard, and any other value opens the TDS and TCS
                        // credit page. M and Q pages name their year select "fin", and the others
                        // name it "finyr".
                        string PeriodName = ReturnName == "A" ? "Annual Return" : (ReturnName == "M" || ReturnName == "Q") ? "Returns Dashboard" : "TDS and TCS credit received";
                        string dropdownfilter = (ReturnName == "M" || ReturnName == "Q") ? "fin" : "finyr";

                        Menu("", "", PeriodName);

                        Page_Loader();

                        // Year, quarter and month are picked in that order before Search. The tile
                        // XPath built below then matches a div whose link holds a paragraph
                        // containing formKey RN.
                        ElementClick(_D, By.XPath("//select[@name='" + dropdownfilter + "']/option[contains(text(),'" + fnyr + "')]"), _FT, _CT, null);
                        ElementClick(_D, By.XPath("//select[@name='quarter']/option[contains(text(),'" + Qno + "')]"), 3, _CT);
                        ElementClick(_D, By.XPath("//select[@name='mon']/option[contains(text(),'" + mno + "')]"), 3, _CT);
                        ElementClick(_D, By.XPath("//button[contains(text(), 'Search')]"), _FT, _CT);
                        string ApplicableReturn = "//div[a[div[p[contains(text(), '" + formKey["RN"] + "')]]]]";
                        bool searchReturn = true;

                        // A GSTR-1 row may show an Invoice Furnishing Facility tile instead of the
                        // usual one, so both are awaited together. ByListindex 1 means the second
                        // XPath matched. In that case _E already holds the IFF tile and the lookup
                        // in the next block is skipped. Otherwise searchReturn stays true and the
                        // tile is looked up again.
                        if (RT == "1")
                        {
                            List<By> or = new List<By>();
                            or.Add(By.XPath(ApplicableReturn));
                            or.Add(By.XPath("//div[a[div[p[contains(text(), 'Invoice Furnishing Facility')]]]]"));
                            _E = FindDriverElementMultiple(_D, or, _FT);
                            if (ByListindex == 1 && _E != null)
                            {
                                ApplicableReturn = "//div[a[div[p[contains(text(), 'Invoice Furnishing Facility')]]]]";
                                searchReturn = false;
                            }

                        }
                        if (searchReturn)
                        {
                            loader("Please Wait...");
                            _E = FindDriverElement(_D, By.XPath(ApplicableReturn), 5);
                            loaderhide();
                        }
                        // _E comes from whichever branch ran above. A null value means no tile,
                        // and the row ends here.
                        if (_E != null)
                        {
                            string cssClass = _E.GetAttribute("class");
                            if (!cssClass.Contains("disableTable"))
                            {
                                // For non-2B rows the f-wt paragraph gives the status text checked
                                // for "Filed". For 2B the same variable is reused for the button
                                // found by formKey RF.
                                IWebElement ele = FindDriverElement(_D, By.XPath(ApplicableReturn + "//p[@class='f-wt']"), 1);
                                if (RT.ToUpper() == "2B")
                                {
                                    // After clicking the 2B button, either a danger alert (index
                                    // 0) or the summary PDF button (index 1) appears. Only index 1
                                    // leads to any download.
                                    ele = FindDriverElement(_D, By.XPath(ApplicableReturn + "//button[contains(text(), '" + formKey["RF"] + "')]"));
                                    if (ele != null)
                                    {
                                        WaitClick(ele, _CT);
                                        List<By> or = new List<By>();
                                        or.Add(By.XPath("//div[@class='alert alert-danger alert-dismissible']"));
                                        or.Add(By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B SUMMARY (PDF) ')]"));
                                        _E = FindDriverElementMultiple(_D, or, _FT);
                                        if (ByListindex == 1 && _E != null)
                                        {
                                            // The period sent is the raw PN text from the row, and
                                            // formmo is RT with "GSTR" removed.
                                            string link = hostPath + "BrineVik/Gstcertificate.aspx?ActionType=RP&assYear=" + FY_yrs + "&codeno=" + codeno + "&period=" + JD["PN"].ToString() + "&formmo=" + RT;
                                            WaitDownload(_E, ".pdf", SendToServer, link, new List<item>());
                                            List<By> or1 = new List<By>();
                                             // After the PDF, the page shows either an info alert
                                             // that the 2B records exceed 1000 (index 0) or a
                                             // single Excel button (index 1). Index 1 gives one
                                             // file sent with FN=1.
                                             or1.Add(By.XPath("//div[@class='alert alert-info alert-dismissible'][contains(.,'GSTR-2B are more than 1000')]"));
                                            or1.Add(By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B DETAILS (EXCEL)')]"));
                                            _E = FindDriverElementMultiple(_D, or1, _FT);

                                            string excelDownLink =hostPath + "BrineVik/WebDriverService.ashx?codeno="+ codeno + "&assYear="+ FY_yrs;
                                            if (ByListindex == 1 && _E != null)
                                            {
                                                WaitDownload(_E, ".xlsx", SendToServer, excelDownLink + "&ActionType=RE&period=" + PN.ToString() + "&formmo=" + RT + "&FN=1", new List<item>());
                                            }
                                            else
                                            {
                                                // In the large-data case, the alert's link is
                                                // followed and Excel generation is requested. Each
                                                // table row that has td cells then yields one file,
                                                // and FN counts up from 1, so three rows send FN=1,
                                                // 2 and 3.
                                                _S = "//div[@class='alert alert-info alert-dismissible'][contains(.,'GSTR-2B are more than 1000')]/a";
                                                ElementClick(_D, By.XPath(_S),1,1);
                                                ElementClick(_D, By.XPath("//button[contains(.,' GENERATE EXCEL FILE TO DOWNLOAD')]"), _FT, _CT);
                                                int index = 0;
                                                // If no rows are found, tr is null and no Excel
                                                // files are sent. Each row's download link sits in
                                                // its second cell.
                                                ReadOnlyCollection<IWebElement> tr = FindDriverElements(_D, By.XPath("//table[@class='table table-bordered align-table']//tr[td]"), 15);
                                                if(tr!=null)
                                                {
                                                    foreach(IWebElement itr in tr)
                                                    {
                                                        index++;
                                                        ReadOnlyCollection<IWebElement> lstTD = itr.FindElements(By.TagName("td"));
                                                        _E = lstTD[1].FindElement(By.TagName("a"));
                                                        string excelDownLink1 = excelDownLink+ "&ActionType=RE&period=" + PN.ToString() + "&formmo=" + RT + "&FN="+index.ToString();
                                                        WaitDownload(_E, ".xlsx", SendToServer, excelDownLink1, new List<item>());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (ele != null)
                                {
                                    // Non-2B tiles are opened only when their status text contains
                                    // "Filed". VIEW opens the return, CheckLogout runs after the
                                    // page loads, and ReturnPDFDownload then picks the button for
                                    // this form.
                                    if (ele.Text.ToString().Contains("Filed"))
                                    {
                                        ele = FindDriverElement(_D, By.XPath(ApplicableReturn + "//button[contains(text(),'VIEW')]"));
                                        if (ele != null)
                                        {
                                            WaitClick(ele, _CT);
                                            Page_Loader();
                                            CheckLogout();
                                            ReturnPDFDownload(codeno, RT, FY_yrs, JD["PN"].ToString());

                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reached after every row has been tried, whatever each row's outcome.
                    Logout("Download Complete.", Alertflag.Alert_Dispose_Cache);
                }
                else
                    Logout("No record For Download PDF", Alertflag.Alert_Dispose_CacheError);

            }
            else
                cachePost("done", "");
            _D.Dispose();

        }
        /// <summary>
        /// Sets _E to the download button for the return already open, chosen by formmo, then sends
        /// it to WaitDownload with an RP link for the period. For 3B it first dismisses the
        /// GSTR3bInfoModal OK button and focuses the footer. For "1" it opens VIEW SUMMARY and then
        /// looks for a button containing "(PDF)". Any formmo not listed falls back to a Preview
        /// button after focusing the footer.
        /// </summary>
        protected void ReturnPDFDownload(string codeno, string formmo, string assYear, string period)
        {
            if (formmo == "7")
                _E = FindDriverElement(_D, By.XPath("//button[span[contains(text(), 'Download Filed GSTR-7')]]"), _FT);
            else if (formmo == "3B")
            {
                ElementClick(_D, By.XPath("//div[@id='GSTR3bInfoModal']//button[contains(text(), 'OK')]"), 3, 2);
                E_Act(EA.Focus, By.TagName("footer"), 3);
                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'Download Filed GSTR-3B')]"), _FT);
            }
            else if (formmo == "9")
                _E = FindDriverElement(_D, By.XPath("//button[span='Download GSTR-9 details (PDF)']"), _FT);
            else if (formmo == "9C")
                _E = FindDriverElement(_D, By.XPath("//button[span='Download filed GSTR-9C(PDF)']"), _FT);
            else if (formmo == "9A")
                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'Download filed GSTR-9A (PDF)')]"), _FT);
            else if (formmo == "CMP08")
                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'Download Filed GST CMP-08')]"), _FT);
            else if (formmo == "4X")
                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-4 SUMMARY (PDF)')]"), _FT);
            else if (formmo == "1")
            {
                loader("Please Wait....");
                // Fixed two-second pauses surround the VIEW SUMMARY click, and the loader stays
                // visible for that whole wait.
                Thread.Sleep(2000);
                ElementClick(_D, By.XPath("//button[contains(., 'VIEW SUMMARY')]"), 3, 2);
                Thread.Sleep(2000);
                _E = FindDriverElement(_D, By.XPath("//button[contains(., '(PDF)')]"), _FT);
                loaderhide();
            }
            else
            {
                E_Act(EA.Focus, By.TagName("footer"), 3);
                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'Preview')]"), _FT);
            }
            string link = hostPath + "BrineVik/Gstcertificate.aspx?ActionType=RP&assYear=" + assYear + "&codeno=" + codeno;
            link = link + "&period=" + period + "&formmo=" + formmo;
            WaitDownload(_E, ".pdf", SendToServer, link, new List<item>());

        }
        /// <summary>
        /// For each fileinfo.json row, logs in with the row's codeno and nvc assYear, opens Returns
        /// Dashboard for April of that year and reads the quarterInfoMsg element. Text containing
        /// "GSTR1 Quarterly Filing" stores "Quarterly" in filingMode; otherwise it stays "Monthly".
        /// A failed login stores "Invalid Login Detail" instead. Every row, updated, is written
        /// into the JSON array sent through cachePost.
        /// </summary>
        protected void BulkReturnMode()
        {
            if (File.Exists(tempPath + "fileinfo.json"))
            {
                string FileInfo = File.ReadAllText(tempPath + "fileinfo.json");
                string _jsonStr = "[";
                List<JSONObject> ITYearDtls = JSONObject.parseJSONObjectArray(FileInfo);
                int index = 0;
                for(; index < ITYearDtls.Count; index++) {
                    JSONObject jd = ITYearDtls[index];
                    if (Login(jd["codeno"].ToString(), nvc["assYear"].ToString()))
                    {
                        string filingMode = "Monthly";
                        Menu("", "", "Returns Dashboard");
                        ElementClick(_D, By.XPath("//select[@name='fin']/option[contains(text(),'" + nvc["assYear"].ToString() + "')]"), _FT, _CT, "");
                        ElementClick(_D, By.XPath("//select[@name='mon']/option[contains(text(),'April')]"), 3, 1);
                        ElementClick(_D, By.XPath("//button[contains(text(), 'Search')]"), 3, 1);

                        loader("Please Wait");
                        _E = FindDriverElement(_D, By.XPath("//div[@data-ng-bind='quarterInfoMsg']"),10);
                        loaderhide();

                        if (_E != null)
                        {
                            if (_E.Text.Contains("GSTR1 Quarterly Filing"))
                                filingMode = "Quarterly";
                        }
                        jd.setValueForKey("filingMode", filingMode);
                        // Logout runs after each successful row, before the next row's Login with
                        // its own codeno.
                        Logout(null, Alertflag.Alert);
                    }
                    else
                    {
                        jd.setValueForKey("filingMode", "Invalid Login Detail");
                    }
                    // Rows are joined with a trailing comma, which is trimmed below.
                    // With zero rows, the result is an empty array.
                    _jsonStr = _jsonStr + jd.stringify() + ",";
                }
                _jsonStr = _jsonStr.TrimEnd(',') + "]";
               
                cachePost("done", _jsonStr);
                _D.Dispose();

            }
            else
            {
                // This branch does not call _D.Dispose itself and leaves the rest to alert with
                // Alert_Dispose_CacheError.
                alert("No record For Filing Mode", Alertflag.Alert_Dispose_CacheError);
            }
        }
        /// <summary>
        /// Logs in, opens the non-core amendment page and its Bank Accounts tab, and writes the
        /// number of fileinfo.json rows into the acctr field. It then adds each bank row that the
        /// page does not already list and finishes with Continue and Save &amp; Continue. A missing
        /// tab or acctr field ends with an error Logout, and a failed login only disposes _D.
        /// </summary>
        protected void UpdateBank()
        {
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                Menu("","", "Amendment of Registration Non - Core Fields");
                _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Bank Accounts')]"), _FT);
                if (_E != null)
                {
                    WaitClick(_E, _CT);
                    _E = FindDriverElement(_D, By.Id("acctr"), _FT);
                    if (_E != null)
                    {
                        // The count is set by script on the element and then given an empty
                        // SendKeys, which adds no characters.
                        string FileInfo = File.ReadAllText(tempPath + "fileinfo.json");
                        List<JSONObject> ITYearDtls = JSONObject.parseJSONObjectArray(FileInfo);


                        ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].value ='"+ ITYearDtls.Count.ToString() + "'", _E);
                        _E.SendKeys("");

                        foreach (JSONObject jd in ITYearDtls)
                        {
                            // A row counts as already present only when one table row contains
                            // both bankno and bankad. Such rows are left as they are.
                            _E = FindDriverElement(_D, By.XPath("//tr[td[contains(.,'" + jd["bankno"].ToString() + "')]]/td[contains(.,'" + jd["bankad"].ToString() + "')]"),3);
                            if (_E != null)
                            {
                            }
                            else
                            {
                                ElementClick(_D, By.XPath("//button[contains(.,'Add New')]"), _FT, _CT);

                                ElementFill(_D, By.Id("acno"), _FT, jd["bankno"].ToString());

                                // The account-type option is chosen by the first character of
                                // banktype, so Substring(0, 1) throws on an empty banktype.
                                ElementClick(_D, By.XPath("//select[@name='bk_acc_type']/option[@value='"+ jd["banktype"].ToString().Substring(0,1) + "']"), _FT, _CT);
                                ElementFill(_D, By.Id("ifsc"), _FT, jd["IFSCCode"].ToString());

                                ElementClick(_D, By.XPath("//button[contains(.,'Get Address')]"), _FT, _CT);
                                // Proof is attached only when supportDocs is neither empty nor
                                // "0". "1" maps to BANS, "2" to PASB, and any other value, such as
                                // "3", to CCHQ.
                                if (jd["supportDocs"].ToString() != "" && jd["supportDocs"].ToString() != "0")
                                {
                                    string _a = jd["supportDocs"].ToString();

                                    _a = (_a == "1") ? "BANS" : (_a == "2") ? "PASB" : "CCHQ";
                                    ElementClick(_D, By.XPath("//select[@name='bk_upload']/option[@value='" + _a + "']"), _FT, _CT);

                                    WebClient wc = new WebClient();
                                    // The document is fetched from the uploadedFiles folder under
                                    // hostPath by its BankDocPath name. The upload field is then
                                    // filled with tempPath plus that same name.
                                    wc.DownloadFile(hostPath + "MelveVo/uploadedFiles/" + jd["BankDocPath"].ToString(), jd["BankDocPath"].ToString());

                                    string FilePath = tempPath + jd["BankDocPath"].ToString();
                                    ElementFill(_D, By.Id("bk_upload"), _FT, FilePath);
                                }
                                ElementClick(_D, By.XPath("//button[contains(.,'Save & Continue')]"), _FT, _CT);
                            }
                        }
                        // These two clicks run once after all rows, whether or not any account was
                        // added.
                        ElementClick(_D, By.XPath("//button[contains(.,'Continue')]"), _FT, _CT);
                        ElementClick(_D, By.XPath("//button[contains(.,'Save & Continue')]"), _FT, _CT);
                        Logout("Process Complete.", Alertflag.Alert);
                    }
                    else
                    {
                        Logout("Bank account details not found.", Alertflag.Alert_Dispose_CacheError);
                    }
                }
                else
                {
                    Logout("Bank Accounts not found.", Alertflag.Alert_Dispose_CacheError);
                }
            }
            else
                _D.Dispose();
        }
        /// <summary>
        /// Logs in and, for each fileinfo.json row, goes from the services menu to Payments and
        /// then Challan History. It searches the row's challanno as CPIN, opens the result and the
        /// NEFT view, and sends the Download button's PDF with a CD link carrying the cpin. A row
        /// with no Download button is skipped, and the success Logout runs regardless.
        /// </summary>
        protected void DownloadGSTChallan()
        {
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {

                string FileInfo = File.ReadAllText(tempPath + "fileinfo.json");

                List<JSONObject> ITYearDtls = JSONObject.parseJSONObjectArray(FileInfo);
                string link = "";
                foreach (JSONObject jd in ITYearDtls)
                {
                    ElementClick(_D, By.XPath("//*[@id=\"main\"]/ul/li[@data-ng-class=\"{'active': servers.NAV_COMPONENT == 'services', 'disabled' :udata.disableMenu && !enableServices}\"]/a"),15,15);
                    ElementClick(_D, By.XPath("//a[@data-ng-href='//services.gst.gov.in/services/auth/quicklinks/payments' and text()='Payments']"), _FT,_CT);
                    // The message is passed to FindDriverElement for the case where Challan
                    // History is missing. The element is then clicked by script rather than by a
                    // normal click.
                    _E = FindDriverElement(_D, By.XPath("//div[@data-ng-controller='sitemapctrl']/div/div//a[@href='//payment.gst.gov.in/payment/auth/challanhistory' and text()='Challan History']"),15,"Challan History not found. you are not applicable for this.");
                    ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
                    Page_Loader();
                    ElementFill(_D, By.Id("cpin"),15, jd["challanno"].ToString());
                    ElementClick(_D, By.XPath("//button[contains(text(), 'Search')]"),15,15);
                    ElementClick(_D, By.XPath("//a[span[contains(.,'"+ jd["challanno"].ToString() + "')]]"), 15, 15);
                    ElementClick(_D, By.XPath("//button[@type='button' and @data-ng-click='viewGenNEFT()']"), 10, 10);
                    _E=FindDriverElement(_D, By.XPath("//button[contains(text(), 'Download')]"),15);
                    if(_E!=null)
                    {
                        link = hostPath+ "ChallanRegister/Frm16B_OnlineAjax.aspx?QryTyp=CD&assYear="+nvc["assYear"].ToString();
                        link = link+ "&codeno="+ nvc["codeno"].ToString() + "&cpin=" + jd["challanno"].ToString();
                        log(link);
                        WaitDownload(_E, ".pdf", SendToServer, link, new List<item>());
                    }
                    
                }
                Logout("PDF downloaded Successfully",Alertflag.Alert_Dispose_Cache);
            }
            else
                _D.Dispose();
        }
        /// <summary>
        /// Scans the server's list of saved notices, parsing each entry's string as JSON, and
        /// returns "Y" at the first Order_Id equal to orderid. An empty list returns "N".
        /// </summary>
        private string isNoticeDownloaded(List<object> jo,string orderid)
        {
            string isav ="N";
            for (int el = 0; el < jo.Count; el++)
            {
                JSONObject jde = JSONObject.parseJSON(jo[el].ToString());
                if (jde["Order_Id"].ToString() == orderid)
                {
                    isav = "Y";
                    break;
                }
            }
            return isav;
        }

        /// <summary>
        /// Returns "N" as soon as any entry has an empty Attach1 through Attach5, and "Y"
        /// otherwise, including for an empty list.
        /// </summary>
        private string  isAdditionalNoticeDownloaded(List<object> jo)
        {
            string isav = "Y";
            for (int el = 0; el < jo.Count; el++)
            {
                JSONObject jde = JSONObject.parseJSON(jo[el].ToString());
                if (jde["Attach1"].ToString() == "" || jde["Attach2"].ToString()=="" || jde["Attach3"].ToString() == "" || jde["Attach4"].ToString() == "" || jde["Attach5"].ToString() == "")
                {
                    isav = "N";
                    break;
                }
            }
            return isav;
        }

        /// <summary>
        /// Returns "N" when the parsed date falls outside dtnote_frm to dtnote_to, and both ends
        /// count as inside. If dtchk cannot be parsed, TryParse leaves DateTime.MinValue, which
        /// falls below any later dtnote_frm and so gives "N".
        /// </summary>
        protected string isNoteindtRange(string dtchk)
        {
            string val = "Y";
            DateTime dtt;
            dtt = new DateTime();
            DateTime.TryParse(dtchk, out dtt);
            if (dtt < dtnote_frm)
                val = "N";

            if (dtt > dtnote_to)
                val = "N";
            return val;
        }
        /// <summary>
        /// Logs in, then may download Notices and Orders pages not yet saved on the server, and
        /// then goes through Additional Notices. In setAddit mode it opens the row matching nvc
        /// refId for ReplyNotice. Otherwise it reports the run's status to the server. isbulk
        /// suppresses the "not found" alerts and picks the final Logout message.
        /// </summary>
        protected void DownloadNotice(bool isbulk)
        {
            if (!string.IsNullOrEmpty(nvc["dtfrom"]))
                frmdt_note = nvc["dtfrom"].ToString();
            if (!string.IsNullOrEmpty(nvc["dtto"]))
                todt_note = nvc["dtto"].ToString();

            // The filter turns on only when both the from and to strings are non-empty. Those
            // strings are fields and keep earlier values when nvc gives none, and ischknotedt is
            // never set back to false here.
            if (frmdt_note != "" && todt_note != "")
            {
                DateTime.TryParse(frmdt_note, out dtnote_frm);
                DateTime.TryParse(todt_note, out dtnote_to);
                ischknotedt = true;
            }
           
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                
                // The two ifs nest without braces, so the first block runs only when
                // Program.Action is not "DNR" and AC is not "setAddit".
                if (Program.Action != "DNR")
                if (nvc["AC"].ToString() != "setAddit")
                {
                    string apiUrl = hostPath + "BrineVik/GstAjax.ashx?pg=Notices&assYear=2017&ActionType=load&pageName=Notice&codeno=" + nvc["codeno"].ToString();

                    // The "data" list from this response is what isNoticeDownloaded searches for
                    // each row's Order_Id.
                    string response = HttpGet(apiUrl);
                    List<object> downlod_pdfnotice = null;
                    downlod_pdfnotice = JSONObject.parseJSON(response).listForKey("data");

                    Menu("","", "View Notices and Orders");

                    __url = _D.Url;
                    string _dfirstwinhnd = _D.WindowHandles[0].ToString();
                    loader("Please Wait...");
                    // Page 1 is the page already shown. Each later page is clicked only if a
                    // page-number span with its text exists, so the loop ends at the first missing
                    // number and never goes past 50.
                    for (int p = 1; p <= 50; p++)
                    {
                        if (p > 1)
                        {
                            ReadOnlyCollection<IWebElement> NextPage = FindDriverElements(_D, By.XPath("//span[@ng-bind='page.number' and text()='" + p.ToString() + "']"), 15);
                            if (NextPage == null)
                                break;
                            ElementClick(_D, By.XPath("//span[@ng-bind='page.number' and text()='" + p.ToString() + "']"), 1, 1);
                        }
                        ReadOnlyCollection<IWebElement> DataTR = FindDriverElements(_D, By.XPath("//table[@data-ng-table='searchPagination']/tbody/tr"), 15);
                        loaderhide();

                        if (DataTR != null)
                        {

                            int sr = 1;
                            foreach (IWebElement TR in DataTR)
                            {
                                ReadOnlyCollection<IWebElement> td = TR.FindElements(By.TagName("td"));
                                JSONObject bnklist = null;
                                if (isNoticeDownloaded(downlod_pdfnotice, ElementListText(td, 0)) == "N")
                                {
                                    if (bnklist == null)
                                    {
                                        bool isok = true;
                                        // The date filter reads column 4. An empty or "NA" date
                                        // skips the check, so that row is still downloaded.
                                        if (ischknotedt)
                                        {
                                            if (ElementListText(td, 4) != "" && ElementListText(td, 4) != "NA")
                                            {
                                                if (isNoteindtRange(ElementListText(td, 4)) == "N")
                                                    isok = false;
                                            }

                                        }
                                        if (isok)
                                        {
                                            // Columns 0 to 6 go to the server as text fields along
                                            // with the PDF from the link in column 7.
                                            List<item> files = new List<item>();
                                            files.Add(new item("Order_Id", ElementListText(td, 0), "txt"));
                                            files.Add(new item("IssuedBy", ElementListText(td, 1), "txt"));
                                            files.Add(new item("Type", ElementListText(td, 2), "txt"));
                                            files.Add(new item("Description", ElementListText(td, 3), "txt"));
                                            files.Add(new item("IssuanceDate", ElementListText(td, 4), "txt"));
                                            files.Add(new item("DueDate", ElementListText(td, 5), "txt"));
                                            files.Add(new item("DemandAmount", ElementListText(td, 6), "txt"));
                                            _E = td[7].FindElement(By.TagName("a"));
                                            string _link = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=DriverSave&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                            
                                            WaitDownload(_E, ".pdf", SendToServer, _link, files, 50);
                                            switchWindow(1);
                                            // sr is the row's 1-based position on the page and
                                            // finds a second link in that row's download cell.
                                            // When that link exists, its PDF is saved under the
                                            // order id plus "_1" and posted to the
                                            // DriverSave_ExtraNotice1 URL.
                                            _E = FindDriverElement(_D, By.XPath("//tr[" + sr + "]/td[@data-title='trans.LBL_DOWNLOAD']/div[2]//a"),10);
                                            if (_E != null)
                                            {
                                                _link = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=DriverSave_ExtraNotice1&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                               
                                                string _fnpdfpath = "";
                                                string _fnext = "";
                                                _fnext = ElementListText(td, 0);
                                                try
                                                {
                                                    // A failed second download is caught and ignored, so
                                                    // _fnpdfpath stays empty and the form post still
                                                    // runs.
                                                    _fnpdfpath = WaitDownload(_E, ".pdf", _fnext + "_1");
                                                }
                                                catch
                                                {

                                                }
                                                switchWindow(1);
                                                for (int i = 0; i < files.Count; i++)
                                                {
                                                    if (files[i].typ == "file")
                                                    {
                                                        files[i].val = _fnpdfpath;
                                                    }
                                                }
                                                CookieContainer cookieJar = new CookieContainer();
                                                string val = HttpFormPost(_link, null, cookieJar, files);
                                            }
                                            // On pages after the first, the page number is clicked
                                            // again after each downloaded row so that page p is
                                            // shown for the next row.
                                            if (p> 1)
                                            {
                                                ElementClick(_D, By.XPath("//span[@ng-bind='page.number' and text()='" + p.ToString() + "']"), 1, 1);
                                            }
                                        }
                                    }
                                }
                                // sr advances for every row, skipped or not, so it always matches
                                // the row's position in the table.
                                sr++;
                            }
                        }
                        else
                        {
                            if (!isbulk)
                                alert( " No Notices/Orders Found",Alertflag.Alert);
                        }
                    }

                }
                // This section runs after every successful login, including in DNR and setAddit
                // modes.
                Menu("","", "View Additional Notices/Orders");
                __url = _D.Url;
                loader("Please Wait...");
                _E = FindDriverElement(_D, By.XPath("//table[@data-ng-table='caseData']/tbody/tr"), 15);
                loaderhide();
                if (_E != null)
                {
                    int tbt = 1;
                    loader("Please Wait...");
                    // The page size is set to 100. The pager's li count minus two becomes the page
                    // count, so 5 items give 3. With no pager, tbt stays 1.
                    ElementClick(_D, By.XPath("//span[@ng-bind='count' and text()='100']//parent::button"),10,10);
                    Thread.Sleep(1000);
                    ReadOnlyCollection<IWebElement> Tottab = FindDriverElements(_D, By.XPath("//div[@class='ng-table-pager']/ul/li"),1);
                    if (Tottab != null)
                    {
                        tbt = Tottab.Count-2;
                        
                    }

                    for (int tt = 1; tt <= tbt; tt++)
                    {
                        if (tt > 1)
                        {
                            // Page tt sits at li index tt + 1, so page 2 is li[3]. If that link is
                            // missing, the page loop stops.
                            _E = FindDriverElement(_D, By.XPath("//div[@class='ng-table-pager']/ul/li[" + (tt + 1).ToString() + "]/a"),10);
                            if (_E != null)
                            {
                                ElementClick(_D, By.XPath("//div[@class='ng-table-pager']/ul/li[" + (tt + 1).ToString() + "]/a"),1,1);
                                Thread.Sleep(3000);
                            }
                            else
                                break;
                        }
                        ReadOnlyCollection<IWebElement> DataTR = FindDriverElements(_D, By.XPath("//table[@data-ng-table='caseData']/tbody/tr"), 15);

                        int trcnt = DataTR.Count;

                        for (int p = 1; p <= trcnt; p++)
                        {
                            // After each download, the else branch below reopens the menu and
                            // resets the page size, which leaves the list on page 1. So on later
                            // pages the pager link is clicked again before each row is read by
                            // position.
                            if (tt > 1)
                            {
                                ElementClick(_D, By.XPath("//div[@class='ng-table-pager']/ul/li[" + (tt + 1).ToString() + "]/a"), 10, 10);
                                Thread.Sleep(3000);
                            }
                            _E = FindDriverElement(_D, By.XPath("//table[@data-ng-table='caseData']/tbody/tr[" + p.ToString() + "]"),10);
                            if (_E != null)
                            {

                                ReadOnlyCollection<IWebElement> td = _E.FindElements(By.TagName("td"));
                                if (td != null)
                                {
                                    Dictionary<string, string> pbnklist = new Dictionary<string, string>();

                                    string rfid = ElementListText(td, 2);
                                    pbnklist["caseTypeName"] = ElementListText(td, 0);
                                    pbnklist["taskDesc"] = ElementListText(td, 1);
                                    pbnklist["refId"] = ElementListText(td, 2);
                                    pbnklist["assignmentDt"] = ElementListText(td, 3);

                                    _E = td[4].FindElement(By.TagName("a"));
                                    // In setAddit mode only the row whose refId column equals nvc
                                    // refId is opened for ReplyNotice. The break ends the row loop
                                    // for this page, but the page loop goes on.
                                    if (nvc["AC"].ToString() == "setAddit")
                                    {
                                        if (nvc["refId"].ToString() == rfid)
                                        {
                                            WaitClick(_E, 5);
                                            ReplyNotice();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        WaitClick(_E, 5);
                                        // The Dictionary argument makes this call go to the
                                        // overload that takes the row's fields, not to this bool
                                        // method.
                                        DownloadNotice(pbnklist);
                                        Menu("","", "View Additional Notices/Orders");
                                        loader("Please Wait...");
                                        ElementClick(_D, By.XPath("//span[@ng-bind='count' and text()='100']//parent::button"),15,15);
                                        Thread.Sleep(1000);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (!isbulk)
                        alert(" No Additional Notices/Orders Found",Alertflag.Alert);
                }

                // setAddit leaves the session open with Alert_noDispose_Cache so the user can
                // file. Every other mode sends a Success status stamped with the current time
                // before Logout.
                if (nvc["AC"].ToString() == "setAddit")
                    alert("Check Detail and Click on FILE button", Alertflag.Alert_noDispose_Cache);
                else
                {
                    string apiUrlStatSave = hostPath + "BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststusnotice&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
                    apiUrlStatSave = apiUrlStatSave + "&status=Success&msg=Success&dt=" + DateTime.Now.ToString();
                    string _return = HttpGet(apiUrlStatSave);
                    if (isbulk)
                        Logout(null, Alertflag.Alert);
                    else
                        Logout("Notice downloaded Successfuly.", Alertflag.Alert_Dispose_Cache);
                }

            }
            else
            {
                // A failed login still sends an error status with "Invalid Login". _D is disposed
                // only when isbulk is false.
                string apiUrlStatSave = hostPath + "BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststusnotice&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
                apiUrlStatSave = apiUrlStatSave + "&status=error&msg=Invalid Login&dt=" + DateTime.Now.ToString();
                string _return = HttpGet(apiUrlStatSave);
                if (!isbulk)                
                        _D.Dispose();
            }
           
        }
       
    }

}
