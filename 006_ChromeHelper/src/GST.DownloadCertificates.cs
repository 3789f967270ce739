/*
 * Downloads GST certificate PDFs from the portal in a Chrome session driven by Selenium, with the
 * request taken from the nvc values codeno, assYear, period and CertName. After logging in it
 * opens the certificates menu and runs one of two branches. GSTR7A searches each chosen month and
 * pages through the results, while RegCert scans the registration table. Each row's text cells
 * become a list of items, and its link is handed to WaitDownload together with SendToServer and an
 * upload URL built from hostPath.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using ChromeHelper;
namespace ChromeHelper
{
    public partial class GST:Comman,SHandler,CHandler
    {
        protected void DownloadCertificates()
        {
            // If login fails, the driver is disposed and nothing else runs.
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                var selected = month[Convert.ToInt32(nvc["period"].ToString())];              
                // Builds the financial-year label from assYear, for example "2017" gives
                // Substring(2,2) = "17", then 17+1 = 18, so "2017-18", and this text is matched
                // against the fin dropdown options.
                var entity_year = nvc["assYear"].ToString() +"-"+ Convert.ToString(Convert.ToInt32(nvc["assYear"].Substring(2,2).ToString())+1);
                Menu("", "", "View/Download Certificates");
                // The two CertName checks are separate ifs, so any other value logs in and opens
                // the menu but downloads nothing.
                if (nvc["CertName"].ToString() == "GSTR7A")
                {
                    // If the GSTR7A row is not on the first page, the code clicks the last-page
                    // link and tries again, this time passing an error message.
                    eleX = ElementClick(driver, By.XPath("//tr[td='GSTR7A']/td/a"), 10, 2);
                    if (eleX == null)
                    {
                        ElementClick(driver, By.XPath("//li[@class='page-item']/a[@ng-switch-when='last']"), 5,1);
                        ElementClick(driver, By.XPath("//tr[td='GSTR7A']/td/a"), 10,2,"GSTR Certificate Not Found");
                    }
                    string[] peridos = null;
                    // A period of 0 searches all twelve months by name, and any other value
                    // searches only month[period].
                    if (Convert.ToInt32(nvc["period"].ToString()) == 0)
                     peridos = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
                    else
                     peridos= new string[] { selected };
                    foreach (var peridodflt in peridos)
                    {
                        ElementClick(driver, By.XPath("//select[@name='fin']/option[contains(text(),'" + entity_year + "')]"), FT, CT);
                        ElementClick(driver, By.XPath("//select[@name='mon']/option[contains(text(),'" + peridodflt + "')]"), FT,CT);
                        ElementClick(driver, By.XPath("//button[contains(text(), 'Search')]"), FT,CT);
                        // Result tables are read only when no errorMsg span shows up within the
                        // short timeout, so a month with an error is skipped.
                        eleX = FindDriverElement(driver, By.CssSelector("span[data-ng-bind='errorMsg']"), 3);
                        if (eleX == null)
                        {
                            // Each pass reads the visible results page and then moves to the next
                            // one. It stops when the table is gone, when there is no pager, or
                            // when the next button has the disabled class.
                            while (true)
                            {
                                eleX = FindDriverElement(driver, By.XPath("//table[tbody[tr[td='GSTR7A']]]"), FT);
                                if (eleX == null)
                                {
                                    break;
                                }
                                // The path starts with ".//", so it matches only the body rows of
                                // the found table.
                                ReadOnlyCollection<IWebElement> elist = eleX.FindElements(By.XPath(".//tbody//tr"));
                                foreach (IWebElement l in elist)
                                {
                                    ReadOnlyCollection<IWebElement> tdlist = l.FindElements(By.TagName("td"));
                                    List<item> objvalues = new List<item>();
                                    // Cells 0 to 5 are copied as text fields, and cell 6 is
                                    // expected to hold the download link.
                                    objvalues.Add(new item("Formno", ElementListText(tdlist, 0), "txt"));
                                    objvalues.Add(new item("Description", ElementListText(tdlist, 1), "txt"));
                                    objvalues.Add(new item("DeducteeGSTIN", ElementListText(tdlist, 2), "txt"));
                                    objvalues.Add(new item("DeducteeName", ElementListText(tdlist, 3), "txt"));
                                    objvalues.Add(new item("DeducteeTradename", ElementListText(tdlist, 4), "txt"));
                                    objvalues.Add(new item("ReturnPeriod", ElementListText(tdlist, 5), "txt"));
                                    eleX = tdlist[6].FindElement(By.TagName("a"));
                                    // The period sent to the server is the month name's position
                                    // in the month array, found with Array.IndexOf, and not the
                                    // original nvc period value.
                                    var apifile = hostPath + "RenlarelGst/Gstcertificate.aspx?ActionType=getFiles&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString() + "&period=" + Array.IndexOf(month, peridodflt).ToString();
                                    WaitDownload(eleX, ".pdf", SendToServer, apifile, objvalues);
                                }
                                eleX = FindDriverElement(driver, By.XPath("//ul[@ng-if='pages.length']"), 1);
                                if (eleX == null)
                                {
                                    break;
                                }
                                eleX = FindDriverElement(driver, By.XPath("//li[a[@ng-switch-when='next']]"), FT);
                                if (eleX.GetAttribute("class").Contains("disabled"))
                                { 
                                    break;
                                }
                                ElementClick(driver, By.XPath("//li/a[@ng-switch-when='next']"), FT, CT);
                                // A short pause after clicking next gives the page time to redraw
                                // before the table is looked up again.
                                Thread.Sleep(250);
                            }
                        }
                    }
                    alert("GSTR7A Certificate Download Successfuly.",Alertflag.Alert_Dispose_Cache);
                }
                if (nvc["CertName"].ToString() == "RegCert")
                {
                    DateTime dtselected;
                    dtselected = new DateTime();
                    // dtselected starts at 1 January 2016, so REG-06 rows dated earlier are
                    // ignored.
                    TryParseDateTime("01/01/2016", out dtselected);
                    eleX = FindDriverElement(driver, By.XPath("//table[tbody[tr[td='Registration Certificate']]]"), FT, "GSTR Certificate Not Found");
                    ReadOnlyCollection<IWebElement> elist = eleX.FindElements(By.XPath(".//tbody//tr"));
                    foreach (IWebElement l in elist)
                    {
                        ReadOnlyCollection<IWebElement> tdlist = l.FindElements(By.TagName("td"));
                        // The Count > 3 check makes sure tdlist[3], the link cell, exists before
                        // it is used.
                        if (tdlist.Count > 3 && tdlist[0].Text.Trim() == "GST REG-06")
                        {
                            List<item> objvalues = new List<item>();
                            var strDate = ElementListText(tdlist, 2);
                            DateTime mydate;
                            mydate = new DateTime();
                            if (TryParseDateTime(strDate, out mydate))
                            {
                                // A row is downloaded when its date is not earlier than the latest
                                // date accepted so far, and dtselected then moves up to that date.
                                // With dates in the order 2017 then 2018 both rows are downloaded,
                                // but with 2018 then 2017 only the first one is.
                                if (DateTime.Compare(mydate, dtselected) >= 0)
                                {
                                    dtselected = mydate;
                                    objvalues.Add(new item("Formno", ElementListText(tdlist, 0), "txt"));
                                    objvalues.Add(new item("Description", ElementListText(tdlist, 1), "txt"));
                                    objvalues.Add(new item("Date", ElementListText(tdlist, 2), "txt"));
                                    eleX = tdlist[3].FindElement(By.TagName("a"));
                                    var apifiles = hostPath + "RenlarelGst/WebDriverService.ashx?pg=PInfo&ActionType=SaveCertificate&assYear=2017&codeno=" + nvc["codeno"].ToString();
                                    WaitDownload(eleX, ".pdf", SendToServer, apifiles, objvalues);
                                }
                            }
                        }
                    }
                    alert(" Certificate Download Successfuly.Refresh Your Software Page", Alertflag.Alert_Dispose_CacheError);
                }                
            }
            else
                driver.Dispose();
        }      
    }
}
