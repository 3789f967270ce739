// Stand-in for the FileLockInfo helper that 026 (CalriMex.BackupRestore.Backup) calls to name the
// processes that hold a file open. Not served by any registry. Here it reads the open-file links
// under /proc/<pid>/fd (Linux, Mono); where /proc is absent it finds no process.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace FileLockInfo
{
    public static class Win32Processes
    {
        public static List<Process> GetProcessesLockingFile(string filePath)
        {
            List<Process> result = new List<Process>();
            string target = Path.GetFullPath(filePath);
            if (!Directory.Exists("/proc")) return result;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                try
                {
                    foreach (string fd in Directory.GetFiles(Path.Combine(dir, "fd")))
                    {
                        if (ReadLink(fd) == target)
                        {
                            result.Add(Process.GetProcessById(pid));
                            break;
                        }
                    }
                }
                catch (Exception) { } // a process that ended, or one whose files this user may not read
            }
            return result;
        }

        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buf, int bufsiz);

        private static string ReadLink(string path)
        {
            byte[] buf = new byte[4096];
            int n = readlink(path, buf, buf.Length);
            return n > 0 ? System.Text.Encoding.UTF8.GetString(buf, 0, n) : null;
        }
    }
}
