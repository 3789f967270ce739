/*
 * Scrapes a case's notice pages in an open Selenium browser session and reports what it finds to a
 * web service through HTTP form posts. DownloadNotice first reads the ARN and status from the case
 * panel. It then asks the service whether an additional notice is already stored and, if not,
 * posts a case summary. Next it clicks through a fixed list of section tabs, matches table rows
 * against the case refId, downloads linked PDF or JPG files and posts one record per matching row,
 * with a final pass over the REPLIES tab. Which cells and link paths are read depends on the
 * section, the case type and the task description, and all posts in one call share a single cookie
 * container.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using OpenQA.Selenium;


namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Expects dic to hold caseTypeName, taskDesc, refId and assignmentDt, and nvc to hold
        /// codeno and assYear; a missing key throws at its first use. The method returns early
        /// without posting anything when the service reports the additional notice as already
        /// downloaded, and it hands the whole job to DownloadNotice_newcase when the ARN paragraph
        /// is absent.
        /// </summary>
        protected void DownloadNotice(Dictionary<string, string> dic)
        {
            // The first paragraph in the case panel is read as the ARN. When no element matches,
            // the page is treated as the other layout: control passes to DownloadNotice_newcase
            // and none of the code below runs.
            _E = FindDriverElement(_D, By.XPath("//div[@class='panel-body']/div//div[1]/p"), 15);
            if (_E == null)
            {
                
                DownloadNotice_newcase(dic);
            }
            else if (_E != null)
            {
            
                // Summary record for the AdditionalSave post: four values copied from dic, plus
                // the ARN text taken from the page.
                List<item> lst = new List<item>();
                lst.Add(new item("caseTypeName", dic["caseTypeName"].ToString()));
                lst.Add(new item("taskDesc", dic["taskDesc"].ToString()));
                lst.Add(new item("refId", dic["refId"].ToString()));
                lst.Add(new item("assignmentDt", dic["assignmentDt"].ToString()));
                lst.Add(new item("arn", _E.Text.ToString()));

                
                // The fourth div of the same panel supplies the status that goes into the summary
                // record.
                _E = FindDriverElement(_D, By.XPath("//div[@class='panel-body']/div//div[4]/p"), _FT);
                lst.Add(new item("status", _E.Text.ToString()));
                
                // Asks the service, with OnlyGet=2 and assYear fixed at 2017, for records it
                // already holds for this codeno and refId; the JSON reply's data list is inspected
                // next.
                string urlcheck = hostPath + "BrineVik/GstAjax.ashx?pg=Notices&assYear=2017&ActionType=AdditionalNoticeload&codeno=" + nvc["codeno"].ToString() + "&refId=" + dic["refId"].ToString() + "&OnlyGet=2";
                string sponcheck = HttpGet(urlcheck);
                
                List<object> palFSObjectscheck = null;
                palFSObjectscheck = JSONObject.parseJSON(sponcheck).listForKey("data");
                // Only a non-empty data list is checked. An empty list, or any answer other than Y
                // from isAdditionalNoticeDownloaded, falls through to saving and scanning.
                if (palFSObjectscheck.Count > 0)
                {
                    if (isAdditionalNoticeDownloaded(palFSObjectscheck) == "Y")
                        return;
                }

                
                // Posts the summary. Unlike the later ANS and Reply posts, this one takes assYear
                // from nvc rather than using 2017.
                string url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=AdditionalSave&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
                // This cookie container is passed to every later form post in this call, for both
                // the notice rows and the replies.
                System.Net.CookieContainer sCookies = new System.Net.CookieContainer();
                HttpFormPost(url, null, sCookies, lst);


                
                // Section tabs are visited in this order. Each name must appear in the tab's link
                // text, because the tab is found with a contains() XPath.
                string[] records = { "APPLICATIONS", "INTIMATIONS", "NOTICES", "ORDERS", "PROCEEDINGS", "RECTIFICATION", "APPLICATION FOR RESTORATION" };
                // For the DNR action the list becomes empty, so no section is scanned and only the
                // REPLIES pass at the end runs.
                if (Program.Action == "DNR")
                    records = "".Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string rec in records)
                {
                    // A tab whose link is not found is skipped, and the loop moves on to the next
                    // name.
                    _E = FindDriverElement(_D, By.XPath("//a[contains(.,'" + rec + "')]"), 1);

                    if (_E != null)
                    {
                        // Pauses one second after the click before the section's rows are read.
                        WaitClick(_E, 2);
                        System.Threading.Thread.Sleep(1000);

                        // Default row set from the tableParams table. The general branch uses it
                        // unless it replaces it, while the APPLICATIONS, APPEAL and Recovery
                        // branches each fetch their own table.
                        ReadOnlyCollection<IWebElement> _eImgs = FindDriverElements(_D, By.XPath("//table[@ng-table='tableParams']/tbody/tr"), 15);
                        // cnt counts rows from 1 and is spliced into tr[...] XPaths, which are
                        // 1-based; for example, the third row gives cnt 3 and tr[3].
                        int cnt = 0;
                        string xp1 = "";
                        string xp2 = "";
                        string xp3 = "";
                        string xp4 = "";
                        string xp5 = "";
                        string xp6 = "";

                        // Branch order matters. APPLICATIONS always takes this branch, so an
                        // APPLICATIONS tab with a hearing-notice task posts nothing. The APPEAL
                        // branch needs the NOTICES tab, Recovery cases use their own table on
                        // every other tab, and everything else falls to the general branch.
                        if (rec == "APPLICATIONS")
                        {
                            // Both sides are lowered before comparing, so any capitalisation of
                            // 'Hearing notice issued' skips this tab.
                            if (dic["taskDesc"].ToString().ToLower() != ("Hearing notice issued").ToLower())
                            {
                                // Every row of this table is posted. There is no refId match and
                                // no date filter here, and refId comes from dic rather than from
                                // the row.
                                _eImgs = FindDriverElements(_D, By.XPath("//table[@class='table text-center table-bordered']/tbody/tr"));
                                if (_eImgs != null)
                                {
                                    cnt = 0;
                                    foreach (IWebElement _eImg in _eImgs)
                                    {
                                        cnt++;
                                        // The row's cells give only the type (cell 0); the six
                                        // document links are located by absolute XPaths built from
                                        // cnt.
                                        ReadOnlyCollection<IWebElement> _eDtds = _eImg.FindElements(By.TagName("td"));
                                        if (_eDtds != null)
                                        {
                                            List<item> lstne = new List<item>();
                                            xp1 = xp2 = "";

                                            // Six candidate links in the row's second cell: the
                                            // LBL_GST_APL link, the LBL_ANNXR link, and four
                                            // docothers links picked by their exact text,
                                            // surrounding spaces included.
                                            xp1 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div/a[@data-ng-bind='trans.LBL_GST_APL']";
                                            xp2 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div/a[@data-ng-bind='trans.LBL_ANNXR']";
                                            xp3 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div[@ng-repeat='docs in user.docothers']/a[text()=' BE TRFD TO GSTN ']";
                                            xp4 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div[@ng-repeat='docs in user.docothers']/a[text()=' DRC 7 FINAL ORDER ']";
                                            xp5 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div[@ng-repeat='docs in user.docothers']/a[text()=' BE & DUTY PAID ']";
                                            xp6 = "//table[@class='table text-center table-bordered']/tbody[@data-ng-show='!mfy']/tr[" + cnt.ToString() + "]/td[2]/div[@ng-repeat='docs in user.docothers']/a[text()=' FACTS-GROUNDS-DRC 07 ORDER ']";

                                            // Only type is read from the row; the date, hearing
                                            // and section fields are sent empty.
                                            lstne.Add(new item("type", ElementListText(_eDtds, 0)));
                                            lstne.Add(new item("refId", dic["refId"].ToString()));
                                            lstne.Add(new item("IssueDate", ""));
                                            lstne.Add(new item("DueDate", ""));
                                            lstne.Add(new item("PersonalHearing", ""));
                                            lstne.Add(new item("SectionNo", ""));

                                            // Each File slot stays empty when its link is missing
                                            // or its download throws.
                                            string File1 = "";
                                            string File2 = "";
                                            string File3 = "";
                                            string File4 = "";
                                            string File5 = "";
                                            string File6 = "";
                                            string files = "";

                                            // A missing LBL_GST_APL link clears xp1. An empty xp1
                                            // later suppresses both the zip and the post for this
                                            // row, even if the other documents were downloaded.
                                            _E = FindDriverElement(_D, By.XPath(xp1));

                                            if (_E != null)
                                            {
                                                // A download failure is swallowed so the remaining
                                                // links are still tried. switchWindow is called
                                                // whether or not the download succeeded, as it is
                                                // after every download attempt in this method.
                                                try
                                                {
                                                    File1 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No file
                                                }
                                                switchWindow();
                                            }
                                            else
                                                xp1 = "";

                                            // Same pattern for the LBL_ANNXR link; its absence
                                            // leaves File2 empty but does not affect xp1.
                                            _E = FindDriverElement(_D, By.XPath(xp2));

                                            if (_E != null)
                                            {
                                                try
                                                {
                                                    File2 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No Fils
                                                }

                                                switchWindow();
                                            }

                                            // The four docothers links follow the same pattern,
                                            // each filling its own File slot independently of the
                                            // others.
                                            _E = FindDriverElement(_D, By.XPath(xp3));

                                            if (_E != null)
                                            {
                                                try
                                                {
                                                    File3 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No Fils
                                                }

                                                switchWindow();
                                            }
                                            _E = FindDriverElement(_D, By.XPath(xp4));

                                            if (_E != null)
                                            {
                                                try
                                                {
                                                    File4 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No Fils
                                                }
                                                switchWindow();
                                            }
                                            _E = FindDriverElement(_D, By.XPath(xp5));

                                            if (_E != null)
                                            {
                                                try
                                                {
                                                    File5 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No Fils
                                                }
                                                switchWindow();
                                            }

                                            _E = FindDriverElement(_D, By.XPath(xp6));

                                            if (_E != null)
                                            {
                                                try
                                                {
                                                    File6 = WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString());
                                                }
                                                catch
                                                {
                                                    //No Fils
                                                }
                                                switchWindow();
                                            }

                                            if (xp1 != "")
                                            {

                                                // All six paths go to CreateZipFile, including empty
                                                // ones for documents that were not found.
                                                string[] fs = { File1, File2, File3, File4, File5 ,File6};
                                                // The zip path is derived from File1 by replacing
                                                // .pdf with .zip, so the resulting name depends on
                                                // File1 having a .pdf extension.
                                                files = Path.Combine(File1, File1.Replace(".pdf", ".zip"));
                                                CreateZipFile(fs, files);

                                                // Application documents are sent as one zipped
                                                // attachment under Attachement1, not as separate
                                                // files, when the zip could be made.
                                                if (File.Exists(files))
                                                    lstne.Add(new item("Attachement1", files, "file"));
                                            }

                                            // One ANS post per application row, sent with assYear
                                            // fixed at 2017, whether or not a zip was attached.
                                            if (xp1 != "")
                                            {
                                                url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                                string webpage = HttpFormPost(url, null, sCookies, lstne);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (dic["caseTypeName"].ToString().ToUpper() == ("APPEAL") && dic["taskDesc"].ToString().ToLower() == ("Hearing notice issued").ToLower() && rec == "NOTICES")
                        {
                            // APPEAL hearing notices: rows are matched on refId in cell 0; type
                            // comes from cell 1 and the issue date from cell 4.
                            _eImgs = FindDriverElements(_D, By.XPath("//table[@class='table text-center table-bordered ng-table']/tbody/tr"), 15);
                            if (_eImgs != null)
                            {
                                foreach (IWebElement _eImg in _eImgs)
                                {
                                    ReadOnlyCollection<IWebElement> _eDtds = _eImg.FindElements(By.TagName("td"));
                                    if (_eDtds != null)
                                    {
                                        if (dic["refId"].ToString() == ElementListText(_eDtds, 0))
                                        {
                                            xp1 = "";
                                            xp2 = "";

                                            List<item> lstne = new List<item>();
                                            lstne.Add(new item("type", ElementListText(_eDtds, 1)));
                                            lstne.Add(new item("refId", ElementListText(_eDtds, 0)));
                                            lstne.Add(new item("PersonalHearing", ""));
                                            lstne.Add(new item("SectionNo", ""));
                                            lstne.Add(new item("IssueDate", ElementListText(_eDtds, 4)));
                                            lstne.Add(new item("DueDate", ""));


                                            // The attachment link is sought in the third row of
                                            // the tableParams table, whichever row matched: first
                                            // in td[9], and otherwise in the first notice.sdtls
                                            // span of that row.
                                            xp1 = "//table[@ng-table='tableParams']/tbody/tr[3]/td[9]/div[1]/a";
                                            _E = FindDriverElement(_D, By.XPath(xp1), 5);
                                            if (_E == null)
                                            {
                                                xp1 = "//table[@ng-table='tableParams']/tbody/tr[3]/span[contains(@ng-repeat,'notice.sdtls')][1]/p/a";
                                            }
                                            // Date filter: with ischknotedt on, a non-empty date
                                            // other than NA that isNoteindtRange reports as N
                                            // skips both the download and the post. Empty or NA
                                            // dates always pass.
                                            bool chkdt = true;

                                            if (ischknotedt)
                                            {
                                                if (ElementListText(_eDtds, 4) != "" && ElementListText(_eDtds, 4) != "NA")
                                                {
                                                    if (isNoteindtRange(ElementListText(_eDtds, 4)) == "N") chkdt = false;
                                                }
                                            }

                                            if (chkdt)
                                            {

                                                _E = FindDriverElement(_D, By.XPath(xp1));

                                                // The post below still goes out when no link is
                                                // found, only without Attachement1.
                                                if (_E != null)
                                                {
                                                    try
                                                    { lstne.Add(new item("Attachement1", WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString()), "file")); }


                                                    catch
                                                    {
                                                        //No file
                                                    }
                                                    switchWindow();
                                                }



                                                url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                                string webpage = HttpFormPost(url, null, sCookies, lstne);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (dic["caseTypeName"].ToString().ToUpper() == ("Recovery").ToUpper())
                        {
                            // Recovery cases: rows are matched on refId in cell 0, the issue date
                            // comes from cell 3, and the attachment is the first link anywhere in
                            // row cnt of the data-ng-table table.
                            _eImgs = FindDriverElements(_D, By.XPath("//table[@class='table text-center table-bordered table-striped table-hover ng-table']/tbody/tr"), 15);
                            if (_eImgs != null)
                            {
                                cnt = 0;
                                foreach (IWebElement _eImg in _eImgs)
                                {
                                    cnt++;
                                    ReadOnlyCollection<IWebElement> _eDtds = _eImg.FindElements(By.TagName("td"));
                                    if (_eDtds != null)
                                    {
                                        if (dic["refId"].ToString() == ElementListText(_eDtds, 0))
                                        {
                                            xp1 = xp2 = "";

                                            List<item> lstne = new List<item>();
                                            lstne.Add(new item("type", ElementListText(_eDtds, 1)));
                                            lstne.Add(new item("refId", ElementListText(_eDtds, 0)));
                                            lstne.Add(new item("PersonalHearing", ""));
                                            lstne.Add(new item("SectionNo", ""));
                                            lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                            lstne.Add(new item("DueDate", ""));

                                            // The refId match relies on cell 0, while the link
                                            // path relies on cnt; both refer to the same row
                                            // because cnt advances once per row.
                                            xp1 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td//a";

                                            bool chkdt = true;

                                            // Same date filter as the APPEAL branch, applied to
                                            // the issue date in cell 3.
                                            if (ischknotedt)
                                            {
                                                if (ElementListText(_eDtds, 3) != "" && ElementListText(_eDtds, 3) != "NA")
                                                {
                                                    if (isNoteindtRange(ElementListText(_eDtds, 3)) == "N") chkdt = false;
                                                }
                                            }

                                            if (chkdt)
                                            {
                                                _E = FindDriverElement(_D, By.XPath(xp1));

                                                if (_E != null)
                                                {
                                                    try
                                                    { lstne.Add(new item("Attachement1", WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString()), "file")); }


                                                    catch
                                                    {
                                                        //No file
                                                    }
                                                    switchWindow();
                                                }

                                                // One ANS post per matching Recovery row, with or
                                                // without an attachment.
                                                url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                                string webpage = HttpFormPost(url, null, sCookies, lstne);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For MOV- tasks the data-ng-table rows replace the default set. When
                            // that lookup finds nothing, or for other tasks when the default set
                            // was empty, the inv exp table is tried instead.
                            if(dic["taskDesc"].ToString().Contains("MOV-")){
                                _eImgs = FindDriverElements(_D, By.XPath("//table[@data-ng-table='tableParams']/tbody/tr"), 15);
                            }
                            if (_eImgs == null)
                            {
                                _eImgs = FindDriverElements(_D, By.XPath("//table[@class='table tbl inv exp table-bordered  ng-table']/tbody/tr"), 15);
                            }

                            if (_eImgs != null)
                            {
                                cnt = 0;

                                // dtind names the cell holding the date that the filter checks,
                                // and each layout path below sets it.
                                int dtind = 0;
                                foreach (IWebElement _eImg in _eImgs)
                                {
                                    cnt++;

                                    ReadOnlyCollection<IWebElement> _eDtds = _eImg.FindElements(By.TagName("td"));

                                    if (_eDtds != null)
                                    {
                                        // Two row shapes: refId in cell 1 is handled here for
                                        // every section, while refId in cell 0 is handled further
                                        // down for ORDERS only.
                                        if (dic["refId"].ToString() == ElementListText(_eDtds, 1))
                                        {
                                            xp1 = "";
                                            xp2 = "";
                                            bool chkdt = true;

                                            List<item> lstne = new List<item>();
                                            // MOV- rows: the column layout depends on the section.
                                            // NOTICES reads dates from cells 3 and 4 with links in
                                            // td[1] and td[6]; ORDERS shifts one cell to the
                                            // right, with dates in cells 4 and 5 and links in
                                            // td[1] and td[7].
                                            if (dic["taskDesc"].ToString().Contains("MOV-"))
                                            {
                                                lstne.Add(new item("type", ElementListText(_eDtds, 0)));
                                                lstne.Add(new item("refId", ElementListText(_eDtds, 1)));
                                                lstne.Add(new item("PersonalHearing", ""));
                                                lstne.Add(new item("SectionNo", ""));
                                                if (rec == "NOTICES")
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ElementListText(_eDtds, 4)));
                                                    xp1 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[1]/a";
                                                    xp2 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[6]/div/div/span/a";

                                                    dtind = 3;
                                                }
                                                else if (rec == "ORDERS")
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 4)));
                                                    lstne.Add(new item("DueDate", ElementListText(_eDtds, 5)));
                                                    xp1 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[1]/a";
                                                    xp2 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[7]/div/div/span/a";
                                                    dtind = 4;
                                                }
                                                else if (rec == "PROCEEDINGS")
                                                {
                                                    // PROCEEDINGS, RECTIFICATION and RESTORATION rows
                                                    // read only an issue date from cell 3 and set no
                                                    // link paths.
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ""));
                                                    xp1 = "";
                                                    xp2 = "";
                                                    dtind = 3;
                                                }
                                                else if (rec == "RECTIFICATION")
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ""));
                                                    xp1 = "";
                                                    xp2 = "";
                                                    dtind = 3;
                                                }
                                                else if (rec == "APPLICATION FOR RESTORATION")
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ""));
                                                    xp1 = "";
                                                    xp2 = "";
                                                    dtind = 3;
                                                }
                                                else
                                                {
                                                    // The only section left to reach this else is
                                                    // INTIMATIONS, since APPLICATIONS never enters the
                                                    // general branch; it keeps xp1 and xp2 empty.
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ElementListText(_eDtds, 4)));
                                                    dtind = 3;
                                                }
                                            }
                                            else
                                            {
                                                // Non-MOV rows: the issue date is in cell 2 for
                                                // every section, and the due date is in cell 3,
                                                // except for ORDERS, which sends it empty.
                                                lstne.Add(new item("type", ElementListText(_eDtds, 0)));
                                                lstne.Add(new item("refId", ElementListText(_eDtds, 1)));

                                                lstne.Add(new item("IssueDate", ElementListText(_eDtds, 2)));
                                                dtind = 2;
                                                if (rec == "ORDERS")
                                                    lstne.Add(new item("DueDate", ""));
                                                else
                                                    lstne.Add(new item("DueDate", ElementListText(_eDtds, 3)));

                                                // Default link paths are the first and second spans
                                                // of td[7]. If the first is absent, the sdtls spans
                                                // anywhere in the row are used: order.sdtls for
                                                // ORDERS and notice.sdtls otherwise.
                                                xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[7]/span[1]/p/a";
                                                xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[7]/span[2]/p/a";

                                                _E = FindDriverElement(_D, By.XPath(xp1), 5);
                                                if (_E == null)
                                                {
                                                    if (rec == "ORDERS")
                                                    {
                                                        xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'order.sdtls')][1]/p/a";
                                                        xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'order.sdtls')][2]/p/a";
                                                    }
                                                    else
                                                    {
                                                        xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'notice.sdtls')][1]/p/a";
                                                        xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'notice.sdtls')][2]/p/a";
                                                    }
                                                }

                                                // INTIMATIONS overrides the paths with td[6] and
                                                // reads the section number from cell 4. ORDERS
                                                // overrides them with td[4], falling back to
                                                // order.sdtls. Other sections keep the paths above
                                                // and read hearing and section from cells 4 and 5.
                                                if (rec == "INTIMATIONS")
                                                {
                                                    xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[6]/span[1]/p/a";
                                                    xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[6]/span[2]/p/a";
                                                    _E = FindDriverElement(_D, By.XPath(xp1), 5);

                                                    lstne.Add(new item("PersonalHearing", ""));
                                                    lstne.Add(new item("SectionNo", ElementListText(_eDtds, 4)));
                                                }
                                                else
                                                {
                                                    if (rec == "ORDERS")
                                                    {
                                                        xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[4]/span[1]/p/a";
                                                        xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td[4]/span[2]/p/a";
                                                        _E = FindDriverElement(_D, By.XPath(xp1), 5);
                                                        if (_E == null)
                                                        {
                                                            xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'order.sdtls')][1]/p/a";
                                                            xp2 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/span[contains(@ng-repeat,'order.sdtls')][2]/p/a";
                                                        }
                                                        lstne.Add(new item("PersonalHearing", ""));
                                                        lstne.Add(new item("SectionNo", ""));
                                                    }
                                                    else
                                                    {
                                                        lstne.Add(new item("PersonalHearing", ElementListText(_eDtds, 4)));
                                                        lstne.Add(new item("SectionNo", ElementListText(_eDtds, 5)));
                                                    }
                                                }

                                            }

                                            // Worked cases for the date check: a non-MOV NOTICES
                                            // row checks cell 2, while a MOV- ORDERS row checks
                                            // cell 4.
                                            if (ischknotedt && dtind > 0)
                                            {
                                                if (ElementListText(_eDtds, dtind) != "" && ElementListText(_eDtds, dtind) != "NA")
                                                {
                                                    if (isNoteindtRange(ElementListText(_eDtds, dtind)) == "N") chkdt = false;
                                                }
                                            }

                                            if (chkdt)
                                            {
                                                // Up to two attachments per row, Attachement1 from
                                                // xp1 and Attachement2 from xp2, each attempted on
                                                // its own.
                                                _E = FindDriverElement(_D, By.XPath(xp1));

                                                if (_E != null)
                                                {
                                                    try
                                                    { lstne.Add(new item("Attachement1", WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString()), "file")); }


                                                    catch
                                                    {
                                                        //No file
                                                    }
                                                    switchWindow();
                                                }

                                                _E = FindDriverElement(_D, By.XPath(xp2));

                                                if (_E != null)
                                                {
                                                    try
                                                    {
                                                        lstne.Add(new item("Attachement2", WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString()), "file"));
                                                    }

                                                    catch
                                                    {
                                                        //No Fils
                                                    }
                                                    switchWindow();
                                                }

                                                // The ANS post goes out for every row that passed
                                                // the date check, even when neither attachment was
                                                // found.
                                                url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                                string webpage = HttpFormPost(url, null, sCookies, lstne);
                                            }
                                        }
                                        else if (dic["refId"].ToString() == ElementListText(_eDtds, 0))
                                        {
                                            xp1 = "";
                                            xp2 = "";
                                            int dtin = 0;
                                            // Only ORDERS rows are posted on a cell-0 match; in
                                            // other sections such rows are ignored.
                                            if (rec == "ORDERS")
                                            {
                                                List<item> lstne = new List<item>();
                                                lstne.Add(new item("type", ElementListText(_eDtds, 1)));
                                                lstne.Add(new item("refId", ElementListText(_eDtds, 0)));
                                                lstne.Add(new item("PersonalHearing", ""));
                                                lstne.Add(new item("SectionNo", ""));
                                                // A taskDesc containing 'Recovery Id' selects the
                                                // data-ng-table layout, with the date in cell 3 and
                                                // any link in the row. Otherwise the ng-table layout
                                                // is used, with the date in cell 2 and a direct td/a
                                                // link.
                                                if (dic["taskDesc"].ToString().Contains("Recovery Id"))
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 3)));
                                                    lstne.Add(new item("DueDate", ""));
                                                    xp1 = "//table[@data-ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td//a";
                                                    dtin = 3;
                                                }
                                                else
                                                {
                                                    lstne.Add(new item("IssueDate", ElementListText(_eDtds, 2)));
                                                    lstne.Add(new item("DueDate", ""));
                                                    xp1 = "//table[@ng-table='tableParams']/tbody/tr[" + cnt.ToString() + "]/td/a";
                                                    dtin = 2;
                                                }
                                                bool chkdt = true;

                                                // Same date filter as above, on the cell chosen by
                                                // dtin.
                                                if (ischknotedt && dtin > 0)
                                                {
                                                    if (ElementListText(_eDtds, dtin) != "" && ElementListText(_eDtds, dtin) != "NA")
                                                    {
                                                        if (isNoteindtRange(ElementListText(_eDtds, dtin)) == "N") chkdt = false;
                                                    }
                                                }

                                                if (chkdt)
                                                {
                                                    _E = FindDriverElement(_D, By.XPath(xp1));

                                                    if (_E != null)
                                                    {
                                                        try
                                                        { lstne.Add(new item("Attachement1", WaitDownload(_E, ".pdf|.jpg", dic["refId"].ToString()), "file")); }


                                                        catch
                                                        {
                                                            //No file
                                                        }
                                                        switchWindow();
                                                    }

                                                    // One ANS post per matching ORDERS row, with or
                                                    // without Attachement1.
                                                    url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                                    string webpage = HttpFormPost(url, null, sCookies, lstne);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // REPLIES is handled after all sections and outside the records list, so it still
                // runs when DNR emptied that list.
                _E = FindDriverElement(_D, By.XPath("//a[contains(.,'REPLIES')]"), 1);

                if (_E != null)
                {
                    try
                    {
                        WaitClick(_E, 2);
                        System.Threading.Thread.Sleep(1000);

                        // The reply rows come from the tableParams table, read once the REPLIES
                        // tab has been clicked and the one-second pause has passed.
                        ReadOnlyCollection<IWebElement> _eImgs = FindDriverElements(_D, By.XPath("//table[@ng-table='tableParams']/tbody/tr"), 15);

                        if (_eImgs != null)
                        {
                            int cntm = 0;
                            foreach (IWebElement _eImg in _eImgs)
                            {
                                cntm++;

                                ReadOnlyCollection<IWebElement> _eDtds = _eImg.FindElements(By.TagName("td"));

                                if (_eDtds != null)
                                {
                                    string rfid = dic["refId"].ToString();
                                    string rfe1 = ElementListText(_eDtds, 1);

                                    // Rows are matched on refId in cell 1; the reply date is in
                                    // cell 2 and the hearing flag in cell 3.
                                    if (rfid == rfe1)
                                    {
                                        List<item> lstme = new List<item>();
                                        lstme.Add(new item("type", ElementListText(_eDtds, 0)));
                                        lstme.Add(new item("refId", ElementListText(_eDtds, 1)));
                                        lstme.Add(new item("ReplyDate", ElementListText(_eDtds, 2)));
                                        // Yes and No, in any capitalisation, become Y and N. Any
                                        // other text, including an empty cell, is sent as it
                                        // stands.
                                        string strper = "N";
                                        strper = ElementListText(_eDtds, 3);

                                        if (strper.ToUpper() == "YES")
                                            strper = "Y";
                                        else if (strper.ToUpper() == "NO")
                                            strper = "N";

                                        lstme.Add(new item("PersonalHearing", strper));

                                        // Collects links whose url attribute is trans.DC_URL_NEW.
                                        // A row with fewer than five cells throws here, and the
                                        // catch below passes that on to the caller.
                                        ReadOnlyCollection<IWebElement> _eDnxs = _eDtds[4].FindElements(By.XPath("//a[@url='trans.DC_URL_NEW']"));


                                        bool chkdt = true;

                                        // Same date filter as the notice sections, applied to the
                                        // reply date in cell 2.
                                        if (ischknotedt)
                                        {
                                            if (ElementListText(_eDtds, 2) != "" && ElementListText(_eDtds, 2) != "NA")
                                            {
                                                if (isNoteindtRange(ElementListText(_eDtds, 2)) == "N") chkdt = false;
                                            }
                                        }

                                        if (chkdt)
                                        {
                                            string webpage = "";

                                            if (_eDnxs != null)
                                            {
                                                // Attachments are named Attach1, Attach2 and so on
                                                // in link order. The counter advances before each
                                                // try, so a failed download leaves a gap; for
                                                // example, a failure on the second link leaves
                                                // Attach1 and Attach3.
                                                int cntatt = 0;
                                                foreach (IWebElement _eDnx in _eDnxs)
                                                {
                                                    cntatt++;
                                                    if (_eDnx != null)
                                                    {
                                                        try
                                                        {
                                                            lstme.Add(new item("Attach" + cntatt.ToString(), WaitDownload(_eDnx, ".pdf|.jpg", dic["refId"].ToString()), "file"));
                                                        }

                                                        catch
                                                        {
                                                            //No Fils
                                                        }
                                                        switchWindow();
                                                    }
                                                }
                                            }

                                            // One Reply post per matching row, sent with assYear
                                            // fixed at 2017 and any attachments that downloaded.
                                            url = hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=Reply&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                            webpage = HttpFormPost(url, null, sCookies, lstme);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the REPLIES pass propagates to the caller; download
                        // failures were already swallowed inside the loop.
                        throw e;
                    }
                }
            }

        }
    }
}
