/*
 * Reads a case from the page open in the browser, sends its header fields to the server, then
 * walks the category tabs and posts each table row whose reference matches, along with any
 * attachment it downloads. If the header element isn't found, the method does nothing. If the
 * server already returns data for the reference, it also stops before posting. The header post and
 * every row post share one cookie container. Comman._E is overwritten at each lookup, so each
 * check of it refers only to the most recent search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ChromeHelper {
    public partial class GST : Comman, SHandler, CHandler {
        /// <summary>
        /// The dictionary must hold caseTypeName, taskDesc, refId and assignmentDt, and Comman.nvc
        /// must hold codeno and assYear, or the indexers throw.
        /// </summary>
        protected void DownloadNotice_newcase(Dictionary<string, string> dic) {
            // The text of this header element is later sent as the arn field.
            Comman._E = FindDriverElement(Comman._D, By.XPath("//div[@class='panel-body ribbon']/div//div[3]/p/b"), 15, null);
            if ((Comman._E != null)) {
                List<Comman.item> lst = new List<Comman.item>();
                lst.Add(new Comman.item("caseTypeName", dic["caseTypeName"].ToString(), "txt"));
                lst.Add(new Comman.item("taskDesc", dic["taskDesc"].ToString(), "txt"));
                lst.Add(new Comman.item("refId", dic["refId"].ToString(), "txt"));
                lst.Add(new Comman.item("assignmentDt", dic["assignmentDt"].ToString(), "txt"));
                lst.Add(new Comman.item("arn", Comman._E.Text.ToString(), "txt"));
                Comman._E = FindDriverElement(Comman._D, By.XPath("//gst-case-info/div/div/div[2]/div[1]/p/b"), Comman._FT, null);
                lst.Add(new Comman.item("status", Comman._E.Text.ToString(), "txt"));
                // The OnlyGet=1 request asks the server for notice data already stored under this
                // refId.
                string url = ((((Comman.hostPath + "BrineVik/GstAjax.ashx?pg=Notices&assYear=2017&ActionType=AdditionalNoticeload&codeno=" + Comman.nvc["codeno"].ToString()) + "&refId=") + dic["refId"].ToString()) + "&OnlyGet=1");
                string response = Comman.HttpGet(url);
                List<object> lst2 = null;
                lst2 = JSONObject.parseJSON(response).listForKey("data");
                // A non-empty data list ends the method before the header or any row is posted.
                if ((lst2.Count > 0)) {
                    return;
                }
                url = ((Comman.hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=AdditionalSave&assYear=") + Comman.nvc["assYear"].ToString() + "&codeno=" + Comman.nvc["codeno"].ToString());
                // The same container goes to every later row post, so cookies set by the server on
                // this post are kept for them.
                CookieContainer cc = new CookieContainer();
                Comman.HttpFormPost(url, null, cc, lst);
                string[] ary = new string[] {"INTIMATIONS", "NOTICES", "ORDERS", "PROCEEDINGS", "RECTIFICATION", "APPLICATION FOR RESTORATION"};
                // With the "DNR" action, the category list is empty, so no tab is walked.
                if ((Program.Action == "DNR")) {
                    ary = "".Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
                }
                foreach (string item in ary) {
                    // A category whose link isn't found is skipped, and the loop moves on to the
                    // next name.
                    Comman._E = FindDriverElement(Comman._D, By.XPath(("//a[contains(.,\'" + (item + "\')]"))), 1, null);
                    if ((Comman._E != null)) {
                        this.WaitClick(Comman._E, 2);
                        // This fixed one-second pause follows the click and comes before the rows
                        // are read, so the table has time to show the clicked tab's contents.
                        System.Threading.Thread.Sleep(1000);
                        ReadOnlyCollection<IWebElement> iwl = FindDriverElements(Comman._D, By.XPath("//table[@class=\'table tbl inv exp table-bordered  ng-table\']/tbody/tr"), 15, "");
                        if ((iwl != null)) {
                            // The counter goes up for every row, matching or not, so it stays
                            // equal to the row's 1-based position in the XPath. For example, the
                            // third row builds tr[3].
                            int i = 0;
                            foreach (IWebElement iw in iwl) {
                                i = (i + 1);
                                ReadOnlyCollection<IWebElement> iws = iw.FindElements(By.TagName("td"));
                                if ((iws != null)) {
                                    // Only rows whose first cell equals the case's refId are
                                    // processed.
                                    if ((dic["refId"].ToString() == this.ElementListText(iws, 0))) {
                                        string Attachement1 = "";
                                        string Attachement2 = "";
                                        bool bInsert = true;
                                        // With the date check on, a row is dropped only when its
                                        // issue date is present, isn't "NA", and isNoteindtRange
                                        // returns "N". A blank or "NA" date always keeps the row.
                                        if (this.ischknotedt) {
                                            if ((this.ElementListText(iws, 2) != "" 
                                                        && (this.ElementListText(iws, 2) != "NA"))) {
                                                if ((this.isNoteindtRange(this.ElementListText(iws, 2)) == "N")) {
                                                    bInsert = false;
                                                }
                                            }
                                        }
                                        if (bInsert) {
                                            List<Comman.item> lst1 = new List<Comman.item>();
                                            lst1.Add(new Comman.item("type", this.ElementListText(iws, 1), "txt"));
                                            lst1.Add(new Comman.item("refId", this.ElementListText(iws, 0), "txt"));
                                            lst1.Add(new Comman.item("IssueDate", this.ElementListText(iws, 2), "txt"));
                                            // ORDERS rows post an empty DueDate. Rows from every
                                            // other tab take the fifth cell.
                                            if ((item == "ORDERS")) {
                                                lst1.Add(new Comman.item("DueDate", "", "txt"));
                                            }
                                            else {
                                                lst1.Add(new Comman.item("DueDate", this.ElementListText(iws, 4), "txt"));
                                            }
                                            // The first attachment link is looked up inside the
                                            // sixth cell of this row.
                                            Attachement1 = (("//table[@class=\'table tbl inv exp table-bordered  ng-table\']/tbody/tr[" + (i.ToString() + "]/td[6]/div[1]/a")));
                                            Attachement2 = "";
                                            lst1.Add(new Comman.item("PersonalHearing", "", "txt"));
                                            lst1.Add(new Comman.item("SectionNo", "", "txt"));
                                            Comman._E = FindDriverElement(Comman._D, By.XPath(Attachement1), 1, null);
                                            if ((Comman._E != null)) {
                                                try {
                                                    lst1.Add(new Comman.item("Attachement1", this.WaitDownload(Comman._E, ".pdf|.jpg", dic["refId"].ToString()), "file"));
                                                }
                                                catch {
                                                }
                                                // This is called whenever the link was found, even
                                                // if the download threw and its field was left out
                                                // of the row's list.
                                                this.switchWindow(1, 0);
                                            }
                                            Comman._E = FindDriverElement(Comman._D, By.XPath(Attachement2), 1, null);
                                            if ((Comman._E != null)) {
                                                try {
                                                    lst1.Add(new Comman.item("Attachement2", this.WaitDownload(Comman._E, ".pdf|.jpg", dic["refId"].ToString()), "file"));
                                                }
                                                catch {
                                                }
                                                this.switchWindow(1, 0);
                                            }
                                            // One post is made for each kept row. It carries the
                                            // row fields, plus attachment fields only where a
                                            // download returned a value.
                                            url = ((Comman.hostPath + "BrineVik/WebDriverService.ashx?pg=Notices&ActionType=ANS&assYear=2017&codeno=") + Comman.nvc["codeno"].ToString());
                                            string jo = Comman.HttpFormPost(url, null, cc, lst1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
