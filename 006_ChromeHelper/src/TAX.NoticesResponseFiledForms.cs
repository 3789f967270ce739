/*
 * Drives a Selenium browser session through tax-portal pages and reports what it reads to a host
 * server through form posts and GET requests. NoticesResponse reads the responses filed against
 * one notice and picks one of several page layouts from the section string and proceeding name. It
 * builds a JSON attachment list, downloads attachments into per-response folders under
 * nvc["DownloadDir"], zips them and posts each response to the chrome_handler endpoint.
 * FiledFormsDashBoard and AuditReturnFiled log in, open View Filed Forms, filter by the assessment
 * year in nvc["AY"] and read only the first filed-form card, then report its acknowledgement
 * details. All three share the driver _D, the scratch element _E, the timeouts _FT and _CT and the
 * settings collection nvc.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OpenQA.Selenium;

namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    {
        /// <summary>
        /// Works on whatever page the driver already shows and never navigates itself, so the
        /// caller must have the notice's response view open. Every branch ends with a post to
        /// chrome_handler.aspx?action=EPNoticesResponse for each response it reads, except when no
        /// response cards exist and the proceeding is not the 139(9) defective notice case, where
        /// nothing is posted.
        /// </summary>
        void NoticesResponse(string ReferenceID, string year, string Notice_us, bool Noticeflag, string ProceedingName)
        {
            // These four values are shared by all branches and end up in the posted form as
            // Resptype, RespRemark, RespID and AttachList, so each branch must set or reset them
            // before posting.
            string Resptype = "";
            string RespRemark = "";
            string Fieldfilerempty = "";
            string AttachList = "";
            Comman.SBlog("Call Notices Response : " + ReferenceID);
            // The "143(1)(a)" section has its own page layout with either selectable response
            // buttons or a read-only response panel; every other section uses the list of response
            // cards handled in the else branch.
            if (Notice_us == "143(1)(a)")
            {
                string Field1 = "";
                string Field2 = "";
                string Field3 = "";
                string Field4 = "";
                string Field5 = "";
                string Field6 = "";
                string Field7 = "";
                string Field8 = "";
                string Field9 = "";
                string Field10 = "";

                // A one-second probe: if the submit-response buttons exist, the page is in the
                // button layout; if the lookup returns null, the code falls to the read-only
                // view-response layout below.
                ReadOnlyCollection<IWebElement> elembtntype = FindDriverElements(_D, By.XPath("//app-submit-response-cpc/div/div[2]/div/button"), 1);
                if (elembtntype != null)
                {

                    int count = elembtntype.Count;
                    // XPath positions are 1-based, so i runs from 1 to count and is spliced
                    // straight into the button path.
                    for (int i = 1; i <= count; i++)
                    {
                        string path = "//app-submit-response-cpc/div/div[2]/div/button[" + i.ToString() + "]";
                        // The three texts are read from the button before it is clicked, because
                        // the click replaces the view with that button's form and the button is no
                        // longer there to read.
                        string Atype = E_Act(EA.Text, By.XPath(path + "//div[@class[contains(.,'regular')]]"), 1);
                        string RespRemark_Text = E_Act(EA.Text, By.XPath(path + "//div[@class='dataHeading']"), 1);
                        string Ot_Desc_Text = E_Act(EA.Text, By.XPath(path + "//div[@class[contains(.,'subtitle1')]]"), 1);
                        // RespRemark is overwritten on every button, so the value posted is the
                        // heading of the last button in the list.
                        RespRemark = RespRemark_Text;
                        E_Act(EA.Click, By.XPath(path), 1);
                        // After the click, each mat-card in the opened form becomes one AttachList
                        // entry; a null result means the form had no cards and adds nothing.
                        ReadOnlyCollection<IWebElement> Rcw_129 = FindDriverElements(_D, By.XPath("//form//mat-card"), _FT);
                        if (Rcw_129 != null)
                        {
                            string tblname = "tbl_" + i.ToString();
                            int row_count = Rcw_129.Count;
                            for (int temp1 = 1; temp1 <= row_count; temp1++)
                            {
                                // Each card supplies Field1 to Field4 from fixed positions inside
                                // it; Field5 to Field10 stay empty but are still written so every
                                // entry has the same keys.
                                Field1 = E_Act(EA.Text, By.XPath("//form//mat-card[" + temp1.ToString() + "]//span[@class='heading5']"), 1);
                                Field2 = E_Act(EA.Text, By.XPath("//form//mat-card[" + temp1.ToString() + "]/div/div[2]/div[1]//div[@class[contains(.,'subtitle1')]]"), 1);
                                Field3 = E_Act(EA.Text, By.XPath("//form//mat-card[" + temp1.ToString() + "]/div/div[2]/div[2]//div[@class[contains(.,'subtitle1')]]"), 1);
                                Field4 = E_Act(EA.Text, By.XPath("//form//mat-card[" + temp1.ToString() + "]/div/div[2]/div[3]//div[@class[contains(.,'dataHeading')]]"), 1);


                                // Strips the icon ligature text "keyboard_arrow_right" that Text
                                // picks up from the button, and turns '?' into a space before the
                                // description is stored.
                                Ot_Desc_Text = Ot_Desc_Text.Replace("keyboard_arrow_right", "");
                                Ot_Desc_Text = Ot_Desc_Text.Replace("?", " ");
                                // Each entry is added with a leading comma. The comma is stripped
                                // once the list is wrapped, so two cards {a} and {b} become
                                // {"AttachList": [{a},{b}]}. Values are escaped before they are
                                // joined into the JSON.
                                AttachList = AttachList + ",{\"Atype\": \"" + GST.JsonText(Atype.Trim()) + "\"," +
                                                            "\"Ot_Desc\": \"" + GST.JsonText(Ot_Desc_Text.Trim()) + "\"," +
                                                            "\"Field1\": \"" + GST.JsonText(Field1.Trim()) + "\"," +
                                                            "\"Field2\": \"" + GST.JsonText(Field2.Trim()) + "\"," +
                                                            "\"Field3\": \"" + GST.JsonText(Field3.Trim()) + "\"," +
                                                            "\"Field4\": \"" + GST.JsonText(Field4.Trim()) + "\"," +
                                                            "\"Field5\": \"" + Field5.Trim() + "\"," +
                                                            "\"Field6\": \"" + Field6.Trim() + "\"," +
                                                            "\"Field7\": \"" + Field7.Trim() + "\"," +
                                                            "\"Field8\": \"" + Field8.Trim() + "\"," +
                                                            "\"Field9\": \"" + Field9.Trim() + "\"," +
                                                            "\"Field10\": \"" + Field10.Trim() + "\"}";

                            }
                        }
                        // Returns from the opened form to the button list so the next button's
                        // indexed path resolves again.
                        E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"));
                    }
                    // An empty AttachList has length 0 and is left as an empty string, so the
                    // server receives "" rather than an empty JSON array when no button opened any
                    // card.
                    if (AttachList.Length > 1)
                        AttachList = "{\"AttachList\": [" + AttachList.Substring(1) + "]}";

                    // The button layout always posts as response "R1" with no date and no filer,
                    // since this page shows neither.
                    List<item> key1 = new List<item>();
                    key1.Add(new item("ReferenceID", ReferenceID, "txt"));
                    key1.Add(new item("RespNo", "R1", "txt"));
                    key1.Add(new item("RespID", Fieldfilerempty, "txt"));
                    key1.Add(new item("RespDate", "", "txt"));
                    key1.Add(new item("Resptype", Resptype, "txt"));
                    key1.Add(new item("RespRemark", RespRemark, "txt"));
                    key1.Add(new item("AttachList", AttachList, "txt"));
                    key1.Add(new item("filedby", "", "txt"));
                    string filename = hostPath + "Tax/chrome_handler.aspx?action=EPNoticesResponse&clientid=" + nvc["codeno"].ToString() + "&year=" + year;
                    CookieContainer cookies = new CookieContainer();
                    // A fresh CookieContainer is used for each post, and the response text is not
                    // inspected.
                    string str = HttpFormPost(filename, null, cookies, key1);
                    // Clicked only in the button layout, after the post has been sent.
                    ElementClick(_D, By.Id("UpdateContactDtls_2"));
                    // Cleared so a later use of the shared AttachList does not carry this notice's
                    // entries.
                    AttachList = "";

                }
                else
                {
                    // Read-only layout: the response details sit inside an expansion panel body,
                    // waited for up to 10 seconds.
                    string path1 = "//app-view-response-cpc//div[@class[contains(.,'mat-expansion-panel-body')]]";
                    ReadOnlyCollection<IWebElement> Rcw_129 = FindDriverElements(_D, By.XPath(path1), 10);
                    if (Rcw_129 != null && Rcw_129.Count > 0)
                    {
                        // The panel is clicked open before its label and value pairs are read.
                        _E = FindDriverElement(_D, By.XPath("//mat-expansion-panel"), 10);
                        if (_E != null)
                            WaitClick(_E, _CT);
                        IWebElement obj = null;
                        IWebElement parent = null;
                        // Each detail is found by its label text; the value is the second div of
                        // the label's parent. An empty catch means a missing label leaves Resptype
                        // as "".
                        try
                        {
                            obj = Rcw_129[0].FindElement(By.XPath("//div[contains(text(),'Response Provided')]"));
                            parent = obj.FindElement(By.XPath("./.."));
                            obj = parent.FindElement(By.XPath("div[2]//span"));
                            Resptype = obj.Text;
                        }
                        catch
                        {
                        }
                        // Same label, parent and second-div lookup for the remark; a failure
                        // leaves RespRemark with whatever it already held, which is "" on this
                        // path.
                        try
                        {
                            obj = Rcw_129[0].FindElement(By.XPath("//div[contains(text(),'Remarks')]"));
                            parent = obj.FindElement(By.XPath("./.."));
                            obj = parent.FindElement(By.XPath("div[2]"));
                            RespRemark = obj.Text;
                        }
                        catch
                        {
                        }
                        // This layout lists no documents, so an empty attachment list is posted.
                        AttachList = "";

                        List<item> key1 = new List<item>();
                        key1.Add(new item("ReferenceID", ReferenceID, "txt"));
                        key1.Add(new item("RespNo", "R1", "txt"));
                        key1.Add(new item("RespID", Fieldfilerempty, "txt"));
                        key1.Add(new item("RespDate", "", "txt"));
                        key1.Add(new item("Resptype", Resptype, "txt"));
                        key1.Add(new item("RespRemark", RespRemark, "txt"));
                        key1.Add(new item("AttachList", AttachList, "txt"));
                        key1.Add(new item("filedby", "", "txt"));
                        string filename = hostPath + "Tax/chrome_handler.aspx?action=EPNoticesResponse&clientid=" + nvc["codeno"].ToString() + "&year=" + year;
                        CookieContainer cookies = new CookieContainer();
                        string str = HttpFormPost(filename, null, cookies, key1);
                        AttachList = "";
                    }
                }

                // Leaves the 143(1)(a) view through its Back button in both layouts.
                E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"));
            }
            else
            {
                // lstRsp holds the responses the server already has for this ReferenceID. It is
                // fetched only when nvc["AC"] is "getNew" and Noticeflag is false; otherwise it
                // stays null and no response is skipped.
                List<object> lstRsp = null;
                if (nvc["AC"].ToString() == "getNew" && !Noticeflag)
                {
                    string link = hostPath + "tax/WebDriverService.ashx?pg=eproceding&ActionType=hgr&codeno=" + nvc["codeno"] + "&assYear=0&RefId=" + ReferenceID;
                    lstRsp = JSONObject.parseJSON(HttpGet(link)).listForKey("data");
                }
                loader("Please wait...");
                // Each div that directly wraps a boxPadding mat-card is one filed response. The
                // loader message is shown only while this wait of _CT seconds runs.
                ReadOnlyCollection<IWebElement> rcwRespProvided = FindDriverElements(_D, By.XPath("//div[div[mat-card[@class='boxPadding mat-card']]]"), _CT);
                loaderhide();
                if (rcwRespProvided != null)
                {
                    int Total_Response = rcwRespProvided.Count;
                    // rspNo is raised right after RespNo is formed, so for i = 1 RespNo is "R1"
                    // and rspNo is already 2 for the rest of that iteration.
                    int rspNo = 1;
                    for (int i = 1; i <= Total_Response; i++)
                    {
                        string RespNo = "R" + rspNo.ToString();
                        rspNo++;
                        string PathR1 = "//div[div[mat-card[@class='boxPadding mat-card']]][" + i.ToString() + "]/div/mat-card/div/";
                        string RespDate = "";
                        string Fieldfiler = "";

                        // The folder names join the reference and response number. For a
                        // ReferenceID of "X" and response R2, documents go to DownloadDir\XR2 and
                        // the acknowledgement folder is DownloadDir\ACK_XR2.
                        string DPath = ReferenceID + RespNo;
                        string RespPath = Path.Combine(nvc["DownloadDir"], DPath);
                        string ackPath = Path.Combine(nvc["DownloadDir"], "ACK_" + DPath);
                        Directory.CreateDirectory(ackPath);
                        // Sections "148", "153A" and "153C" show date, filer and remark under
                        // different labels and have no response type or document list, so
                        // AttachList stays empty and only text fields are posted.
                        if (Notice_us == "148" || Notice_us == "153A" || Notice_us == "153C")
                        {
                            RespDate = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response Date')]]/div[2]"), 1).Trim();
                            Fieldfiler = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response Filed By')]]/div[2]"), 1).Trim();
                            // Takes the second div whose label contains 'Response' as the remark,
                            // since the first such label is 'Response Date'.
                            RespRemark = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response')]][2]/div[2]"), 1).Trim();
                        }
                        else
                        {
                            RespDate = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response Submitted On')]]/div[2]"), 1).Trim();
                            Fieldfiler = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response Filed By')]]/div[2]"), 1).Trim();
                            // Uses the already raised rspNo, so the first response gets RespID "2"
                            // while its RespNo is "R1"; the same RespID is used for the skip
                            // lookup below.
                            Fieldfilerempty = rspNo.ToString();
                            Resptype = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response Type')]]/div[2]"), 1).Trim();
                            RespRemark = E_Act(EA.Text, By.XPath(PathR1 + "div/div[div[contains(.,'Response/Remark')]]/div[2]"), 1).Trim();
                            // In getNew mode a response whose RespID is already on the server is
                            // skipped with continue, so nothing is downloaded, zipped or posted
                            // for it and AttachList is left untouched.
                            if (nvc["AC"].ToString() == "getNew" && lstRsp != null)
                            {
                                JSONObject obj1 = SearchListFristObject(lstRsp, "RespID", Fieldfilerempty);
                                if (obj1 != null)
                                    continue;
                            }
                            // Document rows are the children of the response's displayFlex div. A
                            // null result means no documents, no response folder and no
                            // acknowledgement lookup.
                            ReadOnlyCollection<IWebElement> rcwDocument = FindDriverElements(_D, By.XPath(PathR1 + "/div[@class='displayFlex']/div"), 3);
                            if (rcwDocument != null)
                            {
                                int DocumentCount = 0;
                                int rcwCount = rcwDocument.Count;
                                // The response folder is created only when document rows exist,
                                // because it is the source folder for the zip.
                                System.IO.Directory.CreateDirectory(RespPath);
                                for (int DocumentIndex = 0; DocumentIndex < rcwCount; DocumentIndex++)
                                {
                                    // DocumentCount is the 1-based row position, used both in the
                                    // row XPath and in the saved file name.
                                    DocumentCount = DocumentIndex + 1;
                                    string DocumentXPath = PathR1 + "/div[@class='displayFlex']/div[" + DocumentCount.ToString() + "]/";
                                    // A row with no inner div is skipped but still uses up its
                                    // number, so file names can have gaps such as R1_A1 and R1_A3.
                                    _E = FindDriverElement(_D, By.XPath(DocumentXPath + "/div"), 2);
                                    if (_E != null)
                                    {
                                        string At_Desc = E_Act(EA.Text, By.XPath(DocumentXPath + "/div[@class='dataHeading']"), 1).Trim();
                                        string Ot_Desc = "";
                                        string AtName = E_Act(EA.Text, By.XPath(DocumentXPath + "/span[@class='hyperLink']"), 1).Trim();
                                        _E = FindDriverElement(_D, By.XPath(DocumentXPath + "/span[@class='hyperLink']"), 2);
                                        // The saved extension comes from the last dot of the shown
                                        // name, so "reply.final.xlsx" gives ".xlsx"; a name with
                                        // no dot falls back to ".pdf".
                                        string[] Ext = AtName.Split('.');
                                        string ExtName = ".pdf";
                                        if (Ext.Length > 1)
                                        {
                                            ExtName = "." + Ext[Ext.Length - 1];
                                        }
                                        postFile upDocs = new postFile(this.SendToServer);
                                        // File names combine response and document numbers, for
                                        // example the second document of R1 is saved as
                                        // "R1_A2.pdf" in RespPath.
                                        string fName = RespNo + "_A" + DocumentCount.ToString() + ExtName;
                                        WaitDownload(_E, ".pdf", RespPath, fName);
                                        // Description, shown name and saved name are escaped into
                                        // the entry, while Ot_Desc is always empty here.
                                        AttachList = AttachList + ",{\"At_Desc\": \"" + GST.JsonText(At_Desc) + "\"," +
                                                                "\"Ot_Desc\": \"" + Ot_Desc + "\"," +
                                                                "\"AtName\": \"" + GST.JsonText(AtName) + "\"," +
                                                                "\"FName\": \"" + GST.JsonText(fName) + "\"}";

                                    }
                                }
                                // The Acknowledgement button is looked up only inside the i-th
                                // response container, so it belongs to this response.
                                _E = FindDriverElement(_D, By.XPath("//div[div[mat-card[@class='boxPadding mat-card']]][" + i.ToString() + "]//button[contains(.,'Acknowledgement')]"), 2);
                                if (_E != null)
                                {
                                    // The acknowledgement is numbered after the last document row:
                                    // with three rows it is saved as "R1_A4.pdf".
                                    DocumentCount++;
                                    string fName = RespNo + "_A" + DocumentCount.ToString() + ".pdf";
                                    WaitDownload(_E, ".pdf", RespPath, fName);
                                    AttachList = AttachList + ",{\"At_Desc\": \"Acknowledgement\"," +
                                                                    "\"Ot_Desc\": \"\"," +
                                                                    "\"AtName\": \"Acknowledgement.pdf\"," +
                                                                    "\"FName\": \"" + fName + "\"}";
                                }
                            }
                            // Strips the leading comma and wraps the entries, as in the 143(1)(a)
                            // branch; an empty list stays "".
                            if (AttachList.Length > 1)
                                AttachList = "{\"AttachList\": [" + AttachList.Substring(1) + "]}";
                        }
                        // Same form fields as the other branches, but with this response's own
                        // number, date and filer.
                        List<item> key1 = new List<item>();
                        key1.Add(new item("ReferenceID", ReferenceID, "txt"));
                        key1.Add(new item("RespNo", RespNo, "txt"));
                        key1.Add(new item("RespID", Fieldfilerempty, "txt"));
                        key1.Add(new item("RespDate", RespDate, "txt"));
                        key1.Add(new item("Resptype", Resptype, "txt"));
                        key1.Add(new item("RespRemark", RespRemark, "txt"));
                        key1.Add(new item("AttachList", AttachList, "txt"));
                        key1.Add(new item("filedby", Fieldfiler, "txt"));
                        if (System.IO.File.Exists(ackPath))
                            key1.Add(new item("AckFile", ackPath, "file"));
                        string filename = hostPath + "Tax/chrome_handler.aspx?action=EPNoticesResponse&clientid=" + nvc["codeno"].ToString() + "&year=" + year;
                        CookieContainer cookies = new CookieContainer();
                        // When any attachment was listed, the whole RespPath folder is zipped to
                        // DownloadDir\<DPath>.zip and sent as the "Attach" file part; otherwise
                        // only the text fields are posted.
                        if (AttachList.Length > 1)
                        {
                            string Attach = Path.Combine(nvc["DownloadDir"], DPath + ".zip");
                            BrowserCapabilities Browzip = new BrowserCapabilities();
                            Browzip.Create_Zip(RespPath, Attach);
                            key1.Add(new item("Attach", Attach, "file"));
                            string str = HttpFormPost(filename, null, cookies, key1);
                        }
                        else
                        {
                            string str = HttpFormPost(filename, null, cookies, key1);
                        }
                        // Reset before the next response, since AttachList is shared and would
                        // otherwise carry this response's entries into the next post.
                        AttachList = "";
                    }
                }
                else
                {
                    // With no response cards, only the defective notice under 139(9) has a known
                    // layout. Any other proceeding gets no post and only the Back click.
                    if (ProceedingName == "Defective notice u/s 139(9)")
                    {
                        string RespNo = "R1";
                        string RespDate = "";
                        string Fieldfiler = "";
                        // Slashes in ReferenceID are replaced so it can be used as a folder name,
                        // for example "A/B" gives folder "A_BR1".
                        string DPath = ReferenceID.Replace("/", "_") + RespNo;
                        string RespPath = Path.Combine(nvc["DownloadDir"], DPath);
                        string ackPath = Path.Combine(nvc["DownloadDir"], "ACK_" + DPath);
                        if (!Directory.Exists(ackPath))
                            Directory.CreateDirectory(ackPath);

                        if (Notice_us == "139(9)")
                        {
                            // The response date moves between the seventh and sixth div depending
                            // on the page, so the seventh is probed first and the sixth is the
                            // fallback.
                            _E = FindDriverElement(_D, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[2]/div/div[7]/p"), 1);
                            if (_E != null)
                                RespDate = E_Act(EA.Text, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[2]/div/div[7]/p"), 1).Trim();
                            else
                                RespDate = E_Act(EA.Text, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[2]/div/div[6]/p"), 1).Trim();
                            // This page holds a single response, so RespID is fixed at "1" and
                            // RespNo at "R1".
                            Fieldfilerempty = "1";
                            //Resptype
                            _E = FindDriverElement(_D, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[3]/div[2]/div/div/div/div[2]/div[2]/div/div/div/p"), 1);
                            if (_E != null)
                                Resptype = E_Act(EA.Text, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[3]/div[2]/div/div/div/div[2]/div[2]/div/div/div/p"), 1).Trim();
                            else
                                Resptype = E_Act(EA.Text, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[3]/div[2]/div/div/div/div[2]/div[2]/div[1]/div/div/p"), 1).Trim();
                            //RespRemark
                            RespRemark = E_Act(EA.Text, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[3]/div[2]/div/div/div/div[2]/div[1]/div[2]/div/div/p"), 1).Trim();
                            //Attach
                            _E = FindDriverElement(_D, By.XPath("//*[@id=\"maincontentid\"]/app-dashboard/app-view-notice-outlet/app-defective-view-response/div/div[3]/div[3]/div/div/div/span[1]/a"), 2);
                            // At most one attachment, the ITR form link, is downloaded as
                            // "R1_A1.pdf" and listed under a fixed description and name.
                            if (_E != null)
                            {
                                int DocumentCount = 1;
                                string fName = RespNo + "_A" + DocumentCount.ToString() + ".pdf";
                                WaitDownload(_E, ".pdf", RespPath, fName);
                                AttachList = AttachList + ",{\"At_Desc\": \"ITR Form\"," +
                                                                    "\"Ot_Desc\": \"\"," +
                                                                    "\"AtName\": \"ITRForm.pdf\"," +
                                                                    "\"FName\": \"" + fName + "\"}";
                            }
                            if (AttachList.Length > 1)
                                AttachList = "{\"AttachList\": [" + AttachList.Substring(1) + "]}";

                            List<item> key1 = new List<item>();
                            key1.Add(new item("ReferenceID", ReferenceID, "txt"));
                            key1.Add(new item("RespNo", RespNo, "txt"));
                            key1.Add(new item("RespID", Fieldfilerempty, "txt"));
                            key1.Add(new item("RespDate", RespDate, "txt"));
                            key1.Add(new item("Resptype", Resptype, "txt"));
                            key1.Add(new item("RespRemark", RespRemark, "txt"));
                            key1.Add(new item("AttachList", AttachList, "txt"));
                            key1.Add(new item("filedby", Fieldfiler, "txt"));
                            string filename = hostPath + "Tax/chrome_handler.aspx?action=EPNoticesResponse&clientid=" + nvc["codeno"].ToString() + "&year=" + year;
                            CookieContainer cookies = new CookieContainer();
                            // Same rule as the card branch: zip and attach the folder only when
                            // the attachment list is not empty.
                            if (AttachList.Length > 1)
                            {
                                string Attach = Path.Combine(nvc["DownloadDir"], DPath + ".zip");
                                BrowserCapabilities Browzip = new BrowserCapabilities();
                                Browzip.Create_Zip(RespPath, Attach);
                                key1.Add(new item("Attach", Attach, "file"));
                                string str = HttpFormPost(filename, null, cookies, key1);
                            }
                            else
                            {
                                string str = HttpFormPost(filename, null, cookies, key1);
                            }

                            // HttpFormPostWebException is read after the post; any non-empty text
                            // is shown to the user as an alert.
                            string er = HttpFormPostWebException;
                            if (!String.IsNullOrEmpty(er))
                                alert(er, Alertflag.Alert);
                            AttachList = "";
                        }

                    }
                }
                // Leaves the notice view through its Back button for every non-143(1)(a) section.
                E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"));
            }

        }

        /// <summary>
        /// Reads a JSON array of forms from the upload file in tempPath. For each form it opens the
        /// matching card for nvc["AY"], filters to that year and reports the first card's filing
        /// date and acknowledgement number to DriverAjax.aspx with the form's ID. It logs out when
        /// done.
        /// </summary>
        void FiledFormsDashBoard()
        {

            // Without the upload file nothing is done except the "No Form to Get" alert.
            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                if (Login(nvc["codeno"], null))
                {
                    Menu("e-File", "Income Tax Forms", "View Filed Forms");
                    loader("Please Wait...");
                    // Waits up to 15 seconds for the filed-forms dashboard cards. If none appear,
                    // the form loop is skipped and the method goes straight to logout.
                    _E = FindDriverElement(_D, By.XPath("//mat-card[mat-card-header]"), 15, "");
                    if (_E != null)
                    {
                        string source = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                        // Each object in the file must carry FormName and ID, both read with
                        // ToString below.
                        List<JSONObject> lst_FilesForms = JSONObject.parseJSONObjectArray(source);

                        for (int m = 0; m < lst_FilesForms.Count; m++)
                        {

                            loader("Please Wait...");
                            JSONObject obj1 = lst_FilesForms[m];
                            // "FORM" in the stored name is changed to "Form" to match the card
                            // header, and the card must also show the assessment year in its
                            // content.
                            _E = FindDriverElement(_D, By.XPath("//mat-card[mat-card-header[contains(.,'" + obj1["FormName"].ToString().Replace("FORM", "Form") + "')]]/mat-card-content[div[contains(.,'" + nvc["AY"].ToString() + "')]]"), 10, null);
                            if (_E != null)
                            {

                                loaderhide();
                                WaitClick(_E, _CT);

                                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Filter')]"), _FT, null);
                                if (_E != null)
                                {
                                    WaitClick(_E, _CT);
                                    // Filter steps in order: open the year select, pick the option
                                    // for nvc["AY"], click the overlay container to close the
                                    // drop-down, then apply with the footer Filter button.
                                    E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='year']"), 2);
                                    E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["AY"].ToString() + "')]"), 2);
                                    E_Act(EA.Click, By.XPath("//div[@class='cdk-overlay-container']"), 2);
                                    E_Act(EA.Click, By.XPath("//mat-card-footer//button[contains(.,'Filter')]"), 2);
                                    Wait("Please Wait...", 3);

                                    ReadOnlyCollection<IWebElement> Lst = FindDriverElements(_D, By.XPath("//mat-card[contains(@class,'subCard')]"), 5);
                                    if (Lst != null)
                                    {
                                        int count = Lst.Count;
                                        // The break at the end of the body means only the first
                                        // filtered card is ever read and reported.
                                        for (int i = 1; i <= count; i++)
                                        {
                                            string tr = "//mat-card[contains(@class,'subCard')][" + i.ToString() + "]/";
                                            _E = FindDriverElement(_D, By.XPath(tr + "/mat-card-header"), 10);
                                            string FY = _E.Text.Trim().Substring(5, 4);
                                            // Timeouts are cut to one second while reading card
                                            // fields so a missing field returns quickly. They are
                                            // then set to 60 and 15 before the break, whatever
                                            // they were before.
                                            _FT = 1;
                                            _CT = 1;

                                            string frmPath = tr + "/button[contains(.,'Download Form')]";
                                            string recpPath = tr + "/button[contains(.,'Download Receipt')]";
                                            string detailsPath = tr + "/span[contains(.,'View Details')]";
                                            E_Act(EA.FocusV2, By.XPath(recpPath));
                                            // Each field is read by its label: the value is the
                                            // second span or div beside the label inside this
                                            // card.
                                            string Ackno = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Acknowledgement No')]]/span[2]"));
                                            string Filingtype = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,' Filing Type')]]/span[2]"));
                                            string Filedby = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Filed By')]]/span[2]"));
                                            string Filingdt = E_Act(EA.Text, By.XPath(tr + "/div[div[contains(.,'Filing Date')]]/div[2]"));
                                            string Status = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Status')]]/span[2]"));

                                            // Only the filing date and acknowledgement number are
                                            // sent, together with the client code and the form's
                                            // ID from the upload file; the reply is not inspected.
                                            String URL_FRM = hostPath + "RenlarelForms/Forms/DriverAjax.aspx?ActionTyp=FFAckno&Codeno=" + nvc["codeno"].ToString();
                                            URL_FRM += "&Id=" + obj1["ID"].ToString() + "&Filingdt=" + Filingdt + "&Ackon=" + Ackno;
                                            HttpGet(URL_FRM);

                                            _FT = 60;
                                            _CT = 15;
                                            break;
                                        }
                                    }
                                }
                                // Returns to the dashboard so the next form's card can be found.
                                E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"), 2);
                            }

                        }

                    }
                    // Logout runs once, after all forms, whether or not the dashboard loaded.
                    Logout("Proccess Complete", Alertflag.Alert_Dispose_Cache);

                }
                else
                    alert(TAX_Login_error, Alertflag.Alert_Dispose_Cache);
            }
            else
                alert("No Form to Get", Alertflag.Alert_Dispose_Cache);
        }
        /// <summary>
        /// Handles one form named by nvc["FN"] for nvc["AY"]. It reads the first filtered card's
        /// acknowledgement details and downloads its receipt, handing the file to SendToServer with
        /// the details and a WebDriver_ajax.aspx URL that carries the branch, year, auditor and
        /// record ids from nvc.
        /// </summary>
        void AuditReturnFiled()
        {
            if (Login(nvc["codeno"], null))
            {
                Menu("e-File", "Income Tax Forms", "View Filed Forms");
                loader("Please Wait...");
                _E = FindDriverElement(_D, By.XPath("//mat-card[mat-card-header]"), 15, "");
                if (_E != null)
                {

                    loader("Please Wait...");
                    // Here "FORM" becomes "Form " with a trailing space, unlike
                    // FiledFormsDashBoard, so the header match depends on the spacing of
                    // nvc["FN"].
                    _E = FindDriverElement(_D, By.XPath("//mat-card[mat-card-header[contains(.,'" + nvc["FN"].ToString().Replace("FORM", "Form ") + "')]]/mat-card-content[div[contains(.,'" + nvc["AY"].ToString() + "')]]"), 10, null);
                    if (_E != null)
                    {

                        loaderhide();
                        WaitClick(_E, _CT);

                        // Missing Filter button leaves the card view open and skips straight to
                        // logout.
                        _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Filter')]"), _FT, null);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            E_Act(EA.Click, By.XPath("//mat-select[@formcontrolname='year']"), 2);
                            E_Act(EA.Click, By.XPath("//mat-option[contains(.,'" + nvc["AY"].ToString() + "')]"), 2);
                            E_Act(EA.Click, By.XPath("//div[@class='cdk-overlay-container']"), 2);
                            E_Act(EA.Click, By.XPath("//mat-card-footer//button[contains(.,'Filter')]"), 2);
                            Wait("Please Wait...", 3);

                            ReadOnlyCollection<IWebElement> Lst = FindDriverElements(_D, By.XPath("//mat-card[contains(@class,'subCard')]"), 5);
                            if (Lst != null)
                            {
                                int count = Lst.Count;
                                for (int i = 1; i <= count; i++)
                                {
                                    string tr = "//mat-card[contains(@class,'subCard')][" + i.ToString() + "]/";
                                    _E = FindDriverElement(_D, By.XPath(tr + "/mat-card-header"), 10);
                                    string FY = _E.Text.Trim().Substring(5, 4);
                                    // Same short-timeout window as in FiledFormsDashBoard,
                                    // restored to 60 and 15 before the loop breaks after the first
                                    // card.
                                    _FT = 1;
                                    _CT = 1;

                                    string frmPath = tr + "/button[contains(.,'Download Form')]";
                                    string recpPath = tr + "/button[contains(.,'Download Receipt')]";
                                    string detailsPath = tr + "/span[contains(.,'View Details')]";
                                    E_Act(EA.FocusV2, By.XPath(recpPath));
                                    string Ackno = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Acknowledgement No')]]/span[2]"));
                                    string Filingtype = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,' Filing Type')]]/span[2]"));
                                    string Filedby = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Filed By')]]/span[2]"));
                                    string Filingdt = E_Act(EA.Text, By.XPath(tr + "/div[div[contains(.,'Filing Date')]]/div[2]"));
                                    string Status = E_Act(EA.Text, By.XPath(tr + "/div[span[contains(.,'Status')]]/span[2]"));
                                    // These four values travel with the downloaded receipt as form
                                    // fields, rather than in the URL.
                                    List<item> key1 = new List<item>();
                                    key1.Add(new item("Ackno", Ackno, "txt"));
                                    key1.Add(new item("FiledBy", Filedby, "txt"));
                                    key1.Add(new item("Filingdt", Filingdt, "txt"));
                                    key1.Add(new item("Status", Status, "txt"));

                                    // The receipt button is found again with a 10-second wait
                                    // after the short-timeout reads, and it is the element
                                    // WaitDownload clicks.
                                    _E = FindDriverElement(_D, By.XPath(recpPath), 10);
                                    String URL_FRM = hostPath + "QuareVex/WebDriver_ajax.aspx?ActionType=FBAckno&codeno=" + nvc["codeno"].ToString();
                                    URL_FRM = URL_FRM + "&BranchId=" + nvc["BId"].ToString() + "&FinYear=" + nvc["FY"].ToString();
                                    URL_FRM = URL_FRM + "&AuditorId=" + nvc["AuditorId"].ToString() + "&Id=" + nvc["Id"].ToString() + "&FN=" + nvc["FN"].ToString();

                                    // The postFile delegate wraps SendToServer, so this
                                    // WaitDownload overload passes the downloaded receipt, the URL
                                    // and key1 on to SendToServer.
                                    postFile UPR = new postFile(this.SendToServer);
                                    WaitDownload(_E, ".pdf", UPR, URL_FRM, key1);

                                    // Restored before the break, since the shared timeouts are
                                    // used by later lookups such as the Back click.
                                    _FT = 60;
                                    _CT = 15;
                                    break;

                                }
                            }

                            E_Act(EA.Click, By.XPath("//button[contains(.,'Back')]"), 2);

                        }
                    }

                }
                // Logout runs after a successful login whether or not the form card, filter or
                // receipt was found.
                Logout("Proccess Complete", Alertflag.Alert_Dispose_Cache);
            }
            else
            {
                alert(TAX_Login_error, Alertflag.Alert_Dispose_Cache);
            }
        }


    }
}
