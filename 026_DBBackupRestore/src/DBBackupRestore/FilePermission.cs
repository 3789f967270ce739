/*
 * Gives the current Windows user ownership of, and full control over, each listed file. For every
 * path it first writes a security descriptor carrying only the new owner. It then reads the file's
 * access list back and adds a full-control allow rule. Each step swallows its own exceptions, so a
 * failed ownership change still lets the rule be tried, and a missing file is skipped silently.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace DBBackupRestore
{
    public static class FilePermission
    {
        public static void AssignPermission(params string[] ArrayFilePath)
        {
            foreach (string FilePath in ArrayFilePath)
            {
                using (System.Security.Principal.WindowsIdentity WI = System.Security.Principal.WindowsIdentity.GetCurrent())
                {
                    try
                    {
                        FileSecurity fs = new FileSecurity();
                        fs.SetOwner(WI.User);
                        File.SetAccessControl(FilePath, fs);
                    }
                    catch { }
                    try
                    {
                        FileSecurity fs = File.GetAccessControl(FilePath);
                        fs.AddAccessRule(new FileSystemAccessRule(WI.User, FileSystemRights.FullControl, AccessControlType.Allow));
                        File.SetAccessControl(FilePath, fs);
                    }
                    catch { }
                }
            }
        }
    }

}
