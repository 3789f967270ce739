/*
 * Sends a batch of mails, one per row returned by usp_dms_setmail, each body built from the
 * CompuDMS/spmail.htm template with its placeholders filled from the row. Progress runs through
 * marker files in the application root: startMail.txt is written as a run begins, and WMail.txt
 * holds the row in progress. An end.txt present before the run or before any row stops it. When
 * the run ends, stops or fails, the start marker is deleted. Paths come from HttpContext.Current,
 * so every member needs a current web request.
 */
using System;
using System.Linq;
using System.Data;
using CalriMex.CommFunctions;
using System.IO;

namespace DMSControls
{
    public class SendMaildms
    {
        /// <summary>
        /// Returns true when end.txt exists, after deleting startMail.txt, end.txt, WMail.txt and
        /// lastMail.txt; returns false and touches nothing otherwise.
        /// </summary>
        private static bool checkEnd()
        {
            bool bFlag = false;
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            if (File.Exists(Path.Combine(path, "end.txt")))
            {
                bFlag = true;
                if (File.Exists(StartFilePath))
                {
                    File.Delete(StartFilePath);
                }
                if (File.Exists(path + "\\end.txt"))
                {
                    File.Delete(path + "\\end.txt");
                }
                if (File.Exists(path + "\\WMail.txt"))
                {
                    File.Delete(path + "\\WMail.txt");
                }
                if (File.Exists(path + "\\lastMail.txt"))
                {
                    File.Delete(path + "\\lastMail.txt");
                }
            }
            return bFlag;

        }

        public static void SendMails()
        {

            string Sname = "";
            string copanno = "";
            string cpdob = "";
            string dobdate = "";
            string mobile = "";
            string email = "";
            string code = "";
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");

            try
            {

                dataConnSQL cCon = new dataConnSQL(99, 0);
                // Rows must carry CodeNo, sname, panno, Email, EmailSend, Phone and dob; a missing
                // column fails only that row inside its own try, while a missing table ends the
                // run in the outer catch.
                DataSet dsSetMail = cCon.FillDataset("usp_dms_setmail", "@qtype", 0);
                int i = 0;
                DataTable dt = dsSetMail.Tables[0];

                cpdob = ""; dobdate = ""; mobile = ""; email = ""; copanno = ""; Sname = ""; code = "";

                CalriMex.CoMailer.MailManagement mm = new CalriMex.CoMailer.MailManagement();
                CalriMex.CoMailer.MailStringBuilder mb = new CalriMex.CoMailer.MailStringBuilder();

                // Appends without a newline, so the start marker's text is cleared only by
                // deleting the file.
                WriteStart("Start mail " + DateTime.Today.ToShortDateString());
                // If end.txt already exists, checkEnd removes the markers and no row is mailed.
                if (!checkEnd())
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {

                        // A stop request between rows: the other markers are deleted here, and
                        // end.txt itself after the loop.
                        if (File.Exists(Path.Combine(path, "end.txt")))
                        {
                            if (File.Exists(SendMaildms.StartFilePath))
                            {
                                File.Delete(StartFilePath);
                            }
                            if (File.Exists(path + "\\WMail.txt"))
                            {
                                File.Delete(path + "\\WMail.txt");
                            }
                            if (File.Exists(path + "\\lastMail.txt"))
                            {
                                File.Delete(path + "\\lastMail.txt");
                            }
                            break;
                        }

                        // A failing row is logged and the loop goes on to the next one.
                        try
                        {
                        code = dt.Rows[i]["CodeNo"].ToString();
                        Sname = dt.Rows[i]["sname"].ToString();
                        copanno = dt.Rows[i]["panno"].ToString();
                        email = dt.Rows[i]["Email"].ToString();
                        // EmailSend is the recipient; Email only fills [EMAIL] and the log lines.
                        string tomail = dt.Rows[i]["EmailSend"].ToString();
                        mobile = dt.Rows[i]["Phone"].ToString();

                        // WriteWfile overwrites WMail.txt, so it names the row last started.
                        WriteWfile("Party Code : " + Sname + ", Email : " + email);

                        cpdob = dt.Rows[i]["dob"].ToString();

                        mm = new CalriMex.CoMailer.MailManagement();
                        mb = new CalriMex.CoMailer.MailStringBuilder();
                        // The body starts with an empty normal-text line and two new lines before
                        // the template text.
                        mb.AppendLine("", CalriMex.CoMailer.MailFormat.NormalText);
                        mb.NewLine(2);


                        // With a blank CodeNo, replaceMaildata returns an empty string and the
                        // mail goes out with only the leading blank lines.
                        string str = replaceMaildata(code, Sname, copanno, cpdob, mobile, email);
                        mb.Append(str);
                        mm.MailSubject = "Facility to view of documents online";
                        mm.MailToAddress = tomail;
                        mm.MailBody = mb.ToString();

                        // Only a send that returns true marks the row through qtype 2 and records
                        // the delivery; a false return is neither recorded nor logged.
                        if (mm.SendMail())
                        {
                            cCon.ExecNonQry("usp_dms_setmail", "@qtype~@CodeNo~@sname~@panno~@Email~@dob~@Phone", 2, code, Sname, copanno, email, cpdob, mobile);
                            int userid = 0;
                            // The delivery date is sent as text in dd/MMM/yyyy form, with user id
                            // 0.
                            cCon.ExecNonQry("usp_Mst_getEmail", "@sMasterD~@softid~@qtype~@ToMAIL~@subject~@DeliveryTime~@UserId~@CodeNo~@mType", "Calrimex", 12, 1, tomail, "Facility to view of documents online", DateTime.Today.ToString("dd/MMM/yyyy"), userid.ToString(), code, "");
                        }
                        }
                        catch (Exception exRow)
                        {
                            WriteLog("Error(R) in Sending Mail : " + email);
                            WriteLog("Error(R) is : " + exRow.Message + exRow.StackTrace);
                        }

                    }
                }
                // Reached after a full pass or a stop, so all four markers are gone when the
                // method returns normally.
                if (File.Exists(StartFilePath))
                {
                    File.Delete(StartFilePath);
                }

                if (File.Exists(path + "\\WMail.txt"))
                {

                    File.Delete(path + "\\WMail.txt");
                }

                if (File.Exists(path + "\\end.txt"))
                {
                    File.Delete(path + "\\end.txt");
                }

                if (File.Exists(path + "\\lastMail.txt"))
                {
                    File.Delete(path + "\\lastMail.txt");
                }
            }
            catch (Exception ex)
            {
                // An exception outside a single row ends the whole run. The start marker is removed;
                // the other marker files are then left in place.
                WriteLog("Error(R) in Sending Mail : " + email);
                WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
                try
                {
                    if (File.Exists(StartFilePath))
                    {
                        File.Delete(StartFilePath);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the template text, or an empty string when the file is missing, in which case
        /// the body carries no template at all.
        /// </summary>
        private static string get_mailData()
        {
            string Message = "";
            string path = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~//CompuDMS"), "spmail.htm");
            if (File.Exists(path))
            {
                Message = File.ReadAllText(path);
            }
            return Message;
        }

        /// <summary>
        /// Each matching placeholder is filled through string.Replace, which replaces every
        /// occurrence of it.
        /// </summary>
        private static string replaceMaildata(string codeno, string sname, string panno, string birth, string Mobileno, string Emailid)
        {
            string str = "";

            if (birth.Trim() != "")
            {
                // A value ending in " 00:00:00" keeps only its date part after the trim below.
                birth = birth.Replace("00:00:00", "");
            }

            birth = birth.Trim();

            // The template is loaded only for a non-blank code; otherwise the result stays empty.
            if (codeno.Trim() != "")
            {
                str = get_mailData();

                if (str.IndexOf("[PAN]") > 0)
                {
                    str = str.Replace("[PAN]", panno);
                }
                if (str.IndexOf("[Birthday]") > 0)
                {
                    str = str.Replace("[Birthday]", birth);
                }

                if (str.IndexOf("[MOBILE]") > 0)
                {
                    str = str.Replace("[MOBILE]", Mobileno);
                }

                if (str.IndexOf("[EMAIL]") > 0)
                {
                    str = str.Replace("[EMAIL]", Emailid);
                }

                // The footer comes from the first row's Mailfooter column of the setup data, with
                // CRLF turned into <br/> for the HTML body; with no table or row, [address] stays
                // as written.
                DataSet dsM = CalriMex.CMSSettings.Mast_Setup();
                if (dsM.Tables.Count > 0)
                {
                    if (dsM.Tables[0].Rows.Count > 0)
                    {

                        string mF = dsM.Tables[0].Rows[0]["Mailfooter"].ToString();
                        mF = mF.Replace("\r\n", "<br/>");

                        if (str.IndexOf("[address]") > 0)
                        {
                            str = str.Replace("[address]", mF);
                        }
                    }
                }

                if (str.IndexOf("[systemdate]") > 0)
                {
                    // Today's date in dd/MM/yyyy form, from the server's clock.
                    str = str.Replace("[systemdate]", DateTime.Today.ToString("dd/MM/yyyy"));
                }
                if (str.IndexOf("[Assessee name]") > 0)
                {
                    str = str.Replace("[Assessee name]", sname);
                }

                if (str.IndexOf("[ConsultantID]") > 0)
                {
                    // Filled from CalriMex.CMSSettings.CmsDomain, not from the row.
                    str = str.Replace("[ConsultantID]", CalriMex.CMSSettings.CmsDomain);
                }
            }

            return str;
        }

        /// <summary>
        /// Creates the DmsMailer_Log folder on first use and returns one file per day, named
        /// MailSentLog followed by the day, month abbreviation and year in dd_MMM_yyyy form.
        /// </summary>
        public static string LogFilePath
        {

            get
            {
                string mailLogPath = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "DmsMailer_Log");
                if (!Directory.Exists(mailLogPath))
                {
                    Directory.CreateDirectory(mailLogPath);
                }
                string SD = mailLogPath + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";

                return SD;
            }
        }

        /// <summary>
        /// The path is recomputed on each call, so a run that crosses midnight continues in the
        /// next day's file.
        /// </summary>
        public static void WriteLog(string sValue)
        {
            try
            {
                // Each entry ends with a newline. Write errors are swallowed.
                File.AppendAllText(LogFilePath, sValue + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// Path of startMail.txt in the application root, recomputed on each call.
        /// </summary>
        public static string StartFilePath
        {
            get
            {
                string StartMailPath = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "startMail.txt");
                return StartMailPath;
            }

        }

        /// <summary>
        /// Appends the text as given, with no separator; failures are ignored.
        /// </summary>
        public static void WriteStart(string sValue)
        {
            try
            {
                File.AppendAllText(StartFilePath, sValue);
            }
            catch { }
        }

        public static string WFilePath
        {
            get
            {
                string StartMailPath = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "WMail.txt");
                return StartMailPath;
            }

        }

        /// <summary>
        /// WriteAllText replaces the whole file, so WMail.txt holds only the latest value; failures
        /// are ignored.
        /// </summary>
        public static void WriteWfile(string sValue)
        {
            try
            {
                string sd = StartFilePath;
                File.WriteAllText(WFilePath, sValue);
            }
            catch { }
        }
    }

}
