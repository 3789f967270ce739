/*
 * Base for the repositories: gives a connection string per software and year, and appends timed
 * entries to a daily log under the site's logfile folder.
 */
using System;
using System.Web;
using System.IO;

namespace COfficeExt
{
    public class Common : Handler.HandlerCommon
    {
        public static string conn(Handler.en_Soft Soft, int Year)
        {
            CalriMex.Function.Function _fs = new CalriMex.Function.Function();
            return _fs.GetDatabaseString(Convert.ToInt32(Soft), Year);
        }

        public static void Log(string write)
        {
            string path = HttpContext.Current.Server.MapPath("~/logfile");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // One file per day; the time runs straight into the text with no space.
            File.AppendAllText(Path.Combine(path, "log_" + DateTime.Now.ToString("ddMMyy") + ".txt"), "\r\n\r\n" + DateTime.Now.ToString("HH:mm:ss fff") + write);
        }
    }
}
