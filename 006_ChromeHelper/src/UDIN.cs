/*
 * Automates a web portal through a Selenium driver. Main stores the driver, then chooses a path
 * from Program.Action: generate an entry, revoke one, download the list, or only log in. Every
 * path starts by logging in with values read from nvc. Generation fetches one record as JSON from
 * an ajax handler under hostPath and copies its fields into the portal form. Download reads those
 * same form fields back for each listed ID and posts them, Base64-encoded, to that handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using OpenQA.Selenium;
namespace ChromeHelper
{
    public class UDIN : Comman, SHandler
    {
        public String start()
        {
            return "https://eicmai.in/udin/Home.aspx";
        }
        public void Main(IWebDriver _driver)
        {
            // _D must be set before the switch because every helper call below passes it as the
            // driver.
            _D = _driver;
            switch (Program.Action)
            {
                case "GUD":
                    GenerateUDIN();
                    break;
                case "DUL":
                    DownloadUDINList();
                    break;
                case "REV":
                    RevoiUDIN();
                    break;
                // Any other action value, including null, runs only the login.
                default:
                    Login();
                    break;
            }
        }
        private void Login()
        {
            // Only this first fill carries the timeout message, so it is the step that reports a
            // site that never loaded.
            ElementFill(_D, By.Id("MainContent_txtUsername"), _FT, nvc["uid"].ToString(), "Time Out To Load Site");
            ElementFill(_D, By.Id("MainContent_txtPassword"), _FT, nvc["belvanex"].ToString());
            ElementClick(_D, By.Id("MainContent_lbtnLogin"), _FT, _CT);
        }
        private void GenerateUDIN()
        {
            Login();
            // The generate form has to be open before its fields can be chosen and filled.
            ElementClick(_D, By.XPath("//a[contains(.,'Generate UDIN')]"), _FT,_CT);
            String uHTMLUrl = hostPath + "master/udin/udin_cost_ajax.ashx?RqType=GETDATA&autoid=" + nvc["autoid"];
            log(uHTMLUrl);
            WebClient wb = new WebClient();
            String resp = wb.DownloadString(uHTMLUrl);
            JSONObject xdata = JSONObject.parseJSON(resp);
            // The cast expects the parser to return a List<Object> under "udata". Only the first
            // record is used, and an empty list leaves the form untouched.
            List<Object> udatalist = (List<Object>)xdata.valueForKey("udata");
            if (udatalist.Count > 0)
            {
                JSONObject jsonobj = JSONObject.parseJSON(udatalist[0].ToString());
                String docType = "1";
                docType = jsonobj.valueForKey("DOCType").ToString();
                // Each option is matched by its value attribute, so the JSON must hold option
                // values rather than the visible option text.
                ElementClick(_D, By.XPath("//select[@id='MainContent_ddlDocType']/option[@value='" + docType + "']"), _FT,_CT);
                ElementClick(_D, By.XPath("//select[@id='MainContent_ddlDocument']/option[@value='" + jsonobj.valueForKey("TypeOCert").ToString() + "']"), _FT, _CT);
                ElementClick(_D, By.XPath("//select[@id='MainContent_ddlClient']/option[@value='" + jsonobj.valueForKey("ActType").ToString() + "']"), _FT, _CT);
                String dosings = "";
                DateTime dsign;
                // If DateOfSign does not parse, the date field is filled with an empty string. The
                // escaped slashes force a literal '/', so day 5 of month 3 gives "05/03/" followed
                // by the four-digit year, whatever the culture's date separator.
                if (DateTime.TryParse(jsonobj.valueForKey("DateOfSign").ToString(), out dsign))
                    dosings = dsign.ToString("dd\\/MM\\/yyyy");
                ElementFill(_D, By.Id("MainContent_txtDateOfSigning"), _FT, dosings);
                ElementFill(_D, By.Id("MainContent_txtFinFig1"), _FT, jsonobj.valueForKey("Fig1").ToString());
                ElementFill(_D, By.Id("MainContent_txtFinFig2"), _FT, jsonobj.valueForKey("Fig2").ToString());
                ElementFill(_D, By.Id("MainContent_txtFinFig3"), _FT, jsonobj.valueForKey("Fig3").ToString());
                ElementFill(_D, By.Id("MainContent_txtFinPart1"), _FT, jsonobj.valueForKey("Part1").ToString());
                ElementFill(_D, By.Id("MainContent_txtFinPart2"), _FT, jsonobj.valueForKey("Part2").ToString());
                ElementFill(_D, By.Id("MainContent_txtFinPart3"), _FT, jsonobj.valueForKey("Part3").ToString());
                ElementFill(_D, By.Id("MainContent_txtDescription"), _FT, jsonobj.valueForKey("DocDesc").ToString());
                ElementFill(_D, By.Id("MainContent_txtRemarks"), _FT, jsonobj.valueForKey("ExtraInfo").ToString());
            }
        }
        private void RevoiUDIN()
        {
            Login();
            ElementClick(_D, By.XPath("//a[contains(text(),'List UDIN')]"), _FT, 5);
            // The main handle is saved before Revoke is clicked so the window that opens can be
            // told apart from it.
            String MainWindow = _D.CurrentWindowHandle;
            String revoakpath = "//strong[contains(.,'" + nvc["RevokUDINID"] + "')]/../..//a[contains(.,'Revoke')]";
            ElementClick(_D, By.XPath(revoakpath), _FT, 5);
            ReadOnlyCollection<String> wins = _D.WindowHandles;
            // The first handle that differs from the main window is used. If no other window
            // opened, the loop ends without filling anything.
            foreach (String winName in wins)
            {
                if (!MainWindow.Equals(winName))
                {
                    _D.SwitchTo().Window(winName);
                    // A missing reason is sent as an empty string.
                    ElementFill(_D, By.Id("revokeReason"), _FT, nvc["RevokReason"] ?? "");
                    ElementClick(_D, By.Id("revokeReasonBtn"), _FT, 1);
                    break ;
                }
            }
        }
        private void DownloadUDINList()
        {
            Login();
            // The ID texts are copied into a collection first, because the found elements go stale
            // once a click navigates away from the list page.
            ReadOnlyCollection<IWebElement> udinspath = FindDriverElements(_D, By.XPath("//a[contains(@datatextfield,\"UDINID\")]"), _FT);
            StringCollection UDinlist = new StringCollection();
            for (int i = 0; i < udinspath.Count; i++)
            {
                UDinlist.Add(udinspath[i].Text);
                log(udinspath[i].Text);
            }
            for (int i = 0; i < UDinlist.Count; i++)
            {
                String udinidpath = "//a[contains(.,\"" + UDinlist[i] + "\")]";
                ElementClick(_D, By.XPath(udinidpath), _FT, _CT);
                JSONObject JObjDet = new JSONObject();
                JObjDet.setValueForKey("UDINID", UDinlist[i]);
                // GetProperty("value") reads each control's current value, so a dropdown yields
                // its selected option's value.
                JObjDet.setValueForKey("DOCType", FindDriverElement(_D, By.Id("MainContent_ddlDocType"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("TypeOCert", FindDriverElement(_D, By.Id("MainContent_ddlDocument"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("ActType", FindDriverElement(_D, By.Id("MainContent_ddlClient"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("DateOfSign", FindDriverElement(_D, By.Id("MainContent_txtDateOfSigning"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Fig1", FindDriverElement(_D, By.Id("MainContent_txtFinFig1"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Fig2", FindDriverElement(_D, By.Id("MainContent_txtFinFig2"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Fig3", FindDriverElement(_D, By.Id("MainContent_txtFinFig3"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Part1", FindDriverElement(_D, By.Id("MainContent_txtFinPart1"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Part2", FindDriverElement(_D, By.Id("MainContent_txtFinPart2"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("Part3", FindDriverElement(_D, By.Id("MainContent_txtFinPart3"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("DocDesc", FindDriverElement(_D, By.Id("MainContent_txtDescription"), _FT).GetProperty("value"));
                JObjDet.setValueForKey("ExtraInfo", FindDriverElement(_D, By.Id("MainContent_txtRemarks"), _FT).GetProperty("value"));
                String postData = JObjDet.stringify();
                log("Post Data:" + postData);
                // Line breaks are stripped, then the UTF-8 bytes are Base64-encoded for the form
                // field. For example, "{}" becomes "e30=".
                postData = Convert.ToBase64String(Encoding.UTF8.GetBytes(postData.Replace("\r\n", "")));
                String uHTMLUrl = hostPath + "master/udin/udin_cost_ajax.ashx?RqType=GETCERTONLONECHROME&audid=" + nvc["audid"];
                // The encoded JSON is sent as the form field dt, together with the audid query
                // value.
                String resp = HttpPost(uHTMLUrl,"dt="+postData);
                // The loop returns to the member home page so that the next ID's link exists when
                // the loop searches for it.
                ElementClick(_D, By.XPath("//a[contains(.,\"Member Home\")]"), _FT, _CT);
            }
            // After the loop, the code clicks the link whose text holds audid in parentheses and
            // then clicks Logout, which ends the session.
            ElementClick(_D, By.XPath("//a[contains(.,\"("+ nvc["audid"]+")\")]"), _FT, _CT);
            ElementClick(_D, By.XPath("//a[contains(.,\"Logout\")]"), _FT, _CT);
        }
    }
    
}
