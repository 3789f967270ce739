/*
 * Drives a browser session through a return dashboard for one period. It logs in with codeno and
 * assYear from nvc, finds the return box for the form named by formmo, and then carries out the
 * step named by Action, such as downloading a PDF, uploading a file, nil filing or moving a return
 * toward filing. Per-form settings come from the FormKey dictionary, whose RT, RN, RF, RU and RP
 * entries choose the menu, the box title and the button captions. Every step searches and clicks
 * through the shared _D and _E fields. Results leave through WaitDownload, HttpGet calls under
 * hostPath, alert or Logout. JsonText escapes cell text for the JSON sent after an upload.
 */
using System;
using System.Collections.Generic;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.Text.RegularExpressions;
using System.Net;
namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        /// <summary>
        /// All inputs are read from nvc rather than from parameters, so codeno, assYear, formmo,
        /// Action and period must be present, and period must parse as an integer because it both
        /// indexes month and feeds Quarter. Most paths end in Logout or alert with an Alertflag
        /// value. A failed Login only disposes _D, with no message and no other page work.
        /// </summary>
        protected void ReturnDashboard()
        {
            string codeno = nvc["codeno"].ToString();
            string AssYear = nvc["assYear"].ToString();
            // Nothing past this point runs unless Login succeeds for this codeno and AssYear. The
            // else at the very end disposes _D and returns.
            if (Login(codeno, AssYear))
            {
                string formmo = nvc["formmo"].ToString();
                string Action = nvc["Action"].ToString();
                string period = nvc["period"].ToString();
                // retperiod is the month label used both to pick the month option and in every
                // Logout message. It is looked up by the numeric period, so a period outside the
                // bounds of month throws here, before any dashboard work starts.
                string retperiod = month[Convert.ToInt32(period)];
                // Quartr is matched with contains(text()) against the quarter options, so its text
                // must agree with the labels the page shows for that quarter.
                string Quartr = "Quarter " + Quarter(Convert.ToInt32(period));
                // URL1 carries only codeno and assYear. Each download below appends its own
                // ActionType, period and formmo, and the Excel row downloads in the ITC branch
                // also append FN.
                string URL1 = hostPath + "BrineVik/WebDriverService.ashx?codeno=" + codeno + "&assYear=" + AssYear;
                // FKey holds the per-form settings read below: RT picks the menu and the year
                // dropdown, RN the box title, and RF, RU and RP the captions of the download,
                // upload and proceed buttons. Form 2B looks its settings up under formmo plus
                // filemode instead, so filemode must be present for 2B.
                Dictionary<string, string> FKey = FormKey(formmo);
                if (formmo == "2B")
                {
                    FKey = FormKey(formmo + nvc["filemode"].ToString());
                }
                else if (formmo == "10")
                {
                    // Form 10 leaves the dashboard flow entirely. It opens the final return page
                    // through the Services and Returns menus, clicks View, downloads the filed PDF
                    // with ActionType SSP, logs out and returns, so the year and period selection
                    // below never runs for it.
                    Menu("Services", "Returns", "Final Return");
                    ElementClick(_D, By.XPath("//button[@class='btn btn-primary offline_btn' and text()='View']"), 20, 5);
                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Download Filed GSTR-10')]"), _FT);
                    string arg = URL1 + "&ActionType=SSP&period=" + period + "&formmo=" + formmo;
                    WaitDownload(_E, ".pdf", SendToServer, arg, new List<item>());
                    Logout("Summary Pdf of period(" + retperiod + "-" + AssYear + ") GET Successfuly", Alertflag.Alert_Dispose_CacheError);
                    return;
                }
                else
                {
                    FKey = FormKey(formmo);

                }
                // fy rebuilds the financial-year label from a four-digit AssYear: for 2023,
                // Substring(2, 2) gives 23, adding 1 gives 24, so fy is 2023-24. For 2099 the
                // suffix becomes 100, giving 2099-100, and an AssYear shorter than four characters
                // throws here.
                string fy = AssYear + "-" + Convert.ToString(Convert.ToInt32(AssYear.Substring(2, 2).ToString()) + 1);
                // RT A opens Annual Return, RT M or Q opens Returns Dashboard, and any other RT
                // value opens TDS and TCS credit received. Fiscalyr follows the same split, naming
                // the year dropdown fin for M and Q and finyr for every other value.
                string Rtype = FKey["RT"] == "A" ? "Annual Return" : FKey["RT"] == "M" || FKey["RT"] == "Q" ? "Returns Dashboard" : "TDS and TCS credit received";
                string Fiscalyr = FKey["RT"] == "M" || FKey["RT"] == "Q" ? "fin" : "finyr";
                string RName = FKey["RN"];
                // One postFile built from SendToServer is shared by the downloads that pass
                // fileserver. Other downloads pass SendToServer directly or build their own
                // postFile.
                postFile fileserver = new postFile(SendToServer);
                // The loop body normally runs once. It repeats only when an upload comes back
                // Processed and the user confirms filing: that path sets reload and changes Action
                // to Proceed, so the second pass reopens the dashboard and takes the Proceed
                // branch.
                while (true)
                {
                    // reload is cleared on every pass, so the second pass ends the loop unless the
                    // upload path sets it again.
                    bool reload = false;
                    Menu("", "", Rtype);
                    // The year, quarter and month options are picked by partial text match, and
                    // then Search is clicked. The return boxes are looked up only after Search, so
                    // this order has to stay.
                    ElementClick(_D, By.XPath("//select[@name='" + Fiscalyr + "']/option[contains(text()," + "'" + fy + "'" + ")]"),20,2,"Selected Year Not found");
                    ElementClick(_D, By.XPath("//select[@name='quarter']/option[contains(text()," + "'" + Quartr + "'" + ")]"), 3, _CT);
                    ElementClick(_D, By.XPath("//select[@name='mon']/option[contains(text()," + "'" + retperiod + "'" + ")]"));
                    ElementClick(_D, By.XPath("//button[contains(text(), 'Search')]"), _FT, _CT);
                    // _rt locates the box whose nested paragraph contains RName. Every later
                    // status and button lookup for the box is scoped under it by appending to this
                    // XPath.
                    string _rt = "//div[a[div[p[contains(text(), '" + RName + "')]]]]";

                    // flag stays true unless form 1 finds the Invoice Furnishing Facility box. In
                    // that case _E already holds that box and the single lookup below is skipped.
                    bool flag = true;
                    if (formmo == "1")
                    {
                        List<By> by = new List<By>();
                        by.Add(By.XPath(_rt));
                        by.Add(By.XPath("//div[a[div[p[contains(text(), 'Invoice Furnishing Facility')]]]]"));
                        // Both locators are tried together. The code treats ByListindex 1 as a hit
                        // on the second one, and then retargets _rt at the Invoice Furnishing
                        // Facility box, so every later scoped lookup works on that box instead of
                        // the RName box.
                        _E = FindDriverElementMultiple(_D, by, _FT);
                        if (ByListindex == 1 && _E != null)
                        {
                            _rt = "//div[a[div[p[contains(text(), 'Invoice Furnishing Facility')]]]]";
                            flag = false;
                        }
                    }
                    // For every form other than 1, or when form 1 matched the RName box, the box
                    // is looked up alone with a not-found message.
                    if (flag)
                        _E = FindDriverElement(_D, By.XPath(_rt), _FT,"Return box Not Found!");
                    // A box whose class contains disableTable cannot be worked. The else at the
                    // end of this block logs out with Cannot Work In period.
                    string css = _E.GetAttribute("class");
                    if (!css.Contains("disableTable"))
                    {
                        // The f-wt paragraph holds the box's status text, and that text drives
                        // every branch below. When it is absent, filling stays empty and
                        // _filingtext stays null, which the status test further down treats the
                        // same as a return that is still due.
                        IWebElement _filingtext = FindDriverElement(_D, By.XPath(_rt + "//p[@class='f-wt']"));
                        string filling = "";
                        if (_filingtext != null)
                            filling = _filingtext.Text.ToString();
                        // done records that an Action was fully handled inside the inner block, so
                        // the status-driven branches below are skipped.
                        bool done = false;
                        // This while (true) only serves as a breakable block. Every path leaves it
                        // with break on the first pass.
                        while (true)
                        {
                            // SysPDF presses Prepare Online or the RF button, closes the modal,
                            // answers the nil question with nilno, goes Next, ticks dscCheckbox,
                            // confirms the info modal, closes the status table and then looks for
                            // the system-computed PDF link. If neither button is found, nothing is
                            // downloaded, but done is still set, so no other branch runs.
                            if (Action == "SysPDF")
                            {
                                List<By> by = new List<By>();
                                by.Add(By.XPath(_rt + "//button[contains(., 'Prepare Online')]"));
                                by.Add(By.XPath(_rt + "//button[contains(., '" + FKey["RF"] + "')]"));
                                _E = FindDriverElementMultiple(_D, by);
                                if (_E != null)
                                {
                                    // ByListindex is shared state that is read after
                                    // FindDriverElementMultiple elsewhere in this method, and it
                                    // is set back to 0 once a button is found here.
                                    ByListindex = 0;
                                    WaitClick(_E, _CT);
                                    ElementClick(_D, By.XPath("//div[@class='modal fade in']//button[contains(.,'Close')]"));
                                    ElementClick(_D, By.Id("nilno"));
                                    ElementClick(_D, By.XPath("//button[contains(text(), 'Next')]"));
                                    ElementClick(_D, By.Id("dscCheckbox"));
                                    ElementClick(_D, By.XPath("//div[@id='GSTR3bInfoModal']//button[contains(text(), 'OK')]"));
                                    // The loader message stays up while the status table is closed
                                    // and the PDF link is searched. loaderhide runs before the
                                    // result is checked, so it runs whether or not a link is
                                    // found.
                                    loader("Please Wait....");
                                    ElementClick(_D, By.XPath("//*[@id='statustable']//button[contains(.,'CLOSE')]"));
                                    by = new List<By>();
                                    by.Add(By.XPath("//div[a[not(contains(@class, 'syspdf'))]]/a[contains(text(), 'SYSTEM GENERATED GSTR-3B')]"));
                                    by.Add(By.XPath("//a[contains(text(), 'GSTR-3B SYSTEM COMPUTED (PDF)')]"));
                                    // Either the SYSTEM GENERATED GSTR-3B link outside a syspdf
                                    // wrapper or the GSTR-3B SYSTEM COMPUTED (PDF) link is
                                    // accepted. A link whose disabled attribute is the string true
                                    // counts as missing and leads to the PDF Not Found logout.
                                    _E = FindDriverElementMultiple(_D, by);
                                    loaderhide();
                                    if (_E != null && _E.GetAttribute("disabled") != "true")
                                    {
                                        // The system PDF is posted with ActionType SSF, while the
                                        // summary PDFs elsewhere in this method use SSP.
                                        string arg = URL1 + "&ActionType=SSF&period=" + period + "&formmo=" + formmo;
                                        WaitDownload(_E, ".pdf", fileserver, arg, new List<item>());
                                        Logout("PDF of period(" + retperiod + "-" + AssYear + ") GET Successfuly", Alertflag.Alert_Dispose_CacheError);
                                    }
                                    else
                                        Logout("PDF Not Found", Alertflag.Alert_Dispose_CacheError);
                                }
                                done = true;
                                break;
                            }
                            // SummaryPdf acts only when the status says Ready to File: it opens
                            // Prepare Online, proceeds to the summary and downloads its PDF. With
                            // any other status, Action is rewritten to RetPDF and done stays
                            // false, so the Filed branch below downloads the filed return PDF
                            // instead. With no status paragraph this block is skipped, and the
                            // request falls through to the status branches unchanged.
                            if (Action == "SummaryPdf" && _filingtext != null)
                            {
                                // Regex.Match with a plain literal pattern works as a substring
                                // test, here and in the status checks below.
                                if (Regex.Match(_filingtext.Text.ToString(), "Ready to File").Success)
                                {
                                    // If Prepare Online is not found, done is still set, so the
                                    // request ends here without a Logout.
                                    _E = FindDriverElement(_D, By.XPath(_rt + "//button[contains(text(), 'Prepare Online')]"),5);
                                    if (_E != null)
                                    {
                                        WaitClick(_E, _CT);
                                        // Focusing the footer before and after the PROCEED TO
                                        // FILE/SUMMARY click keeps the summary button lookup after
                                        // that click.
                                        E_Act(EA.Focus, By.TagName("footer"));
                                        E_Act(EA.Click, By.XPath("//button[contains(.,'PROCEED TO FILE/SUMMARY')]"));
                                        E_Act(EA.Focus, By.TagName("footer"));
                                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'DOWNLOAD SUMMARY (PDF)')]"), _FT);
                                        string arg = URL1 + "&ActionType=SSP&period=" + period + "&formmo=" + formmo;
                                        // This builds a new postFile instead of reusing
                                        // fileserver; both wrap SendToServer.
                                        WaitDownload(_E, ".pdf", new postFile(SendToServer), arg, new List<item>());
                                        Logout("Summary Pdf of period(" + retperiod + "-" + AssYear + ") GET Successfuly", Alertflag.Alert_Dispose_CacheError);
                                    }
                                    done = true;
                                }
                                else
                                    Action = "RetPDF";
                                break;
                            }
                            // Any other Action leaves the block with done still false and is
                            // handled by the status branches below.
                            break;
                        }
                        // Status order matters. A box with no status, or a status containing Due
                        // Date, Submitted, Ready to File or End Date, is handled first as a return
                        // that can still be worked. Only after that is Filed looked for, and ITC
                        // Statement boxes are handled last.
                        if (!done)
                        {
                            // ITC Statement boxes are kept out of this branch, so they never reach
                            // the upload and filing actions and fall through to the later checks.
                            // Inside the branch, an Action other than Upload, File, Proceed,
                            // Nillfile or offset logs out with Return not Filed.
                            if ((_filingtext == null || Regex.Match(_filingtext.Text.ToString(), "Due Date").Success || Regex.Match(_filingtext.Text.ToString(), "Submitted").Success || Regex.Match(_filingtext.Text.ToString(), "Ready to File").Success || Regex.Match(_filingtext.Text.ToString(), "End Date").Success) && !RName.Contains("ITC Statement"))
                            {
                                // Upload clicks the RU button and records the reference in the
                                // first row of the rev table. It then types the local file path
                                // into offline_file and polls for a new first row, which it
                                // reports to the server.
                                if (Action == "Upload")
                                {
                                    // _filingtext is reused here for the RU button, so from this
                                    // point it no longer holds the status paragraph.
                                    _filingtext = FindDriverElement(_D, By.XPath(_rt + "//button[contains(., '" + FKey["RU"] + "')]"));
                                    if (_filingtext != null)
                                    {
                                        WaitClick(_filingtext, _CT);
                                        _E = FindDriverElement(_D, By.XPath("//table[@data-ng-table='rev']/tbody/tr[1]/td[3]"), 5);
                                        // lastRef is the baseline for spotting the new upload row.
                                        // When no row exists yet, AA is used, so any first row
                                        // whose reference text differs counts as new.
                                        string lastRef = _E != null ? _E.Text.ToString() : "AA";
                                        // Upload1 takes priority, and uploadfile is read only when
                                        // nvc has no Upload1. Either name is appended to tempPath
                                        // with no separator added.
                                        string uploadFile = nvc["Upload1"] != null ? tempPath + nvc["Upload1"].ToString() : tempPath + nvc["uploadfile"].ToString();
                                        // The path goes into the offline_file input, and the
                                        // polling below then watches for the outcome.
                                        ElementFill(_D, By.Id("offline_file"), _FT, uploadFile);
                                        int tries = 0;
                                        // Polls roughly once a second, for about 15 rounds. It
                                        // stops early on a portal error message or once a new
                                        // row has been reported. Otherwise it keeps going until
                                        // the tries run out.
                                        while (tries < 15)
                                        {
                                            System.Threading.Thread.Sleep(1000);
                                            tries++;
                                            _E = FindDriverElement(_D, By.XPath("//p[@data-ng-bind='errVar']"));
                                            // A non-empty errVar paragraph is shown as an alert
                                            // and stops polling. Nothing is sent to the server in
                                            // that case.
                                            if (_E != null && _E.Text.ToString() != "")
                                            {
                                                alert(_E.Text.ToString(), Alertflag.Alert);
                                                break;
                                            }
                                            _E = FindDriverElement(_D, By.XPath("//table[@data-ng-table='rev']/tbody/tr[1]/td[3]"), 3);
                                            // A first row whose reference text differs from
                                            // lastRef is taken as the result of this upload. Its
                                            // five cells are read by index, so a row with fewer
                                            // than five td elements throws.
                                            if (_E != null && lastRef != _E.Text.ToString())
                                            {
                                                System.Collections.ObjectModel.ReadOnlyCollection<IWebElement> cells = _D.FindElements(By.XPath("//table[@data-ng-table='rev']/tbody/tr[1]/td"));
                                                // The row is sent as a one-element respon array
                                                // holding Dates, Time, Referenceid, Status and
                                                // ErrorReport. Each value passes through JsonText,
                                                // so quotes and line breaks in the cell text do not
                                                // break the JSON.
                                                string info = "{\"respon\":[{\"Dates\":\"" + JsonText(cells[0].Text.Trim()) + "\",";
                                                info = info + "\"Time\":\"" + JsonText(cells[1].Text.Trim()) + "\",";
                                                info = info + "\"Referenceid\":\"" + JsonText(cells[2].Text.Trim()) + "\",";
                                                info = info + "\"Status\":\"" + JsonText(cells[3].Text.Trim()) + "\",";
                                                info = info + "\"ErrorReport\":\"" + JsonText(cells[4].Text.Trim()) + "\"}]}";
                                                // returnperiod joins period and AssYear with no
                                                // separator, so period 7 and AssYear 2023 give
                                                // 72023.
                                                string returnperiod = period + AssYear;
                                                // uploadType is RName with spaces, underscores and
                                                // hyphens removed; a name such as Ab_c-d e becomes
                                                // Abcde.
                                                string uploadType = RName.Replace(" ", "").Replace("_", "").Replace("-", "");
                                                // Only Info is passed through Uri.EscapeDataString;
                                                // codeno, GSTIN and the other values are appended as
                                                // they are. GSTIN is read only on this path, and a
                                                // missing GSTIN throws here.
                                                string statusUrl = hostPath + "BrineVik/onlinegstin.aspx?ActionType=gstrupload&UT=" + uploadType + "&codeno=" + codeno + "&GSTIN=" + nvc["GSTIN"].ToString() + "&AssYear=" + AssYear + "&returnperiod=" + returnperiod + "&Info=" + Uri.EscapeDataString(info);
                                                HttpGet(statusUrl);
                                                // Only a Processed status offers to carry on to
                                                // filing. Confirming goes back to the returns list,
                                                // switches Action to Proceed and sets reload, and
                                                // its break leaves only the polling loop, so the
                                                // outer loop reruns the navigation. Declining, or
                                                // any other new status, ends with the completion
                                                // alert.
                                                if (cells[3].Text.Trim() == "Processed")
                                                {
                                                    if (confirm("Is save data is final & want Procced to File also ? "))
                                                    {
                                                        ElementClick(_D, By.XPath("//button[span[contains(., 'Back to file returns')]]"), 3, _CT);
                                                        Action = "Proceed";
                                                        reload = true;
                                                        break;
                                                    }
                                                }
                                                alert("Process Completed Successfully.", Alertflag.Alert_Dispose_Cache);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (Action == "File" && formmo == "1")
                                {
                                    E_Act(EA.Click, By.XPath("//button[contains(text(), 'File Return')]"));
                                    E_Act(EA.Click, By.Id("dscCheckbox"));
                                    E_Act(EA.Click, By.XPath("//select/option[2]"));
                                    alert("Please Check Detail and FILE RETURN", Alertflag.Alert);
                                }
                                else if (Action == "Proceed" || Action == "File" || Action == "Nillfile" || Action == "offset")
                                {
                                    _E = FindDriverElement(_D, By.XPath(_rt + "//button[contains(., '" + FKey["RP"] + "')]"));
                                    if (_E != null)
                                    {
                                        WaitClick(_E, _CT);
                                        // For form 1, Nillfile ticks nilCheckbox if it is not
                                        // already checked, presses FILE STATEMENT, then ticks
                                        // dscCheckbox and selects the second DscAuth option,
                                        // leaving the final filing to the user. The other actions
                                        // only report whether PROCEED TO FILE/SUMMARY is present
                                        // and enabled.
                                        if (formmo.ToUpper() == "1")
                                        {
                                            if (Action == "Nillfile")
                                            {
                                                _E = FindDriverElement(_D, By.XPath("//input[@id='nilCheckbox']"));
                                                if (_E != null && _E.Enabled)
                                                {
                                                    // The checked attribute is compared with true
                                                    // ignoring case, and a missing attribute counts as
                                                    // unchecked.
                                                    bool selected = _E.GetAttribute("checked") != null && _E.GetAttribute("checked").ToLower() == "true";
                                                    if (!selected)
                                                    {
                                                        WaitClick(_E, 10);
                                                        // The fixed three-second sleeps after these clicks
                                                        // give the page time to react before the next
                                                        // lookup.
                                                        System.Threading.Thread.Sleep(3000);
                                                    }
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'FILE STATEMENT')]"));
                                                    if (_E != null && _E.Enabled)
                                                    {
                                                        WaitClick(_E, 10);
                                                        System.Threading.Thread.Sleep(3000);
                                                        _E = FindDriverElement(_D, By.XPath("//input[@id='dscCheckbox']"));
                                                        if (_E != null && _E.Enabled)
                                                        {
                                                            selected = _E.GetAttribute("checked") != null && _E.GetAttribute("checked").ToLower() == "true";
                                                            // When dscCheckbox is already checked, the signatory
                                                            // is neither picked nor asked for.
                                                            if (!selected)
                                                            {
                                                                WaitClick(_E, 10);
                                                                ElementClick(_D, By.XPath("//select[@id='DscAuth']/option[2]"), _FT,_CT, "Not able to file");
                                                                alert("Please select Authorised Signatory and proceed to file.", Alertflag.Alert);
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'PROCEED TO FILE/SUMMARY')]"));
                                                if (_E == null || !_E.Enabled)
                                                    alert("Please check detail and Click on Generate Summary", Alertflag.Alert);
                                                else
                                                    alert("Please Check Detail and Click on PROCEED TO FILE/SUMMARY", Alertflag.Alert);
                                            }
                                        }
                                        // This is a separate if rather than an else of the form 1
                                        // test, but no formmo matches both, so at most one form
                                        // block runs after the RP click.
                                        if (formmo.ToUpper() == "9A" || formmo == "9")
                                        {
                                            // Forms 9 and 9A answer the nil question with the
                                            // radio whose value is N and go Next. They press
                                            // COMPUTE LIABILITIES when it is enabled, and a
                                            // success alert after that triggers a refresh before
                                            // the proceed button is looked up.
                                            _E = FindDriverElement(_D, By.CssSelector("input[type=" + "'radio'" + "][name=" + "'nil'" + "][value=" + "'N'" + "]"), _FT);
                                            if (_E != null)
                                            {
                                                WaitClick(_E, 1);
                                                ElementClick(_D, By.XPath("//button[contains(text(), 'Next')]"), 1, _CT);
                                                Page_Loader();
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'COMPUTE LIABILITIES')]"), _FT);
                                                // The button counts as enabled when its disabled
                                                // attribute is absent or holds neither disabled nor
                                                // true. The proceed button below is tested the same
                                                // way.
                                                if (_E.GetAttribute("disabled") == null || (_E.GetAttribute("disabled") != null && _E.GetAttribute("disabled").ToString() != "disabled" && _E.GetAttribute("disabled").ToString() != "true"))
                                                {
                                                    ElementClick(_D, By.XPath("//button[contains(text(), 'COMPUTE LIABILITIES')]"), _FT, _CT);
                                                    Page_Loader();
                                                    _S = " //div[@class='alert alert-success'][contains(text(),'Compute Liabilities request has been received, please check the status in sometime.')]";
                                                    _E = FindDriverElement(_D, By.XPath(_S), _FT);
                                                    if (_E != null)
                                                        Page_Refresh();
                                                }
                                                // 9A and 9 differ only in the capitalisation of the
                                                // proceed button caption they look for.
                                                if (formmo == "9A")
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'Proceed to File')]"), _FT);
                                                else
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'PROCEED TO FILE')]"), _FT);
                                                if (_E.GetAttribute("disabled") == null || (_E.GetAttribute("disabled") != null && _E.GetAttribute("disabled").ToString() != "disabled" && _E.GetAttribute("disabled").ToString() != "true"))
                                                {
                                                    WaitClick(_E, _CT);
                                                    Page_Loader();
                                                }
                                                // After proceeding, dscCheckbox is ticked and the
                                                // second option of the first select on the page is
                                                // chosen. The user is then asked to file.
                                                _E = FindDriverElement(_D, By.Id("dscCheckbox"), _FT);
                                                if (_E != null)
                                                {
                                                    _E.Click();
                                                    _E = FindDriverElement(_D, By.XPath("//select/option[2]"), _FT);
                                                    if (_E != null)
                                                        _E.Click();
                                                }
                                                alert("Please Check Detail and FILE RETURN", Alertflag.Alert);
                                            }
                                        }
                                        else if (formmo.ToUpper() == "4X")
                                        {
                                            // For 4X File, PROCEED TO FILE is clicked and the page
                                            // refreshed, again and again, until the button is gone
                                            // or disabled. A disabled button on the first look
                                            // shows Allready Done this Action, but the CONTINUE,
                                            // dscCheckbox and second VeriAuth option steps after
                                            // the loop still run.
                                            if (Action == "File")
                                            {
                                                while (true)
                                                {
                                                    loader("Please Wait....");
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'PROCEED TO FILE')]"),30);
                                                    loaderhide();
                                                    if (_E == null)
                                                        break;
                                                    if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                    {
                                                        alert("Allready Done this Action", Alertflag.Alert);
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        _E.Click();
                                                        System.Threading.Thread.Sleep(2000);
                                                        Page_Refresh();
                                                    }
                                                }
                                                ElementClick(_D, By.XPath("//button[contains(.,'CONTINUE')]"), 15,15);
                                                ElementClick(_D, By.Id("dscCheckbox"), 15,15);
                                                _E = FindDriverElement(_D, By.XPath("//select[@id='VeriAuth']/option[2]"),5);
                                                if (_E != null)
                                                {
                                                    WaitClick(_E, _CT);
                                                }
                                                alert("FILE " + RName, Alertflag.Alert);
                                            }
                                            else
                                            {
                                                // Any other 4X action only reports whether PROCEED
                                                // TO FILE is disabled and clicks nothing.
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'PROCEED TO FILE')]"), _FT);
                                                if (_E != null)
                                                {
                                                    if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                        alert("Allready Done this Action", Alertflag.Alert_Dispose_CacheError);
                                                    else
                                                        alert("Proceed to File", Alertflag.Alert);
                                                }
                                            }
                                        }
                                        else if (formmo.ToUpper() == "9C")
                                        {
                                            // For 9C, the page is waited on and reloaded at its
                                            // current URL for as long as an alert-danger element
                                            // reads Issues while loading the page. Page_Loader
                                            // returning false stops the loop and reports Page Time
                                            // Out, and any other alert, or none, ends the wait.
                                            bool timedOut = false;
                                            while (true)
                                            {
                                                if (!Page_Loader())
                                                {
                                                    timedOut = true;
                                                    break;
                                                }
                                                _E = FindDriverElement(_D, By.ClassName("alert-danger"), 0);
                                                if (_E == null)
                                                    break;
                                                else if (!_E.Text.Contains("Issues while loading the page"))
                                                    break;
                                                else
                                                    _D.Navigate().GoToUrl(_D.Url);
                                            }
                                            // When fileinfo.txt is absent, the 9C branch ends with
                                            // no alert.
                                            if (timedOut)
                                                alert("Page Time Out", Alertflag.Alert_Dispose_CacheError);
                                            else if (System.IO.File.Exists(tempPath + "fileinfo.txt"))
                                            {
                                                // fileinfo.txt lists uploads as entries split by ~,
                                                // each of the form key#path. An entry without
                                                // exactly one # is skipped, so a trailing ~ leaves
                                                // an empty entry that is ignored.
                                                string data = System.IO.File.ReadAllText(tempPath + "fileinfo.txt");
                                                string[] files = data.Split(new char[] { '~' });
                                                WebClient wc = new WebClient();
                                                foreach (string item in files)
                                                {
                                                    var file = item.Split(new char[] { '#' });
                                                    if (file.Length == 2)
                                                    {
                                                        string path = file[1].ToString();
                                                        // ms1, ms2 and ms3 map to mainFile, mainFile1 and
                                                        // mainFile2, and any other key maps to mainFile3.
                                                        // For example ms2#a.xlsx targets mainFile1.
                                                        string id = file[0] == "ms1" ? "mainFile" : file[0] == "ms2" ? "mainFile1" : file[0] == "ms3" ? "mainFile2" : "mainFile3";
                                                        _E = FindDriverElement(_D, By.Id(id));
                                                        if (_E != null)
                                                        {
                                                            // The file is fetched from the GSTR9C uploadfiles
                                                            // folder under hostPath only when the matching input
                                                            // exists. It is saved into tempPath under the same
                                                            // relative path, and that local path is typed into
                                                            // the input.
                                                            wc.DownloadFile(hostPath + "BrineVik/GSTR9C/uploadfiles/" + path, System.IO.Path.Combine(tempPath, path));
                                                            path = System.IO.Path.Combine(tempPath, path);
                                                            _E.SendKeys(path);
                                                            Page_Loader();
                                                        }
                                                    }
                                                }
                                                alert("Done", Alertflag.Alert);
                                            }
                                        }
                                        else if (formmo.ToUpper() == "CMP08")
                                        {
                                            // For CMP08 File, the element held in _filingtext is
                                            // clicked first. The page is then waited on, and
                                            // PROCEED TO FILE is pressed.
                                            if (Action == "File")
                                            {
                                                WaitClick(_filingtext, _CT);
                                                Page_Loader();
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(text(), 'PROCEED TO FILE')]"), _FT);
                                                // Only the exact value true counts as disabled here,
                                                // whereas the other forms also accept disabled.
                                                if (_E.GetAttribute("disabled") == "true")
                                                    alert("Please Save Data First.", Alertflag.Alert);
                                                else
                                                    WaitClick(_E, _CT);
                                            }
                                            else
                                            {
                                                // Other CMP08 actions fill table 3 from the server,
                                                // but only when the out_sup.tax_val input is found.
                                                _filingtext = FindDriverElement(_D, By.XPath("//input[@data-ng-model=" + '"' + "table3.out_sup.tax_val" + '"' + "]"), _FT);
                                                if (_filingtext != null)
                                                {
                                                    string apiurl = hostPath + "BrineVik/Gstr4/cmp_ajax.aspx?RqType=GETDATA&codeno=" + codeno + "&AssYear=" + AssYear + "&Period=" + period + "&rqby=chrome";
                                                    string _cdata = HttpGet(apiurl);
                                                    Page_Loader();
                                                    // The cmp_ajax GETDATA response is wrapped as
                                                    // {udata:...}, so it must be a JSON array. Entry 0
                                                    // fills out_sup, entry 1 fills in_sup and entry 2
                                                    // fills intr_pay, and then Save is clicked.
                                                    JSONObject jsondata = new JSONObject("{udata:" + _cdata + "}");
                                                    List<object> udata = (List<object>)jsondata.valueForKey("udata");
                                                    // A udata array with fewer than three entries throws
                                                    // at one of these three lines.
                                                    JSONObject ut3 = (JSONObject)udata[0];
                                                    JSONObject ut4 = (JSONObject)udata[1];
                                                    JSONObject ut5 = (JSONObject)udata[2];
                                                    string t3 = "//input[@data-ng-model=" + '"' + "table3.";
                                                    ElementFill(_D, By.XPath(t3 + "out_sup.tax_val" + '"' + "]"), 1, ut3.stringForKey("txval"));
                                                    ElementFill(_D, By.XPath(t3 + "out_sup.camt" + '"' + "]"), 1, ut3.stringForKey("camt"));
                                                    ElementFill(_D, By.XPath(t3 + "in_sup.tax_val" + '"' + "]"), 1, ut4.stringForKey("txval"));
                                                    ElementFill(_D, By.XPath(t3 + "in_sup.iamt" + '"' + "]"), 1, ut4.stringForKey("iamt"));
                                                    ElementFill(_D, By.XPath(t3 + "in_sup.camt" + '"' + "]"), 1, ut4.stringForKey("camt"));
                                                    ElementFill(_D, By.XPath(t3 + "in_sup.csamt" + '"' + "]"), 1, ut4.stringForKey("csamt"));
                                                    ElementFill(_D, By.XPath(t3 + "intr_pay.iamt" + '"' + "]"), 1, ut5.stringForKey("iamt"));
                                                    ElementFill(_D, By.XPath(t3 + "intr_pay.camt" + '"' + "]"), 1, ut5.stringForKey("camt"));
                                                    ElementFill(_D, By.XPath(t3 + "intr_pay.csamt" + '"' + "]"), 1, ut5.stringForKey("csamt"));
                                                    ElementClick(_D, By.XPath("//button[contains(text(), 'Save')]"), 1, 5);
                                                }
                                            }
                                        }
                                        else if (formmo.ToUpper() == "2X")
                                        {
                                            // For 2X File, a disabled dscCheckbox is handled by
                                            // clicking Proceed to File and refreshing until the
                                            // checkbox is enabled. noCheckbox records that the
                                            // loop ended without an enabled checkbox, either
                                            // because an element was missing or because Proceed to
                                            // File was already disabled.
                                            if (Action == "File")
                                            {
                                                bool noCheckbox = false;
                                                while (true)
                                                {
                                                    _E = FindDriverElement(_D, By.Id("dscCheckbox"), _FT);
                                                    if (_E == null)
                                                    {
                                                        noCheckbox = true;
                                                        break;
                                                    }
                                                    if (_E.GetAttribute("disabled") == "disabled" || (_E.GetAttribute("disabled") == "true"))
                                                    {
                                                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to File')]"), _FT);
                                                        if (_E == null)
                                                        {
                                                            noCheckbox = true;
                                                            break;
                                                        }
                                                        if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                        {
                                                            noCheckbox = true;
                                                            alert("Allready Done this Action", Alertflag.Alert);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            _E.Click();
                                                            System.Threading.Thread.Sleep(2000);
                                                            Page_Refresh();
                                                        }
                                                    }
                                                    else
                                                        break;
                                                }
                                                // With the enabled checkbox still in _E, it is
                                                // ticked and the second DscAuth option is picked.
                                                // The state of FILE TDS TCS CREDIT RECEIVED is then
                                                // reported, and if DscAuth has no second option the
                                                // user is told to proceed to file instead.
                                                if (!noCheckbox)
                                                {
                                                    WaitClick(_E, _CT);
                                                    _E = FindDriverElement(_D, By.XPath("//select[@id='DscAuth']/option[2]"), 5);

                                                    if (_E != null)
                                                    {
                                                        WaitClick(_E, _CT);
                                                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'FILE TDS TCS CREDIT RECEIVED')]"), _FT);
                                                        if (_E != null)
                                                        {
                                                            if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                                alert("Not able to file", Alertflag.Alert_Dispose_CacheError);
                                                            else
                                                                alert("FILE " + RName, Alertflag.Alert);
                                                        }
                                                    }
                                                    else
                                                        alert("Proceed to File", Alertflag.Alert);
                                                }
                                            }
                                            else
                                            {
                                                // Other 2X actions only report whether Proceed to
                                                // File is disabled.
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to File')]"), _FT);
                                                if (_E != null)
                                                {
                                                    if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                        alert("Allready Done this Action", Alertflag.Alert);
                                                    else
                                                        alert("Proceed to File", Alertflag.Alert);
                                                }
                                            }
                                        }
                                        else if (formmo == "7")
                                        {
                                            // For form 7, an enabled Compute Liability button is
                                            // clicked first, followed by a three-second sleep and
                                            // a refresh. When that button is already disabled, the
                                            // step is skipped. Either way, Proceed to File is then
                                            // clicked when enabled, or the user is asked to try
                                            // later.
                                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Compute Liability')]"), _FT);
                                            if (_E != null)
                                            {
                                                if (_E.GetAttribute("disabled") == "disabled" || _E.GetAttribute("disabled") == "true")
                                                {
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to File')]"), _FT);
                                                    if (_E != null)
                                                    {
                                                        if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                            alert("Please Wait and try after Some Time", Alertflag.Alert_Dispose_CacheError);
                                                        else
                                                        {
                                                            WaitClick(_E, 5);
                                                            alert("Proceed Continue", Alertflag.Alert);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    WaitClick(_E, 5);
                                                    System.Threading.Thread.Sleep(3000);
                                                    Page_Refresh();
                                                    _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to File')]"), _FT);
                                                    if (_E != null)
                                                    {
                                                        if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                            alert("Please Wait and try after Some Time", Alertflag.Alert_Dispose_CacheError);
                                                        else
                                                        {
                                                            WaitClick(_E, 5);
                                                            alert("Proceed Continue", Alertflag.Alert);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (formmo == "8")
                                        {
                                            // Form 8 File looks for a button captioned FILE plus
                                            // RName and only reports its state. Other form 8
                                            // actions report the state of Proceed to File.
                                            if (Action == "File")
                                            {
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'FILE " + RName + "')]"), _FT);
                                                if (_E != null)
                                                {
                                                    if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                        alert("Allready Done this Action", Alertflag.Alert_Dispose_CacheError);
                                                    else
                                                        alert("FILE " + RName, Alertflag.Alert);
                                                }
                                            }
                                            else
                                            {
                                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed to File')]"), _FT);
                                                if (_E != null)
                                                {
                                                    if ((_E.GetAttribute("disabled") == "disabled") || (_E.GetAttribute("disabled") == "true"))
                                                        alert("Allready Done this Action", Alertflag.Alert_Dispose_CacheError);
                                                    else
                                                        alert("Proceed to File", Alertflag.Alert);
                                                }
                                            }
                                        }
                                        else if (formmo.ToUpper() == "3B")
                                        {
                                            // Form 3B first clicks the GSTR3bInfoModal OK and
                                            // liabilitymodal Close buttons. Nillfile then answers
                                            // nilyes, goes Next, ticks dscCheckbox and picks the
                                            // second DscAuth option, passing a message for each
                                            // step.
                                            ElementClick(_D, By.XPath("//div[@id='GSTR3bInfoModal']//button[contains(.,'OK')]"),5,2);
                                            ElementClick(_D, By.XPath("//div[@id='liabilitymodal']//button[contains(.,'Close')]"),2,2);
                                            if (Action == "Nillfile")
                                            {
                                                ElementClick(_D, By.Id("nilyes"), _FT,_CT, "This period(" + retperiod + "-" + AssYear + ") nil Return not Filed");
                                                ElementClick(_D, By.XPath("//button[contains(text(), 'Next')]"), _FT,_CT);
                                                ElementClick(_D, By.Id("dscCheckbox"), _FT,_CT, "Not able to file");
                                                ElementClick(_D, By.XPath("//select[@id='DscAuth']/option[2]"), _FT,_CT, "Not able to file");
                                            }
                                            else if (Action == "offset" || Action == "Proceed" || Action == "File")
                                            {
                                                // For offset, Proceed or File, the get_tbl_YesNo
                                                // answer gates the page work. Only a status of
                                                // success lets the code answer nilno, go Next, close
                                                // the status table and open payment; any other
                                                // status shows the server's msg.
                                                string URL = hostPath + "BrineVik/servicepage.aspx?action=get_tbl_YesNo&Codeno=" + codeno + "&finyear=" + AssYear + "&period=" + period + "&reQSource=driver";
                                                JSONObject jso = JSONObject.parseJSON(HttpGet(URL));
                                                if (jso["status"].ToString() != "success")
                                                    alert(jso["msg"].ToString(), Alertflag.Alert);
                                                else
                                                {
                                                    ElementClick(_D, By.Id("nilno"), _FT,_CT);
                                                    ElementClick(_D, By.XPath("//button[contains(text(), 'Next')]"), _FT,_CT);
                                                    ElementClick(_D, By.XPath("//*[@id='statustable']/div/div/div/div/div[2]/div/div[2]/button[contains(text(), 'CLOSE')]"), 10,3);
                                                    ElementClick(_D, By.XPath("//button[contains(text(), 'Proceed to payment')]"), _FT,_CT);
                                                    alert("Please Offset Payment and then File Return.", Alertflag.Alert);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    Logout("This period(" + retperiod + "-" + AssYear + ") Return not Filed", Alertflag.Alert_Dispose_CacheError);
                            }
                            else if (_filingtext != null && Regex.Match(_filingtext.Text.ToString(), "Filed").Success)
                            {
                                // RetPDF on a filed box clicks the RF button and hands the
                                // download to ReturnPDFDownload, and it is also reached from
                                // SummaryPdf when the status was not Ready to File. If the RF
                                // button is missing, no Logout runs. Any other Action on a filed
                                // box logs out with Already Return Filed.
                                if (Action == "RetPDF")
                                {
                                    _filingtext = FindDriverElement(_D, By.XPath(_rt + "//button[contains(text(), '" + FKey["RF"] + "')]"));
                                    if (_filingtext != null)
                                    {
                                        WaitClick(_filingtext, _CT);
                                        ReturnPDFDownload(codeno, formmo, AssYear, period);
                                        Logout("Return PDF of period(" + retperiod + "-" + AssYear + ") GET Successfuly", Alertflag.Alert_Dispose_CacheError);
                                    }
                                }
                                else
                                    Logout("This period(" + retperiod + "-" + AssYear + ") Already Return Filed", Alertflag.Alert_Dispose_CacheError);
                            }
                            else if (RName.Contains("ITC Statement"))
                            {
                                // ITC Statement boxes reach here when their status contains none
                                // of the earlier phrases. RetPDF clicks RF and then waits for
                                // either a danger alert or the summary PDF button. Only the button
                                // case downloads; the alert case logs out with the no-records
                                // message.
                                if (Action == "RetPDF")
                                {
                                    _E = FindDriverElement(_D, By.XPath(_rt + "//button[contains(text(), '" + FKey["RF"] + "')]"));
                                    if (_E != null)
                                    {
                                        WaitClick(_E, _CT);
                                        List<By> by = new List<By>();
                                        by.Add(By.XPath("//div[@class='alert alert-danger alert-dismissible']"));
                                        by.Add(By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B SUMMARY (PDF) ')]"));
                                        _E = FindDriverElementMultiple(_D, by, _FT);
                                        if (ByListindex == 1 && _E != null)
                                        {
                                            E_Act(EA.FocusV2, By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B SUMMARY (PDF) ')]"));
                                            // updateurl posts both the summary PDF and the direct
                                            // Excel download to Gstcertificate with ActionType RP.
                                            string updateurl = hostPath + "BrineVik/Gstcertificate.aspx?ActionType=RP&assYear=" + AssYear + "&codeno=" + codeno + "&period=" + period + "&formmo=" + formmo;

                                            WaitDownload(_E, ".pdf", fileserver, updateurl, new List<item>());

                                            by = new List<By>();
                                            by.Add(By.XPath("//div[@class='alert alert-info alert-dismissible'][contains(.,'GSTR-2B are more than 1000')]"));
                                            by.Add(By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B DETAILS (EXCEL)')]"));
                                            _E = FindDriverElementMultiple(_D, by, _FT);
                                            // When the Excel button is present, it is downloaded
                                            // directly. Otherwise the info alert about more than
                                            // 1000 records is expected, and the code follows its
                                            // link, asks for the Excel file to be generated and
                                            // then downloads one file per row of the resulting
                                            // table.
                                            if (ByListindex == 1 && _E != null)
                                            {
                                                E_Act(EA.FocusV2, By.XPath("//button[contains(text(), 'DOWNLOAD GSTR-2B DETAILS (EXCEL)')]"));
                                                WaitDownload(_E, ".xlsx", fileserver, updateurl, new List<item>());
                                            }
                                            else
                                            {
                                                _S = "//div[@class='alert alert-info alert-dismissible'][contains(.,'GSTR-2B are more than 1000')]/a";
                                                ElementClick(_D, By.XPath(_S), 1, 1);
                                                ElementClick(_D, By.XPath("//button[contains(.,' GENERATE EXCEL FILE TO DOWNLOAD')]"), _FT,_CT);
                                                // fileno numbers the row downloads from 1, so a
                                                // table with three rows posts FN=1, FN=2 and FN=3
                                                // with ActionType RE.
                                                int fileno = 0;
                                                System.Collections.ObjectModel.ReadOnlyCollection<OpenQA.Selenium.IWebElement> table = FindDriverElements(_D, By.XPath("//table[@class='table table-bordered align-table']//tr[td]"),15);
                                                // When no rows appear, nothing is downloaded, but
                                                // the success Logout below still runs.
                                                if (table != null)
                                                {
                                                    foreach (OpenQA.Selenium.IWebElement tr in table)
                                                    {
                                                        fileno++;
                                                        System.Collections.ObjectModel.ReadOnlyCollection<OpenQA.Selenium.IWebElement> td = tr.FindElements(By.TagName("td"));
                                                        // Each row's link is taken from its second cell, so
                                                        // a row with fewer than two td elements throws.
                                                        _E = td[1].FindElement(By.TagName("a"));
                                                        string arg_getsavexcel = URL1 + "&ActionType=RE&period=" + period + "&formmo=" + formmo + "&FN=" + fileno.ToString();
                                                        WaitDownload(_E, ".xlsx", fileserver, arg_getsavexcel, new List<item>());
                                                    }
                                                }
                                            }
                                            Logout("Return Doc. of period(" + retperiod + "-" + AssYear + ") GET Successfuly", Alertflag.Alert_Dispose_CacheError);
                                        }
                                        else
                                            Logout("Either you do not have any records in GSTR-2B or the generation is still in progress. If you are still not able to access it, please raise a ticket with GST support team..", Alertflag.Alert_Dispose_CacheError);
                                    }
                                }
                                else
                                    Logout("This period(" + retperiod + "-" + AssYear + ") Already Return Filed", Alertflag.Alert_Dispose_CacheError);
                            }
                        }
                    }
                    else
                        Logout("Cannot Work In period(" + retperiod + "-" + AssYear + ").", Alertflag.Alert_Dispose_CacheError);
                    // continue reruns the whole dashboard flow with Action now set to Proceed;
                    // otherwise the single pass ends here.
                    if (reload)
                        continue;
                    break;
                }
            }
            else
                _D.Dispose();
        }
        /// <summary>
        /// Escapes text for use inside a JSON string value. Backslashes are doubled first, so the
        /// backslashes added later for quotes, CR, LF and tab are not doubled again; for example
        /// a"b becomes a\"b. Other control characters pass through unchanged, and a null s throws.
        /// </summary>
        internal static string JsonText(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
        }
    }
}
