using System;
using System.Linq;
using System.Text;
using System.Data;
using CalriMex.CommFunctions;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Web.UI.WebControls;
using System.Security.Cryptography;
using CalriMex.Licence;
using System.Web;

namespace CalriMex
{
    /// <summary>
    /// All state lives in static fields, so the caches, error fields and licence flags below are
    /// shared by every request and user in the application domain. Methods that touch
    /// HttpContext.Current assume they run inside a web request unless they check it for null
    /// first.
    /// </summary>
    public static class UserPermission
    {
        public static bool TestDll = false;
        /// <summary>Places in the DMS rights string (GetSw(.., 12)): search 0 and capture 1 as the DMS pages read them, the rest in the order the pages check them.</summary>
        // Departmental letters' rights (027): their places in the user's rights string (Session["COfficeRights"]), read by Get.
        public enum Permission { DL_CreateTemplateUpdateExistingDocument = 4, DL_Print = 5, DL_DeleteDocAndTemplates = 6 }
        /// <summary>
        /// Members take the values 0 to 11 in declaration order, so casting one to int gives the
        /// rights-string index it stands for; inserting or reordering members shifts every later
        /// index.
        /// </summary>
        public enum SwFeature { swSearch, swCapture, swPrint, swHelp, swLogoff, swEmail, swMasterSetup, swEmployee, swUser, swDataUtility, swGenUtility, swStampandCaptcha }

        /// <summary>
        /// The DeploymentYear getter writes 2010 back into this field on every read. That value is
        /// what every licence-year argument built from DeploymentYear or DeploymentYearStr
        /// receives.
        /// </summary>
        private static int _DeployYear = 2010;
        /// <summary>
        /// Party limit for an unlicensed install, used by CanAddParty. With 10, adding is allowed
        /// while PartiesExist is 0 to 9 and refused once it reaches 10.
        /// </summary>
        private static int _DemoParties = 10;
        /// <summary>
        /// -1 marks the count as not yet read. The first PartiesExist read replaces it with the
        /// database count, and later reads reuse that value for the life of the application domain.
        /// </summary>
        private static int _PartiesExist = -1;
        /// <summary>
        /// Backing value for UsLicAppVar. SetLicenceInSession also holds the encrypted licence text
        /// here while it decides whether to read the licence again.
        /// </summary>
        private static string _UsLic = string.Empty;
        /// <summary>
        /// Backing value for UsLicAppVarMain; its getter clears it and refills it from application
        /// state on every read.
        /// </summary>
        private static string _UsLicMain = string.Empty;
        /// <summary>
        /// Grows by concatenation on each failure in getInstalledSwYearWin, getCMSValidateResponse
        /// and getCMSValidation. It is only replaced outright for the ignored-user and
        /// object-reference replies.
        /// </summary>
        public static string ErrMsg=string.Empty;
        /// <summary>
        /// Set to -1 on exceptions and to 99 on the ignored-user and object-reference replies;
        /// nothing here sets it back to 0, so callers see the last failure until they reset it.
        /// </summary>
        public static int ErrSt=0;

        /// <summary>
        /// Fallback licence file path. CheckCToDCode sets it to the relative name LicenceKeys.xml,
        /// and GetUserLicenceWin and GetUserLicence keep it only when Server.MapPath throws, as
        /// happens outside a web request.
        /// </summary>
        public static string sLicPath = "";

        #region Public Variables
        /// <summary>
        /// Set true to make the next setDBLincnceInfo call reload the licence rows even though they
        /// are cached; the reload sets it back to false.
        /// </summary>
        public static bool ResetLicenceKey = false;
        /// <summary>
        /// dtSw caches the parsed licence records built by getInstalledSwYear, and dt caches the
        /// display table from getSWInfoTable. Each is rebuilt when null or empty, and building dtSw
        /// sets dt to null so the display table follows it.
        /// </summary>
        private static DataTable dtSw, dt;
        /// <summary>
        /// Cached usp_Mst_LicenceInfo rows with an added decProcKey column; filled lazily through
        /// tblDBLicenceInfo and replaced by setDBLincnceInfo.
        /// </summary>
        private static DataTable _tblDBLicenceInfo;
        public static double CmsAmountDue = 0;
        /// <summary>
        /// When true, getCMSValidateRequest reports the RD column as 1 even if no install flag file
        /// triggers it.
        /// </summary>
        public static bool refreshCmsData = false;
        #endregion
        #region Public Properties

        /// <summary>
        /// Lazy accessor: the first read loads the table through setDBLincnceInfo. Later reads
        /// return the cached table without honouring ResetLicenceKey; callers that must see a reset
        /// use GetDBLicenceInfo.
        /// </summary>
        private static DataTable tblDBLicenceInfo
        {
            get
            {
                if (_tblDBLicenceInfo == null)
                {
                    setDBLincnceInfo();
                }
                return _tblDBLicenceInfo;
            }
            set { _tblDBLicenceInfo = value; }
        }
        /// <summary>
        /// Goes through setDBLincnceInfo first, so a pending ResetLicenceKey takes effect here
        /// before the table is returned.
        /// </summary>
        public static DataTable GetDBLicenceInfo()
        {
            setDBLincnceInfo();
            return tblDBLicenceInfo;
        }
        /// <summary>
        /// Loads the licence rows, adds each row's decrypted ProcCdKey as decProcKey, and
        /// invalidates the caches built from licence state. The work runs only when the table is
        /// missing or ResetLicenceKey is set, so repeated calls are cheap.
        /// </summary>
        private static void setDBLincnceInfo()
        {
            // The lock is on a string literal; literals are interned, so every lock on the same
            // text anywhere in the process shares one monitor.
            lock ("usp_Mst_LicenceInfo")
            {
                if (_tblDBLicenceInfo == null || ResetLicenceKey)
                {
                    dataConnSQL dcObjSQL = new dataConnSQL();
                    CalriMex.CommFunctions.frontEndFunctions feFn = new frontEndFunctions();
                    DataSet ds = dcObjSQL.FillDataset("usp_Mst_LicenceInfo");
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        // Assigned through the property so the new table replaces the cache; when
                        // the procedure returns no table, the cached value is left as it was.
                        tblDBLicenceInfo = ds.Tables[0];
                    }
                    // A table loaded without decProcKey gets it as a text column so the decrypted
                    // keys below have somewhere to go. Each reload brings a fresh table from the
                    // procedure, so the column is added again.
                    if (!tblDBLicenceInfo.Columns.Contains("decProcKey")) { tblDBLicenceInfo.Columns.Add("decProcKey"); }
                    if (tblDBLicenceInfo.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblDBLicenceInfo.Rows.Count; i++)
                        {
                            DataRow dr = tblDBLicenceInfo.Rows[i];
                            dr["decProcKey"] = feFn.FQSDecrypt(dr["ProcCdKey"].ToString());
                            // Accepting after each row leaves the table with no pending changes,
                            // so the added decProcKey values do not show up as edits to anything
                            // that checks row state.
                            tblDBLicenceInfo.AcceptChanges();
                        }
                    }
                    // The order matters here. The flag is cleared, then dtSw and the payroll date
                    // are dropped, so getInstalledSwYear and getInstalledPayrollLastDate recompute
                    // from the licence string instead of returning values built before the reload.
                    ResetLicenceKey = false;
                    dtSw = null;
                    _PayrollDate = System.DateTime.MinValue;
                    // Rebuilds dtSw right away so callers after a reload find it filled;
                    // ShowLicenceLink reads dtSw directly and relies on this.
                    getInstalledSwYear();
                    // NodePermission keeps its own node state, which is reset alongside the
                    // licence rows.
                    NodePermission.ResetNodes();
                }
            }
        }
        /// <summary>
        /// Returns true when any installed module (any SoftwareId in dtSw) has a licence row with
        /// an empty userCDKey and an installdate earlier than ten days ago. The IN list starts with
        /// 0 so it stays valid when dtSw is null or empty; with modules 2 and 11 installed it
        /// becomes SwId in (0,2,11).
        /// </summary>
        public static bool ShowLicenceLink()
        {
            GetDBLicenceInfo();
            string nos = "0";
            if (dtSw != null)
            {
                foreach (DataRow drSw in dtSw.Rows)
                {
                    nos = nos + "," + drSw["SoftwareId"].ToString();
                }
            }

            // The filter stays on the shared DefaultView after this call; every other reader here
            // sets its own RowFilter before using the view.
            tblDBLicenceInfo.DefaultView.RowFilter = "SwId in (" + nos + ") and userCDKey='' and '" + System.DateTime.Now.AddDays(-10).ToString("dd-MMM-yyyy") + "'>installdate";
            if (tblDBLicenceInfo.DefaultView.Count > 0)
            {
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Days since the install date of module SwId when its row has an empty userCDKey, else -1.
        /// Example: a row installed 12 days before today gives 12, and a row with a user key gives
        /// -1. Reads through the lazy property, so a pending ResetLicenceKey is not applied.
        /// </summary>
        public static int GetLicenceDifDays(int SwId)
        {
            tblDBLicenceInfo.DefaultView.RowFilter = "swid=" + SwId.ToString() + " and userCDKey=''";
            if (tblDBLicenceInfo.DefaultView.Count > 0)
            {
                DateTime tDate = System.Convert.ToDateTime(tblDBLicenceInfo.DefaultView[0]["installdate"]);
                TimeSpan difDate = System.DateTime.Now.Date - tDate;
                return difDate.Days;
            }
            else
            {
                return -1;
            }

        }
        public static int GetLicenceDifDays()
        {
            
            // Compute returns DBNull when no row has an empty usercdkey, which is why the result
            // is checked before conversion. The earliest such install date drives the day count.
            object tmpInstDate = tblDBLicenceInfo.Compute("min(installdate)", "usercdkey=''");
            if (tmpInstDate != null && !DBNull.Value.Equals(tmpInstDate))
            {
                DateTime tDate = System.Convert.ToDateTime(tmpInstDate);
                TimeSpan difDate = System.DateTime.Now.Date - tDate;
                return difDate.Days;
            }
            else
            {
                return -1;
               
            }

        }
        /// <summary>
        /// Sends the encrypted request to validateUserRequest and returns the reply, decrypted when
        /// it carries the ENC prefix. After any failure it returns an empty string, which also sets
        /// ErrSt to -1 and appends to ErrMsg.
        /// </summary>
        private static string getCMSValidateResponse(string sRequestString)
        {
            try
            {
                CalriMex.CommFunctions.frontEndFunctions feFn = new frontEndFunctions();
                string cmsUrl = "http://licence.vendor.example/webservice.asmx/";
                if (CoSettings.IsLocalDebug)
                {
                    cmsUrl = "http://192.168.1.37/CMS/webservice.asmx/";
                }
                try
                {

                    // A locreq.txt file in the site root replaces the service address. Its whole
                    // content becomes the base address, with a trailing slash added so the method
                    // name can be appended; any error reading it leaves the earlier address.
                    if (File.Exists(HttpContext.Current.Server.MapPath("~/locreq.txt")))
                    {
                        cmsUrl = File.ReadAllText(HttpContext.Current.Server.MapPath("~/locreq.txt"));
                        if (!cmsUrl.EndsWith("/"))
                        {
                            cmsUrl = cmsUrl + "/";
                        }
                    }
                }
                catch
                { }
                string sResponse = CoSettings.sendWebServiceRequest(cmsUrl, "validateUserRequest", "sRequestString", new object[] { sRequestString });
                // Only replies starting with ENC are decrypted; any other text is passed back
                // unchanged for getCMSValidation to inspect.
                if (sResponse.StartsWith("ENC"))
                {
                    sResponse = feFn.FQSDecrypt(sResponse);
                }
                return sResponse;
            }
            catch (Exception exp)
            {
                ErrSt = -1;
                ErrMsg = ErrMsg + exp.Message;
            }
            return "";
        }

        /// <summary>
        /// Writes an access log row through usp_Co_PartyAccessLog, and failures are swallowed so
        /// logging never stops the caller. This overload sends no code number and uses QType 111;
        /// the other overload sends the code number with QType 101.
        /// </summary>
        public static void AddCodeAccessLog(int featureId, int swId)
        {
            try
            {
                dataConnSQL dbCon = new dataConnSQL(99, 0);
                int i = dbCon.ExecNonQry("usp_Co_PartyAccessLog", "@QType~@ftid~@SwId", new object[] { 111, featureId, swId });
            }
            catch
            { }
        }
        public static void AddCodeAccessLog(int featureId, int swId, string codeNo)
        {
            try
            {
                dataConnSQL dbCon = new dataConnSQL(99, 0);

                int i = dbCon.ExecNonQry("usp_Co_PartyAccessLog", "@QType~@CodeNo~@SwId~@ftid", new object[] { 101, codeNo, swId, featureId });
            }
            catch
            { }

        }

        /// <summary>
        /// Returns the Base64 of the collected log XML, of NA when no collection is due, or of
        /// ERROR: plus the message on failure. Collection happens when the month stored in
        /// plog.flag differs from the current month. Only the month is compared, so a flag from the
        /// same month of another year counts as current.
        /// </summary>
        public static string getPartyLogData()
        {
            string sData = "NA";
            string srootPath = "";
            try
            {
                DateTime lastCollect = System.DateTime.Now;
                try
                {
                    if (System.Web.HttpContext.Current != null)
                    {
                        srootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
                    }
                    else
                    {
                        srootPath = System.Windows.Forms.Application.StartupPath;
                    }
                    // With no flag yet, today's date is written and lastCollect stays now, so the
                    // first call only starts the clock. getCMSValidation rewrites this flag after
                    // a reply when no task data was pending.
                    if (System.IO.File.Exists(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plog.flag")))
                    {
                        lastCollect = System.Convert.ToDateTime(System.IO.File.ReadAllText(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plog.flag")));
                    }
                    else
                    {
                        System.IO.File.WriteAllText(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plog.flag"), System.DateTime.Now.ToString("dd-MMM-yyyy"));
                    }
                }
                catch (Exception ex)
                {

                }
                if (lastCollect.Month != DateTime.Now.Month)
                {
                    dataConnSQL dbCon = new dataConnSQL(99, 0);
                    DataSet ds = dbCon.FillDataset("usp_Co_PartyAccessLog");
                    // Renaming the DataSet and its table makes the XML use d and t as its element
                    // names.
                    ds.DataSetName = "d";
                    ds.Tables[0].TableName = "t";
                    sData = ds.GetXml();
                    // A copy of the collected XML is kept in plogdata.txt; plog.flag is not
                    // updated here.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plogdata.txt"), sData);
                }
            }
            catch (Exception ex)
            {
                sData = "ERROR:" + ex.Message;
            }
            // ASCII encoding turns any non-ASCII character in the XML into '?' before Base64.
            sData = System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(sData));
            return sData;
        }

        /// <summary>
        /// Collects log data with QType 11 whenever plogtask.flag is absent, and marks the
        /// collection by writing plogt.flag. Errors are swallowed by the inner catch, which leaves
        /// the Base64 of NA as the result.
        /// </summary>
        public static string getPartyLogDataTask()
        {
            string sData = "NA";
            string srootPath = "";
            try
            {
                DateTime lastCollect = System.DateTime.Now;
                try
                {
                    if (System.Web.HttpContext.Current != null)
                    {
                        srootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
                    }
                    else
                    {
                        srootPath = System.Windows.Forms.Application.StartupPath;
                    }
                    if (!System.IO.File.Exists(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plogtask.flag")))
                    {
                        dataConnSQL dbCon = new dataConnSQL(99, 0);
                        DataSet ds = dbCon.FillDataset("usp_Co_PartyAccessLog", "@QType", new object[] { 11 });
                        ds.DataSetName = "d";
                        ds.Tables[0].TableName = "t";
                        sData = ds.GetXml();
                        // The marker is written under a different name from the one tested above,
                        // so the check keeps succeeding on each request until getCMSValidation
                        // renames plogt.flag to plogtask.flag after a processed reply.
                        System.IO.File.WriteAllText(System.IO.Path.Combine(srootPath, @"Master\sysfiles\plogt.flag"), System.DateTime.Now.ToString("dd-MMM-yyyy"));
                    }
                }
                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {
                sData = "ERROR:" + ex.Message;
            }
            sData = System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(sData));
            return sData;
        }
        #endregion
        #region CMS Validation Request
        /// <summary>
        /// Builds the encrypted XML request: a DataSet named CMSValidation with the tables
        /// MachineInfo, CmsUserInfo and InstalledSoftwareInfo, serialised with GetXml and encrypted
        /// with FQSEncrypt. Returns an empty string when the setup table cannot be read, which
        /// makes getCMSValidation stop.
        /// </summary>
        public static string getCMSValidateRequest()
        {
            CalriMex.CommFunctions.frontEndFunctions feFn = new frontEndFunctions();
            DataSet ds = new DataSet("CMSValidation");
            DataTable dtMachineInfo = new DataTable("MachineInfo");
            dataConnSQL dc = new dataConnSQL(0, 0);
            // Setup values come from CMSSettings.Mast_Setup first. A direct query runs only when
            // that gives no row, and a reported LastError or an exception there ends the request
            // with an empty string after logging.
            DataSet ds1 = CMSSettings.Mast_Setup();
            if (ds1 == null || ds1.Tables.Count <= 0 || ds1.Tables[0].Rows.Count <= 0)
            {
                try
                {
                    ds1 = dc.FillDataset("select * from tblmast_setup", System.Data.CommandType.Text);
                    if (dc.LastError != "" && dc.LastError != null)
                    {
                        Writefile("Error in connection database [0]:" + dc.LastError);
                        return "";
                    }
                }
                catch (Exception exp)
                {
                    Writefile("Error in connection database [1]:" + exp.Message + exp.StackTrace);
                    return "";
                }
            }
            string partyLogData = "";
            partyLogData = getPartyLogDataTask();
            // When the task collection yields the fixed value compared here, the monthly
            // collection from getPartyLogData is used instead, so at most one of the two logs goes
            // into the PLA column.
            if (partyLogData.Equals("TkE="))
            { partyLogData = getPartyLogData(); }

            DataTable dtSysInfo = new DataTable("InstalledSoftwareInfo");

            string resBody = "";
            dtMachineInfo.Columns.Add("MachineId");
            dtMachineInfo.Rows.Add(new object[] { CalriMex.Licence.Licence.GetMachineCode() });

            ds.Tables.Add(dtMachineInfo);

            DataTable dtUserInfo = new DataTable("CmsUserInfo");
            dtUserInfo.Columns.Add("UserName");
            dtUserInfo.Columns.Add("Password");
            dtUserInfo.Columns.Add("cEmail");
            dtUserInfo.Columns.Add("cMobile");
            dtUserInfo.Columns.Add("localIP");
            dtUserInfo.Columns.Add("Nodes");
            dtUserInfo.Columns.Add("RD"); // 0 Fresh, 1 FirstTimeInstall
            dtUserInfo.Columns.Add("PLA"); // Party Log Access
            // Ends as 1 when autoinstall.flag exists, when firstinstall.flag is missing, or when
            // refreshCmsData is set; any file error leaves whatever value was reached by then.
            int FirstTimeInst = 0;
            try
            {
                string sAppFolder = "";

                try
                {
                    sAppFolder = System.Web.HttpContext.Current.Server.MapPath("~/");
                }
                catch
                { }
                if (string.IsNullOrEmpty(sAppFolder))
                {
                    try
                    {
                        sAppFolder = System.Windows.Forms.Application.StartupPath;
                    }
                    catch {
                    }
                }
                // Falls back to a fixed temporary folder when neither a web root nor an executable
                // folder is available, so the flag files still have a place.
                if (string.IsNullOrEmpty(sAppFolder))
                { sAppFolder = @"c:\temp\"; }
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles"));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles\autoinstall.flag")))
                {
                    FirstTimeInst = 1;
                    // The flag is renamed with a ddMMyyHHmmss stamp instead of being left in
                    // place, so it counts once and the renamed file records when it was consumed.
                    System.IO.File.Move(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles\autoinstall.flag"), System.IO.Path.Combine(sAppFolder, @"Master\sysfiles\autoinstall_" + System.DateTime.Now.ToString("ddMMyyHHmmss") + ".flag"));

                }
                if (!System.IO.File.Exists(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles\firstinstall.flag")))
                {
                    FirstTimeInst = 1;
                    // Creating the file makes later calls treat the install as seen, so this
                    // branch fires once per application folder.
                    System.IO.File.Create(System.IO.Path.Combine(sAppFolder, @"Master\sysfiles\firstinstall.flag"));
                }
                if (refreshCmsData)
                {
                    FirstTimeInst = 1;
                }
            }
            catch (Exception ex)
            { }
            string localIP = "";
            try
            {
                System.Net.IPAddress[] localIPs = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
                // Takes the last address the host name resolves to; an empty list throws, which
                // the catch turns into an empty localIP.
                localIP = localIPs[localIPs.Length - 1].ToString();
            }
            catch (Exception ex)
            {
            }
            string sNos = "0";
            try
            {
                sNos = NodePermission.ActiveNodes.ToString();
            }
            catch (Exception ex)
            { }
            // The first row carries credentials from CMSSettings. A second row with the setup
            // table's values follows when one was read, so the table can hold two rows.
            dtUserInfo.Rows.Add(new object[] { CMSSettings.CmsUserId, CMSSettings.CmsPassword, CMSSettings.CmsEmail, CMSSettings.CmsPhone, localIP, sNos, FirstTimeInst, partyLogData });

            if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds1.Tables[0].Rows[0];
                dtUserInfo.Rows.Add(new object[] { dRow["cmsUserId"], dRow["cmsBelvanex"], dRow["cmsEmail"], dRow["cmscPhone"], localIP, sNos, FirstTimeInst, partyLogData });
            }
            try
            {


                // When the first row has no user name and cmsdt.log exists, that row's Password
                // column is overwritten with the log text and cEmail with a DBError note. The
                // request then carries diagnostics in place of credentials.
                if (dtUserInfo == null || dtUserInfo.Rows.Count <= 0 || (dtUserInfo.Rows.Count > 0 && dtUserInfo.Rows[0]["UserName"].ToString() == ""))
                {

                    if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/CalriMexV2/cmsdt.log")))
                    {
                        string sdbError = "DBError:NA";
                        try
                        {
                            dataConnSQL dc1 = new dataConnSQL();
                            DataSet ds11 = dc1.FillDataset("select top 1 * from tblmast_setup");
                            sdbError = "DBError:" + dc.LastError;
                            if (ds11 != null && ds11.Tables.Count > 0 && ds11.Tables[0].Rows.Count > 0)
                            {
                                sdbError = "DBError:" + ds.Tables[0].Rows.Count.ToString();

                            }

                        }
                        catch (Exception exp)
                        {
                            sdbError = "DBError:" + exp.Message;
                        }
                        if (dtUserInfo.Rows.Count <= 0)
                        {
                            // Ensures a row exists to carry the diagnostic values.
                            dtUserInfo.Rows.Add(dtUserInfo.NewRow());
                        }
                        string sCmsErrors = System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath("~/CalriMexV2/cmsdt.log"));

                        dtUserInfo.Rows[0]["Password"] = sCmsErrors;
                        dtUserInfo.Rows[0]["cEmail"] = sdbError;
                        dtUserInfo.AcceptChanges();
                    }
                }
            }
            catch (Exception exp)
            { }
            ds.Tables.Add(dtUserInfo);
            // The attached table reflects the licence file read now, not the cached dtSw, and is
            // renamed to InstalledSoftwareInfo for the request XML.
            dtSysInfo = getInstalledSwYearWin().Copy();
            dtSysInfo.TableName = "InstalledSoftwareInfo";
            ds.Tables.Add(dtSysInfo);
            dtSysInfo.Columns.Add("UserCDKey");
            try
            {
                DataView dLic = GetDBLicenceInfo().DefaultView;
                foreach (DataRow drInfo in dtSysInfo.Rows)
                {
                    string UserCDKey1 = "";
                    dLic.RowFilter = "swid=" + drInfo["SoftwareId"].ToString();
                    // A user key is sent only when the stored UserCDKey equals the decrypted
                    // ProcCDKey of the module's licence row; otherwise the column is empty.
                    if (dLic.Count > 0 && dLic[0]["UserCDKey"].ToString() == feFn.FQSDecrypt(dLic[0]["ProcCDKey"].ToString()))
                    {
                        UserCDKey1 = dLic[0]["UserCDKey"].ToString();
                    }
                    drInfo["UserCDKey"] = UserCDKey1;
                }

                // Rows with LType 2 (records that had a seventh field) are removed. Walking
                // backwards keeps the indexes of unvisited rows stable as rows are deleted.
                for (int i = dtSysInfo.Rows.Count - 1; i >= 0; i--)
                {
                    if (dtSysInfo.Rows[i]["LType"].ToString().Equals("2"))
                    {
                        dtSysInfo.Rows[i].Delete();
                        dtSysInfo.AcceptChanges();
                    }
                }
            }
            catch
            { }
            resBody = ds.GetXml();
            resBody = feFn.FQSEncrypt(resBody);
            return resBody;
        }
        /// <summary>
        /// Edition of a module from the licence file read now. Module 11 maps stored editions 1, 3,
        /// 4 and 6 to 1, 2, 3 and 4, any other edition or module is returned unchanged, and a
        /// module without a row gives 0.
        /// </summary>
        public static int getInstalledSwEditionWin(int SoftwareId)
        {
            DataTable dt = getInstalledSwYearWin();
            int Edition = 0;
            DataView dv = dt.DefaultView;
            // SoftwareId is a text column, so the filter compares quoted strings.
            dv.RowFilter = "SoftwareId='" + SoftwareId.ToString() + "'";
            if (dv.Count > 0)
            {
                Edition = System.Convert.ToInt16(dv[0]["Edition"]);
            }
            if (SoftwareId == 11)
            {
                switch (Edition)
                {
                    case 1:
                        Edition = System.Convert.ToInt16("1");
                        break;
                    case 3:
                        Edition = System.Convert.ToInt16("2");
                        break;
                    case 4:
                        Edition = System.Convert.ToInt16("3");
                        break;
                    case 6:
                        Edition = System.Convert.ToInt16("4");
                        break;
                    default:
                        break;
                }
            }
            return Edition;
        }
        /// <summary>
        /// Reparses the licence file on each call without caching. Each '#' record is split on '~'
        /// with empty entries removed, so an empty field shifts later fields left. Fields 0 to 5
        /// fill the first six columns, and a seventh field makes LType 2 and becomes LDays.
        /// Example: 2~1~5~2023~1~0 gives SoftwareId 2, NetWorkType 1, UserAllowed 5, SoftwareYear
        /// 2023, Edition 1, ExtraInfo 0, LType 1 and an empty LDays.
        /// </summary>
        public static DataTable getInstalledSwYearWin()
        {
            DataTable dtSwWin = new DataTable("InstalledSoftwares");
            string Licence = "";
            dtSwWin.Columns.Add(new DataColumn("SoftwareId", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("NetWorkType", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("UserAllowed", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("SoftwareYear", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("Edition", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("ExtraInfo", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("LType", typeof(string)));
            dtSwWin.Columns.Add(new DataColumn("LDays", typeof(string)));
            try
            {
                Licence = GetUserLicenceWin(DeploymentYearStr);
                if (Licence.StartsWith("ENC"))
                {
                    Licence = new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(Licence);
                }
                if (Licence != null)
                {
                    string[] Lic = Licence.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < Lic.Length; i++)
                    {
                        if (Lic[i].Trim() != "")
                        {
                            string[] Split = Lic[i].Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                            string ltyp = "";
                            string sLType = "1";
                            if (Split.Length > 6)
                            {
                                sLType = "2";
                                ltyp = Split[6];
                            }
                            int t = 0;
                            // Records whose second field is not a positive integer are skipped. A
                            // record with fewer than six fields throws on indexing, which ends
                            // parsing, keeps the rows added so far and sets ErrSt to -1.
                            int.TryParse(Split[1].ToString(), out t);
                            if (t > 0)
                            {
                                dtSwWin.Rows.Add(new object[] { Split[0], Split[1], Split[2], Split[3], Split[4], Split[5], sLType, ltyp });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrSt = -1;
                ErrMsg = ErrMsg + ex.Message;
            }
            // Callers always get at least one row. An empty result gets a row of zeros with LType
            // and LDays unset, so lookups for SoftwareId 0 match it.
            if (dtSwWin.Rows.Count <= 0)
            {
                dtSwWin.Rows.Add(new object[] { "0", "0", "0", "0", "0", "0" });
            }
            return dtSwWin;
        }
        /// <summary>
        /// Appends a line stamped dd-MMM-yy HH:mm to CMSValidation.chx in the site root, or in the
        /// working directory outside a web request. Every error is swallowed so logging never stops
        /// a caller.
        /// </summary>
        public static void Writefile(string sValue)
        {
            try
            {
                string sEpFile;
                try
                {
                    if (CoSettings.IsLocalDebug)
                    {
                        sEpFile = "d:\\web\\CMSValidation.chx";
                    }
                    else
                    {
                        if (System.Web.HttpContext.Current != null)
                        {
                            sEpFile = System.Web.HttpContext.Current.Server.MapPath("~/CMSValidation.chx");
                        }
                        else
                        {
                            sEpFile = "CMSValidation.chx";
                        }
                    }
                    System.IO.File.AppendAllText(sEpFile, "\r\n" + DateTime.Now.ToString("dd-MMM-yy HH:mm") + " : " + sValue);
                }
                catch (Exception exp)
                {
                    sEpFile = "d:\\web\\CMSValidation.chx";
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs only when the machine code starts with C. It writes an empty serial3.bin, reads the
        /// machine code again, and sends both codes with dashes removed, plus the stored
        /// credentials, to reRegisterUserRequest. On a reply whose first cell is 777 and whose
        /// second table has rows, LicenceKeys.xml is moved to a .bak copy and each returned key is
        /// installed. If no key installs or anything fails, the finally block deletes serial3.bin
        /// and restores the backup.
        /// </summary>
        private static void CheckCToDCode()
        {
            bool IsAllRegistered = false;
            // Paths in this method are relative to the process working directory, not mapped from
            // the site root, and the shared sLicPath is set here as a side effect.
            sLicPath = Path.Combine("", @"LicenceKeys.xml");
            CalriMex.CommFunctions.frontEndFunctions feFn = new frontEndFunctions();
            String sLic1BakPath = "";

            string sNowMcId = CalriMex.Licence.Licence.GetMachineCode();
            try
            {
                Writefile("MC:" + sNowMcId);
            }
            catch
            {
                Writefile("MC Not Available");

            }
            if (sNowMcId.StartsWith("C"))
            {
                // Previously Registered is C Type Machine ID
                try
                {
                    System.IO.File.WriteAllText("serial3.bin", "");
                    string sNewMachineId = CalriMex.Licence.Licence.GetMachineCode();
                    string sUserId = CMSSettings.CmsUserId;
                    string sPassword = CMSSettings.CmsPassword;
                    // Without stored credentials nothing is sent, and the finally block still
                    // removes serial3.bin.
                    if (sUserId != "" && sPassword != "")
                    {
                        string cRequestString = "<ds>";
                        cRequestString += "<tbl>";
                        cRequestString += "<UserId>" + sUserId + "</UserId>";
                        cRequestString += "<Belvanex>" + sPassword + "</Belvanex>";
                        cRequestString += "<OldMacId>" + sNowMcId.Replace("-", "") + "</OldMacId>";
                        cRequestString += "<NewMacId>" + sNewMachineId.Replace("-", "") + "</NewMacId>";
                        cRequestString += "</tbl>";
                        cRequestString += "</ds>";
                        cRequestString = feFn.FQSEncrypt(cRequestString);
                        Writefile("Check C To D Log: Start");
                        Writefile(cRequestString);
                        string cmsUrl = "http://licence.vendor.example/webservice.asmx/";
                        if (CoSettings.IsLocalDebug)
                        {
                            cmsUrl = "http://192.168.1.28/CMS/webservice.asmx/";
                        }
                        string sResponse = CoSettings.sendWebServiceRequest(cmsUrl, "reRegisterUserRequest", "sRequestString", new object[] { cRequestString });
                        Writefile(sResponse);
                        sResponse = feFn.FQSDecrypt(sResponse);
                        if (sResponse != "")
                        {
                            DataSet dsCLicResp = new DataSet();
                            dsCLicResp.ReadXml(new System.IO.StringReader(sResponse));
                            if (dsCLicResp != null && dsCLicResp.Tables.Count > 0 && dsCLicResp.Tables[0].Rows.Count > 0 && dsCLicResp.Tables[0].Rows[0][0].ToString() == "777" && dsCLicResp.Tables.Count > 1 && dsCLicResp.Tables[1].Rows.Count > 0)
                            {
                                // Success
                                sLic1BakPath = Path.Combine("", @"LicenceKeys.xml.bak");
                                System.IO.File.Move(sLicPath, sLic1BakPath);
                                bool isAll = false;
                                foreach (DataRow drSRes in dsCLicResp.Tables[1].Rows)
                                {
                                    string sDKey = drSRes["rcode"].ToString();
                                    try
                                    {
                                        // The key is the second '~' field of rcode with dashes
                                        // removed. A row whose rcode has no '~' throws, is logged,
                                        // and the loop moves on to the next row.
                                        string sDKey1 = sDKey.Split(new char[] { '~' })[1];
                                        bool lInstallUpdated = CalriMex.Licence.Licence.CheckSerialAndInstallLicence(sLicPath, sDKey1.Replace("-", ""), System.Convert.ToInt32(drSRes["swid"].ToString()));
                                        if (lInstallUpdated)
                                        {
                                            isAll = true;
                                        }

                                        Writefile("Reg:" + drSRes["swid"].ToString() + " : " + lInstallUpdated.ToString() + CalriMex.Licence.Licence.LastError);

                                    }
                                    catch (Exception exp1)
                                    {
                                        Writefile(exp1.Message + exp1.StackTrace);
                                    }
                                }
                                // IsAllRegistered becomes true when at least one key installed,
                                // which is enough to keep the new licence file and serial3.bin.
                                IsAllRegistered = isAll;

                            }
                        }
                    }

                }
                catch (Exception exp)
                {
                    Writefile(exp.Message + exp.StackTrace);
                }
                finally
                {
                    Writefile("All Registered:" + IsAllRegistered.ToString());
                    if (!IsAllRegistered)
                    {
                        System.IO.File.Delete("serial3.bin");
                        if (sLic1BakPath != "")
                        {
                            System.IO.File.Move(sLic1BakPath, sLicPath);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Runs usp_mst_MoveAddressDataAll at most once every 25 days, tracked by the date in the
        /// LastMove file. With no file, or one that fails to parse, lastTime is 26 days ago; adding
        /// 25 leaves it one day in the past, so the move runs. Always returns true.
        /// </summary>
        public static bool MoveAddressToBackup()
        {
            DateTime lastTime = System.DateTime.Now.AddDays(-26);
            string sFilePath = "LastMove";
            try
            {
                if (System.Web.HttpContext.Current != null)
                {
                    sFilePath = System.Web.HttpContext.Current.Server.MapPath("~/" + sFilePath);
                }
                else
                {
                    sFilePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, sFilePath);
                }
                if (System.IO.File.Exists(sFilePath))
                {
                    lastTime = System.Convert.ToDateTime(System.IO.File.ReadAllText(sFilePath));
                }
            }
            catch
            { }
            Writefile("Address Moving Data Started");
            try
            {
                if (lastTime.AddDays(25) < System.DateTime.Now)
                {
                    CalriMex.CommFunctions.dataConnSQL dConn = new dataConnSQL();

                    dConn.ExecNonQry("usp_mst_MoveAddressDataAll", "", new object[] { "" });
                    // The new date is written only after the procedure returns; a failure skips
                    // it, so the move is tried again on the next call.
                    System.IO.File.WriteAllText(sFilePath, System.DateTime.Now.ToString("dd-MMM-yyyy"));

                }
            }
            catch
            { }
            finally
            {
                Writefile("Address Moving Data Completed");
            }
            return true;
        }
        /// <summary>
        /// Calls CMSSetupUserValidation with the stored user id and password and ForceUpdate NOT,
        /// and returns the reply as received. Errors from the call reach the caller.
        /// </summary>
        public static string getCMSDetails()
        {
            string cmsUrl = "http://licence.vendor.example/webservice.asmx/";
            if (CoSettings.IsLocalDebug)
            {
                cmsUrl = "http://192.168.1.37/CMS/webservice.asmx/";
            }
            string sResponse = CoSettings.sendWebServiceRequest(cmsUrl, "CMSSetupUserValidation", "sUserId~sPassword~ForceUpdate", new object[] { CMSSettings.CmsUserId, CMSSettings.CmsPassword, "NOT" });
            return sResponse;
        }
        public static void downloadFile(string srcUrl, string localPath)
        {
        }
        public static void downloadDailyFiles()
        {
        }
        /// <summary>
        /// Site root inside a web request, otherwise the executable's folder.
        /// </summary>
        public static string getRootPath()
        {
            string srootPath;
            if (System.Web.HttpContext.Current != null)
            {
                srootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
            }
            else
            {
                srootPath = System.Windows.Forms.Application.StartupPath;
            }
            return srootPath;
        }
        /// <summary>
        /// Runs a full validation round trip and returns the reply as a DataSet. It returns null
        /// when SQL or the database is unavailable, when the request is empty, on an Ignored User
        /// or object-reference reply, or on an exception. On an Invalid User or Invalid Password
        /// reply it clears the stored credentials and returns an empty DataSet named dsResult, so
        /// callers can tell that case from null.
        /// </summary>
        public static DataSet getCMSValidation()
        {
            Writefile("01-Function Call Start");
            try
            {
                bool db_sql = DBConnect.IsSQLAvailable();
                bool db_DB = DBConnect.IsDBAvailable();

                Writefile("SQL Available:" + db_sql.ToString());
                Writefile("DB  Available:" + db_DB.ToString());

                if (!db_sql || !db_DB)
                {
                    return null;
                }
                // Housekeeping runs only outside local debug, and its failures never stop
                // validation.
                if (!CoSettings.IsLocalDebug)
                {
                    try
                    {
                        MoveAddressToBackup();
                        downloadDailyFiles();
                        CheckCToDCode();
                    }
                    catch
                    {
                    }
                }
                try
                {
                    Writefile("01-KY File");
                    string kyFile = @"Master/sysfiles/kynty.txt";
                    if (System.Web.HttpContext.Current != null)
                    {
                        kyFile = System.Web.HttpContext.Current.Server.MapPath("~/" + kyFile);
                    }
                    else
                    {
                        kyFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, kyFile);
                    }
                    Writefile("01-KY File : " + kyFile + " == " + System.IO.File.Exists(kyFile).ToString());
                    // Runs once per install, marked by kynty.txt. For each installed module with a
                    // positive id it adds a usp_Mst_LicenceInfo row (QType 1) with fixed key and
                    // date values and this machine code, then writes the flag. An exception skips
                    // writing the flag, so the inserts are tried again next time.
                    if (!System.IO.File.Exists(kyFile))
                    {

                        string MachineId = CalriMex.Licence.Licence.GetMachineCode();
                        dataConnSQL dc = new dataConnSQL();
                        frontEndFunctions feFn1 = new frontEndFunctions();
                        foreach (DataRow dr in getInstalledSwYearWin().Rows)
                        {
                            int iSw = 0;
                            int.TryParse(dr["SoftwareId"].ToString(), out iSw);
                            if (iSw > 0)
                            {
                                // proccdkey, swid, machineid, Eancdkeyns,userCDKey Installdate
                                Writefile("01-KY File Entry : " + iSw.ToString());
                                int iR = dc.ExecNonQry("usp_Mst_LicenceInfo", "@QType~@SwId~@ProcCDKey~@MachineID~@UserCDKey~@InstallDate", new object[] { 1, iSw, feFn1.FQSEncrypt("ZZZZZ"), MachineId, "ZZZZZ", "07-Aug-2019" });
                            }
                        }
                        System.IO.File.WriteAllText(kyFile, System.DateTime.Now.ToString());
                    }
                }
                catch
                {

                }
                Writefile("02-Getting Information from Software");
                string request = getCMSValidateRequest();
                Writefile(request);
                // An empty request means getCMSValidateRequest could not read setup data.
                if (request == "")
                {
                    Writefile("Blank Response Received");
                    return null;
                }
                Writefile("03-Validating Response from Server");
                string response = getCMSValidateResponse(request);
                try
                {
                    string bakFile = @"Master/sysfiles/updrelease.txt";
                    if (System.Web.HttpContext.Current != null)
                    {
                        bakFile = System.Web.HttpContext.Current.Server.MapPath("~/" + bakFile);
                    }
                    else
                    {
                        bakFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, bakFile);
                    }
                    // The release file download is independent of validation; a failure is only
                    // logged.
                    string request1 = "https://www.vendor.example/updrelease.txt";
                    System.Net.WebClient wc = new System.Net.WebClient();
                    wc.DownloadFile(request1, bakFile);

                }
                catch (Exception exp)
                {
                    Writefile("Error in Updation Release Data " + exp.Message);
                }
                try
                {
                    string bakFile = "cmsresp.log";
                    if (System.Web.HttpContext.Current != null)
                    {
                        bakFile = System.Web.HttpContext.Current.Server.MapPath("~/" + bakFile);
                    }
                    else
                    {
                        bakFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, bakFile);
                    }
                    // The raw reply is saved to cmsresp.log on each run, overwriting the previous
                    // one.
                    System.IO.File.WriteAllText(bakFile, response);
                }
                catch (Exception exp)
                { }
                Writefile(response);


                // These checks run on the raw text before XML parsing. Contains matches the codes
                // anywhere in the reply, while the Ignored User check matches only at the start.
                if (response.Contains("2~Invalid User") || response.Contains("3~Invalid Password"))
                {
                    dataConnSQL dc2 = new dataConnSQL();
                    // Clearing cmsUserId and cmsBelvanex keeps later requests from sending the
                    // rejected credentials from the setup table.
                    dc2.ExecNonQryText("update tblmast_setup set cmsUserId=NULL, cmsBelvanex=null");
                    Writefile("Received [Invalid User Id / Password] Respons:" + response);
                    return new DataSet("dsResult");
                }
                if (response.StartsWith("13~Ignored User"))
                {
                    ErrSt = 99;
                    ErrMsg = "Ignored User";
                    return null;
                }
                Writefile("04-Loading Data in DB");
                DataSet ds = new DataSet();
                // A reply that is not XML, such as the empty string returned after a failed call,
                // makes ReadXml throw, and the outer catch then returns null.
                ds.ReadXml(new System.IO.StringReader(response));
                Writefile("05-Returning DataDB");
                Writefile("Updating[0]" + DateTime.Now);
                // The validation date is stored before the reply's own error rows are checked, so
                // it is updated even when the object-reference branch below returns null.
                CMSSettings.UpdateValidateDate(CoSettings.ServerResponseDate);
                Writefile("Updating[1]" + DateTime.Now);
                try
                {
                    if (ds.Tables.Contains("tblResponse"))
                    {
                        // A tblResponse row whose ResDesc contains the object-reference text marks
                        // the reply as a server error, and the method returns null with ErrSt 99.
                        if (ds.Tables["tblResponse"].Select("ResDesc like '%reference not set to an%'").Length > 0)
                        {
                            ErrSt = 99;
                            ErrMsg = "Object Reference Error ";
                            return null;
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // Each tblInfo row is found by InfoId and its InfoText is written to setup
                    // through a separate call. The 252, 260 and 261 writes sit in their own try
                    // blocks. A failure while handling 255, 258 or 251 jumps past the remaining
                    // rows and also past the flag rotation below.
                    if (ds.Tables.Contains("tblInfo"))
                    {
                        if (ds.Tables["tblInfo"].Rows.Count > 0)
                        {
                            DataRow[] dAmount = ds.Tables["tblInfo"].Select("InfoId=255");
                            if (dAmount.Length > 0)
                            {
                                string sAmtueDue = dAmount[0]["InfoText"].ToString();
                                double dAmtDue = 0;
                                // An InfoText that does not parse as a number stores 0.
                                double.TryParse(sAmtueDue, out dAmtDue);
                                dataConnSQL dcA = new dataConnSQL();
                                int result = dcA.ExecNonQry("uspMast_Setup", "@QType~@cmsamountdue", new object[] { 23, dAmtDue });
                            }
                            dAmount = ds.Tables["tblInfo"].Select("InfoId=258");
                            if (dAmount.Length > 0)
                            {
                                string sAmtueDue = dAmount[0]["InfoText"].ToString();
                                CalriMex.CommFunctions.frontEndFunctions feFn = new frontEndFunctions();
                                sAmtueDue = feFn.FQSDecrypt(sAmtueDue);
                                // Thirteen tildes are appended so the split always has at least
                                // nine parts and info[0] to info[8] cannot go out of range. The
                                // padded text, not the split parts, is what is saved against the
                                // nine names listed in the call.
                                sAmtueDue = sAmtueDue + "~~~~~~~~~~~~~";
                                string[] info = sAmtueDue.Split(new char[] { '~' });
                                string emailhr = info[0];
                                string mobilehr = info[1];
                                string addresshr = info[2];
                                string contacthr = info[3];
                                string phonehr = info[4];
                                string dealeridhr = info[5];
                                string address = info[6];
                                string contactperson = info[7];
                                string company = info[8];
                                dataConnSQL dcA = new dataConnSQL();
                                int result = dcA.ExecNonQry("uspmast_info", "@QType~@infoName~@infoval", new object[] { 102, "email~email2~cMobile~gstinno~phone~dealer_id~address~contactperson~company", sAmtueDue });
                            }
                            dAmount = ds.Tables["tblInfo"].Select("InfoId=251");
                            if (dAmount.Length > 0)
                            {
                                // Only R01 replies with more than seven fields are stored. A field
                                // 7 of 0 is saved as 2, and the full text goes into CloudResponse.
                                if (dAmount[0]["InfoText"].ToString().StartsWith("R01~"))
                                {
                                    string sAmtueDue = dAmount[0]["InfoText"].ToString();
                                    string[] cloudResp = sAmtueDue.Split(new char[] { '~' });
                                    if (cloudResp.Length > 7)
                                    {
                                        string sCSetup = cloudResp[7];
                                        string sCResp = sAmtueDue;
                                        if (sCSetup == "0") { sCSetup = "2"; }
                                        dataConnSQL dcA = new dataConnSQL();
                                        int result = dcA.ExecNonQry("uspMast_Setup", "@QType~@CloudSetupType~@CloudResponse", new object[] { 20, sCSetup, sCResp });
                                    }
                                }
                            }
                            try
                            {
                                dAmount = ds.Tables["tblInfo"].Select("InfoId=252");
                                // When InfoId 252 is present, backup sync is switched on with the
                                // third '~' field as the effective date, and when it is absent,
                                // sync is switched off. A text with fewer than three fields throws
                                // and is swallowed, so nothing is saved.
                                if (dAmount.Length > 0)
                                {
                                    dataConnSQL dc1 = new dataConnSQL();
                                    string[] respnse = dAmount[0]["InfoText"].ToString().Split(new char[] { '~' });
                                    int result = dc1.ExecNonQry("uspMast_Setup", "@QType~@BackupSyncSetup~@BackupEffectDate", new object[] { 24, 1, respnse[2] });
                                }
                                else
                                {
                                    dataConnSQL dc1 = new dataConnSQL();
                                    int result = dc1.ExecNonQry("uspMast_Setup", "@QType~@BackupSyncSetup", new object[] { 24, 0 });
                                }
                            }
                            catch
                            { }
                            try
                            {
                                string admin1mob = "";
                                string admin2mob = "";
                                // Both admin numbers are always written, so a reply without rows
                                // 260 or 261 stores empty strings over earlier values.
                                dAmount = ds.Tables["tblInfo"].Select("InfoId=260");
                                if (dAmount.Length > 0)
                                {
                                    try
                                    {
                                        admin1mob = dAmount[0]["InfoText"].ToString();
                                    }
                                    catch
                                    { }
                                }
                                dAmount = ds.Tables["tblInfo"].Select("InfoId=261");
                                if (dAmount.Length > 0)
                                {
                                    try
                                    {
                                        admin2mob = dAmount[0]["InfoText"].ToString();
                                    }
                                    catch
                                    { }
                                }

                                dataConnSQL dc1 = new dataConnSQL();
                                int result = dc1.ExecNonQry("uspMast_Setup", "@QType~@cmsadminmob~@cmsadminaltmob", new object[] { 25, admin1mob, admin2mob });
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        // A reply without a tblInfo table turns backup sync off; a tblInfo table
                        // with no rows leaves every setting untouched.
                        dataConnSQL dc1 = new dataConnSQL();
                        int result = dc1.ExecNonQry("uspMast_Setup", "@QType~@BackupSyncSetup", new object[] { 24, 0 });
                    }
                    string ss = "";
                    if (System.Web.HttpContext.Current != null)
                    {
                        ss = System.Web.HttpContext.Current.Server.MapPath("~/");
                    }
                    else
                    {
                        ss = System.Windows.Forms.Application.StartupPath;
                    }
                    // Flag rotation after a processed reply. If task log data was collected
                    // (plogt.flag exists), the flag becomes plogtask.flag so getPartyLogDataTask
                    // stops collecting; otherwise plog.flag gets today's date so getPartyLogData
                    // waits for the next month.
                    if (System.IO.File.Exists(System.IO.Path.Combine(ss, @"Master\sysfiles\plogt.flag")))
                    {
                        System.IO.File.Move(System.IO.Path.Combine(ss, @"Master\sysfiles\plogt.flag"), System.IO.Path.Combine(ss, @"Master\sysfiles\plogtask.flag"));
                    }
                    else
                    {
                        System.IO.File.WriteAllText(System.IO.Path.Combine(ss, @"Master\sysfiles\plog.flag"), System.DateTime.Now.ToString("dd-MMM-yyyy"));
                    }
                }
                catch
                { }


                return ds;
            }
            catch (Exception exp)
            {
                Writefile("06-Error Occure during Process");
                Writefile(exp.Message);
                Writefile(exp.StackTrace);
                ErrSt = -1;
                ErrMsg = ErrMsg + exp.Message;


            }
            Writefile("Status via Variables :" + ErrSt.ToString() + "-" + ErrMsg);
            Writefile("07-Returning Null Object");
            return null;
        }
        public static string getSurveyStatus()
        {
            return "";
        }
        /// <summary>
        /// First row of usp_Coo_DefaultSetup for the user, or null when there is none.
        /// </summary>
        public static DataRow DefaultSetting(int UserId)
        {
            dataConnSQL dcObjSQL = new dataConnSQL(0, 0);
            DataSet ds = dcObjSQL.FillDataset("usp_Coo_DefaultSetup", "@UserId", new object[] { UserId });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            return null;
        }
        /// <summary>
        /// Uses the signed-in user from Session["userid"] and falls back to user 1 when the session
        /// has none.
        /// </summary>
        public static DataRow DefaultSetting()
        {
            int l = 1;
            if (HttpContext.Current.Session["userid"] != null)
            { l = System.Convert.ToInt32(HttpContext.Current.Session["userid"]); }
            return DefaultSetting(l);
        }
        /// <summary>
        /// Reads the whole file as text and returns an empty string when it is missing or
        /// unreadable. A path with no colon and no double backslash is treated as relative to the
        /// site and mapped with Server.MapPath; drive and network paths are used as given.
        /// </summary>
        public static string getLastUpdateDate(string sFilePath)
        {
            string sUpdates = "";
            try
            {
                if (!sFilePath.Contains(":") && !sFilePath.Contains(@"\\"))
                {
                    sFilePath = System.Web.HttpContext.Current.Server.MapPath(sFilePath);
                }
                if (System.IO.File.Exists(sFilePath))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(sFilePath);
                    sUpdates = sr.ReadToEnd();
                    sr.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return sUpdates;
        }
        #endregion

        #region Old Code

        /// <summary>
        /// Always 2010, because the getter rewrites the backing field before returning it.
        /// </summary>
        public static int DeploymentYear
        {
            get
            {
                _DeployYear = 2010;
                return _DeployYear;
            }
        }

        public static int PartiesInDemo
        {
            get
            {
                return _DemoParties;
            }
        }

        public static string DeploymentYearStr
        {
            get
            {
                return DeploymentYear.ToString();
            }
        }
        /// <summary>
        /// Counts parties once through usp_mst_TotalCodes and caches the result. An empty scalar
        /// gives 0, and parties added later are not seen until the application domain restarts.
        /// </summary>
        public static int PartiesExist
        {
            get
            {
                if (_PartiesExist == -1)
                {
                    _PartiesExist = 0;
                    dataConnSQL dcObjSQL = new dataConnSQL(0, 0);
                    string parties = "";
                    parties = dcObjSQL.ExecSclrQry("usp_mst_TotalCodes", "", new object[] { "" });
                    if (!string.IsNullOrEmpty(parties))
                    { _PartiesExist = System.Convert.ToInt16(parties); }

                }
                return _PartiesExist;
            }
        }
        /// <summary>
        /// True when IsLicenced holds; otherwise true only while the party count is below
        /// PartiesInDemo.
        /// </summary>
        public static bool CanAddParty
        {
            get
            {
                bool lRet = false;
                if (IsLicenced)
                {
                    lRet = true;
                }
                else if (PartiesExist < PartiesInDemo)
                {
                    lRet = true;
                }
                return lRet;
            }
        }
        private static bool _IsLicenced = false;
        /// <summary>
        /// The getter runs setValues for software 0, which sets this flag to true when any licence
        /// record has more than one field. setValues never sets it back to false, so once true it
        /// stays true unless the setter is used.
        /// </summary>
        public static bool IsLicenced
        {
            set
            {
                _IsLicenced = value;
            }
            get
            {
                setValues(0, DeploymentYear.ToString());
                return _IsLicenced;
            }
        }
        public static bool IsSynchronizationEnable
        {
            get
            {
                bool ret = false;
                try
                {
                    dataConnSQL dcnc = new dataConnSQL(0, 0);
                    // True only when DataSyncEnabled reads as TRUE, ignoring case and surrounding
                    // spaces; any failure in the query or on its result gives false.
                    ret = dcnc.ExecSclrQryText("select DataSyncEnabled from tblMast_setup").Trim().ToUpper().Equals("TRUE");
                }
                catch (Exception exp)
                {
                    ret = false;
                }
                return ret;
            }
        }
        public static bool IsServerVersion
        {
            get
            {
                bool ret = false;
                try
                {
                    dataConnSQL dcnc = new dataConnSQL(0, 0);
                    // True only when soft_catgry, trimmed, equals the fixed value compared here;
                    // any failure gives false.
                    ret = dcnc.ExecSclrQryText("select soft_catgry from tblMast_setup").Trim().ToUpper().Equals("85692");
                }
                catch (Exception exp)
                {
                    ret = false;
                }
                return ret;
            }
        }
        /// <summary>
        /// Outputs of setValues, read by GetSwLicence and UsersAllowed right after the call that
        /// fills them.
        /// </summary>
        private static bool getsRegister = false;
        private static int getsUserAllowed = 0;
        private static int getsNetworkType = 0;
        private static int getsYearInstalled = 0;
        /// <summary>
        /// For a Panel, a missing right adds an alert-and-cancel onclick to each direct child whose
        /// type is exactly Button or LinkButton, leaving subclasses and nested controls untouched,
        /// and the method still returns true. For any other control the onclick goes on the control
        /// itself and the result is false.
        /// </summary>
        public static bool SetButtonPermission(WebControl btn, int iDx)
        {
            if (btn.GetType().Equals(typeof(Panel)))
            {
                if (!Get(iDx))
                {
                    foreach (System.Web.UI.Control ctr in btn.Controls)
                    {
                        if (ctr.GetType().Equals(typeof(Button)))
                        {
                            ((Button)ctr).Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation');return false;");
                        }
                        else if (ctr.GetType().Equals(typeof(LinkButton)))
                        {
                            ((LinkButton)ctr).Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation');return false;");
                        }
                    }
                }
            }
            else
            {
                if (!Get(iDx))
                {
                    btn.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation');return false;");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same as above, but checks the rights string of one software through GetSw(Idx,
        /// SoftwareId).
        /// </summary>
        public static bool SetButtonPermission(WebControl btn, int iDx, int SoftwareId)
        {

            if (!GetSw(iDx, SoftwareId))
            {
                btn.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation');return false;");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads character Idx of Session["COfficeRights"], where '1' allows. An index past the end
        /// allows, so a missing session value allows everything. Example: with 0110, Get(0) is
        /// false, Get(1) is true and Get(7) is true.
        /// </summary>
        public static bool Get(int Idx)
        {
            string UsRights = "";
            if (System.Web.HttpContext.Current.Session["COfficeRights"] != null)
            {
                UsRights = System.Web.HttpContext.Current.Session["COfficeRights"].ToString();
            }
            if (Idx >= UsRights.Length)
            {
                return true;
            }
            return UsRights.Substring(Idx, 1).Equals("1");

        }
        /// <summary>
        /// First cell of usp_coo_UserFeatureRights (QryType 2) for the user and software, or an
        /// empty string.
        /// </summary>
        public static string GetSwRightString(int SoftwareId, int UserId)
        {
            dataConnSQL dc = new dataConnSQL(0, 0);
            string rightString = "";
            DataSet ds = dc.FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType", new object[] { UserId, SoftwareId, 2 });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                rightString = ds.Tables[0].Rows[0][0].ToString();
            }
            return rightString;
        }
        /// <summary>
        /// Stores that rights string in Session["SwRights"], which GetSw(Idx) and the DMS branch of
        /// GetSw(Idx, SoftwareId) read.
        /// </summary>
        public static void SetRightInSession(int SoftwareId, int UserId)
        {
            dataConnSQL dc = new dataConnSQL(0, 0);
            string rightString = "";
            DataSet ds = dc.FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType", new object[] { UserId, SoftwareId, 2 });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                rightString = ds.Tables[0].Rows[0][0].ToString();
            }
            System.Web.HttpContext.Current.Session["SwRights"] = rightString;
        }
        /// <summary>
        /// Indexes into Session["SwRights"]; as with Get, a missing session value or an index past
        /// the end allows.
        /// </summary>
        public static bool GetSw(int Idx)
        {
            string UsRights = "";
            if (System.Web.HttpContext.Current.Session["SwRights"] != null)
            {
                UsRights = System.Web.HttpContext.Current.Session["SwRights"].ToString();
            }
            if (Idx >= UsRights.Length)
            {
                return true;
            }
            return UsRights.Substring(Idx, 1).Equals("1");
        }
        /// <summary>
        /// For DMS when CoSettings.IsDMSApplicable holds, reads Session["SwRights"] and denies when
        /// the session value is missing or Idx is past its end. Every other software queries the
        /// rights string on each call and allows an index past its end. The user comes from
        /// Session["UserId"], and a missing value converts to 0.
        /// </summary>
        public static bool GetSw(int Idx, int SoftwareId)
        {
            string UsRights = "";
            int UserId = System.Convert.ToInt32(System.Web.HttpContext.Current.Session["UserId"]);
            if (CoSettings.IsDMSApplicable && SoftwareId == (int)sSoftwares.DMS)
            {
                if (HttpContext.Current.Session["SwRights"] != null)
                {
                    string swRights = HttpContext.Current.Session["SwRights"].ToString();
                    if (Idx >= swRights.Length)
                    {
                        return false;
                    }
                    return swRights.Substring(Idx, 1).Equals("1");
                }
                else
                {
                    return false;
                }
            }

            dataConnSQL dc = new dataConnSQL(0, 0);
            DataSet ds = dc.FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType", new object[] { UserId, SoftwareId, 2 });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                UsRights = ds.Tables[0].Rows[0][0].ToString();
            }
            if (Idx >= UsRights.Length)
            {
                return true;
            }
            return UsRights.Substring(Idx, 1).Equals("1");

        }
        /// <summary>
        /// Returns the licence text from Licence.CheckInstalledLicence, possibly still carrying the
        /// ENC prefix that getInstalledSwYearWin removes. The path is sLicPath when set, replaced
        /// by the site's LicenceKeys.xml whenever MapPath succeeds.
        /// </summary>
        public static string GetUserLicenceWin(string Yr)
        {
            string Lic = "";

            if (sLicPath != "")
            {
                Lic = sLicPath;
            }
            try
            {
                Lic = HttpContext.Current.Server.MapPath("~/LicenceKeys.xml");
            }
            catch
            {
            }
            return CalriMex.Licence.Licence.CheckInstalledLicence(Lic);
        }
        /// <summary>
        /// With CoSettings.IsTMPLApplicable, no demo site and a user association, the licence is
        /// the cmslicstr column for that association, returned as stored. Otherwise it is read from
        /// LicenceKeys.xml and decrypted. An empty result with a machine code starting with A in
        /// any case appends a line to serial3.bin in the site root.
        /// </summary>
        public static string GetUserLicence(string Yr)
        {
            string Lic = "";
            string sFilePath = "";
            if (CoSettings.IsTMPLApplicable && !CoSettings.IsDemoWebsite && CoUserSettings.UserAssociationId > 0)
            {
                dataConnSQL dc = new dataConnSQL(0, 0);
                DataSet ds = dc.FillDataset("uspcmsMast_setup", "@cmsassid", new object[] { CoUserSettings.UserAssociationId });
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Lic = ds.Tables[0].Rows[0]["cmslicstr"].ToString();
                }
                Writefile("FilePath [retu11]:" + Lic);
            }
            else
            {
                if (sLicPath != "")
                {
                    sFilePath = sLicPath;
                }
                try
                {
                    sFilePath = HttpContext.Current.Server.MapPath("~/LicenceKeys.xml");
                }
                catch
                {
                }
                Writefile("FilePath [pg]:" + sFilePath);
                Lic = CalriMex.Licence.Licence.CheckInstalledLicence(sFilePath);
                CalriMex.CommFunctions.frontEndFunctions feFn=new frontEndFunctions();
                Lic = feFn.FQSDecrypt(Lic);
                if (string.IsNullOrEmpty(Lic))
                {
                    try
                    {
                        string mcId = CalriMex.Licence.Licence.GetMachineCode();
                        Writefile("FilePath [mcId]:" + mcId);
                        if (mcId.ToUpper().StartsWith("A"))
                        {
                            Writefile("FilePath [File Created serial3]:");
                            File.AppendAllText(HttpContext.Current.Server.MapPath("~/serial3.bin"), "Auto Created on Date " + System.DateTime.Now.ToBinary().ToString());
                        }
                    }
                    catch (Exception exp)
                    {
                        Writefile("Error in Serial Checking :" + exp.Message);
                    }
                }
            }
            Writefile("FilePath [retu]:" + Lic);
            return Lic;
        }
        /// <summary>
        /// Application-level copy of the encrypted licence: one shared key UsLicMain normally, or a
        /// per-user key UsLicMain_&lt;userid&gt; when CoSettings.IsTMPLApplicable holds. The getter
        /// yields an empty string when nothing is stored; the setter ignores null and swallows
        /// errors.
        /// </summary>
        public static string UsLicAppVarMain
        {
            get
            {
                _UsLicMain = "";
                if (!CoSettings.IsTMPLApplicable)
                {
                    if (HttpContext.Current.Application["UsLicMain"] != null)
                    {
                        _UsLicMain = HttpContext.Current.Application["UsLicMain"].ToString();
                    }
                }
                else
                {
                    if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["userid"] != null)
                    {
                        string usrName = "UsLicMain_" + HttpContext.Current.Session["userid"].ToString();
                        if (HttpContext.Current.Application[usrName] != null)
                        {
                            _UsLicMain = HttpContext.Current.Application[usrName].ToString();
                        }
                    }
                }
                return _UsLicMain;
            }
            set
            {
                if (value != null)
                {
                    try
                    {
                        if (!CoSettings.IsTMPLApplicable)
                        {
                            HttpContext.Current.Application["UsLicMain"] = value;
                        }
                        else
                        {
                            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["userid"] != null)
                            {
                                string usrName = "UsLicMain_" + HttpContext.Current.Session["userid"].ToString();
                                HttpContext.Current.Application[usrName] = value;
                            }
                        }


                    }
                    catch (Exception ex)
                    { }
                }
            }
        }
        /// <summary>
        /// Working copy of the encrypted licence, kept in Application["UsLic"] normally or in
        /// Session["UsLic"] with CoSettings.IsTMPLApplicable. Setting it also sets _UsLic; setting
        /// null leaves _UsLic empty and the stored copy unchanged.
        /// </summary>
        public static string UsLicAppVar
        {

            get
            {
                _UsLic = "";
                if (!CoSettings.IsTMPLApplicable)
                {
                    if (HttpContext.Current.Application["UsLic"] != null)
                    {
                        _UsLic = HttpContext.Current.Application["UsLic"].ToString();
                    }
                }
                else
                {
                    if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["UsLic"] != null)
                    {
                        _UsLic = HttpContext.Current.Session["UsLic"].ToString();
                    }
                }
                return _UsLic;
            }
            set
            {

                _UsLic = "";
                if (value != null)
                {
                    try
                    {
                        _UsLic = value;
                        if (!CoSettings.IsTMPLApplicable)
                        {
                            HttpContext.Current.Application["UsLic"] = value;
                        }
                        else
                        {
                            HttpContext.Current.Session["UsLic"] = value;
                        }


                    }
                    catch (Exception ex)
                    { }
                }
            }
        }

        /// <summary>
        /// Both start true so the first SetLicenceInSession clears every licence cache. After that
        /// call both are false, and setting them true again forces the next call to clear and
        /// reload.
        /// </summary>
        public static bool SetLicence = true;
        public static bool SetLicenceInstalled = true;
        /// <summary>
        /// Makes UsLicAppVar hold the encrypted licence. When SetLicence is true it first clears
        /// the dtSw rows, the stored copies and _SwRecord. It then copies UsLicAppVarMain into
        /// UsLicAppVar. If that is empty, it reads the licence through GetUserLicence, encrypts it
        /// unless it already starts with ENC, and stores it in both places.
        /// </summary>
        public static void SetLicenceInSession(string Yr)
        {
            if (SetLicence)
            {
                _UsLic = "";
                if (dtSw != null)
                {
                    if (dtSw.Rows.Count > 0)
                    {
                        // dtSw is emptied, not set to null; getInstalledSwYear treats an empty
                        // table as missing and rebuilds it.
                        dtSw.Rows.Clear();
                    }
                }
                UsLicAppVar = "";
                if (SetLicenceInstalled)
                {
                    try
                    {
                        // Clears the shared UsLicMain entry and the session copy; with
                        // CoSettings.IsTMPLApplicable, the per-user UsLicMain_<userid> entry is
                        // not touched here.
                        HttpContext.Current.Application["UsLicMain"] = "";
                        if (HttpContext.Current != null && HttpContext.Current.Session != null)
                        {
                            HttpContext.Current.Session["UsLic"] = "";
                        }
                    }
                    catch (Exception exp)
                    {
                        PrideDorDb.WriteLog("Error in userpermission set licence in session 2044" + exp.Message);
                    }

                }
                _SwRecord = "";
            }
            UsLicAppVar = UsLicAppVarMain;

            if (string.IsNullOrEmpty(UsLicAppVar))
            {
                string tmpLicenceStr;
                if (new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(_UsLic) == "" || _UsLic == "")
                {
                    string ss = GetUserLicence(DeploymentYearStr);
                    tmpLicenceStr = ss;
                    if (!tmpLicenceStr.StartsWith("ENC"))
                    {
                        tmpLicenceStr = new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(ss);
                    }
                    _UsLic = tmpLicenceStr;
                }
                else
                {
                    tmpLicenceStr = _UsLic;
                }
                UsLicAppVarMain = tmpLicenceStr;
                UsLicAppVar = tmpLicenceStr;
            }
            SetLicence = false;
            SetLicenceInstalled = false;
        }
        public static void SetLicenceInSession()
        {
            SetLicenceInSession(DeploymentYearStr);
        }
        /// <summary>
        /// False only when GetSwLicence returns text starting with 0. That happens when the
        /// software has no record, its licensed year is too old, or its network type is 0.
        /// </summary>
        public static bool IsRegistered(int SwId, string Yr)
        {
            return !((GetSwLicence(SwId, Yr)).Substring(0, 1).Equals("0"));
        }

        /// <summary>
        /// Loads tip flags only when Session["UsTips"] is empty. The session is set to an empty
        /// string first, so a null result stays empty and the query is not repeated for this
        /// session. Stored values are encrypted.
        /// </summary>
        public static void setTipSetting(int iUserId)
        {
            if (System.Web.HttpContext.Current.Session["UsTips"] == null || DBNull.Value.Equals(System.Web.HttpContext.Current.Session["UsTips"]))
            {
                System.Web.HttpContext.Current.Session["UsTips"] = "";
                {
                    dataConnSQL dcObjSQL = new dataConnSQL(0, 0);
                    frontEndFunctions feFn = new frontEndFunctions();
                    string sTips = dcObjSQL.ExecSclrQry("usp_Mst_UserTipView", "@UserId~@Qtype", new object[] { iUserId, 1 });
                    if (sTips != null)
                    {
                        sTips = feFn.FQSEncrypt(sTips);
                        System.Web.HttpContext.Current.Session["UsTips"] = sTips;
                    }
                }
            }
        }
        /// <summary>
        /// Tip IDs start at 1 and map to character TipID-1 of the decrypted tips string. 'Y' shows
        /// the tip, an ID past the end shows it, and with no signed-in user every tip shows.
        /// Example: with YNY, tip 2 is false and tips 3 and 5 are true. A TipID of 0 or less makes
        /// Substring throw.
        /// </summary>
        public static bool getTipSetting(int TipID)
        {
            frontEndFunctions feFn = new frontEndFunctions();
            if (System.Web.HttpContext.Current.Session["UserID"] != null)
            {
                int iUserId = System.Convert.ToInt32(System.Web.HttpContext.Current.Session["UserID"]);
                if (System.Web.HttpContext.Current.Session["UsTips"] == null || DBNull.Value.Equals(System.Web.HttpContext.Current.Session["UsTips"]))
                {
                    setTipSetting(iUserId);
                }
                string sTips = System.Web.HttpContext.Current.Session["UsTips"].ToString();
                if (sTips != "")
                {
                    sTips = feFn.FQSDecrypt(sTips);
                }
                return (sTips.Length < TipID || sTips.Substring(TipID - 1, 1).Equals("Y") == true);
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// UpdateIt forces a reload even when tips are already in session; the non-short-circuit |
        /// evaluates both sides, which has no effect here.
        /// </summary>
        public static void setTipSetting(int iUserId, bool UpdateIt)
        {
            {
                if ((System.Web.HttpContext.Current.Session["UsTips"] == null || DBNull.Value.Equals(System.Web.HttpContext.Current.Session["UsTips"])) | UpdateIt)
                {
                    System.Web.HttpContext.Current.Session["UsTips"] = "";
                    dataConnSQL dcObjSQL = new dataConnSQL(0, 0);
                    frontEndFunctions feFn = new frontEndFunctions();
                    string sTips = dcObjSQL.ExecSclrQry("usp_Mst_UserTipView", "@UserId~@Qtype", new object[] { iUserId, 1 });
                    if (sTips != null)
                    {
                        sTips = feFn.FQSEncrypt(sTips);
                        System.Web.HttpContext.Current.Session["UsTips"] = sTips;
                    }

                }
            }
        }
        /// <summary>
        /// Resets the get* outputs, makes sure a licence is loaded, then scans the decrypted
        /// records. Records are split without removing empty entries, unlike in getInstalledSwYear,
        /// so field positions stay fixed. Any record with more than one field sets IsLicenced. The
        /// record whose field 0 equals SwId fills network type, users and year, with the year
        /// raised by one except for XBRL, BAL, VAT, Serve and ROC.
        /// </summary>
        private static void setValues(int SwId, string Yr)
        {
            getsRegister = false;
            getsUserAllowed = 0;
            getsNetworkType = 0;
            getsYearInstalled = 0;
            if (DBNull.Value.Equals(UsLicAppVar) || UsLicAppVar == null)
            {
                SetLicenceInSession(Yr);
            }
            string Lic = UsLicAppVar.ToString();
            frontEndFunctions feFn = new frontEndFunctions();
            Lic = feFn.FQSDecrypt(Lic);
            string[] Licence = Lic.Split(new char[] { '#' });
            if (Licence.Length != 0)
            {
                for (int i = 0; i < Licence.Length; i++)
                {
                    string[] Split = Licence[i].Split(new char[] { '~' });
                    if (Split.Length > 1)
                    {
                        IsLicenced = true;
                        if (Split[0].Equals(SwId.ToString()))
                        {
                            getsRegister = true;
                            getsNetworkType = System.Convert.ToInt32(Split[1]);
                            getsUserAllowed = System.Convert.ToInt32(Split[2]);
                            getsYearInstalled = System.Convert.ToInt32(Split[3]);
                            getsYearInstalled++;
                            CalriMex.CommFunctions.sSoftwares sw = (CalriMex.CommFunctions.sSoftwares)SwId;
                            if (sw == CalriMex.CommFunctions.sSoftwares.XBRL || sw == CalriMex.CommFunctions.sSoftwares.BAL || sw == CalriMex.CommFunctions.sSoftwares.VAT || sw == CalriMex.CommFunctions.sSoftwares.Serve || sw == CalriMex.CommFunctions.sSoftwares.ROC)
                                getsYearInstalled--;
                        }
                        // getsUserAllowed ends as the largest field 2 over all records, not only
                        // the matching one. With records 2~1~5~... and 11~1~10~..., asking for
                        // software 2 gives 10.
                        if (Split.Length >= 2)
                        {
                            if (System.Convert.ToInt32(Split[2]) > getsUserAllowed)
                            {
                                getsUserAllowed = System.Convert.ToInt32(Split[2]);
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Licensed year of a module from the cached table, or 0 when absent. The filter is set on
        /// dtSw's shared DefaultView and left there; getInstalledSwYear() clears it before handing
        /// the table out again.
        /// </summary>
        public static int getInstalledSwYear(int SoftwareId)
        {
            DataTable dt = getInstalledSwYear();
            int Year = 0;
            DataView dv = dt.DefaultView;
            dv.RowFilter = "SoftwareId='" + SoftwareId.ToString() + "'";
            if (dv.Count > 0)
            {
                Year = System.Convert.ToInt16(dv[0]["SoftwareYear"]);
            }
            return Year;
        }
        /// <summary>
        /// Same edition mapping as getInstalledSwEditionWin, read from the cached dtSw instead of
        /// the licence file.
        /// </summary>
        public static int getInstalledSwEdition(int SoftwareId)
        {
            DataTable dt = getInstalledSwYear();
            int Edition = 0;
            DataView dv = dt.DefaultView;
            dv.RowFilter = "SoftwareId='" + SoftwareId.ToString() + "'";
            if (dv.Count > 0)
            {
                Edition = System.Convert.ToInt16(dv[0]["Edition"]);
            }
            if (SoftwareId == 11)
            {
                switch (Edition)
                {
                    case 1:
                        Edition = System.Convert.ToInt16("1");
                        break;
                    case 3:
                        Edition = System.Convert.ToInt16("2");
                        break;
                    case 4:
                        Edition = System.Convert.ToInt16("3");
                        break;
                    case 6:
                        Edition = System.Convert.ToInt16("4");
                        break;
                    default:
                        break;
                }
            }
            return Edition;
        }
        /// <summary>
        /// Cache for getInstalledPayrollLastDate; MinValue means not computed, and setDBLincnceInfo
        /// resets it.
        /// </summary>
        static DateTime _PayrollDate = DateTime.MinValue;
        /// <summary>
        /// Last day of the month reached by starting at March of the year after module 11's
        /// licensed year and adding the ExtraInfo value, read as hexadecimal, as months; the count
        /// rolls into later years past December. Example: year Y with ExtraInfo A (10) gives month
        /// 13, which becomes January of Y+2. Any result later than the first day after MinValue is
        /// cached.
        /// </summary>
        public static DateTime getInstalledPayrollLastDate()
        {
            if (_PayrollDate > System.DateTime.MinValue.AddDays(1))
            {
                return _PayrollDate;
            }

            _PayrollDate = System.DateTime.MinValue;
            int i;
            int Month = 3;
            // Without a module 11 row, i stays 0 plus 1, so the result is the last day of March in
            // year 1, and it is cached like any other result.
            i = getInstalledSwYear(11);
            i++;
            DataTable dt = getInstalledSwYear();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] drs = dt.Select("SoftwareId='11'");
                if (drs.Length > 0)
                {
                    i = System.Convert.ToInt32(drs[0]["SoftwareYear"]);
                    i++;
                    Month = (3);
                    int iExtraInfo = 0;
                    try
                    {
                        // An ExtraInfo that is empty or not hexadecimal adds nothing.
                        iExtraInfo = System.Convert.ToInt32(drs[0]["ExtraInfo"].ToString(), 16);
                    }
                    catch
                    {
                        // by default
                    }
                    Month += iExtraInfo;

                }
            }
            while (Month > 12)
            {
                i++;
                Month -= 12;
            }


            _PayrollDate = new DateTime(i, Month, DateTime.DaysInMonth(i, Month));
            return _PayrollDate;
        }
        /// <summary>
        /// Reads the party count from characters 3 and 4 of a five-character CdKey for the module,
        /// so ABC25 gives 25. A non-numeric pair gives 0 because TryParse resets the value. With no
        /// such column, row or key, or on any error, the result is 99.
        /// </summary>
        public static int getInstalledSWParties(int SoftwareId)
        {
            int niPart = 99;
            try
            {
                DataTable dtSw = getInstalledSwYear();
                if (dtSw != null && dtSw.Columns.Contains("CdKey") && dtSw.Rows.Count > 0)
                {
                    DataRow[] drs = dtSw.Select("SoftwareId='" + SoftwareId.ToString() + "'");
                    if (drs.Length > 0)
                    {
                        if (drs[0]["CdKey"].ToString() != "" && drs[0]["CdKey"].ToString().Length == 5)
                        {
                            int.TryParse(drs[0]["CdKey"].ToString().Substring(3, 2), out niPart);
                        }
                    }
                }
            }
            catch (Exception exp)
            {

            }
            return niPart;
        }

        /// <summary>
        /// Returns the parsed licence records, cached in dtSw. A filled cache is returned after
        /// clearing any RowFilter left by lookups. Otherwise, under a lock with a second check, the
        /// table is rebuilt from the decrypted UsLicAppVar, the network types are adjusted, and dt
        /// is cleared so getSWInfoTable rebuilds too.
        /// </summary>
        public static DataTable getInstalledSwYear()
        {
            if (dtSw != null && dtSw.Rows.Count > 0)
            {
                try
                {
                    dtSw.DefaultView.RowFilter = "";
                    return dtSw;
                }
                catch (Exception exp)
                {

                }
            }
            // Loads the licence into application or session state when nothing is there yet.
            if (UsLicAppVar == null || DBNull.Value.Equals(UsLicAppVar))
            {
                SetLicenceInSession();
            }
            if (UsLicAppVar != null)
            {
                // Second check inside the lock, because another caller may have filled dtSw while
                // this one waited.
                lock ("dtSw")
                {
                    if (dtSw != null && dtSw.Rows.Count > 0)
                    {
                        try
                        {
                            dtSw.DefaultView.RowFilter = "";
                            return dtSw;
                        }
                        catch (Exception exp)
                        {

                        }
                    }
                    Writefile("InstalledSoftwares ");
                    dtSw = new DataTable("InstalledSoftwares");
                    dtSw.Columns.Add(new DataColumn("SoftwareId", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("NetWorkType", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("UserAllowed", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("SoftwareYear", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("Edition", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("ExtraInfo", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("LType", typeof(string)));
                    dtSw.Columns.Add(new DataColumn("LDays", typeof(string)));
                    string Licence = UsLicAppVar.ToString();
                    frontEndFunctions feFn = new frontEndFunctions();
                    Licence = feFn.FQSDecrypt(Licence);
                    string[] Lic = Licence.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    
                    try
                    {
                        for (int i = 0; i < Lic.Length; i++)
                        {
                            if (Lic[i].Trim() != "")
                            {
                                // Field 1 must parse as a 16-bit number. A record where it does
                                // not throws, and the catch below ends parsing with the rows added
                                // so far.
                                if(System.Convert.ToInt16(Lic[i].Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries)[1]) >0)
                                {
                                    string[] Split = Lic[i].Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                                    string sLType = "1";
                                    string ltyp = "";
                                    // A seventh field marks a temporary licence: LType 2, with
                                    // LDays taken from that field.
                                    if (Split.Length > 6) { sLType = "2";ltyp=Split[6]; }
                                    int t = 0;
                                    int.TryParse(Split[1].ToString(), out t);
                                    if (t > 0)
                                    {
                                        dtSw.Rows.Add(new object[] { Split[0], Split[1], Split[2], Split[3], Split[4], Split[5],sLType,ltyp });
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {

                    }

                    if (dtSw.Rows.Count > 0)
                    {
                        Writefile("Init ForceWeb ");
                        bool forceWeb = false;
                        try
                        {
                            // webuserdt.flag holds encrypted text of the form user~date. When the
                            // user matches CmsUserId, ignoring case, and the date is no older than
                            // one day, every module is treated as web (NetworkType 2). Any error
                            // leaves forceWeb false.
                            if (File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/webuserdt.flag")))
                            {
                                string sdt = System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath("~/webuserdt.flag"));
                                Writefile("sdt " + sdt);
                                CalriMex.CommFunctions.frontEndFunctions cFe = new CalriMex.CommFunctions.frontEndFunctions();
                                string[] webInfo = cFe.FQSDecrypt(sdt).Split(new char[] { '~' });
                                if (webInfo[0].ToLower().Equals(CMSSettings.CmsUserId.ToLower()))
                                {
                                    Writefile("utr ");
                                    DateTime dt1 = System.Convert.ToDateTime(webInfo[1].ToLower());
                                    DateTime dt2 = System.DateTime.Now;
                                    if (dt1 >= dt2.AddDays(-1))
                                    {
                                        Writefile("dtr ");
                                        forceWeb = true;
                                    }
                                    Writefile("dtAA ");
                                }
                                Writefile("utrAA ");
                            }
                        }
                        catch
                        {
                        }
                        Writefile("forceWeb:" + forceWeb.ToString());
                        if (forceWeb)
                        {
                            foreach (DataRow lSw in dtSw.Rows)
                            {
                                lSw["NetworkType"] = "2";
                            }
                            dtSw.AcceptChanges();
                        }
                        else
                        {
                            int iWebYear = 0;
                            // IDs are bracketed by tildes so IndexOf matches whole IDs only. The
                            // leading # keeps a match from ever being at index 0, so > 0 means
                            // found.
                            string forceWebSWStr = "#~2~5~6~7~11~12~16~#";
                            if (dtSw.Select("NetWorkType='2'").Length > 0)
                            {
                                // iWebYear becomes the highest SoftwareYear among web modules, one
                                // less when the module that raised it is in the list.
                                foreach (DataRow drW in dtSw.Select("NetWorkType='2'"))
                                {
                                    if (iWebYear < System.Convert.ToInt16(drW["SoftwareYear"]))
                                    {
                                        iWebYear = System.Convert.ToInt16(drW["SoftwareYear"]);
                                        if (forceWebSWStr.IndexOf("~" + drW["SoftwareId"].ToString() + "~") > 0)
                                        {
                                            iWebYear--;
                                        }
                                    }
                                }
                                Writefile("iWebYear:" + iWebYear.ToString());
                                foreach (DataRow lSw in dtSw.Rows)
                                {
                                    Writefile(lSw["SoftwareId"].ToString() + " : " + lSw["SoftwareYear"].ToString());
                                    // A listed module up to one year past iWebYear, or any module
                                    // at or below iWebYear, becomes web. Example: a web module 3
                                    // at 2023 makes iWebYear 2023; a local module 11 at 2024 then
                                    // becomes web, while a local module 4 at 2024 stays local.
                                    if (System.Convert.ToInt16(lSw["SoftwareYear"]) <= iWebYear + 1 && forceWebSWStr.IndexOf("~" + lSw["SoftwareId"].ToString() + "~") > 0)
                                    {
                                        lSw["NetworkType"] = "2";
                                    }
                                    else
                                        if (System.Convert.ToInt16(lSw["SoftwareYear"]) <= iWebYear)
                                    {
                                        lSw["NetworkType"] = "2";
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Only with webpreyear.flag present and before the
                                            // fixed cutoff in the condition: a module whose year,
                                            // less one for listed IDs, equals iWebYear + 1 also
                                            // becomes web.
                                            if (File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/webpreyear.flag")) && System.DateTime.Now < System.Convert.ToDateTime("01-Apr-2021"))
                                            {
                                                Writefile("webpreyear: true");
                                                int iswyear = System.Convert.ToInt16(lSw["SoftwareYear"].ToString());
                                                if (forceWebSWStr.IndexOf("~" + lSw["SoftwareId"].ToString() + "~") > 0)
                                                {
                                                    iswyear--;
                                                }
                                                if (System.Convert.ToInt16(iswyear) == iWebYear + 1)
                                                {
                                                    lSw["NetworkType"] = "2";
                                                }
                                                dtSw.AcceptChanges();
                                            }

                                        }
                                        catch
                                        {
                                        }

                                    }

                                }
                            }
                            dtSw.AcceptChanges();

                        }
                    }
                    // Clearing dt makes getSWInfoTable rebuild from the new dtSw.
                    dt = null;
                }
                return dtSw;
            }
            return null;
        }

        /// <summary>
        /// Builds the display table with the columns Software, Installed Year, Software Type and
        /// Licence Key from dtSw and the database licence rows. It is cached in dt with the same
        /// check-lock-check pattern as dtSw. After a rebuild, _SwRecord is cleared so the status
        /// string is recomputed.
        /// </summary>
        public static DataTable getSWInfoTable()
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    dt.DefaultView.RowFilter = "";
                    return dt;
                }
                catch (Exception exp)
                {

                }
            }
            lock ("SwInfo")
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    try
                    {
                        dt.DefaultView.RowFilter = "";
                        return dt;
                    }
                    catch (Exception exp)
                    {

                    }
                }
                DataTable dtSW = getInstalledSwYear();
                DataTable dtL = GetDBLicenceInfo();
                dt = new DataTable("SwInfo");

                frontEndFunctions feFn = new frontEndFunctions();
                dt.Columns.Add("Software");
                dt.Columns.Add("Installed Year");
                dt.Columns.Add("Software Type");
                dt.Columns.Add("Licence Key");

                string ltyp = "";
                DataView dView = dtL.DefaultView;
                foreach (DataRow dr in dtSW.Rows)
                {
                    ltyp = "";
                    string UserCDKey = "";
                    dView.RowFilter = "swid=" + dr["SoftwareId"].ToString();
                    // The licence key is shown only when UserCDKey equals the decrypted ProcCDKey.
                    if (dView.Count > 0 && dView[0]["UserCDKey"].ToString() == feFn.FQSDecrypt(dView[0]["ProcCDKey"].ToString()))
                    {
                        UserCDKey = dView[0]["UserCDKey"].ToString();
                    }
                    CalriMex.CommFunctions.sSoftwares sw = (CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"]);
                    string yr = dr["SoftwareYear"].ToString();
                    int eda = 0;
                    // PayRoll and DMS names get an edition suffix: PayRoll editions 1, 3, 4 and 6
                    // give (P), (A), (E) and (AE), DMS editions 1 and 2 give (P) and (C), and
                    // other editions get none.
                    if (sw == CalriMex.CommFunctions.sSoftwares.PayRoll)
                    {

                        switch (dr["Edition"].ToString())
                        {
                            case "1":
                                ltyp = "(P)";
                                break;
                            case "3":
                                ltyp = "(A)";
                                break;
                            case "4":
                                ltyp = "(E)";
                                break;
                            case "6":
                                ltyp = "(AE)";
                                break;
                        }
                    }
                    else
                        if (sw == CalriMex.CommFunctions.sSoftwares.DMS)
                    {

                        switch (dr["Edition"].ToString())
                        {
                            case "1":
                                ltyp = "(P)";
                                break;
                            case "2":
                                ltyp = "(C)";
                                break;
                        }
                    }
                    if (sw == CalriMex.CommFunctions.sSoftwares.PayRoll)
                    {
                        if (dr["ExtraInfo"].ToString() != "")
                        {
                            eda = System.Convert.ToInt32(dr["ExtraInfo"].ToString(), 16);
                        }
                        DateTime lastday = new DateTime(System.Convert.ToInt32(yr) + 1, 3, 31);
                        lastday = lastday.AddMonths(eda);
                        yr = lastday.ToString("MMM-yyyy");
                        // For PayRoll, the Installed Year column shows the cached payroll last
                        // date formatted as dd-MMM-yyyy.
                        lastday = getInstalledPayrollLastDate();
                        yr = lastday.ToString("dd-MMM-yyyy");
                    }

                    string sLType = "";
                    sLType = dr["NetWorkType"].ToString() == "1" ? "Local" : "Web";
                    // Network type 1 reads Local and anything else Web; a temporary licence
                    // appends its remaining days.
                    if (dr["LType"].ToString().Equals("2")) { sLType = sLType + " [Temporary] Remaining Days:" + dr["LDays"].ToString(); }
                    // The name is Compu plus the enum member name and the edition suffix; a
                    // SoftwareId that is not an enum member prints as its number. Rows whose name
                    // is already present are skipped, so two records for the same module show
                    // once.
                    string swName = "Compu" + System.Convert.ToString((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"])) + ltyp;
                    if (dt.Select("Software='" + swName + "'").Length == 0)
                    {
                        dt.Rows.Add(new object[] { swName, yr, sLType, UserCDKey });
                    }
                    Writefile(swName + "~" + yr + "~" + sLType + "~");
                }
            }
            _SwRecord = "";
            return dt;
        }
        #region SwRecord
        /// <summary>
        /// Status string of 27 places indexed by software id, built by SetSwStatusString and
        /// cleared by SetLicenceInSession and getSWInfoTable to force a rebuild.
        /// </summary>
        public static string _SwRecord = string.Empty;
        /// <summary>
        /// id#year~ pairs of each module and its UpdatedYear target, built alongside _SwRecord,
        /// with module 22 left out.
        /// </summary>
        public static string _SwRecordYear = string.Empty;
        /// <summary>
        /// Digit at position iSwId of the status string; ids above its length give 0.
        /// </summary>
        public static int GetSwStatus(int iSwId)
        {

            _SwRecord = GetSwStatusString();
            if (iSwId > _SwRecord.Length)
            {
                return 0;
            }
            return System.Convert.ToInt32(_SwRecord.Substring(iSwId, 1));
        }
        /// <summary>
        /// Rebuilds when the string is empty or holds no 1, so when every module is current or
        /// absent it is rebuilt on every call.
        /// </summary>
        public static string GetSwStatusString()
        {
            if (_SwRecord == "" || !_SwRecord.Contains("1"))
            {
                SetSwStatusString();
            }
            return _SwRecord;
        }
        public static string GetSwStatusStringYear()
        {
            if (string.IsNullOrEmpty(_SwRecordYear))
            {
                SetSwStatusString();
            }
            return _SwRecordYear;
        }
        /// <summary>
        /// Starts from 27 zeros and sets one place per module id. A module whose year reaches
        /// UpdatedYear gets 2. A module that is behind gets 1 if it is at most two years behind and
        /// stays 0 if it is further behind; a lagging module 11 instead gets 1 once now is later
        /// than a month before its payroll last date, else 2. Example with UpdatedYear 2023: year
        /// 2021 gives 1, since 2021+2 is not below 2023, and year 2020 stays 0.
        /// </summary>
        public static void SetSwStatusString()
        {
            _SwRecord = "000000000000000000000000000";
            _SwRecordYear = "";
            DataTable dtSW = getInstalledSwYear();
            StringBuilder sb = new StringBuilder(_SwRecord);
            foreach (DataRow dr in dtSW.Rows)
            {
                int futureYr = UpdatedYear((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"]));
                if (System.Convert.ToInt16(dr["SoftwareId"]) != 22)
                {
                    _SwRecordYear = _SwRecordYear + dr["SoftwareId"].ToString() + "#" + futureYr.ToString() + "~";
                    if (System.Convert.ToInt16(dr["SoftwareYear"]) >= futureYr)
                    {
                        // Replace with a start index and a count of 1 changes just that one
                        // character, and only if it is still 0.
                        sb.Replace("0", "2", System.Convert.ToInt16(dr["SoftwareId"]), 1);
                    }
                    else
                        if (System.Convert.ToInt16(dr["SoftwareYear"]) < UpdatedYear((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"])))
                    {
                        if (System.Convert.ToInt16(dr["SoftwareId"]) == 11)
                        {

                            if (getInstalledPayrollLastDate().AddMonths(-1) < System.DateTime.Now)
                            {
                                sb.Replace("0", "1", System.Convert.ToInt16(dr["SoftwareId"]), 1);
                            }
                            else
                            {
                                sb.Replace("0", "2", System.Convert.ToInt16(dr["SoftwareId"]), 1);
                            }
                        }
                        else if (System.Convert.ToInt16(dr["SoftwareYear"]) + 2 < UpdatedYear((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"])))
                        {
                            sb.Replace("0", "0", System.Convert.ToInt16(dr["SoftwareId"]), 1);
                        }
                        else
                            sb.Replace("0", "1", System.Convert.ToInt16(dr["SoftwareId"]), 1);

                    }
                }
            }
            DataSet dsSetup = CMSSettings.Mast_Setup();
            // Place 22 becomes 1 once now is later than 30 days before BackupEffectDate, and 2
            // while that date is further off; with no date it stays 0. Example: a date 20 days
            // ahead gives 1, and one 40 days ahead gives 2.
            if (dsSetup != null && dsSetup.Tables[0].Rows.Count > 0 && !DBNull.Value.Equals(dsSetup.Tables[0].Rows[0]["BackupEffectDate"]))
            {
                DateTime dt = new DateTime();
                DateTime.TryParse(dsSetup.Tables[0].Rows[0]["BackupEffectDate"].ToString(), out dt);
                dt = dt.AddDays(-30);
                if (dt < System.DateTime.Now)
                {
                    sb.Replace("0", "1", 22, 1);
                }
                else
                {
                    sb.Replace("0", "2", 22, 1);
                }
            }
            _SwRecord = sb.ToString();

        }
        /// <summary>
        /// Returns 1 when the module's year equals UpdatedYear and 2 when it is older. It returns 3
        /// when the module is not in dtSw, or is newer than UpdatedYear, but has a database licence
        /// row, and 4 otherwise.
        /// </summary>
        public static int GetSWCurrentStatus(int iSwId)
        {
            bool CanActivated = false;
            bool IsInstalled = false;
            bool YearMatch = false;
            DataRow[] drA = GetDBLicenceInfo().Select("SwId=" + iSwId.ToString());
            if (drA.Length > 0)
            {
                CanActivated = true;
            }
            drA = getInstalledSwYear().Select("SoftwareId='" + iSwId.ToString() + "'");
            if (drA.Length > 0)
            {
                DataRow dr = drA[0];
                if (System.Convert.ToInt16(dr["SoftwareYear"]) == UpdatedYear((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"])))
                {
                    IsInstalled = true;
                    YearMatch = true;
                }
                else
                    if (System.Convert.ToInt16(dr["SoftwareYear"]) < UpdatedYear((CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt16(dr["SoftwareId"])))
                {
                    IsInstalled = true;
                }
            }
            if (IsInstalled && YearMatch)
            {
                return 1;
            }
            else
                if (IsInstalled && !YearMatch)
            {
                return 2;
            }
            else if (!IsInstalled && CanActivated)
            {
                return 3;
            }
            else if (!IsInstalled)
            {
                return 4;
            }
            return 4;
        }
        /// <summary>
        /// Target year per module, logged on each call. Every listed module has a fixed value
        /// except PayRoll; FBT has 8 and unlisted modules have 9. PayRoll follows the clock: from
        /// January to March it is the previous calendar year, otherwise the current one.
        /// </summary>
        public static int UpdatedYear(CalriMex.CommFunctions.sSoftwares sw)
        {
            {
                int iYear = 9;
                switch (sw)
                {
                    case CalriMex.CommFunctions.sSoftwares.Tax:
                        iYear = Convert.ToInt32("2023");
                        break;
                    case CalriMex.CommFunctions.sSoftwares.BAL:
                        iYear = Convert.ToInt32("2023");
                        break;
                    case CalriMex.CommFunctions.sSoftwares.FBT:
                        iYear = 8;
                        break;
                    case CalriMex.CommFunctions.sSoftwares.Chk:
                        iYear = Convert.ToInt32("2023");
                        break;
                    case CalriMex.CommFunctions.sSoftwares.Cma:
                        iYear = Convert.ToInt32("2023");
                        break;
                    case CalriMex.CommFunctions.sSoftwares.TDS:
                        iYear = Convert.ToInt32("2024");
                        break;
                    case CalriMex.CommFunctions.sSoftwares.Serve:
                        iYear = Convert.ToInt32("2017");
                        break;

                    case CalriMex.CommFunctions.sSoftwares.DMS:
                        iYear = Convert.ToInt32("2024");
                        break;

                    case CalriMex.CommFunctions.sSoftwares.ROC:
                        iYear = Convert.ToInt32("2024");
                        break;

                    case CalriMex.CommFunctions.sSoftwares.VAT:
                        iYear = Convert.ToInt32("2017");
                        break;

                    case CalriMex.CommFunctions.sSoftwares.Gst:
                        iYear = Convert.ToInt32("2024");
                        break;

                    case CalriMex.CommFunctions.sSoftwares.PayRoll:
                        iYear = System.DateTime.Now.Year;
                        if (System.DateTime.Now.Month >= 1 && System.DateTime.Now.Month <= 3)
                        {
                            iYear = iYear - 1;
                        }
                        break;
                    case CalriMex.CommFunctions.sSoftwares.XBRL:
                        iYear = Convert.ToInt32("2023");
                        break;
                }
                Writefile(sw.ToString() + ":" + iYear.ToString());
                return iYear;
            }
        }
        #endregion
        /// <summary>
        /// Returns the network type as text when the licensed year from setValues reaches Yr, else
        /// 0. Example: setValues raises a Tax record with year 2023 to 2024, so Yr 2024 returns its
        /// network type; a BAL record with 2023 is not raised and returns 0 for 2024.
        /// </summary>
        public static string GetSwLicence(int SwId, string Yr)
        {
            setValues(SwId, Yr);
            if (getsYearInstalled >= System.Convert.ToInt32(Yr))
            {
                return getsNetworkType.ToString();
            }
            return "0";
        }
        /// <summary>
        /// Returns the largest users-allowed value over all licence records, as computed by
        /// setValues, whatever SwId is.
        /// </summary>
        public static int UsersAllowed(int SwId, string Yr)
        {
            setValues(SwId, Yr);
            return getsUserAllowed;
        }
        /// <summary>
        /// X-Forwarded-For is returned as sent when present, which can be a comma-separated list;
        /// otherwise the direct REMOTE_ADDR is returned.
        /// </summary>
        public static string RemoteAddress
        {
            get
            {
                string ipAddress = "";
                if (!string.IsNullOrEmpty(HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"]))
                {
                    ipAddress = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                }
                else
                {
                    ipAddress = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                }
                return ipAddress;
            }
        }
        /// <summary>
        /// True when the module is licensed as web (NetWorkType 2) for year Yr or later; otherwise
        /// the answer is Licence.IsPrivateIP for the address.
        /// </summary>
        public static bool CheckForIP(int SwId, string IPAdd, string Yr)
        {
            DataRow[] drs = getInstalledSwYear().Select("SoftwareId='" + SwId.ToString() + "'");
            if (drs.Length > 0 && drs[0]["NetWorkType"].ToString() == "2" && System.Convert.ToInt16(drs[0]["SoftwareYear"].ToString()) >= System.Convert.ToInt16(Yr))
            {
                return true;
            }
            return CalriMex.Licence.Licence.IsPrivateIP(IPAdd);
        }
        #endregion

    }

}
