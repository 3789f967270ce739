/*
 * Serves the switchboard page that a logged-in user reaches before opening any of the modules.
 * Page_Load first redirects away when the session is empty, CMS setup is pending or the V2
 * switchboard applies. It then sets button permissions, licence notices and the exit button's
 * backup prompt, and runs a chain of notice steps that read and write marker files in the
 * application folder. Several of those steps assign the shared RegisterStartupScript field, so the
 * last one to run decides the single popup that is registered at the end of Page_Load. Button
 * handlers call SetSession to store the chosen software, financial year and feature rights in
 * session state, then redirect to that module.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using System.Web.Configuration;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;

public partial class Forms_SwitchBoard : System.Web.UI.Page
{
    /// <summary>
    /// Filled from Session["Userid"] in Page_Load; a missing value converts to 0. It is passed to
    /// the user-settings lookup, the exit-button backup scripts and the feature-rights query in
    /// SetSession.
    /// </summary>
    int UserId;
    CoUserSettings cus;
    /// <summary>
    /// Loaded by getUserSetting in Page_Load on every request; its UserLavel decides button
    /// permissions, the limits panel and whether the backup prompt is skipped.
    /// </summary>
    CoUserSettings.seTtings sCus;
    /// <summary>
    /// Created in Page_Load before any step that calls SetForCMSWindow, including processVRXml and
    /// setUpdateLink, so those steps depend on Page_Load having run first.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Built with every page instance from the company connection and year settings; SetSession
    /// runs the feature-rights stored procedure through it.
    /// </summary>
    Database db = new CalriMex.Function.Function().GetDatabaseConnection((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear);
    /// <summary>
    /// Shared popup script. setUpdateLink, ShowWhatsNew, IsCmsDBUpdated, CheckCODisplay and the
    /// countdown block in Page_Load can each overwrite it, and Page_Load registers whatever value
    /// is left once, as its final step.
    /// </summary>
    String RegisterStartupScript;
    /// <summary>
    /// Set from the DailyBackup column by SetVatFormApplicable and passed as the first argument of
    /// the AskBackup or MakeBackup client call; it stays 0 when there is no row or the column is
    /// DBNull.
    /// </summary>
    int isBackupEnabled;
    /// <summary>
    /// SetSwStatus appends "&amp;SwId=" and the software id, so software 5 with an update available
    /// links to "frmBuyUpdateScreen.aspx?Type=1&amp;SwId=5".
    /// </summary>
    string sUpdatePageLink= "frmBuyUpdateScreen.aspx?Type=1";
    string sBuyPageLink = "frmBuyUpdateScreen.aspx?Type=2";
    /// <summary>
    /// Set to true by CheckCODisplay once the banner popup script has been built.
    /// </summary>
    bool Banner;
    /// <summary>
    /// Relative URLs used by the browser-side window.open in setPDFViewer.
    /// </summary>
    string sPDFFile_Name = "../../Update.pdf", sPDFNew_Name = "../../Update.new";
    /// <summary>
    /// App-relative paths that setPDFViewer replaces in place with physical paths before it uses
    /// them for file operations.
    /// </summary>
    string sPDFFileName = "~/Update.pdf", sPDFNewName = "~/Update.new";

    protected void BtnMasterDatabase_Click(object sender, EventArgs e)
    {
        // Only updates session state; with no redirect, the postback simply reloads this page.
        this.SetSession("MasterDatabase");
    }
    protected void BtnCompuRoc_Click(object sender, EventArgs e)
    {
        // Stores the button text as the software name, then leaves for the module whatever
        // SetSession returned.
        this.SetSession(BtnCompuRoc.Text);
        Response.Redirect("~/CompuRoc/default.aspx");
    }
    
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // A DBNull or missing LogId means no login-log row was opened, so no logout time is
        // written.
        if (Session["LogId"] != null && !DBNull.Value.Equals(Session["LogId"]))
        {
            int logid = Convert.ToInt32(Session["LogId"]);
            // Query type 3 stamps the current time as the logout time on the login-log row
            // identified by LogId.
            new CalriMex.CommFunctions.dataConnSQL((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear).ExecNonQry("usp_mst_userloginlog", "@QType~@LogId~@lodt", 3, logid, DateTime.Now);
        }

        // Offline installs leave only when Log_sys is anything other than "False"
        // (case-insensitive). Otherwise the method returns and the user stays on the page.
        if (Session["SoftType"].ToString() == "OFFLINE")
        {
            if (Session["Log_sys"].ToString().ToUpper() != (Boolean.FalseString).ToUpper())
            {
                // The hidden field decides whether the session is abandoned before the redirect;
                // any value other than "true" keeps the session alive.
                if (HdnAbd.Value.Equals("true"))
                {
                    Session.Abandon();
                }

                Response.Redirect("~/Default.aspx");
            }
            return;
        }
        else if (Session["UserLevel"].ToString().Equals("2"))
        {
            if (HdnAbd.Value.Equals("true"))
            {
                Session.Abandon();
            }

            Response.Redirect("~/Default.aspx");
        }
        Response.Redirect("~/CalriMex/AdminPanel.aspx");
    }

    protected void BtnCompuTax_Click(object sender, EventArgs e)
    {
        // SetSession returns false after queuing an "not registered for this type of network"
        // alert; the redirect is skipped then, and the alert shows on the reloaded page.
        if (SetSession(BtnCompuTax.Text))
        {
            Response.Redirect("~/Tax/Default.aspx");
        }
    }

    protected void BtnCompuTds_Click(object sender, EventArgs e)
    {
        if (SetSession(BtnCompuTds.Text))
        {
            Response.Redirect("~/TDS/Home.aspx");
        }
    }

    protected void BtnCompuServe_Click(object sender, EventArgs e)
    {
        if (SetSession(BtnCompuServe.Text))
        {
            Response.Redirect("~/CompuServe/Default.aspx");
        }
    }

    protected void BtnCompuFbt_Click(object sender, EventArgs e)
    {
        if (SetSession(BtnCompuFbt.Text))
        {
            Response.Redirect("~/CompuFbt/Default.aspx");
        }
    }

    protected void BtnQuareVex_Click(object sender, EventArgs e)
    {
        this.SetSession(BtnQuareVex.Text);
        Response.Redirect("~/QuareVex/Default.aspx");
    }

    protected void BtnCyleTec_Click(object sender, EventArgs e)
    {
        if (SetSession(BtnCyleTec.Text))
        {
            Response.Redirect("~/CyleTec/Default.aspx");
        }
    }

 

    protected void BtnCompuChk_Click(object sender, EventArgs e)
    {
        this.SetSession(BtnCompuChk.Text);
        Response.Redirect("~/CompuChk/Default.aspx");
    }

    protected void BtnCompuCma_Click(object sender, EventArgs e)
    {
        this.SetSession(BtnCompuCma.Text);
        Response.Redirect("~/Compucma/CMA_StartUpPage.aspx");
    }
    /// <summary>
    /// Only updates session state. SetSession itself redirects to the party-selection page for
    /// software names outside its list.
    /// </summary>
    protected void BtnCompuForm_Click(object sender, EventArgs e)
    {
        this.SetSession(BtnCompuForm.Text);
    }

    protected void BtnCompuScan_Click(object sender, EventArgs e)
    {
        this.SetSession(BtnCompuScan.Text);
    }

    /// <summary>
    /// Builds the ticker as an HTML list from ticker.xml and also raises the restart message when a
    /// downloaded critical update is waiting. Any failure, such as a node with fewer than three
    /// attributes or unparsable XML, leaves the ticker empty.
    /// </summary>
    void setTickerList()
    {
        try
        {
            if (System.IO.File.Exists(Server.MapPath("~/DownloadedUpdates.zip")) && System.IO.File.Exists(Server.MapPath("~/CriticalUpdate.flg")))
            {
                // The message needs both the downloaded zip and the critical-update flag file; the
                // zip on its own shows nothing.
                lblMsg.Text = "Critical updates downloaded, Strongly recommend to Restart Server to complete update.";
            }

            if (!System.IO.File.Exists(Server.MapPath("~/ticker.xml")))
            {
                LtrTicker.Text = "";
                return;
            }
            System.IO.StreamReader sr = new System.IO.StreamReader(Server.MapPath("~/ticker.xml"));
            String sTicker = sr.ReadToEnd();
            sr.Close();

            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(sTicker);


            string m_sub_string = "<ul>";
            // Attributes are read by position, not by name: index 0 is the text, 1 the link and 2
            // the active flag, so their order in the file matters.
            for (int j = 0; j < xDoc.FirstChild.ChildNodes.Count; j++)
            {
                string msg = xDoc.FirstChild.ChildNodes[j].Attributes[0].Value;
                string ml_sub_string_link = xDoc.FirstChild.ChildNodes[j].Attributes[1].Value;
                string ml_sub_string_active = xDoc.FirstChild.ChildNodes[j].Attributes[2].Value;

                // Only entries whose active flag trims to "1" are listed; a non-blank link turns
                // the text into an anchor that opens in a new window.
                if (ml_sub_string_active.Trim() == "1")
                {
                    m_sub_string = m_sub_string + "<li>";
                    if (ml_sub_string_link.Trim() != "")
                    {
                        msg = "<a class='BLink' href='" + ml_sub_string_link + "' target='_blank'>" + msg + "</a>";
                    }

                    m_sub_string = m_sub_string + msg;
                    m_sub_string = m_sub_string + "</li>";
                }
            }
            m_sub_string = m_sub_string + "</ul>";
            LtrTicker.Text = m_sub_string;
        }
        catch (Exception)
        {
            LtrTicker.Text = "";
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Disabling caching keeps the browser from showing a stale switchboard through the back
        // button after logout.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);


        // An empty session means nobody is logged in. Response.Redirect ends the request here, so
        // none of the later steps run.
        if (Session.Count <= 0)
        {
            Response.Redirect("~/Default.aspx");
        }

     


        // CMS setup must be completed first, unless the setting that allows skipping it is on.
        if (!CalriMex.CMSSettings.CmsSeted && !CalriMex.CMSSettings.CanSkipSetup)
        {
            Response.Redirect("~/Master/Forms/CMSSetup.aspx?frpg=def");
        }


        // The query string is carried over unchanged, so a request with "a=1" goes to
        // "~/CalriMexV2/switchboard.aspx?a=1"; an empty query adds nothing.
        if (Softwares.V2Applicable)
        {
            string QString = "";
            if (Request.QueryString.ToString() != "")
            {
                QString = "?" + Request.QueryString.ToString();
            }
            Response.Redirect("~/CalriMexV2/switchboard.aspx" + QString);
        }


        // BtnChallan_Click stores ChallanExitForm before it leaves; returning here removes these
        // markers so they last for one trip away from this page only.
        if (Session["ChallanExitForm"] != null)
        {
            Session.Remove("ChallanExitForm");
        }

        if (Session["DLExitForm"] != null)
        {
            Session.Remove("DLExitForm");
        }

        // DMS is offered only when its folder is installed; ShowBuyUpdate later copies this
        // visibility to lnkDMS.
        if (Directory.Exists(Server.MapPath("~/compudms")))
        {
            BtnDMS.Visible = true;
        }
        else
        {
            BtnDMS.Visible = false;
        }

        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // A missing session value converts to 0, so UserId is 0 unless a real id was stored.
        if (!DBNull.Value.Equals(Session["Userid"]))
        {
            UserId = Convert.ToInt32(Session["Userid"]);
        }

        cus = new CoUserSettings();
        sCus = new CoUserSettings.seTtings();
        sCus = cus.getUserSetting(UserId);

        // Hidden by default and shown only when the XBRL folder exists; ShowBuyUpdate mirrors this
        // on lnkXBRL.
        btnXBRL.Visible = false;
        if (Directory.Exists(Server.MapPath("~/CompuXBRL")))
        {
            btnXBRL.Visible = true;
        }

        // Permissions and licence checks run on the first load only; the Enabled and Visible
        // values they set are kept in view state across postbacks.
        if (!IsPostBack)
        {
            // A session with no SoftType is sent back to the start page before the value is read
            // below.
            if (Session["SoftType"] == null)
            {
                Response.Redirect("~/Default.aspx");
            }

            if (Session["SoftType"].ToString() == "OFFLINE" && Session["Log_sys"].ToString().ToUpper() == (Boolean.FalseString).ToUpper())
            {
                // The block further down replaces this onclick whenever it runs, because
                // Attributes.Add overwrites an existing key.
                BtnExit.Attributes.Add("onclick", "AskBackup();return false;");
            }

            // BtnCompuBill_Click sets this to "Yes" before leaving; every fresh load of the
            // switchboard resets it.
            Session["OthrSoftware"] = "No";
            ShowSoftware();
            SetLicenceing();
            CheckLicenceing();
            CalriMex.UserPermission.setTipSetting(UserId);
        }
        // Runs on every request because it loads isBackupEnabled, which the exit-button scripts
        // below embed.
        SetVatFormApplicable();

        // Online level 3 users get no backup prompt. For everyone else, a backup from the last
        // four days yields AskBackup, and none yields MakeBackup.
        if (!(CalriMex.CoSettings.IsOnline && sCus.UserLavel == 3))
        {
            if (checkLastBakcup())
            {
                // With backups enabled and user 7 this yields "AskBackup(1,'7');return false;";
                // returning false stops the button from posting back.
                BtnExit.Attributes.Add("onclick", "AskBackup(" + isBackupEnabled + ",'" + UserId + "');return false;");

            }
            else
            {
                BtnExit.Attributes.Add("onclick", "MakeBackup(" + isBackupEnabled + ",'" + UserId + "');return false;");
            }
        }

        PnlLimit.Visible = false;
        // The limits panel appears only when TMPL applies and the user level is above 0.
        if (CalriMex.CoSettings.IsTMPLApplicable && sCus.UserLavel > 0)
        {
            PnlLimit.Visible = true;
            CalriMex.UserLimits userlimts = new CalriMex.UserLimits(UserId);
            // Shown as used against allowed, e.g. "3 of 5".
            lblUser.Text = userlimts.UserExist + " of " + userlimts.UserAllowed;
            lblParty.Text = userlimts.ClientsExist + " of " + userlimts.ClientsAllowed;
        }

        frn.SetForCMSWindow(HyperLink1, (int)URLType.Forms);

        // Each step has its own try block, so an exception in one step does not skip the steps
        // after it.
        try { setWhatsNew(); } catch (Exception) { }
        try { setCmsSetup(); } catch (Exception) { }
        try { ShowCoServer(); } catch (Exception) { }
        try { setPDFViewer(); } catch (Exception) { }
        try { setUpdateLink(); } catch (Exception) { }
        try { ShowWhatsNew(); } catch (Exception) { }
        try { CheckReportSQLVersion(); } catch (Exception) { }
        try { CheckReportSQLPath(); } catch (Exception) { }


        // CheckOpenWindow appends its scripts to LtrlBlink; the remLicence notice assignment
        // further down replaces that content when the notice file exists.
        BtnCompuPay.Visible = true;
        this.CheckOpenWindow();

        CheckSQLVersion();
        // Runs after setUpdateLink and ShowWhatsNew, so a CMS or banner popup chosen here replaces
        // the popup they queued.
        CheckCODisplay();

        // WriteCmsWUFile runs only when a CMS user id is set, and it writes WebUpdate.xml at most
        // once per application lifetime.
        if ((CalriMex.CMSSettings.CmsUserId != null && !DBNull.Value.Equals(CalriMex.CMSSettings.CmsUserId) && CalriMex.CMSSettings.CmsUserId != ""))
        {
            Label2.Text = "CMS User ID: <b> " + CalriMex.CMSSettings.CmsUserId + "</b>";
            WriteCmsWUFile();
        }

        // SetLicenceing writes this notice when the licence file can't be parsed. Its content
        // replaces anything already in LtrlBlink.
        if (System.IO.File.Exists(Server.MapPath("~/remLicence.htm")))
        {
            String linkValue = System.IO.File.ReadAllText(Server.MapPath("~/remLicence.htm"));
            LtrlBlink.Text = linkValue;
        }

        try
        {
            // When the key is missing, it is added with the value 500001 and web.config is saved;
            // saving web.config restarts the application. Any failure, such as no write access, is
            // ignored.
            String keys = System.Configuration.ConfigurationSettings.AppSettings["aspnet:MaxHttpCollectionKeys"];
            if (String.IsNullOrEmpty(keys))
            {
                System.Configuration.Configuration config = WebConfigurationManager.OpenWebConfiguration("~");
                config.AppSettings.Settings.Add("aspnet:MaxHttpCollectionKeys", "500001");
                config.Save();
            }
        }
        catch { }

        // Navigates purely in the browser; returning false prevents a postback.
        LinkButton3.OnClientClick = "window.location.href='../Dsc/DscManagement.aspx'; return false";

        try
        {
            // ShowNY limits the countdown popup check to once per session. Application["cSet"]
            // caches the outcome for all sessions, so coCounter.xml is read only once per
            // application start.
            if (Session["ShowNY"] == null)
            {
                Session["ShowNY"] = "OK";
                if (Application["cSet"] == null)
                {
                    // Set to "NO" before the file is read, so a missing or unreadable file leaves
                    // the popup off until the application restarts.
                    Application["cSet"] = "NO";
                    DataSet ds = new DataSet();
                    if (System.IO.File.Exists(Server.MapPath("~/Master/Sysfiles/coCounter.xml")))
                    {
                        try
                        {
                            ds.ReadXml(Server.MapPath("~/Master/Sysfiles/coCounter.xml"));
                        }
                        catch { }
                    }
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtC = ds.Tables[0];
                        // The DataTable filter converts the date columns to dates and compares
                        // them with today. Only the first matching row is used.
                        DataRow[] drow = dtC.Select("Convert(cStartDate, 'System.DateTime') <= #" + DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# and Convert(cEndDate, 'System.DateTime') >= #" + DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#");
                        if (drow.Length > 0)
                        {
                            DataRow row = drow[0];
                            Application["cStartDate"] = Convert.ToDateTime(row["cStartDate"]);
                            Application["cEndDate"] = Convert.ToDateTime(row["cEndDate"]);
                            Application["cType"] = Convert.ToInt16(row["cType"]);
                            Application["cImage"] = row["cImage"].ToString();
                            Application["cLink"] = row["cLink"].ToString();
                            Application["cImageExt"] = row["cImageExt"].ToString();
                            Application["cTop"] = row["cTop"].ToString();
                            Application["cLeft"] = row["cLeft"].ToString();
                            Application["cLinkText"] = row["cLinkText"].ToString();
                            Application["cLinkUrl"] = row["cLinkUrl"].ToString();
                            Application["cLinkTop"] = row["cLinkTop"].ToString();
                            Application["cLinkLeft"] = row["cLinkLeft"].ToString();

                            // The popup is switched on only when the row's dates, compared at day
                            // level, contain today.
                            if (Convert.ToDateTime(row["cStartDate"]).Date <= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy")))
                            {
                                if (Convert.ToDateTime(row["cEndDate"]).Date >= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy")))
                                {
                                    Application["cSet"] = "YES";
                                }
                            }
                        }
                    }
                }

                // The cached row values are read back from application state, so sessions after
                // the first use them without opening the file.
                if (Application["cSet"] == "YES")
                {
                    DateTime cStartDate = Convert.ToDateTime(Application["cStartDate"]);
                    DateTime cEndDate = Convert.ToDateTime(Application["cEndDate"]);
                    int cType = Convert.ToInt16(Application["cType"]);
                    string cImage = Application["cImage"].ToString();
                    string cImageExt = Application["cImageExt"].ToString();
                    string cLink = Application["cLink"].ToString();
                    string cTop = Application["cTop"].ToString();
                    string cLeft = Application["cLeft"].ToString();
                    string cLinkText = Application["cLinkText"].ToString();
                    string cLinkUrl = Application["cLinkUrl"].ToString();
                    string cLinkTop = Application["cLinkTop"].ToString();
                    string cLinkLeft = Application["cLinkLeft"].ToString();

                    DateTime now = System.DateTime.Now;
                    // Formatting and parsing the date drops the time of day, giving today's date
                    // at midnight.
                    DateTime mynow = System.Convert.ToDateTime(now.ToString("dd-MMM-yyyy"));

                    if (mynow >= cStartDate && mynow <= cEndDate)
                    {
                        Session["ShowNY"] = "OK";
                        string myImage = cImage;
                        string myLink = cLink;
                        TimeSpan ts; ts = new TimeSpan();
                        ts = cEndDate - mynow;
                        // Days left, counting today. With an end date two days after today,
                        // ts.Days is 2 and Cdown is 3.
                        int Cdown = ts.Days + 1;
                        // Type 1 picks one image per remaining day, so cImage "cd", Cdown 3 and
                        // cImageExt ".png" give "cd3.png". Type 2 uses one image and passes the
                        // count, text positions and link details to the client function.
                        if (cType == 1)
                        {
                            myImage = cImage + Cdown + cImageExt;
                            this.RegisterStartupScript = "showPopUpImageDialog_Link('../misccnt/" + myImage + "','../misccnt/close.png','" + myLink + "',444,680)";
                        }
                        else if (cType == 2)
                        {
                            myImage = cImage + cImageExt;
                            this.RegisterStartupScript = "showPopUpImageDialog_Link_CountDown('../misccnt/" + myImage + "','../misccnt/close.png','" + myLink + "',444,680," + Cdown + "," + cTop + "," + cLeft + ",'" + cLinkText + "','" + cLinkUrl + "'," + cLinkTop + "," + cLinkLeft + ")";
                        }
                    }
                }
            }
        }
        catch { }


        // Shows the physical folder the application runs from; the tooltip holds the same path.
        lblDrive.Text = "Software Installed on Path: <br/>" + Server.MapPath("~/");
        lblDrive.ToolTip = Server.MapPath("~/");
        showCriticalUpdate();
        ShowBuyUpdate();
        // Registered once, as the final step, so only the last value assigned to
        // RegisterStartupScript during this request reaches the browser.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, RegisterStartupScript, true);
    }

    /// <summary>
    /// Writes WebUpdate.xml from the CMS setup row, at most once per application.
    /// Application["WUFile"] records that the file exists or has been written, so later requests
    /// return at the first check.
    /// </summary>
    private void WriteCmsWUFile()
    {
        if(Application["WUFile"] != null && Convert.ToBoolean(Application["WUFile"]))
        {
            return;
        }

        String sWebUpdateXml = Server.MapPath("~/WebUpdate.xml");
        // An existing file is left as it is; only the flag is set so later requests skip this
        // check.
        if (File.Exists(sWebUpdateXml))
        {
            Application["WUFile"] = true;
            return;
        }

        string sFile = "";
        string user = "";
        string password = "";
        string email = "";
        string pXy = "0";
        string frequency = "";

        CalriMex.CommFunctions.dataConnSQL dataSql = new dataConnSQL((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear);
        DataSet ds = CalriMex.CMSSettings.Mast_Setup();
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow drSetup = ds.Tables[0].Rows[0];

            // Each setup column is copied only when it is non-blank; otherwise its element is
            // written empty.
            if (drSetup["cmsUserId"] != null && drSetup["cmsUserId"].ToString().Trim() != "")
                user = drSetup["cmsUserId"].ToString();
            if (drSetup["cmsBelvanex"] != null && drSetup["cmsBelvanex"].ToString().Trim() != "")
                password = drSetup["cmsBelvanex"].ToString();
            if (drSetup["cmsEmail"] != null && drSetup["cmsEmail"].ToString().Trim() != "")
                email = drSetup["cmsEmail"].ToString();
            if (drSetup["webupdateday"] != null && drSetup["webupdateday"].ToString().Trim() != "")
                frequency = drSetup["webupdateday"].ToString();
        }

        System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

        if (System.IO.File.Exists(sWebUpdateXml))
        {
            try
            {
                xDoc.Load(sWebUpdateXml);
                bool bContinue = true;
                int iChild = 0;

                while (bContinue)
                {
                    if (xDoc.ChildNodes[1].ChildNodes.Count > iChild)
                    {
                        if (xDoc.ChildNodes[1].ChildNodes[iChild].LocalName == "proxy")
                        {
                            pXy = xDoc.ChildNodes[1].ChildNodes[iChild].InnerText.ToString();
                        }

                        iChild++;
                    }
                    else
                    {
                        bContinue = false;
                    }
                }
            }
            catch { }
        }

        // The password is stored as Base64 of its trimmed bytes in the system's default encoding,
        // so "ab" becomes "YWI=".
        byte[] b1 = Encoding.Default.GetBytes(password.Trim());
        password = Convert.ToBase64String(b1);
        sFile = "<?xml version=\"1.0\"?>" +
                 "<parameters>" +
                 "<user>{0}</user>" +
                 "<password>{1}</password>" +
                 "<email>{2}</email>" +
                 "<proxy>{3}</proxy>" +
                 "<frequency>{4}</frequency>" +
                 "</parameters>";
        // User, email and proxy are escaped with SecurityElement.Escape, which turns characters
        // such as & and < into entities. Base64 text needs no escaping, and frequency is inserted
        // as it is.
        sFile = string.Format(sFile, System.Security.SecurityElement.Escape(user), password, System.Security.SecurityElement.Escape(email), System.Security.SecurityElement.Escape(pXy), frequency);

        // StreamWriter replaces any existing content of the file.
        StreamWriter sw = new StreamWriter(sWebUpdateXml);
        sw.Write(sFile);
        sw.Close();
        
        Application["WUFile"] = true;
    }

    /// <summary>
    /// Gives each module's buy or update link a state from UserPermission.GetSwStatus, then shows
    /// the XBRL and DMS links only where their buttons are visible.
    /// </summary>
    void ShowBuyUpdate()
    {
        SetSwStatus(lnkTax, (int)CalriMex.CommFunctions.sSoftwares.Tax);
        SetSwStatus(lnkTDS, (int)CalriMex.CommFunctions.sSoftwares.TDS);
        SetSwStatus(lnkServe, (int)CalriMex.CommFunctions.sSoftwares.Serve);
        SetSwStatus(lnkVat, (int)CalriMex.CommFunctions.sSoftwares.VAT);
        SetSwStatus(lnkRoc, (int)CalriMex.CommFunctions.sSoftwares.ROC);
        SetSwStatus(lnkBal, (int)CalriMex.CommFunctions.sSoftwares.BAL);
        SetSwStatus(lnkChk, (int)CalriMex.CommFunctions.sSoftwares.Chk);
        SetSwStatus(lnkCMA, (int)CalriMex.CommFunctions.sSoftwares.Cma);
        SetSwStatus(lnkForm, (int)CalriMex.CommFunctions.sSoftwares.PayRoll);
        SetSwStatus(lnkScan, (int)CalriMex.CommFunctions.sSoftwares.Scan);
        SetSwStatus(lnkDMS, (int)CalriMex.CommFunctions.sSoftwares.DMS);
        SetSwStatus(lnkPay, (int)CalriMex.CommFunctions.sSoftwares.PayRoll);
        SetSwStatus(lnkXBRL, (int)CalriMex.CommFunctions.sSoftwares.Scan);

        lnkXBRL.Visible = btnXBRL.Visible;
        lnkDMS.Visible = BtnDMS.Visible;
    }
        
    /// <summary>
    /// Status 0 gives a Buy link and 1 an Update link, each opening in a new window. Status 2 marks
    /// the link as latest and sets no URL. Any other value leaves the CSS class and URL as they
    /// were.
    /// </summary>
    void SetSwStatus(HyperLink hLnk, int iSwId)
    {
        int BuyStatus = UserPermission.GetSwStatus(iSwId);

        hLnk.Target = "_blank";
        switch (BuyStatus)
        {
            case 0:
                hLnk.CssClass = "Buy";
                // For software 5 this yields "frmBuyUpdateScreen.aspx?Type=2&SwId=5".
                hLnk.NavigateUrl = sBuyPageLink + "&SwId=" + iSwId;
                break;
            case 1:
                hLnk.CssClass = "Update";
                hLnk.NavigateUrl = sUpdatePageLink + "&SwId=" + iSwId;
                break;
            case 2:
                hLnk.CssClass = "Latest";
                break;
        }
    }

    void showCriticalUpdate()
    {
        // The extract panel stays hidden either way; only the restart message depends on both
        // update files being present.
        pnlExtract.Visible = false;
        if (System.IO.File.Exists(Server.MapPath("~/DownloadedUpdates.zip")) && System.IO.File.Exists(Server.MapPath("~/CriticalUpdate.flg")))
        {
            pnlExtract.Visible = false;
            lblMsg.Text = "Critical updates downloaded, Strongly recommend to Restart Server to complete update.";
        }
    }

    /// <summary>
    /// Returns false only when it has just queued the CMS profile popup, and true in every other
    /// path. The recall flag file's timestamp spaces the popup at least two days apart while the
    /// update flag file is absent.
    /// </summary>
    bool IsCmsDBUpdated()
    {
        // Server.MapPath without "~" resolves these flag files against this page's own folder.
        string cmsUpdateflgFile = Server.MapPath("CMSUpdatedFlagFile.flgx");
        string cmsRecallflgFile = Server.MapPath("CMSRecallFlagFile.flgx");

        if (!File.Exists(cmsUpdateflgFile))
        {
            if (File.Exists(cmsRecallflgFile))
            {
                // A recall flag last written at least two days ago is due. Deleting and recreating
                // it restarts the two-day wait, whether or not the popup is then queued.
                if (File.GetLastWriteTime(cmsRecallflgFile) <= DateTime.Now.AddDays(-2))
                {
                    File.Delete(cmsRecallflgFile);
                    File.WriteAllText(cmsRecallflgFile, "");
                    if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CmsUserProfile.xml")))
                    {
                        try
                        {
                            DataSet ds = new DataSet();
                            ds.ReadXml(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CmsUserProfile.xml"));
                            // The popup is queued only when the profile file has at least one row;
                            // otherwise the method falls through to return true.
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                RegisterStartupScript = "showPopUpCMSContenteDialog('../misccnt/close.png',453,672);";
                                return false;
                            }
                        }
                        catch (Exception e) { }
                    }
                }
            }
            else
            {
                // The first visit only creates the recall flag, so the earliest popup comes two
                // days after that.
                File.WriteAllText(cmsRecallflgFile, "");
            }
        }
        return true;
    }
    
    /// <summary>
    /// Runs only when CoDisplay.xml exists. It fills the blink and ticker repeaters from
    /// CoDisplaySetting and, once per session, turns the first display row's image into a popup
    /// script.
    /// </summary>
    void CheckCODisplay()
    {
        if (System.IO.File.Exists(Server.MapPath("~/Master/SysFiles/CoDisplay.xml")))
        {
            processVRXml();
            rptBlink.DataSource = CommFunctions.CoDisplaySetting.tblBlinks;
            rptBlink.DataBind();
            rptTicker.DataSource = CommFunctions.CoDisplaySetting.tblTicker;
            rptTicker.DataBind();

            DataTable dtt = CommFunctions.CoDisplaySetting.tblDisplay;
            if (Session["ShowBanner"] == null && dtt != null)
            {
                // The flag is set before the image checks, so a failed banner is not retried
                // during this session.
                Session["ShowBanner"] = "OK";
                // IsCmsDBUpdated runs first and may queue its own popup; when it does, it returns
                // false and the banner is skipped, so the CMS popup wins.
                if (IsCmsDBUpdated() && dtt.Rows.Count > 0 && dtt.Rows[0]["displayImage"].ToString() != "")
                {
                    try
                    {
                        // Loading the image checks that the file is a readable image. If loading
                        // fails, a copy is downloaded over it from the configured website.
                        if (File.Exists(Server.MapPath(dtt.Rows[0]["displayImage"].ToString())))
                        {
                            System.Drawing.Image im;
                            try
                            {
                                im = System.Drawing.Image.FromFile(Server.MapPath(dtt.Rows[0]["displayImage"].ToString()));
                                im.Dispose();
                            }
                            catch (Exception Ex1)
                            {
                                try
                                {
                                    if (dtt.Rows[0]["displayImage"].ToString() != "")
                                    {
                                        string sFolder = HttpContext.Current.Server.MapPath("~/COImageDisplay/");
                                        if (!Directory.Exists(sFolder))
                                        {
                                            Directory.CreateDirectory(sFolder);
                                        }
                                        string ImgUrl = "http://" + CalriMex.CoSettings.sWebsite + dtt.Rows[0]["displayImage"].ToString().Substring(1);
                                        System.Net.WebClient wClient = new System.Net.WebClient();
                                        try
                                        {
                                            wClient.DownloadFile(ImgUrl, HttpContext.Current.Server.MapPath(dtt.Rows[0]["displayImage"].ToString()));
                                        }
                                        catch (Exception Ex2)
                                        {
                                        }
                                    }
                                }
                                catch { }
                            }
                            // The image is loaded again, possibly after a download, to read its
                            // size. If it still fails, the outer catch leaves no banner script.
                            im = System.Drawing.Image.FromFile(Server.MapPath(dtt.Rows[0]["displayImage"].ToString()));

                            int iHeight = im.Height;
                            int iWidth = im.Width;
                            im.Dispose();

                            Banner = true;
                            // Without a link the plain image popup is used; with a link the popup
                            // also gets the trimmed URL.
                            if (dtt.Rows[0]["LinkUrl"].ToString().Trim() == "")
                            {
                                RegisterStartupScript = "showPopUpImageDialog('" + this.Page.ResolveClientUrl(dtt.Rows[0]["displayImage"].ToString()) + "','../misccnt/close.png'," + iHeight + "," + iWidth + ")";
                            }
                            else
                            {
                                RegisterStartupScript = "showPopUpImageDialog_Link('" + this.Page.ResolveClientUrl(dtt.Rows[0]["displayImage"].ToString()) + "','../misccnt/close.png','" + dtt.Rows[0]["LinkUrl"].ToString().Trim() + "'," + iHeight + "," + iWidth + ")";
                            }

                        }
                    }
                    catch { }
                }
            }

        }
    }
    
    /// <summary>
    /// Offers an SQL Server upgrade only when the downloader executable exists and the reported SQL
    /// version is below 10. Marker files with "_pending" or "_completed" suffixes, for either the
    /// 32-bit or 64-bit action file, track how far the download has gone.
    /// </summary>
    void CheckSQLVersion()
    {
        if (System.IO.File.Exists(Server.MapPath("~/CoDown.exe")))
        {
            if (CalriMex.DBConnect.SQLVersion < 10)
            {
                if (System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml")) || System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml")))
                {
                    // The upgrade link is offered only while no pending or completed marker exists
                    // for either architecture.
                    if (!System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_pending")) && !System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_completed")) && !System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_pending")) && !System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_completed")))
                    {
                        LtrOther1.Text = "<a onclick='window.showModalDialog(\"AskSqlDownload.aspx\",\"\",\"height=450;width=700;\");window.location.href=\"FrmSwitchBoard.aspx\" ' style='color:red; text-decoration:none; font-size:13px;cursor:pointer' target='_blank'>Click here to Update SQL Server <b>(Recommended)</b></a>";
                    }

                    // A completed marker replaces any earlier text with the install instructions
                    // link.
                    if (System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction32.xml_completed")) || System.IO.File.Exists(Server.MapPath("~/CoDownloader/SQLDownloadAction64.xml_completed")))
                    {
                        LtrOther1.Text = "Download Process Completed! Please Install SQL Server </br> <a href='ShowDownloadInformation.aspx' target='_blank' >View Instructions</a>";
                    }
                }

                // The server version is appended in a span whenever the version is below 10, even
                // when no action file exists.
                LtrOther1.Text = LtrOther1.Text + "<span id='SqlServerVersion' value='" + CalriMex.DBConnect.SQLServerVersion + "'  ><span>";
            }
        }
    }

    void CheckReportSQLVersion()
    {
        // Page_Load calls this inside its own try block, so an exception here is dropped without
        // affecting later steps.
        CalriMex.DBConnect.CheckReportSQLVersion();
    }

    void CheckReportSQLPath()
    {
        CalriMex.DBConnect.CheqkReportSQLPath();
        bool isWrongPath = CalriMex.DBConnect.IsWrongPath;
    }

    /// <summary>
    /// Each row of tobeopen.xml with a non-empty filename and fileactive "1" adds a script that
    /// opens that file in a new window. Any failure replaces LtrlBlink with the exception message.
    /// </summary>
    void CheckOpenWindow()
    {
        try
        {
            if (File.Exists(Server.MapPath("~/tobeopen.xml")))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Server.MapPath("~/tobeopen.xml"));
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["filename"].ToString() != "" && dr["fileactive"].ToString() == "1")
                        {
                            LtrlBlink.Text = LtrlBlink.Text + "<script language=\"javascript\">window.open('" + dr["filename"].ToString() + "');</script>";
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LtrlBlink.Text = ex.Message;
        }
    }

    /// <summary>
    /// Renaming general.new to general.htm makes the "what's new" popup appear once; later loads no
    /// longer find the .new file. If the move throws, for example because general.htm already
    /// exists, nothing is queued and the next load tries again.
    /// </summary>
    void ShowWhatsNew()
    {
        try
        {
            string sNewFile = Server.MapPath("~/master/stru/general.new");
            if (File.Exists(sNewFile))
            {
                File.Move(sNewFile, sNewFile.Replace(".new", ".htm"));
                RegisterStartupScript = "window.open('" + this.ResolveUrl("~/master/Stru/NewUpdatesCalriMex.aspx") + "')";
            }
        }
        catch (Exception)
        { }
    }

    void writeBlinkLog(string sValue)
    {
        string sLogFile = Server.MapPath("~/master/sysfiles/blinklog.log");
        // Each call appends one line of the form "dd-MMM-yy|value".
        File.AppendAllText(sLogFile, DateTime.Now.ToString("dd-MMM-yy") + "|" + sValue + "\r\n");
    }

    void SetDayBlink()
    {
    }

    void SetDayBlinks()
    {
    }

    /// <summary>
    /// Builds blinking notices from blink.xml, keeping rows whose slastdate, a day count since 31
    /// Dec 1900, is still greater than today's count. Any failure replaces LtrlBlink with the
    /// exception message.
    /// </summary>
    void SetBlink()
    {
        try
        {
            string sBlinkHtml = "";
            string sBlinkScript = "";
            if (File.Exists(Server.MapPath("~/master/sysfiles/blink.xml")))
            {
                DataSet dsBlink = new DataSet("DsBlink");
                dsBlink.ReadXml(Server.MapPath("~/master/sysfiles/blink.xml"));
                if (dsBlink != null && dsBlink.Tables.Count > 0 && dsBlink.Tables[0].Rows.Count > 0)
                {
                    // Subtracting the ticks of 31 Dec 1900 from now gives whole days since that
                    // date, which is what slastdate is compared with.
                    TimeSpan ts = new TimeSpan(DateTime.Now.Ticks);
                    ts = ts.Subtract(new TimeSpan(new DateTime(1900, 12, 31).Ticks));
                    double dDays = ts.Days;
                    int iCount = 0;
                    DataView dvBlink = dsBlink.Tables[0].DefaultView;
                    dvBlink.RowFilter = "slastdate>" + dDays;
                    foreach (DataRowView drv in dvBlink)
                    {
                        iCount++;
                        string sSpanId = "Span_" + iCount;
                        string sColor = "red";
                        string sText = drv["stext"].ToString();
                        // Colours alternate by position: the first entry is blue, the second red,
                        // and so on.
                        switch (iCount % 2)
                        {
                            case 0:
                                sColor = "red";
                                break;
                            case 1:
                                sColor = "blue";
                                break;
                        }

                        string sOnClick = "";
                        if (drv["slink"].ToString().Trim() != "")
                        {
                            sOnClick = "onclick=\"window.open('" + drv["slink"].ToString().Trim() + "')\"";
                            sBlinkHtml = sBlinkHtml + "<span id=\"" + sSpanId + "\" " + sOnClick + " style=\"font-weight:bold;cursor:hand; color:" + sColor + ";\" >" + sText + "</span><br><br>\n";
                        }
                        else
                        {
                            sBlinkHtml = sBlinkHtml + "<span id=\"" + sSpanId + "\" " + sOnClick + " style=\"font-weight:bold; color:" + sColor + ";\" >" + sText + "</span><br><br>\n";
                        }

                        sBlinkScript = sBlinkScript + "var sp_" + iCount + "= new blnss();\n";
                        sBlinkScript = sBlinkScript + "sp_" + iCount + ".setv('" + sSpanId + "');\n";
                        sBlinkScript = sBlinkScript + "sp_" + iCount + ".alts();\n";
                    }
                    // The generated function rebuilds every span's blink object and reschedules
                    // itself every 300 ms.
                    sBlinkScript = "<script type=\"text/javascript\" >function sp2(){" + sBlinkScript + " window.setTimeout(sp2,300);} sp2();</script>";
                    LtrlBlink.Text = sBlinkHtml + sBlinkScript;
                }
            }
        }
        catch (Exception ex)
        {
            LtrlBlink.Text = ex.Message;
        }
    }

    /// <summary>
    /// Shows the contents of vr.htm inside a loader template and reports whether it did. The
    /// template is the second "#$#"-separated part of vrloader.htm, and any failure returns false.
    /// </summary>
    bool processVRXml()
    {
        bool bShown = false;
        try
        {
            if (File.Exists(Server.MapPath("~/vr.htm")))
            {
                string sLoader = "";
                sLoader = File.ReadAllText(Server.MapPath("~/Master/sysfiles/vrloader.htm"));
                // With empty entries removed, "a#$#b" gives part 1 "b", but "#$#b" gives only
                // ["b"], so indexing part 1 throws and the method returns false.
                string[] sParts = sLoader.Split(new string[] { "#$#" }, StringSplitOptions.RemoveEmptyEntries);
                sLoader = sParts[1];
                string sVr = "";
                sVr = File.ReadAllText(Server.MapPath("~/vr.htm"));
                Button btnPayment = new Button();
                // The button exists only so SetForCMSWindow can be called; only the URL it returns
                // is used.
                string sPaymentLink = frn.SetForCMSWindow(btnPayment, (int)URLType.Payment);
                sPaymentLink = "<br/><a href='" + sPaymentLink + "' target='_blank' >Click here to make online payment.</a><br/>";
                sVr = sVr.Replace("#PAYMENTLINK#", sPaymentLink);
                // "#PAYMENTLINK#" in vr.htm becomes the payment anchor, then "#VALUE#" in the
                // template becomes the whole vr.htm content.
                sLoader = sLoader.Replace("#VALUE#", sVr);
                LtrlBlink.Text = sLoader;
                bShown = true;
            }
        }
        catch (Exception)
        {
            return false;
        }
        return bShown;
    }

    /// <summary>
    /// Tracing is on only while Swlog.txt exists. Values are appended with no separators, so
    /// setUpdateLink's output runs together.
    /// </summary>
    void ResponseWrite(object sValue)
    {
        if (File.Exists(Server.MapPath("Swlog.txt")))
        {
            File.AppendAllText(Server.MapPath("Swlog.txt"), sValue.ToString());
        }
    }

    /// <summary>
    /// Compares each installed software year with its updated year, builds a marker string, and
    /// sets up the update link, an optional update popup and, for one dealer ID, the purchase
    /// links.
    /// </summary>
    void setUpdateLink()
    {
        DataTable dtInstalled = UserPermission.getInstalledSwYear();
        bool bLatestExist = false;
        bool bNoSoftware = true;
        HLnkPurchaseUpdation.Visible = false;
        HLnkPurchase.Visible = false;
        HlnkUpdate.Visible = false;
        // Starts with the row count, then adds "$E#", a status digit, the software id and "#$C"
        // per row. With software 3 outdated and software 1 current, the string is
        // "2a~$E#23#$C$E#11#$C".
        string sSwList = dtInstalled.Rows.Count + "a~";
        foreach (DataRow dr in dtInstalled.Rows)
        {
            sSwList = sSwList + "$E";
            bNoSoftware = false;
            ResponseWrite(dr["SoftwareYear"]);
            ResponseWrite(":");
            ResponseWrite(UserPermission.UpdatedYear((sSoftwares)Convert.ToInt16(dr["SoftwareId"])));
            // Status 2 marks an installed year below the updated year and shows the update link;
            // status 1 marks a current one.
            if (Convert.ToInt16(dr["SoftwareYear"]) < UserPermission.UpdatedYear((sSoftwares)Convert.ToInt16(dr["SoftwareId"])))
            {
                sSwList = sSwList + "#2" + dr["SoftwareId"].ToString() + "#";
                HlnkUpdate.Visible = true;
            }
            else
            {
                sSwList = sSwList + "#1" + dr["SoftwareId"].ToString() + "#";
                bLatestExist = true;
            }
            sSwList = sSwList + "$C";
        }

        string sUpdateUrl = "";
        ResponseWrite(sSwList);
        ResponseWrite("A");
        if (!bNoSoftware)
        {
            ResponseWrite("B");
            if (HlnkUpdate.Visible)
            {
                ResponseWrite("C");
                if (!bLatestExist)
                {
                    ResponseWrite("D");
                }

                // Computed once per application, from the current session user's default setup:
                // the VAT check below counts only when the state is one of the three listed.
                if (Application["ViewVat"] == null)
                {
                    Application["ViewVat"] = false;
                    dataConnSQL dataSql = new dataConnSQL();
                    DataSet ds = dataSql.FillDataset("usp_Coo_DefaultSetup", "@UserId", Convert.ToInt32(Session["Userid"]));
                    string sState = ds.Tables[0].Rows[0]["state"].ToString().Trim().ToUpper();
                    if (sState == "RAJASTHAN" || sState == "UTTAR PRADESH" || sState == "MADHYA PRADESH")
                    {
                        Application["ViewVat"] = true;
                    }
                }

                // "#13#" means software 3 is current. The popup is considered when any of software
                // 3, 7 or 10 is not current, or software 6 is not current and the VAT check
                // applies.
                if (!sSwList.Contains("#13#") || (!sSwList.Contains("#16#") && Convert.ToBoolean(Application["ViewVat"])) || !sSwList.Contains("#17#") || !sSwList.Contains("#110#"))
                {
                    // Shown once per session, and only before a fixed cutoff date.
                    if (Session["ShowUpdation"] == null && DateTime.Now < Convert.ToDateTime("16-Feb-2013"))
                    {
                        string sImage = "updation_cytanex.gif";
                        // For example, on the 10th this gives "6", and the method looks for
                        // "updation_cytanex6Days.gif". If that file is missing, the generic image
                        // is used.
                        string sDays = (16 - DateTime.Now.Day).ToString();
                        if (File.Exists(Server.MapPath("../misccnt/updation_cytanex" + sDays + "Days.gif")))
                        {
                            sImage = "updation_cytanex" + sDays + "Days.gif?dtid=" + DateTime.Now.Ticks;
                        }
                        ResponseWrite("E");
                        Session["ShowUpdation"] = "OK";
                        sUpdateUrl = "openfile.aspx?";
                        // The dealer ID picks which of two fixed query tokens openfile.aspx
                        // receives; the popup script is otherwise the same.
                        if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
                        {
                            ResponseWrite("F");
                            sUpdateUrl = sUpdateUrl + "ENCbmXpmKhxoCYPbwaaTXDrCQ==";
                            RegisterStartupScript = "showPopUpImageDialog_Link('../misccnt/" + sImage + "','../misccnt/close.png','" + sUpdateUrl + "',444,680)";
                        }
                        else
                        {
                            ResponseWrite("G");
                            sUpdateUrl = sUpdateUrl + "ENCKGIwp9wiWNVd--KuvL2vWw==";
                            RegisterStartupScript = "showPopUpImageDialog_Link('../misccnt/" + sImage + "','../misccnt/close.png','" + sUpdateUrl + "',444,680)";
                        }
                    }
                }
            }
        }

        // When no popup was prepared, the update link gets the same dealer-specific URL.
        if (sUpdateUrl == "")
        {
            sUpdateUrl = "openfile.aspx?";
            if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
            {
                sUpdateUrl = sUpdateUrl + "ENCbmXpmKhxoCYPbwaaTXDrCQ==";
            }
            else
            {
                sUpdateUrl = sUpdateUrl + "ENCKGIwp9wiWNVd--KuvL2vWw==";
            }
        }
        HlnkUpdate.NavigateUrl = sUpdateUrl;

        // For other dealer IDs the method ends here, so both purchase links stay hidden from the
        // start of the method.
        if (CalriMex.CMSSettings.CmsDealerID.ToUpper() != "TALLENEX")
        {
            return;
        }

        // Purchase URLs are requested only when some software is installed and at least one is
        // outdated.
        if (!bNoSoftware && HlnkUpdate.Visible)
        {
            if (!bLatestExist)
            {
                frn.SetForCMSWindow(HLnkPurchase, (int)URLType.Purchase);
            }
            frn.SetForCMSWindow(HLnkPurchaseUpdation, (int)URLType.Purchase);
        }

        // The purchase-updation link is shown only when SetForCMSWindow produced a non-blank URL.
        if (HLnkPurchaseUpdation.NavigateUrl.Trim() == "")
        {
            HLnkPurchaseUpdation.Visible = false;
        }
        else
        {
            HLnkPurchaseUpdation.Visible = true;
        }

        HLnkPurchase.Visible = false;
    }

    /// <summary>
    /// Maps a software to a fixed year value, and returns 9 for any software not listed.
    /// </summary>
    int UpdatedYear1(sSoftwares sw)
    {
        int iYear = 9;
        switch (sw)
        {
            case sSoftwares.Tax:
            case sSoftwares.BAL:
                iYear = 2023;
                break;
            case sSoftwares.TDS:
            case sSoftwares.Serve:
            case sSoftwares.VAT:
            case sSoftwares.ROC:
            case sSoftwares.DMS:
                iYear = 2024;
                break;
            case sSoftwares.FBT:
                iYear = 8;
                break;
            case sSoftwares.Cma:
            case sSoftwares.Chk:
                iYear = 2023;
                break;
            case sSoftwares.Scan:
                iYear = 2023;
                break;
            // Payroll follows an April-to-March year: in January to March of year Y this returns
            // Y-1, and from April it returns Y.
            case sSoftwares.PayRoll:
                iYear = DateTime.Now.Year;
                if (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3)
                {
                    iYear = iYear - 1;
                }
                break;
        }
        return iYear;
    }

    /// <summary>
    /// Promotes Update.new to Update.pdf when the PDF is missing or older than the new file, then
    /// opens it in the browser. A .new file that is not newer is left where it is.
    /// </summary>
    void setPDFViewer()
    {
        bool bOpenPdf = false;
        // The fields are overwritten with physical paths; the relative sPDFFile_Name is kept for
        // the browser URL.
        sPDFFileName = Server.MapPath(sPDFFileName);
        sPDFNewName = Server.MapPath(sPDFNewName);
        if (File.Exists(sPDFNewName))
        {
            if (File.Exists(sPDFFileName))
            {
                if (File.GetLastWriteTime(sPDFNewName) > File.GetLastWriteTime(sPDFFileName))
                {
                    File.Delete(sPDFFileName);
                    bOpenPdf = true;
                }
            }
            else
            {
                bOpenPdf = true;
            }
        }

        if (bOpenPdf)
        {
            // The old PDF was deleted above, so the move doesn't fail because the target exists.
            File.Move(sPDFNewName, sPDFFileName);
            LtrRun.Text = "<script type='text/javascript'> window.open('" + sPDFFile_Name + "');</script>";
        }
    }

    /// <summary>
    /// Shows the web-update panel unless Webupdate.exe was last written on or after a fixed cutoff
    /// date, then swaps in WEBUPDATE.EXE_upd when present. The Writefile calls record which step
    /// was reached.
    /// </summary>
    void showWebUpdate()
    {
        bool bShowPanel = true;
        if (File.Exists(Server.MapPath("~/Webupdate.exe")))
        {
            if (File.GetLastWriteTime(Server.MapPath("~/Webupdate.exe")).Date.CompareTo(Convert.ToDateTime("05-Feb-2010")) >= 0)
            {
                bShowPanel = false;
            }
        }

        if (bShowPanel)
        {
            lblWebExePath.Text = Server.MapPath("~/");
            pnlWebUpdate.Style.Remove(HtmlTextWriterStyle.Display);
            pnlWebUpdate.Style.Add(HtmlTextWriterStyle.Display, "");
        }

        string sUpdExe = Server.MapPath("~/WEBUPDATE.EXE_upd");
        string sExe = Server.MapPath("~/WEBUPDATE.EXE");
        CalriMex.CoSettings.Writefile("D");
        if (File.Exists(sUpdExe))
        {
            try
            {
                if (File.Exists(sExe))
                {
                    File.Delete(sExe);
                }
                CalriMex.CoSettings.Writefile("E");
                // The old executable is deleted first because File.Move fails when the target
                // exists; any failure logs the message and shows the panel with the install path.
                File.Move(sUpdExe, sExe);
            }
            catch (Exception ex)
            {
                CalriMex.CoSettings.Writefile("F");
                CalriMex.CoSettings.Writefile(ex.Message);
                lblWebExePath.Text = Server.MapPath("~/");
                pnlWebUpdate.Style.Remove(HtmlTextWriterStyle.Display);
                pnlWebUpdate.Style.Add(HtmlTextWriterStyle.Display, "");
            }
        }
    }

    void ShowCoServer()
    {
        pnlWebUpdate.Visible = false;
    }

    /// <summary>
    /// Keeps the CMS setup panel visible unless the setup row has a user id, password, email, phone
    /// and update frequency. A frequency of 0 or less is stored as 1 and WebUpdate.xml is
    /// rewritten.
    /// </summary>
    void setCmsSetup()
    {
        pnlCmsSetup.Visible = true;
        dataConnSQL dataSql = new dataConnSQL((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear);
        DataSet ds = CalriMex.CMSSettings.Mast_Setup();
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow drSetup = ds.Tables[0].Rows[0];
            if (drSetup["cmsUserId"] != null && drSetup["cmsUserId"].ToString().Trim() != ""
                && drSetup["cmsBelvanex"] != null && drSetup["cmsBelvanex"].ToString().Trim() != ""
                && drSetup["cmsEmail"] != null && drSetup["cmsEmail"].ToString().Trim() != ""
                && drSetup["cmscPhone"] != null && drSetup["cmscPhone"].ToString().Trim() != "")
            {
                if (drSetup["webupdateday"] != null && drSetup["webupdateday"].ToString().Trim() != "")
                {
                    pnlCmsSetup.Visible = false;
                }

                // A blank webupdateday makes Convert.ToInt16 throw; Page_Load's try block drops
                // the exception, and the panel stays visible.
                if (Convert.ToInt16(drSetup["webupdateday"]) <= 0)
                {
                    // Query type 8 stores the update frequency, here 1.
                    dataSql.ExecNonQry("uspMast_Setup", "@QType~@webupdateday", 8, 1);
                    WriteXMLFile();
                }
            }
        }
    }

    /// <summary>
    /// Rewrites WebUpdate.xml from the current setup row on every call, keeping any proxy value
    /// already in the file.
    /// </summary>
    void WriteXMLFile()
    {
        String sWebUpdateXml = Server.MapPath("~/WebUpdate.xml");
        string sFile = "";
        string user = "";
        string password = "";
        string email = "";
        string frequency = "";
        string pXy = "0";

        CalriMex.CommFunctions.dataConnSQL dataSql = new dataConnSQL((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear);
        DataSet ds = CalriMex.CMSSettings.Mast_Setup();
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow drSetup = ds.Tables[0].Rows[0];

            if (drSetup["cmsUserId"] != null && drSetup["cmsUserId"].ToString().Trim() != "")
                user = drSetup["cmsUserId"].ToString();
            if (drSetup["cmsBelvanex"] != null && drSetup["cmsBelvanex"].ToString().Trim() != "")
                password = drSetup["cmsBelvanex"].ToString();
            if (drSetup["cmsEmail"] != null && drSetup["cmsEmail"].ToString().Trim() != "")
                email = drSetup["cmsEmail"].ToString();
            if (drSetup["webupdateday"] != null && drSetup["webupdateday"].ToString().Trim() != "")
                frequency = drSetup["webupdateday"].ToString();
        }

        System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

        if (File.Exists(sWebUpdateXml))
        {
            try
            {
                xDoc.Load(sWebUpdateXml);
                bool bContinue = true;
                int iChild = 0;

                while (bContinue)
                {
                    // ChildNodes[1] is the root element when the file starts with an XML
                    // declaration. Without one, that index doesn't exist, the catch runs and the
                    // proxy stays "0".
                    if (xDoc.ChildNodes[1].ChildNodes.Count > iChild)
                    {
                        if (xDoc.ChildNodes[1].ChildNodes[iChild].LocalName == "proxy")
                        {
                            pXy = xDoc.ChildNodes[1].ChildNodes[iChild].InnerText.ToString();
                        }

                        iChild++;
                    }
                    else
                    {
                        bContinue = false;
                    }
                }
            }
            catch { }
        }

        byte[] b1 = Encoding.Default.GetBytes(password.Trim());
        password = Convert.ToBase64String(b1);
        sFile = "<?xml version=\"1.0\"?>" +
                 "<parameters>" +
                 "<user>{0}</user>" +
                 "<password>{1}</password>" +
                 "<email>{2}</email>" +
                 "<proxy>{3}</proxy>" +
                 "<frequency>{4}</frequency>" +
                 "</parameters>";
        sFile = string.Format(sFile, System.Security.SecurityElement.Escape(user), password, System.Security.SecurityElement.Escape(email), System.Security.SecurityElement.Escape(pXy), frequency);

        StreamWriter sw = new StreamWriter(sWebUpdateXml);
        sw.Write(sFile);
        sw.Close();
    }

    /// <summary>
    /// Returns true when a backup dated within the last four days exists in any of three locations,
    /// or when the user is online at level 3. A missing Backup folder is created, and the method
    /// returns false.
    /// </summary>
    bool checkLastBakcup()
    {
        if (CalriMex.CoSettings.IsOnline && sCus.UserLavel == 3)
        {
            return true;
        }

        bool bBackupFound = false;
        try
        {
            if (!Directory.Exists(Server.MapPath("~/Backup")))
            {
                Directory.CreateDirectory(Server.MapPath("~/Backup"));
                return false;
            }

            string[] sFiles;
            if (Directory.Exists(Server.MapPath("~/Backup")))
            {
                sFiles = Directory.GetFiles(Server.MapPath("~/Backup"), "*.bak");
                for (int i = 0; i < sFiles.Length; i++)
                {
                    // Paths of 15 characters or fewer are skipped, because they are too short for
                    // the date slice below.
                    if (sFiles[i].Length > 15)
                    {
                        string sDate = sFiles[i];
                        // Takes the ten characters before a four-character extension, so a name
                        // ending "DD_MM_YYYY.bak" gives day, month and year parts.
                        sDate = sDate.Substring(sDate.Length - 14, 10);
                        sDate = sDate.Replace("_", "-");
                        string[] sDateParts = sDate.Split('-');
                        try
                        {
                            DateTime dtBackup = new DateTime(Convert.ToInt16(sDateParts[2]), Convert.ToInt16(sDateParts[1]), Convert.ToInt16(sDateParts[0]));
                            // Today minus four days still counts. A name that doesn't parse as a
                            // date is skipped by the catch.
                            if (dtBackup >= DateTime.Now.Date.AddDays(-4))
                            {
                                return true;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }

            if (Directory.Exists(Server.MapPath("~/Backup")))
            {
                sFiles = Directory.GetFiles(Server.MapPath("~/Backup"), "Backup*.zip");
                for (int i = 0; i < sFiles.Length; i++)
                {
                    if (sFiles[i].Length > 15)
                    {
                        string sDate = sFiles[i];
                        sDate = sDate.Substring(sDate.Length - 14, 10);
                        sDate = sDate.Replace("_", "-");
                        string[] sDateParts = sDate.Split('-');
                        try
                        {
                            DateTime dtBackup = new DateTime(Convert.ToInt16(sDateParts[2]), Convert.ToInt16(sDateParts[1]), Convert.ToInt16(sDateParts[0]));
                            if (dtBackup >= DateTime.Now.Date.AddDays(-4))
                            {
                                return true;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }

            if (Directory.Exists(Server.MapPath("~/Database/AutoBackup")))
            {
                sFiles = Directory.GetFiles(Server.MapPath("~/Database/AutoBackup"), "*.zip");
                for (int i = 0; i < sFiles.Length; i++)
                {
                    if (sFiles[i].Length > 15)
                    {
                        string sDate = sFiles[i];
                        sDate = sDate.Substring(sDate.Length - 14, 10);
                        sDate = sDate.Replace("_", "-");
                        string[] sDateParts = sDate.Split('-');
                        try
                        {
                            DateTime dtBackup = new DateTime(Convert.ToInt16(sDateParts[2]), Convert.ToInt16(sDateParts[1]), Convert.ToInt16(sDateParts[0]));
                            if (dtBackup >= DateTime.Now.Date.AddDays(-4))
                            {
                                return true;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any other failure puts the exception message on the button text and reports that no
            // backup was found.
            BtnCompuTax.Text = ex.Message;
        }
        return bBackupFound;
    }

    void setWhatsNew()
    {
        setShowHelp(BtnCompuTax);
        setShowHelp(BtnCompuTds);
        setShowHelp(BtnQuareVex);
        setShowHelp(BtnCompuFbt);
        setShowHelp(BtnCompuServe);
        setShowHelp(BtnCompuBill);
        setShowHelp(BtnCompuChk);
        setShowHelp(BtnCompuCma);
        setShowHelp(BtnCyleTec);
        setShowHelp(BtnCompuRoc);
    }

    /// <summary>
    /// When help is flagged for this software, a window.open of the what's-new page, with the
    /// button text as pagepath, runs before any existing client click script.
    /// </summary>
    void setShowHelp(LinkButton btn)
    {
        Softwares sw = new Softwares();
        if (sw.ShowHelp(btn.Text))
        {
            btn.OnClientClick = "window.open('../stru/whatsnew.aspx?pagepath=" + btn.Text + "');" + btn.OnClientClick;
        }
    }

    /// <summary>
    /// Loads only the DailyBackup setting into isBackupEnabled, using user id 1 when the session
    /// has none.
    /// </summary>
    void SetVatFormApplicable()
    {
        int iUserId = 1;
        if (Session["UserId"] != null)
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
        }

        dataConnSQL dataSql = new dataConnSQL((int)ApplicationSettings.CompanyConnection, (int)ApplicationSettings.CompanyYear);
        DataSet ds = dataSql.FillDataset("usp_Coo_DefaultSetup", "@UserId", iUserId);
        if (ds != null && ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            if (!DBNull.Value.Equals(ds.Tables[0].Rows[0]["DailyBackup"]) && ds.Tables[0].Rows[0]["DailyBackup"] != null)
            {
                isBackupEnabled = Convert.ToInt32(ds.Tables[0].Rows[0]["DailyBackup"]);
            }
        }
    }

    void SetLicenceing()
    {
        try
        {
            // When a licence file exists again, the earlier removal notice is deleted.
            if (File.Exists(Server.MapPath("~/remLicence.htm")) && File.Exists(Server.MapPath("~/LicenceKeys.xml")))
            {
                File.Delete(Server.MapPath("~/remLicence.htm"));
            }
            UserPermission.SetLicenceInSession();
        }
        catch (XmlException)
        {
            File.Delete(Server.MapPath("~/LicenceKeys.xml"));
            string sInstallLink = " </br> <a href='utilityForm.aspx?FromMaster=true&forLicence=yes'> Click here to Install Licence </a>";
            if (File.Exists(Server.MapPath("~/UpdateSW.exe")) && CalriMex.CoSettings.getResponseString("http://register.brirabex.com").ToLower().Contains("Click here to go to new website www.brirabex.com".ToLower()))
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = Server.MapPath("~/UpdateSW.exe");
                    psi.WorkingDirectory = Server.MapPath("~/");
                    Process.Start(psi);
                }
                catch (Exception)
                {
                    // The notice is written only if starting the updater fails; it matches the one
                    // below except for a smaller font size.
                    File.WriteAllText(Server.MapPath("~/remLicence.htm"), "<div style='display:block; border:solid 1px maroon; color:red; background-color:whitesmoke; padding:5px; font-weight:bold; font-size:10px;'> Your installed licences has been removed due to inconsistent/currept licence information.</br> Please Re-Install Licence of all softwares." + sInstallLink + "</div>");
                }
            }
            else
            {
                File.WriteAllText(Server.MapPath("~/remLicence.htm"), "<div style='display:block; border:solid 1px maroon; color:red; background-color:whitesmoke; padding:5px; font-weight:bold; font-size:11px;'> Your installed licences has been removed due to inconsistent/currept licence information.</br> Please Re-Install Licence of all softwares." + sInstallLink + "</div>");
            }
        }
        catch (Exception)
        {
        }
    }

    void CheckLicenceing()
    {
        LnkLicenceKey.Visible = false;
        if (UserPermission.ShowLicenceLink())
        {
            LnkLicenceKey.Visible = true;
        }
    }

    /// <summary>
    /// Stores the chosen software and its financial year in session state, checks network
    /// registration for ids 1 to 10, and stores the feature rights. Returns false only when the
    /// registration check fails; some names redirect to party selection instead of returning.
    /// </summary>
    protected bool SetSession(string Software)
    {
        // ListForSw is cleared on every call, so a handler that needs it, like BtnAir_Click, must
        // set it after this call.
        Session.Remove("ListForSw");
        int iSoftwareId = 0;
        int iYear = SwYear.GetYear(Software);
        // A year Y is stored as "Y-(Y+1)".
        Session["FinancialYear"] = iYear + "-" + (iYear + 1);
        Session["Software"] = Software;

        // Case-insensitive name lookup. An empty or unlisted name leaves id 0, which skips the
        // registration check and queries rights for id 0.
        switch (Software.ToLower())
        {
            case "computax":
                iSoftwareId = 1;
                break;
            case "computds":
                iSoftwareId = 2;
                break;
            case "quarevex":
                iSoftwareId = 3;
                break;
            case "compufbt":
                iSoftwareId = 4;
                break;
            case "compuserve":
                iSoftwareId = 5;
                break;
            case "cyletec":
                iSoftwareId = 6;
                break;
            case "compucma":
                iSoftwareId = 7;
                break;
            case "compucha":
                iSoftwareId = 8;
                break;
            case "compuroc":
                iSoftwareId = 9;
                break;
            case "compuform":
                iSoftwareId = 10;
                break;
            case "compuscan":
                iSoftwareId = 11;
                break;
            case "compubill":
                iSoftwareId = 15;
                break;
            case "compuair":
                iSoftwareId = 19;
                break;
        }

        // A failed check returns before Session["SwRights"] is updated, so that value remains from
        // the previous selection.
        if (iSoftwareId > 0 && iSoftwareId < 11 && !UserPermission.CheckForIP(iSoftwareId, UserPermission.RemoteAddress, iYear.ToString()))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "alert('The Software you have selected is not registered for this type of network!');", true);
            return false;
        }

        string sRights = "";
        int iOnline = 0;
        if (CalriMex.CoSettings.IsOnline)
        {
            iOnline = 1;
        }

        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db.AddInParameter(cmd, "@userid", DbType.Int32, UserId);
        db.AddInParameter(cmd, "@Softwareid", DbType.Int16, iSoftwareId);
        db.AddInParameter(cmd, "@QryType", DbType.Int16, 2);
        db.AddInParameter(cmd, "@isOnline", DbType.Int16, iOnline);
        db.AddInParameter(cmd, "@isTmplApp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        DataSet ds = db.ExecuteDataSet(cmd);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            // The rights come from the first column of the first row, or stay empty when no row
            // comes back.
            sRights = ds.Tables[0].Rows[0][0].ToString();
        }
        Session["SwRights"] = sRights;

        string sFormName = "~//Master//Forms//FrmSwitchBoard.aspx";
        // Names compared through ToUpper match in any case; the rest match only in the exact case
        // shown. Any other non-empty name, such as "MasterDatabase", is sent to party selection,
        // and the redirect ends the request before the return.
        if (Software.ToUpper() != "CompuROC".ToUpper() && Software != "CompuCma" && Software != "CompuTds" && Software != "CompuTax" && Software != "CompuBill" && Software != "" && Software != "CompuFbt" && Software.ToUpper() != "CyleTec".ToUpper() && Software.ToUpper() != "CompuAIR".ToUpper() && Software.ToUpper() != "CompuServe".ToUpper() && Software.ToUpper() != "QuareVex".ToUpper() && Software.ToUpper() != "CompuChk".ToUpper())
        {
            Response.Redirect("FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=" + sFormName + "&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx"));
        }
        return true;
    }

    void ShowSoftware()
    {
        // Permissions apply only when TMPL applies with a level above 0, or the level is above 1;
        // otherwise the buttons keep their markup defaults.
        if ((CalriMex.CoSettings.IsTMPLApplicable && sCus.UserLavel > 0) || sCus.UserLavel > 1)
        {
            BtnCompuTax.Enabled = UserPermission.Get(0);
            BtnCompuTds.Enabled = UserPermission.Get(1);
            BtnQuareVex.Enabled = UserPermission.Get(2);
            BtnCompuFbt.Enabled = UserPermission.Get(3);
            BtnCompuServe.Enabled = UserPermission.Get(4);
            BtnCyleTec.Enabled = UserPermission.Get(5);
            BtnCompuRoc.Enabled = UserPermission.Get(6);
            BtnCompuCma.Enabled = UserPermission.Get(7);
            BtnCompuChk.Enabled = UserPermission.Get(8);
            BtnAir.Enabled = UserPermission.Get(9);
            BtnCompuBill.Enabled = UserPermission.Get(10);
            BtnOffAsstnc.Enabled = UserPermission.Get(19);
            BtnReport.Enabled = UserPermission.Get(16);
            BtnDMS.Enabled = UserPermission.Get(40);
            BtnCompuPay.Enabled = UserPermission.Get(39);
        }
    }

    protected void BtnCompuBill_Click(object sender, EventArgs e)
    {
        this.SetSession("CompuBill");
        // Set after SetSession; Page_Load resets it to "No" when the switchboard next loads fresh.
        Session["OthrSoftware"] = "Yes";
        Response.Redirect("~/Bill/Default.aspx");
    }

    protected void BtnChallan_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        // Page_Load removes this marker on the next return to the switchboard.
        Session["ChallanExitForm"] = "~/Master/Forms/FrmSwitchBoard.aspx";
        Response.Redirect("~/ChallanRegister/Default.aspx");
    }

    protected void BtnUtility_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("~/Master/Forms/utilityForm.aspx?FromMaster=true");
    }

    void DefaultSetting()
    {
        // With SoftType cleared, the next first-time load of this page redirects to the start
        // page.
        Session["SoftType"] = null;
    }

    protected void BtnItForms_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//ITForms//Default.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx"));
    }

    protected void BtnDptMntl_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//DepartmentalLetter//DefaultDL.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx"));
    }

    protected void BtnClntLetters_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("~//ClientLetters//DefaultCL.aspx");
    }

    protected void BtnAir_Click(object sender, EventArgs e)
    {
        this.SetSession("CompuAIR");
        // Must follow SetSession, which removes ListForSw at its start.
        Session["ListForSw"] = BtnCompuTax.Text;
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//TAX//AIR//Default.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx"));
    }

    protected void BtnOffAsstnc_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("~//Master//OfficeAssistance//Default.aspx");
    }

    protected void BtnBackup_Click(object sender, EventArgs e)
    {
        Response.Redirect("../BackupRestore/frmDBBackup.aspx");
    }

    protected void BtnRestore_Click(object sender, EventArgs e)
    {
        Response.Redirect("../BackupRestore/frmDBRestore.aspx");
    }

    protected void BtnSetup_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("~//Master//Forms//FrmSetup.aspx");
    }

    protected void BtnAbout_Click(object sender, EventArgs e)
    {
    }

    protected void BtnReport_Click(object sender, EventArgs e)
    {
        this.SetSession("");
        Response.Redirect("~/Master/Reports/Reports.aspx");
    }

    protected void LnkLicenceKey_Click(object sender, EventArgs e)
    {
        // The flag makes the licence info reload from the database, and the link's visibility is
        // then re-evaluated from the refreshed state.
        UserPermission.ResetLicenceKey = true;
        UserPermission.GetDBLicenceInfo();
        CheckLicenceing();
    }
}
