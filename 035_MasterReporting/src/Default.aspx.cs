/*
 * Runs the entry page: it may first turn away non-private addresses unless installed network
 * software is recent enough. On first load it then sends signed-in users on, checks SQL Server,
 * the database list, the maintenance lock and the browser, and follows backup-error markers. It
 * also prepares user-management data before showing the sign-in form. The shared dc connection is
 * created in SetInstallation, so setLocalDeploymentConfiguration, CreateGroup, CreateUser and
 * CheckMode only work after it. CheckMode can also open an offline admin session directly. Footer
 * and branding come from an encrypted customconfig.data file cached in Application state and
 * applied only when its cmsUserId matches the configured one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex.CommFunctions;
using CalriMex;
using System.IO;


public partial class Default_V2 : System.Web.UI.Page
{
    /// <summary>
    /// Created in SetInstallation and reused by every later database helper of the page.
    /// </summary>
    dataConnSQL dc;
    OfficeUserLocal OUL;
    CalriMex.CoUserSettings.seTtings sSet;
    CalriMex.CoUserSettings coUser;
    /// <summary>
    /// currUmVersion is the code's user-management version and dbUmVersion the one returned by the
    /// database; a higher code version triggers setLocalDeploymentConfiguration.
    /// </summary>
    int currUmVersion, dbUmVersion;
    /// <summary>
    /// Set to true by CheckMode when the IsOnLine result has ClientUserCreation "1"; reset to false
    /// on each first load.
    /// </summary>
    bool bClientUserCreation;
    /// <summary>
    /// Default branding; setCustomSetting replaces customLogo and companyInfo only when the
    /// configured cmsUserId matches.
    /// </summary>
    public string customLogo = @"CalriMexV2/images/logo-login.png";
    public string[] companyInfo = {
                         "Introduced concept of computerized return",
                         "Established since 1989.",
                         "Satisfactory users all over India.",
                         "Developed by Tax Professionals",
                         "Keeping in view the practical &amp; actual Requirement of users.",
                         "Trained technical &amp; supportive staff.",
                         "Wide network"
                         };
    /// <summary>
    /// Deserialized from the decrypted JSON config; members absent from the JSON keep these initial
    /// values, and dev decides whether the footer dvNm is visible.
    /// </summary>
    public class customSetting
    {
        public string customLogo = @"custom-logo-login.png";
        public string[] companyInfo;
        public string cmsUserId = "";
        public bool whowe = true;
        public bool cont = true;
        public bool dev = true;
        public bool logon = true;
    }


    
    /// <summary>
    /// After setCustomSetting this holds the instance cached in Application state, so all requests
    /// share one object.
    /// </summary>
    public customSetting csSett = new customSetting();
    

    /// <summary>
    /// Redirects to noweb.htm unless at least one installed NetWorkType 2 product has a
    /// SoftwareYear no more than one below its UpdatedYear; any exception is logged and also ends
    /// in the redirect.
    /// </summary>
    private void checkCompuWeb()
    {
        bool checkCompuWeb=false;
        try
        {
            CalriMex.PrideDorDb.WriteLog("A");
            DataTable dtInst = CalriMex.UserPermission.getInstalledSwYear();
            // Logs the full installed-software table as DataSet XML before filtering it.
            DataSet tmpDs = new DataSet(); tmpDs.Tables.Add(dtInst.Copy()); CalriMex.PrideDorDb.WriteLog(tmpDs.GetXml());
            DataRow[] drInst = dtInst.Select("NetWorkType=2", "SoftwareId");
            if (drInst.Length > 0)
            {
                for (int ss = 0; ss < drInst.Length; ss++)
                {
                    DataRow dr = drInst[ss];
                    int softId = Convert.ToInt32(dr["SoftwareId"]);
                    int softYear = Convert.ToInt32(dr["SoftwareYear"]);                    
                    int updated = UpdatedYear((sSoftwares)softId);
                    // A product one year behind still passes after the increment: SoftwareYear 7
                    // against TDSSW's 8 becomes 8 and sets the flag, while 6 becomes 7 and does
                    // not.
                    if (softYear >= updated)
                    {
                        checkCompuWeb = true;
                    }else{
                        softYear ++;
                        if (softYear >= updated)
                        {
                            checkCompuWeb = true;
                        }
                    }
                }
                
            }
        }
        catch (Exception ex)
        {
            CalriMex.PrideDorDb.WriteLog(ex.Message + ex.StackTrace);
        }
        if(checkCompuWeb==false)
        {
            Response.Redirect("~/noweb.htm");
        }
    }
    private void setCustomSetting()
    {
        try
        {
            // String literals are interned, so every request locks the same object and the
            // first-time loading of both Application entries happens one request at a time.
            lock ("customSetting")
            {
                /* for single user deployment   */
                if (Application["customconfig"] == null || string.IsNullOrEmpty(Application["customconfig"].ToString()))
                {
                    // Storing "NA" before the file check marks the lookup as done, so
                    // customconfig.data is read at most once per application run, even when it
                    // does not exist.
                    Application["customconfig"] = "NA";
                    if (System.IO.File.Exists(Server.MapPath("customconfig.data")))
                    {
                       
                        CalriMex.CommFunctions.frontEndFunctions ffunc = new CalriMex.CommFunctions.frontEndFunctions();
                        string customJsonText = ffunc.FQSDecrypt(System.IO.File.ReadAllText(Server.MapPath("customconfig.data")));
                        Application["customconfig"] = customJsonText;
                    }
                }
                // Deserializes only once; later requests reuse the cached customSetting object.
                if (Application["customSetting"] == null && Application["customconfig"].ToString() != "NA")
                {                    
                        csSett = (customSetting)Newtonsoft.Json.JsonConvert.DeserializeObject(Application["customconfig"].ToString(), typeof(customSetting));
                        Application["customSetting"] = csSett;
                }
               
                if (Application["customSetting"] != null)
                {
                    csSett = ((customSetting)Application["customSetting"]);
                    if (!string.IsNullOrEmpty(csSett.cmsUserId))
                    {
                            // Compared case-insensitively; when cmsUserId is empty or differs, the
                            // default logo and companyInfo stay, though csSett.dev still applies.
                            if(CalriMex.CMSSettings.CmsUserId.ToLower().Equals(csSett.cmsUserId.ToLower()))
                            {
                                customLogo = csSett.customLogo;
                                companyInfo = csSett.companyInfo;
                            }
                    }
                }
            }
        }catch{
            
        }
    }
    /// <summary>
    /// Returns the minimum SoftwareYear a product needs in checkCompuWeb: fixed values per ITR and
    /// TDS/VAT type, 8 for TDSSW, and 9 for SEBATDSSW and any type not listed.
    /// </summary>
    private int UpdatedYear(sSoftwares sw)
    {
        int updatedYear = 9;
        switch (sw)
        {
            case sSoftwares.ITR1:
            case sSoftwares.ITR2:
                updatedYear = Convert.ToInt32("2023");
                break;
            case sSoftwares.ITR3:
            case sSoftwares.ITR4:
            case sSoftwares.ITR5:
            case sSoftwares.ITR6:
            case sSoftwares.ITR7:
                updatedYear = Convert.ToInt32("2024");
                break;
            case sSoftwares.TDSSW:
                updatedYear = 8;
                break;
            case sSoftwares.TDSJavaApp:
            case sSoftwares.ETDSSW:
                updatedYear = Convert.ToInt32("2023");
                break;
            case sSoftwares.VATSW:
                updatedYear = Convert.ToInt32("2023");
                break;
            case sSoftwares.SEBATDSSW:
                break;
        }       
        
        return updatedYear;
    }
    protected void Page_Load(object sender, EventArgs e)
    {


        // Stops browsers from showing a cached copy, so the session and availability checks below
        // run on every visit.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // The installation-year check is made only outside TMPL mode and only for callers whose
        // RemoteAddress is not a private IP.
        if (!CalriMex.CoSettings.IsTMPLApplicable)
        {
            CalriMex.PrideDorDb.WriteLog(CalriMex.UserPermission.RemoteAddress);
            if (!CalriMex.Licence.Licence.IsPrivateIP(CalriMex.UserPermission.RemoteAddress))
            {
                checkCompuWeb();
            }
        }
        if (!string.IsNullOrEmpty(CalriMex.CMSSettings.CmsUserId))
        {
            lblUserId.Text = "CMS User ID:-" + CalriMex.CMSSettings.CmsUserId;
        }
        
       

        if (!IsPostBack)
        {
            

            
            if (Request.Browser.Browser.Contains("Chrome"))
                CalriMex.UserPermission.AddCodeAccessLog(31, 0);

            dataConnSQL tmpDC;
            // A one-time reset of the association columns; the flag file is created only after
            // both updates, so if either throws, the reset is retried on the next load.
            if (!System.IO.File.Exists(Server.MapPath("~/master/sysfiles/pmupdate.flag")) && !CalriMex.CoSettings.IsTMPLApplicable)
            {
                tmpDC = new dataConnSQL();
                tmpDC.ExecNonQryText("update tblusers set assid=0");
                tmpDC.ExecNonQryText("update pmnam set associationid=0");
                System.IO.File.Create(Server.MapPath("~/master/sysfiles/pmupdate.flag")).Close();
            }

            if (Session["userid"] != null)
            {
                try
                {
                    // An office owner signed in as an employee goes to the employee page instead;
                    // Response.Redirect raises ThreadAbortException, which is re-raised after the
                    // empty catch, so the redirect still happens.
                    if (Convert.ToInt32(Session["UserLavel"]) == (int)sCoUserLavel.OfficeOwner && Convert.ToBoolean(Session["LogedIsEmployee"]))
                    {
                        Response.Redirect("~/PayRoll/Employee/EmployeeInfo.aspx?frpg=def");
                        return;
                    }
                }
                catch
                {

                }

                CalriMex.CoUserSettings.addWorkingLog("login", "");
                Response.Redirect("CalriMexV2/switchboard.aspx");
                return;
            }
            bClientUserCreation = false;

            // OUL must exist before SetInstallation, which calls OUL.Validate.
            OUL = new OfficeUserLocal();
            if (!IsDbAv())
            {
                content.Visible = false;
                div_error.Visible = true;
                return;
            }

            // When a backup-error condition exists, the page only continues if the query string
            // carries ab=tr, which lets the error page send the user back here.
            if (OfficeUserLocal.isAutoBackupErrorOccured)
            {
                if (Request.QueryString["ab"] == null)
                {
                    Response.Redirect("~/CalriMex/AutoBackupErrorShow.aspx");
                    return;
                }
                else
                {
                    if (Request.QueryString["ab"] != "tr")
                    {
                        Response.Redirect("~/CalriMex/AutoBackupErrorShow.aspx");
                        return;
                    }
                }
            }
            if (System.IO.File.Exists(Server.MapPath("~/cloud-backup-error.txt")))
            {
                if (Request.QueryString["ab"] == null)
                {
                    Response.Redirect("~/CalriMex/AutoBackupErrorShow.aspx");
                    return;
                }
                else
                {
                    if (Request.QueryString["ab"] != "tr")
                    {
                        Response.Redirect("~/CalriMex/AutoBackupErrorShow.aspx");
                        return;
                    }
                }
            }

            if (CalriMex.CoSettings.IsTMPLApplicable)
            {
                Response.Redirect("~/CalriMex/TMPLConfig/Default.aspx");
                return;
            }

            // SetInstallation creates dc, so it must run before CheckMode below.
            if (!SetInstallation())
            {
                content.Visible = false;
                div_error.Visible = true;
                return;
            }
            CalriMex.DBConnect.IsSQLAvailable();

            string sFunURL = "";
            
            sFunURL = CheckMode();

            // Adds store.clear() to the startup script only on the first load in each session.
            if (Session["StoreCleared"] == null)
            {
                Session["StoreCleared"] = "1";
                sFunURL = sFunURL + "store.clear(); ";
            }
            if (sFunURL != "")
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sFunURL, true);
            }
        }
        // The footer text and visibility are forced on the server and again by client script, then
        // may be hidden by csSett.dev below.
        dvNm.InnerText = "";
        trClientUser.Visible = !CalriMex.CoSettings.IsInvoiceApplicable;
        dvNm.InnerText = "";
        dvNm.InnerText = "Developed by Professional Belsara Pvt. Ltd";
        dvNm.Attributes.Remove("class");
        dvNm.Attributes.Add("class", "bottom");
        dvNm.Style.Remove(HtmlTextWriterStyle.Display);
        dvNm.Style.Remove(HtmlTextWriterStyle.Visibility);
        dvNm.Style.Add(HtmlTextWriterStyle.Display, "");
        dvNm.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_dvNm", "$('#dvNm').show(); $('#dvNm').parent().show(); $('#dvNm').parent().parent().show();", true);

        setCustomSetting();

        dvNm.Visible = csSett.dev;

    }
    /// <summary>
    /// Appends only when glog1.txt already exists, so logging is switched on by creating that file;
    /// write errors are ignored.
    /// </summary>
    private void writeLog(string sval)
    {
        try
        {
            if (File.Exists(Server.MapPath("~/glog1.txt")))
            {
                File.AppendAllText(Server.MapPath("~/glog1.txt"), "\r\n" + sval);
            }
        }
        catch
        {

        }
   }
    /// <summary>
    /// Returns true only when SQL Server responds, the cached database list has a non-empty "0,0"
    /// entry, no maintenance lock is held and the browser passes; otherwise LblTopic explains the
    /// first failing check.
    /// </summary>
    private bool IsDbAv()
    {
        bool isDBAv = false;
        bool isSqlav = true;
        bool isDbav = false;

        // The SQL test is repeated on every call until Application["G_SQL"] holds "1"; once it
        // does, isSqlav stays true without querying.
        if (Application["G_SQL"] == null || Application["G_SQL"].ToString() != "1")
        {
            Application["G_SQL"] = SoltaLio.Common.IsSQL_CODB_Available().ToString();

            writeLog(Application["G_SQL"].ToString());
            string tm = "0";
            CalriMex.CommFunctions.dataConnSQL l_dc = new CalriMex.CommFunctions.dataConnSQL();
            DataSet tmDS = l_dc.FillDataset("select * from tblmast_setup", CommandType.Text);
            if (tmDS != null && tmDS.Tables.Count > 0)
            {
                tm = "1";
            }
            writeLog("g_Sql:" + tm);
            writeLog("g_Sql:" + l_dc.LastError);
            // Both the availability helper and a real query on tblmast_setup must succeed for SQL
            // to count as available.
            if (Application["G_SQL"].ToString() != "1" || tm != "1")
            {
                isSqlav = false;
            }
        }
        writeLog("Sql : " + isSqlav.ToString());
        if (isSqlav && Application["G_DBList"] != null)
        {
            System.Collections.Hashtable curDbList = (System.Collections.Hashtable)System.Web.HttpContext.Current.Application["G_DBList"];
            if (!string.IsNullOrEmpty(curDbList["0,0"].ToString()))
            {
                isDbav = true;
            }
        }

        if (!isSqlav)
        {
            LblTopic.Text = "Calrimex (SQL Server) Not Available. Please Refresh Page Again";
        }
        else if (!isDbav)
        {
            LblTopic.Text = "CalriMex Database Not Available";
        }
        else if (IsMaintenance())
        {
            LblTopic.Text = "CalriMex is currently undergoing requested maintenance / installation";
        }
        else
        {
            isDBAv = true;
        }
        try
        {
            // Edge user agents get download instructions instead of the form, and hdnreload is set
            // to "reload" only once per session.
            if (Request.UserAgent.ToUpper().Contains("EDG"))
            {
                LblTopic.Text = "To open \"CalriMex Online\" on this browser:";
                LblTopic.Text += "</br>  1.  <a href='javascript:edgeclick()' >Click Here </a> to download compatibility program.";
                LblTopic.Text += "</br>  2.  Open downloaded program file, this will do required settings.";
                LblTopic.Text += "</br>  3.  Restart software after process completes.";
                isDBAv = false;
                if (Session["reloadedge"] == null || !(Session["reloadedge"].ToString() == "ok"))
                {
                    Session["reloadedge"] = "ok";
                    hdnreload.Value = "reload";
                }
            }
            else if (!System.IO.File.Exists(Server.MapPath("~/master/sysfiles/runchrom.flag")))
            {
                if (Request.Browser.Type.Substring(0, 2).ToUpper() != "IE" && !Request.Browser.Type.ToUpper().Contains("INTERNETEXPLORER") && !Request.UserAgent.ToLower().Contains("trident"))
                {
                    System.IO.File.WriteAllText(Server.MapPath("~/master/sysfiles/runchrom1.flag"), Request.Browser.Type);
                    LblTopic.Text = "Software Doesn't support this browser<BR>Please Run it ONLY on Internet Explorer";
                    isDBAv = false;
                }
            }
    
        }catch{}
        writeLog("Retv:" + isDBAv.ToString());
        return isDBAv;
    }
    /// <summary>
    /// Opening install.lock for writing fails while another process holds it, and that failure is
    /// what reports maintenance; a missing or openable lock file means no maintenance.
    /// </summary>
    private bool IsMaintenance()
    {
        try
        {
            if (File.Exists(Server.MapPath("install.lock")))
            {
                FileStream fs = File.Open(Server.MapPath("install.lock"), FileMode.Open, FileAccess.Write);
                fs.Close();
                fs.Dispose();
                return false;
            }
            else
            {
                return false;
            }
        }
        catch (Exception err)
        {
            return true;
        }
    }
    /// <summary>
    /// Creates dc, syncs the user-management version, shows SpnAdmin when "admin"/"admin"
    /// validates, and makes sure an admin account exists; returns false only when the setup
    /// procedure reports a connection error.
    /// </summary>
    private bool SetInstallation()
    {
        dc = new dataConnSQL(0, 0);

        int m_Year = 2009;
        currUmVersion = OfficeUserLocal.UserManagementVersion;
        m_Year = CalriMex.UserPermission.DeploymentYear;

        // Parameter names are passed as one "~"-separated string and the values positionally in
        // the same order; the financial and assessment years are the deployment year and the year
        // after.
        string tmpS = dc.ExecSclrQry("usp_mast_user_setup", "@SoftCategory~@LogSys~@PrmSys~@CFYear~@CAYear~@umVersion", 0, 1, 0, m_Year, m_Year + 1, currUmVersion);
        if (!string.IsNullOrEmpty(dc.LastError))
        {
            LblTopic.Text = "Unable to connect Calrimex (SQL Server) Login Failed.";
            LblTopic.ToolTip = dc.LastError;
            return false;
        }
        
        // The scalar result is the database's user-management version; Convert.ToInt16 throws if
        // it is not a number within the Int16 range.
        dbUmVersion = Convert.ToInt16(tmpS);
        if (currUmVersion > Convert.ToInt16(tmpS))
        {
            setLocalDeploymentConfiguration();
        }



        if (OUL.Validate("admin", "admin"))
        {
            SpnAdmin.Visible = true;
        }
        else
        {
            Session["ValidADM"] = true;
        }
        bool isSysadmin = false, isAdmin = false;
        DataSet TmpDS = dc.FillDataset("select * from tblusers where username ='sys_admin' or username='admin'", CommandType.Text);
        if (TmpDS != null && TmpDS.Tables.Count > 0 && TmpDS.Tables[0].Rows.Count > 0)
        {
            if (TmpDS.Tables[0].Select("username='sys_admin'").Length > 0)
            {
                isSysadmin = true;
            }
            if (TmpDS.Tables[0].Select("username='admin'").Length > 0)
            {
                isAdmin = true;
            }
        }
        // When neither sys_admin nor admin exists, an Administrator group is created and its id
        // becomes the new admin user's default group.
        if (!isSysadmin && !isAdmin)
        {
            HttpContext.Current.Session.Remove("GetUseradmin");
            int newGroupId = CreateGroup("Administrator", 0, 1);
            CreateUser("admin", "Administrator", "admin", 1, 0, newGroupId, 1, 0, true);
        }
        return true;
    }
    
    private void setLocalDeploymentConfiguration()
    {

        DataSet tmpDS = dc.FillDataset("usp_Coo_UpdateUM", "@umVersion", OfficeUserLocal.UserManagementVersion);
        int newGId = 0;
        if (tmpDS != null && tmpDS.Tables.Count > 0 && tmpDS.Tables[0].Rows.Count > 0)
        {
            // Result codes: "05" creates the Administrator group and admin user, "01", "02" and
            // "99" only show a message, and any other value does nothing.
            if (tmpDS.Tables[0].Rows[0][0].ToString() == "05")
            {
                newGId = CreateGroup("Administrator", 0, 1);
                CreateUser("admin", "Administrator", "admin", 1, 0, newGId, 1, 0, true);
                return;
            }
            else if (tmpDS.Tables[0].Rows[0][0].ToString() == "01")
            {
                LblMsg.Text = @"Your User Management configuration Setting and All users setting has been changed, You should review all users.";
                LblMsg.Visible = true;
                return;
            }
            else if (tmpDS.Tables[0].Rows[0][0].ToString() == "02")
            {
                LblMsg.Text = @"User Management Already Updated";
                LblMsg.Visible = true;
                return;
            }
            else if (tmpDS.Tables[0].Rows[0][0].ToString() == "99")
            {
                LblMsg.Text = @"An Error occure during updation: <Br>" + tmpDS.Tables[0].Rows[0][0].ToString() + @"<br>Please Contact CYTANEX";
                LblMsg.Visible = true;
                return;
            }
        }
    }
    /// <summary>
    /// Calls usp_Coo_User_GetGroups with QType 2 and returns the scalar it yields as the group id.
    /// </summary>
    public int CreateGroup(string sGroupName, int iOwnerId, int iGroupLavel)
    {
        string isAdmGrp = dc.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupName~@isDeactive~@GroupOwner~@groupLavel", 2, sGroupName, false, iOwnerId, iGroupLavel);
        return Convert.ToInt16(isAdmGrp);
    }
    public int CreateUser(string sUserID, string FullName, string sBelvanex, int iUserLevel, int iOwnerId, int defaultGroupId, int AssId, int SubAssId, bool isSysDefined)
    {
        // SysDefined is sent as 1 for system-defined users and 2 otherwise.
        int isSysDef = 2;
        if (isSysDefined)
        {
            isSysDef = 1;
        }
        // The password is passed through OfficeUserLocal.Encrypt before it reaches AddUser; the
        // scalar result is returned as a number.
        string isAdmGrp = dc.ExecSclrQry("AddUser", "@username~@password~@FirstName~@UserLevel~@ParentId~@DefaultGroupId~@AssId~@SubAssId~@SysDefined", sUserID, OfficeUserLocal.Encrypt(sBelvanex), FullName, iUserLevel, iOwnerId, defaultGroupId, AssId, SubAssId, isSysDef);
        return Convert.ToInt16(isAdmGrp);
    }
    /// <summary>
    /// Reads the IsOnLine row; when Log_sys is "false", outside the one Soft_Catgry value excluded
    /// here, it fills the session as the admin user and redirects to the switchboard; otherwise it
    /// returns an empty script.
    /// </summary>
    public string CheckMode()
    {
        string jvs = "";
        DataSet tmpDS = dc.FillDataset("IsOnLine");
        if (tmpDS != null && tmpDS.Tables.Count > 0 && tmpDS.Tables[0].Rows.Count > 0)
        {
            DataTable dtOnline = tmpDS.Tables[0];
            try
            {
                if (dtOnline.Rows[0]["ClientUserCreation"] != null && dtOnline.Rows[0]["ClientUserCreation"].ToString() == "1")
                {
                    bClientUserCreation = true;
                }
            }
            catch (Exception ex)
            {
               
                
                    string sMsg = "Column Contains :";
                // Logs whether the ClientUserCreation column exists, to tell a missing column
                // apart from other read errors.
                bool sMsg2 = dtOnline.Columns.Contains("ClientUserCreation");
                    CalriMex.CoSettings.Writefile(sMsg + sMsg2);
                    CalriMex.CoSettings.Writefile(ex.Message);
                    CalriMex.CoSettings.Writefile(ex.StackTrace);


                
            }

            if (dtOnline.Rows[0]["Soft_Catgry"].ToString() == "122329" && dtOnline.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
            {
                
            }
            else
            {
                if (dtOnline.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
                {
                    OUL = new OfficeUserLocal();
                    System.Web.HttpContext.Current.Session["Log_sys"] = dtOnline.Rows[0]["Log_sys"].ToString();
                    Session["SoftType"] = "OFFLINE";
                    OUL.SetUserRights("admin");
                    Session["userid"] = OUL.UserId;
                    Session["UserLavel"] = OUL.UserType;
                    Session["COfficeRights"] = OUL.OfficeRights;
                    Session["ValidADM"] = true;
                    jvs = "proceed();";
                    Response.Redirect("CalriMexV2/switchboard.aspx");
                }
            }
        }
        
        return jvs;
    }
    /// <summary>
    /// Looks up the user named in login_name and, when found, redirects to the change-password page
    /// with that id in both LogUserId and userid and a return to Default.aspx.
    /// </summary>
    protected void LBtnChangeBelvanex_Click(object sender, EventArgs e)
    {
        CalriMex.CoUserSettings cuSetting = new CalriMex.CoUserSettings();
        CalriMex.CoUserSettings.seTtings usSettings = new CalriMex.CoUserSettings.seTtings();
        usSettings = cuSetting.setUserSetting(cuSetting.getUserId(login_name.Text));
        if (usSettings != null)
            Response.Redirect("~/calrimex/usermanagement/ChangePassword.aspx?LogUserId=" + usSettings.UserId.ToString() + "&userid=" + usSettings.UserId.ToString() + "&redirectPage=~/Default.aspx");
    }

}
