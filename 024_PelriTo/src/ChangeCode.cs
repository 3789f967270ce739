/*
 * Renames a client code from an old value to a new one, driven by an XML dataset of settings and
 * code pairs. For each pair, Start calls ChangeSingleCode, which writes a start log row, runs the
 * change procedure through coRef, and writes a completion row. Only when that succeeds does
 * RenameFileFolder rename the matching data folders and files under each software directory.
 * Progress goes to a text log beside the assembly, which the constructor clears at the start of
 * every run. The IsTMPLApplicable field is set in Start and read later in ChangeSingleCode, so the
 * two calls must run in that order.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using DBBackupRestore;
using System.Reflection;

namespace PelriTo
{
    public class ChangeCode
    {
        /// <summary>
        /// Resolves types and members by their string names at runtime; every database call and
        /// setting lookup in this class goes through it.
        /// </summary>
        private Pridedor_Reflection coRef = new Pridedor_Reflection();

        private string sAppPath = "";
        private string sLogPath = "";
        private string MasterDbName = "";
        private bool IsTMPLApplicable = false;

        /// <summary>
        /// Running total of the row counts returned by ExecNonQry across all code pairs handled by
        /// this instance.
        /// </summary>
        private int recUpdated = 0;
        private string oldCode = "";
        private string newCode = "";

        /// <summary>
        /// Filled only by the XML constructor; Start reads Tables[0] and Tables[1] from it, so the
        /// parameterless constructor alone leaves Start without tables.
        /// </summary>
        System.Data.DataSet __ds = new System.Data.DataSet();

        //constructor
        /// <summary>       
        /// ChangeCode : Constructor.       
        /// </summary>  
        public ChangeCode()
        {
            sAppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            sLogPath = Path.Combine(sAppPath, "changeCode.txt");
            if (File.Exists(sLogPath))
            {
                // Clearing the attributes first lets the delete succeed even when the previous log
                // was marked read-only.
                File.SetAttributes(sLogPath, FileAttributes.Normal);
                File.Delete(sLogPath);
            }

            // Read once per instance and sent to every change call as @MasterDatabaseName.
            MasterDbName = coRef.RunStatic<string>(
                    "CalriMex.DBConnect"
                    , "GetDbName"
                );
        }

        /// <summary>   
        /// ChangeCode : Constructor.   
        /// </summary>  
        public ChangeCode(string xmlData) : this()
        {
            // The XML is encoded as ASCII, so any non-ASCII character becomes '?' before it is
            // parsed.
            using (MemoryStream strem = new MemoryStream(Encoding.ASCII.GetBytes(xmlData)))
            {
                // ReadXml builds the tables from the XML itself; Start expects a settings table
                // first and a table of OldCode/NewCode rows second.
                __ds.ReadXml(strem);
            }
        }

        /// <summary>
        /// Only the first settings row is used, and it applies to every code pair; a failed pair is
        /// logged and the loop moves on to the next.
        /// </summary>
        public void Start()
        {
            writeLog("Process start", true);
            System.Data.DataTable dtData = __ds.Tables[0];
            System.Data.DataTable dtCode = __ds.Tables[1];

            System.Data.DataRow drData = dtData.Rows[0];

            foreach (System.Data.DataRow dr in dtCode.Rows)
            {
                writeLog(dr["OldCode"].ToString() + " -> " + dr["NewCode"].ToString(), true);

                int userId = -1;
                bool IsOnline = false;
                // If the column lookup throws, userId stays -1; if the value is present but not
                // numeric, TryParse sets it to 0.
                try { int.TryParse(drData["UserId"]?.ToString() ?? "", out userId); } catch { }
                try { bool.TryParse(drData["TMPLApplicable"]?.ToString() ?? "", out IsTMPLApplicable); } catch { }

                // The comparison is case-sensitive, so "online" leaves IsOnline false.
                if ((drData["SoftType"]?.ToString() ?? "") == "ONLINE")
                {
                    IsOnline = true;
                }

                bool res = ChangeSingleCode(userId, IsOnline, dr["OldCode"].ToString(), dr["NewCode"].ToString());


                if(res)
                {
                    // Directory renaming is attempted for each of these names under PData; names
                    // with no folder there are skipped inside RenameFileFolder.
                    string[] software = {"QuareVex","CompuGst","CompuRVAT","CompuServe","CompuTax","CompuTds",
                        "DepartMentalLetter","Queries","CompuROC","CompuSFT","Other","Payroll" };

                    foreach (var s in software)
                    {
                        this.writeLog("Updating directory- " + s, true);

                        try
                        {
                            int fCNT = 0;
                            // An exception from a folder move ends this software's pass and is
                            // logged here; file-level failures are logged inside the method and do
                            // not reach this catch.
                            this.RenameFileFolder(s, dr["OldCode"].ToString(), dr["NewCode"].ToString(), out fCNT);
                            this.writeLog("Status- Success, Directory- " + s + ", Files moved- " + fCNT, true);
                        }
                        catch (Exception ex)
                        {
                            this.writeLog("Status- Failed, Directory- " + s, true);
                            this.writeLog("Error- " + ex.Message, true);
                        }
                    }
                }
               
                if (res)
                {
                    this.writeLog("Success", true);
                }
                else
                {
                    this.writeLog("Failed", true);
                }
            }

            this.writeLog("Process complete", true);
        }

        public void RenameFileFolder(string Software, string OldCode, string NewCode,out int fCNT)
        {
            fCNT = 0;
            this.oldCode = OldCode;
            this.newCode = NewCode;
            String rootPath = Path.Combine(Program.StartupPath, string.Format("PData\\{0}", Software));
            if (!Directory.Exists(rootPath))
            {
                return;
            }


            foreach (string year in Directory.GetDirectories(rootPath))
            {
                // OldCode is used as the search pattern, so only folders named exactly OldCode
                // directly under each year folder are matched.
                foreach (string dir in Directory.GetDirectories(year, OldCode, SearchOption.TopDirectoryOnly))
                {
                    //Rename Folder Name
                    String newFolderPath = Path.Combine(new DirectoryInfo(dir).Parent.FullName, NewCode);
                    // The folder keeps its parent and gets NewCode as its name, e.g.
                    // PData\CompuTax\<year>\ab1 becomes PData\CompuTax\<year>\XY2.
                    Directory.Move(dir, newFolderPath);

                    //Rename File Name
                    foreach (string item in Directory.GetFiles(newFolderPath))
                    {
                        try
                        {                    
                            String file_ext = Path.GetExtension(item);
                            String root_Path = Path.GetDirectoryName(item);
                            String fileName = Path.GetFileNameWithoutExtension(item);

                            // The case-insensitive check matches the IgnoreCase replace below,
                            // e.g. "AB1_return.xml" with OldCode "ab1" and NewCode "XY2" becomes
                            // "XY2_return.xml", and fCNT goes up by 1.
                            bool isContain = fileName.ToUpper().Contains(OldCode.ToUpper());
                            if (isContain)
                            {
                                fileName = System.Text.RegularExpressions.Regex.Replace(fileName, OldCode, NewCode, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                String oldFilePath = Path.Combine(root_Path, fileName) + file_ext;
                                File.Move(item, oldFilePath);
                                fCNT += 1;
                            }
                        }
                        catch (Exception ex)
                        {
                            this.writeLog("Rename file failed" , true);
                            this.writeLog("File- " + item , true);
                            this.writeLog("Error- " + ex.Message, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the change call throws; errors reported through LastError, or a
        /// start log without rows, raise exceptions instead.
        /// </summary>
        private bool ChangeSingleCode(int u, bool ol , string o, string n)
        {            
            int status = 1;
            string reason = "";

            //Start Log : 30-01-2020
            DataSet ds = coRef.Run<DataSet>(
                    "CalriMex.CommFunctions.dataConnSQL"
                    , "FillDataset"
                    , new object[] { 0, 0 }
                    , new Type[] { typeof(string), typeof(string), typeof(object[]) }
                    , new object[] { "Usp_Co_LogChangeCode", "@QryType~@UserId~@OldCode~@NewCode", new object[] { 1, u, o.ToUpper(), n.ToUpper() } }
                );

            // Errors from the reflected call are reported through LastError rather than thrown, so
            // they are checked here and raised.
            string strError = coRef.GetObjectFieldValue<string>("LastError");
            if (!string.IsNullOrEmpty(strError))
            {
                throw new Exception(strError);
            }       
            
            // The ID of the start row links it to the QryType 2 completion entry written in the
            // finally block.
            string LogID = ds.Tables[0].Rows[0]["ID"].ToString();
            //End Log : 30-01-2020


            bool res = false;
            
            string user_association_id = coRef.GetStaticProperty<string>(
                    "CalriMex.CoUserSettings",
                    "UserAssociationId"
               );

            // The hash input is the lower-cased, trimmed association id followed by the
            // lower-cased, trimmed new code.
            user_association_id = user_association_id.ToLower().Trim() + n.ToLower().Trim();
            string crchash = this.GetCRC32Hash(user_association_id).ToUpper();

            try
            {
                // Codes are sent upper-cased, matching the values written to the start log.
                this.recUpdated = this.recUpdated + coRef.Run<int>(
                    "CalriMex.CommFunctions.dataConnSQL"
                    , "ExecNonQry"
                    , new object[] { 0, 0 }
                    , new Type[] { typeof(string), typeof(string), typeof(object[]) }
                    , new object[] { "UspChangeCode"
                            , "@OldCode~@NewCode~@IsOnLine~@MasterDatabaseName~@IsTempl~@NewCodeHash"
                            , new object[] 
                                { 
                                    o.ToUpper(),
                                    n.ToUpper(),
                                    ol,
                                    this.MasterDbName,
                                    this.IsTMPLApplicable,
                                    crchash
                                } 
                            } 
                );

                res = true;
            }
            catch (Exception ex)
            {
                status = 0;
                // The full exception text is stored as the error reason in the completion log row.
                reason = ex.ToString().Trim();

                res = false;
            }
            finally
            {
                // If LastError is set, the exception is thrown before the completion log row is
                // written.
                strError = coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty(strError))
                {
                    throw new Exception(strError);
                }                  

                //Start Log : 30-01-2020
                ds = coRef.Run<DataSet>(
                    "CalriMex.CommFunctions.dataConnSQL"
                    , "FillDataset"
                    , new object[] { 0, 0 }
                    , new Type[] { typeof(string), typeof(string), typeof(object[]) }
                    , new object[] { "Usp_Co_LogChangeCode", "@QryType~@IsDone~@ID~@ErrorReason", new object[] { 2, status, LogID, reason } }
                );

                //End Log : 30-01-2020
            }
            return res;
        }

        private string GetCRC32Hash(string value)
        {
            string retval = string.Empty;
            var crc32 = new Force.Crc32.Crc32Algorithm();
            // CRC32 yields 4 bytes, so the result is 8 lowercase hex characters, which the caller
            // upper-cases.
            foreach (byte b in crc32.ComputeHash(Encoding.ASCII.GetBytes(value)))
            {
                retval += b.ToString("x2").ToLower();
            }
            return retval;
        }


        private void writeLog(string data, bool appendNewLine)
        {
            try
            {
                // "hh" is a 12-hour clock, and any failure to write the log is ignored, so logging
                // never stops the process.
                string fullData = DateTime.Now.ToString("hh:mm:ss ttt") + " : " + data + (appendNewLine ? Environment.NewLine : "");
                File.AppendAllText(sLogPath, fullData);
            }
            catch { }
        }
    }
}
