/*
 * Logs in to a return-filing web portal over HTTPS, posts its search forms and cuts values out of
 * the returned HTML by searching for fixed text markers. One instance carries state between calls:
 * LogInByACES saves the first two response cookies in strC0/strC1, later requests send them back
 * as a hand-built Cookie header, and last_url supplies the Referer. Import_Org_EfileStatusByACES
 * logs in, reads the assessee name and registration number from hidden inputs, searches the
 * original-return list and, when the first result is FILED, calls ImportEfileStatusByACES on the
 * same session to look up the submission date. Each step is appended to a per-instance temp trace
 * file, and the finally blocks of both import methods delete it and the saved page dumps.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;

namespace Master_deploy
{
    public class Cls_ST3XML
    {
        /// <summary>
        /// Reused by every step, so after a call they hold only the last request sent and the last
        /// response received.
        /// </summary>
        HttpWebRequest request;
        HttpWebResponse response;
        string url = string.Empty;
        /// <summary>
        /// Set after a GET so the following POST can send it as its Referer.
        /// </summary>
        string last_url = string.Empty;

        /// <summary>
        /// Attached only to the login-page GET and to logout; the other requests carry cookies
        /// through the manual Cookie header.
        /// </summary>
        CookieContainer coo = new CookieContainer();
        string poststring = "";
        /// <summary>
        /// Holds the body of the most recent response and is overwritten at each step.
        /// </summary>
        string strPageOutPut = "";
        string strC0 = "";
        string strC1 = "";
        string SrNo = "0";
        // variable to store total number of records.
        string totReco = "0";

        string startingDataRange = "";
        string endingDataRange = "";
        string returnNumber = "";
        string strstatus = "";
        string blIsRevised = "";
        string assesseeType = "";
        string premisesId = "";
        string strMonth = "";
        string strYear = "";
        string isQtrly = "";
        string strSnglpremises = "";
        string taxbleServiceId = "";
        string paymentTypeValue = "";
        string paymentTypeKey = "";
        string message = "";
        string submtdDate = "";
        string assesseeName = "";
        string registrationNumber = "";
        string commissionerateName = "";
        string divisionName = "";
        string rangeName = "";
        string cfcRegistrationNumber = "";
        string srcDocumentNumber = "";
        /// <summary>
        /// The random GUID gives each instance its own trace file, and the .htm, _fileStatus.htm
        /// and St3FileStaus.html dumps are named by replacing its ".txt" suffix.
        /// </summary>
        string strFlPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "RetFileLog_" + Guid.NewGuid().ToString("N") + ".txt");

        /// <summary>
        /// Grows with each step, and the whole text is rewritten to strFlPath every time, so the
        /// file holds the full trace so far.
        /// </summary>
        string strTxt = "";

        //Intialising constructor and sets property 
        public Cls_ST3XML()
        {
            // ServicePointManager settings are static, so these apply to every HttpWebRequest in
            // the application domain, not just to this instance.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            System.Net.Security.RemoteCertificateValidationCallback oldHandler = System.Net.ServicePointManager.ServerCertificateValidationCallback;
            // cn is static and built only once, so every constructor passes the same delegate
            // instance, which Delegate.Remove needs in order to find it.
            if (cn == null)
            {
                cn = new System.Net.Security.RemoteCertificateValidationCallback(sd_Validatecertific);
            }

            // Removing cn before combining keeps it in the invocation list only once however many
            // instances are built, and leaves other handlers in place; because a multicast
            // delegate returns the result of its last handler, appending cn last makes its answer
            // the one that counts.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)System.Delegate.Combine(System.Delegate.Remove(oldHandler, cn), cn);
        }
        private static System.Net.Security.RemoteCertificateValidationCallback cn;
        /// <summary>
        /// Uses its own cookie container and touches no instance fields. It returns true only on a
        /// 200 response; any exception, including the WebException GetResponse throws for an error
        /// status or a network failure, gives false.
        /// </summary>
        public bool IsACESPortalRunning()
        {
            string URL = "https://www.aces.gov.in/STASE/switch.do?prefix=/ui/jsp/common&page=/loginpage.do";
            bool status = true;
            try
            {
                CookieContainer CookieContainerObj = new CookieContainer();
                HttpWebRequest requestObjPost = (HttpWebRequest)WebRequest.Create(URL);
                requestObjPost.Method = "GET";
                requestObjPost.Headers.Add("Keep-Alive", "timeout=15,max=10000");
                requestObjPost.CookieContainer = CookieContainerObj;

                HttpWebResponse responseObj = (HttpWebResponse)requestObjPost.GetResponse();
                if (responseObj.StatusCode == HttpStatusCode.OK)
                {
                    status = true;
                }
                else
                {
                    status = false;
                }
                responseObj.Close();

            }
            catch (Exception)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Two steps: a GET of the login page to get session cookies, then a form POST of the
        /// credentials sent with those cookies. It returns false with the portal's error text when
        /// the page contains the wrong-login message, and true with the whole page HTML for any
        /// other page.
        /// </summary>
        public bool LogInByACES(string username, string password, out string sStatusMessage)
        {
            sStatusMessage = "";
            try
            {
                url = "https://www.aces.gov.in/STASE/switch.do?prefix=/ui/jsp/common&page=/loginpage.do";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Headers.Add("Keep-Alive", "timeout=15,max=10000");
                request.CookieContainer = coo;
                last_url = url;
                strTxt = strTxt + System.Environment.NewLine + "step 1 Login url:-> " + url + " Method :-> GET";
                System.IO.File.WriteAllText(strFlPath, strTxt);
                response = (HttpWebResponse)request.GetResponse();

                //only for testing purpose to check response html
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                string c0 = "";
                string c1 = "";
                // Only the first two cookies are kept; a missing one stays empty, so the header
                // becomes e.g. "a=1;" when there is just one.
                if (response.Cookies.Count > 0) c0 = response.Cookies[0].ToString();
                if (response.Cookies.Count > 1) c1 = response.Cookies[1].ToString();
                strC0 = c0; strC1 = c1;
                url = "https://www.aces.gov.in/STASE/ui/jsp/common/login.do";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Referer = last_url;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Headers.Add("Cookie", c0 + ";" + c1);
                // Uri.EscapeDataString percent-encodes the credentials, so the body stays plain
                // ASCII, which the ASCIIEncoding below relies on.
                poststring = "scope=ST&contextName=ST_ASE_NAME_SPACE&userName=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(password) + "&x=0&y=0";
                // The escaped password is swapped for asterisks before the post string goes into
                // the trace file.
                strTxt = strTxt + System.Environment.NewLine + "step 2 Now sending Userid and password url:-> " + url + " Method :-> Post PostString :->" + poststring.Replace("&password=" + Uri.EscapeDataString(password) + "&", "&password=****&") + " request.Headers.Add(Cookie ****";
                System.IO.File.WriteAllText(strFlPath, strTxt);
                using (Stream stream = request.GetRequestStream())
                {
                    byte[] bytes1 = new System.Text.ASCIIEncoding().GetBytes(poststring);
                    stream.Write(bytes1, 0, bytes1.Length);
                }
                response = (HttpWebResponse)request.GetResponse();
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                strTxt = strTxt + System.Environment.NewLine + "step 3 result come from site in htm file stored";
                System.IO.File.WriteAllText(strFlPath, strTxt);
                System.IO.File.WriteAllText(strFlPath.Replace(".txt", ".htm"), strPageOutPut);
                // The error text runs from the start of the message to the next "</b></font>"; if
                // that marker is absent stre is -1, Substring throws, and the catch returns the
                // exception message instead.
                int strs = strPageOutPut.IndexOf("The login Information is wrong.");
                int stre = 0;
                if (strs > -1)
                {
                    stre = strPageOutPut.IndexOf("</b></font>", strs);
                    sStatusMessage = strPageOutPut.Substring(strs, stre - strs);
                    strTxt = strTxt + System.Environment.NewLine + "step 4 result come with error " + sStatusMessage;
                    System.IO.File.WriteAllText(strFlPath, strTxt);
                    return false;
                }
                else
                {
                    sStatusMessage = strPageOutPut;
                    strTxt = strTxt + System.Environment.NewLine + "step 4 result come without error ";
                    System.IO.File.WriteAllText(strFlPath, strTxt);
                    return true;
                }
            }
            catch (Exception ex)
            {
                sStatusMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Sends the saved cookies both through the shared container and in the header; it returns
        /// true as soon as any response arrives, with that page's HTML as the message.
        /// </summary>
        public bool LogOutByACES(out string sStatusMessage)
        {
            sStatusMessage = "";
            try
            {
                url = "https://www.aces.gov.in/STASE/ui/jsp/ret/switch.do?prefix=/ui/jsp/common&page=/logOut.do";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.CookieContainer = coo;
                request.Referer = last_url;
                request.Headers.Add("Cookie", strC0 + ";" + strC1);
                response = (HttpWebResponse)request.GetResponse();

                //only for testing purpose to check response html
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                sStatusMessage = strPageOutPut;
                return true;
            }
            catch (Exception ex)
            {
                sStatusMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Same as the overload below, with isLogout set to true so the session is closed at the
        /// end.
        /// </summary>
        public bool Import_Org_EfileStatusByACES(string username, string password, out string sStatusMessage, string FromDate, string ToDate)
        {
            
            bool isReturn = Import_Org_EfileStatusByACES(username, password, out  sStatusMessage, true, FromDate, ToDate);

            return isReturn;
        }
        /// <summary>
        /// On success sStatusMessage has the form "status~ackNo~date ~tableHtml"; with no records
        /// it is "~~~No Records Found", which split on '~' gives three empty fields and then the
        /// text. Login failures, the logged-out page and exceptions give false.
        /// </summary>
        public bool Import_Org_EfileStatusByACES(string username, string password, out string sStatusMessage, bool isLogout, string FromDate, string ToDate)
        {
            sStatusMessage = "";
            string RegName = "";
            string strSTCno = "";
            string strAckno = "";
            string strStatus = "";
            string strDate = "";

            try
            {

                bool tsLoginStatus = LogInByACES(username, password, out sStatusMessage);
                if (!tsLoginStatus)
                {
                    return false;
                }

                // Copies of the cookies saved by the login just above.
                string c0 = strC0;
                string c1 = strC1;
                // to view status 
                url = "https://www.aces.gov.in/STASE/ui/jsp/ret/capturesearchst3orignl.do?sActivityId=261060";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Headers.Add("Cookie", c0 + ";" + c1);
                last_url = url;
                response = (HttpWebResponse)request.GetResponse();
                strTxt = strTxt + System.Environment.NewLine + "after login click on view status url:-> " + url + " request.Headers.Add(Cookie ****";
                System.IO.File.WriteAllText(strFlPath, strTxt);
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                // The logged-out banner means the session cookies were not accepted; this check is
                // repeated after the POST.
                if (strPageOutPut.IndexOf(@"<font face=""arial, verdana"" color=""red"" size=""2""><b>You have been logged out.") > 0)
                {
                    sStatusMessage = "You have been logged out.";
                    return false;
                }

                // RegName is still empty here, so this always runs. Writing to the ASP.NET session
                // needs HttpContext.Current; outside a request it is null, the write throws, and
                // the catch returns the exception message.
                if (RegName.Length == 0)
                {
                    RegName = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""assesseeName"" value=""", @""">");
                    System.Web.HttpContext.Current.Session["strRegName"] = RegName;
                }
                if (strSTCno.Length == 0)
                {
                    strSTCno = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""registrationNo"" value=""", @""">");
                    System.Web.HttpContext.Current.Session["strSTCNO"] = strSTCno;

                }

                DateTime dto = DateTime.Now;
                string strtoDate = dto.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                // Empty dates default to today and the fixed start date 01/09/1990.
                if (ToDate.Length == 0)
                {
                    ToDate = strtoDate;
                }
                if (FromDate.Length == 0)
                {
                    FromDate = "01/09/1990";
                }
                // get data by passing parameter
                url = "https://www.aces.gov.in/STASE/ui/jsp/ret/getst3listforassesseeorignl.do";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Referer = last_url;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Headers.Add("Cookie", c0 + ";" + c1);
                // Dates are read as day/month/year (en-GB) and sent as month/year: FromDate
                // "15/04/2016" becomes "04/2016", encoded "04%2F2016"; the default start gives
                // "09/1990".
                poststring = "selectedNumber=&selectedValue=&registrationNo=" + Uri.EscapeDataString(strSTCno) + "&assesseeName=" + Uri.EscapeDataString(RegName) + "&fromDate=" + Uri.EscapeDataString(Convert.ToDateTime(FromDate, CultureInfo.GetCultureInfo("en-GB")).ToString("MM/yyyy")) + "&toDate=" + Uri.EscapeDataString(Convert.ToDateTime(ToDate, CultureInfo.GetCultureInfo("en-GB")).ToString("MM/yyyy"));
                // Matches the byte count only because the body is ASCII, one byte per character.
                request.ContentLength = poststring.Length;
                strTxt = strTxt + System.Environment.NewLine + "after click on view status url:-> " + url + " request.Headers.Add(Cookie ****";
                System.IO.File.WriteAllText(strFlPath, strTxt);

                // write file 
                strTxt = strTxt + System.Environment.NewLine + "Poststring :-> " + poststring;
                System.IO.File.WriteAllText(strFlPath, strTxt);

                using (Stream stream = request.GetRequestStream())
                {
                    byte[] bytes1 = new System.Text.ASCIIEncoding().GetBytes(poststring);
                    stream.Write(bytes1, 0, bytes1.Length);
                }
                // response 
                response = (HttpWebResponse)request.GetResponse();
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                //only for testing
                System.IO.File.WriteAllText(strFlPath.Replace(".txt", "_fileStatus.htm"), strPageOutPut);
                if (strPageOutPut.IndexOf(@"<font face=""arial, verdana"" color=""red"" size=""2""><b>You have been logged out.") > 0)
                {
                    sStatusMessage = "You have been logged out.";
                    return false;
                }
                // No-records still counts as success; the session is closed here when isLogout is
                // set, because this branch returns before the logout at the end.
                if (strPageOutPut.Contains("No Records Found."))
                {
                    sStatusMessage = "No Records Found.";
                    sStatusMessage = "~~~No Records Found";
                    if (isLogout)
                    {
                        LogOutByACES(out strPageOutPut);
                    }
                    return true;
                }
                // Removing tabs and line breaks lets the markers below match across what were
                // separate lines in the source page.
                strPageOutPut = strPageOutPut.Replace("\t", "");
                strPageOutPut = strPageOutPut.Replace("\r", "");
                strPageOutPut = strPageOutPut.Replace("\n", "");

                // Only the first search result row (index 0) is read for the status and the return
                // number.
                strstatus = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""searchResultObjects[0].status"" value=""", @""">");
                strAckno = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""searchResultObjects[0].returnNumber"" value=""", @""">");
                string strstr = strPageOutPut;
                strTxt = strTxt + System.Environment.NewLine + "File_Status :-> " + strstatus + " AckNo=" + strAckno;
                System.IO.File.WriteAllText(strFlPath, strTxt);

                if (strstatus == "FILED")
                {
                    string strst = "";
                    // isLogin false reuses this session and isLogout false keeps it open; the end
                    // date passed is today (strtoDate), not the caller's ToDate.
                    tsLoginStatus = ImportEfileStatusByACES(username, password, strSTCno, RegName, out strst, false, FromDate, strtoDate, false);
                    strst = strst.Replace("\t", "");
                    strst = strst.Replace("\r", "");
                    strst = strst.Replace("\n", "");

                    // rwno 1 makes getTable start at the table's second child node.
                    DataTable ds = getTable(strst, 0, 1);
                    DataView ddview = ds.DefaultView;
                    // The row key joins the registration number with the start month and year:
                    // registration "X1" and FromDate "15/04/2016" give "X1_ST3__042016".
                    string strfilter = strSTCno + "_ST3__" + Convert.ToDateTime(FromDate, CultureInfo.GetCultureInfo("en-GB")).ToString("MM") + Convert.ToDateTime(FromDate, CultureInfo.GetCultureInfo("en-GB")).ToString("yyyy");
                    string strsubdate = "";
                    DataTable dt = new DataTable();
                    // A table with four or more columns is filtered to the rows whose C1 equals
                    // that key and whose C4 is FILED; single quotes are doubled so the key is a
                    // valid RowFilter literal.
                    if (ds.Columns.Count > 3)
                    {
                        ddview.RowFilter = "C1='" + strfilter.Trim().Replace("'", "''") + "' and C4='FILED'";
                        ddview.Sort = "c4 asc";
                        dt = ddview.ToTable();
                    }
                    else
                    {
                        // Otherwise the date is taken from the cell that follows the status cell
                        // in the original-return page.
                        strDate = GetDataFromHTML(strstr, ">" + strstatus + "</td>", "</td><td").Trim();
                        if (strDate.Length > 0) { strDate = GetDataFromHTML(strDate, "align=\"center\">", "</td>").Trim(); }
                    }

                    // filter all return

                    strst = GetDataFromHTML(strst, strfilter, "</tr>");
                    if (dt.Rows.Count > 0)
                    {
                        // The first matching row's C3 is parsed with the current culture and
                        // reformatted as dd/MMM/yyyy.
                        strsubdate = Convert.ToDateTime(dt.Rows[0]["c3"].ToString()).ToString("dd/MMM/yyyy");
                        strDate = strsubdate;
                    }
                    // Last fallback searches the whitespace-stripped page; a date found here is
                    // formatted dd-MMM-yyyy, with hyphens unlike the branch above.
                    if (strDate.Length == 0)
                    {
                        strDate = GetDataFromHTML(strPageOutPut, strstatus + @"</td>", "</td><td").Trim();
                        if (strDate.Length > 0)
                        {
                            strDate = GetDataFromHTML(strDate, "align=\"center\">", "</td>").Trim();
                            if (strDate.Length > 0) { strDate = Convert.ToDateTime(strDate).ToString("dd-MMM-yyyy"); }
                        }
                    }

                }
                // Keeps only the inner HTML of the requestTable table, so the message carries its
                // rows without the table tag.
                strPageOutPut = GetDataFromHTML(strPageOutPut, @"<table width=""750"" id=""requestTable"" border=""0"" cellspacing=""0"" cellpadding=""0"" align=""center"">", @"</table>");
                // There is a space before the last '~', so the date field ends in a space.
                sStatusMessage = strstatus + "~" + strAckno + "~" + strDate + " ~" + strPageOutPut; ;

                if (isLogout)
                {
                    LogOutByACES(out strPageOutPut);
                }
                return true;
            }
            catch (Exception ex)
            {
                sStatusMessage = ex.Message;
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns for a failed login or the
                // logged-out page.
                DeleteTraceFiles();
            }
        }

        // The trace files carry a per-instance name, so they are removed once an import is done.
        private void DeleteTraceFiles()
        {
            foreach (string sFile in new string[] { strFlPath, strFlPath.Replace(".txt", ".htm"), strFlPath.Replace(".txt", "_fileStatus.htm"), strFlPath.Replace(".txt", "St3FileStaus.html") })
            {
                if (System.IO.File.Exists(sFile)) System.IO.File.Delete(sFile);
            }
        }

        private DataTable getTable(string sHtml)
        {
            return getTable(sHtml, 0, 0);
        }

        /// <summary>
        /// The first child node of the parsed document is taken as the table, so sHtml must begin
        /// with the table element itself. Child nodes from index rwno whose name contains "tr" each
        /// add a row, and each td's trimmed text goes into column ix-1, so the first cell lands in
        /// C0. Columns are added as wider rows appear, and a shorter row leaves its trailing
        /// columns null.
        /// </summary>
        private DataTable getTable(string sHtml, int chkcol,int rwno)
        { 
            System.Data.DataTable ldt = new System.Data.DataTable("t");
            HtmlAgilityPack.HtmlDocument dom = new HtmlAgilityPack.HtmlDocument();
            dom.LoadHtml(sHtml); 
            HtmlAgilityPack.HtmlNode table = dom.DocumentNode.ChildNodes[0];

            //first column always row number
            ldt.Columns.Add();

            for (int iTrNo = rwno; iTrNo < table.ChildNodes.Count; iTrNo++)
            {
                var tr = table.ChildNodes[iTrNo];
                if (tr.Name.Contains("tr"))
                {
                    ldt.Rows.Add("");

                    int ix = 0;
                    for (int iTdLoop = 0; iTdLoop < tr.ChildNodes.Count; iTdLoop++)
                    {
                        HtmlAgilityPack.HtmlNode td = tr.ChildNodes[iTdLoop];
                        if (td.Name.Contains("td"))
                        {
                            ix++;
                            while (ldt.Columns.Count < ix)
                            {
                                ldt.Columns.Add();
                            }
                            ldt.Rows[ldt.Rows.Count - 1][ix - 1] = td.InnerText.Trim();
                            // A colspan moves the position on: a cell with colspan 3 read at ix 2
                            // fills column 1 and sets ix to 4, so the next cell lands in C4 and C2
                            // and C3 stay empty.
                            if (td.Attributes.Contains("colspan"))
                            {
                                ix = ix + (Convert.ToInt16(td.Attributes["colspan"].Value) - 1);
                                while (ldt.Columns.Count < ix) { ldt.Columns.Add(); }
                            }
                        } 
                        // iTdLoop counts every child node, text nodes included, not only td cells;
                        // at that index one more column gets the OuterHtml of the node's second
                        // child.
                        if (chkcol > 0 && iTdLoop==chkcol) 
                        {
                            ldt.Columns.Add(); 
                            ldt.Rows[ldt.Rows.Count - 1][ix] = td.ChildNodes[1].OuterHtml.Trim();
                            ix++;
                        }
                    }
                }
            }

            // Columns are renamed C0, C1, … which are the names the RowFilter in the import method
            // relies on.
            for (int i = 0; i < ldt.Columns.Count; i++)
            {
                ldt.Columns[i].ColumnName = "C" + i.ToString();
            }    
            System.Data.DataSet dataSet = new System.Data.DataSet("d"); dataSet.Tables.Add(ldt);
            return ldt;
        }

        /// <summary>
        /// With isLogin false there is no login here; the method then relies on strC0/strC1 saved
        /// by an earlier LogInByACES on the same instance. On success sStatusMessage is the
        /// requestTable HTML followed by a second table of status remarks.
        /// </summary>
        public bool ImportEfileStatusByACES(string username, string password, string strSTCNo, string RegName, out string sStatusMessage, bool isLogout, string FromDate, string ToDate, bool isLogin)
        {
            sStatusMessage = "";
            try
            {
                bool tsLoginStatus = true;
                if (isLogin)
                {
                    tsLoginStatus = LogInByACES(username, password, out sStatusMessage);
                }
                if (!tsLoginStatus)
                {
                    return false;
                }
                string c0 = strC0;
                string c1 = strC1;

                // to view status 
                url = "https://www.aces.gov.in/STASE/ui/jsp/ret/efilingSearchST3Details.do?sActivityId=262111";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Headers.Add("Cookie", c0 + ";" + c1);
                last_url = url;
                response = (HttpWebResponse)request.GetResponse();
                strTxt = strTxt + System.Environment.NewLine + "after login click on view status url:-> " + url + " request.Headers.Add(Cookie ****";
                System.IO.File.WriteAllText(strFlPath, strTxt);
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                if (strPageOutPut.IndexOf(@"<font face=""arial, verdana"" color=""red"" size=""2""><b>You have been logged out.") > 0)
                {
                    sStatusMessage = "You have been logged out.";
                    return false;
                }
                DateTime dto = DateTime.Now;
                string strtoDate = dto.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                if (ToDate.Length == 0)
                {
                    ToDate = strtoDate;
                }
                if (FromDate.Length == 0)
                {
                    FromDate = "01/09/1990";
                }
                // get data by passing parameter
                url = "https://www.aces.gov.in/STASE/ui/jsp/ret/getlistforstatus.do";
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Referer = last_url;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Headers.Add("Cookie", c0 + ";" + c1);
                // Unlike the original-return search, the dates go in their dd/MM/yyyy form, and
                // serverDate is always today.
                poststring = "serverDate=" + Uri.EscapeDataString(strtoDate) + "&fileId=&registrationNo=" + Uri.EscapeDataString(strSTCNo) + "&assesseeName=" + Uri.EscapeDataString(RegName) + "&fromDate=" + Uri.EscapeDataString(FromDate) + "&toDate=" + Uri.EscapeDataString(ToDate) + "&x=56&y=25";
                request.ContentLength = poststring.Length;
                strTxt = strTxt + System.Environment.NewLine + "after login sending search parameters:-> " + url + " Poststring " + poststring;
                System.IO.File.WriteAllText(strFlPath, strTxt);
                using (Stream stream = request.GetRequestStream())
                {
                    byte[] bytes1 = new System.Text.ASCIIEncoding().GetBytes(poststring);
                    stream.Write(bytes1, 0, bytes1.Length);
                }
                response = (HttpWebResponse)request.GetResponse();
                strPageOutPut = new StreamReader(response.GetResponseStream()).ReadToEnd();
                //only for testing
                System.IO.File.WriteAllText(strFlPath.Replace(".txt", "St3FileStaus.html"), strPageOutPut);
                if (strPageOutPut.IndexOf(@"<font face=""arial, verdana"" color=""red"" size=""2""><b>You have been logged out.") > 0)
                {
                    sStatusMessage = "You have been logged out.";
                    return false;
                }
                if (strPageOutPut.IndexOf(@"You are not authorized to access the requested resource. Please login as a user having access to the requested resource") > 0)
                {
                    sStatusMessage = "You are not authorized to access the requested resource. Please login as a user having access to the requested resource.";
                    return false;
                }

                strPageOutPut = strPageOutPut.Replace("\t", "");
                strPageOutPut = strPageOutPut.Replace("\r", "");
                strPageOutPut = strPageOutPut.Replace("\n", "");
                // The name and registration number come from hidden inputs only when the caller
                // passed them empty, and are stored in the session the same way as in
                // Import_Org_EfileStatusByACES.
                if (RegName.Length == 0)
                {
                    RegName = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""assesseeName"" value=""", @""">");
                    System.Web.HttpContext.Current.Session["strRegName"] = RegName;
                }
                if (strSTCNo.Length == 0)
                {
                    strSTCNo = GetDataFromHTML(strPageOutPut, @"<input type=""hidden"" name=""registrationNo"" value=""", @""">");
                    System.Web.HttpContext.Current.Session["strSTCNO"] = strSTCNo;

                }
                
                // The table contents are cut out and wrapped again in the same table tag, so the
                // result is a complete table that getTable can read as its first node.
                strPageOutPut = GetDataFromHTML(strPageOutPut, @"<table width=""750"" id=""requestTable"" border=""0"" cellspacing=""0"" cellpadding=""0"" align=""center"">", @"</table>");
                strPageOutPut = "<table width=\"750\" id=\"requestTable\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" align=\"center\">" + strPageOutPut + "</table>";
                strPageOutPut = strPageOutPut + "<table width=\"750\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" align=\"center\">";
                strPageOutPut = strPageOutPut + "<tr><td height=\"23\" colspan=\"8\" class=\"lastData3\" align=\"left\"><br><ul><h5><u>REMARKS</u></h5><b>Status</b>";
                strPageOutPut = strPageOutPut + "<li> UPLOADED denotes that  return is uploaded and under processing. Please view after sometime.</li>";
                strPageOutPut = strPageOutPut + "<li>FILED denotes that uploaded return is accepted by system.</li>";
                strPageOutPut = strPageOutPut + "<li>REJECTED denotes that return could not be processed due to errors. This return need to be corrected and uploaded again. Please click at the hyperlink to view the errors.</li>";
                strPageOutPut = strPageOutPut + "</ul></td></tr><tr><td width=\"750\" colspan=\"8\" class=\"separator\"></td></tr></table>";
                sStatusMessage = strPageOutPut;
                if (isLogout)
                {
                    LogOutByACES(out strPageOutPut);
                }
                return true;
            }
            catch (Exception ex)
            {
                sStatusMessage = ex.Message;
                return false;
            }
            finally
            {
                // When this is called from Import_Org_EfileStatusByACES, this also deletes the
                // caller's trace files before the caller finishes.
                DeleteTraceFiles();
            }
        }

        /// <summary>
        /// Returns the text between the first startStr and the next endStr after it, the rest of
        /// the string when endStr does not follow, or "" when startStr is absent. Example: in
        /// "value=\"ab\"&gt;", start "value=\"" and end "\"&gt;" give "ab".
        /// </summary>
        private string GetDataFromHTML(string strHTML, string startStr, string endStr)
        {
            int tcs = strHTML.IndexOf(startStr);
            if (tcs > -1)
            {
                tcs = tcs + startStr.Length;
                int tce = strHTML.IndexOf(endStr, tcs);
                if (tce > -1)
                {
                    return strHTML.Substring(tcs, tce - tcs);
                }
                else
                {
                    return strHTML.Substring(tcs);
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// A start index of zero or less searches from the beginning of the string.
        /// </summary>
        private int GetIndex(string strHTML, string str, int startindex)
        {

            if (startindex <= 0)
                return strHTML.IndexOf(str);
            else
                return strHTML.IndexOf(str, startindex);
        }
        /// <summary>
        /// Searches from IndexFrom and returns the end marker's position in ind so a caller can
        /// carry on from there; ind is 0 when startStr is not found. endStr must follow startStr,
        /// otherwise tce is -1 and Substring throws.
        /// </summary>
        private string GetDataFromHTML(string strHTML, string startStr, string endStr, int IndexFrom, out int ind)
        {
            int tcs = strHTML.IndexOf(startStr, IndexFrom);
            ind = 0;
            if (tcs > -1)
            {
                tcs = tcs + startStr.Length;
                int tce = strHTML.IndexOf(endStr, tcs);
                ind = tce;
                return strHTML.Substring(tcs, tce - tcs);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors.
        /// </summary>
        private static bool sd_Validatecertific(object s,
        System.Security.Cryptography.X509Certificates.X509Certificate certificate,
        System.Security.Cryptography.X509Certificates.X509Chain chain,
        System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
