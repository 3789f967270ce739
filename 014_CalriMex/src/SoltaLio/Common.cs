/*
 * Prepares and serves shared state for an ASP.NET application. At startup it patches web.config,
 * probes the SQL Server named in appSettings, builds a table of database names keyed
 * "SoftId,Year", rewrites WebUpdate.xml, schedules staged executables to replace the originals,
 * and records DLL version flags. Most state lives in HttpContext.Current.Application under keys
 * such as G_SQL, G_DBList, G_Connection_Str, V2, sVInfo and CHK. IsV2 and Set9000NewScreen read
 * per-position '0'/'1' characters from strings held there or in files, indexed by SWID. Almost
 * every path is resolved with Server.MapPath, so these methods need a live request context;
 * UpdatePDataPermission alone has a fallback. The nested Json class collects response fields in
 * static members, and SetJson serialises the non-empty ones into one object.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Collections.Specialized;
using System.Configuration;
using Newtonsoft.Json;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;

namespace SoltaLio
{
    /// <summary>
    /// Static helpers only. The state they share lives in the ASP.NET Application collection, the
    /// Session, and files under the site root, not in instance fields.
    /// </summary>
    public class Common
    {
        #region "Method in use"
        #region "MoveFileFlags"
        /// <summary>
        /// Bit values for the Win32 MoveFileEx dwFlags argument. They are combined with bitwise OR,
        /// which is why the enum is marked Flags. MoveFileEntry is the only user here, and it uses
        /// REPLACE_EXISTING together with DELAY_UNTIL_REBOOT.
        /// </summary>
        [Flags]
        private enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING = 0x00000001,
            MOVEFILE_COPY_ALLOWED = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
            MOVEFILE_WRITE_THROUGH = 0x00000008,
            MOVEFILE_CREATE_HARDLINK = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020
        }
        #endregion  

        #region "Move file function from Win API"
        /// <summary>
        /// Win32 MoveFileEx imported from kernel32. It returns false on failure, and SetLastError =
        /// true keeps the Win32 error code available through Marshal.GetLastWin32Error.
        /// CharSet.Unicode binds the wide-character entry point, so paths are passed as UTF-16.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);
        #endregion

        #region "UpdatePDataPermission"
        /// <summary>
        /// Gives the Administrators group ownership of the PData folder tree, then rewrites the
        /// folder's ACL to add full-control rules. The two stages run in separate try blocks, so a
        /// failure in the first does not stop the second. Each failure is kept in ex1 or ex2, and
        /// the TakeOwn marker file is written only when neither stage threw.
        /// </summary>
        public static void UpdatePDataPermission()
        {
            string sPData=string.Empty;
            string sLogFile = string.Empty;
            string sTakeOwnFile = string.Empty;

            // With no current request, for example when called from a non-web host, the three
            // paths are built beside the entry assembly's file instead of under the site root.
            if (HttpContext.Current != null)
            {
                sPData = HttpContext.Current.Server.MapPath("~/PData");
                sLogFile = HttpContext.Current.Server.MapPath("~/gLog.txt");
                sTakeOwnFile = HttpContext.Current.Server.MapPath("~/TakeOwn");
            }
            else
            {
                sPData = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "PData");
                sLogFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "gLog.txt");
                sTakeOwnFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "TakeOwn");
            }

            // A missing PData folder ends the method at once. Nothing is logged, and the marker
            // file is not written.
            if (!System.IO.Directory.Exists(sPData))
                return;

            // These hold the exception from each stage. Only their nullness is checked at the end,
            // to decide whether the marker is written.
            Exception ex1 = null;
            Exception ex2 = null;

            #region "Set Permission Via TakeOwn"
            try
            {
                WriteLog(sLogFile, "Altering Permission via TakeOwn");
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("takeown.exe");
                // takeown switches: /F names the target, /A gives ownership to the Administrators
                // group instead of the current user, /R recurses into subfolders and files, and /D
                // Y answers yes to the prompt for folders that cannot be listed.
                startInfo.Arguments = string.Format("/F \"{0}\" /A /R /D Y", sPData);
                // UseShellExecute must be false for CreateNoWindow to take effect, so the tool
                // runs without a console window.
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;

                using (System.Diagnostics.Process process = new System.Diagnostics.Process() { StartInfo = startInfo })
                {
                    process.Start();
                    // Waiting lets the ownership change finish before the ACL is edited below.
                    // Only a failure to start the process reaches the catch; the exit code is not
                    // read.
                    process.WaitForExit();
                }
                WriteLog(sLogFile, "Permission Altered via TakeOwn");
            }
            catch (Exception oException)
            {
                ex1 = oException;
                WriteLog(sLogFile, "Error#" + oException.Message);
            }
            #endregion

            #region "Set Permission"
            try
            {
                WriteLog(sLogFile, "Altering Permission");
                string sUserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(sPData);
                System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();
                // Turns off inheritance from the parent folder. Because the second argument is
                // true, the rules that were inherited are copied in as explicit rules, so existing
                // access is kept rather than dropped.
                dSecurity.SetAccessRuleProtection(true, true);
                // ContainerInherit | ObjectInherit with PropagationFlags.InheritOnly makes the
                // rule apply to every subfolder and file beneath PData but not to the PData folder
                // entry itself.
                System.Security.AccessControl.FileSystemAccessRule AccessRule = new System.Security.AccessControl.FileSystemAccessRule("Administrators", System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.InheritOnly, System.Security.AccessControl.AccessControlType.Allow);
                dSecurity.AddAccessRule(AccessRule);
                AccessRule = new System.Security.AccessControl.FileSystemAccessRule(new System.Security.Principal.NTAccount(sUserName), System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.InheritOnly, System.Security.AccessControl.AccessControlType.Allow);
                dSecurity.AddAccessRule(AccessRule);                
                // Nothing changes on disk until this call writes the modified security descriptor
                // back to the folder.
                dInfo.SetAccessControl(dSecurity);
                WriteLog(sLogFile, "Permission Altered");
            }
            catch (Exception oException)
            {
                ex2 = oException;
                WriteLog(sLogFile, "Error#" + oException.Message);
            }
            #endregion

            // The marker holds the local time in 12-hour form with an AM/PM designator and a
            // three-letter month. It is written only after both stages completed without an
            // exception.
            if (ex1 == null && ex2 == null)
            {
                File.WriteAllText(sTakeOwnFile, DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt"));
            }
        }
        #endregion

        #region "WriteXMLFile"
        /// <summary>
        /// Rebuilds WebUpdate.xml from the first row returned by uspMast_Setup. The proxy element
        /// is the only value carried over from the previous file; all other values come from the
        /// database or default to empty strings.
        /// </summary>
        private static void WriteXMLFile()
        {
            string strFilePath = HttpContext.Current.Server.MapPath("~/WebUpdate.xml");
            string strString = "";
            string user = "";
            string belvanex = "";
            string email = "";
            string frequency = "";
            string proxy = "0";

            CalriMex.CommFunctions.dataConnSQL dCall = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet ds = dCall.FillDataset("uspMast_Setup");

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Each column is copied only when it is non-blank after trimming, so blank or
                // DBNull values leave the empty default. A column missing from the table makes the
                // DataRow indexer throw, and the caller's catch handles it.
                if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
                    user = dr["cmsUserId"].ToString();

                if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
                    belvanex = dr["cmsBelvanex"].ToString();

                if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
                    email = dr["cmsEmail"].ToString();

                if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
                    frequency = dr["webupdateday"].ToString();
            }

            System.Xml.XmlDocument oXmlDoc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities named in the file.
            oXmlDoc.XmlResolver = null;
            if (System.IO.File.Exists(strFilePath))
            {
                try
                {
                    oXmlDoc.Load(strFilePath);
                    bool exit = true;
                    int nRow = 0;
                    // Scans the children of the document's second child node, which is the root
                    // element when the file begins with an XML declaration. If there is no
                    // declaration, ChildNodes[1] is null, the resulting exception is swallowed,
                    // and proxy stays "0". When several proxy elements exist, the last one wins.
                    while (exit == true)
                    {
                        if (oXmlDoc.ChildNodes[1].ChildNodes.Count > nRow)
                        {
                            if (oXmlDoc.ChildNodes[1].ChildNodes[nRow].LocalName == "proxy")
                            {
                                proxy = oXmlDoc.ChildNodes[1].ChildNodes[nRow].InnerText.ToString();
                            }
                            nRow++;
                        }
                        else
                        {
                            exit = false;
                        }
                    }
                }
                catch { }
            }
            // The trimmed value is turned into bytes in the system default code page and then
            // Base64-encoded. The Base64 alphabet contains no XML special characters, so this
            // value alone is not escaped.
            belvanex = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(belvanex.Trim()));

            // SecurityElement.Escape turns <, >, &, " and ' into entities so that field values
            // cannot break the markup. For example, an email value a&b@x becomes a&amp;b@x.
            strString = System.String.Format("<?xml version=\"1.0\"?>"
                                                + "<parameters>"
                                                + "<user>{0}</user>"
                                                + "<password>{1}</password>"
                                                + "<email>{2}</email>"
                                                + "<proxy>{3}</proxy>"
                                                + "<frequency>{4}</frequency>"
                                                + "</parameters>", System.Security.SecurityElement.Escape(user), belvanex, System.Security.SecurityElement.Escape(email), System.Security.SecurityElement.Escape(proxy), System.Security.SecurityElement.Escape(frequency));


            // The StreamWriter is not in append mode, so the whole file is replaced. It writes
            // UTF-8, which matches the XML default, since the declaration names no encoding.
            System.IO.StreamWriter objStringWriter = new System.IO.StreamWriter(strFilePath);
            objStringWriter.Write(strString);
            objStringWriter.Close();
        }
        #endregion

        #region "ApplicationStart"
        /// <summary>
        /// Start-up sequence. Order matters: web.config is patched first, the SQL probe must fill
        /// G_SQL and G_DBList before SetDatabaseNames can run, and the finally block guarantees V2
        /// has a value before the later steps and IsV2 read it. Staged-file moves, version
        /// detection and the MaxHttpCollectionKeys setting run after the main try, so a failure
        /// above does not skip them.
        /// </summary>
        public static void ApplicationStart()
        {
            CheckAppStart();
            

            try
            {
                // These lines appear only if gLog.txt already exists, because WriteLog never
                // creates the file.
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Start");
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "**********");
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Started at " + DateTime.Now.ToString());

                CalriMex.UserPermission.SetLicenceInSession();
                WriteLog("APP Start");
                // G_SQL holds the string form of the probe result, "1" when the server connection
                // opened and "0" otherwise.
                HttpContext.Current.Application["G_SQL"] = IsSQL_CODB_Available().ToString();
                if (HttpContext.Current.Application["G_SQL"].ToString() == "1")
                {
                    // Database names are loaded only when the probe found the configured database,
                    // which it records by storing a table with a non-empty "0,0" entry.
                    if (HttpContext.Current.Application["G_DBList"] != null)
                    {
                        if (!string.IsNullOrEmpty(((Hashtable)HttpContext.Current.Application["G_DBList"])["0,0"].ToString()))
                        {
                            SetDatabaseNames();
                        }
                    }
                }

                // This write has its own swallowed try, so a missing CalriMexV2 folder or a
                // settings error does not prevent WriteXMLFile from running.
                try
                {
                    string sCMSID = CalriMex.CMSSettings.CmsUserId;
                    System.IO.File.WriteAllText(HttpContext.Current.Server.MapPath("~/CalriMexV2/cmsdt.log"), sCMSID);
                }
                catch (Exception)
                {
                }                

                // Any exception from the XML rewrite falls to the catch below and is only logged.
                WriteXMLFile();
            }
            catch (Exception ex)
            {
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Application Start Error at : " + DateTime.Now.ToString());
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Application Start Error Message : " + ex.Message);
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Application Start Error StackTrace : " + ex.StackTrace.ToString());
            }
            finally
            {
                // If nothing above stored a V2 string, a fixed default is stored so that later
                // reads of Application["V2"] find a value. SetDatabaseNames replaces it through
                // SetV2App when it runs.
                if (HttpContext.Current.Application["V2"] == null)
                {
                    WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "V2 is Null" + DateTime.Now.ToString());
                    HttpContext.Current.Application["V2"] = "11110100000110001000";
                }
            }

            #region Move Update Files
            // The staged executables are handled even when the start-up block above failed, and
            // any error here is ignored.
            try
            {
                ReplaceUpdateFiles();
            }
            catch
            {
                //Donothing
            }
            #endregion

            #region Get File Versions

            try
            {
                // CHK is set only after both DLL probes have been attempted, so version detection
                // runs once per application lifetime. sVInfo gets one character per probe: "1"
                // when the file's major version is 4, else "0". A probe that throws adds nothing,
                // so later characters shift left. For example, with tax_deploy.dll missing and
                // TDS_deploy.dll at major version 4, sVInfo is "1".
                if (HttpContext.Current.Application["CHK"] == null)
                {
                    WriteLog("sVInfo-1");
                    if ((HttpContext.Current.Application["sVInfo"] == null) || (string.IsNullOrEmpty(HttpContext.Current.Application["sVInfo"].ToString())))
                    {
                        WriteLog("sVInfo-2");
                        string sVInfo = "";

                        try
                        {
                            WriteLog("sVInfo-3");
                            // GetVersionInfo throws FileNotFoundException when the DLL is absent,
                            // and the empty catch then skips this DLL's character.
                            System.Diagnostics.FileVersionInfo oFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(HttpContext.Current.Server.MapPath("~/bin/tax_deploy.dll"));
                            WriteLog("sVInfo-3A--" + oFileVersion.FileMajorPart.ToString());
                            if (oFileVersion.FileMajorPart.ToString().Equals("4"))
                            {
                                sVInfo += "1";
                            }
                            else
                            {
                                sVInfo += "0";
                            }
                        }
                        catch { }

                        try
                        {
                            System.Diagnostics.FileVersionInfo oFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(HttpContext.Current.Server.MapPath("~/bin/TDS_deploy.dll"));
                            if (oFileVersion.FileMajorPart.ToString().Equals("4"))
                            {
                                sVInfo += "1";
                            }
                            else
                            {
                                sVInfo += "0";
                            }
                        }
                        catch { }

                        HttpContext.Current.Application["CHK"] = "AA";
                        HttpContext.Current.Application["sVInfo"] = sVInfo;
                    }
                }
            }
            catch { }

            #endregion

            //Function to create MAXHttpKeys in web.config
            AddMaxHttpKey();
        }
        #endregion

        #region "CheckAppStart"
        /// <summary>
        /// Patches web.config as plain text, without parsing it as XML. It rewrites the file line
        /// by line, adding forbidden-handler entries and a runtime binding redirect when they are
        /// absent. The full text is used for the Contains checks, and the line array is used to
        /// rebuild the file. Any exception leaves the method silently.
        /// </summary>
        private static void CheckAppStart()
        {

            try
            {
                string webPath = HttpContext.Current.Server.MapPath("~/web.config");
                string[] webaLines = File.ReadAllLines(webPath);
                string webacs = File.ReadAllText(webPath);
                StringBuilder objStr = new StringBuilder();
                // Each marker is checked on its own, so the file is rewritten only while something
                // is missing and the section that takes it is present. Running this again after the patch changes nothing.
                if ((!webacs.Contains("<runtime>") && webacs.Contains("</configSections")) || ((!webacs.Contains("path=\"/*.xml\"") || !webacs.Contains("path=\"*.log\"") || !webacs.Contains("path=\"*log*.txt\"")) && webacs.Contains("</httpHandlers>")))
                {
                    foreach (string line in webaLines)
                    {
                        string aline = line;
                        // Any line containing "<configuration xml" is replaced by a bare
                        // <configuration> tag, so every attribute on that line, such as an xmlns
                        // declaration, is dropped.
                        if (aline.Contains("<configuration xml"))
                            aline = "<configuration>";

                        // The handler entries are emitted before the closing </httpHandlers> line,
                        // so they land inside the section. HttpForbiddenHandler answers matching
                        // requests with 403, and files this class writes, such as cmsdt.log and
                        // V2log.txt, match these patterns.
                        if (aline.Contains("</httpHandlers>"))
                        {
                            if (!webacs.Contains("path=\"/*.xml\""))
                                objStr.AppendLine("      <add path=\"/*.xml\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" validate=\"True\"/>");

                            if (!webacs.Contains("path=\"*.log\""))
                                objStr.AppendLine("      <add path=\"*.log\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" validate=\"True\"/>");

                            if (!webacs.Contains("path=\"*log*.txt\""))
                                objStr.AppendLine("      <add path=\"*log*.txt\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" validate=\"True\"/>");
                        }

                        // The original line is written after any handler entries placed before it
                        // and before any runtime block placed after it.
                        objStr.AppendLine(aline);

                        if (aline.Contains("</configSections") && !webacs.Contains("<runtime>"))
                        {
                            objStr.AppendLine("  <runtime>");
                            objStr.AppendLine("      <assemblyBinding xmlns=\"urn:schemas-microsoft-com:asm.v1\">");
                            objStr.AppendLine("         <dependentAssembly>");
                            objStr.AppendLine("            <assemblyIdentity name=\"Newtonsoft.Json\" publicKeyToken=\"30ad4fe6b2a6aeed\" culture=\"neutral\" />");
                            objStr.AppendLine("            <bindingRedirect oldVersion=\"4.5.0.0\" newVersion=\"9.0.0.0\" />");
                            objStr.AppendLine("         </dependentAssembly>");
                            objStr.AppendLine("      </assemblyBinding>");
                            objStr.AppendLine("   </runtime>");
                        }
                    }

                    // The whole file is replaced with the rebuilt text. AppendLine ends each line
                    // with Environment.NewLine, so the original line endings are normalised.
                    File.WriteAllText(webPath, objStr.ToString());
                }
            }
            catch { }
            return;
        }
        #endregion

        #region "ReplaceUpdateFiles"
        /// <summary>
        /// Each staged file sits next to its target under CoServer with an extra _upd suffix.
        /// </summary>
        private static void ReplaceUpdateFiles()
        {
            MoveFileEntry(HttpContext.Current.Server.MapPath("~/CoServer/calrimexmonitorservice.exe_upd"));
            MoveFileEntry(HttpContext.Current.Server.MapPath("~/CoServer/cowebserver.exe_upd"));
        }
        #endregion

        /// <summary>
        /// Every "_upd" in the full path is removed to form the target. For example,
        /// ...\CoServer\cowebserver.exe_upd becomes ...\CoServer\cowebserver.exe, and a folder name
        /// containing _upd would change too. With DELAY_UNTIL_REBOOT the move is only registered
        /// and happens at the next restart, so the source still exists afterwards and is registered
        /// again on each start until then.
        /// </summary>
        private static void MoveFileEntry(string _files)
        {
            if (System.IO.File.Exists(_files))
            {
                string sSource = _files;
                string sTargetPath = _files.Replace("_upd", "");
                MoveFileEx(sSource, sTargetPath, MoveFileFlags.MOVEFILE_REPLACE_EXISTING | MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
            }
        }

        #region "AddMaxHttpKey"
        /// <summary>
        /// When the runtime appSettings lack aspnet:MaxHttpCollectionKeys or hold it empty, the
        /// site's web.config is opened and the key is set to 500001 or added with that value, then
        /// saved. A key present with an empty value is overwritten rather than added twice.
        /// Failures such as missing write access are swallowed.
        /// </summary>
        private static void AddMaxHttpKey()
        {
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["aspnet:MaxHttpCollectionKeys"] is null || System.Configuration.ConfigurationManager.AppSettings["aspnet:MaxHttpCollectionKeys"] == "")
                {
                    System.Configuration.Configuration objConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
                    if (objConfig.AppSettings.Settings["aspnet:MaxHttpCollectionKeys"] != null)
                        objConfig.AppSettings.Settings["aspnet:MaxHttpCollectionKeys"].Value = "500001";
                    else
                        objConfig.AppSettings.Settings.Add("aspnet:MaxHttpCollectionKeys", "500001");
                    objConfig.Save();
                }
            }
            catch { }
        }
        #endregion

        #region "IsSQL_CODB_Available"
        /// <summary>
        /// Returns 1 once a connection to the master database on the configured server opens, and 0
        /// otherwise. The G_Connection_Str template, with a #DBNAME# placeholder, is stored before
        /// connecting, so it is set even when the server is unreachable.
        /// </summary>
        public static byte IsSQL_CODB_Available()
        {
            byte S = 0;
            try
            {
                NameValueCollection anv = ConfigurationManager.AppSettings;
                // Convert.ToBoolean returns false for a missing setting and throws FormatException
                // for text other than true or false. Either way, a missing or invalid value leads
                // to SQL login with UID and BELVANEX, or to the catch that returns 0.
                HttpContext.Current.Application["G_Connection_Str"] = "Data Source=" + anv["DBServer"] + ";" + (Convert.ToBoolean(anv["IntegratedSecurity"]) ? "Integrated security=SSPI;" : "user id=" + anv["UID"] + "; password=" + anv["BELVANEX"]) + ";Database=#DBNAME#";

                using (System.Data.SqlClient.SqlConnection oConn = new System.Data.SqlClient.SqlConnection("Initial Catalog=master; Data Source=" + anv["DBServer"] + ";" + (Convert.ToBoolean(anv["IntegratedSecurity"]) ? "Integrated security=SSPI;" : "user id=" + anv["UID"] + "; password=" + anv["BELVANEX"] + ";")))
                {
                    oConn.Open();
                    int lSQLVer = 0;
                    // Takes the first two digits of the version with the dots removed. For
                    // example, "15.00.2000" becomes "15002000" and gives 15, while "9.00.1399"
                    // gives 90. If parsing fails, the value stays 0.
                    int.TryParse(oConn.ServerVersion.Replace(".", "").Substring(0, 2), out lSQLVer);
                    HttpContext.Current.Application["G_SQLVersion"] = lSQLVer;
                    // S is set before the database lookup, so an exception in the lookup is logged
                    // but the method still returns 1.
                    S = 1;

                    // DB_ID returns NULL for an unknown name. ExecuteScalar then yields DBNull,
                    // whose string form is empty, so G_DBList is left untouched. The name is sent
                    // as a parameter rather than concatenated into the SQL.
                    System.Data.SqlClient.SqlCommand oCmd = new System.Data.SqlClient.SqlCommand("SELECT DB_ID(@DBName)", oConn);
                    oCmd.Parameters.AddWithValue("@DBName", anv["CODBName"] ?? string.Empty);
                    Object isExist = oCmd.ExecuteScalar();
                    if (isExist != null && isExist.ToString() != string.Empty && Int32.Parse(isExist.ToString()) != 0)
                    {
                        Hashtable ht = new Hashtable();
                        // When the database exists, G_DBList is replaced by a new table whose only
                        // entry maps "0,0" to the configured database name.
                        ht.Add("0,0", anv["CODBName"]);
                        HttpContext.Current.Application["G_DBList"] = ht;
                    } //else do nothing, when not exist
                    oConn.Close();
                }
            }
            catch (Exception ex)
            {
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Application IsSQL_CODB_Available Error " + ex.Message);
                WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), "Application Start Error StackTrace : " + ex.StackTrace.ToString());
            }

            return S;
        }
        #endregion

        #region "SetV2App"
        /// <summary>
        /// Overwrites V2 with a fixed flag string, whatever value it had, logs it, and then
        /// refreshes the licence data.
        /// </summary>
        public static void SetV2App()
        {
            WriteLog("DB Name seted");

            string str_V2 = "1111010100011000110000000000";
            HttpContext.Current.Application["V2"] = str_V2;
            WriteLog("V2: " + HttpContext.Current.Application["V2"].ToString());
            CalriMex.UserPermission.SetLicenceInSession();
        }
        #endregion

        #region "SetDatabaseNames"
        /// <summary>
        /// Adds one entry per SoftId and Year pair returned by usp_co_db_CalriMexV2 to the shared
        /// G_DBList table, then sets V2. The lock takes an interned string literal, so every call
        /// in the process locks the same object and callers run one at a time.
        /// </summary>
        public static void SetDatabaseNames()
        {
            lock ("SetDatabaseNames")
            {
                // The server is probed again only when no table exists yet. If the probe does not
                // create one, ht is null and the null check on ht below throws
                // NullReferenceException, after the stored procedure has already run; that
                // exception reaches the caller.
                if (HttpContext.Current.Application["G_DBList"] == null)
                    HttpContext.Current.Application["G_SQL"] = IsSQL_CODB_Available().ToString(); ;

                Hashtable ht = (Hashtable)HttpContext.Current.Application["G_DBList"];

                //Get databases and year from DB
                Database objDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

                // The result rows are expected to carry SoftId, Year and DataBaseNm columns, which
                // form each key and value below.
                DbCommand objDBCmd = objDB.GetStoredProcCommand("usp_co_db_CalriMexV2");
                objDB.AddInParameter(objDBCmd, "@QType", DbType.Int32, 2);
                DataSet ds = new DataSet();
                ds = objDB.ExecuteDataSet(objDBCmd);

                // The "0,0" default is added only when the probe did not store one.
                if (ht["0,0"] == null)
                {
                    ht.Add("0,0", "CalriMex");
                }

                if (ds.Tables.Count > 0)
                {

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Keys join SoftId and Year with a comma, so SoftId 3 and Year 5 give
                        // "3,5". The first row for a key wins, and later duplicates are skipped,
                        // which stops Hashtable.Add from throwing.
                        if (ht[ds.Tables[0].Rows[i]["SoftId"].ToString() + "," + ds.Tables[0].Rows[i]["Year"].ToString()] == null)
                        {
                            ht.Add(ds.Tables[0].Rows[i]["SoftId"].ToString() + "," + ds.Tables[0].Rows[i]["Year"].ToString(), ds.Tables[0].Rows[i]["DataBaseNm"].ToString());
                        }
                    }

                    // The table is changed in place and stored again under the same key. SetV2App
                    // runs only when the procedure returned at least one table.
                    HttpContext.Current.Application["G_DBList"] = ht;

                    SetV2App();
                }
            }
        }
        #endregion

        #region "GetDatabaseConnection"
        /// <summary>
        /// These overloads default the missing SoftId and Year to 0 and hand off to the
        /// three-argument form.
        /// </summary>
        public static Microsoft.Practices.EnterpriseLibrary.Data.Database GetDatabaseConnection() { return GetDatabaseConnection(0, 0); }
        public static Microsoft.Practices.EnterpriseLibrary.Data.Database GetDatabaseConnection(int SoftId) { return GetDatabaseConnection(SoftId, 0); }
        public static Microsoft.Practices.EnterpriseLibrary.Data.Database GetDatabaseConnection(int SoftId, int Year)
        {
            return (new CalriMex.Function.Function()).GetDatabaseConnection(SoftId, Year);
        }
        #endregion

        #region "GetMD5Hash"
        /// <summary>
        /// Returns the MD5 digest as lowercase hex with two digits per byte, so byte 10 becomes
        /// "0a" and the 16-byte digest gives 32 characters. The bytes come from the system default
        /// code page, so non-ASCII input can hash differently on machines with other code pages.
        /// Null input throws from GetBytes.
        /// </summary>
        public static string GetMD5Hash(string _data)
        {
            byte[] bytesToBeEncrypted = System.Text.Encoding.Default.GetBytes(_data);
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // hash contents of this stream
            md5.ComputeHash(bytesToBeEncrypted);
            // get result
            byte[] result = md5.Hash;
            // convert result to string
            StringBuilder strBuilder = new StringBuilder();
            // ComputeHash also fills md5.Hash, which is the buffer read here.
            foreach (byte b in result)
                strBuilder.Append(String.Format("{0:x2}", b));

            return strBuilder.ToString();
        }
        #endregion

        #region "GetRights"
        /// <summary>
        /// Convert.ToInt32 turns a missing UserId session value into 0, so rights are then looked
        /// up for user 0. A request without session state throws at Session.
        /// </summary>
        public static string GetRights(int SWID)
        {
            return CalriMex.UserPermission.GetSwRightString(SWID, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
        }
        #endregion
        #region "UpdatedUpTo"
        /// <summary>
        /// Reads SWweb_Files/SWnn.web, padding SWID to two digits, so SWID 7 reads SW07.web and
        /// SWID 12 reads SW12.web. The file content becomes a DD/MM/YYYY string. Any other content
        /// length, including one changed by a trailing newline, returns an empty string, as does a
        /// missing folder or file.
        /// </summary>
        public static string UpdatedUpTo(int SWID)
        {
            string sDate = "";

            string wfolder = HttpContext.Current.Server.MapPath("~/" + "SWweb_Files");
            if (System.IO.Directory.Exists(wfolder))
            {
                string wfile = HttpContext.Current.Server.MapPath("~/" + "SWweb_Files/" + "SW" + ((SWID >= 10) ? "" : "0") + SWID.ToString() + ".web");
                if (System.IO.File.Exists(wfile))
                {
                    string t = System.IO.File.ReadAllText(wfile);
                    // An 8-character value is split in place. A 14-character value takes
                    // characters 6-7 as the day, 4-5 as the month and 0-3 as the year.
                    if (t.Length == 8)
                    {
                        //DDMMYYYY
                        sDate = t.Substring(0, 2) + "/" + t.Substring(2, 2) + "/" + t.Substring(4, 4);
                    }
                    else if (t.Length == 14)
                    {
                        //YYYYMMDDHHMMSS
                        sDate = t.Substring(6, 2) + "/" + t.Substring(4, 2) + "/" + t.Substring(0, 4);
                    }
                }
            }
            return sDate;
        }
        #endregion

        #region "CmsUserID"
        /// <summary>
        /// Thin pass-through to the CmsUserId setting.
        /// </summary>
        public static string CmsUserID()
        {
            return CalriMex.CMSSettings.CmsUserId;
        }
        #endregion

        #region "Set9000NewScreen"
        /// <summary>
        /// Turns on position SWID in the DataNewVer flag string at most once per install, with
        /// NS.txt remembering which positions were already turned on. Only when both strings hold
        /// "0" at SWID is that character set to "1" in both. For example, SWID 2 turns "10010" into
        /// "10110". In every other case the input is returned unchanged.
        /// </summary>
        public static string Set9000NewScreen(int SWID, string DataNewVer)
        {
            string RunNewVersion = DataNewVer;

            #region Existing Code
            WriteLog("Start Set9000");
            if (DataNewVer.Length > SWID)
            {
                WriteLog("101");
                if (DataNewVer.Substring(SWID, 1) == "0")
                {
                    WriteLog("102");
                    // A missing NS.txt is created with twenty zero flags, so each position up to
                    // 19 starts as not yet set.
                    if (!System.IO.File.Exists(HttpContext.Current.Server.MapPath("~/NS.txt")))
                    {
                        System.IO.File.WriteAllText(HttpContext.Current.Server.MapPath("~/NS.txt"), "00000000000000000000");
                    }
                    string NS = System.IO.File.ReadAllText(HttpContext.Current.Server.MapPath("~/NS.txt"));
                    if (NS.Length > SWID)
                    {
                        WriteLog("103");
                        // An NS.txt longer than twenty characters is never updated, and the input
                        // string is returned as it came.
                        if (NS.Length >= 1 && NS.Length <= 20)
                        {
                            WriteLog("104");
                            if (NS.Substring(SWID, 1) == "0")
                            {
                                WriteLog("105");
                                NS = NS.Substring(0, SWID) + "1" + NS.Substring(SWID + 1, NS.Length - 1 - SWID);
                                RunNewVersion = DataNewVer.Substring(0, SWID) + "1" + DataNewVer.Substring(SWID + 1, DataNewVer.Length - 1 - SWID);

                                //Update RunNewVersion
                                Database objDB = GetDatabaseConnection(0, 0);
                                DbCommand objDBCmd = objDB.GetStoredProcCommand("uspMast_Setup");
                                objDB.AddInParameter(objDBCmd, "@Qtype", DbType.Int16, 17);
                                objDB.AddInParameter(objDBCmd, "@RunNewVersion", DbType.Boolean, true);
                                objDB.AddInParameter(objDBCmd, "@NewVersionStr", DbType.String, RunNewVersion);
                                objDB.ExecuteNonQuery(objDBCmd);


                                System.IO.File.WriteAllText(HttpContext.Current.Server.MapPath("~/NS.txt"), NS);
                            }

                        }
                    }
                }
            }

            return RunNewVersion;
            #endregion



        }
        #endregion

        #region "IsV2"
        /// <summary>
        /// Returns true when the character at index SWID of Application["V2"] is "1". When V2 is
        /// null, it is first built from the setup row: the file ~/V2 must exist, RunNewVersion must
        /// be positive, and NewVersionStr must be 1 to 20 characters long, followed by seven "1"s.
        /// For example, NewVersionStr "0101" gives V2 "01011111111", so SWID 1 and SWID 6 are true
        /// and SWID 2 is false.
        /// </summary>
        public static bool IsV2(int SWID)
        {

            WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "************");
            WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "SWID = " + SWID.ToString());
            bool isVer = false;
            if (HttpContext.Current.Application["V2"] == null)
            {
                WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "App V2 NULL");
                if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("~/V2")))
                {
                    WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "V2 File Exist");
                    GetDatabaseConnection(0, 0);
                    WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "Master Connection Created");


                    DataSet masDs = CalriMex.CMSSettings.Mast_Setup();
                    if ((masDs != null) && (masDs.Tables.Count > 0) && (masDs.Tables[0].Rows.Count > 0))
                    {
                        WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "Master RecordExist");
                        int RunNewVersion = 1;
                        if (masDs.Tables[0].Rows[0]["RunNewVersion"].ToString() != "")
                        {
                            // A blank or DBNull RunNewVersion keeps the default of 1. A
                            // non-numeric value throws here, outside the try below, so the
                            // exception reaches the caller and V2 stays null.
                            RunNewVersion = Convert.ToInt16(masDs.Tables[0].Rows[0]["RunNewVersion"]);
                        }
                        WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "Master Version " + masDs.Tables[0].Rows[0]["RunNewVersion"].ToString());
                        if (RunNewVersion > 0)
                        {

                            #region "Multiple Database"
                            try
                            {
                                string sDescrption = masDs.Tables[0].Rows[0]["NewVersionStr"].ToString();                            
                                
                                // An empty or over-long NewVersionStr leaves V2 null, and the
                                // finally block below then stores twenty zeros.
                                if (sDescrption.Length >= 1 && sDescrption.Length <= 20)
                                {
                                    HttpContext.Current.Application["V2"] = sDescrption + "1111111";
                                    WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "Set App V2 " + sDescrption);
                                }
                            }
                            catch
                            {
                                //Do nothing
                            }
                            finally
                            {
                                if (HttpContext.Current.Application["V2"] == null)
                                    HttpContext.Current.Application["V2"] = "00000000000000000000";
                            }
                            #endregion
                        }

                    }
                }


                // This covers a missing V2 file, no setup row, and RunNewVersion of zero or less.
                // An empty string makes every SWID false, and because V2 is no longer null, the
                // lookup is not repeated while the value stays in the collection.
                if (HttpContext.Current.Application["V2"] == null)
                    HttpContext.Current.Application["V2"] = string.Empty;
            }
            // SWID past the end of the string returns false instead of throwing.
            if ((HttpContext.Current.Application["V2"].ToString().Length > SWID) && (HttpContext.Current.Application["V2"].ToString().Substring(SWID, 1) == "1"))
            {
                isVer = true;
                WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "V2 Ver true");
            }
            WriteLog(HttpContext.Current.Server.MapPath("~/V2log.txt"), "************");
            return isVer;
        }
        #endregion


        #region "WriteLog"
        /// <summary>
        /// The one-argument form resolves gLog.txt with MapPath outside the try, so it throws when
        /// there is no current request. UpdatePDataPermission therefore calls the two-argument
        /// form.
        /// </summary>
        public static void WriteLog(string sValue)
        {
            WriteLog(HttpContext.Current.Server.MapPath("~/gLog.txt"), sValue);
        }
        /// <summary>
        /// Appends the text with a CRLF only when the file already exists, so logging is enabled
        /// just by creating the file. Every IO error is swallowed.
        /// </summary>
        public static void WriteLog(string sLogPath, string sValue)
        {
            try
            {
                if (System.IO.File.Exists(sLogPath))
                {
                    System.IO.File.AppendAllText(sLogPath, sValue + "\r\n");
                }
            }

            catch (Exception)
            {
                //Do nothing
            }
        }
        #endregion
        #endregion



        /// <summary>
        /// Response builder held in static fields. A value set by one caller is seen by every other
        /// caller in the process until ClearJson resets it. Callers set the fields, then read the
        /// result of SetJson.
        /// </summary>
        public class Json
        {
            #region "Attributes"
            /// <summary>
            /// Always written as _result, and ClearJson leaves it unchanged.
            /// </summary>
            public static byte Result = 0;
            /// <summary>
            /// The string fields start as null. SetJson tests each one against "", so before the
            /// first ClearJson every field is written, with a JSON null value.
            /// </summary>
            public static string Alert;
            public static string Params;
            public static string JSfun;
            public static string RTF;
            public static string Win_Open;
            public static string Redirect_url;
            public static string Confirm;
            public static string Confirm_Ok_JSfun;
            public static string Confirm_Cancel_JSfun;

            public static string Misc;
            public static string Misc1;
            public static string Misc2;
            public static string Misc3;
            public static string Misc4;
            public static string Misc5;
            public static string Misc6;
            public static string Misc7;
            public static string Misc8;
            public static string Misc9;
            public static string Misc10;
            public static string Misc11;
            public static string Misc12;
            public static string Misc13;
            public static string Misc14;
            public static string Misc15;
            public static string Misc16;
            public static string Misc17;
            public static string Misc18;
            public static string Misc19;
            public static string Misc20;
            public static string Misc21;
            public static string Misc22;
            public static string Misc23;
            public static string Misc24;
            public static string Misc25;
            #endregion

            #region "Method in use"
            /// <summary>
            /// Sets every string field to "", so SetJson then writes only the fields assigned
            /// afterwards. Result keeps its previous value.
            /// </summary>
            public static void ClearJson()
            {
                Alert = Params = JSfun = RTF = Win_Open = Redirect_url = Confirm = Confirm_Ok_JSfun = Confirm_Cancel_JSfun = "";
                Misc = Misc1 = Misc2 = Misc3 = Misc4 = Misc5 = Misc6 = Misc7 = Misc8 = Misc9 = Misc10 = Misc11 = Misc12 = Misc13 = Misc14 = Misc15 =
                Misc16 = Misc17 = Misc18 = Misc19 = Misc20 = Misc21 = Misc22 = Misc23 = Misc24 = Misc25 = "";
            }
            /// <summary>
            /// Writes one JSON object: _result first, then each non-empty field in a fixed order
            /// under a fixed property name. For example, Result 1 with only Alert set to "Saved"
            /// produces {"_result":1,"_alert":"Saved"}. JsonTextWriter escapes quotes and control
            /// characters in the values. The fields are not cleared afterwards.
            /// </summary>
            public static string SetJson()
            {
                StringBuilder sb = new StringBuilder();
                // Disposing the writer also closes the StringWriter, but sb stays readable for the
                // return.
                using (JsonWriter writer = new JsonTextWriter(new System.IO.StringWriter(sb)))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("_result");
                    writer.WriteValue(Result);

                    if (Alert != "")
                    {
                        writer.WritePropertyName("_alert");
                        writer.WriteValue(Alert);
                    }

                    // Note that the property names differ from the field names: Params is written
                    // as _param and JSfun as _function.
                    if (Params != "")
                    {
                        writer.WritePropertyName("_param");
                        writer.WriteValue(Params);
                    }

                    if (JSfun != "")
                    {
                        writer.WritePropertyName("_function");
                        writer.WriteValue(JSfun);
                    }

                    if (RTF != "")
                    {
                        writer.WritePropertyName("_rtf");
                        writer.WriteValue(RTF);
                    }

                    if (Win_Open != "")
                    {
                        writer.WritePropertyName("_win_open");
                        writer.WriteValue(Win_Open);
                    }

                    if (Redirect_url != "")
                    {
                        writer.WritePropertyName("_redirect_url");
                        writer.WriteValue(Redirect_url);
                    }

                    if (Confirm != "")
                    {
                        writer.WritePropertyName("_confirm");
                        writer.WriteValue(Confirm);
                    }
                    if (Confirm_Ok_JSfun != "")
                    {
                        writer.WritePropertyName("_confirm_ok");
                        writer.WriteValue(Confirm_Ok_JSfun);
                    }
                    if (Confirm_Cancel_JSfun != "")
                    {
                        writer.WritePropertyName("_confirm_cancel");
                        writer.WriteValue(Confirm_Cancel_JSfun);
                    }
                    // Misc through Misc25 map to _misc, _misc1 … _misc25 in numeric order.
                    if (Misc != "")
                    {
                        writer.WritePropertyName("_misc");
                        writer.WriteValue(Misc);
                    }
                    if (Misc1 != "")
                    {
                        writer.WritePropertyName("_misc1");
                        writer.WriteValue(Misc1);
                    }
                    if (Misc2 != "")
                    {
                        writer.WritePropertyName("_misc2");
                        writer.WriteValue(Misc2);
                    }
                    if (Misc3 != "")
                    {
                        writer.WritePropertyName("_misc3");
                        writer.WriteValue(Misc3);
                    }
                    if (Misc4 != "")
                    {
                        writer.WritePropertyName("_misc4");
                        writer.WriteValue(Misc4);
                    }
                    if (Misc5 != "")
                    {
                        writer.WritePropertyName("_misc5");
                        writer.WriteValue(Misc5);
                    }
                    if (Misc6 != "")
                    {
                        writer.WritePropertyName("_misc6");
                        writer.WriteValue(Misc6);
                    }
                    if (Misc7 != "")
                    {
                        writer.WritePropertyName("_misc7");
                        writer.WriteValue(Misc7);
                    }
                    if (Misc8 != "")
                    {
                        writer.WritePropertyName("_misc8");
                        writer.WriteValue(Misc8);
                    }
                    if (Misc9 != "")
                    {
                        writer.WritePropertyName("_misc9");
                        writer.WriteValue(Misc9);
                    }
                    if (Misc10 != "")
                    {
                        writer.WritePropertyName("_misc10");
                        writer.WriteValue(Misc10);
                    }
                    if (Misc11 != "")
                    {
                        writer.WritePropertyName("_misc11");
                        writer.WriteValue(Misc11);
                    }
                    if (Misc12 != "")
                    {
                        writer.WritePropertyName("_misc12");
                        writer.WriteValue(Misc12);
                    }
                    if (Misc13 != "")
                    {
                        writer.WritePropertyName("_misc13");
                        writer.WriteValue(Misc13);
                    }
                    if (Misc14 != "")
                    {
                        writer.WritePropertyName("_misc14");
                        writer.WriteValue(Misc14);
                    }
                    if (Misc15 != "")
                    {
                        writer.WritePropertyName("_misc15");
                        writer.WriteValue(Misc15);
                    }
                    if (Misc16 != "")
                    {
                        writer.WritePropertyName("_misc16");
                        writer.WriteValue(Misc16);
                    }
                    if (Misc17 != "")
                    {
                        writer.WritePropertyName("_misc17");
                        writer.WriteValue(Misc17);
                    }
                    if (Misc18 != "")
                    {
                        writer.WritePropertyName("_misc18");
                        writer.WriteValue(Misc18);
                    }
                    if (Misc19 != "")
                    {
                        writer.WritePropertyName("_misc19");
                        writer.WriteValue(Misc19);
                    }
                    if (Misc20 != "")
                    {
                        writer.WritePropertyName("_misc20");
                        writer.WriteValue(Misc20);
                    }
                    if (Misc21 != "")
                    {
                        writer.WritePropertyName("_misc21");
                        writer.WriteValue(Misc21);
                    }
                    if (Misc22 != "")
                    {
                        writer.WritePropertyName("_misc22");
                        writer.WriteValue(Misc22);
                    }
                    if (Misc23 != "")
                    {
                        writer.WritePropertyName("_misc23");
                        writer.WriteValue(Misc23);
                    }
                    if (Misc24 != "")
                    {
                        writer.WritePropertyName("_misc24");
                        writer.WriteValue(Misc24);
                    }
                    if (Misc25 != "")
                    {
                        writer.WritePropertyName("_misc25");
                        writer.WriteValue(Misc25);
                    }
                    // The closing brace must be written before the writer is disposed, or the
                    // object would be left unterminated in sb.
                    writer.WriteEndObject();
                }
                return sb.ToString();
            }
            #endregion
        }
    }
}
