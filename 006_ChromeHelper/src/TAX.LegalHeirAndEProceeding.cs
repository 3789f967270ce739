/*
 * Automates jobs on a tax e-filing web portal through the Selenium session held by the class:
 * registering a representative for a deceased person, opening a rectification request, running a
 * menu-and-binding script described in JSON, and walking the e-Proceedings lists. Each job reads
 * its parameters from the shared nvc collection, and some also read a JSON file under tempPath.
 * Most jobs call Login before working on pages. Page steps go through helpers such as E_Act and
 * tax_UploadFile, which take the shared wait fields _FT and _CT, and several steps reassign these
 * fields partway through. Each job ends with an alert for the user or a call to Logout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;
using System.Threading;
using OpenQA.Selenium;
using System.Security.Cryptography.X509Certificates;

namespace ChromeHelper
{
    public partial class TAX: Comman, SHandler, CHandler
    {


        /// <summary>
        /// Fills the representative-assessee request for a deceased person from the JSON file named
        /// by nvc["Upload1"] in tempPath, working down the form in page order. A nonexistent file
        /// or a failed login ends with a dispose alert. Otherwise every field and upload is filled
        /// and the method ends with an alert asking the user to check and click Add.
        /// </summary>
        private void DeceasedLegalHeir()
        {
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string AddJson = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                JSONObject data = JSONObject.parseJSON(AddJson);

                if (Login(nvc["codeno"]))
                {
                    Menu("Authorised Partners", "Register as Representative Assessee");
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Lets Get Started')]"));
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Create New Request')]"));

                    // The dropdown is driven with whatever _FT and _CT hold on entry, before they
                    // are set to 2 and 1 below.
                    tax_Dropdown(By.Id("mat-select-6"), _FT, _CT, "Deceased (Legal Heir)");
                    E_Act(EA.Fill, By.XPath("//input[@formcontrolname='pan']"), data.stringForKey("DecPan"));
                    // These are shared fields, so 2 and 1 apply to every later helper call in this
                    // method and remain set after it returns.
                    _FT = 2; _CT = 1;
        tablastElement();

        // The date picker is opened through its toggle button, and tax_Callander then picks the
        // date stored under "DOB".
        E_Act(EA.Click, By.XPath("//div[div[input[@formcontrolname='deathDt']]]/div/mat-datepicker-toggle/button"));
        tax_Callander(data.stringForKey("DOB"));

        E_Act(EA.Click, By.XPath("//mat-checkbox[contains(.,'the registration process')]"), 4, 2);
        E_Act(EA.Click, By.XPath("//*[@id='deathDtInfo']/div/div/div[3]/button[2]"), 2, 4);

        E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='regRsnCd']"));
        // Options are matched with contains() on at most the first 30 characters of the reason, so
        // a 45-character reason is matched by its 30-character prefix and a shorter one is used
        // whole.
        string rtext = data.stringForKey("DOBReason_text"); if (data.stringForKey("DOBReason_text").Length > 30) rtext = data.stringForKey("DOBReason_text").Substring(0, 30);
        E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + rtext + "')]"));
        tablastElement();
        // The remark field is filled only when the possibly shortened text is exactly "Others",
        // which is short enough never to be cut.
        if (rtext == "Others") E_Act(EA.Fill, By.XPath("//input[@formcontrolname='remarkTxt']"), data.stringForKey("OtherReason"));

        // The member count is typed as given in the JSON and is not computed from the LegalHeirsrv
        // list that follows.
        E_Act(EA.Fill, By.Id("surmember"), data.stringForKey("LegalHeirsrvlen"));

        tablastElement();
        // A relative folder keyed by codeno, handed with each document name to tax_UploadFile.
        string folderPath = "PData/CyraVel/OtherDoc/" + nvc["codeno"].ToString() + "/";
        var lheir = (List<object>)data["LegalHeirsrv"];
        for (int i = 0; i < lheir.Count; i++)
        {
            JSONObject hinfo = (JSONObject)lheir[i];
            // Heir rows start at the second child div of the mobview container, so zero-based heir
            // i uses div[i + 2] and the first heir uses div[2].
            E_Act(EA.Fill, By.XPath("//div[@class='mobview']/div/div[" + (i + 2) + "]//input[@formcontrolname='name']"), hinfo.stringForKey("Name"));
            E_Act(EA.Click, By.XPath("//div[@class='mobview']/div/div[" + (i+ 2) + "]//mat-select[@formcontrolname='idType']"));
            // The same 30-character cut as the reason dropdown is applied to the ID proof type.
            string ttext = hinfo.stringForKey("IdProof"); if (hinfo.stringForKey("IdProof").Length > 30) ttext = hinfo.stringForKey("IdProof").Substring(0, 30);
            E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + ttext + "')]"));
            // The ID number is written by a jQuery script into the i-th idNum input; eq() is
            // zero-based, which matches the loop index, while the XPath still uses i + 2.
            ScriptRunner(_D, By.XPath("//div[@class='mobview']/div/div[" + (i + 2) + "]//input[@formcontrolname='idNum']"), "$(\"input[formcontrolname='idNum']:eq(" + i + ")\").val('" + hinfo.stringForKey("IdProofNo") + "')", _FT, _CT);
            tax_UploadFile(By.XPath("//div[@class='mobview']/div/div[" + (i + 2) + "]//input[@type='file']"), _FT, _CT, hinfo.stringForKey("IdProofDoc"), folderPath);
        }


        // The bank account radio button is picked by the last four digits of the account number,
        // so 1234567890 gives "7890". A value shorter than four characters makes Substring throw
        // ArgumentOutOfRangeException.
        string s = data.stringForKey("Heir_Accountno");
        s = s.Substring(s.Length - 4, 4);
        E_Act(EA.Click, By.XPath("//mat-radio-button[contains(.,'" + s + "')]"));
        // Each upload box is found by a fragment of its label text, and the file comes from the
        // JSON key passed alongside it.
        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'Copy of PAN Card of the deceased')]]//input"), _FT, _CT, data.stringForKey("Dec_Pan_Copy"), folderPath);
        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'Copy of Death Certificate')]]//input"), _FT, _CT, data.stringForKey("Heir_DeathCert"), folderPath);

        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'Copy of Legal heir proof as per the norms')]]//input"), _FT, _CT, data.stringForKey("Heir_Pan_Copy"), folderPath);
        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'.Copy of the order passed in name of the deceased')]]//input"), _FT, _CT, data.stringForKey("Heir_IdProof"), folderPath);
        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'Copy of the order /notice')]]//input"), _FT, _CT, data.stringForKey("Order_Copy"), folderPath);
        E_Act(EA.Fill, By.XPath("//input[@formcontrolname='authName']"), data.stringForKey("RefNoticeno"));

        E_Act(EA.Click, By.XPath("//div[div[input[@formcontrolname='issueDt']]]/div/mat-datepicker-toggle/button"));
        tax_Callander(data.stringForKey("dtNotice"));

        // The language radio button is chosen by matching its label against the JSON "language"
        // value.
        E_Act(EA.Click, By.XPath("//mat-radio-button/label[contains(.,'" + data.stringForKey("language") + "')]"));
        tax_UploadFile(By.XPath("//div[mat-label[contains(.,'Copy of Letter of Indemnity')]]//input"), _FT, _CT, data.stringForKey("Orderpassed_Copy"), folderPath);

        alert("Check Detail and click Add to continue.", Alertflag.Alert_noDispose_Cache);

                }
                else
                    alert(TAX_Login_error, Alertflag.Alert_Dispose);
            }
            else
                alert("No Record For Action", Alertflag.Alert_Dispose);

}



        /// <summary>
        /// Starts a rectification request for the assessment year in nvc["AY"] and picks its type
        /// from nvc["WC"]. Only "Yes" chooses Return Data Correction and uploads the file named by
        /// nvc["Upload1"]; any other value chooses Reprocess the Return. It then leaves saving to
        /// the user through an alert.
        /// </summary>
        private void Rectification()
        {
            if (Login(nvc["codeno"]))
            {
                Menu("Services", "Rectification");
                E_Act(EA.Click, By.XPath("//button[contains(.,'New Request')]"));
    // The radio button is located by its generated id, so this step depends on the page assigning
    // the same id.
    E_Act(EA.Click, By.XPath("//*[@id=\"mat-radio-2\"]/label/div[2]/span"));
                E_Act(EA.Click, By.XPath("//div[div[span[contains(.,'Assessment Year')]]]//mat-select"));
                E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["AY"].ToString() + "')]"));
E_Act(EA.Click, By.XPath("//button[contains(.,' Continue ')]"));
if (nvc["WC"]=="Yes")
{
E_Act(EA.Click, By.XPath("//mat-accordion//mat-expansion-panel-header[contains(.,'Return Data Correction')]//img[@src[contains(.,'round-navigate_next-24px-gray.svg')]]"));
// The upload input is hidden and Selenium cannot type into hidden elements, so the hidden
// attribute is removed first to let ElementFill send the file path.
ScriptRunner(@"$(""#uploadInput"").removeAttr(""hidden"")", _FT);
ElementFill(_D, By.Id("uploadInput"), _FT, tempPath + nvc["Upload1"].ToString());
}                
else
{
E_Act(EA.Click, By.XPath("//mat-accordion//mat-expansion-panel-header[contains(.,'Reprocess the Return')]//img[@src[contains(.,'round-navigate_next-24px-gray.svg')]]"));
}
alert("Check Detail and click to Save.", Alertflag.Alert);

}
else
alert(TAX_Login_error, Alertflag.Alert_Dispose);
}


/// <summary>
/// Runs a script described by tempPath/fileinfo.json: an optional login, an optional switch to the
/// Legal Heir role, a three-level menu path from Menu1 to Menu3, then TAX_DynamicBind over the
/// "bind" list. It finishes with Logout or an alert showing the JSON "msg" text, depending on
/// "Logout".
/// </summary>
private void SoftwareBase()
{
    if(File.Exists(tempPath + "fileinfo.json"))
    {
        string AddJson = File.ReadAllText(tempPath + "fileinfo.json");
        // Starts true so that when the JSON sets "login" to false, the menu and binding steps
        // still run on the session already open.
        bool login = true;
        JSONObject data = JSONObject.parseJSON(AddJson);
        if (data.boolForKey("login"))
        {
            // WriteAllText replaces whatever the temp log held, so each run that logs in starts
            // the log file afresh.
            File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "\r\n\r\nCall Login");
            login = Login(nvc["codeno"]);
        }
        // The role switch happens before the login result is checked, so it is attempted even
        // after a failed login.
        if(nvc["legalire"]!=null)
        {
            if(nvc["legalire"].ToString()=="1")
            {
                ElementClick(_D, By.XPath("//*[@id='loggedInRoles']"));
                ElementClick(_D, By.XPath("//span[contains(text(),' Legal Heir ')]"));
            }
        }
        if (login)
        {
            SBlog("Click on Menu");
            Menu(data.stringForKey("Menu1"), data.stringForKey("Menu2"), data.stringForKey("Menu3"));
            SBlog("Start Binding Control");
            // The "bind" value is cast straight to a list of objects and handed to
            // TAX_DynamicBind.
            TAX_DynamicBind((List<object>)data["bind"]);
            SBlog("Binding Control Proccess Complete");
        }
        else
        {
            if (data.boolForKey("login"))
                SBlog("Login error : " + TAX_Login_error);
        }
        // Each pair of backslash characters in the message is collapsed into one, so a\\b becomes
        // a\b.
        string logoutMessage = data.stringForKey("msg").Replace("\\\\", "\\");
        if (data.boolForKey("Logout"))
            Logout(logoutMessage,Alertflag.Alert_Dispose_Cache);
        else
            alert(logoutMessage, Alertflag.Alert);
    }
    else
        alert("No Record Found For Return statue", Alertflag.Alert_Dispose_CacheError);
}


        /// <summary>
        /// Walks the e-Proceedings cards for the PAN in nvc["userid"] in the mode given by
        /// nvc["AC"]: getNew, get, getResponse, set or setSeek. It requires Checkframework and a
        /// successful login. The proceeding list is read from the portal's getEntity API for the
        /// For your Action tab and then for the For your Information tab. Card i on screen is
        /// paired with entry i - 1 of that list to get its proceedingReqId. Details of each handled
        /// card are collected in a dictionary and passed to Notices.
        /// </summary>
        private void EProceeding()
        {
            if (Checkframework())
            {
                File.WriteAllText(Path.GetTempPath() + "/SBlog.txt", "\r\n\r\nCall Login");
                if (Login(nvc["codeno"]))
        {
            DateTime startT = DateTime.Now;
            List<object> fList = null;
            // getNew fetches the proceedings already saved on the host server. If none come back,
            // nvc["AC"] is changed to "get", so every card is then treated as new, and later code
            // sees the changed mode.
            if (nvc["AC"].ToString() == "getNew")
            {
                string url = $"{hostPath}tax/WebDriverService.ashx?pg=eproceding&ActionType=HGP&codeno={nvc["codeno"]}&assYear=0";
                string html = HttpGet(url);
                fList = JSONObject.parseJSON(html).listForKey("data");
                if (fList.Count == 0)
                    nvc["AC"] = "get";
            }
            SBlog($"{nvc["AC"]} Action Perform");
            Menu("Pending Actions", "e-Proceedings", "");
            string s = "{\"serviceName\":\"getEProceedingsDetail\",\"pan\":\"" + nvc["userid"] + "\",\"prcdngStatusFlag\":\"FYA\",\"header\":{\"formName\":\"FO-041_PCDNG\"}}";
            // When refPan differs from userid, ignoring case, the Other PAN/TAN tab is opened and
            // its service is queried, but the body still carries userid as pan.
            if (nvc["refPan"] != null && nvc["userid"].ToUpper() != nvc["refPan"].ToUpper())
            {
                E_Act(EA.Focus, By.XPath("//button/div[contains(.,' Of Other PAN/TAN ')]"));
                E_Act(EA.Click, By.XPath("//button/div[contains(.,' Of Other PAN/TAN ')]"));
                s = "{\"serviceName\":\"getOtherPanTanProcdngDetails\",\"pan\":\"" + nvc["userid"] + "\",\"prcdngStatusFlag\":\"FYA\",\"header\":{\"formName\":\"FO-041_PCDNG\"}}";
            }
            // The API reply order is relied on to match the on-screen card order, because cards
            // are paired with entries by position.
            s = HttpCWPost("https://eportal.incometax.gov.in/iec/returnservicesapi/auth/getEntity", s, "AuthToken");
            JSONObject ejson = JSONObject.parseJSON(s);
            List<object> eList = ejson.listForKey("eproceedingRequests");
            bool isForyourActionTURN = true;

            // Runs at most twice: once for For your Action, then once for For your Information
            // after the flag flips. The break statements inside the card loop leave only that
            // loop, so the check below still decides whether a second pass follows.
            while (true)
            {
                string Mpath = "//mat-tab-body/";
                List<By> onBy = new List<By>() {
                    By.XPath(Mpath+"div[contains(.,'No e-Proceedings records are found')]"),
                    By.XPath(Mpath+"div[contains(.,'Proceeding Name')]")
                };
                // Waits for either the no-records message or a Proceeding Name heading;
                // ByListindex is then compared with 1, the position of the heading locator in
                // onBy.
                _E = FindDriverElementMultiple(_D, onBy, _FT);

                if (ByListindex == 1 && _E != null)
                {
                    // The year filter takes the first four characters of nvc["FilY"], so "2021-22"
                    // becomes "2021"; shorter or empty values skip the filter.
                    if (!string.IsNullOrEmpty(nvc["FilY"]) && nvc["FilY"].Length >= 4) ElementFill(_D, By.Id("mat-input-2"), _FT, nvc["FilY"].Substring(0, 4));
                    ReadOnlyCollection<IWebElement>  cMid = FindDriverElements(_D, By.XPath(Mpath + "/div[span='Proceeding Name : ']"), _FT);
                    if (cMid != null)
                    {
                        int rowCount = cMid.Count;
                        // i is one-based because XPath positions are, and eList is read at i - 1.
                        for (int i = 1; i <= rowCount; i++)
                        {

                            // Checked before every card: once 20 minutes have passed since startT,
                            // Logout is called with a restart message.
                            if ((DateTime.Now - startT).TotalMinutes >= 20)
                            {
                                Logout("Proccess Run More then 20 Minutes. Re-start Proccess With New Flag.", Alertflag.Alert_Dispose_CacheError);
                            }

                            // In the information pass the tab is selected again before each card,
                            // followed by a two-second pause.
                            if (!isForyourActionTURN)
                            {
                                E_Act(EA.Focus, By.XPath("//div[div[span[contains(.,'For your Information')]]]"));
                                E_Act(EA.Click, By.XPath("//div[div[span[contains(.,'For your Information')]]]"));
                                SBlog("For your Information Call Index " + i);
                                Thread.Sleep(2000);
                            }
                            else
                            {
                                SBlog("For your Action  Call Index " + i);
                            }
                            Dictionary<string, string> pdata = new Dictionary<string, string>();
                           string cpath = Mpath + "/div[div[div[div[contains(@class,'card-container')]]]][" + i + "]/";
                            // Card text is read with one-unit waits; the waits are raised to 60
                            // and 15 before notices and downloads.
                            _FT = _CT = 1;
                            string VNotice = cpath + "/button[contains(.,'View Notices')]";
                            E_Act(EA.FocusV2, By.XPath(VNotice));
                            string AssYear = E_Act(EA.Text, By.XPath(cpath + "/div//div[2]//span[2]")).Trim();
                            string P_Name = E_Act(EA.Text, By.XPath(cpath + "/span[contains(@class,'heading5')]")).Trim();
                            pdata.Add("AssYear", AssYear);
                            pdata.Add("P_Name", P_Name);
                            SBlog("Start of Proceeding Name : " + pdata["P_Name"] + " Assessment Year : " + pdata["AssYear"]);
                            // In set and setSeek modes, cards whose year or name differ from
                            // nvc["FilY"] and nvc["PN"] are passed over, logging only their start
                            // line.
                            if ((nvc["AC"].ToString() == "set" || nvc["AC"].ToString() == "setSeek") && (nvc["FilY"].ToString() != pdata["AssYear"].ToString() || nvc["PN"].ToString() != pdata["P_Name"].ToString()))
                            {
                            }
                            else {
                                pdata.Add("pan", E_Act(EA.Text, By.XPath(cpath + "/div[@class='heading6']")).Trim());
                                pdata.Add("opt", "");
                                pdata.Add("P_Status", E_Act(EA.Text, By.XPath(cpath + "/div[@class='body2 stepperStatus']")).Trim());
                                pdata.Add("P_L_Date", E_Act(EA.Text, By.XPath(cpath + "/div[span[contains(.,'Proceeding Limitation')]]/span[2]")).Trim());
                                pdata.Add("FinYear", E_Act(EA.Text, By.XPath(cpath + "/div[span[contains(.,'Financial Year')]]/span[2]")).Trim());
                                pdata.Add("P_C_Date", E_Act(EA.Text, By.XPath(cpath + "/div[span[contains(.,'Proceeding Closure Date')]]/span[2]")).Trim());
                                pdata.Add("P_C_Order", E_Act(EA.Text, By.XPath(cpath + "/div[span[contains(.,' Closure Order')]]/span[2]")).Trim());
                                pdata.Add("P_Action", "");
                                // Needs eList to hold at least as many entries as there are cards;
                                // otherwise indexing throws ArgumentOutOfRangeException.
                                string P_Id = ((JSONObject)eList[i-1])["proceedingReqId"].ToString();
                                pdata.Add("P_Id", P_Id);
                                string closure = cpath + "/button[contains(.,'Download Closure Order')]";
                                pdata.Add("Closure", "");
                                // A Download Closure Order button found within one unit overwrites
                                // the status with "Closed Closure Order", which the closure check
                                // below matches.
                                _E = FindDriverElement(_D, By.XPath(closure), 1);
                                if (_E != null) pdata["P_Status"] = "Closed Closure Order";

                                _FT = 60;
                                _CT = 15;
                                bool isnotice = true;
                                 // In getNew mode a proceeding already on the server is not a new
                                 // notice. Its rowid is kept as SPId, and a Closed one is skipped
                                 // by continue before its end log. Unknown proceedings keep
                                 // isnotice true.
                                 if (nvc["AC"].ToString() == "getNew")
                                 {
                                     JSONObject rwLdata = SearchListFristObject(fList, "P_Id", P_Id);
                                     if (rwLdata != null)
                                     {
                                         isnotice = false;
                                         pdata.Add("SPId", rwLdata["rowid"].ToString());
                                         if (rwLdata["P_Status"].ToString().Contains("Closed")) continue;
                                     }
                                 }
                                 else if (nvc["AC"].ToString() == "getResponse")
                                 {
                                     // getResponse handles only the card whose id equals
                                     // nvc["P_Id"] and never treats it as a new notice.
                                     isnotice = false;
                                     if (P_Id != nvc["P_Id"].ToString()) continue;
                                 }

                                if (nvc["AC"].ToString() == "get" || nvc["AC"].ToString() == "getNew")
                                {
                                    // Closure orders are downloaded only for new notices whose
                                    // status contains "Closure Order".
                                    if (isnotice && pdata["P_Status"].Contains("Closure Order"))
                                    {
                                        E_Act(EA.Click, By.XPath(closure));
                                        ReadOnlyCollection<IWebElement> Clist = FindDriverElements(_D, By.XPath("//*[@id='downloadClosurePopup']//span[@class='col-md-8 modelName']"), 5);
                                        if (Clist != null && Clist.Count > 0)
                                        {
                                            for (int c = 1; c <= Clist.Count; c++)
                                            {
                                                string clname = ElementListText(Clist, c - 1);
                                                if (clname != "")
                                                {
                                                    // The extension is the last dot-separated part, so
                                                    // "order.v2.pdf" gives "pdf" and P_Id 123, file 1,
                                                    // becomes Closure_123_1.pdf. Names without a dot are
                                                    // passed over.
                                                    string[] extarr = clname.Split('.');
                                                    if (extarr.Length > 1)
                                                    {
                                                        string fname = "Closure_" + pdata["P_Id"] + "_" + c + "." + extarr[extarr.Length - 1].ToString();
                                                        // Every name is added with a leading comma. The
                                                        // leading comma is then trimmed, which leaves a
                                                        // comma-separated list.
                                                        pdata["Closure"] += "," + fname;
                                                        // Row c of the popup form holds the Download button
                                                        // for file c. WaitDownload is given SendToServer and
                                                        // a host URL carrying the hCOF action and the file
                                                        // name.
                                                        _E = FindDriverElement(_D, By.XPath("//*[@id='downloadClosurePopup']//form/div/div[" + c + "]//button[contains(.,'Download')]"), 1);
                                                        string post = hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=hCOF&codeno=" + nvc["codeno"] + "&assYear=0&FName=" + fname;
                                                        postFile pf = new postFile(SendToServer);
                                                        WaitDownload(_E, ".pdf", pf, post, new List<item>());
                                                    }
                                                }
                                            }
                                            // Removes the single leading comma, leaving a list
                                            // such as Closure_123_1.pdf,Closure_123_2.pdf.
                                            pdata["Closure"] = pdata["Closure"].ToString().TrimStart(',');
                                        }
                                        // The popup is closed with OK whether or not any file
                                        // names were listed.
                                        ElementClick(_D, By.XPath("//*[@id='downloadClosurePopup']//button[contains(.,'OK')]"),1,1);
                                    }
                                    // The View Notices button is used only if it is present and
                                    // enabled, and Notices is told whether this is a new notice.
                                    _E = FindDriverElement(_D, By.XPath(VNotice) , 1);
                                    if (_E != null && _E.Enabled)
                                    {
                                        WaitClick(_E, 1);
                                        Notices(pdata, isnotice);
                                    }
                                }
                                else if (nvc["AC"].ToString() == "getResponse")
                                {
                                    _E = FindDriverElement(_D, By.XPath(VNotice), 1);
                                    if (_E != null && _E.Enabled)
                                    {
                                        WaitClick(_E, 1);
                                        Notices(pdata, isnotice);
                                    }
                                    // Stops the card loop after the matching card, but a
                                    // first-pass break still leads into the information pass,
                                    // where a matching card can be handled again.
                                    break;
                                }
                                else if (nvc["AC"].ToString() == "set" || nvc["AC"].ToString() == "setSeek")
                                {
                                    // Repeats the match from the earlier skip test. On a match
                                    // with an enabled View Notices button, Notices is opened as a
                                    // new notice and the card loop ends.
                                    if (nvc["FilY"].ToString() == pdata["AssYear"].ToString() && nvc["PN"].ToString() == pdata["P_Name"].ToString())
                                    {
                                        _E = FindDriverElement(_D, By.XPath(VNotice), 1);
                                        if (_E != null && _E.Enabled)
                                        {
                                            WaitClick(_E, 1);
                                            Notices(pdata, true);
                                            isnotice = false;
                                            break;
                                        }
                                    }
                                }

                                // Reached only by cards that were neither skipped by continue nor
                                // ended by break.
                                SBlog("End Of Proceeding Name : " + pdata["P_Name"] + " Assessment Year : " + pdata["AssYear"]);
                            }
                            
                        }
                    }

                    }

                 if (!isForyourActionTURN) break;

                // From here on the loop works on the For your Information tab, and the next pass
                // ends at the check above.
                isForyourActionTURN = false;
                string str = "{\"serviceName\":\"getEProceedingsDetail\",\"pan\":\"" + nvc["userid"] + "\",\"prcdngStatusFlag\":\"FYI\",\"header\":{\"formName\":\"FO-041_PCDNG\"}}";
                if (nvc["refPan"] != null && nvc["userid"].ToUpper() != nvc["refPan"].ToUpper())
                    str = "{\"serviceName\":\"getOtherPanTanProcdngDetails\",\"pan\":\"" + nvc["userid"] + "\",\"prcdngStatusFlag\":\"FYI\",\"header\":{\"formName\":\"FO-041_PCDNG\"}}";
                        // The FYI reply replaces eList, so the card indexes of the second pass
                        // pair with the information list.
                        str = HttpCWPost("https://eportal.incometax.gov.in/iec/returnservicesapi/auth/getEntity", str, "AuthToken");
                        ejson = JSONObject.parseJSON(str);
                        eList = ejson.listForKey("eproceedingRequests");
                        E_Act(EA.Focus, By.XPath("//div[div[span[contains(.,'For your Information')]]]"));
                        E_Act(EA.Click, By.XPath("//div[div[span[contains(.,'For your Information')]]]"));
                    }
            // Logs out after both passes.
            Logout("Process Complete", Alertflag.Alert_Dispose_Cache);
        }
        else {
                     alert(TAX_Login_error, Alertflag.Alert_Dispose_Cache);
        }
        }
else
            alert("this process Work in FrameWork 4.0 and above",Alertflag.Alert_Dispose_CacheError);
    }
    /// <summary>
    /// Removes the element with id ymPluginDivContainerInitial through a script if it appears
    /// within a two-unit wait; nothing happens when it is absent.
    /// </summary>
    void hideAssistant()
    {
        _E = FindDriverElement(_D, By.XPath("//div[@id='ymPluginDivContainerInitial']"), 2);
        if (_E != null)
            ScriptRunner("$(\"#ymPluginDivContainerInitial\").remove()", 1);
    }
}
    
}
