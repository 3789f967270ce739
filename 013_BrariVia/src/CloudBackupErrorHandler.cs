/*
 * Writes cloud-backup failure reports as HTML fragments into one file per error in a hidden
 * directory, with a date prefix on each file name. Constructing CloudBackupErrorHandler prepares
 * that directory, removes files from earlier days and clears the application-directory error log.
 * set_error adds warnings when the upload log table has no daily entry for today, or no
 * full-backup entry since the configured full-backup weekday, and copies the report to the
 * application-directory log from the third report of a day. set_error_v2 skips the database checks
 * and .cbe files and writes only to that log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DBBackupRestore;

namespace BrariVia
{
  public class CloudBackupErrorHandler
  {
    /// <summary>
    /// Day, month and two-digit year with no separators; this prefix ties each .cbe file to the day
    /// it was written, and it is read again on each access, so it changes at midnight.
    /// </summary>
    static string CBEFile { get { return DateTime.Now.ToString("ddMMyy"); } }

    public CloudBackupErrorHandler()
    {
      do_init();
    }

    private void do_init()
    {
      if (!Directory.Exists(Program.CBEDirectory))
      {
        Directory.CreateDirectory(Program.CBEDirectory);
      }
      try
      {
        DirectoryInfo theDir = new DirectoryInfo(@Program.CBEDirectory);
        // Assigning Hidden replaces every other attribute on the directory; any failure here is
        // ignored so that cleanup still runs.
        theDir.Attributes = FileAttributes.Hidden;
      }
      catch
      {
      }
      // To remove unwanted files
      foreach (string XFiles in Directory.GetFiles(Program.CBEDirectory))
      {
        FileInfo theFile = new FileInfo(XFiles);
        // Any file without today's prefix is treated as stale. Its attributes are reset first so
        // that a read-only or hidden flag does not block the delete, and a failed delete is
        // skipped.
        if (theFile.Name.StartsWith(CBEFile) == false)
        {
          try
          {
            File.SetAttributes(XFiles, FileAttributes.Normal);
            File.Delete(XFiles);
          }
          catch
          {
          }
        }
      }
      // To remove error-log from application directory
      string errorLogPath = Path.Combine(Program.AppPath, "cloud-backup-error.txt");
      if (File.Exists(errorLogPath))
      {
        try
        {
          File.SetAttributes(errorLogPath, FileAttributes.Normal);
          File.Delete(errorLogPath);
        }
        catch
        {

        }
      }
    }

    public static void set_error(string ExeName, int ExitCode, string Error)
    {
      string text = "<div style=\"text-align:left\"><center><font color=\"red\"><h2><u>Cloud Backup Error</u></h2></font></center>";
      // hh is a 12-hour clock, so tt adds the AM/PM marker needed to tell the times apart.
      text += "&emsp;<b>Time stamp :</b>&ensp;" + DateTime.Now.ToString("dd/MM/yy hh:mm:ss tt") + "<br/>";
      if (!string.IsNullOrEmpty(ExeName))
      {
        text += "&emsp;<b>Fault module :</b>&ensp;" + ExeName + "<br/>";
      }
      text += "&emsp;<b>Exit code :</b>&ensp;" + ExitCode.ToString() + "<br/>";
      if (!string.IsNullOrEmpty(Error))
      {
        text += "&emsp;<b>Error :</b>&ensp;" + Error + "<br/>";
      }

      // Recall : Error-text only display when there was no log found on database while uploading the cloud-backup

      string sqlQry1stTextDaily = "daily-cloud-backup-" + DateTime.Now.ToString("ddMMyy") + "-%";
      string sqlQry1StrngTextDaily = "Select Count([Id]) From [dbo].[tblCloudBackupUploadLog] Where FileName Like '" + sqlQry1stTextDaily + "';";

      Pridedor_Reflection XCR1 = new Pridedor_Reflection();
      // The scalar result is taken as the number of upload log rows whose FileName starts with
      // today's daily-backup prefix.
      int XUploadingStatus = XCR1.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecSclrQryText",
        new object[] { 99, 0 }, new Type[] { typeof(string) }, new object[] { sqlQry1StrngTextDaily });

      // The daily warning is added only when the query reported no LastError and found zero rows,
      // so a failed query adds no warning.
      if (string.IsNullOrEmpty(XCR1.GetObjectFieldValue<string>("LastError")) && XUploadingStatus == 0)
      {
        text += "<h3><font color=\"red\">&emsp;There was problem found while uploading Daily Backup on Cloud</font></h3>";
      }

      // find days names of last week
      string DayOfWeek_fullText = CloudBackupSettings.DayOfWeek_fullText;
      DateTime TempDT = DateTime.Now;
      string[] TempStrng = new string[] { };

      // Walks back one day per pass, adding a full-backup pattern for each, and stops once it
      // reaches the day whose name equals the configured full-backup day. The body runs before the
      // test, so if today is that weekday, seven days are collected. For example, if the setting
      // names the day two days ago, the array holds yesterday's and that day's patterns.
      do
      {
        TempDT = TempDT.AddDays(-1);
        Array.Resize<string>(ref TempStrng, TempStrng.Length + 1);
        TempStrng[TempStrng.Length - 1] = "full-cloud-backup-" + TempDT.ToString("ddMMyy") + "-%";
      }
      while (DayOfWeek_fullText != TempDT.ToString("dddd"));

      string sqlQry2nd = string.Empty;
      // Joins the patterns with Or, putting no Or before the first one.
      foreach (string wordsin in TempStrng)
      {
        if (string.IsNullOrEmpty(sqlQry2nd))
        {
          sqlQry2nd += "[FileName] Like '" + wordsin + "'";
        }
        else
        {
          sqlQry2nd += " Or [FileName] Like '" + wordsin + "'";
        }
      }

      string sqlQry2ndTextDaily = "full-cloud-backup-" + DateTime.Now.ToString("ddMMyy") + "-%";
      // Today's full-backup pattern is always appended, so the condition holds at least one
      // pattern.
      sqlQry2nd += (string.IsNullOrEmpty(sqlQry2nd) ? "" : " Or ") + "[FileName] Like '" + sqlQry2ndTextDaily + "'";

      if (!string.IsNullOrEmpty(sqlQry2nd))
      {
        sqlQry1StrngTextDaily = "Select Count([Id]) From [dbo].[tblCloudBackupUploadLog] Where " + sqlQry2nd;

        XUploadingStatus = XCR1.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecSclrQryText",
        new object[] { 99, 0 }, new Type[] { typeof(string) }, new object[] { sqlQry1StrngTextDaily });

        if (string.IsNullOrEmpty(XCR1.GetObjectFieldValue<string>("LastError")) && XUploadingStatus == 0)
        {
          text += "<h3><font color=\"red\">&emsp;There was problem found while uploading Full Backup on Cloud</font></h3>";
        }
      }

      // Finall logging in CBE file

      text += "</div>";

      // The new file is numbered one past the count of today's .cbe files. For example, with _1
      // and _2 present, this writes _3.
      string[] files = Directory.GetFiles(Program.CBEDirectory, CBEFile + "*.cbe");
      File.AppendAllText(Path.Combine(Program.CBEDirectory, CBEFile + "_" + (files.Length + 1).ToString() + ".cbe"), text);

      files = Directory.GetFiles(Program.CBEDirectory, CBEFile + "*.cbe");
      // The directory is counted again after the write, so the third and each later report of a
      // day also goes to the application-directory log.
      if (files.Length > 2)
      {
        LogCriticle(text);
      }
    }   
    // Version_2
    public static void set_error_v2(string ExeName, int ExitCode, string Error)
    {
      string text = "<div style=\"text-align:left\"><center><font color=\"red\"><h2><u>Cloud Backup Error</u></h2></font></center>";
      text += "&emsp;<b>Time stamp :</b>&ensp;" + DateTime.Now.ToString("dd/MM/yy hh:mm:ss tt") + "<br/>";

      if (string.IsNullOrEmpty(ExeName) == false)
      {
        text += "&emsp;<b>Fault module :</b>&ensp;" + ExeName + "<br/>";
      }

      text += "&emsp;<b>Exit code :</b>&ensp;" + ExitCode.ToString() + "<br/>";

      if (string.IsNullOrEmpty(Error) == false)
      {
        text += "&emsp;<b>Error :</b>&ensp;" + Error + "<br/>";
      }
      text += "</div>";
      LogCriticle(text);
    }

    /// <summary>
    /// Appends the fragment to cloud-backup-error.txt in the application directory and ignores any
    /// failure to write.
    /// </summary>
    private static void LogCriticle(string value)
    {
      try
      {
        File.AppendAllText(Program.AppPath + "\\cloud-backup-error.txt", value);
      }
      catch
      {
      }
    }
  }

}
