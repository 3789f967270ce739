using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace PelriTo
{
    public enum ServiceEvent { Start, Stop }

    /// <summary>The Windows edition, by the version numbers of Environment.OSVersion.</summary>
    public static class WindowInfo
    {
        public static int OSMajorVersion { get { return Environment.OSVersion.Version.Major; } }
        public static int OSMinorVersion { get { return Environment.OSVersion.Version.Minor; } }

        public static string GetOSName()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return Environment.OSVersion.VersionString;
            switch (OSMajorVersion * 10 + OSMinorVersion)
            {
                case 51: case 52: return "Windows XP";
                case 60: return "Windows Vista";
                case 61: return "Windows 7";
                case 62: return "Windows 8";
                case 63: return "Windows 8.1";
                case 100: return "Windows 10";
            }
            return Environment.OSVersion.VersionString;
        }
    }

    /// <summary>
    /// Runs the current thread as the SYSTEM account (the token of winlogon), so files that only SYSTEM may
    /// remove can be removed; Windows only.
    /// </summary>
    public class Impersonsation
    {
        WindowsImpersonationContext context;

        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool OpenProcessToken(IntPtr process, uint access, out IntPtr token);
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool DuplicateToken(IntPtr token, int level, out IntPtr duplicate);
        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr handle);

        public bool StartImpersonateSystem()
        {
            System.Diagnostics.Process[] winlogon = System.Diagnostics.Process.GetProcessesByName("winlogon");
            if (winlogon.Length == 0) return false;
            IntPtr token, dup;
            if (!OpenProcessToken(winlogon[0].Handle, 0x0002 | 0x0008, out token)) return false; // TOKEN_DUPLICATE | TOKEN_QUERY
            try
            {
                if (!DuplicateToken(token, 2, out dup)) return false; // SecurityImpersonation
                try { context = new WindowsIdentity(dup).Impersonate(); }
                finally { CloseHandle(dup); }
                return true;
            }
            finally { CloseHandle(token); }
        }

        public void StopImpersonateSystem()
        {
            if (context != null) context.Undo();
            context = null;
        }
    }

    /// <summary>Creates a Windows shortcut (.lnk) through the Windows Script Host; Windows only.</summary>
    public class Shortcut
    {
        public void Create(string targetPath, string arguments, string hotkey, string description, string shortcutPath)
        {
            Type shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null) throw new PlatformNotSupportedException("Windows Script Host is not available.");
            dynamic shell = Activator.CreateInstance(shellType);
            dynamic link = shell.CreateShortcut(shortcutPath);
            link.TargetPath = targetPath;
            link.Arguments = arguments;
            link.Hotkey = hotkey;
            link.Description = description;
            link.WorkingDirectory = Path.GetDirectoryName(targetPath);
            link.Save();
        }
    }
}

namespace WinAPIFileCopy
{
    public static class CopyFileWin
    {
        /// <summary>Copies a file into a folder, keeping its name (an existing copy is replaced).</summary>
        public static void CopyFiles(string sourceFile, string destinationFolder)
        {
            File.Copy(sourceFile, Path.Combine(destinationFolder, Path.GetFileName(sourceFile)), true);
        }
    }
}
