/*
 * Checks the zip archives under a fixed batch folder against the files already in a fixed sync
 * folder by CRC-32, and reports each entry through OnCompare. Start gathers the archives onto a
 * stack and launches one BackgroundWorker on the first. Each time the worker finishes, its
 * completed handler pops the next archive and reruns the same worker, so archives are processed
 * one at a time in reverse order of discovery. Start blocks, polling, until the stack is empty and
 * the worker is idle, then raises OnComplete.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.ComponentModel;
using System.Threading;
using System.IO;
using DBBackupRestore;

namespace PelriTo
{
    public class CrcComparision
    {
        public delegate void Compare(object sender, string detail);
        public event Compare OnCompare;

        public delegate void Complete();
        public event Complete OnComplete;

        /// <summary>
        /// This is called from DoWork and from the completed handler, so subscribers may run on a
        /// thread other than the one that called Start.
        /// </summary>
        protected void sendCompareInfo(object sender, string detail)
        {
            if (OnCompare != null)
            {
                OnCompare(sender, detail);
            }
        }

        private BackgroundWorker worker;
        private Stack<string> zips;
        
        private String BatchDir { get { return @"D:\CalriMex Online\BatchUpdate"; } }

        public void Start(Boolean waitForExit)
        {
            //Load all the batchupdate files into a stack
            zips = new Stack<string>();

            // Only zip files in direct subfolders are collected; archives in the batch folder
            // itself or deeper down are not.
            foreach(String dir in Directory.GetDirectories(BatchDir))
            {
                foreach(String file in Directory.GetFiles(dir,"*.zip"))
                {
                    zips.Push(file);
                }
            }

            //Start - Process the Stack
            if (zips.Count > 0)
                doStart(zips.Pop());
            // Polls every half second; with no archives the loop ends at once and OnComplete still
            // fires.
            while (isRunning()) 
            {
                Thread.Sleep(500);
            }

            //End - Process the Stack
            if (OnComplete != null)
            {
                OnComplete();
            }
        }

        private bool isRunning()
        {
            lock ("WAIT_CRC")
            {
                return zips.Count > 0 || (worker != null && worker.IsBusy);
            }
        }

        private void doStart(String Batchfile)
        {
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            worker.RunWorkerAsync(Batchfile);
        }

        void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                sendCompareInfo(this, "Error ~ " + e.Error.Message);
            lock ("WAIT_CRC")
            {
                // The pop and restart happen inside the same lock that isRunning takes, so the
                // poll cannot see an empty stack and an idle worker while an archive is still
                // pending.
                if (zips.Count > 0)
                    ((BackgroundWorker)sender).RunWorkerAsync(zips.Pop());
            }
        }

        void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var crc = new Force.Crc32.Crc32Algorithm();
            String filepath = e.Argument.ToString();
            sendCompareInfo(this, "Comparing " + Path.GetFileName(filepath));

            using (ZipFile rubi = new ZipFile(filepath))
            {
                foreach (ZipEntry zipentry in rubi)
                {
                    // A root entry named Timestamp, in any letter case, is not compared.
                    if (zipentry.Name.ToLower() == "Timestamp".ToLower())
                        continue;

                    // Both CRCs are written as uppercase hex; the zip side is padded to eight
                    // digits to match the computed hash at two digits per byte.
                    String zipcrc = zipentry.Crc.ToString("X8").ToUpper();
                    String input = string.Empty;
                    String file = zipentry.Name;
                    // Each entry's relative path is resolved under the fixed sync root.
                    String syncfile = Path.Combine(@"D:\CalriMex Online", file);

                    if (File.Exists(syncfile))
                    {
                        //Compare the file data
                        try
                        {
                            //Get the new CRC
                            using (FileStream fs = File.Open(syncfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                // Opening with FileShare.ReadWrite lets a file be hashed while
                                // another process still has it open for writing.
                                foreach (byte b in crc.ComputeHash(fs))
                                {
                                    input += b.ToString("x2").ToUpper();
                                }
                            }
                            FileInfo fi = new FileInfo(syncfile);
                            if (zipcrc == input)
                            {
                                sendCompareInfo(this, String.Format("{0} ~ {1} - {2} - {3} - {4} ~ Ok", zipentry.Name, zipcrc, input, zipentry.DateTime, fi.LastWriteTime));
                            }
                            else
                            {
                                // Replaced and Copied are message labels only; nothing is written
                                // to disk here.
                                sendCompareInfo(this, String.Format("{0} ~ {1} - {2} - {3} - {4} ~ Replaced", zipentry.Name, zipcrc, input, zipentry.DateTime, fi.LastWriteTime));
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one file is reported and the loop moves on to the next
                            // entry. A failure to open the archive itself ends DoWork and surfaces
                            // as e.Error in the completed handler.
                            sendCompareInfo(this, syncfile + " ~ "+"Error ~ " + ex.Message);
                        }
                    }
                    else
                    {
                        sendCompareInfo(this, zipentry.Name + " ~ Copied");
                    }
                }
                rubi.Close();
            }
            sendCompareInfo(this, new string('-',25) + Environment.NewLine);
        }
    }
}
