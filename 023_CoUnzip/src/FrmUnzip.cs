/*
 * Extracts update archives for a list of software IDs and then runs UpdateDB.exe, showing progress
 * in a small dialog. On load the first command-line argument, a star-separated ID list, is split,
 * and any PelriTo process is stopped. A BackgroundWorker then walks each ID's BatchUpdate
 * subfolder and unpacks its top-level zip files into the application folder through
 * extractDownloadBatch. The worker sends "Kind~text" strings that bg_ProgressChanged applies to
 * the label and bar on the UI thread. On completion, failed entries are reported, UpdateDB.exe is
 * started with up to five attempts, and the application exits; steps and failures are appended to
 * batchUpdate.log.txt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using ICSharpCode.SharpZipLib.Core;

namespace CoUnzip
{
    public partial class FrmUnzip : Form
    {
        /// <summary>
        /// Values match the Win32 MoveFileEx flags; only REPLACE_EXISTING and DELAY_UNTIL_REBOOT
        /// are used, combined with a bitwise OR.
        /// </summary>
        [Flags]
        private enum MoveFileFlags
        { MOVEFILE_REPLACE_EXISTING = 0x00000001, MOVEFILE_COPY_ALLOWED = 0x00000002, 
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004, MOVEFILE_WRITE_THROUGH = 0x00000008, 
            MOVEFILE_CREATE_HARDLINK = 0x00000010, MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020 
        }
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName,
         MoveFileFlags dwFlags);

        /// <summary>
        /// SoftId and BatchDir are parallel arrays of 16 entries: the index of an ID in SoftId
        /// selects its folder in BatchDir, e.g. "05" is at index 4, which gives "serve". Reordering
        /// one without the other maps IDs to the wrong folders.
        /// </summary>
        private string[] SoftId = new string[] { "00", "01", "02", "03", "05", "61", "62", "63", "07", 
            "08", "09", "12", "04", "10", "11", "16" };
        private string[] BatchDir = new string[] { "office", "tax", "tds", "bal", "serve", "vatr", "vatu", "vatm", "roc", 
            "cma", "chk", "dms", "fbt", "xbrl", "pay", "gst" };

        /// <summary>
        /// Lower-case file names that are written with a "#" suffix and scheduled to replace the
        /// original at the next restart.
        /// </summary>
        private string[] filesMoveAfterRestart = new string[] { "counzip.exe" };
        private BackgroundWorker bg;
        private string[] args;
        private string[] updateSoft;
        /// <summary>
        /// The same ID list as updateSoft, but with spaces instead of stars, passed as
        /// UpdateDB.exe's command line.
        /// </summary>
        private string updateDBParams;
        /// <summary>
        /// Counts UpdateDB.exe launch attempts; RunUpdateDB stops retrying once it reaches 5.
        /// </summary>
        private int ErrorLocator;

        /// <summary>
        /// Entry or file names that failed to extract, collected by bg_DoWork and counted in the
        /// completion warning.
        /// </summary>
        private List<string> ext_error_fileList = new List<string>();

        public FrmUnzip(string[] args)
        {
            this.args = args;
            // Logs before InitializeComponent; Log only needs Application.StartupPath, not the
            // form's controls.
            this.Log("CoUnzip.exe started : " + this.StringArrayToString(this.args," "));
            InitializeComponent();
        }

        private void FrmUnzip_Load(object sender, EventArgs e)
        {
            // Reads args[0], so at least one argument is needed; e.g. "01*05" gives updateSoft
            // ["01","05"] and updateDBParams "01 05".
            updateSoft = args[0].Split('*');
            updateDBParams = args[0].Replace("*", " ");

            // PelriTo is killed before extraction so that its files are not locked. A failure to
            // kill one instance is ignored.
            Process[] pl = Process.GetProcessesByName("PelriTo");
            foreach (Process p in pl)
            {
                try
                {
                    p.Kill();
                }
                catch { }
            }

            // Extraction runs on the worker thread so the dialog stays responsive; progress and
            // completion events are raised back on the UI thread.
            bg = new BackgroundWorker();
            bg.WorkerReportsProgress = true;
            bg.WorkerSupportsCancellation = true;
            bg.DoWork += new DoWorkEventHandler(bg_DoWork);
            bg.ProgressChanged += new ProgressChangedEventHandler(bg_ProgressChanged);
            bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bg_RunWorkerCompleted);
            bg.RunWorkerAsync();
        }

        private void bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after bg_DoWork returns; the warning appears before
            // UpdateDB.exe starts, and Application.Exit ends the process only after UpdateDB has
            // been waited for or has failed five times.
            if (this.ext_error_fileList.Count > 0)
                MessageBox.Show(this.ext_error_fileList.Count + " file(s) not extracted, some features may not work properly." + Environment.NewLine +
                    "Please check \"batchUpdate.log.txt\" for detailed infomration !", "CalriMex Online",MessageBoxButtons.OK,MessageBoxIcon.Warning);

            this.RunUpdateDB();
            MessageBox.Show("Process Complete !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Application.Exit();
        }

        private void RunUpdateDB()
        {
            // Each attempt, including the first, waits two seconds before launching.
            Thread.Sleep(2000);
            this.ErrorLocator++;
            try
            {
                // Only the first attempt is logged, so retries do not repeat the start line.
                if (this.ErrorLocator == 1)
                    this.Log("UpdateDb.exe Started : " + this.updateDBParams);

                this.StartProcess(Path.Combine(Application.StartupPath, "UpdateDB.exe"), this.updateDBParams, true);
            }
            catch (Exception exp)
            {
                // A failed launch recurses until the fifth attempt fails, then shows the error
                // once and gives up without throwing.
                if (this.ErrorLocator >= 5)
                {
                    MessageBox.Show("UpdateDB.exe failed with error." + Environment.NewLine +
                        "Message: " + exp.Message + Environment.NewLine +
                        ", Params: " + this.updateDBParams,
                        "CalriMex Online", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                else
                    RunUpdateDB();
            }
        }

        void StartProcess(string FilePath, string Params, bool WaitForExit)
        {
            try
            {
                ProcessStartInfo psInfo = null;
                // Blank or whitespace-only parameters start the program with no arguments at all.
                if (Params.Trim().Length > 0)
                    psInfo = new ProcessStartInfo(FilePath, Params.Trim());
                else
                    psInfo = new ProcessStartInfo(FilePath);

                psInfo.WindowStyle = ProcessWindowStyle.Normal;
                // The child runs from the folder holding this assembly, not the current directory.
                psInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                Process pro = Process.Start(psInfo);
                if (WaitForExit) pro.WaitForExit();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        private void bg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string data = e.UserState.ToString();
            // Messages have the form "Kind~value": Text sets the label to the value, Prog sets the
            // bar to the reported percentage, and ProgMax sets the bar's maximum to it; other
            // kinds are ignored.
            switch (data.Split('~')[0])
            {
                case "Text":
                    lblInfo.Text = data.Split('~')[1];
                    break;
                case "Prog":
                    progress.Value = e.ProgressPercentage;
                    break;
                case "ProgMax":
                    progress.Maximum = e.ProgressPercentage;
                    break;
            }
        }

        private void bg_DoWork(object sender, DoWorkEventArgs e)
        {
            string batchDir = Path.Combine(Application.StartupPath, "BatchUpdate");
            foreach (string s in updateSoft)
            {
                // IDs not in SoftId and IDs whose folder does not exist are skipped without a log
                // entry.
                int s_index = Array.IndexOf(SoftId, s);
                if (s_index != -1)
                {
                    string unzipDir = Path.Combine(batchDir, BatchDir[s_index]);
                    if (Directory.Exists(unzipDir))
                    {
                        bg.ReportProgress(0, "Text~Extracting " + BatchDir[Array.IndexOf(SoftId, s)]);
                        bg.ReportProgress(0, "Prog~");

                        string[] fileList = Directory.GetFiles(unzipDir, "*.zip", SearchOption.TopDirectoryOnly);
                        // The bar's maximum is the number of zip files, so each completed archive
                        // moves it by one step.
                        bg.ReportProgress(fileList.Length, "ProgMax~");

                        ext_error_fileList = new List<string>();
                        int progcounter = 0;

                        foreach (string f in fileList)
                        {
                            bg.ReportProgress(0, "Text~Extracting " + Path.GetFileName(f));

                            bool ext_success = true;
                            Log("Extracting : " + f);
                            List<string> exterrFiles = null;

                            ext_success = this.extractDownloadBatch(f, out exterrFiles);
                            // Failed names from each archive are added to the shared list even
                            // when the archive itself reported success.
                            if (exterrFiles.Count > 0)
                            {
                                foreach (string ef in exterrFiles)
                                    this.ext_error_fileList.Add(ef);
                            }

                            Log("Extracting : " + (ext_success ? "Success" : "Failed"));

                            progcounter++;
                            bg.ReportProgress(progcounter, "Prog~");
                        }
                    }
                }
            }

            // Resets the label and bar before the completion handler starts UpdateDB.exe.
            bg.ReportProgress(0, "Text~Running UpdateDB.exe");
            bg.ReportProgress(0, "Prog~");
        }

        private bool extractDownloadBatch(string srcFileName, out List<string> exerr0) {
            // Returns false if any entry fails or the archive cannot be read; exerr0 holds the
            // names of the entries that failed, and an archive-level failure adds none.
            exerr0 = new List<string>();
            bool retVal = true;
            string destDir = Application.StartupPath;
            try
            {
                
                using (ZipInputStream s = new ZipInputStream(File.OpenRead("" + srcFileName)))
                {
                    s.Password = "<zip-password>";
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // The TimeStamp entry is not written to disk.
                        if (theEntry.Name != "TimeStamp")
                        {                            
                            string extName = Path.Combine(destDir, theEntry.Name);
                            // Rejects entry names that resolve outside the application folder,
                            // such as "..\x.dll", and records them as failures instead of writing
                            // them.
                            if (!IsInsideDirectory(destDir, extName))
                            {
                                Log("extract failed:= file := \"" + theEntry.Name + "\"");
                                Log("extract error:= entry path is outside the install folder");
                                exerr0.Add(theEntry.Name);
                                retVal = false;
                                continue;
                            }
                            // The file name is matched case-insensitively against
                            // filesMoveAfterRestart; a match is written as name + "#", and a
                            // delayed move to the real name is registered before that content is
                            // written.
                            if (Array.IndexOf(filesMoveAfterRestart, Path.GetFileName(theEntry.Name).ToLower()) != -1)
                            {
                                string sourceFile = Path.Combine(destDir, theEntry.Name + "#");
                                string destFile = Path.Combine(destDir, theEntry.Name);
                                try { MoveFileEx(sourceFile, destFile, MoveFileFlags.MOVEFILE_REPLACE_EXISTING | MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT); } catch (TypeLoadException) { } // no kernel32 (Mono): the "#" file stays
                                extName += "#";
                            }                            

                            // Creates the folders for nested entry paths, since File.Create does
                            // not create them.
                            if (!Directory.Exists(Path.GetDirectoryName(extName)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(extName));
                            }
                            try
                            {
                                try
                                {
                                    // Clears attributes such as read-only so File.Create can
                                    // overwrite an existing file; any error, for example a file
                                    // that does not exist yet, is ignored.
                                    File.SetAttributes(extName, FileAttributes.Normal);
                                }
                                catch { }

                                using (FileStream sw = File.Create(extName))
                                {                                    
                                    // ZipInputStream yields only the current entry's data, so this
                                    // copy stops at the end of the entry.
                                    StreamUtils.Copy(s, sw, new byte[1024]);
                                    sw.Close(); sw.Dispose();
                                }
                                // Gives the extracted file the entry's stored timestamp instead of
                                // the extraction time.
                                File.SetLastWriteTime(extName, theEntry.DateTime);
                            }
                            catch (Exception exp)
                            {
                                // A failure here affects only this entry; the loop continues with
                                // the next entry.
                                Log("extract failed:= file := \"" + extName + "\"");
                                Log("extract error:= " + exp.Message);
                                exerr0.Add(extName);
                                retVal = false;
                            }
                        }
                    }
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached when the archive cannot be opened or read; the remaining entries are
                // skipped, and files already written stay in place.
                Log("extract failed : " + srcFileName);
                Log("exception : " + ex.Message);
                if (ex.InnerException != null)
                {
                    Log("inner exception : " + ex.InnerException.Message);
                }
                retVal = false;
            }

            return retVal;
        }

        private static bool IsInsideDirectory(string baseDir, string path)
        {
            // Both paths are made absolute and the root gets a trailing separator, so
            // "C:\AppData\x" is not counted as inside "C:\App"; the comparison ignores case, as
            // Windows paths do.
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void Log(string content)
        {
            // Opens, appends and closes the file on each call; "hh" is the 12-hour clock hour.
            File.AppendAllText(Path.Combine(Application.StartupPath, "batchUpdate.log.txt"),
                DateTime.Now.ToString("ddMMyyhhmmss") + " :: " + content + Environment.NewLine);
        }

        /// <summary>
        /// Prefixes each element with the separator and then drops the first one, e.g. {"a","b"}
        /// with " " gives " a b" and then "a b"; an empty array gives an empty string.
        /// </summary>
        private string StringArrayToString(string[] source,string saperater)
        {
            string str = string.Empty;
            foreach (string s in source)
            {
                str += saperater + s;
            }
            if (!string.IsNullOrEmpty(str))
            {
                str = str.Substring(saperater.Length);
            }
            return str;
        }
    }
}
