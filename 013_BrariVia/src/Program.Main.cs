using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BrariVia
{
    /// <summary>
    /// The start, and the settings the forms and the cloud backup read through Program.
    /// The web application starts it as "3 1 userId xml logPath" or "2 1 userId"; the first form opens either way.
    /// </summary>
    static class Program
    {
        public static string AppPath { get { return Application.StartupPath; } }

        /// <summary>The folder of the cloud backup's error files (*.cbe).</summary>
        public static string CBEDirectory { get { return Path.Combine(AppPath, "CBE"); } }

        /// <summary>The cloud backup service; the setting BackupUploadUrl points it at a server.</summary>
        public static string BackupUploadUrl { get { return ConfigurationManager.AppSettings["BackupUploadUrl"]; } }

        /// <summary>Set when the backup runs unattended (scheduled); nothing in this program starts it so.</summary>
        public static bool IsAutoBackup;

        public static bool Is64BitMachine
        {
            get
            {
                try { return Detect64Bit.Detect64(); }
                catch (DllNotFoundException) { return Environment.Is64BitOperatingSystem; } // no kernel32 (Mono off Windows)
                catch (EntryPointNotFoundException) { return Environment.Is64BitOperatingSystem; }
            }
        }

        public static void evtLog(string message, EventLogEntryType type)
        {
            EventLog.WriteEntry("CalriMex Online", message, type);
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmBackupRestore());
        }
    }
}
