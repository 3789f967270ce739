/*
 * Drives a Selenium browser session through a web portal: it logs in with credentials fetched from
 * the host service, opens menus, fills forms and replays scripted steps. Login stores the fetched
 * credentials in nvc, fills the form and waits for the user to type the captcha. It then polls the
 * browser URL to decide between success, failure and OTP, and finally checks the GSTIN shown on
 * the dashboard. SoftwareBase reads Base.json, optionally logs in, opens a menu path and hands the
 * "bind" list to GST_DynamicBind, which turns each JSON row into a locator plus an action and
 * collects scraped values to post back to the host. ReplyNotice fills a reply form from
 * fileinfo.json. All methods read and overwrite the shared _E, so later checks see whatever the
 * last step left there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.Web;
using System.Diagnostics;
using System.Windows.Forms;

namespace ChromeHelper
{
	public partial class GST:Comman, SHandler, CHandler
	{
		#region Reply Notice Section
		/// <summary>
		/// Fills the reply form from tempPath fileinfo.json: the "Draft" object supplies the
		/// remark, the hearing switch and the attachments, and "DraftGrid" supplies the amount
		/// rows. Does nothing when the file is missing, and stops quietly if the REPLIES link or
		/// the reason field is not found.
		/// </summary>
		protected void ReplyNotice() {
			if (File.Exists(tempPath + "fileinfo.json")) {
				string Content = File.ReadAllText(tempPath + "fileinfo.json");
				JSONObject Actobj = JSONObject.parseJSON(Content);
				JSONObject ReplyObj = (JSONObject)Actobj["Draft"];

				_E = FindDriverElement(_D, By.LinkText("REPLIES"), _FT);
				if (_E != null) {
					WaitClick(_E, _CT);

					ElementClick(_D, By.XPath("//button[span[contains(.,'Add Reply')]]"), _FT, _CT);
					// Opens the Add Reply dropdown and picks its first entry, using short fixed
					// waits instead of _FT and _CT.
					ElementClick(_D, By.XPath("//div[@id='myDropdown']/a[1]"), 2, 1);

					_E = FindDriverElement(_D, By.Name("rsn"), _FT);
					if (_E != null) {
						ElementFill(_D, By.Name("rsn"), 1, ReplyObj["Remark"].ToString());
						// The hearing switch is clicked only when the key exists and is true; a
						// missing key leaves the page default.
						if (ReplyObj.valueForKey("PersonalHearing") != null) { if (ReplyObj.boolForKey("PersonalHearing")) { ElementClick(_D, By.XPath("//div[@class='switch round']/label[@for='per_hrng']"), 1, 1); } }

						List<object> Dlst = Actobj.listForKey("DraftGrid");

						_E = FindDriverElement(_D, By.Id("amountdeposited"), 1);
						// The grid is filled only when the amountdeposited table exists and
						// DraftGrid has rows. Entry i maps to table row tr[i+1], because XPath
						// positions start at 1.
						if (_E != null && Dlst.Count > 0) {
							for (int i = 0; i < Dlst.Count; i++) {
								JSONObject dObj = (JSONObject)Dlst[i];
								string _BaseXpath = "//table[@id='amountdeposited']/tbody/tr[" + (i + 1) + "]/td/";

								ElementClick(_D, By.XPath(_BaseXpath + "select[@data-ng-model='admitted.tp.fromm']/option[contains(.,'" + dObj["FromMonth"].ToString() + "')]"), _FT, _CT);
								ElementClick(_D, By.XPath(_BaseXpath + "select[@data-ng-model='admitted.tp.fromy']/option[contains(.,'" + dObj["FromYear"].ToString() + "')]"), _FT, _CT);
								ElementClick(_D, By.XPath(_BaseXpath + "select[@data-ng-model='admitted.tp.tom']/option[contains(.,'" + dObj["ToMonth"].ToString() + "')]"), _FT, _CT);
								ElementClick(_D, By.XPath(_BaseXpath + "select[@data-ng-model='admitted.tp.toy']/option[contains(.,'" + dObj["ToYear"].ToString() + "')]"), _FT, _CT);
								ElementClick(_D, By.XPath(_BaseXpath + "div/select[@ng-model='admitted.dact']/option[contains(.,'" + dObj["ACT"].ToString() + "')]"), _FT, _CT);
								ElementFill(_D, By.XPath(_BaseXpath + "input[@ng-model='admitted.dtax']"), _FT, dObj["Tax"].ToString());
								ElementFill(_D, By.XPath(_BaseXpath + "input[@ng-model='admitted.dist']"), _FT, dObj["Interest"].ToString());
								ElementFill(_D, By.XPath(_BaseXpath + "input[@ng-model='admitted.dothers']"), _FT, dObj["Others"].ToString());

								// Add is clicked after every entry except the last, so N entries
								// produce N−1 extra rows; for 3 entries, clicks follow entries 1
								// and 2 only.
								if (i < Dlst.Count - 1) ElementClick(_D, By.XPath("//*[@id='generalPenalty']//button[contains(.,'Add')]"), 1, 1);
							}
						}

						// Attachment names are joined with '~'. Blank entries are skipped without
						// being counted. The counter rises before the folder check, so at most
						// four non-blank names are considered even when some are rejected; for
						// "a.pdf~~b.pdf", two names are tried.
						string[] arrAtcment = ReplyObj["Attachement"].ToString().Split('~');
						int atcment = 1;
						Page_Loader();
						foreach (string s in arrAtcment) {
							if (s.Trim() != "" && atcment <= 4) {
								atcment++;
								// A name is used only when it resolves inside both the current
								// directory and appPath. The download target is the bare name
								// relative to the current directory, while the upload reads it
								// from appPath.
								if (!IsInsideFolder(Environment.CurrentDirectory, s) || !IsInsideFolder(appPath, s)) continue;
								using (WebClient client = new WebClient())
									client.DownloadFile(hostPath + "pdata/BrineVik/2017/" + nvc["codeno"] + "/" + s, s);
								string sPhysicalFilePath = System.IO.Path.Combine(appPath, s);
								if (File.Exists(sPhysicalFilePath)) {
									ElementFill(_D, By.Id("pd_upload"), _FT, sPhysicalFilePath);
									// A fixed two-second pause plus Page_Loader gives each upload
									// time to finish before the next file or the declaration
									// checkbox.
									System.Threading.Thread.Sleep(2000);
									Page_Loader();
								}
							}
						}

						// Ticks the declaration box and selects the second signatory option; the
						// form is not submitted here.
						ElementClick(_D, By.Id("checkbox_id"), _FT, _CT);
						ElementClick(_D, By.XPath("//select[@id='authsign']/option[2]"), _FT, _CT);
					}
				}
			}
		}
		#endregion Reply Notice Section

		#region Auth Section
		/// <summary>
		/// Logs in for nvc codeno and assYear, then turns on API access through the profile pages,
		/// choosing the option with value 43200. The confirmation paragraph text, or an empty
		/// string when it does not appear, becomes the logout message. On a failed login _D is
		/// disposed instead.
		/// </summary>
		protected void EnableApi() {
			if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString())) {
				E_Act(EA.Click, By.XPath("//a[span[contains(.,'View Profile')]]"));
				E_Act(EA.Click, By.XPath("//a[contains(.,'Manage API Access')]"));
				E_Act(EA.Click, By.XPath("//input[@value='Y']"));
				E_Act(EA.Click, By.XPath("//option[@value='43200']"));
				E_Act(EA.Click, By.XPath("//button[contains(.,'Confirm')]"));

				_E = FindDriverElement(_D, By.XPath("//p[contains(.,'Your API session will now be active for ')]"), _FT);
				Logout(_E != null ? _E.Text : "", Alertflag.Alert_Dispose_Cache);
			}else {
				_D.Dispose();
			}
		}

		/// <summary>
		/// Carries the RBA_COOKIE localStorage entry between sessions through gstcookie.txt in the
		/// temp folder. Reading expects lines of the form "RBA_COOKIE^value". Each non-empty line
		/// whose part before '^' is RBA_COOKIE has its second part written into localStorage, so
		/// later matching lines overwrite earlier ones. localStorage belongs to the origin of the
		/// page currently loaded.
		/// </summary>
		public void readWriteCookie(bool iswrite) {
			string f_Name = System.IO.Path.GetTempPath();
			f_Name = System.IO.Path.Combine(f_Name, "gstcookie.txt");
			if (!iswrite) {
				if (File.Exists(f_Name)) {
					string[] L = File.ReadAllLines(f_Name);
					for (int i = 0; i < L.Length; i++) {
						if (L[i].ToString() != "") {
							if (L[i].ToString().Split('^')[0].ToString() == "RBA_COOKIE") {
								IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
								js.ExecuteScript("localStorage.setItem(\"RBA_COOKIE\",\"" + L[i].ToString().Split('^')[1].ToString() + "\");");
							}
						}
					}
				}
			}else {
				// Writing happens only when browserinfo.Version() returns true. A null
				// localStorage value is stored as an empty string, so the line keeps its
				// "RBA_COOKIE^" form.
				BrowserCapabilities browserinfo = new BrowserCapabilities();
				f_Name = Application.StartupPath;

				if (!File.Exists(f_Name)) {
					if (browserinfo.Version()) {
						IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
						string RBA_COOKIE = (string)js.ExecuteScript("return localStorage.getItem(\"RBA_COOKIE\");");
						if (RBA_COOKIE == null) RBA_COOKIE = "";
						logforGSTCookie("RBA_COOKIE^" + RBA_COOKIE, "gstcookie.txt");
					}
				}
			}
			
		}

		/// <summary>
		/// Returns true only when the host service reports success, the browser reaches the welcome
		/// or dashboard page within the polling budget, and no error message stops it. The
		/// dashboard GSTIN must also match nvc["GSTIN"] when both are non-empty. Each failure
		/// decided here raises an alert before returning false.
		/// </summary>
		public bool Login(string codeno, string assYear) {
			bool flag = true;
			string serviceUrl;

			serviceUrl = hostPath + "BrineVik/WebDriverService.ashx?ActionType=LoginDetail&codeno=" + codeno + "&assYear=" + assYear;
			JSONObject Actobj = JSONObject.parseJSON(HttpGet(serviceUrl));

			if (Actobj["status"].ToString() != "success") {
				flag = false;
				alert(Actobj["msg"].ToString(), Alertflag.Alert);
			}else {
				JSONObject LoginObj = JSONObject.parseJSON(Actobj["data"].ToString());

				// Credentials arrive URL-encoded and are decoded before typing; AuthPerName is
				// stored encoded instead.
				nvc["userid"] = HttpUtility.UrlDecode(LoginObj["userid"].ToString());
				nvc["password"] = HttpUtility.UrlDecode(LoginObj["password"].ToString());

				nvc["GSTIN"] = LoginObj["GSTIN"].ToString();
				nvc["AuthPerName"] = HttpUtility.UrlEncode(LoginObj["AuthPerName"].ToString());

				_E = FindDriverElement(_D, By.LinkText("Login"), _FT);

				IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
				// The click goes through JavaScript, so it does not depend on the link being
				// clickable by the mouse; _E comes from the lookup just above.
				js.ExecuteScript("arguments[0].click();", _E);

				ElementFill(_D, By.Id("username"), _FT, nvc["userid"].ToString(), "Time Out Login Process");
				ElementFill(_D, By.Id("user_pass"), _FT, nvc["password"].ToString(), "Time Out Login Process");
				// Clears the captcha field; the user types the captcha by hand during the wait
				// below. The saved RBA_COOKIE is restored before that wait.
				ElementFill(_D, By.Id("captcha"), _FT, "", "Time Out Login Process");

				readWriteCookie(false);
				alert("Please Enter Captcha....", Alertflag.Alert);
				System.Threading.Thread.Sleep(5000);


				int flagLoginSuccess = 0;
				int flagOTPauth = 0;
				// Polls the URL every 0.5 s for up to 600 passes, about five minutes plus element
				// waits. Each pass decides from the current page: login errors, the OTP page, the
				// password change page, or the welcome/dashboard page that ends the loop with flag
				// unchanged.
				while (flagLoginSuccess < 600) {

					//Wait for 0.5 Second 
					System.Threading.Thread.Sleep(500);

					__url = _D.Url;
					if (__url.Contains("/services/login")) {
						//Check Login Details Are Wrong
						_E = FindDriverElement(_D, By.CssSelector("span[data-ng-bind^='trans.ERR_']"), 1);
						if (_E != null) {
							ElementFill(_D, By.Id("user_pass"), _FT, nvc["password"].ToString(), "Time Out Login Process");
							ElementFill(_D, By.Id("captcha"), _FT, "000000", "Time Out Login Process");
							alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);
							System.Threading.Thread.Sleep(10000);
							flagLoginSuccess = 0;
							continue;
						}else {
							_E = FindDriverElement(_D, By.CssSelector("div[name='errContainer'] alert-message"), 1);
							if (_E != null) {
								// Messages that mention OTP are not failures; polling continues
								// until the OTP page or the dashboard appears.
								if (!_E.GetAttribute("data-message").Contains("OTP")) {
									flag = false;
									alert(_E.GetAttribute("data-message"), Alertflag.Alert);
									break;
								}
							}
				            
							_E = FindDriverElement(_D, By.XPath("//span[contains(.,'Enter valid username')]"), 1);
							if (_E != null) {
								flag = false;
								alert("Enter valid username", Alertflag.Alert);
								break;
							}
						}
					}else if (__url.Contains("/services/otpforauth")) {
						//OTP Required
						if (flagOTPauth == 0) {
							flagOTPauth = 1;
							alert("Enter OTP", Alertflag.Alert);
						}
					}else if (__url.Contains("auth/changepassword")) {
						flag = false;
						alert("Password Expire", Alertflag.Alert);
						break;
					}else if (__url.Contains("auth/fowelcome") || __url.Contains("auth/dashboard")) {
						//On Complition Of Login Process
						break;
					}
					flagLoginSuccess++;
				}
				// Only a count of 600 means timeout. Any break leaves the counter below 600, so
				// failures decided inside the loop keep their own alert.
				if (flagLoginSuccess >= 600) {
					flag = false;
					alert("Time Out Login Process", Alertflag.Alert);
				}else {
					if (flag) {

						__url = _D.Url;

						Page_Loader();
						loader("Please Wait");

						if (__url.Contains("auth/fowelcome") || __url.Contains("auth/dashboard")) {
							//File Amendment
							_E = FindDriverElement(_D, By.XPath("//a[@rel='noopener noreferrer'][contains(.,'FILE AMENDMENT')]"), 5);
							if (_E != null) {
								WaitClick(_E, _CT);
								Page_Loader();
								Menu("Dashboard", "", "");
							}

							ElementClick(_D, By.XPath("//*[@id='adhrtableV']/div/div/div/a[2]"), 2, 1);

							_E = FindDriverElement(_D, By.XPath("//p[@class='tp-dash-gstin']/strong"), _FT);
							if (_E != null) {
								// The check is skipped when either the page text or nvc["GSTIN"]
								// is empty. A mismatch fails the login, but the browser stays
								// signed in.
								if (_E.Text != "" && !string.IsNullOrEmpty(nvc["GSTIN"])) {
									if (_E.Text != nvc["GSTIN"].ToString()) {
										flag = false;
										alert("This GSTIN:" + nvc["GSTIN"].ToString() + " does not belong to currently logged in account!", Alertflag.Alert);
									}
								}
							}

							loaderhide();
						}
					}
				}
			}
			// The cookie is saved only after a successful login, after a short pause.
			if(flag) {
				System.Threading.Thread.Sleep(500);
				readWriteCookie(true);
			}
			return flag;
		}

		/// <summary>
		/// Opens up to three menu levels in order, skipping any empty or null level. Names are
		/// matched with contains on normalized link text, so a shorter name can match a longer
		/// label. The second and third levels are clicked through JavaScript.
		/// </summary>
		public void Menu(string nav, string subnav, string subsubnav) {
			if (!string.IsNullOrEmpty(nav)) {
				ElementClick(_D, By.XPath("//*[@id=\"main\"]/ul/li/a[contains(normalize-space(text()),'" + nav + "')]"), _FT, _CT);
			}

			if (!string.IsNullOrEmpty(subnav)) {
				_E = FindDriverElement(_D, By.XPath("//*[@id=\"main\"]/ul/li/ul/li/a[contains(normalize-space(text()),'" + subnav + "')]"), _FT);

				IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
				js.ExecuteScript("arguments[0].click()", _E);
			}

			if (!string.IsNullOrEmpty(subsubnav)) {
				_E = FindDriverElement(_D, By.XPath("//a[contains(normalize-space(text()),'" + subsubnav + "')]"), _FT);
				IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
				js.ExecuteScript("arguments[0].click()", _E);
			}
		}

		/// <summary>
		/// Waits for the dimmer-holder overlay to reach display none. After a one-second pause it
		/// checks up to ten times, sleeping one second between checks. It returns true when the
		/// overlay is found hidden within those checks, otherwise false. A missing overlay counts
		/// as not hidden.
		/// </summary>
		public bool Page_Loader() {
			int i = 0;
			System.Threading.Thread.Sleep(1000);
			while (i < 10) {
				_E = FindDriverElement(_D, By.ClassName("dimmer-holder"), 1);
				if (_E != null && _E.GetAttribute("style").Contains("display: none")) {
					break;
				}
				i++;
				System.Threading.Thread.Sleep(1000);
			}

			return (i < 10)?true:false;
		}

		void Page_Refresh() {
			// Clicks the refresh icon link when present; if it is absent, nothing happens.
			_E = FindDriverElement(_D, By.XPath("//a[i[@class='fa fa-refresh']]"), 1);
			if (_E != null) WaitClick(_E,_CT);
		}

		void CheckLogout() {
			string u = _D.Url;
			// Any URL containing "logout" raises an error alert with the dispose-cache flag.
			if (u.Contains("logout")) {
				alert("GST Session Logout.Try Again", Alertflag.Alert_Dispose_CacheError);
			}
		}

		/// <summary>
		/// Clicks Logout through JavaScript, then passes msg and flag to alert.
		/// </summary>
		public void Logout(string msg, Alertflag flag) {
			_E = FindDriverElement(_D, By.XPath("//a[contains(text(),'Logout')]"), _FT);
			IJavaScriptExecutor js = (IJavaScriptExecutor)_D;
			js.ExecuteScript("arguments[0].click()", _E);

			alert(msg, flag);
		}

		/// <summary>
		/// Maps a form number, case-insensitively, to labels stored as key=value pairs joined by
		/// '~'. For "3b", upper-casing selects "3B" and gives RN=GSTR-3B, RT=M, RP=Prepare Online,
		/// RU=Prepare offline, RF=VIEW. An empty value such as RP= is kept as an empty string. An
		/// unknown number leaves s empty, so the result is an empty dictionary.
		/// </summary>
		public Dictionary<string, string> FormKey(string FormNo) {
			string s = "";
			switch (FormNo.ToUpper()) {
				case "1":
					s = "RN=GSTR1~RT=M~RP=Prepare Online~RU=Prepare Offline~RF=VIEW";
					break;
				case "2":
					s = "RN=GSTR2~RT=M~RP=~RU=UPLOAD~RF=VIEW";
					break;
				case "2X":
					s = "RN=TDS and TCS credit received~RT=~RP=Prepare Online~RU=Prepare Offline~RF=VIEW";
					break;
				case "3B":
					s = "RN=GSTR-3B~RT=M~RP=Prepare Online~RU=Prepare offline~RF=VIEW";
					break;
				case "4":
					s = "RN=GSTR4~RT=Q~RP=~RU=Prepare Offline~RF=VIEW";
					break;
				case "CMP08":
					s = "RN=self-assessed tax GST CMP-08~RT=Q~RP=Prepare Online~RU=Prepare Offline~RF=VIEW";
					break;
				case "6A":
					s = "RN=GSTR6A~RT=M~RP=View~RU=View~RF=View"; 
					break;
				case "6":
					s = "RN=GSTR6~RT=M~RP=Prepare Online~RU=Prepare offline~RF=VIEW";
					break;
				case "7":
					s = "RN=GSTR7~RT=M~RP=Prepare Online~RU=Prepare Offline~RF=VIEW";
					break;
				case "8":
					s = "RN=GSTR8~RT=M~RP=Prepare Online~RU=Prepare Offline~RF=VIEW";
					break;
				case "9":
					s = "RN=GSTR9~RT=A~RP=PREPARE-ONLINE~RU=Prepare Offline~RF=VIEW";
					break;
				case "9A":
					s = "RN=GSTR-9A~RT=A~RP=PREPARE-ONLINE~RU=Prepare Offline~RF=VIEW";
					break;
				case "9C":
					s = "RN=GSTR 9C~RT=A~RP=INITIATE-FILING~RU=Prepare Offline~RF=VIEW";
					break;
				case "4X":
					s = "RN=GSTR-4~RT=A~RP=PREPARE ONLINE~RU=UPLOAD/DOWNLOAD JSON~RF=VIEW";
					break;
				case "2BM":case "2BN": s = "RN=drafted ITC Statement for the month~RT=M~RP=View~RU=View~RF=View"; break;
				case "2BQ": s = "RN=drafted ITC Statement for the quarter~RT=M~RP=View~RU=View~RF=View"; break;
			}
			Dictionary<string, string> d = new Dictionary<string, string>();
			string[] L = s.ToString().Split('~');
			foreach (string i in L) {
				// Entries without '=' are skipped. Each key appears once per string, so Add never
				// receives a duplicate here.
				if (i.Contains("=")) {
					string[] j = i.Split('=');
					d.Add(j[0], j[1]);
				}
			}
			return d;
		}

		/// <summary>
		/// Maps a period code to 1 through 4: codes 4–6 give 1, 7–9 give 2, 10–12 give 3, and 1–3
		/// give 4. Codes 13–16 and 21–24 map in the same order, so 14 and 22 both give 2. Any other
		/// value, such as 17 or 0, is returned unchanged.
		/// </summary>
		public int Quarter(int period) {
			switch (period) {
				case 4:
				case 5:
				case 6:
				case 13:
				case 21:
					period = 1;
					break;
				case 7:
				case 8:
				case 9:
				case 14:
				case 22:
					period = 2;
					break;
				case 10:
				case 11:
				case 12:
				case 15:
				case 23:
					period = 3;
					break;
				case 1:
				case 2:
				case 3:
				case 16:
				case 24:
					period = 4;
					break;
			}
			return period;
		}
		#endregion Auth Section

		#region Software Base

		/// <summary>
		/// Runs one scripted job from tempPath Base.json. SBlog.txt in the temp folder is
		/// overwritten with START, so the log holds only this run. Login runs only when "login" is
		/// true; otherwise flagLogin stays true and the menu and bind steps run on the current
		/// page. The message and the Logout and CloseWindow flags pick one of four endings.
		/// </summary>
		private void SoftwareBase() {
			if (File.Exists(tempPath + "Base.json")) {
				string Content = File.ReadAllText(tempPath + "Base.json");
				bool flagLogin = true;

				System.IO.File.WriteAllText(System.IO.Path.GetTempPath() + "/SBlog.txt", "START");

				JSONObject Actobj = JSONObject.parseJSON(Content);

				if (Actobj.boolForKey("login")) {
					SBlog("Call Login");
					flagLogin = Login(nvc["codeno"].ToString(), nvc["assYear"].ToString());
				}

				if (flagLogin) {
					SBlog("Click on Menu");
					Menu(Actobj.stringForKey("Menu1"), Actobj.stringForKey("Menu2"), Actobj.stringForKey("Menu3"));

					SBlog("Start Binding Control");
					GST_DynamicBind((List<object>)Actobj["bind"]);
					SBlog("Binding Control Proccess Complete");
				}

				// Doubled backslashes in msg collapse to single ones before display.
				string msg = Actobj.stringForKey("msg").Replace("\\\\", "\\");
				if (Actobj.boolForKey("Logout")) {
					if (Actobj.boolForKey("CloseWindow")) Logout(msg, Alertflag.Alert_Dispose_Cache);
					else Logout(msg, Alertflag.Alert_noDispose_Cache);
				}else {
					if (Actobj.boolForKey("CloseWindow")) alert(msg, Alertflag.Alert_Dispose_Cache);
					else alert(msg, Alertflag.Alert_noDispose_Cache);
				}	
			}else alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
		}

		/// <summary>
		/// Executes bind rows in order. Each row gives a locator type B, a selector S, an action A,
		/// a value V and options; FT and CT default to 1 when empty. Values from "text" and "value"
		/// rows collect either in postobj, which starts with a def entry, or in postlst for form
		/// posts, until a "postdata" row sends them to hostPath plus U.
		/// </summary>
		public void GST_DynamicBind(List<object> LObj) {
			System.Threading.Thread.Sleep(3000);
			JSONObject postobj = new JSONObject();
			List<item> postlst = new List<item>();
			postobj.setValueForKey("def", "def");

			for (int i = 0; i < LObj.Count; i++) {
				JSONObject jstrCntrl = (JSONObject)LObj[i];

				string B = jstrCntrl.stringForKey("B");
				string S = jstrCntrl.stringForKey("S");
				string C = jstrCntrl.stringForKey("C");
				string F = jstrCntrl.stringForKey("F");
				string A = jstrCntrl.stringForKey("A");
				string V = jstrCntrl.stringForKey("V");
				string T = jstrCntrl.stringForKey("T");
				string I = jstrCntrl.stringForKey("I");
				int FT = (jstrCntrl.stringForKey("FT") == "") ? 1 : Convert.ToInt32(jstrCntrl["FT"].ToString());
				int CT = (jstrCntrl.stringForKey("CT") == "") ? 1 : Convert.ToInt32(jstrCntrl["CT"].ToString());
				string U = jstrCntrl.stringForKey("U");
				string EM = jstrCntrl.stringForKey("EM");
				
				// The placeholders ##val##, ##text## and ##ind## in S are replaced with V, T and
				// I, so one selector template can serve many rows.
				if (S.Contains("##val##")) S = S.Replace("##val##", V);
				if (S.Contains("##text##")) S = S.Replace("##text##", T);
				if (S.Contains("##ind##")) S = S.Replace("##ind##", I);

				// In script rows '^' stands for a double quote, so x^y becomes x"y before running.
				if (S.Contains("^") && B.ToUpper() == "SCRIPT") {
					S = S.Replace("^", "\"");
					SBlog("Row No. " + i.ToString() + " come in ^ replace : " + S);
				}
					
				SBlog("Row No. " + i.ToString() + " CTRL : " + jstrCntrl.stringify());
				if (B.ToUpper() == "SCRIPT") {
					// LOADER and LOADERHIDE show or hide the loader and are still passed to
					// ScriptRunner. A false result clears _E, so the not-found handling below
					// applies.
					if (S.ToUpper() == "LOADER") loader(V);
					if (S.ToUpper() == "LOADERHIDE") loaderhide();
					if (!ScriptRunner(S, FT)) _E = null;
				}else {
					By selector;
					switch (B.ToUpper()) {
						case "CSSSELECTOR": selector = By.CssSelector(S); break;
						case "NAME": selector = By.Name(S); break;
						case "CLASSNAME": selector = By.ClassName(S); break;
						case "LINKTEXT": selector = By.LinkText(S); break;
						case "TAGNAME": selector = By.TagName(S); break;
						case "XPATH": selector = By.XPath(S); break;
						// Any unrecognised B, including an empty one, is treated as an element id.
						default: selector = By.Id(S); break;
					}
					switch (A.ToLower()) {
						case "upload":
						case "gstuploader":
						case "gstuploader1":
							// Files are used only when V is non-empty and resolves inside both the
							// current directory and appPath. With C "downloadfile", the file is
							// first fetched from hostPath+U+V. gstuploader1 first types V into the
							// uplText field and clicks the docFunc button before uploading.
							if (V != "" && IsInsideFolder(Environment.CurrentDirectory, V) && IsInsideFolder(appPath, V)) {
								if (C.ToLower() == "downloadfile") { 
									using (WebClient client = new WebClient())
										client.DownloadFile(hostPath + U + V, V); 
								}
								if (File.Exists(appPath + V)) {
									if (A.ToLower() == "gstuploader") _E = Gst_Uploader(selector, FT, CT, appPath + V);
									else if (A.ToLower() == "gstuploader1") {
										By sel = By.XPath("//input[@ng-model='uplText']");
										_E = ElementFill(_D, sel, FT, V);
										sel = By.XPath("//button[@data-ng-click='docFunc(uplText,supDocModel)']");
										_E = ElementClick(_D, sel, FT, CT);
										_E = Gst_Uploader(selector, FT, CT, appPath + V);
									}else _E = ElementFill(_D, selector, FT, appPath + V);
								}
							}
							break;
						case "periodcallender":
							_E = Gst_CallanderPeriod(selector, FT, CT, V);
							break;
						case "click":
							_E = ElementClick(_D, selector, FT, CT);
							break;
						case "fill":
							_E = ElementFill(_D, selector, FT, V);
							break;
						case "append":
							E_Act(EA.Append, selector, FT, CT, V);
							break;
						case "alert":
							alert(V, Alertflag.Alert);
							break;
						case "check":
							System.Threading.Thread.Sleep(2000);
							_E = FindDriverElement(_D, selector, FT);
							if (_E != null && _E.Text.Trim() != "") {
								// When the element has text, a check row shows that text, with
								// CRLF turned into spaces, unless C is "jump". With C "jump" and
								// no element found, rows are skipped: from row 5 with I "3", i
								// becomes 7 and the loop increment makes row 8 next. The continue
								// also bypasses the not-found handling.
								if (C.ToLower() != "jump") {
									string s = _E.Text.Trim().Replace("\r\n", " ");
									alert(s, Alertflag.Alert_noDispose);
								}
				            }else {
								if (_E == null) {
									if (C.ToLower() == "jump") {
										i += Convert.ToInt32(I) - 1;
										continue;
									}
								}
							}
							break;
						case "checkvalue":
							System.Threading.Thread.Sleep(1000);

							_E = FindDriverElement(_D, selector, FT);
							// The element text must contain V. On a mismatch the row logs, waits
							// five seconds and re-reads, alerting only if the text still differs.
							// An empty or missing element alerts Flag Not Found.
							if (_E != null && _E.Text.Trim().Replace("\r\n", "") != "") {
								if (!_E.Text.Trim().Replace("\r\n", " ").Contains(V)) {

									log("Element search  : "+selector.ToString() + " and text contains :" + _E.Text.Trim().Replace("\r\n", " "));
									System.Threading.Thread.Sleep(5000);
									log("after Element search sleep for 5000 ms ");
									
									_E = FindDriverElement(_D, selector, FT);
									if (_E != null && _E.Text.Trim().Replace("\r\n", "") != "") {
										if (!_E.Text.Trim().Replace("\r\n", " ").Contains(V)) alert(_E.Text.Trim().Replace("\r\n", " "), Alertflag.Alert_noDispose);
									}
								}
							}else alert("Flag Not Found", Alertflag.Alert_noDispose);
							break;
						case "wait":
							Wait(V, FT);
							break;
						case "waitelement":
							_E = FindDriverElement(_D, selector, FT);
							break;
						case "text":
							_E = FindDriverElement(_D, selector, FT);
							string txt = "";
							if (_E != null) txt = _E.Text.Trim();
							
							if (C.ToLower() == "form") postlst.Add(new item(V, txt, "txt"));
							else postobj.setValueForKey(V, txt);
							break;
						case "value":
							_E = FindDriverElement(_D, selector, FT);
							string attr = "";
							// T names the attribute to read and defaults to value; a missing
							// element stores an empty string under V.
							T = (string.IsNullOrEmpty(T)) ? "value" : T;
							if (_E != null) attr = _E.GetAttribute(T);

							if (C.ToLower() == "form") postlst.Add(new item(V, attr, "txt"));
							else postobj.setValueForKey(V, attr);
							break;
						case "downloadopen":
						case "download":
							// Download rows look up the element with a one-second wait, ignoring
							// FT. The path returned by WaitDownload is added as a file item named
							// by C, and downloadopen also starts it with Process.Start.
							// switchWindow(1, 0) follows each download.
							_E = FindDriverElement(_D, selector, 1);
							if (_E != null) {
								string DownloadFileName = V;
								string p = WaitDownload(_E, F, DownloadFileName);
								if (A.ToLower() == "downloadopen") Process.Start(p);
								postlst.Add(new item(C, p, "file"));
								switchWindow(1, 0);
							}
							break;
						case "postdata":
							// With C "form", postlst is posted as a form with a new
							// CookieContainer; otherwise postobj is sent as JSON text.
							// resetpostdata rebuilds only postobj, so postlst keeps its items.
							if (C.ToLower() == "form") {
								CookieContainer c = new CookieContainer();
								HttpFormPost(hostPath + U,null,c, postlst);
							} else HttpPost(hostPath + U, postobj.stringify());
							break;
						case "resetpostdata":
							postobj = new JSONObject();
							postobj.setValueForKey("def", "def");
							break;
						// Unknown actions clear _E, so they count as not found.
						default: _E = null; break;
					}
				}
				// Actions that do not assign _E, such as append, alert, wait and postdata, leave
				// the previous row's _E here. With no element, an empty EM lets the run continue,
				// "break" stops quietly, and any other EM is shown and stops the run.
				if (_E == null) {//Element Not Found
					SBlog("CTRL Not Found");
					if (EM != "") {
						if (EM != "break") alert(EM, Alertflag.Alert_noDispose);
						break;
					}
				}
			}
		}

		#endregion Software Base

		/// <summary>
		/// Picks a month and year in the datepicker opened by selector. dt is split on '-', so
		/// "Mar-2020" gives month "Mar" and year "2020"; both must match the picker's span text
		/// exactly. The switch header opens the year view. When the year is not shown, prev is
		/// clicked repeatedly until it appears. Returns the year element, or null when selector
		/// finds nothing or dt is empty.
		/// </summary>
		private IWebElement Gst_CallanderPeriod(By selector, int waitTime, int clickTime, string dt) {
			if (dt != "") {
				_E = FindDriverElement(_D, selector, waitTime);
				if (_E != null) {
					WaitClick(_E, clickTime);

					string[] ds = dt.Split('-');
					string mn = ds[0];
					string yr = ds[1];

					E_Act(EA.Click, By.XPath("//div[@class='datepicker-months']//th[@class='datepicker-switch']"), 2, 1);

					string yrXpath = "//div[@class='datepicker-years']//td[span[@class='year']]/span[text()='" + yr + "']";
					string mnXpath = "//div[@class='datepicker-months']//td[span[@class='month']]/span[text()='" + mn + "']";

					_E = FindDriverElement(_D, By.XPath(yrXpath), 1);
					if (_E != null) {
						_E.Click();
						E_Act(EA.Click, By.XPath(mnXpath), 2, 1);
					}else {
						while (true) {
							E_Act(EA.Click, By.XPath("//div[@class='datepicker-years']//th[@class='prev']"), 2, 1);
							_E = FindDriverElement(_D, By.XPath(yrXpath), 1);
							if (_E != null) {
								_E.Click();
								E_Act(EA.Click, By.XPath(mnXpath), 2, 1);
								break;
							}
						}
					}
				}
				return _E;
			} else return null;
		}

		/// <summary>
		/// Sets the element's opacity to 1 through ScriptRunner, then types the file path into it.
		/// An empty path returns null without touching the page.
		/// </summary>
		private IWebElement Gst_Uploader(By selector, int waitTime, int clickTime, string value) {
			if (!string.IsNullOrEmpty(value)) {
				ScriptRunner(_D, selector, "arguments[0].style.opacity = \"1\"", waitTime, clickTime);
				_E = ElementFill(_D, selector, _FT, value);
				return _E;
        	} else return null;
		}

		/// <summary>
		/// Resolves name against baseDir, or against the current directory when baseDir is empty,
		/// and checks that the result stays under it, ignoring case. The added trailing separator
		/// keeps "C:\app" from accepting "C:\app2\x". With baseDir "C:\app", "docs\a.pdf" passes,
		/// while "..\a.pdf" resolves to "C:\a.pdf" and fails.
		/// </summary>
		private static bool IsInsideFolder(string baseDir, string name) {
			string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
			string full = Path.GetFullPath(Path.Combine(root, name));
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Types the amount only when the field is not read-only, is enabled and is displayed, with
		/// short pauses around the typing. Otherwise the element is returned untouched, or null
		/// when it is not found.
		/// </summary>
		private IWebElement Gst_AmountFill(By selector, int waitTime, string value) {
			_E = FindDriverElement(_D, selector, waitTime);
			if (_E != null) {
				if (_E.GetAttribute("readonly") != "true" && _E.Enabled && _E.Displayed) {
					System.Threading.Thread.Sleep(250);
					_E.Clear(); _E.SendKeys("1"); _E.SendKeys(value);
					System.Threading.Thread.Sleep(250);
				}
			}
			return _E;
		}
	}
}
