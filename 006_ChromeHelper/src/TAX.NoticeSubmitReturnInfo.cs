/*
 * Drives the income tax portal in the browser for two jobs: starting a response to a notice under
 * e-Proceedings, and reading filed-return details to report them or fetch their files.
 * NoticeReturnSubmit takes its inputs from the shared nvc collection, logs in, and walks
 * proceeding cards, then notice cards, until year, section and DIN all match, leaving the final
 * submit to the user through an alert. GetReturnInfo works on the View Filed Returns page, may
 * first resolve the latest acknowledgement number through GetReturnInfoWeb, then branches on an
 * action code to read statuses or download receipts, orders and XML/JSON, posting results to the
 * hostPath service. GetReturnInfoWeb turns the portal API's JSON list into a DataTable, converting
 * every date with UnixTimeStampToDateTime. The shared fields _FT and _CT are lowered for quick
 * reads and later reset, since every later find in the same flow uses them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web;
using System.Web.Hosting;
using System.Net.Mail;
using System.IO;
using System.Globalization;
using System.Data;
using System.Diagnostics;
using System.Threading;
using OpenQA.Selenium;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Reads codeno, FUS, AY, DIN, IsAudit, fId, Upload1 and Ackno from nvc. Sections 148, 153A
        /// and 153C use a card-by-card search on the e-Proceedings tab. Any other value, including
        /// a missing FUS, locates the notice directly by acknowledgement number and DIN. Results
        /// reach the user only through alerts; the method returns nothing.
        /// </summary>
        private void NoticeReturnSubmit()
        {
            // Nothing below runs unless Login succeeds for the client code; a failed login only
            // shows TAX_Login_error.
            if (Login(nvc["codeno"]))
            {
                hideAssistant();
                Menu("Pending Actions", "e-Proceedings");
                hideAssistant();
                // nvc["FUS"] is null-checked before use. The comparisons are exact and
                // case-sensitive, so a value such as "153a" or "148 " takes the
                // acknowledgement-number branch instead.
                if (nvc["FUS"]!=null && (nvc["FUS"].ToString() == "148" || nvc["FUS"].ToString() == "153A" || nvc["FUS"].ToString() == "153C"))
                {
                    // Basexpath ends with a slash and each path appended to it starts with one,
                    // giving a '//' step, so cards anywhere under mat-tab-body are found, not just
                    // direct children.
                    string Basexpath = "//mat-tab-body/";
                    List<By> checkExist = new List<By>();
                    checkExist.Add(By.XPath(Basexpath + "div[contains(.,'No e-Proceedings records are found')]"));
                    checkExist.Add(By.XPath(Basexpath + "div[contains(.,'Proceeding Name')]"));
                    // Both locators are probed together: the first matches the empty-list message
                    // and the second a page listing proceedings. ByListindex 1 lines up with the
                    // 'Proceeding Name' locator at zero-based position 1, so the card loop runs
                    // only when that one was found.
                    _E = FindDriverElementMultiple(_D, checkExist, _FT);

                    if (ByListindex == 1 && _E != null)
                    {
                        // Only the count of these elements is used; each card is then addressed
                        // again by a 1-based XPath position rather than through the returned
                        // references.
                        ReadOnlyCollection<IWebElement> Cards = FindDriverElements(_D, By.XPath(Basexpath + "/div[span='Proceeding Name : ']"), _FT, null);
                        if (Cards != null)
                        {
                            int Cardcount = Cards.Count;
                            // The current timeouts are kept so each short read inside the loop can
                            // put them back before the slower clicks.
                            var baseFT = _FT;
                            var baseCT = _CT;
                            for (int i = 1; i <= Cardcount; i++)
                            {
                                Dictionary<string, string> data = new Dictionary<string, string>();
                                // XPath positions start at 1, so i runs from 1 to Cardcount; for i
                                // = 2 the path selects the second card wrapper. The trailing slash
                                // joins the field paths below as descendant steps.
                                string cardXpath = Basexpath + "/div[div[div[div[contains(@class,'card-container')]]]][" + i + "]/";
                                // Both timeouts drop to 1 so a field missing from a card fails
                                // fast instead of waiting the full find timeout.
                                _FT = _CT = 1;
                                // Both values are trimmed because the comparisons below are exact
                                // string matches.
                                string ay = E_Act(EA.Text, By.XPath(cardXpath + "/div[@class='ass_yr_spacing']/span[@class='heading5']")).Trim();
                                string pname = E_Act(EA.Text, By.XPath(cardXpath + "/span[contains(@class,'heading5')]")).Trim();
                                _FT = baseFT; _CT = baseCT;
                                string viewNoticeXpath = cardXpath + "/button[contains(.,'View Notices')]";
                                // Only the first four characters of the card's year text are
                                // compared with nvc["AY"]; for example a card reading '2023-24'
                                // matches an AY of '2023'.
                                if (nvc["AY"].ToString() == ay.Substring(0, 4))
                                {
                                    // Each section pairs with one proceeding name: 148 with
                                    // 'Assessment Proceeding u/s 147', 153A and 153C with their
                                    // own assessment names. A card is opened only when both the
                                    // year and this pair match.
                                    if ((nvc["FUS"].ToString() == "148" && pname == "Assessment Proceeding u/s 147") || (nvc["FUS"].ToString() == "153A" && pname == "Assessment u/s 153A") || (nvc["FUS"].ToString() == "153C" && pname == "Assessment u/s 153C"))
                                    {
                                        // The button gets FocusV2 and one click before the retry
                                        // loop below checks whether the page actually changed.
                                        E_Act(EA.FocusV2, By.XPath(viewNoticeXpath));
                                        E_Act(EA.Click, By.XPath(viewNoticeXpath));
                                        // Keeps clicking until the browser reaches the notices
                                        // page, because a single click may not navigate. Click
                                        // failures are ignored. Clicking stops after the find
                                        // timeout, and the card is skipped if the page never opens.
                                        DateTime noticeDeadline = DateTime.Now.AddSeconds(_FT);
                                        while (!_D.Url.Contains("eProceedings/viewNotices") && DateTime.Now < noticeDeadline)
                                        {
                                            try
                                            {
                                                E_Act(EA.Click, By.XPath(viewNoticeXpath));
                                            }
                                            catch { }
                                            // 100 ms between attempts; with _FT at 30, for
                                            // example, the loop can try about 300 clicks before
                                            // the deadline.
                                            Thread.Sleep(100);
                                        }
                                        // continue moves on to the next proceeding card without
                                        // reading any notices for this one.
                                        if (!_D.Url.Contains("eProceedings/viewNotices"))
                                            continue;
                                        hideAssistant();
                                        // Notice cards are looked up by class across the whole
                                        // page, not limited to mat-tab-body as the proceeding
                                        // cards were.
                                        ReadOnlyCollection<IWebElement> NoticeCards = FindDriverElements(_D, By.ClassName("card-container"), _FT, null);
                                        if (NoticeCards != null)
                                        {
                                            int NoticeCardcount = NoticeCards.Count;
                                            for (int j = 1; j <= NoticeCardcount; j++)
                                            {
                                                // A one-second pause comes before reading each
                                                // notice card.
                                                Thread.Sleep(1000);
                                                _FT = _CT = 1;
                                                // Same 1-based addressing as the proceeding cards; j
                                                // = 1 selects the first notice card.
                                                string noticeCardXpath = "//div[div[div[contains(@class,'card-container')]]][" + j + "]/";
                                                string DIN = E_Act(EA.Text, By.XPath(noticeCardXpath + "/div[@class='heading6']")).Trim();
                                                _FT = baseFT; _CT = baseCT;
                                                string submitResponse = noticeCardXpath + "/button[contains(.,'Submit Response')]";
                                                string sSecResponse = "";
                                                // The DIN read from the card is compared with
                                                // nvc["DIN"].
                                                if (nvc["DIN"].ToString() == DIN)
                                                {
                                                    // Filing starts only when Submit Response exists and
                                                    // is enabled. A present but disabled button leads to
                                                    // no action and no alert; only a missing button is
                                                    // reported as already submitted.
                                                    _E = FindDriverElement(_D, By.XPath(submitResponse), _FT);
                                                    if (_E != null && _E.Enabled)
                                                    {
                                                        // The clicks follow the portal form in order: Submit
                                                        // Response, Proceed, the audited choice, the ITR
                                                        // type dropdown and its option, then Continue; each
                                                        // click needs the page state the previous one
                                                        // produced.
                                                        E_Act(EA.Click, By.XPath(submitResponse));
                                                        E_Act(EA.Click, By.XPath("//button[contains(.,' Proceed ')]"));

                                                        // IsAudit and fId are matched by contains() against
                                                        // label and option text, so they must be text that
                                                        // appears on those controls.
                                                        E_Act(EA.Click, By.XPath("//*[@formcontrolname='areAudited']//label[contains(.,'" + nvc["IsAudit"].ToString() + "')]"));
                                                        E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='itrType']"));
                                                        E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["fId"].ToString() + "')]"), 2, 1);
                                                        E_Act(EA.Click, By.XPath("//app-file-itr-against-notice//div//button[contains(.,'Continue')]"));
                                                        // The file input starts hidden; a jQuery call
                                                        // removes the hidden attribute so ElementFill can
                                                        // put the local path into it. The path is tempPath
                                                        // directly followed by nvc["Upload1"], so tempPath
                                                        // must already end with a separator.
                                                        ScriptRunner("$(\"#uploadInput\").removeAttr(\"hidden\")", _FT);
                                                        ElementFill(_D, By.Id("uploadInput"), _FT, tempPath + nvc["Upload1"].ToString());
                                                        // The last Proceed click is left to the user, who is
                                                        // told to check the details first.
                                                        alert("Check Detail and Click On Proceed ", Alertflag.Alert_noDispose);
                                                    }
                                                    else if (_E == null)
                                                        alert("Return Already Submit", Alertflag.Alert_noDispose);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                        alert("Assessment Proceeding u/s 147 Not Found.");
                }
                else
                {
                    // The proceeding card is chosen by a span whose text contains the
                    // acknowledgement number, and its View Notices button is the target.
                    _S = "//div[@class='card-body boxPadding']/div[div[div[div[div[span[contains(.,'" + nvc["Ackno"].ToString() + "')]]]]]]//button[contains(.,'View Notices')]";
                    _E = FindDriverElement(_D, By.XPath(_S), _FT);
                    if (_E != null)
                    {
                        WaitClick(_E);

                        // Within the opened notices, the row whose nested span contains the DIN
                        // supplies the Submit Response button.
                        _S = "//div[div[span[span[contains(.,'" + nvc["DIN"].ToString() + "')]]]]//button[contains(.,'Submit Response')]";
                        _E = FindDriverElement(_D, By.XPath(_S), _FT);
                        if (_E != null)
                        {
                            WaitClick(_E);

                            // The upload is left to the user, whose file path is shown with
                            // backslashes turned into forward slashes; for example C:\temp\ plus
                            // a.pdf shows as C:/temp/a.pdf.
                            alert("Check Detail.then Click Continue. If you agree with Notice then Select File from following Path : \\r\\n" + tempPath.Replace("\\", "/") + nvc["Upload1"].ToString(), Alertflag.Alert);
                        }
                        else
                            alert("DIN " + nvc["DIN"].ToString() + " Not Found.");
                    }
                    else
                        alert("Acknowledgement No. " + nvc["Ackno"].ToString() + " Not Found.");
                }
            }
            else
                alert(TAX_Login_error);
        }
        /// <summary>
        /// Reads the input as milliseconds since 1 January 1970, then adds a fixed 330 minutes (5 h
        /// 30 min). Example: 86400000 gives 2 January 1970 00:00, and after the offset 05:30. The
        /// result has DateTimeKind.Unspecified.
        /// </summary>
        private DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            DateTime dateTime = new DateTime(1970, 1, 1);
            dateTime = dateTime.Add(TimeSpan.FromMilliseconds(unixTimeStamp));
            return dateTime.AddMinutes(330);
        }
        /// <summary>
        /// Action picks the work: RE reports the last card's status, LS the matching card's latest
        /// status, MR downloads the receipt, MI clicks Download Form, MX downloads XML or JSON, ID
        /// the intimation order, MRID both, VR the ITR-V receipt date. Param supplies AY, Ackno,
        /// FUS and codeno, plus MOF, RT or RID per action, and its Ackno and FUS may be rewritten
        /// in place. isBulk stops downloaded files from being opened. Returns a status message.
        /// </summary>
        private string GetReturnInfo(string Action, Dictionary<string, string> Param, bool isBulk = false)
        {
            loader("Please Wait ...");
            // flg is set only by the MX branch; while it is false the final message is rebuilt
            // from Param, replacing 'Process Complete'.
            Boolean flg = false;
            String msg = "Process Complete";
            Menu("e-File", "Income Tax Returns", "View Filed Returns");
            loader("Please Wait...");
            hideAssistant();
            // With no acknowledgement number given, the latest filing for the AY is taken from the
            // portal API. Example: two AY 2023 rows dated 1 Aug and 10 Dec leave 10 Dec first
            // after the descending sort, so its ackNum is used. If no row survives, Ackno stays
            // empty and the first card is taken below.
            if (String.IsNullOrEmpty(Param["Ackno"]))
            {
                DataTable dt = GetReturnInfoWeb(nvc["userid"].ToUpper());
                DataView dv = dt.DefaultView;
                dv.RowFilter = "filingTypeCd <> 'T' And filingTypeCd <> 'D'";
                // ToTable applies the first filter, so the second RowFilter on the new view
                // narrows the rows further instead of replacing the first condition.
                dt = dv.ToTable();
                dv = dt.DefaultView;
                // assmentYear is an Int32 column, so Param["AY"] must be a bare number such as
                // 2023 for this filter expression to parse.
                dv.RowFilter = "assmentYear=" + Param["AY"];
                dv.Sort = "ackDt desc";
                if (dv.Count > 0)
                {
                    DataRow dr = dv[0].Row;
                    Param["Ackno"] = dr["ackNum"]?.ToString() ?? "";
                }
            }
            // If the Filter button is not found, no card is examined and the method goes straight
            // to the not-found message.
            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Filter')]"), _FT);
            if (_E != null)
            {
                WaitClick(_E, _CT);
                // The year filter is set by opening the year dropdown, choosing the option
                // containing Param["AY"], clicking the overlay container to close the panel, then
                // pressing Filter in the card footer.
                E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='ay']"), 2);
                E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + Param["AY"].ToString() + "')]"), 2);
                E_Act(EA.Click, By.XPath("//div[@class='cdk-overlay-container']"), 2);
                E_Act(EA.Click, By.XPath("//mat-card-footer//button[contains(.,'Filter')]"), 2);
                Wait("Please Wait...", 3);
                ReadOnlyCollection<IWebElement> Cards = null;
                // When the page says '0 filings till date' the card search is skipped and Cards
                // stays null.
                if (!_D.PageSource.Contains("0 filings till date"))
                    Cards = FindDriverElements(_D, By.XPath("//div[div[mat-card]]/div"), _FT, null);
                if (Cards != null)
                {
                    int Cardcount = Cards.Count;
                    for (int i = 1; i <= Cardcount; i++)
                    {
                        log("A1");
                        // Cards are addressed by 1-based position, as in NoticeReturnSubmit.
                        string cardXpath = "//div[div[mat-card]]/div[" + i + "]/mat-card/";
                        _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-card-header"), 10, null);
                        // Takes four characters from offset 5 of the header; for example 'A.Y.
                        // 2023-24' gives '2023'.
                        String str_AY = _E.Text.Trim().Substring(5, 4);
                        // Short timeouts let the optional button probes and field reads fail fast;
                        // they are raised to 60 and 15 before the action branches.
                        _FT = 1; _CT = 1;
                        string FormPrintXpath = cardXpath + "/button[contains(.,'Download Form')]";
                        string DownloadReceiptXpathC = cardXpath + "/button[contains(.,'Download Receipt')]";
                        string DownloadReceiptXpathE = cardXpath + "/span[contains(.,'View Details')]";

                        // Whichever receipt control is found first, Download Receipt or View
                        // Details, is focused before the fields are read.
                        if (FindDriverElement(_D, By.XPath(DownloadReceiptXpathC), 2, null) != null)
                            E_Act(EA.FocusV2, By.XPath(DownloadReceiptXpathC));
                        else if (FindDriverElement(_D, By.XPath(DownloadReceiptXpathE), 2, null) != null)
                            E_Act(EA.FocusV2, By.XPath(DownloadReceiptXpathE));

                        // Each field is found by its label text and read from the second mat-label
                        // beside it.
                        string Ackno = E_Act(EA.Text, By.XPath(cardXpath + "/div[mat-label[contains(.,'Acknowledgement No')]]/mat-label[2]"));
                        string Fd = E_Act(EA.Text, By.XPath(cardXpath + "/div[contains(.,' Filing Type')]/div[2]"));
                        string RT = E_Act(EA.Text, By.XPath(cardXpath + "/div[mat-label[contains(.,'ITR')]]/mat-label[2]"));
                        string Sb = E_Act(EA.Text, By.XPath(cardXpath + "/div[mat-label[contains(.,'Filed By')]]/mat-label[2]"));
                        string FD = E_Act(EA.Text, By.XPath(cardXpath + "/div[mat-label[contains(.,'Filing Date')]]/mat-label[2]"));
                        string FUS = E_Act(EA.Text, By.XPath(cardXpath + "/div[mat-label[contains(.,'Filing Section')]]/mat-label[2]"));

                        _FT = 60;
                        _CT = 15;
                        string verificationdate = "";
                        // Empty Param values fall back to the card's own values, so with no Ackno
                        // every card matches itself and the first card is handled.
                        string Ackno_here = Param["Ackno"].ToString() == "" ? Ackno : Param["Ackno"].ToString();
                        string FUS_here = Param["FUS"].ToString() == "" ? FUS : Param["FUS"].ToString();
                        // Any section text containing '139' becomes plain '139'; for example
                        // '139(1)' becomes '139'.
                        FUS_here = FUS_here.Contains("139") ? "139" : FUS_here;
                        log("A2");
                        log("Soft : " + Ackno);
                        log("Port  : " + Ackno_here);
                        log("FilingSection :" + FUS);
                        log("PS" + FUS_here.Replace(" ", ""));
                        // RE ignores the acknowledgement match and acts only when i equals
                        // Cardcount, so every earlier card is passed over.
                        if (Action == "RE")
                        {
                            if (i == Cardcount)
                            {
                                E_Act(EA.FocusV2, By.XPath(DownloadReceiptXpathC));
                                loader("Please wait.");
                                // View More is expanded so the status timeline steps are present
                                // before they are searched.
                                E_Act(EA.Click, By.XPath(cardXpath + "/span[contains(.,'View More')]"), 1, 1);
                                // The three probes run in order and each hit overwrites the last,
                                // so an ITRV Received date wins over either e-verified spelling
                                // when both exist.
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'E-Verified')]/div[3]/div[2]"), 2);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'e-verified')]/div[3]/div[2]"), 2);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'ITRV Received')]/div[3]/div[2]"), 2);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                string RSt = "";
                                string RStD = "";

                                // RSt and RStD start from the first timeline step, then are
                                // replaced by the first arrStatus entry, in array order, that has
                                // a matching step; the loop stops at that hit.
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header/div[3]/div[1]"), 2, null);
                                if (_E != null)
                                {
                                    RSt = _E.Text;
                                    RStD = E_Act(EA.Text, By.XPath(cardXpath + "/mat-step-header/div[3]/div[2]"));
                                    for (int Flg = 0; Flg < arrStatus.Length; Flg++)
                                    {
                                        _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'" + arrStatus[Flg].ToString() + "')]/div[3]/div[1]"), 1, null);
                                        if (_E != null)
                                        {
                                            RSt = _E.Text;
                                            RStD = E_Act(EA.Text, By.XPath(cardXpath + "/mat-step-header[contains(.,'" + arrStatus[Flg].ToString() + "')]/div[3]/div[2]"));
                                            break;
                                        }
                                    }
                                }
                                // FUS gets a space before '(' and 'ITR-' is stripped from the
                                // return type; for example '139(1)' becomes '139 (1)' and 'ITR-1'
                                // becomes '1'. MOF is fixed at 3 here.
                                string APIByGetLatestStatus = hostPath + "tax/WebDriverService.ashx?pg=RF&ActionType=ReturnEntry";
                                APIByGetLatestStatus += "&codeno=" + Param["codeno"] + "&assYear=" + Param["AY"] + "&MOF=3&FUS=" + FUS.Replace("(", " (");
                                APIByGetLatestStatus += "&Ackno=" + Ackno + "&RT=" + RT.Replace("ITR-", "") + "&Fd=" + FD + "&VerifyDate=" + verificationdate;
                                APIByGetLatestStatus += "&statusDate=" + RStD + "&status=" + RSt;
                                // The response is not inspected; completion is reported either
                                // way.
                                string getstatus = HttpGet(APIByGetLatestStatus);
                                loaderhide();
                                return "Process Complete";
                            }
                        }
                        else
                        {
                            // All actions other than RE handle only the card whose acknowledgement
                            // number equals Ackno_here; other cards are skipped.
                            if (Ackno == Ackno_here)
                            {
                                log("A3");
                                // Param is changed in place, so the caller's dictionary also sees
                                // the resolved Ackno and the normalised FUS.
                                Param["Ackno"] = Ackno_here;
                                Param["FUS"] = FUS_here;

                                // Both the span and the button form of View More are tried,
                                // whichever the card shows.
                                E_Act(EA.Click, By.XPath(cardXpath + "/span[contains(.,'View More')]"), 1, 1);
                                E_Act(EA.Click, By.XPath(cardXpath + "/button[contains(.,'View More')]"), 1, 1);
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'E-Verified')]/div[3]/div[2]"), 2);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'e-verified')]/div[3]/div[2]"), 2);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'ITRV Received')]/div[3]/div[2]"), 2, null);
                                if (_E != null)
                                {
                                    verificationdate = _E.Text;
                                }
                                _E = FindDriverElement(_D, By.XPath(DownloadReceiptXpathC), 2, null);
                                if (_E != null)
                                    E_Act(EA.FocusV2, By.XPath(DownloadReceiptXpathC));
                                log("A4");
                                // LS posts and returns only when a timeline step exists; otherwise
                                // it falls through, and after the loop, with flg false, it posts
                                // 'Acknowledgement No. not found' for this AY.
                                if (Action == "LS")
                                {
                                    log("A5 : " + cardXpath + "/mat-step-header/div[3]/div[1]");
                                    loader("Please wait.");
                                    _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header/div[3]/div[1]"), 2, null);
                                    if (_E != null)
                                    {
                                        var RSt = _E.Text;
                                        var RStD = E_Act(EA.Text, By.XPath(cardXpath + "/mat-step-header/div[3]/div[2]"));

                                        for (int Flg = 0; Flg < arrStatus.Length; Flg++)
                                        {
                                            _E = FindDriverElement(_D, By.XPath(cardXpath + "/mat-step-header[contains(.,'" + arrStatus[Flg].ToString() + "')]/div[3]/div[1]"), 1, null);
                                            if (_E != null)
                                            {
                                                RSt = _E.Text;
                                                RStD = E_Act(EA.Text, By.XPath(cardXpath + "/mat-step-header[contains(.,'" + arrStatus[Flg].ToString() + "')]/div[3]/div[2]"));
                                                break;
                                            }
                                        }
                                        // Param["Ackno"] holds the matched card's number here, set
                                        // just above.
                                        string APIByGetLatestStatus = hostPath + "tax/WebDriverService.ashx?pg=RF&ActionType=ReturnStatus&codeno=" + Param["codeno"] + "&Ackno=" + Param["Ackno"] + "&assYear=" + Param["AY"] + "&statusDate=" + RStD + "&status=" + RSt;
                                        APIByGetLatestStatus += "&VerifyDate=" + verificationdate;
                                        string getstatus = HttpGet(APIByGetLatestStatus);
                                        loaderhide();
                                        return "Process Complete";
                                    }
                                }
                                // MRID runs the receipt download and then continues into the ID
                                // branch; MR returns here.
                                if (Action == "MR" || Action == "MRID")
                                {
                                    log("Download Receipt");
                                    //Uploading Return information
                                    String APIurl = hostPath + "tax/WebDriverService.ashx?pg=RF&ActionType=MyReturn";
                                    APIurl += "&codeno=" + Param["codeno"] + "&assYear=" + Param["AY"] + "&MOF=" + Param["MOF"] + "&FUS=" + Param["FUS"];
                                    APIurl += "&Ackno=" + Param["Ackno"] + "&RT=" + Param["RT"] + "&Fd=" + FD + "&VerifyDate=" + verificationdate;
                                    // This local list hides the shared nvc inside the block, which
                                    // is why the ID branch reaches the shared collection as
                                    // Comman.nvc.
                                    List<item> nvc = new List<item>();
                                    _E = FindDriverElement(_D, By.XPath(DownloadReceiptXpathC), 2, null);
                                    string filename = "";
                                    if (_E != null)
                                    {
                                        // WaitDownload gets Ackno as its name argument; the file
                                        // and its extension go to the host as multipart fields.
                                        // With no receipt button nothing is uploaded.
                                        filename = WaitDownload(_E, ".pdf", Ackno);
                                        nvc.Add(new item("form1", filename, "file"));
                                        nvc.Add(new item("Extension", new FileInfo(filename).Extension.ToString(), "txt"));
                                        SendToServer(APIurl, nvc);
                                    }
                                    // Outside bulk runs the downloaded PDF is opened with
                                    // Process.Start, only when a file name came back and the file
                                    // exists.
                                    if (!isBulk)
                                    {
                                        if (!String.IsNullOrEmpty(filename) && File.Exists(filename))
                                            Process.Start(filename);
                                    }
                                    if (Action == "MR")
                                        return "Process Complete";
                                }

                                if (Action == "MI")
                                {
                                    ElementClick(_D, By.XPath(FormPrintXpath), 10, 2);
                                    return "Process Complete";
                                }

                                // MX sets flg, so a missing file keeps the 'Return XML/Json File
                                // not Found' message instead of the generic not-found text.
                                // Whichever of Download XML or Download JSON is found is clicked.
                                if (Action == "MX")
                                {
                                    List<By> checkExist = new List<By>();
                                    checkExist.Add(By.XPath(cardXpath + "/button[contains(.,'Download XML')]"));
                                    checkExist.Add(By.XPath(cardXpath + "/button[contains(.,'Download JSON')]"));
                                    _E = FindDriverElementMultiple(_D, checkExist, _FT);

                                    flg = true;
                                    if (_E != null)
                                    {
                                        WaitClick(_E, 5);
                                        return "Process Complete";
                                    }
                                    msg = "Return XML/Json File not Found";
                                }
                                if (Action == "ID" || Action == "MRID")
                                {
                                    // The order step is searched by priority: 'Rectification
                                    // processed with' first, then the first 'Processed with' step,
                                    // then 'Processed and partially'.
                                    E_Act(EA.Click, By.XPath(DownloadReceiptXpathE));
                                    _E = FindDriverElement(_D, By.XPath("//mat-step-header[div[div[contains(.,'Rectification processed with ')]]]"), 3, null);
                                    if (_E == null)
                                    {
                                        ReadOnlyCollection<IWebElement> _E1 = FindDriverElements(_D, By.XPath("//mat-step-header[div[div[contains(.,'Processed with ')]]]"), 3);
                                        if (_E1.Count > 0)
                                            _E = _E1[0];
                                        else
                                            _E = FindDriverElement(_D, By.XPath("//mat-step-header[div[div[contains(.,'Processed with ')]]]"), 3, null);
                                    }
                                    if (_E == null)
                                        _E = FindDriverElement(_D, By.XPath("//mat-step-header[div[div[contains(.,'Processed and partially ')]]]"), 3, null);
                                    if (_E != null && _E.Displayed)
                                    {
                                        FocusElement(_E, 2);
                                        WaitClick(_E, 10);
                                        Thread.Sleep(2000);
                                        // After the step expands, the first 'Download Intimation
                                        // Order' link replaces _E when one exists; otherwise _E
                                        // remains the step header.
                                        ReadOnlyCollection<IWebElement> _E1 = FindDriverElements(_D, By.XPath("//span[contains(.,'Download Intimation Order')]"), 3, null);
                                        if (_E1 != null)
                                        {
                                            if (_E1.Count > 0)
                                                _E = _E1[0];
                                        }
                                        if (_E != null)
                                            FocusElement(_E, 2);
                                        Boolean display = _E.Displayed;
                                        if (_E != null & display)
                                        {
                                            String APIurl = hostPath + "tax/WebDriverService.ashx?pg=RF&ActionType=IntemationDoc";
                                            APIurl += "&codeno=" + Param["codeno"].ToString() + "&assYear=" + Param["AY"].ToString();
                                            postFile PF = SendToServer;
                                            List<item> nvc = new List<item>();
                                            // uid comes from the shared Comman.nvc because nvc in
                                            // this block is the local upload list.
                                            nvc.Add(new item("uid", Comman.nvc["userid"], "txt"));
                                            // The name argument is 'Intemation' plus Ackno. If no
                                            // file comes back nothing is posted, but the method
                                            // still returns 'Process Complete'.
                                            string filename = WaitDownload(_E, ".pdf", "Intemation" + Ackno);
                                            if (!String.IsNullOrEmpty(filename))
                                            {
                                                nvc.Add(new item("form1", filename, "file"));
                                                nvc.Add(new item("Extension", new FileInfo(filename).Extension.ToString(), "txt"));
                                                SendToServer(APIurl, nvc);
                                                if (!isBulk)
                                                {
                                                    if (File.Exists(filename))
                                                        Process.Start(filename);
                                                }
                                            }
                                            return "Process Complete";
                                        }
                                        else
                                            return "Intimation Order Not found.";
                                    }
                                    else
                                        return "Intimation Order Not found!";
                                }

                                if (Action == "VR")
                                {
                                    // VR reports to the PickCPCDate page for Param["RID"], sending
                                    // either the ITR-V receipt date and reference number or
                                    // 'Receipt Not Found'.
                                    E_Act(EA.Click, By.XPath(DownloadReceiptXpathE));
                                    String url = hostPath + "Master/OfficeAssistance/PickCPCDate.aspx?UpdateCPC=YES&RId=" + Param["RID"].ToString();

                                    _E = FindDriverElement(_D, By.XPath("//mat-step-header[div[div[contains(.,'ITRV Received')]]]"), 1, null);
                                    if (_E != null && _E.Displayed)
                                    {
                                        WaitClick(_E);
                                        string IT = E_Act(EA.Text, By.XPath("//div[mat-label[contains(.,'Date of receipt of ITR-V type')]]/mat-label[2]"));
                                        string ID = E_Act(EA.Text, By.XPath("//div[mat-label[contains(.,'Communication reference number')]]/mat-label[2]"));
                                        DateTime itrVdate;
                                        // Two formats are accepted; for example 'Mon Jul 31
                                        // 10:15:00 IST 2023' and '2023-07-31' both print as
                                        // 31-Jul-2023. If neither parses, the out value is
                                        // DateTime.MinValue and prints with year 0001.
                                        string[] formats = { "ddd MMM dd HH:mm:ss 'IST' yyyy", "yyyy-MM-dd" };
                                        DateTime.TryParseExact(IT, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out itrVdate);
                                        IT = itrVdate.ToString("dd-MMM-yyyy");
                                        // The date and the reference number are joined with '~' in
                                        // the data parameter.
                                        url += "&Status=OK&valuefromCR=OK&data=" + IT + "~" + ID;
                                        HttpGet(url);
                                        return "Process Complete";
                                    }
                                    url += "&Status=Receipt Not Found&valuefromCR=OK";
                                    HttpGet(url);
                                    return "Receipt Not Found";
                                }
                            }
                        }
                    }
                }
            }
            // The message uses Ackno, AY and FUS as they stand in Param, which a matched card may
            // have rewritten.
            if (!flg)
            {
                if (String.IsNullOrEmpty(Param["Ackno"].ToString()))
                    msg = "Downloading Failed : Return not found for this year.";
                else
                    msg = "Return of Ackno : " + Param["Ackno"].ToString() + " and A.Y.(" + Param["AY"] + ") in under Section " + Param["FUS"].ToString() + " Not Found.";
                // For LS, a missing return is still recorded on the host with today's date and an
                // empty VerifyDate.
                if (Action == "LS")
                {
                    //Update Return Status.
                    string APIByGetLatestStatus = hostPath + "tax/WebDriverService.ashx?pg=RF&ActionType=ReturnStatus&codeno=" + Param["codeno"] + "&Ackno=" + Param["Ackno"] + "&assYear=" + Param["AY"] + "&statusDate=" + DateTime.Now.ToString("dd-MMM-yyyy") + "&status=Acknowledgement No. not found&VerifyDate=";
                    string getstatus = HttpGet(APIByGetLatestStatus);
                }
            }
            return msg;
        }

        /// <summary>
        /// Posts a status request for userId with the name AuthToken and maps each JSON entry to
        /// one row. The JSON objects also get formatted date keys, but only the DataTable is
        /// returned.
        /// </summary>
        private DataTable GetReturnInfoWeb(string userId)
        {
            // userId goes into the JSON text as given; the caller passes it upper-cased.
            string jsntmp = "{\"header\":{\"formName\":\"FO-006-ITRST\"},\"serviceName\":\"itrStatusService\",\"entityNum\":\"" + userId + "\"}";

            string output = HttpCWPost(@"https://eportal.incometax.gov.in/iec/servicesapi/auth/getEntity", jsntmp, "AuthToken");
            List<JSONObject> jsonObject = JSONObject.parseJSONObjectArray(output);
            DataTable dt = new DataTable("Return");
            dt.Columns.AddRange(
                new DataColumn[] {
            new DataColumn("assmentYear", typeof(System.Int32)),
            new DataColumn("formTypeCd",typeof(string)),
            new DataColumn("filingTypeCd",typeof(string)),
            new DataColumn("ackNum",typeof(string)),
            new DataColumn("ackDt",typeof(DateTime)),
            new DataColumn("verStatus",typeof(string)),
            new DataColumn("verDt",typeof(DateTime)),
            new DataColumn("isEVerified",typeof(Boolean)),
            new DataColumn("incmTaxSecCd",typeof(string)),
            new DataColumn("efileStatus",typeof(string))
                  });
            // isEVerified defaults to false, so rows without a verification date read false rather
            // than DBNull; verDt stays DBNull for them.
            dt.Columns["isEVerified"].DefaultValue = false;
            dt.AcceptChanges();
            foreach (JSONObject jsn in jsonObject)
            {
                int assmentYear = Convert.ToInt32(jsn.stringForKey("assmentYear"));
                string formTypeCd = jsn.stringForKey("formTypeCd");
                string filingTypeCd = jsn.stringForKey("filingTypeCd");
                string ackNum = jsn.stringForKey("ackNum");
                Double ackDt1 = Convert.ToDouble(jsn.stringForKey("ackDt"));
                string verStatus = jsn.stringForKey("verStatus");
                string incmTaxSecCd = jsn.stringForKey("incmTaxSecCd");
                string efileStatus = jsn.stringForKey("efileStatus");
                DateTime ackDt = UnixTimeStampToDateTime(ackDt1);
                jsn.add(new Dictionary<string, object> { { "ackDtNew", ackDt.ToString("dd-MMM-yyyy") } });
                DateTime? verDt = null;
                // A verification date is taken from the entry only when verStatus is 'Y' and verDt
                // is present.
                if (verStatus == "Y" && jsn.stringForKey("verDt") != null)
                {
                    Double verDt1 = Convert.ToDouble(jsn.stringForKey("verDt"));
                    verDt = UnixTimeStampToDateTime(verDt1);
                    jsn.add(new Dictionary<string, object> { { "verDtNew", verDt.Value.ToString("dd-MMM-yyyy") } });
                }
                DataRow dr = dt.NewRow();
                dr["assmentYear"] = assmentYear;
                dr["formTypeCd"] = formTypeCd;
                dr["filingTypeCd"] = filingTypeCd;
                dr["ackNum"] = ackNum;
                dr["ackDt"] = ackDt;
                dr["verStatus"] = verStatus;
                if (verDt.HasValue)
                {
                    dr["verDt"] = verDt.Value;
                    dr["isEVerified"] = true;
                }
                dr["incmTaxSecCd"] = incmTaxSecCd;
                dr["efileStatus"] = efileStatus;


                // Activity entries can mark the return verified: the first one with code 997, 905
                // or 4 and a date sets verDt and isEVerified and ends the scan, even when
                // verStatus is not 'Y'. Entries before it still get an activityDtStr key.
                if (jsn.valueForKey("itrPanDetlList") != null)
                {
                    List<object> itrPanDetlList = jsn.listForKey("itrPanDetlList");
                    foreach (object myObject in itrPanDetlList)
                    {
                        JSONObject jsn1 = (JSONObject)myObject;
                        if (jsn1.stringForKey("itrActivityCd") != null)
                        {
                            string itrActivityCd = jsn1.stringForKey("itrActivityCd");
                            if (jsn1.stringForKey("activityDt") != null)
                            {
                                DateTime dt1 = UnixTimeStampToDateTime(Convert.ToDouble(jsn1.stringForKey("activityDt")));
                                jsn1.add(new Dictionary<string, object> { { "activityDtStr", dt1.ToString("dd-MMM-yyyy") } });
                            }
                            if (itrActivityCd == "997" || itrActivityCd == "905" || itrActivityCd == "4")
                            {
                                if (jsn1.stringForKey("activityDt") != null)
                                {
                                    verDt = UnixTimeStampToDateTime(Convert.ToDouble(jsn1.stringForKey("activityDt")));

                                    if (jsn.stringForKey("verDtNew") != null)
                                    {
                                        jsn["verDtNew"] = ackDt.ToString("dd-MMM-yyyy");
                                    }
                                    else
                                    {
                                        jsn.add(new Dictionary<string, object> { { "verDtNew", ackDt.ToString("dd-MMM-yyyy") } });
                                    }
                                    dr["verDt"] = verDt.Value;
                                    dr["isEVerified"] = true;
                                    break;
                                }
                            }

                        }
                    }
                }
                // Each JSON entry yields exactly one row; entries sharing an acknowledgement
                // number are not merged.
                dt.Rows.Add(dr);
            }
            // AcceptChanges marks every added row as unchanged, so the returned table carries no
            // pending row states.
            dt.AcceptChanges();
            return dt;
        }
    }
}
