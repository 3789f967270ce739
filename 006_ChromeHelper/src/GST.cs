/*
 * Drives a Selenium browser through the GST portal, choosing one task from Program.Action and
 * reading its inputs from nvc. The driver is stored in Comman._D and the current element in the
 * shared _E, so each lookup overwrites the element found by the one before it. gstforms logs in,
 * reads filing details either from My Applications or from Track Return Status, and posts them to
 * hostPath through a query string. EnrolGST loads an XML dataset from hostPath into the table
 * fields, clears entries left by an earlier run, then fills each registration section in a fixed
 * order. BussinessDetails reads its values from the first row of TblGst, the same row held in
 * DrGST.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.IE;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Threading;

using  System.Data;
using System.Web;
using System.IO.Compression;

namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        /// <summary>
        /// These hold the tables loaded by EnrolGST. Those assigned under a Tables.Contains check
        /// keep whatever value they held before when the XML has no table of that name, so code
        /// reading them must allow for null.
        /// </summary>
        DataTable TblPm;
        DataTable TblAdd;
        DataTable TblPR;
        DataTable TbladdressDetail;
        DataTable TbladdressDetailAdd;
        DataTable TblGst;
        DataTable TblOnlineInfo;
        DataTable TblPmBank;
        DataTable TblPropData;
        DataTable TblAdditionalSignatory;
        DataTable TblGoods;
        DataTable TblServices;
        /// <summary>
        /// EnrolGST sets this to TblGst.Rows[0], so DrGST[...] and TblGst.Rows[0][...] in
        /// BussinessDetails read the same row.
        /// </summary>
        DataRow DrGST;
        /// <summary>
        /// Returns the fixed home address of the GST portal.
        /// </summary>
        public string start()
        {
            return "https://www.gst.gov.in/";
        }

        /// <summary>
        /// Codes DN and DNR share one handler. EL and any unknown code both go to Login with the
        /// same codeno and assYear values.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            // The driver is stored here before any action runs, because the helpers below act on
            // the shared _D.
            Comman._D = _driver;
            Comman.log("[GST ACT] : " + Program.Action);
            switch (Program.Action)
            {
                case "PI": PermanentInfo(false); break;
                case "PIA": PermanentInfoAmend(false); break;
                case "DC": DownloadCertificates(); break;
                case "RD": ReturnDashboard(); break;
                case "BRP": BulkReturnPDF(); break;
                case "BRM": BulkReturnMode(); break;
                case "UB": UpdateBank(); break;
                case "CD": DownloadGSTChallan(); break;
                case "DN":
                case "DNR": DownloadNotice(false); break;
                case "BULK": BulkProcess(); break;
                case "EA": EnableApi(); break;
                case "SB": SoftwareBase(); break;
                case "EL": Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()); break;
                case "ENRL": EnrolGST(); break; 
                case "GSTFORMS": gstforms(); break;
                default: Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()); break;
            }

        }
        /// <summary>
        /// Takes a day/month/year string. For "05/03/2021" it picks year 2021, the month li whose
        /// class is "3" (Convert.ToInt16 drops the leading zero), and the day cell with data-date
        /// "5". A string with no '/' splits into one part and nothing is clicked.
        /// </summary>
        private void filldate(string dte)
        {
            string[] dteSp = dte.Split('/');
            if (dteSp.Length > 1)
            {

                // The year is picked in two steps: a click on the year header opens the year list,
                // then a click on the matching year text.
                ElementClick(_D, By.XPath("//*[@class='dtp']//div[@class='left dtp-actual-year p80 text-left']"), _FT, _CT);
                ElementClick(_D, By.XPath("//*[@class='dtp']//div[@class='select-year']//div[text()='" + dteSp[2].ToString() + "']"), 10, 10);
                // Months are chosen by class name, which is the month number with no leading zero.
                ElementClick(_D, By.XPath("//*[@class='dtp']//span[@class='dtp-month']"), 10, 10);
                ElementClick(_D, By.XPath("//*[@class='dtp']//ul[@class='dp-months']/li[@class='" + Convert.ToInt16(dteSp[1].ToString()) + "']"), 10, 10);
                // When the date is today, the day cell holds a span rather than an anchor, so the
                // XPath has to change or the click would find nothing.
                if (DateTime.Now.Year == Convert.ToInt16(dteSp[2].ToString()) && DateTime.Now.Month == Convert.ToInt16(dteSp[1].ToString()) && DateTime.Now.Day == Convert.ToInt16(dteSp[0].ToString()))
                    ElementClick(_D, By.XPath("//*[@class='dtp']//table[@class='table dtp-picker-days']/tbody/tr/td[@data-date='" + Convert.ToInt16(dteSp[0].ToString()) + "']/span"), 10, 10);
                else ElementClick(_D, By.XPath("//*[@class='dtp']//table[@class='table dtp-picker-days']/tbody/tr/td[@data-date='" + Convert.ToInt16(dteSp[0].ToString()) + "']/a"), 10, 10);
            }
        }
        /// <summary>
        /// Takes one of two paths based on DLType. Both send the filing number and date to the same
        /// AjaxPage request (RequestID 18). The final "done" alert shows on every path, including a
        /// failed login or no match.
        /// </summary>
        protected void gstforms()
        {
            string arn = "";
            string dateOfFiling = "";
            string invRefNo = "";
            string status = "";
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                // DLType "3" searches My Applications by form type and a date range. In this path
                // DLYear and DLMonth carry full dd/mm/yyyy dates for the from and to pickers.
                if (nvc["DLType"].ToString() == "3")
                {
                    Menu("Services", "User Services", "My Applications");
                    ElementClick(_D, By.XPath("//*[@id='up_type']"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='up_type']/option[@value='" + nvc["DLFormName"].ToString() + "']"), _FT, _CT);
                    ElementClick(_D, By.XPath("//input[@type='text' and @name='fromdate']/parent::div/span/span"), _FT, _CT);
                    // The from date comes from DLYear and the to date from DLMonth, each typed in
                    // through filldate after its calendar icon is clicked.
                    filldate(nvc["DLYear"].ToString());
                    ElementClick(_D, By.XPath("//input[@type='text' and @name='todate']/parent::div/span/span"), _FT, _CT);
                    filldate(nvc["DLMonth"].ToString());

                    ElementClick(_D, By.XPath("//button[@title='Search']"), _FT, _CT);
                    // Each lookup matches the first result row only. A null element leaves the
                    // value empty, and '%' characters are stripped from each text.
                    _E = FindDriverElement(_D, By.XPath("//table[@ng-table='tableParams']/tbody/tr/td[@data-title-text='Date of Filing']/span"), 2);
                    if (_E != null)
                        dateOfFiling = _E.Text.Trim().Replace("%", "");
                    _E = FindDriverElement(_D, By.XPath("//table[@ng-table='tableParams']/tbody/tr/td[@data-title-text='ARN/RFN']/a"), 2);
                    if (_E != null)
                        arn = _E.Text.Trim().Replace("%", "");
                    _E = FindDriverElement(_D, By.XPath("//table[@ng-table='tableParams']/tbody/tr/td[@data-title-text='Status']/span"), 2);
                    if (_E != null)
                        status = _E.Text.Trim().Replace("%", "");


                    // The post is sent only when a filing date was read. Status is read but is not
                    // sent.
                    if (dateOfFiling != "")
                    {
                        // On this path the ARN/RFN cell is sent as FilingTranNo.
                        string url = hostPath + "BrineVik/OnlineForms/AjaxPage.aspx?RequestID=18&codeno=" + nvc["codeno"].ToString() + "&FY=" + nvc["assYear"].ToString() + "&PTyp=" + nvc["PTyp"].ToString() + "&PId=" + nvc["PId"].ToString() + "&FId=" + nvc["FId"].ToString() + "&SNo=" + nvc["SNo"].ToString() + "&FilingTranNo=" + arn + "&FilingDate=" + dateOfFiling + "&CKey=" + nvc["CKey"].ToString() + "&AspxAutoDetectCookieSupport=1";
                        HttpPost(url, "");
                        alert("Process Complete Successfuly.", Alertflag.Alert_Dispose_Cache);
                    }
                }
                else
                {
                    // Other DLType values search Track Return Status, filter on the Filed–Valid
                    // status, and scan the results page by page.
                    Menu("Services", "Returns", "Track Return Status");
                    ElementClick(_D, By.XPath("//*[@id='lotstatus']"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@title='Status']"), _FT, _CT);
                    // The option value holds an en dash, so it must match the portal's option text
                    // exactly.
                    ElementClick(_D, By.XPath("//select[@title='Status']/option[@value='Filed–Valid']"), _FT, _CT);
                    ElementClick(_D, By.XPath("//*[@id='lotsearch3']"), _FT, _CT);
                    // Get Return Of Rows

                    bool isLooptrue = true;
                    // Page 1 is already shown after the search, so the first pagination link to
                    // click is page 2.
                    int pageNo = 2;
                    string formName = "";
                    string fy = "";
                    string Mnth = "";
                    formName = nvc["DLFormName"].ToString();
                    // Rows are addressed by position within this table: [1] through [5] on each
                    // page.
                    string tableTrXpath = "//table[@data-ng-table='NAME']/tbody/tr";
                    while (isLooptrue)
                    {
                        // Five rows are checked per page. When a row or cell is missing, fy and
                        // Mnth keep the values read from the previous row.
                        for (int rw = 1; rw <= 5; rw++)
                        {
                            string tdXpath = "";
                            // Ret Period 
                            tdXpath = "";
                            // Column 3 holds the return year, column 4 the month and column 2 the
                            // form name.
                            tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[3]";
                            _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                            if (_E != null) fy = _E.Text.Trim();
                            tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[4]";
                            _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                            if (_E != null) Mnth = _E.Text.Trim();
                            tdXpath = "";
                            tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[2]";
                            _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                            // A row counts as the wanted form when its name contains DLFormName,
                            // ignoring case.
                            if (_E != null && _E.Text.Trim().Replace("%", "").ToLower().Contains(formName.ToLower()))
                            {
                                bool _yesData = true;
                                // An empty DLYear or DLMonth skips that filter, so with both empty
                                // the first row for the form is taken.
                                if (nvc["DLYear"].ToString() != "")
                                {
                                    if (fy.Contains(nvc["DLYear"].ToString()))
                                        _yesData = true;
                                    else
                                        _yesData = false;
                                }
                                if (nvc["DLMonth"].ToString() != "")
                                {
                                    if (Mnth.Contains(nvc["DLMonth"].ToString()))
                                        _yesData = true;
                                    else
                                        _yesData = false;
                                }
                                // The values are cleared so that nothing read from an earlier
                                // matching row is carried into this one.
                                invRefNo = arn = dateOfFiling = status = "";
                                if (_yesData)
                                {
                                    tdXpath = "";
                                    // Column 1 is the value sent as FilingTranNo on this path.
                                    // Column 7, read into arn, is not part of the URL.
                                    tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[1]";
                                    _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                                    if (_E != null) invRefNo = _E.Text.Trim().Replace("%", "");
                                    tdXpath = "";
                                    tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[5]";
                                    _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                                    if (_E != null) dateOfFiling = _E.Text.Trim().Replace("%", "");
                                    tdXpath = "";
                                    tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[6]";
                                    _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                                    if (_E != null) status = _E.Text.Trim().Replace("%", "");
                                    tdXpath = "";
                                    tdXpath = tableTrXpath + "[" + rw.ToString() + "]//td[7]";
                                    _E = FindDriverElement(_D, By.XPath(tdXpath), 2);
                                    if (_E != null) arn = _E.Text.Trim().Replace("%", "");
                                    string postData = "";
                                    string url = hostPath + "BrineVik/OnlineForms/AjaxPage.aspx?RequestID=18&codeno=" + nvc["codeno"].ToString() + "&FY=" + nvc["assYear"].ToString() + "&PTyp=" + nvc["PTyp"].ToString() + "&PId=" + nvc["PId"].ToString() + "&FId=" + nvc["FId"].ToString() + "&SNo=" + nvc["SNo"].ToString() + "&FilingTranNo=" + invRefNo + "&FilingDate=" + dateOfFiling + "&CKey=" + nvc["CKey"].ToString() + "&AspxAutoDetectCookieSupport=1";
                                    HttpPost(url, postData);
                                    alert("Process Complete Successfuly.", Alertflag.Alert_Dispose_Cache);
                                    // Only the first qualifying row is posted. The flag and the
                                    // break end both the row loop and the page loop.
                                    isLooptrue = false;
                                    break;
                                }
                            }
                        }
                        if (!isLooptrue) break;
                        // Looks for the pagination link that shows the next page number. If there
                        // is none, the current page was the last and the search ends.
                        _E = FindDriverElement(_D, By.XPath("//a[@class='page-link']/span[@ng-bind='page.number' and text()='" + pageNo.ToString() + "']"), 2);
                        if (_E == null)
                        {
                            isLooptrue = false;
                            break;
                        }
                        // Waits 250 ms on each side of the page click before the next five rows
                        // are read.
                        Thread.Sleep(250);
                        WaitClick(_E, 5);
                        Thread.Sleep(250);
                        pageNo++;
                    }

                }

            }
            alert("done", Alertflag.Alert_Dispose_Cache);
        }

        protected void EnrolGST()
        {

            // Shows the loader while the dataset is fetched and parsed. loaderhide runs once the
            // tables are set.
            loader("");
            // For Document Files With Blank
            ListOfDocuments = TDS.setList(nvc["docfilenames"], "@~@");

            // Fetching DataBase
            string url = hostPath + "BrineVik/GstAjax.aspx?ActionType=GetData&codeno=" + nvc["codeno"].ToString() + "&AssYear=" + nvc["assYear"].ToString() + "&FrmChrm=1&isxml=1&reQSource=driver&Inst=" + new Random().Next(0, 9999).ToString() + "&AspxAutoDetectCookieSupport=1";


            #region makeDS
            // The response is XML, and ReadXml turns each repeated element group into a table of
            // that name.
            string result = HttpGet(url);


            StringReader theReader = new StringReader(result);
            DsTbls = new DataSet();
            DsTbls.ReadXml(theReader);
            TblOnlineInfo = DsTbls.Tables["tblOnlineInfo"];
            TblGst = DsTbls.Tables["TblGst"];
            // This throws if the XML has no TblGst table or it has no rows, before the browser is
            // touched.
            DrGST = TblGst.Rows[0];
            if (DsTbls.Tables.Contains("propdata")) TblPropData = DsTbls.Tables["propdata"];
            if (DsTbls.Tables.Contains("tbladditionalSignatory")) TblAdditionalSignatory = DsTbls.Tables["tbladditionalSignatory"];
            if (DsTbls.Tables.Contains("addressDetail")) TbladdressDetail = DsTbls.Tables["addressDetail"];
            if (DsTbls.Tables.Contains("addressDetailadd")) TbladdressDetailAdd = DsTbls.Tables["addressDetailadd"];
            if (DsTbls.Tables.Contains("pmadd")) TblAdd = DsTbls.Tables["pmadd"];

            if (DsTbls.Tables.Contains("tblgoods")) TblGoods = DsTbls.Tables["tblgoods"];
            if (DsTbls.Tables.Contains("tblservices")) TblServices = DsTbls.Tables["tblservices"];
            if (DsTbls.Tables.Contains("tblpr")) TblPR = DsTbls.Tables["tblpr"];


            // isDebug is turned on only when the debug value is exactly "1".
            if (nvc["debug"] != null && nvc["debug"] == "1") isDebug = true;
            loaderhide();
            #endregion
            #region PreSteps
            // Opens registration by TRN, using the TRN from the first row of tblOnlineInfo.
            E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Register Now')]"), 10);
            E_Act(Comman.EA.Click, By.Id("radiotrn"), 20);
            string trn = TblOnlineInfo.Rows[0]["TRN"].ToString();
            E_Act(Comman.EA.Fill, By.Id("trnno"), trn);
            // Captcha
            E_Act(Comman.EA.Focus, By.Id("captchatrn"), 2);
            // The captcha box gets focus both through the element action and through jQuery, and
            // then Wait4Captcha runs.
            ScriptRunner("$('#captchatrn').focus();", 2);
            Wait4Captcha();

            E_Act(Comman.EA.Click, By.XPath("//tr[td[contains(.,'Application for New Registration')]]/td/button"));
            Wait("", 2);
            // The default is 100, so if the profile percentage is not found, the old entries are
            // cleared anyway. If the text is found but does not parse, TryParse sets 0 and the
            // clearing is skipped. For example, "45%" gives 45 and the form is cleared, while "0%"
            // gives 0 and it is not.
            int PercentComplete = 100;
            _E = FindDriverElement(_D, By.XPath("//div[p[@data-ng-bind=\"trans.LBL_PROFILE\"]]/p[2]"), 2);
            if (_E != null) int.TryParse(_E.Text.Trim().Replace("%", ""),out PercentComplete);
            if (PercentComplete > 0)
            {
                Comman.log("removing Previous");
                removePrevList(0);
                Comman.log("removing Previous done");
            }
            #endregion
            // The sections are filled in this order, with a two-second wait after each.
            // GoodServices runs once for goods ("G") and once for services ("S").
            BussinessDetails();
            Wait("", 2);
            PromoterPatnerDetails();
            Wait("", 2);
            AuthorisedSignatory();
            Wait("", 2);
            AuthorisedRepresantative();
            Wait("", 2);
            PrincipalPlace();
            Wait("", 2);
            AdditionalPlaceBuss();
            Wait("", 2);
            GoodServices("G");
            Wait("", 2);
            GoodServices("S");
            Wait("", 2);

            alert("Process Complete", Comman.Alertflag.Alert);

        }


        /// <summary>
        /// Deletes existing entries in Authorized Signatory, Promoter / Partners and Additional
        /// Places of Business, then returns to Business Details. Any exception restarts the whole
        /// sequence with nTms + 1. When the call that fails has nTms above 3, it rethrows, so a
        /// start at 0 allows five attempts (0 through 4).
        /// </summary>
        protected void removePrevList(int nTms)
        {
            try
            {
                // Authorised Signatory
                Comman.log("clicking on Authorized Signatory");
                // If the link is missing, the exception raised here or by the property reads below
                // goes to the catch and starts a retry.
                _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Authorized Signatory')]")
                    ,2,"Authorized Signatory Not found");
                Comman.log("_E.Displayed="+_E.Displayed.ToString());
                Comman.log("_E.Enabled=" + _E.Enabled.ToString());              
                _E.Click();
                Wait("", 1);
                Comman.log("clicking on Authorized Signatory done");
                // Show List 
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Show List')]"), 5);
                // Find Delete
                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                // Each pass clicks Delete, confirms with Proceed, then looks again. The loop ends
                // only when no Delete button appears within two seconds.
                while (_E != null)
                {
                    _E.Click();
                    E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Proceed')]"),2);
                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                }
                // Promoter / Partners
                E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Promoter / Partners')]"));
                Wait("", 1);
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Show List')]"), 2, 2);
                _E=FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                while (_E!=null)
                {
                    _E.Click();
                    E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                }
                // Additional Places of Business
                E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Additional Places of Business')]"));

                Wait("", 1);
                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                while (_E != null)
                {
                    _E.Click();
                    E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
                }
                // Business Details
                E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Business Details')]"));
                Wait("", 1);
                loaderhide();
            }
            catch (System.Exception ee)
            {
                if (nTms > 3) throw ee;
                else
                {
                    removePrevList(nTms + 1);
                }
            }
        }

        /// <summary>
        /// First deletes any entries on the page that have a Delete button. It then fills trade
        /// name, constitution, district, casual and composition choices, reason, dates, proof and
        /// existing registrations, saves, and checks that the promoter page follows.
        /// </summary>
        protected void BussinessDetails()
        {
            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
            while (_E != null)
            {
                _E.Click();
                E_Act(Comman.EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Delete')]"), 2);
            }
            #region 1. TradeName
            // ConstituBuss is kept in a shared field, because the proof-type choice further down
            // also depends on it.
            ConstituBuss = TblGst.Rows[0]["ConstituBuss"].ToString();
            E_Act(Comman.EA.Fill, By.Id("tnm"), TblGst.Rows[0]["TradeName"].ToString());
            #endregion
            #region 3. ConstituBuss
            ElementClick(_D, By.XPath("//SELECT[@id='bd_ConstBuss']/OPTION[@value='" + ConstituBuss + "']"), _FT, _CT);
            // Only PRO, PAR and PVT skip the "other" text box. Any other code fills it, when
            // shown, with the literal "tdnm".
            if (ConstituBuss != "PRO" && ConstituBuss != "PAR" && ConstituBuss != "PVT")
            {
                _E = FindDriverElement(_D, By.Id("bd_ConstBuss_oth"), 5);
                if (_E != null)
                    E_Act(Comman.EA.Fill, By.Id("bd_ConstBuss_oth"), "tdnm");
            }
            #endregion
            #region 4, 5  State And District
            // Only the district option is selected here, by DistrictCode.
            ElementClick(_D, By.XPath("//SELECT[@id='dst']/OPTION[@value='" + TblGst.Rows[0]["DistrictCode"].ToString() + "']"), 2, 2);
            #endregion
            #region 6. Compo
            // The casual-taxable block is handled only when the #casual element is present. Its
            // wanted state comes from IsRegCTP being "1".
            _E = FindDriverElement(_D, By.Id("casual"), 2);
            if (_E != null)
            {
                bool isCompo = (DrGST["IsRegCTP"].ToString() == "1" ? true : false);
                if (isCompo)
                {
                    // When casual registration is wanted, composition is unticked first through a
                    // script click.
                    _E = FindDriverElement(_D, By.Id("composition"), 2);
                    if (_E.Selected)
                        ScriptRunner("$('#composition').click()", 2);
                }
                // if composition true and check false then click or if false and check true then click
                if ((!_E.Selected && isCompo) || (_E.Selected && !isCompo))
                {
                    ScriptRunner("$('#casual').click()", 2);
                }
                if (isCompo)
                {
                    // For a casual registration, the period and the turnover and liability of each
                    // tax head are typed in. Each row is found by its data-ng-bind value, which
                    // includes a trailing space, and then Generate Challan is clicked.
                    E_Act(Comman.EA.Fill, By.Id("prdt"), 2, 2, DrGST["RegFromDt"].ToString());
                    E_Act(Comman.EA.Fill, By.Id("prdto"), 2, 2, DrGST["RegToDt"].ToString());
                    // IGST
                    string trXpath = "//tr[td[@data-ng-bind=\"trans.HEAD_TAX_IGST \"]]/td";
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[2]/input"), 2, 2, DrGST["IT_Turnover"].ToString());
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[3]/input"), 2, 2, DrGST["IT_NetTaxLia"].ToString());
                    // CGST
                    trXpath = "//tr[td[@data-ng-bind=\"trans.HEAD_TAX_CGST \"]]/td";
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[2]/input"), 2, 2, DrGST["CT_Turnover"].ToString());
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[3]/input"), 2, 2, DrGST["CT_NetTaxLia"].ToString());
                    // SGST
                    trXpath = "//tr[td[@data-ng-bind=\"trans.HEAD_TAX_SGST \"]]/td";
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[2]/input"), 2, 2, DrGST["ST_Turnover"].ToString());
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[3]/input"), 2, 2, DrGST["ST_NetTaxLia"].ToString());
                    // CESS
                    trXpath = "//tr[td[@data-ng-bind=\"trans.HEAD_GST_COM_CESS \"]]/td";
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[2]/input"), 2, 2, DrGST["Cess_Turnover"].ToString());
                    E_Act(Comman.EA.Fill, By.XPath(trXpath + "[3]/input"), 2, 2, DrGST["Cess_NetTaxLia"].ToString());
                    E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Generate Challan')]"), 2);
                }
            }
            #endregion
            #region 6. CATEGORY OF PERSONS REGISTERED
            Comman.log("comp");
            // Composition is set only when its checkbox is present and enabled. A click through
            // script is made only when the current state differs from IsComposition being "1".
            _E = FindDriverElement(_D, By.Id("composition"), 2);
            Comman.log("comp2");
            Comman.log("_E.Enabled=" + (_E != null ? _E.Enabled.ToString() : "null"));
            if (_E != null && _E.Enabled)
            {
                // If Compo block enabled
                bool isCompo = (DrGST["IsComposition"].ToString() == "1" ? true : false);
                if (!_E.Selected && isCompo)
                {
                    ScriptRunner("$('#composition').click()", 2);
                }
                else if (_E.Selected && !isCompo)
                {
                    ScriptRunner("$('#composition').click()", 2);
                }
                if (isCompo)
                {
                    // CatRegPerson is read as three flags for the three category checkboxes in
                    // order. For example, "YNY" ticks the first and third and unticks the second.
                    // The string needs at least three characters.
                    char[] tFlag = TblGst.Rows[0]["CatRegPerson"].ToString().ToCharArray();
                    _E = FindDriverElement(_D, By.Id("bd_ck_mgnag"), 2);
                    if (_E != null && (tFlag[0] == 'Y' && !_E.Selected || (tFlag[0] != 'Y' && _E.Selected))) _E.Click();
                    _E = FindDriverElement(_D, By.Id("bd_ck_mdfact"), 2);
                    if (_E != null && (tFlag[1] == 'Y' && !_E.Selected || (tFlag[1] != 'Y' && _E.Selected))) _E.Click();
                    _E = FindDriverElement(_D, By.Id("bd_ck_others"), 2);
                    if (_E != null && (tFlag[2] == 'Y' && !_E.Selected || (tFlag[2] != 'Y' && _E.Selected))) _E.Click();
                    // The cdec checkbox is ticked whenever composition is chosen.
                    _E = FindDriverElement(_D, By.Id("cdec"), 2);
                    if (!_E.Selected)
                        E_Act(Comman.EA.Click, By.Id("cdec"), 2);


                }

            }
            #endregion
            #region 7. Reg. Reason
            ElementClick(_D, By.XPath("//SELECT[@id='bd_rsl']/OPTION[@value='" + TblGst.Rows[0]["RegReason"].ToString() + "']"), 2, 2);
            #endregion
            #region 8. Date Commencement
            // BusComDt is converted by formatdate before typing, and RegLiaDt below is handled the
            // same way.
            string _fdate = formatdate(TblGst.Rows[0]["BusComDt"].ToString());
            E_Act(Comman.EA.Fill, By.Id("bd_dcb"), _fdate);
            #endregion
            #region 9. Date for reg in liability
            // The liability date is filled only when the dataset has a RegLiaDt column.
            if (TblGst.Columns.Contains("RegLiaDt"))
            {
                _fdate = formatdate(TblGst.Rows[0]["RegLiaDt"].ToString());
                E_Act(Comman.EA.Fill, By.Id("lib"), 2, 2, _fdate);
            }
            #endregion
            #region 10. Constitutional Proof
            _E = FindDriverElement(_D, By.Id("bd_up_type"), 2);
            if (_E != null)
            {
                string pVal = "";
                // The proof type follows the constitution code. PRO, SCT and LLP map to REGC, PVT
                // and PUB map to CINC, and every other code maps to PARD.
                if (ConstituBuss == "PRO" || ConstituBuss == "SCT")
                    pVal = "REGC";
                else if (ConstituBuss == "LLP")
                    pVal = "REGC";
                else if (ConstituBuss == "PVT" || ConstituBuss == "PUB")
                    pVal = "CINC";
                else pVal = "PARD";
                ElementClick(_D, By.XPath("//SELECT[@id='bd_up_type']/OPTION[@value='" + pVal + "']"), 2, 2);
                // The document name is passed to DownLoadImage for both arguments. The returned
                // path is then typed into the file input.
                string fpath = DownLoadImage(TblGst.Rows[0]["ProofConstDocsName"].ToString(), TblGst.Rows[0]["ProofConstDocsName"].ToString());
               
                    E_Act(Comman.EA.Fill, By.XPath("//input[@id='bd_upload']"), 2, 2, fpath);
                
            }
            #endregion
            #region 11. Registration Details
            // Each entry lists, in order, the DrGST flag column, the number column, the date
            // column and the option value for the exty dropdown. The loop reads only indexes 0 to
            // 3 of each entry.
            string[][] RegDetail = new string[][]{
                                        new string[]{"IsStateVatReg","StateVatRegDetail","StateVatRegDate","svat"},
                                        new string[]{"IsCstReg","CstRegDetail","CstRegDate","cst"},
                                        new string[]{"IsServiceTax","ServiceTaxRegDetail","ServiceTaxRegDate","svtax"},
                                        new string[]{"IsCinReg","CinregDetail","CinRegDate","cin"},
                                        new string[]{"IsLLPReg","LLPregDetail","LLPRegDate","llpin"},
                                        new string[]{"IsCentralExcise","CentralExciseRegDetail","CentralExciseRegDate","ce"},
                                        new string[]{"IsIecReg","IecregDetail","IecregDate","iec"},
                                        new string[]{"IsEntryTaxReg","EntryTaxregDetail","EntryTaxRegDate","etax"},
                                        new string[]{"IsETaxReg","ETaxregDetail","ETaxRegDate","entax"},
                                        new string[]{"IsHotelReg","HotelregDetail","HotelRegDate","hltax"},
                                        new string[]{"IsExciseReg","ExciseDetail","ExciseDate","seact"},
                                        new string[]{"GSTIN_Reg","IsGSTIN","GSTIN_Date","gstin"},
                                        new string[]{"IsTR","TRId","TR_Date","tmpgstin"},
                                        new string[]{"IsOtherDetails","OtherDetail_No","OtherDetail_Date","OtherDetails","othr"}
                };
            for (int rd = 0; rd < RegDetail.Length; rd++)
            {
                string[] rdd = RegDetail[rd];
                // Only entries whose flag column is "1" are added, and each one is added in turn
                // through the same exty, exno and exdt fields.
                if (DrGST[rdd[0]].ToString() == "1")
                {
                    ElementClick(_D, By.XPath("//SELECT[@id='exty']/OPTION[@value='" + rdd[3] + "']"), 2, 2);
                    E_Act(Comman.EA.Fill, By.Id("exno"), DrGST[rdd[1]].ToString());
                    _fdate = formatdate(DrGST[rdd[2]].ToString());
                    E_Act(Comman.EA.Fill, By.Id("exdt"), 2, 2, _fdate);
                    // After Add, either a browser alert is accepted or the dialog's Close link is
                    // clicked, so the next entry starts from a clear form.
                    E_Act(Comman.EA.Click, By.XPath("//*[@name='addexist'][@title='Add']"), 2, 2);
                    // Close Dialog
                    IAlert _A = alertFind(_D, By.Id("errorDlg"), 3, "");
                    if (_A != null)
                    {
                        _A.Accept();
                    }
                    else
                    {
                        _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Close')]"), 2);
                        if (_E != null) _E.Click();
                    }
                    Wait("", 1);

                }
            }
            #endregion

            // Save & Continue is clicked a second time if the URL still shows the business page
            // after the first click.
            E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Save & Continue')]"), 2, 2);
            Wait("", 1);
            if (_D.Url.IndexOf("newappl/business") >= 0)
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'Save & Continue')]"), 2, 2);
            Wait("", 1);

            #region Step 2 Declaration

            // The composition declaration is confirmed only when it is displayed.
            _E = FindDriverElement(_D, By.Id("comp_decl"), 2);
            if (_E != null && _E.Displayed)
            {
                _E.Click();
                E_Act(Comman.EA.Click, By.XPath("//button[contains(.,'CONFIRM')]"), 2);
            }
            #endregion
            #region Final
            // Passes "promoter" and the message that applies when this section still has errors.
            CheckForNextPage("promoter", "Some Error Exist in Bussiness Details, Kindly Rectify & Click on 'Save & Continue'");
            #endregion

        }

    }
}
