/*
 * Drives the principal-place, additional-places and goods/services steps of a GST registration web
 * form through Selenium, filling fields from DataTables on the partial class (TbladdressDetail,
 * TblAdd, TblGst, TbladdressDetailAdd, TblGoods, TblServices). The methods share the driver _D and
 * the scratch element _E, which many steps overwrite and then read back. Each page step clears or
 * fills the form, clicks Save & Continue, and then blocks in CheckForNextPage until the browser
 * URL shows the next step. Helper methods wait while the user enters the captcha and OTP, download
 * upload documents from the host into the application folder, reformat date strings, and run one
 * process over every entry of a JSON file.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;

namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Fills the principal place of business page from the first TbladdressDetail row and its
        /// matching TblAdd address, saves it, and waits for the additional-places URL.
        /// </summary>
        private void PrincipalPlace()
        {
            // These find and click timeouts are later passed to every ElementClick call for the
            // dropdowns on this page.
            _FT = 10;_CT = 10;
            ReadOnlyCollection<IWebElement> lst = FindDriverElements(_D, By.XPath("//button[contains(.,'Delete')]"), 2, null);
            if (lst != null)
            {
                // Existing entries are removed from the last Delete button back to the first, and
                // each deletion is confirmed with Proceed. An exception from one click, such as a
                // stale element after the list re-renders, is swallowed so the remaining buttons
                // are still tried.
                for (int i = lst.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        lst[i].Click();
                        E_Act(EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                        Wait("", 1);
                    }
                    catch { }
                }
            }

            // Precondition: AddressId must be a value that forms a valid filter expression in
            // "Id=" + value and matches a TblAdd row. An empty or unmatched id makes Select or
            // dr[0] throw.
            string adds = TbladdressDetail.Rows[0]["AddressId"].ToString();
            DataRow[] dr = TblAdd.Select("Id=" + adds);
            string pin = dr[0]["pin"].ToString();
            // The pin code is typed into the pncd box, and then the suggestion list item whose
            // text contains that pin is clicked.
            fillListBox(By.Id("pncd"), pin, By.XPath("//*[@id='removePincodeFocus']/ul/li[contains(.,'" + pin + "')]"));
            _E = FindDriverElement(_D, By.Id("st"), 2, null);
            // The st element is clicked and then looked up again, and its disabled property is
            // read from that fresh reference.
            _E.Click();
            _E = FindDriverElement(_D, By.Id("st"), 2, null);
            string prop = _E.GetProperty("disabled").ToLower();
            // The street and building fields are filled only while st is editable. When the
            // property reads "true" or "disabled", the four fields are left as the page set them.
            if (prop != "true" && prop != "disabled")
            {
                E_Act(EA.Fill, By.Id("st"), dr[0]["Area"].ToString());
                E_Act(EA.Fill, By.Id("bp_bdname"), dr[0]["Building No."].ToString());
                E_Act(EA.Fill, By.Id("bno"), dr[0]["Flat No."].ToString());
                E_Act(EA.Fill, By.Id("bp_flrnum"), dr[0]["House No."].ToString());
            }
            // SectorCircleWardCode is optional and is used only when TblGst has that column. The
            // commissionerate, division and range codes that follow are required columns.
            if (TblGst.Columns.Contains("SectorCircleWardCode"))
                ElementClick(_D, By.XPath("//SELECT[@id='stj']/OPTION[@value='" + TblGst.Rows[0]["SectorCircleWardCode"].ToString() + "']"), _FT, _CT, null);
            Wait("", 1);
            ElementClick(_D, By.XPath("//SELECT[@id='comcd']/OPTION[@value='" + TblGst.Rows[0]["CommissionerateCode"].ToString() + "']"), _FT, _CT, null);
            Wait("", 1);
            ElementClick(_D, By.XPath("//SELECT[@id='divcd']/OPTION[@value='" + TblGst.Rows[0]["DivisionCode"].ToString() + "']"), _FT, _CT, null);
            Wait("", 1);
            ElementClick(_D, By.XPath("//SELECT[@id='rgcd']/OPTION[@value='" + TblGst.Rows[0]["RangeCode"].ToString() + "']"), _FT, _CT, null);
            // NaturePremises digits 1 to 5 pick the option value. Any other value leaves pre
            // empty, so the XPath targets an option whose value is ''.
            string pre = "";
            switch (TbladdressDetail.Rows[0]["NaturePremises"].ToString())
            {
                case "1":
                    pre = "OWN";
                    break;
                case "2":
                    pre = "LES";
                    break;
                case "3":
                    pre = "REN";
                    break;
                case "4":
                    pre = "CON";
                    break;
                case "5":
                    pre = "SHA";
                    break;
            }
            ElementClick(_D, By.XPath("//SELECT[@id='bp_buss_poss']/OPTION[@value='" + pre + "']"), _FT, _CT, null);
            ElementClick(_D, By.XPath("//SELECT[@id='bp_up_type']/OPTION[@value='" + TbladdressDetail.Rows[0]["ProofPrincipalPlace"].ToString() + "']"), _FT, _CT, null);
            // The proof document and then the address document are both downloaded under their own
            // file names and typed into the same bp_upload file input, with a two-second wait
            // between them.
            string str = DownLoadImage(TbladdressDetail.Rows[0]["ProofPrincipalPlaceDocName"].ToString(), TbladdressDetail.Rows[0]["ProofPrincipalPlaceDocName"].ToString());
            E_Act(EA.Fill, By.Id("bp_upload"), str);
            Wait("", 2);
            str = DownLoadImage(TbladdressDetail.Rows[0]["addressDoc"].ToString(), TbladdressDetail.Rows[0]["addressDoc"].ToString());
            E_Act(EA.Fill, By.Id("bp_upload"), str);
            Wait("Nature", 1);
            // NatureBusActivity is a string of per-activity flags. Each entry in ids is "checkbox
            // id,character index", and a character of 'N' means unchecked while any other
            // character means checked.
            char[] ch = TbladdressDetail.Rows[0]["NatureBusActivity"].ToString().ToCharArray();
            string[] ids = { "bp_ck_BWH,4", "bp_ck_ESE,9", "bp_ck_EXP,14", "bp_ck_FMF,0", "bp_ck_IMP,15", "bp_ck_SOS,5",
                "bp_ck_LBU,7", "bp_ck_OSO,6", "bp_ck_SRE,8", "bp_ck_RBU,2", "bp_ck_WHD,3", "bp_ck_WBU,1", "bp_ck_WCO,12",
                "bp_ck_OTH,-1" };
            // Example: "bp_ck_EXP,14" reads character 14. If the flag string is shorter than 15
            // characters, that checkbox is left untouched. An index of -1 (bp_ck_OTH) is always
            // skipped, and so is a checkbox that is not found.
            for (int i = 0; i < ids.Length; i++)
            {
                Wait("Nature" + " " + (i + 1).ToString(), 1);

                string[] str1 = ids[i].Split(',');
                if (str1[1] == "-1")
                {

                }
                else
                {
                    _E = FindDriverElement(_D, By.Id(str1[0]), 2, null);
                    if (_E != null)
                    {
                        if (Convert.ToInt32(str1[1]) < ch.Length)
                        {
                            if (ch[Convert.ToInt32(str1[1])] == 'N')
                            {
                                // The checkbox is clicked only when its current state differs from
                                // the flag, which makes the loop toggle-safe if it runs on a page
                                // that is already filled.
                                if (_E.Selected) _E.Click();
                            }
                            else
                            {
                                if (!_E.Selected) _E.Click();
                            }
                        }
                    }
                }

            }
            // The additional-places checkbox is set to match whether TbladdressDetailAdd has rows.
            // A null table leaves it as it is. The script runner clicks it with jQuery instead of
            // a WebDriver click.
            _E = FindDriverElement(_D, By.Id("bp_add"), 5, null);
            if (TbladdressDetailAdd != null)
            {
                if (TbladdressDetailAdd.Rows.Count > 0)
                {
                    if (!_E.Selected)
                        ScriptRunner("$('#bp_add').click()", 2);
                }
                else
                {
                    if (_E.Selected)
                        ScriptRunner("$('#bp_add').click()", 2);
                }
            }
            // The save is confirmed through the dialog link, and then the method blocks until the
            // URL contains business/addlplace.
            E_Act(EA.Click, By.XPath("//button[contains(.,'Save & Continue')]"));
            Wait("", 1);
            E_Act(EA.Click, By.XPath("//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
            CheckForNextPage("business/addlplace", "");
        }
        /// <summary>
        /// Enters every TbladdressDetailAdd row as an additional place of business, one form per
        /// row, then saves and waits for the goods/services URL. With no rows it just clicks
        /// Continue.
        /// </summary>
        private void AdditionalPlaceBuss()
        {
            if (TbladdressDetailAdd != null && TbladdressDetailAdd.Rows.Count > 0)
            {

                // The count field is set to the number of rows before the first Add New, so the
                // page expects exactly that many entries.
                E_Act(EA.Fill, By.Id("abp_ctr"), 5, 5, TbladdressDetailAdd.Rows.Count.ToString(), null);
                Wait("", 2);
                E_Act(EA.Click, By.XPath("//button[contains(.,'Add New')]"));
                _E.Click();
                // For each row the address comes from TblAdd through the row's AddressId, with the
                // same precondition as the principal place: the id must match a TblAdd row.
                for (int i = 0; i < TbladdressDetailAdd.Rows.Count; i++)
                {
                    string adds = TbladdressDetailAdd.Rows[i]["AddressId"].ToString();
                    DataRow[] dr = TblAdd.Select("Id=" + adds);
                    string pin = dr[0]["pin"].ToString().Trim();
                    fillListBox(By.Id("pncd"), pin, By.XPath("//*[@id='removePincodeFocus']/ul/li[contains(.,'" + pin + "')]"));
                    E_Act(EA.Fill, By.Id("st"), dr[0]["Area"].ToString());
                    E_Act(EA.Fill, By.Id("ap_bdname"), dr[0]["Building No."].ToString());
                    E_Act(EA.Fill, By.Id("abp_bdnum"), dr[0]["Flat No."].ToString());
                    E_Act(EA.Fill, By.Id("ap_flrnum"), dr[0]["House No."].ToString());
                    E_Act(EA.Fill, By.Id("ap_email"), dr[0]["Email"].ToString());
                    E_Act(EA.Fill, By.Id(""), dr[0]["std"].ToString());
                    E_Act(EA.Fill, By.Id(""), dr[0]["Telephone"].ToString());
                    E_Act(EA.Fill, By.Id("mbno"), dr[0]["Mobile"].ToString());
                    string pre = "";
                    switch (TbladdressDetailAdd.Rows[i]["NaturePremises"].ToString())
                    {
                        case "1":
                            pre = "OWN";
                            break;
                        case "2":
                            pre = "LES";
                            break;
                        case "3":
                            pre = "REN";
                            break;
                        case "4":
                            pre = "CON";
                            break;
                        case "5":
                            pre = "SHA";
                            break;
                    }
                    ElementClick(_D, By.XPath("//SELECT[@id='psnt']/OPTION[@value='" + pre + "']"), _FT, _CT, null);
                    // The proof type and both document uploads are used only when their columns
                    // exist in TbladdressDetailAdd, so a table without them skips those fields.
                    if (TbladdressDetailAdd.Columns.Contains("ProofPrincipalPlace"))
                        ElementClick(_D, By.XPath("//SELECT[@id='ap_up_type']/OPTION[@value='" + TbladdressDetailAdd.Rows[i]["ProofPrincipalPlace"].ToString() + "']"), _FT, _CT, null);
                    string str1 = "";
                    if (TbladdressDetailAdd.Columns.Contains("ProofPrincipalPlaceDocName"))
                    {
                        str1 = DownLoadImage(TbladdressDetailAdd.Rows[i]["ProofPrincipalPlaceDocName"].ToString(), TbladdressDetailAdd.Rows[i]["ProofPrincipalPlaceDocName"].ToString());
                        E_Act(EA.Fill, By.Id("ap_upload"), str1);
                    }
                    Wait("", 2);
                    if (TbladdressDetailAdd.Columns.Contains("addressDoc"))
                    {
                        str1 = DownLoadImage(TbladdressDetailAdd.Rows[i]["addressDoc"].ToString(), TbladdressDetailAdd.Rows[i]["addressDoc"].ToString());
                        E_Act(EA.Fill, By.Id("bp_upload"), str1);
                    }

                    // The activity flags are read from the first TbladdressDetail row. Here
                    // character j maps directly to ids[j], and the loop stops at the shorter of
                    // the two lengths. Example: flags "YN" check bp_ck_FMF and uncheck bp_ck_WBU,
                    // and the rest are left alone.
                    char[] ch = TbladdressDetail.Rows[0]["NatureBusActivity"].ToString().ToCharArray();
                    string[] ids = { "bp_ck_FMF", "bp_ck_WBU", "bp_ck_RBU", "bp_ck_WHD", "bp_ck_BWH", "bp_ck_SPR", "bp_ck_OSO",
                "bp_ck_LBU", "bp_ck_SRE", "bp_ck_ESE", "bp_ck_SEZ", "bp_ck_ISD", "bp_ck_WCO"};
                    for (int j = 0; j < ch.Length && j < ids.Length; j++)
                    {
                        _E = FindDriverElement(_D, By.Id(ids[j]), 2, null);
                        if (_E != null)
                        {
                            if (ch[j] == 'N')
                            {
                                if (_E.Selected) _E.Click();
                            }
                            else
                            {
                                if (!_E.Selected) _E.Click();
                            }
                        }
                    }
                    // Only the last row saves. After the confirm dialog, it polls once per second
                    // with no time limit until no Save & Continue button is found. It then clicks
                    // Continue and waits for goodsservices.
                    if (i + 1 == TbladdressDetailAdd.Rows.Count)
                    {
                        E_Act(EA.Click, By.XPath("//button[contains(.,'Save & Continue')]"));
                        Wait("", 1);
                        E_Act(EA.Click, By.XPath("//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Save & Continue')]"), 2, null);
                        while (_E != null)
                        {
                            Thread.Sleep(1000);
                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Save & Continue')]"), 2, null);
                        }
                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Continue')]"), 2, null);
                        _E.Click();
                        CheckForNextPage("goodsservices", "");
                        return;
                    }
                    // For every row except the last, Add New opens a fresh form. The loop then
                    // polls every second until the pncd box text is empty before it fills the next
                    // row.
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Add New')]"));
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath("//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                    _E = FindDriverElement(_D, By.Id("pncd"), 2, null);
                    while (_E.Text.Trim() != "")
                    {
                        Thread.Sleep(1000);
                        _E = FindDriverElement(_D, By.Id("pncd"), 2, null);
                    }
                }
            }
            else
            {
                E_Act(EA.Click, By.XPath("//button[contains(.,'Continue')]"));
                CheckForNextPage("goodsservices", "");
            }
        }
        /// <summary>
        /// Adds HSN codes to the goods/services page. With "G" it first deletes every existing
        /// goods and services entry and adds codes from TblGoods. Any other value adds codes from
        /// TblServices. Only the non-"G" branch saves and waits for the statespecific URL.
        /// </summary>
        private void GoodServices(string gsType)
        {
            if (gsType == "G")
            {
                ReadOnlyCollection<IWebElement> lst = FindDriverElements(_D, By.XPath("//button[contains(.,'Delete')]"), 2, null);
                if (lst != null)
                {
                    for (int i = lst.Count - 1; i >= 0; i--)
                    {
                        try
                        {
                            lst[i].Click();
                            E_Act(EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                            Wait("", 1);
                        }
                        catch { }
                    }
                }
                // Services entries sit on a separate tab, so the method switches to it to delete
                // them and then returns to the goods tab before adding goods codes.
                E_Act(EA.Click, By.XPath("//li/a[@data-ng-bind=\"trans.LBL_SERV\"]"));
                lst = FindDriverElements(_D, By.XPath("//button[contains(.,'Delete')]"), 2, null);
                if (lst != null)
                {
                    for (int i = lst.Count - 1; i >= 0; i--)
                    {
                        try
                        {
                            lst[i].Click();
                            E_Act(EA.Click, By.XPath("//a[contains(.,'Proceed')]"), 2);
                            Wait("", 1);
                        }
                        catch { }
                    }
                }
                E_Act(EA.Click, By.XPath("//li/a[@data-ng-bind=\"trans.LBL_GOODS\"]"));
            }
            if (gsType == "G")
            {
                if (TblGoods != null)
                {
                    for (int n = 0; n < TblGoods.Rows.Count; n++)
                    {
                        string hsn = TblGoods.Rows[n]["HSNCode"].ToString();

                        // Each code is typed into the search box, and the dropdown row containing
                        // it is clicked. The one-second wait comes before the next code is typed.
                        fillListBox(By.Id("gs_hsn_value"), hsn, By.XPath("//*[@id=\"gs_hsn_dropdown\"]/div[contains(.,'" + hsn + "')]"));

                        Wait("", 1);
                    }

                }
            }
            else
            {
                if (TblServices != null)
                {
                    // The services tab is opened only when there is at least one service code to
                    // add.
                    if (TblServices.Rows.Count > 0)
                        E_Act(EA.Click, By.XPath("//li/a[@data-ng-bind=\"trans.LBL_SERV\"]"));
                    for (int n = 0; n < TblServices.Rows.Count; n++)
                    {
                        string hsn = TblServices.Rows[n]["HSNCode"].ToString();

                        fillListBox(By.Id("gs_ssn_value"), hsn, By.XPath("//*[@id=\"gs_ssn_dropdown\"]/div[contains(.,'" + hsn + "')]"));

                        Wait("", 1);
                    }
                }
                E_Act(EA.Click, By.XPath("//button[contains(.,'Save & Continue')]"));
                CheckForNextPage("statespecific", "");
            }
        }
        /// <summary>
        /// Polls the current URL once per second until its lowercase form contains url, so url
        /// should be given in lowercase. After 50 polls, about 50 seconds, the alert is shown once
        /// and polling continues with no limit. An empty url matches at once.
        /// </summary>
        private void CheckForNextPage(string url, string alrtmsg)
        {
            int f = 0;
            if (alrtmsg.Trim() == "") alrtmsg = "Some Error Exist, Kindly Rectify & click on Save & Continue.";
            while (!_D.Url.ToLower().Contains(url))
            {
                if (f == 50) { alert(alrtmsg, Alertflag.Alert); }
                Thread.Sleep(1000);
                f++;
            }
            Thread.Sleep(1000);
        }
        /// <summary>
        /// Takes the part before any 'T' and reorders its dash-separated parts, so "a-b-cTx"
        /// becomes "c/b/a". A blank input returns "". An input with fewer than three dash parts
        /// throws.
        /// </summary>
        private string formatdate(string dd)
        {
            dd = dd.Trim();
            if (dd != "")
            {
                string[] dd1 = dd.Split('T')[0].Split('-');
                return dd1[2] + "/" + dd1[1] + "/" + dd1[0];
            }
            else return "";
        }

        /// <summary>
        /// Waits while the user solves the captcha on the login page, then waits through OTP entry
        /// until the dashboard loads. Each phase allows 60 polls of 500 ms, about 30 seconds,
        /// before reporting a timeout.
        /// </summary>
        protected void Wait4Captcha()
        {
            alert("Please Enter Captcha", Alertflag.Alert);
            int j = 0;
            while (j < 60)
            {
                Thread.Sleep(500);
                __url = _D.Url;
                if (__url.Contains("/services/login"))
                {
                    _E = FindDriverElement(_D, By.XPath("//p[@data-ng-bind='trans[errors.err]']"), 1, null);
                    if (_E != null)
                    {
                        // A page error message is shown to the user and the poll counter is reset,
                        // after a ten-second pause, so the user gets a full new window to retry.
                        alert(_E.Text, Alertflag.Alert_Dispose);
                        Thread.Sleep(10000);
                        j = 0;
                    }
                    else
                    {
                        _E = FindDriverElement(_D, By.XPath("//span[contains(.,'Enter valid Temporary Reference Number (TRN)')]"), 1, null);
                        if (_E != null)
                        {
                            alert("Enter valid Temporary Reference Number (TRN)", Alertflag.Alert_Dispose);
                            // An invalid TRN message ends the first loop early with j still under
                            // 60. That sends control to the OTP phase, which only continues if the
                            // mobile_otp field is found.
                            break;
                        }
                    }
                }
                else if (__url.Contains("registration/verify"))
                {
                    // Reaching the verify page means the captcha was accepted. The OTP box is
                    // focused through jQuery and the first loop ends.
                    ScriptRunner("$('#mobile_otp').focus();", 2);
                    alert("Enter OTP", Alertflag.Alert);
                    break;
                }
                j++;
            }
            if (!(j < 60))
            {
                alert("Time Out Login Process", Alertflag.Alert_Dispose);
            }
            else
            {
                _E = FindDriverElement(_D, By.Id("mobile_otp"), 5, null);
                if (_E != null)
                {
                    j = 0;
                    while (j < 60)
                    {
                        // Focus is set again on the second poll, once the page has had one
                        // interval to settle.
                        if (j == 1) E_Act(EA.Focus, By.Id("mobile_otp"), 1);
                        Thread.Sleep(500);
                        __url = _D.Url;
                        if (__url.Contains("registration/verify"))
                        {
                            _E = FindDriverElement(_D, By.XPath("//p[@data-ng-bind='trans[errors.err]']"), 1, null);
                            if (_E != null)
                            {
                                alert(_E.Text, Alertflag.Alert_Dispose);
                                Thread.Sleep(10000);
                                j = 0;
                            }
                        }
                        else if (__url.Contains("auth/dashboard"))
                        {
                            break;
                        }
                        j++;
                    }
                    if (!(j < 60))
                    {
                        alert("Time Out Login Process", Alertflag.Alert_Dispose);
                    }
                }
            }
        }
        /// <summary>
        /// Downloads filename from the uploadedFiles folder under hostPath into appPath and returns
        /// the local path used. An existing file at that path is deleted first. If deletion fails,
        /// a new name of the form "i_" + saveFilePath is tried with i counting up from 0, until no
        /// file exists at that path.
        /// </summary>
        protected string DownLoadImage(string filename, string saveFilePath)
        {
            WebClient wc = new WebClient();
            string imgurl = Path.Combine(Comman.hostPath, "MelveVo/uploadedFiles/");
            imgurl = Path.Combine(imgurl, filename);
            string savePath = Path.Combine(appPath, saveFilePath);
            int i = 0;
            while (File.Exists(savePath))
            {
                try
                {
                    File.Delete(savePath);
                }
                catch
                {
                    savePath = Path.Combine(appPath, i.ToString() + "_" + saveFilePath);
                    i++;
                }
            }
            // The download runs synchronously. Any network or HTTP failure from DownloadFile is
            // not caught here and propagates to the caller.
            wc.DownloadFile(imgurl, Path.Combine(appPath, savePath));
            return savePath;
        }
        /// <summary>
        /// Reads fileinfo.json from tempPath as an array of JSON objects and runs the same process,
        /// chosen once by nvc["Process"], for each entry after storing that entry's codeno in nvc.
        /// </summary>
        protected void BulkProcess()
        {
            if (File.Exists(tempPath + "fileinfo.json"))
            {
                string rtnStr = File.ReadAllText(tempPath + "fileinfo.json");
                List<JSONObject> lst = JSONObject.parseJSONObjectArray(rtnStr);

                for (int I = 0; I < lst.Count; I++)
                {
                    JSONObject jsone = lst[I];
                    nvc["codeno"] = jsone["codeno"].ToString();
                    // The codes DN, PI and PIA are case-insensitive. Any other process code skips
                    // every entry, but the completion alert is still shown.
                    switch (nvc["Process"].ToString().ToUpper())
                    {
                        case "DN":
                            DownloadNotice(true);
                            break;
                        case "PI":
                            PermanentInfo(true);
                            break;
                        case "PIA":
                            PermanentInfoAmend(true);
                            break;
                    }
                }
                alert("Process Complete Successfully", Alertflag.Alert_Dispose_Cache);
            }
            else
                alert("No record For Process", Alertflag.Alert_Dispose_CacheError);
        }
    }
}
