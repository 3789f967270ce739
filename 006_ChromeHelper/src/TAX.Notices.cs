/*
 * Drives a Selenium-controlled browser through the list of notice cards on a proceeding page,
 * choosing the work by the "AC" value in Comman.nvc. For "get" and "getNew" each card's fields are
 * read and form-posted to the host's chrome_handler page, with the notice file attached for cards
 * not already recorded, and then the card's response view is opened. For "getResponse" only the
 * card holding nvc["RefId"] is opened. For "set" the matching card's response form is filled from
 * an uploaded JSON list and a draft zip fetched from the host, and for "setSeek" an adjournment
 * request is filled in. Driver state is shared through the fields _D, _E, _FT and _CT, which the
 * helper calls read and set, and CombineWithin checks file names received from the host before
 * they are written or read locally.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using OpenQA.Selenium;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Returns Path.Combine(baseDir, name) only when its full path lies inside the full path of
        /// baseDir, and throws ArgumentException otherwise. With baseDir "C:\t\x", the name "a.pdf"
        /// passes, but "..\a.pdf" resolves to "C:\t\a.pdf", which does not start with "C:\t\x\", so
        /// it throws. A rooted name makes Path.Combine return the name itself, and that is then
        /// tested the same way. The returned value is the joined path, not the resolved one. The
        /// test ignores case.
        /// </summary>
        private static String CombineWithin(String baseDir, String name)
        {
            String combined = Path.Combine(baseDir, name);
            // An empty baseDir is resolved as "." because Path.GetFullPath throws on an empty
            // string. Both the root and the candidate are then taken relative to the current
            // directory.
            String root = Path.GetFullPath(String.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator stops a sibling folder such as "C:\t\xy" from passing the
            // prefix test for "C:\t\x".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            String full = Path.GetFullPath(String.IsNullOrEmpty(baseDir) ? Path.Combine(".", name) : combined);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name is outside the folder: " + name);
            return combined;
        }

        /// <summary>
        /// Handles one proceeding. Every AC mode reads eparam["P_Name"] and eparam["AssYear"]. The
        /// "get"/"getNew" post also needs pan, P_Id, opt, P_Status, P_L_Date, P_C_Date, P_Action
        /// and Closure, and "getNew" needs SPId. A missing key throws KeyNotFoundException. When
        /// NewFlag is true, "getNew" skips loading the known-notice list, so every card counts as
        /// new. The method either ends with a Back click, returns early from setSeek, or throws
        /// from the set branch.
        /// </summary>
        void Notices(Dictionary<string, string> eparam, bool NewFlag)
        {
            SBlog("Call Notices of Proceeding Name : " + eparam["P_Name"] + " Assessment Year : " + eparam["AssYear"]);
            // jsonUpload is filled only in "set" mode, and DLSDK only in "getNew" mode when
            // NewFlag is false. Each stays null otherwise, and later code reads it only in its own
            // mode.
            List<JSONObject> jsonUpload = null;
            List<Object> DLSDK = null;
            // This one container is passed to every HttpFormPost made during this call.
            CookieContainer cookies = new System.Net.CookieContainer();
            // setCount indexes jsonUpload and advances once per filled response. Because it is a
            // local, it keeps its value when goto Next restarts the card scan.
            int setCount = 0;

            String[] UrlArray = new String[] { };

            if (ChromeHelper.Comman.nvc["AC"].ToString() == "set")
            {
                // The upload path is built by plain concatenation, so Comman.tempPath must already
                // end with a directory separator.
                String JsonData = File.ReadAllText(Comman.tempPath + Comman.nvc["Upload1"].ToString());
                jsonUpload = JSONObject.parseJSONObjectArray(JsonData);
            }
            else if (!NewFlag && Comman.nvc["AC"].ToString() == "getNew")
            {
                // Requests the host's list of notices already recorded for this proceeding
                // (ActionType=hgn, PId from eparam["SPId"]). Its "data" list is searched by
                // ReferenceID later to mark cards as already known.
                string uri = Comman.hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=hgn&codeno=" + Comman.nvc["codeno"] + "&assYear=0&PId=" + eparam["SPId"];
                string jsonStr = Comman.HttpGet(uri);
                DLSDK = JSONObject.parseJSON(jsonStr).listForKey("data");
            }

            if (ChromeHelper.Comman.nvc["AC"].ToString() == "getResponse")
            {
                // When no card is found, nothing else happens in this mode apart from the final
                // Back click.
                ReadOnlyCollection<IWebElement> TC = FindDriverElements(_D, By.ClassName("card-container"), _FT);
                if (TC != null)
                {
                    // The path ends in "/". Each suffix below starts with "/", which forms a "//"
                    // descendant step inside the card whose text contains RefId.
                    String TBXpath = "//div[div[div[contains(@class,'card-container')]]]" +
                    "//div[contains(.,'" + Comman.nvc["RefId"].ToString() + "')]/";
                    String Not = E_Act(EA.Text, By.XPath(TBXpath + "/div[@class='heading6']")).Trim();//143(1)(a)
                    String ViewBtn = TBXpath + "/button[contains(.,'View Response')]";
                    String SubBtn = TBXpath + "/button[contains(.,'Submit Response')]";
                    // The year sent to NoticesResponse defaults to "2019". Otherwise it is the
                    // first four characters of AssYear, so "2021-22" gives "2021".
                    string aY = "2019";
                    if (eparam["AssYear"].ToString().Length >= 4)
                        aY = eparam["AssYear"].ToString().Substring(0, 4);

                    // A View Response button takes priority. Submit Response is tried only when
                    // the card heading reads exactly "143(1)(a)". A 143(1)(a) card with no Submit
                    // button does nothing and shows no alert.
                    _E = FindDriverElement(_D, By.XPath(ViewBtn), 1);
                    if (_E != null)
                    {
                        _E = FindDriverElement(_D, By.XPath(ViewBtn), 1);
                        if (_E != null)
                        {
                            E_Act(EA.Click, By.XPath(ViewBtn));
                            NoticesResponse(ChromeHelper.Comman.nvc["RefId"].ToString(), aY, Not, true, eparam["P_Name"]);
                        }
                    }
                    else if (Not == "143(1)(a)")
                    {
                        _E = FindDriverElement(_D, By.XPath(SubBtn), 1);
                        if (_E != null)
                        {
                            E_Act(EA.Click, By.XPath(SubBtn));
                            NoticesResponse(ChromeHelper.Comman.nvc["RefId"].ToString(), aY, Not, true, eparam["P_Name"]);
                        }
                    }
                    else
                        alert("No Response Found in ReferenceID :" + ChromeHelper.Comman.nvc["RefId"].ToString() + " ", Alertflag.Alert);
                }
            }
            else
            {
                // After a successful "set" submission, goto Next jumps back here to rescan the
                // list. Otherwise the break at the end of the loop makes it run once.
                Next:
                while (true)
                {
                    ReadOnlyCollection<IWebElement> tabl = FindDriverElements(_D, By.ClassName("card-container"), _FT);
                    if (tabl != null)
                    {
                        int RC = tabl.Count;
                        // i counts from 1 because XPath positional predicates are 1-based. RC is
                        // fixed at the card count seen at the start of this scan.
                        for (int i = 1; i <= RC; i++)
                        {
                            SBlog("Call Notices of Proceeding Name : " + eparam["P_Name"] + " Assessment Year : " + eparam["AssYear"]);
                            // Both fields are set to 1 for the quick reads of this card. They are
                            // raised to 60 and 15 below before any form work, and are passed on to
                            // the helper calls there.
                            _CT = _FT = 1;
                            // The [i] predicate selects the i-th matching card wrapper. The
                            // suffixes below then search inside it, as in the getResponse branch.
                            String TBXpath = "//div[div[div[contains(@class,'card-container')]]][" + i.ToString() + "]/";
                            String RID = E_Act(EA.Text, By.XPath(TBXpath + "/span[@class='heading5']")).Trim();
                            // In "set" mode, any card whose reference ID is not nvc["RID"] is
                            // skipped before its other fields are read.
                            if (ChromeHelper.Comman.nvc["AC"].ToString() == "set" && ChromeHelper.Comman.nvc["RID"].ToString() != RID)
                                continue;

                            SBlog("Check Notices ReferenceID : " + RID);
                            String Not = E_Act(EA.Text, By.XPath(TBXpath + "/div[@class='heading6']")).Trim();//143(1)(a)
                            String Doc = E_Act(EA.Text, By.XPath(TBXpath + "/div[@class='heading6 lineSpace ']")).Trim();
                            String IsuON = E_Act(EA.Text, By.XPath(TBXpath + "/div[span[contains(.,'Issued On')]]/span[2]")).Trim();
                            String Desc = E_Act(EA.Text, By.XPath(TBXpath + "/div[span[contains(.,'Description')]]/span[2]")).Trim();
                            String Srv = E_Act(EA.Text, By.XPath(TBXpath + "/div[span[contains(.,'Served')]]/span[2]")).Trim();
                            String ReOn = E_Act(EA.Text, By.XPath(TBXpath + "/div[span[contains(.,'Response Due Date')]]/span[2]")).Trim();
                            String ViewBtn = TBXpath + "/button[contains(.,'View Response')]";
                            String SubBtn = TBXpath + "/button[contains(.,'Submit Response')]";
                            String DowBtn = TBXpath + "/button[contains(.,'Notice/Letter pdf')]";
                            // Resp stays "" when neither button is present and enabled. View is
                            // checked after Submit, so when both are enabled Resp ends as "View".
                            String Resp = "";
                            _E = FindDriverElement(_D, By.XPath(SubBtn), _FT);
                            if (_E != null && _E.Enabled == true)
                            {
                                E_Act(EA.FocusV2, By.XPath(SubBtn));
                                Resp = "Submit";
                            }
                            _E = FindDriverElement(_D, By.XPath(ViewBtn), _FT);
                            if (_E != null && _E.Enabled == true)
                            {
                                E_Act(EA.FocusV2, By.XPath(ViewBtn));
                                Resp = "View";
                            }
                            _FT = 60;
                            _CT = 15;
                            // NewResp becomes false only in "getNew" mode when the reference ID is
                            // already in the host's list. In "get" mode every card is treated as
                            // new, so its notice file is downloaded each time.
                            bool NewResp = true;
                            if (ChromeHelper.Comman.nvc["AC"].ToString() == "getNew" && DLSDK != null)
                            {
                                JSONObject ds = SearchListFristObject(DLSDK, "ReferenceID", RID);
                                if (ds != null)
                                    NewResp = false;
                            }

                            if (ChromeHelper.Comman.nvc["AC"].ToString() == "get" || ChromeHelper.Comman.nvc["AC"].ToString() == "getNew")
                            {
                                // Form fields posted to the EPNotices handler. Each value is sent
                                // as a "txt" item, and the downloaded notice may be added below as
                                // a "file" item.
                                List<item> dS = new List<item>();
                                dS.Add(new item("pan", eparam["pan"].ToString(), "txt"));
                                dS.Add(new item("AssYear", eparam["AssYear"].ToString(), "txt"));
                                dS.Add(new item("P_Id", eparam["P_Id"].ToString(), "txt"));
                                dS.Add(new item("P_Name", eparam["P_Name"].ToString(), "txt"));
                                dS.Add(new item("opt", eparam["opt"].ToString(), "txt"));
                                dS.Add(new item("P_Status", eparam["P_Status"].ToString(), "txt"));
                                dS.Add(new item("P_L_Date", eparam["P_L_Date"].ToString(), "txt"));
                                dS.Add(new item("P_C_Date", eparam["P_C_Date"].ToString(), "txt"));
                                dS.Add(new item("P_Action", eparam["P_Action"].ToString(), "txt"));
                                dS.Add(new item("Closure", eparam["Closure"].ToString(), "txt"));
                                dS.Add(new item("ReferenceID", RID, "txt"));
                                dS.Add(new item("Notice_us", Not, "txt"));
                                dS.Add(new item("DESCRIPTION", Desc, "txt"));
                                dS.Add(new item("IssuedON", IsuON, "txt"));
                                dS.Add(new item("DocumentID", Doc, "txt"));
                                dS.Add(new item("ServedON", Srv, "txt"));
                                dS.Add(new item("ResponseDuedate", ReOn, "txt"));
                                dS.Add(new item("Resp", Resp, "txt"));
                                // The posting year defaults to "2019" when AssYear is "-". Any
                                // other value must have at least four characters, or Substring
                                // throws.
                                String AssYear = "2019";
                                log("[Notice_us] : " + Not);
                                if (eparam["AssYear"].ToString() != "-")
                                    AssYear = eparam["AssYear"].ToString().Substring(0, 4);
                                String Link = Comman.hostPath + "Tax/chrome_handler.aspx?action=EPNotices&clientid=" + Comman.nvc["codeno"].ToString() + "&year=" + AssYear;

                                // For known notices only the text fields are posted. For new ones
                                // the notice file is fetched first, so it can travel in the same
                                // post.
                                if (NewResp == false)
                                {
                                    String Res_O = ChromeHelper.Comman.HttpFormPost(Link, null, cookies, dS);
                                }
                                else
                                {
                                    if (NewResp == true)
                                    {
                                        // The Notice/Letter pdf button opens a view with a
                                        // Download button. WaitDownload receives the allowed
                                        // extensions and the reference ID and returns the saved
                                        // path. An empty result means no attachment, and the post
                                        // still goes out.
                                        _E = FindDriverElement(_D, By.XPath(DowBtn), 2);
                                        if (_E != null)
                                        {
                                            E_Act(EA.Click, By.XPath(DowBtn));
                                            System.Threading.Thread.Sleep(2000);
                                            // FC is always 2 here, so the file goes in as "Att2"
                                            // and its extension as "Att2ext", for example ".pdf".
                                            int FC = 2;
                                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Download')]"), 5);
                                            if (_E != null)
                                            {
                                                String file0 = WaitDownload(_E, ".pdf|.doc|.jpg|.zip", RID);
                                                if (!String.IsNullOrEmpty(file0))
                                                {
                                                    dS.Add(new item("Att" + FC.ToString(), file0, "file"));
                                                    dS.Add(new item("Att" + FC.ToString() + "ext", new FileInfo(file0).Extension.ToString(), "txt"));
                                                }
                                            }
                                            // The Back click returns to the card list whether or
                                            // not the Download button was found, so the following
                                            // card XPaths still match.
                                            ElementClick(_D, By.XPath("//button[contains(.,'Back')]"), 5, 3);
                                        }

                                        String Res_O = ChromeHelper.Comman.HttpFormPost(Link, null, cookies, dS);
                                    }

                                }
                                // After posting, the response view is opened through the same
                                // button rule as getResponse. Here NewResp is passed on instead of
                                // true, and the posting year is passed instead of aY.
                                if (Resp == "View")
                                {
                                    _E = FindDriverElement(_D, By.XPath(ViewBtn), 2);
                                    if (_E != null)
                                    {
                                        E_Act(EA.Click, By.XPath(ViewBtn));
                                        NoticesResponse(RID, AssYear, Not, NewResp, eparam["P_Name"]);
                                        System.Threading.Thread.Sleep(2000);
                                    }
                                }
                                else if (Not == "143(1)(a)" && Resp == "Submit")
                                {
                                    _E = FindDriverElement(_D, By.XPath(SubBtn), 2);
                                    if (_E != null)
                                    {
                                        E_Act(EA.Click, By.XPath(SubBtn));
                                        NoticesResponse(RID, AssYear, Not, NewResp, eparam["P_Name"]);
                                        System.Threading.Thread.Sleep(2000);
                                    }
                                }

                            }
                            else if (ChromeHelper.Comman.nvc["AC"].ToString() == "set")
                            {
                                if (ChromeHelper.Comman.nvc["RID"].ToString() == RID)
                                {
                                    // Only a card with an enabled Submit or View button is filled.
                                    // Submit is followed by the modal's Continue button, and View
                                    // by Add New Response, and each path ends on a response form.
                                    if ((Resp == "Submit" || Resp == "View"))
                                    {
                                        hideAssistant();

                                        if (Resp == "Submit")
                                        {
                                            E_Act(EA.FocusV2, By.XPath(SubBtn));
                                            E_Act(EA.Click, By.XPath(SubBtn));
                                            E_Act(EA.Click, By.XPath("//div[@class='modal-footer']//button[contains(.,'Continue')]"));
                                        }
                                        else
                                        {
                                            E_Act(EA.FocusV2, By.XPath(ViewBtn));
                                            E_Act(EA.Click, By.XPath(ViewBtn));
                                            E_Act(EA.FocusV2, By.XPath("//button[contains(.,'Add New Response')]"));
                                            E_Act(EA.Click, By.XPath("//button[contains(.,'Add New Response')]"));
                                        }

                                        // Each matching card takes the next unused upload row.
                                        // Once every row has been used, a matching card gets no
                                        // further filling, and the scan ends.
                                        if (setCount < jsonUpload.Count)
                                        {
                                            JSONObject js1 = jsonUpload[setCount];
                                            setCount++;
                                            if (Not == "143(1)(a)")
                                            {
                                                // The first character of Resptype must equal the
                                                // value attribute of one of the
                                                // efilingPfa143.response radios. "A" ticks only its
                                                // declaration box. Any other letter ticks
                                                // UpdateContactDtls_0 and fills the remarks tables.
                                                String resp = js1["Resptype"].ToString().Substring(0, 1);
                                                ElementClick(_D, By.XPath("//input[@name='efilingPfa143.response'][@value='" + resp + "']"), _FT, _CT);

                                                if (resp == "A")
                                                    ElementClick(_D, By.Id("SubmitEAssessmentPrimeFacieRespA_checkboxDeclare"), _FT, _CT);
                                                else
                                                {
                                                    ElementClick(_D, By.Id("UpdateContactDtls_0"), _FT, _CT);

                                                    // The HSRA request, keyed by the row's rowid and
                                                    // nvc["RID"], returns rows in "data". Each row's
                                                    // Atype is a table id, and its Field1 is matched
                                                    // against the first cell of a table row.
                                                    String RUri = Comman.hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=HSRA&assYear=0&codeno=" + ChromeHelper.Comman.nvc["codeno"] + "&rowid=" + js1["rowid"]?.ToString() + "&RID=" + ChromeHelper.Comman.nvc["RID"];
                                                    String rJsonStr = Comman.HttpGet(RUri);
                                                    JSONObject rJs = ChromeHelper.JSONObject.parseJSON(rJsonStr);
                                                    List<Object> rData = rJs.listForKey("data");
                                                    for (int j = 0; j < rData.Count; j++)
                                                    {
                                                        JSONObject drv = (JSONObject)rData[j];
                                                        String Atype = drv["Atype"].ToString();
                                                        // The textarea id is "remarks" unless the table is
                                                        // eflngPfaDisExp, which uses its own indexed id. The
                                                        // text comes from Field6 for the incorctClaimDataTb
                                                        // and arthmeticError tables, and from Field5 for all
                                                        // others.
                                                        String Field4 = "remarks";
                                                        if (Atype == "eflngPfaDisExp")
                                                            Field4 = "SubmitEAssessmentPrimeFacieRespPorD_efilingPfaDisExpData_0__remarks";
                                                        _S = "//table[@id='" + Atype + "']/tbody/tr[td[1][contains(.,'" + drv["Field1"].ToString() + "')]]/td/textarea[@id='" + Field4 + "']";
                                                        String remarks = (Atype == "incorctClaimDataTb" || Atype == "arthmeticError") ? drv["Field6"].ToString() : drv["Field5"].ToString();
                                                        ElementFill(_D, By.XPath(_S), 2, remarks);
                                                    }
                                                    ElementClick(_D, By.Id("SubmitEAssessmentPrimeFacieRespPorD_checkboxDeclare"), _FT, _CT);
                                                }
                                                // After the alert, the page is left to the user.
                                                // Throwing "Complete" leaves the method at once and
                                                // skips the final Back click, so the caller receives
                                                // this exception on the normal 143(1)(a) path.
                                                alert("Check Detail and Click Continue.", Alertflag.Alert);
                                                throw new Exception("Complete");
                                            }

                                            // Other notices get the full Resptype matched by
                                            // tax_Radio and RespRemark as the comment. The HSRA
                                            // list fetched next is parsed only inside the try,
                                            // after the draft has been extracted.
                                            tax_Radio("", "//*[@formcontrolname='responseRadiobtn']", _FT, _CT, js1["Resptype"].ToString());
                                            ElementFill(_D, By.Id("inputcomment"), 2, js1["RespRemark"].ToString());

                                            String Uri = Comman.hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=HSRA&assYear=0&codeno=" + ChromeHelper.Comman.nvc["codeno"] + "&rowid=" + js1["rowid"]?.ToString() + "&RID=" + ChromeHelper.Comman.nvc["RID"];
                                            String jsonStr = Comman.HttpGet(Uri);


                                            WebClient client = new WebClient();
                                            // For a reference ID "R1", this downloads
                                            // "R1Draft.zip" from PData/Eproceeding/<codeno>/ into
                                            // tempPath and extracts it to tempPath/R1Draft, the
                                            // folder the file names below are resolved against.
                                            String dir00 = ChromeHelper.Comman.nvc["RID"].ToString() + "Draft";
                                            String zipFile00 = dir00.ToString() + ".zip";
                                            // The finally block removes the downloaded zip whether
                                            // or not the upload steps fail. The extracted folder
                                            // is removed only after the wait below, on timeout or
                                            // on success.
                                            try
                                            {
                                            client.DownloadFile(ChromeHelper.Comman.hostPath + "PData/Eproceeding/" + ChromeHelper.Comman.nvc["codeno"] + "/" + zipFile00, Path.Combine(Comman.tempPath, zipFile00));
                                            ChromeHelper.BrowserCapabilities browser = new ChromeHelper.BrowserCapabilities();
                                            browser.Extrect_ZipV2(Path.Combine(Comman.tempPath, zipFile00), Path.Combine(ChromeHelper.Comman.tempPath, dir00));

                                            JSONObject js = ChromeHelper.JSONObject.parseJSON(jsonStr);
                                            List<Object> DLSD = js.listForKey("data");
                                            int IE = 0;
                                            // Runs in two passes. The first ticks each category
                                            // once and counts the "Others" rows in IE. The second
                                            // uploads each row's file into its category block.
                                            // With no rows, only the declaration box is ticked.
                                            if (DLSD.Count > 0)
                                            {
                                                String temp = "";
                                                E_Act(EA.Click, By.XPath("//button[contains(.,'Click here to select categories')]"));
                                                for (int k = 0; k < DLSD.Count; k++)
                                                {
                                                    JSONObject reader = (JSONObject)DLSD[k];
                                                    if (reader["Atypetxt"].ToString() == "Others") IE++;
                                                    // Ticks each distinct category only once. The test
                                                    // looks for the whole name in the "~"-joined list
                                                    // of names already ticked.
                                                    if ((temp + "~").IndexOf("~" + reader["Atypetxt"].ToString() + "~") == -1)
                                                    {
                                                        // temp starts empty, so after two categories it
                                                        // reads "~A~B". Appending "~" lets the last name
                                                        // also match as "~B~".
                                                        temp = temp + "~" + reader["Atypetxt"].ToString();
                                                        E_Act(EA.Click, By.XPath("//mat-checkbox[contains(.,'" + reader["Atypetxt"].ToString() + "')]"));
                                                    }
                                                }
                                                if (IE > 0)
                                                    tax_Dropdown(By.XPath("//*[@id='responseBody']//mat-select"), 1, 1, "0" + IE.ToString());
                                                E_Act(EA.Click, By.XPath("//button[contains(.,'Add Document')]"));

                                                IE = 0;
                                                for (int k = 0; k < DLSD.Count; k++)
                                                {
                                                    JSONObject reader = (JSONObject)DLSD[k];
                                                    // A FileName that resolves outside the extracted
                                                    // folder throws ArgumentException here. The finally
                                                    // block still deletes the zip, but the extracted
                                                    // folder stays.
                                                    String file0 = CombineWithin(Path.Combine(Comman.tempPath, dir00), reader["FileName"].ToString());
                                                    String myXPath = "//div[@formarrayname='categoriesList']/div[contains(.,'" + reader["Atypetxt"].ToString() + "')][1]//input[@type='file']";
                                                    // The page script removes the hidden attribute from
                                                    // file inputs so that the path can be sent to them.
                                                    // It relies on a "$" function being defined on the
                                                    // page and runs once per row.
                                                    ScriptRunner("$(\"[type='file'][hidden]\").removeAttr(\"hidden\")", _FT);
                                                    if (reader["Atypetxt"].ToString() == "Others")
                                                    {

                                                        IE++;
                                                        // IE restarts from zero, so the n-th Others row goes
                                                        // into the n-th Others block, and its name field is
                                                        // filled from Description.
                                                        myXPath = "//div[@formarrayname='categoriesList']/div[contains(.,'" + reader["Atypetxt"].ToString() + "')][" + IE.ToString() + "]//input[@type='file']";
                                                        E_Act(EA.FocusV2, By.XPath(myXPath));
                                                        tax_UploadFile(By.XPath(myXPath), 2, 2, file0);

                                                        myXPath = "//div[@formarrayname='categoriesList']/div[contains(.,'" + reader["Atypetxt"].ToString() + "')][" + IE.ToString() + "]//input[@formcontrolname='categorieName']";
                                                        ElementFill(_D, By.XPath(myXPath), 2, reader["Description"].ToString());
                                                        Wait("Please Wait File Uploading...", 3);
                                                    }
                                                    else
                                                    {
                                                        E_Act(EA.FocusV2, By.XPath(myXPath));
                                                        tax_UploadFile(By.XPath(myXPath), 2, 2, file0);
                                                        Wait("Please Wait File Uploading...", 3);
                                                    }
                                                }
                                            }
                                            ElementClick(_D, By.Id("eAssessmentResponseSubmit_checkboxDeclare"), 2, 2);
                                            alert("Check Detail and Click Continue.", Alertflag.Alert);

                                            }
                                            finally
                                            {
                                            if (File.Exists(Path.Combine(Comman.tempPath, zipFile00)))
                                                File.Delete(Path.Combine(Comman.tempPath, zipFile00));
                                            }


                                            // After the user is alerted, this waits 5 seconds and
                                            // then checks the URL once a second, up to 180 times,
                                            // for the submitted-response page. MH reaches 180 only
                                            // when the page never appeared.
                                            System.Threading.Thread.Sleep(5000);
                                            int MH = 0;
                                            while (MH < 180)
                                            {
                                                System.Threading.Thread.Sleep(1000);
                                                if (_D.Url.Contains("MyAccount/eAssessmentResponseSubmit.html"))
                                                    break;
                                                MH++;
                                            }
                                            if (!(MH < 180))
                                            {
                                                DeleteDirectory(Path.Combine(Comman.tempPath, dir00));
                                                throw new Exception("Time Out of Submit");
                                            }
                                            else
                                            {
                                                // On success the host is asked to delete the draft
                                                // for this rowid and reference ID, the extracted
                                                // folder is removed, the success dialog is closed,
                                                // and the card list is rescanned.
                                                String jsonStrM = ChromeHelper.Comman.HttpGet(Comman.hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=DeleteDraft&assYear=0&codeno=" + ChromeHelper.Comman.nvc["codeno"] + "&rowid=" + js1["rowid"]?.ToString() + "&ReferenceID=" + ChromeHelper.Comman.nvc["RID"]);
                                                DeleteDirectory(Path.Combine(Comman.tempPath, dir00));
                                                ElementClick(_D, By.XPath("//div[@aria-describedby='successMsgDialog']/div/button"), 2, 2);
                                                goto Next;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (ChromeHelper.Comman.nvc["AC"].ToString() == "setSeek")
                            {
                                if (ChromeHelper.Comman.nvc["RID"].ToString() == RID)
                                {
                                    // Opens Seek/View Adjournment and then the disclaimer's
                                    // proceed button. A missing Attach file button after 5 is read
                                    // as an adjournment already submitted, and the method returns
                                    // without the final Back click.
                                    _E = FindDriverElement(_D, By.XPath(TBXpath + "/button[contains(.,'Seek/View Adjournment')]"), _FT);
                                    if (_E != null)
                                    {
                                        E_Act(EA.FocusV2, By.XPath(TBXpath + "/button[contains(.,'Seek/View Adjournment')]"));
                                        _E.Click();
                                        _E = FindDriverElement(_D, By.Id("proceedBtndisclaimer"), _FT);
                                        if (_E != null)
                                        {
                                            E_Act(EA.FocusV2, By.Id("proceedBtndisclaimer"));
                                            _E.Click();
                                            _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Attach file')]"), 5);
                                            if (_E == null)
                                            {
                                                alert("Adjornment already submitted !", Alertflag.Alert);
                                                Console.WriteLine("Quit Notices");
                                                return;
                                            }
                                            E_Act(EA.FocusV2, By.XPath("//input[@formcontrolname='dateforAdjourn']"));
                                            E_Act(EA.Click, By.XPath("//div[div[input[@formcontrolname='dateforAdjourn']]]/div/mat-datepicker-toggle/button"));


                                            String strDate = ChromeHelper.Comman.nvc["SD"].ToString();
                                            // nvc["SD"] must hold numeric day, month and year, in
                                            // that order, split by '-' or '/'. int.Parse rejects a
                                            // month name, and ToUpper has no effect on digits. The
                                            // date is then reformatted as dd-MMM-yyyy in the
                                            // current culture for tax_Callander.
                                            String[] DTA = strDate.Split('-', '/');
                                            String Day = Convert.ToInt32(DTA[0]).ToString();
                                            String Month = DTA[1].ToUpper();
                                            String Year = DTA[2];
                                            DateTime sdDate = new DateTime(int.Parse(Year), int.Parse(Month), int.Parse(Day));
                                            strDate = sdDate.ToString("dd-MMM-yyyy");

                                            tax_Callander(strDate);

                                            // The short SR codes map to the dropdown labels, each
                                            // with a leading space. Any other code selects "
                                            // Others" and fills otherReason from nvc["SOR"].
                                            switch (ChromeHelper.Comman.nvc["SR"].ToString())
                                            {
                                                case "OS":
                                                    tax_Dropdown(By.XPath("//mat-select[@name='category']"), _FT, _CT, " Out of station");
                                                    break;
                                                case "GM":
                                                    tax_Dropdown(By.XPath("//mat-select[@name='category']"), _FT, _CT, " Gathering of material from multiple sources requires time");
                                                    break;
                                                case "MG":
                                                    tax_Dropdown(By.XPath("//mat-select[@name='category']"), _FT, _CT, " Medical grounds");
                                                    break;
                                                case "PO":
                                                    tax_Dropdown(By.XPath("//mat-select[@name='category']"), _FT, _CT, " Pre-occupied with return filing activity");
                                                    break;
                                                default:
                                                    tax_Dropdown(By.XPath("//mat-select[@name='category']"), _FT, _CT, " Others");
                                                    ElementFill(_D, By.XPath("//input[@formcontrolname='otherReason']"), 2, ChromeHelper.Comman.nvc["SOR"].ToString());
                                                    break;
                                            }
                                            E_Act(EA.FocusV2, By.XPath("//textarea[@formcontrolname='reasonDescription']"));
                                            ElementFill(_D, By.XPath("//textarea[@formcontrolname='reasonDescription']"), 2, ChromeHelper.Comman.nvc["SSO"].ToString());
                                            String file2 = null;
                                            loader("Please Wait...");
                                            WebClient client = new WebClient();
                                            // The attachment comes from
                                            // PData/Eproceeding/<codeno>/<RID>Seek/<SF> and is
                                            // saved under appPath. CombineWithin throws if SF
                                            // resolves outside that folder. A failed download is
                                            // only logged and alerted, and the steps after it
                                            // still run.
                                            String fileURL = Comman.hostPath + "PData/Eproceeding/" + ChromeHelper.Comman.nvc["codeno"].ToString() + "/" + ChromeHelper.Comman.nvc["RID"].ToString() + "Seek/" + ChromeHelper.Comman.nvc["SF"].ToString();
                                            file2 = CombineWithin(Comman.appPath, ChromeHelper.Comman.nvc["SF"].ToString());
                                            try
                                            {
                                                client.DownloadFile(fileURL, file2);
                                            }
                                            catch (Exception x2)
                                            {
                                                log(x2.Message);
                                                alert(x2.Message, Alertflag.Alert_noDispose_Cache);
                                            }
                                            loaderhide();
                                            _E = FindDriverElement(_D, By.XPath("//input[@formcontrolname='uploadInput']"), _FT);
                                            if (_E != null)
                                            {
                                                // Unhides the upload input and then fills it with
                                                // the local path. The final Submit is left to the
                                                // user.
                                                ScriptRunner("$(\"input[formcontrolname='uploadInput']\").removeAttr(\"hidden\")", _FT);
                                                ElementFill(_D, By.XPath("//input[@formcontrolname='uploadInput']"), _FT, file2);
                                                alert("Please Check Detail and Click on Submit", Alertflag.Alert_noDispose_Cache);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Without a goto, the scan ends here after one pass over the cards.
                    break;
                }
            }
            // Runs after every mode that neither returned nor threw, to leave the page the method
            // opened.
            E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"));
            Console.WriteLine("Quit Notices");
        }
    }
}
