#region Using_Directives
using System;
using System.IO;
using System.Web;
using System.Reflection;
#endregion

namespace CalriMex.CoMailer
{
    public static class Comm
    {
        public static string AppPath;
        private static readonly object logLock = new object();
        /// <summary>
        /// Returns false for null input and for any address the pattern rejects. The top-level
        /// domain must be 2 to 9 letters, and the address must begin and end each part with a
        /// letter or digit.
        /// </summary>
        public static bool isValidEmail(string EmailAddress)
        {
            try
            {
                return System.Text.RegularExpressions.Regex.IsMatch(EmailAddress, @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Appends a timestamped line to sendmail.log. The file is written next to the web root in
        /// a web request, or next to an assembly's location otherwise.
        /// </summary>
        public static void WriteLog(string sDetail)
        {
            if (HttpContext.Current != null)
            {
                // This is a web application, so the path can be taken from Server.MapPath('~/')
                AppPath = HttpContext.Current.Server.MapPath("~/");
            }
            else
            {
                // This is not a web application. So Server object will not work
                try
                {
                    // Use the location of the assembly holding this code
                    AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }
                catch
                {
                    // This is reached only when the executing assembly's location cannot be read.
                    try
                    {
                        // So try getting from calling assembly
                        AppPath = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
                    }
                    catch
                    {
                        // Fall back to the entry assembly, i.e. the first executable that called this code
                        AppPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    }
                }
            }
            string sPath = null;
            if (!string.IsNullOrEmpty(AppPath))
            {
                sPath = Path.Combine(AppPath, "sendmail.log");
            }
            else
            {
                // When no folder is found, the log is written relative to the current working
                // directory.
                sPath = "sendmail.log";
            }
            // The line break goes before each entry, so the file begins with an empty line. "hh"
            // with "ttt" gives a 12-hour time followed by the AM/PM marker.
            sDetail = "\r\n" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + sDetail;
            // Writers in this process take a lock, so their appends do not overlap.
            lock (logLock)
            {
                File.AppendAllText(sPath, sDetail);
            }
        }
    }
}
