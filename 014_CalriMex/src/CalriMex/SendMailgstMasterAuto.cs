/*
 * Sends one templated HTML email per party row returned by usp_gst_setmail, then records which
 * parties were mailed. CreateMails stores the form type, loads the rows, fills each body through
 * replaceMaildata and sends it with MailManagement. On success it collects the party code and a
 * row for a summary table. Marker files in the site root track progress: startMail.txt is written
 * at the start, WMail.txt names the party being mailed, and end.txt stops the run before the next
 * row; these and lastMail.txt are removed when the run ends. The collected codes then go back to
 * usp_gst_setmail as XML, and the summary rows are bulk-copied to a tempdb table before
 * usp_Mst_getEmail runs.
 */
using System;
using System.Linq;
using System.Text;
using CalriMex.CommFunctions;
using System.Data;
using System.Web;
using CalriMex.CoMailer;
using System.IO;
using System.Xml;
using System.Collections;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace CalriMex
{
    public class SendMailgstMasterAuto
    {
        /// <summary>
        /// Form type from the latest CreateMails call. replaceMaildata puts it in place of
        /// #RETURNTYPE#, so it must be set before bodies are built.
        /// </summary>
        string formtype = "";
        public SendMailgstMasterAuto()
        {

        }

        /// <summary>
        /// Returns true when an end.txt stop marker exists in the site root. In that case it also
        /// deletes the start, end, WMail and lastMail marker files so a later run starts clean;
        /// otherwise it returns false and touches nothing.
        /// </summary>
        private bool checkEnd()
        {
            bool bMailStop = false;
            string filePath = HttpContext.Current.Server.MapPath("~/");

            string fMailStop = System.IO.Path.Combine(filePath, "end.txt");
            if (System.IO.File.Exists(fMailStop))
            {
                bMailStop = true;
                if (System.IO.File.Exists(this.StartFilePath))
                {
                    System.IO.File.Delete(this.StartFilePath);
                }
                if (System.IO.File.Exists(filePath + "\\end.txt"))
                {
                    System.IO.File.Delete(filePath + "\\end.txt");
                }
                if (System.IO.File.Exists(filePath + "\\WMail.txt"))
                {
                    System.IO.File.Delete(filePath + "\\WMail.txt");
                }
                if (System.IO.File.Exists(filePath + "\\lastMail.txt"))
                {
                    System.IO.File.Delete(filePath + "\\lastMail.txt");
                }
            }
            return bMailStop;
        }

        /// <summary>
        /// Returns the whole text of MailAttachment.txt from the site root, or an empty string when
        /// the file is absent.
        /// </summary>
        private String MailAttachmentFiles()
        {
            string attFiles = "";
            string filef = System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "MailAttachment.txt");
            if (File.Exists(filef))
            {
                attFiles = File.ReadAllText(filef);
            }
            return attFiles;
        }
        /// <summary>
        /// The result is the outcome of the last send attempted. It is false when there are no
        /// rows, when end.txt stops the run before any send, when a send fails, or when an outer
        /// error occurs.
        /// </summary>
        public bool CreateMails(string sformtype, string mailsubject, string msg)
        {
            formtype = sformtype;
            bool isMailSend = false;
            // Summary of successful sends. Its column order must match the tempdb table created in
            // Mst_getEmailBulk, because the bulk copy there maps columns by position.
            DataTable dtWtsp = new DataTable();
            dtWtsp.Columns.Add("ToMAIL");
            dtWtsp.Columns.Add("subject");
            dtWtsp.Columns.Add("DeliveryTime");
            dtWtsp.Columns.Add("SwId");
            dtWtsp.Columns.Add("UserId");
            dtWtsp.Columns.Add("CodeNo");
            dtWtsp.Columns.Add("mType");
            dtWtsp.Columns.Add("AttachFile");

            // Tilde-separated codes of the parties mailed successfully, later turned into XML by
            // Cerate_empidxml.
            string mailidsend = "";

            string clind = "";
            string EmailSend = clind;
            string Phone = clind;
            string panno = clind;
            string birth = clind;
            string sname = clind;
            string Email = clind;
            string CodeNo = clind;
            string firmname = clind;
            string gstin = clind;
            string namecont = clind;

            string filePath = HttpContext.Current.Server.MapPath("~/");
            try
            {
                // Query type 0 fetches the party rows, each of which must carry the columns read
                // below, such as firmname, gstin, CodeNo, Email and EmailSend.
                dataConnSQL dtcon = new dataConnSQL(99, 0);
                DataSet ds1 = dtcon.FillDataset("usp_gst_setmail", "@qtype", new Object[] { 0 });

                Int32 ih = 0;
                DataTable dt1 = ds1.Tables[0];
                Hashtable hsh = new Hashtable();
                string mailErr = clind;
                clind = mailErr;
                sname = mailErr;
                panno = mailErr;
                birth = mailErr;
                Phone = mailErr;
                EmailSend = mailErr;
                Email = mailErr;
                CodeNo = mailErr;

                MailManagement mmgt = new MailManagement();
                MailStringBuilder sb = new MailStringBuilder();
                // Marks a run in progress. Text is appended without a newline, and the file is
                // deleted when the run ends.
                WriteStart("Start mail " + System.DateTime.Today.ToShortDateString());
                // If a stop marker is already present, no rows are processed and control goes
                // straight to the cleanup after the loop.
                if (!checkEnd())
                {
                    mmgt = new MailManagement();
                    for (ih = 0; ih < dt1.Rows.Count; ih++)
                    {
                        try
                        {
                            // Checked before each row so that an end.txt dropped in mid-run stops
                            // sending. end.txt itself is left in place here and removed by the
                            // cleanup after the loop.
                            if (File.Exists(Path.Combine(filePath, "end.txt")))
                            {
                                if (System.IO.File.Exists(this.StartFilePath))
                                {
                                    System.IO.File.Delete(this.StartFilePath);
                                }
                                if (System.IO.File.Exists(filePath + "\\WMail.txt"))
                                {
                                    System.IO.File.Delete(filePath + "\\WMail.txt");
                                }
                                if (System.IO.File.Exists(filePath + "\\lastMail.txt"))
                                {
                                    System.IO.File.Delete(filePath + "\\lastMail.txt");
                                }
                                break;
                            }
                            firmname = dt1.Rows[ih]["firmname"].ToString();
                            gstin = dt1.Rows[ih]["gstin"].ToString();
                            namecont = dt1.Rows[ih]["namecont"].ToString();
                            CodeNo = dt1.Rows[ih]["CodeNo"].ToString();
                            sname = dt1.Rows[ih]["sname"].ToString();
                            panno = dt1.Rows[ih]["panno"].ToString();
                            Email = dt1.Rows[ih]["Email"].ToString();
                            EmailSend = dt1.Rows[ih]["EmailSend"].ToString();
                            Phone = dt1.Rows[ih]["Phone"].ToString();
                            // WMail.txt is overwritten, not appended, so it names only the party
                            // currently being processed.
                            WriteWfile("Party Code : " + sname + ", Email : " + Email);

                            birth = dt1.Rows[ih]["dob"].ToString();
                            string athtm = dt1.Rows[ih]["athtm"].ToString();
                            string Templatename = dt1.Rows[ih]["Templatename"].ToString();


                            // Reset for each row so that a failure on this row is not hidden by
                            // the previous row's success.
                            isMailSend = false;



                            mmgt = new MailManagement();
                            sb = new MailStringBuilder();
                            sb.AppendLine("", MailFormat.Bold);
                            sb.NewLine(2);
                            string body = "";

                            {
                                // The filled msg is wrapped in a fixed, styled, bold HTML page;
                                // replaceMaildata has already turned line breaks into <br> tags.
                                body = @"<html><head></head><body style=""margin: 0px; font-family: Arial, Helvetica, sans-serif; font-size: 12px;"">"
          + @"<div style=""border: #d1edf9 1px solid; text-align: justify; line-height: 18px; margin: 5px; padding:5px; float: left; background-color: #eef7fc; color: #484647"">"
          + @"<div style=""padding-left: 30px; width: 100%; padding-right: 30px""><b>"
          + replaceMaildata(CodeNo, sname, panno, birth, Phone, Email, firmname, gstin, namecont, msg)
          + @"</b><br/></div></div></body></html>";
                            }

                            sb.Append(body);
                            string subject = mailsubject;
                            // A non-blank party name is prefixed: sname ABC01 with subject GST
                            // reminder gives ABC01 GST reminder.
                            if (sname.Trim() != "")
                            {
                                subject = sname + " " + subject;
                            }
                            // Line breaks in the subject become spaces, which keeps it on one
                            // line.
                            subject = subject.Replace("\r\n", " ");
                            subject = subject.Replace("\r\n", "<br>");
                            subject = subject.Replace("\r\n", "<br>");

                            mmgt.MailSubject = subject;
                            // The message is addressed to the EmailSend column, not to the Email
                            // column shown in the progress file and error lines.
                            mmgt.MailToAddress = EmailSend;
                            mmgt.MailBody = sb.ToString();
                            isMailSend = mmgt.SendMail();
                            if (isMailSend == true)
                            {
                                WriteLog("Send Mail Sucessfully : " + EmailSend);
                                WriteLog("Mail Subject : " + subject);
                                WriteLog("");

                                int suserid = 0;
                                // The first success stores the code alone and later ones append it
                                // after a tilde: C1, then C1~C2.
                                mailidsend = (mailidsend.Trim() == "") ? CodeNo : mailidsend + "~" + CodeNo;

                                // Values follow the column order above: delivery date as
                                // day/abbreviated month/year, SwId fixed at 16, UserId 0, an empty
                                // mType and AttachFile 0.
                                dtWtsp.Rows.Add(new object[] { EmailSend, subject, DateTime.Today.ToString("dd/MMM/yyyy").ToString(), 16, suserid.ToString(), CodeNo, "","0" });

                               
                            }
                        }
                        catch (Exception ee)
                        {
                            // An exception on one row is logged with that row's Email value and
                            // counted as a failed send, which ends the loop below.
                            WriteLog("Error(R) in Sending Mail : " + Email);
                            WriteLog("Error(R) is : " + ee.Message + ee.StackTrace);
                            isMailSend = false;
                        }
                        // Sending stops at the first failure, so later rows are not attempted in
                        // this run.
                        if (!isMailSend)
                        {
                            break;
                        }
                    }
                }
                // Cleanup runs whether the loop finished, broke on a failure or on end.txt, or was
                // skipped by checkEnd.
                if (System.IO.File.Exists(this.StartFilePath))
                {
                    System.IO.File.Delete(this.StartFilePath);
                }
                if (System.IO.File.Exists(filePath + "\\WMail.txt"))
                {
                    System.IO.File.Delete(filePath + "\\WMail.txt");
                }
                if (System.IO.File.Exists(filePath + "\\end.txt"))
                {
                    System.IO.File.Delete(filePath + "\\end.txt");
                }
                if (System.IO.File.Exists(filePath + "\\lastMail.txt"))
                {
                    System.IO.File.Delete(filePath + "\\lastMail.txt");
                }
            }
            catch (Exception ee)
            {
                // Errors outside the per-row handler land here, such as a failed fetch of the
                // rows. Email then holds the last row's value or an empty string.
                WriteLog("Error(R) in Sending Mail : " + Email);
                WriteLog("Error(R) is : " + ee.Message + ee.StackTrace);
                isMailSend = false;
            }

      

            // Runs even after a failure broke the loop, so parties mailed before it are still
            // recorded.
            if (mailidsend.Trim() != "")
            {
                dataConnSQL dtcon = new dataConnSQL(99, 0);
                // Query type 6 receives the mailed codes as XML in @MaxStr.
                dtcon.ExecNonQry("usp_gst_setmail", "@qtype~@MaxStr", new Object[] { 6, Cerate_empidxml(mailidsend) });

                Mst_getEmailBulk(dtWtsp);
            }

            return isMailSend;
        }

        /// <summary>
        /// Compresses one file into a single-entry zip at the highest level, naming the entry
        /// filename, and writes the archive to zipfilePath, which is returned unchanged. The
        /// archive is built fully in memory before it is written.
        /// </summary>
        private string getzipfilepath(string _DestinationFile, string filename, string zipfilePath)
        {
            string fp = zipfilePath;
            byte[] buffer = new byte[4096];

            // Create new zip file in memory 
            MemoryStream memStream = new MemoryStream();
            ZipOutputStream zipOut = new ZipOutputStream(memStream);
            zipOut.SetLevel(9); // The highest compression level 

            MemoryStream tmpStream = new MemoryStream(File.ReadAllBytes(_DestinationFile));
            tmpStream.Position = 0;

            zipOut.PutNextEntry(new ZipEntry(filename));
            StreamUtils.Copy(tmpStream, zipOut, buffer);
            zipOut.CloseEntry();
            zipOut.Finish();

            // Trimming Capacity to Length makes GetBuffer return exactly the archive bytes, with
            // no unused buffer space after them.
            memStream.Capacity = (int)memStream.Length;
            memStream.Position = 0;
            byte[] fileData = memStream.GetBuffer();
            File.WriteAllBytes(zipfilePath, fileData);
            tmpStream.Close();
            zipOut.Close();

            return fp;
        }

        /// <summary>
        /// Recreates a fixed-name table in tempdb, bulk-copies dtMail into it and then runs
        /// usp_Mst_getEmail with query type 4.
        /// </summary>
        private void Mst_getEmailBulk(DataTable dtMail)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new Function.Function().GetDatabaseConnection(99, 0);
            string connSQL = new Function.Function().GetDatabaseString(99, 0);
            string tblName = "tbltmpMAIL";
            // The drop is wrapped in TRY/CATCH so that a missing table is not an error. The table
            // is then recreated empty, so each call replaces the rows left by the previous one.
            string query = "BEGIN TRY"
            + "\tEXEC ('DROP Table [tempdb].[dbo].[" + tblName + "]')"
            + " END TRY"
            + " BEGIN CATCH"
            + " END CATCH"
            + "  CREATE TABLE [tempdb].[dbo].[" + tblName + "]([ToMAIL] [varchar](50) NULL,[subject] [varchar](500) NULL,[DeliveryTime] [varchar](50) NULL,[SwId] int,[UserId] int,[CodeNo] [varchar](50) NULL,[mType] [varchar](50) NULL,AttachFile int null)";
            System.Data.Common.DbCommand cmd = Db.GetSqlStringCommand(query);
            // Int32.MaxValue seconds in effect removes the command timeout for the drop and
            // create.
            cmd.CommandTimeout = System.Int32.MaxValue;
            Db.ExecuteNonQuery(cmd);

            // No column mappings are set, so SqlBulkCopy pairs DataTable columns with table
            // columns by position. String values such as UserId and AttachFile must therefore
            // convert to the int columns.
            using (System.Data.SqlClient.SqlBulkCopy bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connSQL))
            {
                bulkCopy.DestinationTableName = "tempdb.." + tblName;
                bulkCopy.WriteToServer(dtMail);
                bulkCopy.Close();
                dataConnSQL dtcon1 = new dataConnSQL(99, 0);

                dtcon1.ExecNonQry("usp_Mst_getEmail", "@qtype", new Object[] { 4 });
            }
        }
        private string Cerate_empidxml(string slistemp)
        {
            System.IO.StringWriter stw = new System.IO.StringWriter(new StringBuilder());
            System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(stw);

            xtw.WriteStartElement("E");
            string[] sty = slistemp.Split('~');
            for (int i = 0; i < sty.Length; i++)
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("codeno", sty[i].ToString());
                xtw.WriteEndElement();
            }
            xtw.WriteEndElement();

            xtw.Close();

            return stw.ToString();
        }

        /// <summary>
        /// Reads mailsubject.txt from BrineVik/Attfile under the site root; a missing folder or
        /// file gives an empty string.
        /// </summary>
        private string get_mailSubject()
        {
            string sMail = "";
            string filef = System.IO.Path.Combine(System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "BrineVik"), "Attfile");
            if (Directory.Exists(filef))
            {
                string fileName = "mailsubject.txt";
                string filePathN = Path.Combine(filef, fileName);
                if (File.Exists(filePathN))
                {
                    sMail = File.ReadAllText(filePathN);
                }

            }
            return sMail;
        }

        /// <summary>
        /// Picks gstmail2.htm when Templatename is Template2, ignoring case and surrounding spaces,
        /// and gstmail.htm otherwise, both from the BrineVik folder. A missing file gives an empty
        /// string.
        /// </summary>
        private string get_mailDataHTML(string Templatename)
        {
            string sMail = "";
            string filePath = HttpContext.Current.Server.MapPath("~/");
            filePath = System.IO.Path.Combine(filePath, "BrineVik");
            string fileName = Path.Combine(filePath, "gstmail.htm");
            if (Templatename.Trim().ToUpper() == "Template2".ToUpper())
            {
                fileName = Path.Combine(filePath, "gstmail2.htm");
            }
            string filePathN = fileName;
            if (File.Exists(filePathN))
            {
                sMail = File.ReadAllText(filePathN);
            }
            return sMail;
        }

        /// <summary>
        /// Same lookup as get_mailSubject, but for mailTemp.txt.
        /// </summary>
        private string get_mailData()
        {
            string sMail = "";
            string filef = System.IO.Path.Combine(System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "BrineVik"), "Attfile");
            if (Directory.Exists(filef))
            {
                string fileName = "mailTemp.txt";
                string filePathN = Path.Combine(filef, fileName);
                if (File.Exists(filePathN))
                {
                    sMail = File.ReadAllText(filePathN);
                }

            }
            return sMail;
        }
        /// <summary>
        /// Fills square-bracket placeholders in the HTML template chosen by Templatename. A blank
        /// codeno returns an empty string without reading the template. [ConsultantID] takes
        /// CMSSettings.CmsDomain and [systemdate] takes today's date as dd/MM/yyyy.
        /// </summary>
        private string replaceMaildataHTM(string codeno, string sname, string panno, string birth, string Mobileno, string Emailid, string RegName, string gstin, string namecont, string Templatename)
        {
            string sMail = "";

            if (birth.Trim() != "")
            {
                // Removes a midnight time part from a date-time string, leaving only the date text
                // once it is trimmed below.
                birth = birth.Replace("00:00:00", "");
            }

            birth = birth.Trim();
            if (codeno.Trim() != "")
            {
                sMail = get_mailDataHTML(Templatename);

                if (sMail.IndexOf("[PAN]") != -1)
                {
                    sMail = sMail.Replace("[PAN]", panno);
                }

                if (sMail.IndexOf("[Birthday]") != -1)
                {
                    sMail = sMail.Replace("[Birthday]", birth);
                }

                if (sMail.IndexOf("[MOBILE]") != -1)
                {
                    sMail = sMail.Replace("[MOBILE]", Mobileno);
                }

                if (sMail.IndexOf("[EMAIL]") != -1)
                {
                    sMail = sMail.Replace("[EMAIL]", Emailid);
                }

                if (sMail.IndexOf("[systemdate]") != -1)
                {
                    sMail = sMail.Replace("[systemdate]", System.DateTime.Today.ToString("dd/MM/yyyy"));
                }

                if (sMail.IndexOf("[Assessee name]") != -1)
                {
                    sMail = sMail.Replace("[Assessee name]", sname);
                }

                if (sMail.IndexOf("[ConsultantID]") != -1)
                {
                    sMail = sMail.Replace("[ConsultantID]", CMSSettings.CmsDomain);
                }

                if (sMail.IndexOf("[firmname]") != -1)
                {
                    sMail = sMail.Replace("[firmname]", RegName);
                }
            }

            return sMail;
        }
        /// <summary>
        /// Fills hash-delimited placeholders in msg with the row's values. #partyName# and #party
        /// Name# take sname just as #name# does, while #Due Date#, #AY# and #AY # are removed. A
        /// blank codeno leaves msg unfilled, but line breaks still become &lt;br&gt; at the end so
        /// the text fits the HTML body.
        /// </summary>
        private string replaceMaildata(string codeno, string sname, string panno, string birth, string Mobileno, string Emailid, string RegName, string gstin, string namecont, string msg)
        {
            string sMail = msg;

            if (birth.Trim() != "")
            {
                birth = birth.Replace("00:00:00", "");
            }

            birth = birth.Trim();
            if (codeno.Trim() != "")
            {
                

                if (sMail.IndexOf("#name#") != -1)
                {
                    sMail = sMail.Replace("#name#", sname);
                }

                if (sMail.IndexOf("#partyName#") != -1 || sMail.IndexOf("#party Name#") != -1)
                {
                    sMail = sMail.Replace("#partyName#", sname);
                    sMail = sMail.Replace("#party Name#", sname);
                }

                if (sMail.IndexOf("#Due Date#") != -1)
                {
                    sMail = sMail.Replace("#Due Date#", "");
                }

                if (sMail.IndexOf("#cntper#") != -1)
                {
                    sMail = sMail.Replace("#cntper#", namecont);
                }

                if (sMail.IndexOf("#Birthday#") != -1)
                {
                    sMail = sMail.Replace("#Birthday#", birth);
                }

                if (sMail.IndexOf("#GSTIN#") != -1)
                {
                    sMail = sMail.Replace("#GSTIN#", gstin);
                }
                
                if (sMail.IndexOf("#Birthday#") != -1)
                {
                    sMail = sMail.Replace("#Birthday#", birth);
                }

                if (sMail.IndexOf("#Firm name#") != -1)
                {
                    sMail = sMail.Replace("#Firm name#", RegName);
                }

                if (sMail.IndexOf("#AY#") != -1 || sMail.IndexOf("#AY #") != -1)
                {
                    sMail = sMail.Replace("#AY#", "");
                    sMail = sMail.Replace("#AY #", "");
                }

                if (sMail.IndexOf("#RETURNTYPE#") != -1)
                {
                    sMail = sMail.Replace("#RETURNTYPE#", formtype);
                }

            }

            sMail = sMail.Replace("\r\n", "<br>");
            return sMail;
        }

        /// <summary>
        /// Daily log file under brinevik/gstMailer_Log, whose folder is created on first use. The
        /// name embeds the day, abbreviated month and year, so each day gets its own file.
        /// </summary>
        private String LogFilePath
        {
            get
            {
                string path = System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "brinevik");
                path = System.IO.Path.Combine(path, "gstMailer_Log");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                return path + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
            }
        }

        /// <summary>
        /// Logging failures are swallowed so they never abort a send. Each entry ends with a
        /// newline, so blank WriteLog calls give empty separator lines.
        /// </summary>
        private void WriteLog(String sValue)
        {
            try
            {
                File.AppendAllText(LogFilePath, sValue + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// startMail.txt in the site root. Its presence marks a run in progress, and CreateMails
        /// deletes it at the end of a run or when end.txt stops one.
        /// </summary>
        private String StartFilePath
        {
            get
            {
                return System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "startMail.txt");
            }
        }

        /// <summary>
        /// Appends without a newline, and any I/O error is ignored.
        /// </summary>
        private void WriteStart(String sValue)
        {
            try
            {
                File.AppendAllText(StartFilePath, sValue);
            }
            catch (Exception)
            {
            }
        }
        private String WFilePath
        {
            get
            {
                return System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "WMail.txt");
            }
        }

        /// <summary>
        /// Replaces the whole content of WMail.txt, and any I/O error is ignored.
        /// </summary>
        private void WriteWfile(String sValue)
        {
            try
            {
                string startPath = this.StartFilePath;
                File.WriteAllText(WFilePath, sValue);
            }
            catch (Exception)
            {
            }
        }
    }
}
