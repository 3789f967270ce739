/*
 * Drives the e-way bill portal in a Selenium browser for one job at a time, chosen in Main from
 * Program.Action. Every job first calls Login, which fetches portal credentials from the hostPath
 * service, fills them in and waits for the user to type the captcha and any OTP. Form jobs read
 * work items from fileinfo.json under tempPath, fill portal pages through Menu1 and the element
 * helpers, and report each result back to hostPath with HttpGet. The two report readers split the
 * From–To range into six-day windows with CreateBillDate, collect the first column of every result
 * page, and post the joined text with HttpPost. All methods share the driver stored in _D by Main,
 * the element slot _E that each lookup overwrites, and the nvc collection, which Login and
 * BulkEwayBill also write to.
 */
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;



namespace ChromeHelper
{
    /// <summary>
    /// Every public job is wrapped in if (Login(...)), so it does nothing more when Login returns
    /// false. Each false return from Login comes after an alert to the user, so a job that stops
    /// this way still gives feedback.
    /// </summary>
    public class EWay : Comman, SHandler
    {

        /// <summary>
        /// Returns the portal home address as a fixed string; no request parameters affect it.
        /// </summary>
        public string start()
        {
            return "https://ewaybillgst.gov.in/";
        }

        public void Main(IWebDriver _driver)
        {
            // The driver has to be stored before anything else, because Login, Menu1 and every job
            // read _D rather than taking the driver as an argument.
            _D = _driver;

            log("[Eway Bill ACT] : " + Program.Action);
            // Each action code runs exactly one job; an empty or unrecognised code falls to
            // default, which only runs Login and does no other portal work.
            switch (Program.Action)
            {
                case "BEB":
                    BulkEwayBill();
                    break;
                case "TBEB":
                    BulkEwayBillT();
                    break;
                case "PEB":
                    PrintEwayBill();
                    break;
                case "GEB":
                    GenEwayBill();
                    break;
                case "UTEB":
                    EWayTransporterChange();
                    break;
                default:
                    Login(nvc["codeno"].ToString(), nvc["fyear"].ToString());
                    break;
            }
        }

        /// <summary>
        /// Normalises a day-first date string, shifts it by noOfDay days and returns it as
        /// dd/MM/yyyy with "/" separators; unlike CreateBillDate it applies no upper limit, so it
        /// is used to split an invoice or transport date into picker parts.
        /// </summary>
        public string CreateBillDate_1(string strdt, int noOfDay)
        {
            // A string with no "/" is parsed by Convert.ToDateTime under the current culture and
            // rewritten day-first. Dashed input such as 07-08-yyyy also has no "/", so it takes
            // this path too and the result depends on how the current culture reads it; only an
            // input that already has "/" skips the culture.
            if (!strdt.Contains("/"))
                strdt = Convert.ToDateTime(strdt).ToString("dd/MM/yyyy");

            strdt = strdt.Replace("-", "/");
            string[] mydates = strdt.Split('/');
            // The parts are read as day, month, year in that order, so 07/08/yyyy becomes day 7 of
            // month 8. A string with fewer than three parts throws IndexOutOfRangeException, and a
            // non-numeric part throws FormatException.
            DateTime k = new DateTime(Convert.ToInt32(mydates[2]), Convert.ToInt32(mydates[1]), Convert.ToInt32(mydates[0]));
            k = k.AddDays(noOfDay);

            // In a .NET custom format, "/" is replaced by the culture's date separator. The result
            // is therefore checked for "/", and any "-" is swapped back, so callers can always
            // split on "/".
            string s = k.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-INGB"));
            if (!s.Contains("/"))
            {
                s = k.ToString("dd/MM/yyyy");
            }
            s = s.Replace("-", "/");
            return s;
        }

        /// <summary>
        /// Works like CreateBillDate_1 but caps the shifted date at nvc["To"]. The report loops
        /// rely on this cap: the last window always ends exactly on the To day.
        /// </summary>
        public string CreateBillDate(string strdt, int noOfDay)
        {
            // nvc["To"] must hold a readable date; if it is missing, the ToString call throws
            // before any work is done.
            string s2nd = nvc["To"].ToString();

            if (!strdt.Contains("/"))
                strdt = Convert.ToDateTime(strdt).ToString("dd/MM/yyyy");
            if (!s2nd.Contains("/"))
                s2nd = Convert.ToDateTime(s2nd).ToString("dd/MM/yyyy");

            strdt = strdt.Replace("-", "/");
            s2nd = s2nd.Replace("-", "/");
            string[] mydates = strdt.Split('/');
            string[] mydates2 = s2nd.Split('/');

            DateTime k = new DateTime(Convert.ToInt32(mydates[2]), Convert.ToInt32(mydates[1]), Convert.ToInt32(mydates[0]));
            DateTime l = new DateTime(Convert.ToInt32(mydates2[2]), Convert.ToInt32(mydates2[1]), Convert.ToInt32(mydates2[0]));
            k = k.AddDays(noOfDay);
            // Worked case: with To on day 20, a start on day 19 plus 5 days would be day 24, so
            // day 20 is returned instead. A date that is already before To is returned shifted but
            // unchanged otherwise.
            if (l < k)
                k = l;
            string s = k.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-INGB"));
            if (!s.Contains("/"))
            {
                s = k.ToString("dd/MM/yyyy");
            }
            s = s.Replace("-", "/");
            return s;
        }

        /// <summary>
        /// For each bill in fileinfo.json, opens the transporter update form, loads the bill,
        /// enters the new transporter ID and waits for the user to submit it. The change is
        /// reported to the host service only after the side menu shows again.
        /// </summary>
        public void EWayTransporterChange()
        {
            if (Login(nvc["codeno"].ToString(), nvc["fyear"].ToString()))
            {
                string currentUrl = _D.Url;
                // Each entry must carry billno, Transid, id and ctin. A missing key makes the
                // ToString call throw and stops the remaining entries.
                List<JSONObject> EntityList = JSONObject.parseJSONObjectArray(File.ReadAllText(tempPath + "fileinfo.json"));

                foreach (JSONObject entity in EntityList)
                {
                    // The menu is opened again on every pass, because after the user submits, the
                    // browser is no longer on the update form.
                    Menu1("e-Waybill", "Update EWB Transporter", "");
                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txt_no"), _FT, entity["billno"].ToString());
                    ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_Btn_go"), 5, 5);
                    // The fixed five-second pause gives the page time to load the bill's details
                    // after Go, before the transporter field is filled.
                    Thread.Sleep(5000);
                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtTransid"), _FT, entity["Transid"].ToString());
                    alert("Check detail then click on Submit button...", Comman.Alertflag.Alert);

                    // The e-Waybill side-menu link is used as the sign that the user has finished,
                    // with a wait of up to 300. If it never appears, only a timeout alert is shown
                    // and the loop goes on to the next entry without reporting.
                    var end = FindDriverElement(_D, By.XPath("//ul[@class='side-menu metismenu']/li/a[contains(.,'e-Waybill')]"), 300);
                    if (end != null)
                    {
                        // Reports the finished update, passing codeno, fyear and period from nvc
                        // and the entry's id, ctin and billno. The reply is read but not checked.
                        string rUrl = hostPath + $"BrineVik/EWay/EWayAjax.aspx?ActionType=UpdateIsUpdatetransporter&codeNo={nvc["codeno"].ToString()}" +
                            $"&year={nvc["fyear"].ToString()}&period={nvc["period"].ToString()}&invid={entity["id"].ToString()}&ctin={entity["ctin"].ToString()}&billno={entity["billno"].ToString()}";
                        string data = HttpGet(rUrl);
                    }
                    else
                    {
                        alert("Process timeout...", Alertflag.Alert);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the portal's Generate New form for each entry in fileinfo.json, using invoice
        /// header and item data fetched from the host service. The user checks and submits the
        /// form, and the code then reads the generated bill number and date and reports them back.
        /// </summary>
        public void GenEwayBill()
        {
            if (Login(nvc["codeno"].ToString(), nvc["fyear"].ToString()))
            {
                // The Generate New form is opened only once, before the loop. Each later entry is
                // filled into whatever page the portal shows after the previous submission.
                Menu1("e-Waybill", "Generate New", "");

                string currentUrl = _D.Url;
                List<JSONObject> EntityList = JSONObject.parseJSONObjectArray(File.ReadAllText(tempPath + "fileinfo.json"));

                foreach (JSONObject entity in EntityList)
                {
                    // The reply is JSON whose "data" field is itself a JSON string, so it is
                    // parsed twice before the "Invoice" array can be read.
                    string rUrl = hostPath + $"BrineVik/EWay/EWayAjax.aspx?ActionType=InvoiceSingleDtl&codeNo={nvc["codeno"].ToString()}&year={entity["year"].ToString()}&period={entity["period"].ToString()}&invid={entity["invid"].ToString()}&ctin={entity["ctin"].ToString()}";
                    string data = HttpGet(rUrl);
                    JSONObject jsonMain = JSONObject.parseJSON(data);
                    JSONObject js = JSONObject.parseJSON(jsonMain["data"].ToString());
                    List<object> InvoiceData = (List<object>)js["Invoice"];
                    // The item reply is plain text: a backtick separates a comma-separated heading
                    // row from the rows, "^" separates rows and "~" separates fields in the same
                    // order as the headings. For example, "desc,qtys`A~2^B~5" gives two rows, A
                    // with quantity 2 and B with quantity 5.
                    rUrl = hostPath + $"BrineVik/EWay/EWayAjax.aspx?ActionType=InvoiceSingleDtl_item&codeNo={nvc["codeno"].ToString()}&year={entity["year"].ToString()}&period={entity["period"].ToString()}&invid={entity["invid"].ToString()}&ctin={entity["ctin"].ToString()}";
                    string data2 = HttpGet(rUrl);
                    string[] ItemColumns = data2.Split('`');
                    string[] ItemColumnsHeading = ItemColumns[0].Split(',');
                    string[] ItemColumnValues = ItemColumns[1].Split('^');

                    // Every object in the Invoice array is filled into the same form, and the full
                    // item list is entered for each of them.
                    for (int i1 = 0; i1 < InvoiceData.Count; i1++)
                    {
                        JSONObject ob = (JSONObject)InvoiceData[i1];

                        // TranType "O" selects the first direction radio button; any other value,
                        // including "I", selects the second.
                        if (ob["TranType"].ToString() == "O")
                            ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_rbtOutwardInward_0"), 1, 1);
                        else
                            ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_rbtOutwardInward_1"), 1, 1);

                        // The sub-type radio button is matched on its value attribute, so
                        // Ew_SubType must equal one of the form's option values exactly.
                        ElementClick(_D, By.XPath("//input[@name='ctl00$ContentPlaceHolder1$rbtOutSubType' and  @value='" + ob["Ew_SubType"].ToString() + "']"), 5, 5);

                        // When the invoice has no DocumentType, the option valued INV is chosen.
                        if (ob["DocumentType"] != null)
                        {
                            ElementClick(_D, By.XPath("//*[@id='ddlDocType']/option[@value='" + ob["DocumentType"].ToString() + "']"), 5, 5);
                        }
                        else
                        {
                            ElementClick(_D, By.XPath("//*[@id='ddlDocType']/option[@value='INV']"), 5, 5);
                        }
                        ElementFill(_D, By.Id("txtDocNo"), _FT, ob["inum"].ToString());
                        // The date is entered through the calendar widget rather than typed. It is
                        // first normalised to day/month/year and then split into numbers.
                        if (ob["indt"] != null)
                        {

                            string dateShow = CreateBillDate_1(ob["indt"].ToString(), 0);
                            dateShow = dateShow.Replace("-", "/");
                            string[] mydates = dateShow.Split('/');
                            int mnth = 0;
                            int yr = 0;
                            int Day = 0;
                            int.TryParse(mydates[0], out Day);
                            int.TryParse(mydates[1], out mnth);
                            int.TryParse(mydates[2], out yr);
                            // The picker's month options count from zero, so month 4 is selected
                            // as option 3. Day and year are used as parsed, so day 07 is matched
                            // as data-date 7.
                            mnth--;
                            ElementClick(_D, By.XPath("//*[@class='input-group-text txtDocDate']"), 5, 5);
                            ElementClick(_D, By.XPath("//*[@data-handler='selectMonth']/option[@value='" + mnth.ToString() + "']"), 5, 5);
                            ElementClick(_D, By.XPath("//*[@data-handler='selectYear']/option[@value='" + yr.ToString() + "']"), 5, 5);
                            ElementClick(_D, By.XPath("//td[@data-month='" + mnth.ToString() + "' and @data-year='" + yr.ToString() + "']/a[@data-date='" + Day.ToString() + "']"), 5, 5);

                        }
                        // Inward invoices take their address from the EW* fields without null
                        // checks. Outward invoices use the consignee or place-of-supply fields,
                        // and each of those is filled only when present.
                        if (ob["TranType"].ToString() == "I")
                        {
                            ElementFill(_D, By.Id("txtToAddr1"), _FT, ob["EWAddress1"].ToString());
                            ElementFill(_D, By.Id("txtToAddr2"), _FT, ob["EWAddress2"].ToString());
                            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPlace"), _FT, ob["EWplace"].ToString());
                            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPincode"), _FT, ob["EWPincode"].ToString());
                            ElementClick(_D, By.XPath("//*[@id='slToStateAct']/option[@value='" + ob["EWstate"].ToString() + "']"), 1, 1);
                        }
                        else if (ob["TranType"].ToString() == "O")
                        {
                            // For transaction types other than 2 and 4, the consignee's own
                            // address, city and pincode are used, and state_cdi sets both state
                            // lists.
                            if (ob["TransactionType"].ToString() != "2" && ob["TransactionType"].ToString() != "4")
                            {
                                if (ob["cname"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToTrdName"), _FT, ob["cname"].ToString());
                                if (ob["Addr1"] != null)
                                    ElementFill(_D, By.Id("txtToAddr1"), _FT, ob["Addr1"].ToString());
                                if (ob["Addr2"] != null)
                                    ElementFill(_D, By.Id("txtToAddr2"), _FT, ob["Addr2"].ToString());
                                if (ob["ctin"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToGSTIN"), _FT, ob["ctin"].ToString());
                                if (ob["ccity"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPlace"), _FT, ob["ccity"].ToString());
                                if (ob["cpincode"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPincode"), _FT, ob["cpincode"].ToString());
                                if (ob["state_cdi"] != null)
                                    ElementClick(_D, By.XPath("//*[@id='slToState']/option[@value='" + ob["state_cdi"].ToString() + "']"), 1, 1);
                                if (ob["state_cdi"] != null)
                                    ElementClick(_D, By.XPath("//*[@id='slToStateAct']/option[@value='" + ob["state_cdi"].ToString() + "']"), 1, 1);
                            }
                            else
                            {
                                if (ob["cname"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToTrdName"), _FT, ob["cname"].ToString());
                                if (ob["PAddr1"] != null)
                                    ElementFill(_D, By.Id("txtToAddr1"), _FT, ob["PAddr1"].ToString());
                                if (ob["PAddr2"] != null)
                                    ElementFill(_D, By.Id("txtToAddr2"), _FT, ob["PAddr2"].ToString());
                                if (ob["ctin"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToGSTIN"), _FT, ob["ctin"].ToString());
                                if (ob["pos_city"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPlace"), _FT, ob["pos_city"].ToString());
                                if (ob["pos_pincode"] != null)
                                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtToPincode"), _FT, ob["pos_pincode"].ToString());
                                if (ob["state_cdi"] != null)
                                    ElementClick(_D, By.XPath("//*[@id='slToState']/option[@value='" + ob["state_cdi"].ToString() + "']"), 1, 1);
                                if (ob["posi"] != null)
                                    ElementClick(_D, By.XPath("//*[@id='slToStateAct']/option[@value='" + ob["posi"].ToString() + "']"), 1, 1);
                            }
                        }
                        // The transaction-type list is set after the address fields, for both
                        // directions.
                        if (ob["TransactionType"] != null)
                        {
                            ElementClick(_D, By.XPath("//*[@id='ddlTransType']/option[@value='" + ob["TransactionType"].ToString() + "']"), 5, 5);
                        }

                        // i is the 1-based row number used in the item element ids, so item row 0
                        // uses ids ending in _1.
                        int i = 0;
                        for (int i2 = 0; i2 < ItemColumnValues.Length; i2++)
                        {
                            string[] cv = ItemColumnValues[i2].Split('~');
                                Thread.Sleep(500);
                                i = i2 + 1;
                                // The first row already exists on the form; each later row is
                                // created with add_product before its fields are filled.
                                if (i2 > 0)
                                {
                                    ElementClick(_D, By.Id("add_product"), 1, 1);
                                }

                                // Each heading is compared with the known field names, and the
                                // value at the same index in cv goes into the matching input.
                                // Headings with no match are ignored, and empty values leave their
                                // field untouched.
                                for (int i3 = 0; i3 < ItemColumnsHeading.Length; i3++)
                                {
                                    // The first row's inputs have ids such as txt_Description_1,
                                    // while added rows are found as txt_<row> together with a
                                    // placeholder or name. That is why every field has two
                                    // locators.
                                    if (ItemColumnsHeading[i3].ToString() == "desc")
                                    {
                                        if(!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txt_" + i.ToString() + "' and @placeholder='Description']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txt_Description_" + i.ToString() + "' and @name='txt_Description']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "hsn_scs")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txt_" + i.ToString() + "' and @placeholder='HSN']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txt_HSN_" + i.ToString() + "' and @name='txt_HSN']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "qtys")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txt_" + i.ToString() + "' and @placeholder='Quantity']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txt_Quanity_" + i.ToString() + "' and @name='ctl00$ContentPlaceHolder1$txt_Quanity_" + i.ToString() + "']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "ItemUnits")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txt_" + i.ToString() + "' and @placeholder='Unit']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txt_Unit_" + i.ToString() + "' and @name='txt_Unit']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "txvals")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txt_" + i.ToString() + "' and @name='txt_TRC']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txt_TRC_" + i.ToString() + "' and @name='txt_TRC']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    // The desc column is used twice: once for the description
                                    // input and again here for the product name input of the same
                                    // row.
                                    if (ItemColumnsHeading[i3].ToString() == "desc")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                        {
                                            if (i2 > 0)
                                                ElementFill(_D, By.XPath("//input[@id='txtProductName_" + i.ToString() + "' and @placeholder='Name']"), 10, cv[i3].ToString());
                                            else
                                                ElementFill(_D, By.XPath("//input[@id='txtProductName_" + i.ToString() + "']"), 10, cv[i3].ToString());
                                        }
                                    }
                                    // Tax rates are picked from dropdowns whose option values have
                                    // three decimals, so "9" is formatted as "9.000" before
                                    // matching. A value Convert.ToDecimal cannot parse throws.
                                    if (ItemColumnsHeading[i3].ToString() == "crts")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                            ElementClick(_D, By.XPath("//select[@id='SelectCSGST_" + i.ToString() + "']/option[@value='" + Convert.ToDecimal(cv[i3].ToString()).ToString("0.000") + "']"), 5, 5);
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "irts")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                            ElementClick(_D, By.XPath("//select[@id='SelectIGST_" + i.ToString() + "']/option[@value='" + Convert.ToDecimal(cv[i3].ToString()).ToString("0.000") + "']"), 5, 5);
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "CessRates")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                            ElementClick(_D, By.XPath("//select[@id='SelectCESS_" + i.ToString() + "']/option[@value='" + Convert.ToDecimal(cv[i3].ToString()).ToString("0.000") + "']"), 5, 5);
                                    }
                                    if (ItemColumnsHeading[i3].ToString() == "csrtqtys")
                                    {
                                        if (!string.IsNullOrEmpty(cv[i3].ToString()))
                                            ElementClick(_D, By.XPath("//select[@id='SelectCNonAdvol_" + i.ToString() + "']/option[@value='" + Convert.ToDecimal(cv[i3].ToString()).ToString("0.000") + "']"), 5, 5);
                                    }

                                }
                        }

                        // The transport section fields are each filled only when the invoice
                        // carries them, so absent keys leave the portal defaults in place.
                        if (ob["csamtqty"] != null)
                            ElementFill(_D, By.Id("txtnNonAdvol"), 10, ob["csamtqty"].ToString());
                        if (ob["Ew_Mode"] != null)
                            ElementClick(_D, By.XPath("//input[@name='ctl00$ContentPlaceHolder1$rblMode' and @type='radio' and @value='" + ob["Ew_Mode"]?.ToString() + "']"), 1, 1);
                        if (ob["Ew_VehicleType"] != null)
                            ElementClick(_D, By.XPath("//input[@name='ctl00$ContentPlaceHolder1$rblVehType' and @type='radio' and @value='" + ob["Ew_VehicleType"]?.ToString() + "']"), 1, 1);
                        if (ob["TranName"] != null)
                            ElementFill(_D, By.Id("txtTransporter"), 10, ob["TranName"].ToString());
                        if (ob["Ew_TransporterId"] != null)
                            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtTransid"), 10, ob["Ew_TransporterId"].ToString());
                        if (ob["transDocNo"] != null)
                            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtTransDocNo"), 10, ob["transDocNo"].ToString());
                        // The transport document date uses the same zero-based month conversion as
                        // the invoice date, but opens a different calendar trigger.
                        if (ob["ETDD"] != null)
                        {

                            string dateShow = CreateBillDate_1(ob["ETDD"].ToString(), 0);
                            dateShow = dateShow.Replace("-", "/");
                            string[] mydates = dateShow.Split('/');
                            int mnth = 0;
                            int yr = 0;
                            int Day = 0;
                            int.TryParse(mydates[0], out Day);
                            int.TryParse(mydates[1], out mnth);
                            int.TryParse(mydates[2], out yr);
                            mnth--;
                            ElementClick(_D, By.XPath("//*[@class='input-group-text txtTransDocDt']"), 5, 5);
                            ElementClick(_D, By.XPath("//*[@data-handler='selectMonth']/option[@value='" + mnth.ToString() + "']"), 5, 5);
                            ElementClick(_D, By.XPath("//*[@data-handler='selectYear']/option[@value='" + yr.ToString() + "']"), 5, 5);
                            ElementClick(_D, By.XPath("//td[@data-month='" + mnth.ToString() + "' and @data-year='" + yr.ToString() + "']/a[@data-date='" + Day.ToString() + "']"), 5, 5);

                        }
                        if (ob["Ew_AppDistance"] != null)
                            ElementFill(_D, By.Id("txtDistance"), 10, ob["Ew_AppDistance"].ToString());
                        if (ob["Ew_VehicleNo"] != null)
                            ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txtVehicleNo"), 10, ob["Ew_VehicleNo"].ToString());
                    }
                    // After the alert, a fixed 60-second pause gives the user time to review and
                    // submit before the code starts looking for the result label.
                    alert("Invoice Complete Fill.Check detail again then click on Submit button...", Alertflag.Alert);
                    Comman.log("devuser : alert messges showing");
                    Thread.Sleep(60000);
                    Comman.log("devuser : after thread sleep");
                    // The generated bill number label is awaited for up to 150. If it does not
                    // appear, nothing is reported for this entry.
                    var ewayBillNoE = FindDriverElement(_D, By.Id("ctl00_ContentPlaceHolder1_lblBillNoDetails"), 150);
                    if (ewayBillNoE != null)
                    {
                        string ewayBillNo = "", ewayDate = "";
                        ewayBillNo = ewayBillNoE.Text;
                        // The date label is optional; if it is not found, an empty billDate is
                        // sent along with the bill number.
                        var ewayDateE = FindDriverElement(_D, By.Id("ctl00_ContentPlaceHolder1_lblGenDateDetails"), 60);
                        if (ewayDateE != null)
                            ewayDate = ewayDateE.Text;

                        // Sends the new bill number and date back for the entry's invid and ctin.
                        // Both values are placed in the query string as read from the page.
                        rUrl = hostPath + $"BrineVik/EWay/EWayAjax.aspx?ActionType=EwayInvoiceno&codeNo={nvc["codeno"].ToString()}&year={entity["year"].ToString()}&period={entity["period"].ToString()}&invid={entity["invid"].ToString()}&ctin={entity["ctin"].ToString()}&billno={ewayBillNo}&billDate={ewayDate}";
                        string data1 = HttpGet(rUrl);
                    }
                    else
                    {
                        alert("Process timeout...", Alertflag.Alert);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the print view for each challan number in fileinfo.json in turn. Each entry must
        /// have a challanno key.
        /// </summary>
        public void PrintEwayBill()
        {
            string data = "";
            if (Login(nvc["codeno"].ToString(), nvc["fyear"].ToString()))
            {
                string currentUrl = _D.Url;
                List<JSONObject> EntityList = JSONObject.parseJSONObjectArray(File.ReadAllText(tempPath + "fileinfo.json"));

                foreach (JSONObject entity in EntityList)
                {
                    Menu1("e-Waybill", "Print EWB", "");
                    ElementFill(_D, By.Id("ctl00_ContentPlaceHolder1_txt_ebillno"), _FT, entity["challanno"].ToString());
                    ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_btn_go"), 1, 1);
                    // With more than one bill, the user is asked to print and exit before the next
                    // bill is opened. A single bill is simply left on screen.
                    if (EntityList.Count > 1)
                        alert("Kindly Print and click on exit button..", Alertflag.Alert);
                    Thread.Sleep(500);

                }
            }
        }

        /// <summary>
        /// Reads the "assigned to me for transport" report for eight fixed code values across the
        /// whole From–To range. It joins every page's first-column text and posts the result once
        /// under the name GETEWBSITET.
        /// </summary>
        public void BulkEwayBillT()
        {
            string data = "";
            if (Login(nvc["codeno"].ToString(), nvc["fyear"].ToString()))
            {
                // These strings are used as option values of the ddl_gstinstcode dropdown; each is
                // searched in turn.
                string[] GetForGSTNo = { "1", "2", "3", "4", "5", "6", "7", "8" };
                Menu1("Reports", "Others EWB Reports", "Ass.to me for Transport");


                string fromDate = "" ;
                string toDate = "";
                string GstinNo = "" ;
                // data is never cleared between codes, so the posted text holds the results of all
                // eight searches one after another.
                for (int i = 0; i < GetForGSTNo.Length; i++)
                {
                    GstinNo = GetForGSTNo[i].ToString();
                    fromDate = nvc["From"];
                    // Each code restarts at From with a first window ending five days later. For
                    // From on day 1 and To on day 20, the windows are 1–6, 7–12, 13–18 and 19–20.
                    toDate = CreateBillDate(nvc["From"].ToString(), 5);
                    while (true)
                    {
                        // If the date field is not found within 5, this window is skipped but the
                        // dates still advance, so no rows are read for it.
                        _E = FindDriverElement(_D, By.Id("ctl00_ContentPlaceHolder1_txtDate"), 5);
                        if (_E != null)
                        {
                            fillDateCtrl(fromDate, "ctl00_ContentPlaceHolder1_txtDate");
                            fillDateCtrl(toDate, "ctl00_ContentPlaceHolder1_txtDate1");
                            ElementClick(_D, By.XPath("//select[@id='ctl00_ContentPlaceHolder1_ddl_gstinstcode']/option[@value='" + GstinNo + "']"), 1, 1);
                            ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_btn_submit"), 5, 5);
                            // Showing 100 rows per page reduces how many pages have to be clicked
                            // through.
                            ElementClick(_D, By.XPath("//select[@name='ListOthtable_length']/option[@value='100']"), 1, 1);

                            Wait("Please wait..", 5);

                            // An open browser alert after submit is accepted, and no table is read
                            // for that window.
                            var prcsdWAR = alertFind(_D, By.XPath("//table[@id='ListOthtable']"), 3);
                            if (prcsdWAR != null)
                            {
                                prcsdWAR.Accept();
                            }
                            else
                            {
                                _E = FindDriverElement(_D, By.XPath("//table[@id='ListOthtable']"), 5);

                                if (_E != null)
                                {
                                    // Page 1 is read as it is. For each later page, the numbered
                                    // page link is found, scrolled into view, clicked and the
                                    // table found again. The loop ends at the first page number
                                    // with no link, or when the table cannot be found after a
                                    // click.
                                    bool loop = true;
                                    int pageno = 1;
                                    while (loop)
                                    {
                                        if (pageno > 1)
                                        {
                                            _E = FindDriverElement(_D, By.XPath("//a[@class='page-link' and text()='" + pageno.ToString() + "']"),5);
                                            if (_E != null)
                                            {
                                                Thread.Sleep(250);
                                                // The page is scrolled so the link sits 250 pixels
                                                // below the top. A link at Y 400 scrolls to 150, and
                                                // a link at Y 100 scrolls to 0 because the value
                                                // cannot be negative.
                                                if((_E.Location.Y-250)<0)
                                                    ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);",2);
                                                else
                                                    ScriptRunner("$(\"html, body\").animate({ scrollTop: " + (_E.Location.Y - 250).ToString() + "}, 1000);",2);
                                                WaitClick(_E, 10);
                                                Thread.Sleep(250);
                                                Wait("Please wait while reading data of page no." + pageno.ToString(),5);
                                                _E = FindDriverElement(_D, By.XPath("//table[@id='ListOthtable']"), 10);
                                            }
                                        }
                                        if (_E != null)
                                        {
                                            // jQuery's append adds "~" to every first-column cell,
                                            // and text() joins them. A page with cells 101 and 102
                                            // adds "101~102~" to data. The "~" is written into the
                                            // live page, so each page is read once.
                                            data += Convert.ToString(((IJavaScriptExecutor)_D).ExecuteScript($"return $(\"#ListOthtable tr td:nth-child(1)\").append(\"~\").text()"));
                                        }
                                        else
                                            loop = false;

                                        pageno += 1;
                                    }
                                }
                            }

                            // The window loop stops only when toDate equals the To text exactly.
                            // CreateBillDate's cap is what makes the last window end on that
                            // value.
                            if (toDate == nvc["To"].ToString())
                            {
                                break;
                            }
                            // Both ends move forward six days, so each new window starts the day
                            // after the previous one ended. Both are capped at To.
                            fromDate = CreateBillDate(fromDate, 6);
                            toDate = CreateBillDate(toDate, 6);
                        }
                    }
                }
                string qry = data;
                string opType = nvc["Supplies"];

                opType = "T";

                // The name parameter always ends in T here, whatever Supplies holds. The joined
                // text is sent as the POST body.
                string durl = hostPath + $"BrineVik/WebDriverService.ashx?pg=EB&ActionType=APIlog&QryTyp=setv2&codeno={nvc["codeno"].ToString()}&name=GETEWBSITE{opType}";
                HttpPost(durl, qry);
                alert("Process Complete Successfuly.", Alertflag.Alert_Dispose_Cache);
            }
        }

        /// <summary>
        /// Sets a jQuery UI-style calendar attached to the input with id ctrlid: it opens the
        /// picker, chooses month and year from its dropdowns, then clicks the day cell. The date
        /// string is normalised the same way as in CreateBillDate_1.
        /// </summary>
        public void fillDateCtrl(string tempdt, string ctrlid)
        {
            Comman.logforCheck("step  : come in fill date control with date =" + tempdt);
            Comman.logforCheck("step  : come in fill date control with contol id =" + ctrlid);
            if (!tempdt.Contains("/"))
                tempdt = Convert.ToDateTime(tempdt).ToString("dd/MM/yyyy");
            tempdt = tempdt.Replace("-", "/");
            Comman.logforCheck("step  : after date set format date =" + tempdt);
            string[] mydates = tempdt.Split('/');
            int mnth = 0;
            int yr = 0;
            int Day = 0;
            // TryParse leaves 0 for a part that is not a number, so a bad part results in a click
            // on an option that does not exist rather than an exception.
            int.TryParse(mydates[0], out Day);
            int.TryParse(mydates[1], out mnth);
            int.TryParse(mydates[2], out yr);
            mnth--;
            Comman.logforCheck("step  : after date set mnth =" + mnth.ToString() + " day=" + Day.ToString() + " year= " + yr.ToString());
            // Clicking the input opens the picker; the month and year dropdowns can only be found
            // after that.
            ElementClick(_D, By.Id(ctrlid), 5, 5);
            _E = FindDriverElement(_D, By.XPath("//*[@data-handler='selectMonth']/option[@value='" + mnth.ToString() + "']"),5);
            // If the wanted month is not offered in the current view, the year is chosen first.
            // The month and year are then set again in the normal order.
            if (_E == null)
            {
                ElementClick(_D, By.XPath("//*[@data-handler='selectYear']/option[@value='" + yr.ToString() + "']"), 5, 5);
            }
            ElementClick(_D, By.XPath("//*[@data-handler='selectMonth']/option[@value='" + mnth.ToString() + "']"), 5, 5);
            ElementClick(_D, By.XPath("//*[@data-handler='selectYear']/option[@value='" + yr.ToString() + "']"), 5, 5);
            // The day cell is matched on month, year and day together, so a day shown from a
            // neighbouring month is not clicked by mistake.
            ElementClick(_D, By.XPath("//td[@data-month='" + mnth.ToString() + "' and @data-year='" + yr.ToString() + "']/a[@data-date='" + Day.ToString() + "']"), 5, 5);
            Comman.logforCheck("step  : month year and day set");
        }

        /// <summary>
        /// Reads one of the "My" or "Others" e-way bill reports, chosen by nvc["Supplies"], over
        /// the whole From–To range in six-day windows. It joins the first column of every result
        /// page and posts it once under a name built from the mode.
        /// </summary>
        public void BulkEwayBill()
        {
            string data = "";
            if (Login(nvc["codeno"].ToString(), nvc["fyear"].ToString()))
            {

                // Each pass of the outer loop reads one report. The InwardOther and OutwardOther
                // modes rewrite nvc["Supplies"] and go round again, so one run can read two
                // reports into the same data.
                while (true)
                {
                    Comman.logforCheck("step 1 : come in bulkeway bill get after login");
                    Comman.logforCheck("step 2 : Supplies=" + nvc["Supplies"].ToString());

                    // Other and OtherInward open the "Generated by Others" report, InwardOther
                    // opens Inward Supplies, OtherOW and OutwardOther open Pending for PART-B. Any
                    // other value opens the submenu named "<Supplies> Supplies", such as "Outward
                    // Supplies".
                    if (nvc["Supplies"] == "Other" || nvc["Supplies"] == "OtherInward")
                        Menu1("Reports", "Others EWB Reports", "Generated by Others");
                    else if (nvc["Supplies"] == "InwardOther")
                        Menu1("Reports", "My EWB Reports", "Inward Supplies");
                    else if (nvc["Supplies"] == "OtherOW" || nvc["Supplies"] == "OutwardOther")
                        Menu1("Reports", "My EWB Reports", "Pending for PART-B EWBs");
                    else
                        Menu1("Reports", "My EWB Reports", nvc["Supplies"] + " Supplies");

                    // Every pass starts again at From. The windows follow the same day-1-to-6,
                    // 7-to-12 pattern as in BulkEwayBillT, with the last one capped at To.
                    string fromDate = nvc["From"];
                    string toDate = CreateBillDate(nvc["From"].ToString(), 5);
                    Comman.logforCheck("step 3 : from date =" + fromDate);
                    Comman.logforCheck("step 4 : to date =" + toDate);
                    while (true)
                    {
                        _E = FindDriverElement(_D, By.Id("ctl00_ContentPlaceHolder1_txtDate"), 5);
                        if (_E != null)
                        {
                            fillDateCtrl(fromDate, "ctl00_ContentPlaceHolder1_txtDate");
                            fillDateCtrl(toDate, "ctl00_ContentPlaceHolder1_txtDate1");
                            Comman.logforCheck("step 5 : from date and to date control filled");
                            // Option 0 of ddlUserId is chosen before every submit.
                            ElementClick(_D, By.XPath("//select[@id='ctl00_ContentPlaceHolder1_ddlUserId']/option[@value='0']"), 1, 1);
                            ElementClick(_D, By.Id("ctl00_ContentPlaceHolder1_btn_submit"), 5, 5);

                            // The Others modes use the ListOthtable grid and every other mode uses
                            // ListgenMetable. The 100-row option is selected on whichever grid
                            // matches, to reduce paging.
                            if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                ElementClick(_D, By.XPath("//select[@name='ListgenMetable_length']/option[@value='100']"), 1, 1);
                            if (nvc["Supplies"].ToString() == "Outward" || nvc["Supplies"].ToString() == "OutwardOther" || nvc["Supplies"].ToString()=="OtherOW")
                                ElementClick(_D, By.XPath("//select[@name='ListgenMetable_length']/option[@value='100']"), 1, 1);
                            else if (nvc["Supplies"].ToString().ToLower() == "other" || nvc["Supplies"].ToString().ToLower() == "OtherInward".ToLower())
                                ElementClick(_D, By.XPath("//select[@name='ListOthtable_length']/option[@value='100']"), 1, 1);
                            else
                                ElementClick(_D, By.XPath("//select[@name='ListgenMetable_length']/option[@value='100']"), 1, 1);

                            // The inward modes get an extra wait after submit; plain Inward waits
                            // once more after the alert check.
                            if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                Wait("Please wait..",5);

                            IAlert prcsdWAR;
                            // alertFind is given a different locator for each mode: the primary
                            // button for the inward modes, and the mode's grid otherwise.
                            if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                prcsdWAR = alertFind(_D, By.XPath("//*[@class='btn btn-primary']"), 3);
                            else if (nvc["Supplies"].ToString().ToLower() == "other" || nvc["Supplies"].ToString().ToLower() == "OtherInward".ToLower())
                                prcsdWAR = alertFind(_D, By.XPath("//table[@id='ListOthtable']"), 3);
                            else
                                prcsdWAR = alertFind(_D, By.XPath("//table[@id='ListgenMetable']"), 3);

                            if (nvc["Supplies"].ToString() == "Inward")
                                Wait("Please wait..", 5);

                            // An alert after submit is accepted and that window contributes no
                            // rows.
                            if (prcsdWAR != null)
                            {
                                prcsdWAR.Accept();
                            }
                            else
                            {
                                if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                    _E = FindDriverElement(_D, By.XPath("//table[@id='ListgenMetable']"), 5);
                                else if (nvc["Supplies"].ToString().ToLower() == "other" || nvc["Supplies"].ToString().ToLower() == "OtherInward".ToLower())
                                    _E = FindDriverElement(_D, By.XPath("//table[@id='ListOthtable']"), 5);
                                else
                                    _E = FindDriverElement(_D, By.XPath("//table[@id='ListgenMetable']"), 5);

                                if (_E != null)
                                {
                                    bool loop = true;
                                    int pageno = 1;
                                    // Paging follows the same rules as in BulkEwayBillT: it stops
                                    // at the first missing page link or a missing table. The grid
                                    // searched again after each click depends on the mode.
                                    while (loop)
                                    {
                                        if (pageno > 1)
                                        {
                                            {
                                                _E = FindDriverElement(_D, By.XPath("//a[@class='page-link' and text()='" + pageno.ToString() + "']"),5);
                                                if (_E != null)
                                                {
                                                    Thread.Sleep(250);
                                                    if ((_E.Location.Y - 250) < 0)
                                                        ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);", 2);
                                                    else
                                                        ScriptRunner("$(\"html, body\").animate({ scrollTop: " + (_E.Location.Y - 250).ToString() + "}, 1000);", 2);

                                                    WaitClick(_E, 10);
                                                    Thread.Sleep(250);
                                                    Wait("Please wait while reading data of page no." + pageno.ToString(), 5);
                                                    if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                                        _E = FindDriverElement(_D, By.XPath("//table[@id='ListgenMetable']"), 10);
                                                    else if (nvc["Supplies"].ToString().ToLower() == "other" || nvc["Supplies"].ToString().ToLower() == "OtherInward".ToLower())
                                                        _E = FindDriverElement(_D, By.XPath("//table[@id='ListOthtable']"), 10);
                                                    else
                                                        _E = FindDriverElement(_D, By.XPath("//table[@id='ListgenMetable']"), 10);
                                                }
                                            }
                                        }
                                        if (_E != null)
                                        {
                                            // Each page adds its first-column cells joined with
                                            // "~" to data, taken from the grid that matches the
                                            // mode.
                                            if (nvc["Supplies"].ToString() == "Inward" || nvc["Supplies"].ToString() == "InwardOther")
                                                data += Convert.ToString(((IJavaScriptExecutor)_D).ExecuteScript($"return $(\"#ListgenMetable tr td:nth-child(1)\").append(\"~\").text()"));
                                            else if (nvc["Supplies"].ToString().ToLower() == "other" || nvc["Supplies"].ToString().ToLower() == "OtherInward".ToLower())
                                                data += Convert.ToString(((IJavaScriptExecutor)_D).ExecuteScript($"return $(\"#ListOthtable tr td:nth-child(1)\").append(\"~\").text()"));
                                            else
                                                data += Convert.ToString(((IJavaScriptExecutor)_D).ExecuteScript($"return $(\"#ListgenMetable tr td:nth-child(1)\").append(\"~\").text()"));
                                        }
                                        else
                                            loop = false;

                                        pageno += 1;
                                    }
                                }
                            }

                            // The window loop ends only when toDate equals the To text exactly.
                            if (toDate == nvc["To"].ToString())
                            {
                                break;
                            }
                            fromDate = CreateBillDate(fromDate, 6);
                            toDate = CreateBillDate(toDate, 6);
                        }
                    }
                    // Only a pass whose mode is neither InwardOther nor OutwardOther posts the
                    // data and ends the job. The two chained modes post after their second pass,
                    // under the mode they were switched to.
                    if (nvc["Supplies"] != "InwardOther" && nvc["Supplies"] != "OutwardOther")
                    {
                        string qry = data;
                        string opType = nvc["Supplies"];
                        // Outward and OtherOW map to O, Other to OT, OtherInward to IO, and
                        // anything else, including Inward, to I. For example, a run started as
                        // InwardOther finishes as OtherInward and posts its joined data under
                        // GETEWBSITEIO.
                        if (opType == "Outward")
                            opType = "O";
                        else if (opType == "OtherOW")
                            opType = "O";
                        else if (opType == "OutwardOther")
                            opType = "O";
                        else
                            opType = opType == "Outward" ? "O" : (opType == "Other" ? "OT" : (opType == "OtherInward" ? "IO" : "I"));

                        string durl = hostPath + $"BrineVik/WebDriverService.ashx?pg=EB&ActionType=APIlog&QryTyp=setv2&codeno={nvc["codeno"].ToString()}&name=GETEWBSITE{opType}";
                        HttpPost(durl, qry);
                        alert("Process Complete Successfuly.", Alertflag.Alert_Dispose_Cache);
                        break;
                    }
                    else
                    {
                        // Rewriting nvc["Supplies"] changes the mode for the next pass and for any
                        // code that reads nvc later. Clicking the home link brings the side menu
                        // back before Menu1 is used again.
                        if (nvc["Supplies"].ToString() == "InwardOther")
                        {
                            nvc["Supplies"] = "OtherInward";
                            ElementClick(_D, By.Id("ctl00_headercont_lnk_home"), 5, 5);
                        }
                        else if (nvc["Supplies"].ToString() == "OutwardOther")
                        {
                            nvc["Supplies"] = "Outward";
                            ElementClick(_D, By.Id("ctl00_headercont_lnk_home"), 5, 5);

                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the portal credentials for codeno and fyear and fills the login form. It then
        /// polls the browser until the main menu appears or the limit runs out, and checks that the
        /// logged-in account shows the expected GSTIN. It returns true only when all of these steps
        /// succeed.
        /// </summary>
        private bool Login(string codeno, string fyear)
        {
            bool retStatus = true;

            string currentUrl = _D.Url;

            // The reply must be JSON with a status field; anything but "success" shows the reply's
            // msg and returns false before the browser is touched.
            string rUrl = hostPath + $"BrineVik/WebDriverService.ashx?ActionType=GetEWLoginDetail&codeno={codeno}&assYear={fyear}";
            string data = HttpGet(rUrl);
            JSONObject json = JSONObject.parseJSON(data);

            if (json["status"].ToString() != "success")
            {
                retStatus = false;
                alert(json["msg"].ToString(), Alertflag.Alert);
                return retStatus;
            }

            // The data field is nested JSON. userid, password and GSTIN are copied into nvc, and
            // the GSTIN is used again for the account check at the end.
            JSONObject js = JSONObject.parseJSON(json["data"].ToString());
            nvc["userid"] = js["userid"].ToString();
            nvc["password"] = js["password"].ToString();
            nvc["GSTIN"] = js["GSTIN"].ToString();

            // If the Login link cannot be found within 2, an exception is thrown rather than
            // returning false, so the caller's job does not run at all.
            var elTemp = FindDriverElement(_D, By.XPath("//a[contains(., 'Login')]"), 2);

            if (elTemp == null)
            {
                throw new System.Exception("Couldn't open ewaybillgst.gov.in");
            }

            ElementClick(_D, By.XPath("//a[contains(., 'Login')]"), _FT, _CT, "Time Out Login Process");
            ElementFill(_D, By.Id("txt_username"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
            ElementFill(_D, By.Id("txt_password"), _FT, nvc["password"].ToString(), "Time Out Login Process");
            // The captcha box is filled with an empty string so the user starts with an empty
            // field.
            ElementFill(_D, By.Id("txtCaptcha"), _FT, "", "Time Out Login Process");
            alert("Plese Enter Captcha....", Alertflag.Alert);
            Thread.Sleep(4000); 
            // Captcha
            int timeCounter = 0;
            // tLimit counts loop passes, not milliseconds. Each pass sleeps 500 ms and also spends
            // whatever FindDriverElement waits, so 3000 passes take at least 25 minutes.
            int tLimit = 3000;
            bool otpCheck = false;
            try
            {
                while (timeCounter < tLimit)
                {
                    Thread.Sleep(500);
                    timeCounter++;
                    currentUrl = _D.Url;
                    if (currentUrl .Contains("OtpLogin.aspx"))
                    {
                        // The counter is reset on every pass while the OTP page is open, so the
                        // login never times out there.
                        timeCounter = 0;
                    }
                    // If the portal asks for a password change, Exit is clicked so that login can
                    // go on to the main menu.
                    if (currentUrl .Contains("Account/change_password.aspx"))
                    {
                        ElementClick(_D, By.XPath("//a[contains(.,'Exit')]"), _FT, _CT);
                    }
                    // Reaching the main menu, in either letter case, closes its dialog with Okay
                    // and ends the polling with the counter below the limit.
                    if (currentUrl.Contains("/mainmenu.aspx") || (currentUrl.Contains("/MainMenu.aspx")))
                    {
                        ElementClick(_D, By.XPath("//button[contains(.,'Okay')]"), 1, 1);
                        break;
                    }
                    _E = FindDriverElement(_D, By.Id("Otpform"), 5);
                    if (_E != null)
                    {
                        // The first time the OTP form is seen, the counter is reset and the limit
                        // is doubled to 6000 passes. otpCheck makes sure the OTP alert is shown
                        // only once.
                        if (otpCheck == false)
                        {
                            timeCounter = 0;
                            tLimit = 6000;
                            alert("Enter OTP", Alertflag.Alert);
                            otpCheck = true;
                        }
                    }
                    else
                    {
                        _E = FindDriverElement(_D, By.Id("ctl00_ContentPlaceHolder1_btnNo"), 5);
                        if (_E != null)
                        {
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }

            // Reaching the limit means the main menu was never seen, so false is returned after a
            // timeout alert.
            if (timeCounter >= tLimit)
            {
                retStatus = false;
                alert("Time Out Login Process", Comman.Alertflag.Alert);
            }
            else if (retStatus)
            {
                currentUrl = _D.Url;
                loader("Please Wait");

                // The account check runs only if the page is still the main menu and the
                // user_log_details element is found. If either is missing, the check is skipped
                // and true is returned.
                if (currentUrl.Contains("/mainmenu.aspx") || (currentUrl.Contains("/MainMenu.aspx")))
                {
                    ElementClick(_D, By.XPath("//button[contains(.,'Okay')]"), 1, 1);

                    _E = FindDriverElement(_D, By.Id("user_log_details"), 5);
                    if (_E != null)
                    {
                        // A logged-in account whose details do not contain the expected GSTIN
                        // makes Login return false, so the job stops before touching that
                        // account's data.
                        if (!_E.Text.Contains(nvc["GSTIN"].ToString()))
                        {
                            retStatus = false;
                            alert($"This GSTIN:{nvc["GSTIN"].ToString()} does not belong to currently logged in account!", Alertflag.Alert);
                        }
                    }
                }
                loaderhide();
            }
            return retStatus;
        }

        /// <summary>
        /// Opens a side-menu entry up to three levels deep by clicking links whose text contains
        /// each name. An empty name skips that level, and each deeper XPath is anchored under the
        /// item matched by the level above it.
        /// </summary>
        private void Menu1(string nav, string subnav, string subsubnav)
        {

            if (nav != "")
            {
                ElementClick(_D, By.XPath("//ul[@class='side-menu metismenu']/li/a[contains(.,'" + nav + "')]"), _FT, _CT);
            }
            if (subnav != "")
            {
                // The submenu link is searched only inside the list item whose own link contains
                // nav, so equal sub-names under different top menus do not clash.
                ElementClick(_D, By.XPath("//ul[@class='side-menu metismenu']/li[a[contains(.,'" + nav + "')]]/ul/li/a[contains(.,'" + subnav + "')]"), _FT, _CT);
            }
            if (subsubnav != "")
            {
                ElementClick(_D, By.XPath("//ul[@class='side-menu metismenu']/li[a[contains(.,'" + nav + "')]]/ul/li[a[contains(.,'" + subnav + "')]]/ul/li/a[contains(.,'" + subsubnav + "')]"), _FT, _CT);
            }

        }
    }
}
