/*
 * Automates a web form for viewing challan (BIN) details through a Selenium driver and sends what
 * it finds to a host service. Main reads request values from nvc, fills in whichever of the
 * financial and assessment years is missing, stores the driver in _D and dispatches on
 * Program.Action. BINIMPORT logs in for a month range, reads every result row and posts them as
 * one delimited string. BinStatus logs in, matches records from a local fileinfo.json against the
 * result rows, submits each matched row on the page and posts its status. Both paths go through
 * BinLogin, which fills the form and then waits for the user to enter the captcha.
 */
using OpenQA.Selenium;
using System;
using System.IO;
using System.Threading;
using ChromeHelper;
namespace ChromeHelper
{
    public class BIN_Process : Comman, SHandler
    {
        bool isTdsLoginDone = false;
        bool shAlrtMsg = true;
        bool isChkRunOnce = false;
        string ChlnCorGrid = "";
        /// <summary>
        /// These request values are set by Main only when nvc holds a non-empty value for the key;
        /// otherwise they stay null.
        /// </summary>
        string TanNo;
        string DeductorCode;
        string TDSAssYear;
        string authcode;
        string FinancialYear;
        string FormNo;
        string Quarter;
        string  CorrectionStatus;
        string ainno;
        public string start()
        {
            return "https://onlineservices.tin.egov-selvotec.com/TIN/JSP/etbaf/ViewBIN.jsp";
        }

        /// <summary>
        /// Must run before BINIMPORT or BinStatus, because it sets the fields and _D that they
        /// read.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            Program.isTdsSoft = true;
            if (!string.IsNullOrEmpty(nvc["TanNo"])) TanNo = nvc["TanNo"];
            if (!string.IsNullOrEmpty(nvc["DeductorCode"])) DeductorCode = nvc["DeductorCode"];
            if (!string.IsNullOrEmpty(nvc["TDSAssYear"])) TDSAssYear = nvc["TDSAssYear"];
            if (!string.IsNullOrEmpty(nvc["FinancialYear"])) FinancialYear = nvc["FinancialYear"];
            if (!string.IsNullOrEmpty(nvc["FormNo"])) FormNo = nvc["FormNo"];
            if (!string.IsNullOrEmpty(nvc["Quarter"])) Quarter = nvc["Quarter"];
            if (!string.IsNullOrEmpty(nvc["CorrectionStatus"])) CorrectionStatus = nvc["CorrectionStatus"];
            if (!string.IsNullOrEmpty(nvc["ain"])) ainno = nvc["ain"];
            // Builds "start-end" from the assessment year's first four digits: "2024-25" gives
            // "2023-2024".
            if(string.IsNullOrEmpty(FinancialYear) && !string.IsNullOrEmpty(TDSAssYear))
            {
                FinancialYear=Convert.ToString(Convert.ToInt32(TDSAssYear.Substring(0,4)) -1);
                FinancialYear = FinancialYear + "-" + TDSAssYear.Substring(0, 4);
            }
            // Uses the financial year's starting year plus one, followed by that starting year.
            if (string.IsNullOrEmpty(TDSAssYear) && !string.IsNullOrEmpty(FinancialYear))
            {
                TDSAssYear = Convert.ToString(Convert.ToInt32(FinancialYear.Substring(0, 4))+1);
                TDSAssYear = TDSAssYear + "-" + FinancialYear.Substring(0, 4);
            }
            
            comman_timeout = 20;
            _D = _driver;
            // Both BINSTATUS values lead to BinStatus, which reads Program.Action again to pick
            // the API action. Any other action does nothing after the setup above.
            switch (Program.Action)
            {
                case "BINSTATUS":
                case "BINSTATUS1":
                    BinStatus();
                    break;
                case "BINIMPORT":
                    BINIMPORT();
                    break;
            } //switch

        }
        private void BINIMPORT()
        {
            // Defaults to April 2023 for both ends. The local names are crossed with BinLogin's
            // parameter order, so FmM/FyY fill the "from" selects and TmM/TyY fill the "to"
            // selects.
            string tomnth = "04";
            string toyr = "2023";
            string frmmnth = "04";
            string frmyr = "2023";
            if (!string.IsNullOrEmpty(nvc["FmM"])) tomnth = nvc["FmM"];
            if (!string.IsNullOrEmpty(nvc["FyY"])) toyr = nvc["FyY"];
            if (!string.IsNullOrEmpty(nvc["TmM"])) frmmnth = nvc["TmM"];
            if (!string.IsNullOrEmpty(nvc["TyY"])) frmyr = nvc["TyY"];

            BinLogin(TanNo, FormNo, ainno, tomnth, toyr, frmmnth, frmyr);
            string xpath = "//tbody/tr[@class='tabledetails']";
            int i = 1;
            bool isrow = true;
            string bindata = "";
            string BankBSRCode = "";
            string ChallanNo = "";
            string ChallanDate = "";
            string Amount = "";
            loader_JS("Please Wait...");
            // Rows are read by 1-based index until a row has no bold text in its fourth cell. The
            // loop treats that missing cell as the end of the table.
            while (isrow)
            {
                BankBSRCode = ChallanNo = ChallanDate = Amount = "";
                _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[4]/b"), 1);
                if (_E == null) isrow = false;
                else
                {
                    // Each row becomes "col1~col4~col5~col6", and rows are joined with '^'. For
                    // example, two rows give "a~b~c~d^e~f~g~h". A missing cell leaves an empty
                    // field because the values are reset at the top of each pass.
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[1]/b"), 1);
                    if (_E != null) BankBSRCode = _E.Text.Trim();
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[4]/b"), 1);
                    if (_E != null) ChallanNo = _E.Text.Trim();
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[5]/b"), 1);
                    if (_E != null) ChallanDate = _E.Text.Trim();
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[6]/b"), 1);
                    if (_E != null) Amount = _E.Text.Trim();
                    if (bindata == "")
                    {
                        bindata = BankBSRCode + "~" + ChallanNo + "~" + ChallanDate + "~" + Amount;
                    }
                    else
                    {
                        bindata = bindata + "^" + BankBSRCode + "~" + ChallanNo + "~" + ChallanDate + "~" + Amount;
                    }
                    i += 1;
                }


            }
            string postapiuri = "TDS/BIN_Challan/PostDataSave.aspx?action=savebinbulk&CodeNo=" + DeductorCode + "&FYear=" + FinancialYear + "&FormNo=" + FormNo + "&Qtr=" + Quarter + "&TDSAssYear=" + TDSAssYear;
            string json_data = "";
            json_data = bindata;
            // The delimited string is sent as the request body as it is, despite the json_data
            // name.
            HttpPost("" + hostPath + "" + postapiuri + "", json_data);
            loaderhide_JS();
            alert("Process completed", Alertflag.Alert_Dispose);


        }
        /// <summary>
        /// With no from or to month given, the range comes from Quarter through the four-argument
        /// BinLogin. Otherwise the explicit months and years are used, crossed in the same way as
        /// in BINIMPORT.
        /// </summary>
        private void BinStatus()
        {
            string tomnth = "";
            string toyr = "";
            string frmmnth = "";
            string frmyr = "";
            if (!string.IsNullOrEmpty(nvc["FmM"])) tomnth = nvc["FmM"];
            if (!string.IsNullOrEmpty(nvc["FyY"])) toyr = nvc["FyY"];
            if (!string.IsNullOrEmpty(nvc["TmM"])) frmmnth = nvc["TmM"];
            if (!string.IsNullOrEmpty(nvc["TyY"])) frmyr = nvc["TyY"];

            if (tomnth == "" && frmmnth == "") BinLogin(TanNo, FormNo, ainno, Quarter);
            else BinLogin(TanNo, FormNo, ainno, tomnth, toyr, frmmnth, frmyr);
            string xpath = "//tbody/tr[@class='tabledetails']";
            string bindata = "";
            string apiaction = "saveMatch1";
            if (Program.Action == "BINSTATUS1") apiaction = "saveMatch";
            // Without the file, bindata stays empty. The double quotes are stripped so that a
            // JSON-quoted string becomes the raw '^'/'~' text.
            if (File.Exists(tempPath + "fileinfo.json")) bindata = File.ReadAllText(tempPath + "fileinfo.json");

            bindata = bindata.Replace("\"", "");

            string[] bindata_arry = bindata.Split('^');
            int i = 1;
            bool isrow = true;
            loader_JS("Please Wait...");
            // This first pass only counts rows. Afterwards i is one past the last row index, which
            // bounds the matching loop below.
            while (isrow)
            {
                _E = FindDriverElement(_D, By.XPath(xpath + "[" + i.ToString() + "]/td[4]/b"), 1);
                if (_E == null) isrow = false;
                else i += 1;
            }
            loaderhide_JS();
            for (int j = 0; j < bindata_arry.Length; j++)
            {
                // Each record needs at least five '~' fields: date, BSR code, challan number,
                // balance amount and challan id. Fewer fields throw IndexOutOfRangeException.
                string[] bi = bindata_arry[j].Split('~');
                string CHallNo = "";
                string BSrCode = "";
                string ChallanDt = "";
                string BalAmt = "";
                string ChallanID = "";
                string site_bsrscode = "";
                string site_challan = "";
                string site_chalndate = "";
                string site_status = "";
                string site_bal = "";
                // The record date is parsed and rewritten as dd/MM/yyyy, so a match needs the site
                // date in the same day-month-year order.
                ChallanDt = Convert.ToDateTime(bi[0]).ToString("dd/MM/yyyy");
                BSrCode = bi[1];
                CHallNo = bi[2];
                BalAmt = bi[3];
                ChallanID = bi[4];
                loader_JS("Please Wait...");
                for (int k = 1; k < i; k++)
                {
                    loaderhide();
                    loader_JS("Please Wait...");
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[4]/b"), 1);
                    if (_E != null) site_bsrscode = _E.Text.Trim();
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[5]/b"), 1);
                    if (_E != null) site_challan = _E.Text.Trim();
                    _E = FindDriverElement(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[6]/b"), 1);
                    if (_E != null) site_chalndate = _E.Text.Trim();
                    string bi_site_chalndate = "";
                    string bi_ChallanDt = "";
                    // Both dates lose their '-' and '/' before comparing. For example,
                    // "15-06-2023" and "15/06/2023" both become "15062023".
                    bi_site_chalndate = site_chalndate.Replace("-", "");
                    bi_site_chalndate = bi_site_chalndate.Replace("/", "");
                    bi_ChallanDt = ChallanDt.Replace("-", "");
                    bi_ChallanDt = bi_ChallanDt.Replace("/", "");
                    // Cell 4 is compared with record field 2 and cell 5 with record field 1, so
                    // the page columns are in the opposite order to the record fields.
                    if (site_bsrscode == CHallNo && site_challan == BSrCode && bi_site_chalndate == bi_ChallanDt)
                    {
                        loaderhide();
                        // On a match, the row's eighth-cell input gets the balance amount, the
                        // ninth-cell input is clicked and the form is submitted. The status is
                        // then read from the row's tenth cell.
                        ElementFill(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[8]/input"), _FT, BalAmt);
                        ElementClick(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[9]/input"), _FT, _CT);
                        ElementClick(_D, By.XPath("//input[@type='submit']"), _FT, _CT);
                        loader_JS("Please Wait...");
                        _E = FindDriverElement(_D, By.XPath(xpath + "[" + k.ToString() + "]/td[10]/b"), 1);
                        if (_E != null) site_status = _E.Text.Trim();
                        // The challan id from the record is added to the query so the host can tie
                        // the posted status to that record.
                        string postapiuri = "TDS/BIN_Challan/PostDataSave.aspx?action=" + apiaction + "&CodeNo=" + DeductorCode + "&FYear=" + FinancialYear + "&FormNo=" + FormNo + "&Qtr=" + Quarter + "&TDSAssYear=" + TDSAssYear + "&ChallanId=" + ChallanID;
                        string json_data = "";
                        json_data = "{\"BSRCode\" : \"" + site_bsrscode + "\" ,\"ChallanNo\" : \"" + site_challan + "\", \"ChallanDate\" : \"" + site_chalndate + "\", \"MatchSatus\" : \"" + site_status + "\"}";

                        HttpPost("" + hostPath + "" + postapiuri + "", json_data);
                        // Only the first matching row is used for each record.
                        break;
                    }

                }

            }
            loaderhide_JS();
            alert("Process completed", Alertflag.Alert_Dispose);
        }
        /// <summary>
        /// Maps a quarter to a month range inside FinancialYear, which must look like "2023-2024".
        /// Quarter 1 gives 4/2023 to 7/2023, 2 gives 7/2023 to 10/2023, 3 gives 10/2023 to 1/2024
        /// and 4 gives 1/2024 to 4/2024.
        /// </summary>
        private void BinLogin(string tan, string formno, string ain, string qtr)
        {

            string tomnth = "";
            string toyr = "";
            string frmmnth = "";
            string frmyr = "";
            // The locals are reused: tomnth holds the start month, toyr the end month, frmmnth the
            // start year and frmyr the end year.
            if (qtr == "1")
            {
                tomnth = "4";
                toyr = "7";
                frmmnth = FinancialYear.Substring(0, 4);
                frmyr = FinancialYear.Substring(0, 4);
            }
            if (qtr == "2")
            {
                tomnth = "7";
                toyr = "10";
                frmmnth = FinancialYear.Substring(0, 4);
                frmyr = FinancialYear.Substring(0, 4);
            }
            if (qtr == "3")
            {
                tomnth = "10";
                toyr = "1";
                frmmnth = FinancialYear.Substring(0, 4);
                frmyr = FinancialYear.Substring(5, 4);
            }
            if (qtr == "4")
            {
                tomnth = "1";
                toyr = "4";
                frmmnth = FinancialYear.Substring(5, 4);
                frmyr = FinancialYear.Substring(5, 4);
            }
            // An end date later than today is replaced by today's month and year. For example,
            // quarter 2 of a current year ends at the current month. A quarter outside 1–4 leaves
            // frmyr empty, and Convert.ToInt32 throws FormatException on it.
            DateTime ToDate = new DateTime(Convert.ToInt32(frmyr), Convert.ToInt32(toyr), 1);
            if (ToDate > DateTime.Now) ToDate = DateTime.Now;
            toyr = ToDate.Month.ToString();
            frmyr = ToDate.Year.ToString("0000");
            // The argument order matches the seven-parameter overload: start month, start year,
            // end month, end year.
            BinLogin(tan, formno, ain, tomnth, frmmnth, toyr, frmyr);
        }
        /// <summary>
        /// Each select is set by clicking the option whose value equals the argument, so every
        /// value must match an option value on the page exactly.
        /// </summary>
        private void BinLogin(string tan, string formno, string ain, string frmmnth, string frmyr, string tomnth, string toyr)
        {
             ElementFill(_D, By.XPath("//input[@name='tan']"), _FT, tan);
             ElementClick(_D, By.XPath("//select[@name='formtype']/option[@value='" + formno + "']"), _FT, _CT);
             ElementFill(_D, By.XPath("//input[@name='ain']"), _FT, ain);
             ElementClick(_D, By.XPath("//select[@name='fmonth']/option[@value='" + frmmnth + "']"), _FT, _CT);
             ElementClick(_D, By.XPath("//select[@name='fyear']/option[@value='" + frmyr + "']"), _FT, _CT);
             ElementClick(_D, By.XPath("//select[@name='tmonth']/option[@value='" + tomnth + "']"), _FT, _CT);
             ElementClick(_D, By.XPath("//select[@name='tyear']/option[@value='" + toyr + "']"), _FT, _CT);
                              
             // The captcha box is cleared, and then the user is asked to type the captcha and
             // press Proceed.
             ElementFill(_D, By.XPath("//input[@name='captcha']"), _FT, "");
            alert("Plese Insert Captcha and Click on Proceed Button", Alertflag.Alert);
             Thread.Sleep(5000);
             int cap = 0;
             // Polls up to 120 times, about every half second plus lookup time. A hidden
             // from_month input means the results page has loaded.
             while (cap < 120)
             {
                 Thread.Sleep(500);
                 _E = FindDriverElement(_D, By.XPath("//input[@type='hidden' and @name='from_month']"), 1);
                 if (_E != null)
                 {
                     break;
                 }
                 else
                 {
                      _E = FindDriverElement(_D, By.XPath("//font[@color='red']"), 1);
                     if (_E != null)
                     {
                         // The red message is compared case-insensitively. "No Records Found"
                         // shows an alert and leaves the loop with cap under 120, so no timeout is
                         // reported.
                         if (_E.Text.Trim().ToLower() == "No Records Found".ToLower())
                         {
                             alert("No Records Found", Alertflag.Alert_Dispose_CacheError);
                             break;
                         }

                     }
                 }
                 cap += 1;
                 }
             // After a timeout the method still returns, and the caller goes on to scan whatever
             // page is showing.
             if (cap >= 120)
             {
                 Logout("Time Out Insert Captcha", Alertflag.Alert_Dispose);
             }

        }
        /// <summary>
        /// Only shows the message with the given flag.
        /// </summary>
        public void Logout(string msg, Comman.Alertflag flag)
        {
            alert(msg, flag);

        }
    }
}
