/*
 * Sends one personalised HTML mail for each row that the usp_gst_setmail procedure returns, then
 * records the sent mails in the database. CreateMails reads the rows and builds each body by
 * filling placeholders in the caller's message through replaceMaildata. It collects every mail
 * that was sent in a DataTable and stops at the first send that fails. Marker files in the web
 * root coordinate a run: startMail.txt is written at the start, WMail.txt holds the party now
 * being mailed, and an end.txt found at the start or before any row stops the run. After the loop,
 * the codes of sent rows go to the database as XML and the DataTable is bulk-copied into a tempdb
 * table. Every path comes from HttpContext.Current, so these methods need a live web request.
 */
using System;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CoMailer;
using System.Data;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using CalriMex.Function;
using System.Xml;
namespace MasterReporting
{
    public class SendMailgstMaster
    {
        #region Extra Function
        /// <summary>
        /// Returns true when end.txt exists in the web root. In that case it also deletes
        /// startMail.txt, end.txt, WMail.txt and lastMail.txt, so a stop request takes effect once
        /// and does not block the next run.
        /// </summary>
        private bool checkEnd()
        { 
            bool flag = false;
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            string endPAth = System.IO.Path.Combine(path, "end.txt");
            if (System.IO.File.Exists(endPAth))
            {
                flag = true;
                if (System.IO.File.Exists(StartFilePath))
                {
                    System.IO.File.Delete(StartFilePath);
                }
                if (System.IO.File.Exists(path + "\\end.txt"))
                {
                    System.IO.File.Delete(path + "\\end.txt");
                }
                if (System.IO.File.Exists(path + "\\WMail.txt"))
                {
                    System.IO.File.Delete(path + "\\WMail.txt");
                }
                if (System.IO.File.Exists(path + "\\lastMail.txt"))
                {
                    System.IO.File.Delete(path + "\\lastMail.txt");
                }
            }
            return flag;
        }
        /// <summary>
        /// Set at the start of each CreateMails call and read by replaceMaildata for #RETURNTYPE#.
        /// Because it lives on the instance, overlapping calls on one object would share it.
        /// </summary>
        string formtype = "";
        /// <summary>
        /// Returns the whole text of MailAttachment.txt in the web root, or an empty string when
        /// that file is absent.
        /// </summary>
        private string MailAttachmentFiles()
        {
            string value = "";
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            string fileName = System.IO.Path.Combine(path, "MailAttachment.txt");
            if (System.IO.File.Exists(fileName))
            {        
                value = System.IO.File.ReadAllText(fileName);               
            }
            return value;
        }
        #endregion
        /// <summary>
        /// Returns the result of the last send attempt. It is true only if the loop ended after a
        /// successful send, and false when there were no rows, when end.txt was present at the
        /// start, or when a send failed or threw.
        /// </summary>
        public bool CreateMails(string sformtype, string mailsubject, string msg)
        {
            formtype = sformtype;
            bool IsMailSent = false;
            // Column order matters. Rows.Add below fills these columns by position, and
            // SqlBulkCopy in Mst_getEmailBulk maps them by ordinal onto the tempdb table's
            // columns.
            System.Data.DataTable dtMail = new DataTable();            
            dtMail.Columns.Add("ToMAIL");
            dtMail.Columns.Add("subject");
            dtMail.Columns.Add("DeliveryTime");
            dtMail.Columns.Add("SwId");
            dtMail.Columns.Add("UserId");
            dtMail.Columns.Add("CodeNo");
            dtMail.Columns.Add("mType");
            dtMail.Columns.Add("AttachFile");
            
            string sclientIDs = "";
            string sclientID = "";
             string sCode = "", sGstin = "", sContPer = "", sBDay = "", sEmail = "";
             string sName = "", sSrn = "";
             string mobileno = "";
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            // Keeps the caller's subject so that each row's name prefix is applied to the original
            // text and does not pile up across rows.
            string baseSubject = mailsubject;
            try
            {
                dataConnSQL objDateConn = new dataConnSQL(99, 0);
                System.Data.DataSet DSGSTList=

              objDateConn.FillDataset("usp_gst_setmail", "@qtype", 0);                

                int i = 0;

                // Only the first result table is used. Each of its rows must carry every column
                // read below, or the indexer throws and the inner catch ends the loop.
                System.Data.DataTable dt =DSGSTList.Tables[0];
                string state = "";
                
                sBDay = state;

                MailManagement ObjMailManagement = new MailManagement();
                MailStringBuilder objMailBuilder = new MailStringBuilder();                
               

                // Appends a start line to startMail.txt, which the cleanup after the loop deletes
                // again.
                WriteStart("Start mail " + DateTime.Today.ToShortDateString());
                // An end.txt that is already there cancels the run before any mail is sent.
                // checkEnd also removes the marker files in that case.
                if (checkEnd() == false)
                {
                    ObjMailManagement = new MailManagement();

                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // end.txt is checked again before every row, so a stop request placed
                            // during a run takes effect before the next mail. end.txt itself is
                            // removed by the cleanup after the loop.
                            var txtFile = System.IO.Path.Combine(path, "end.txt");
                            if (System.IO.File.Exists(txtFile) == true)
                            {
                                if (System.IO.File.Exists(StartFilePath))
                                {
                                    System.IO.File.Delete(StartFilePath);
                                }
                                if (System.IO.File.Exists(path + "\\WMail.txt"))
                                {
                                    System.IO.File.Delete(path + "\\WMail.txt");
                                }
                                if (System.IO.File.Exists(path + "\\lastMail.txt"))
                                {
                                    System.IO.File.Delete(path + "\\lastMail.txt");
                                }
                                break;
                            }

                            // firmname is passed on as RegName and panno as the PAN argument of
                            // replaceMaildata.
                            sCode = dt.Rows[i]["firmname"].ToString();
                            sGstin = dt.Rows[i]["gstin"].ToString();                             
                            sContPer = dt.Rows[i]["namecont"].ToString(); 
                            sclientID = dt.Rows[i]["CodeNo"].ToString();
                            sName= dt.Rows[i]["sname"].ToString(); 
                            sSrn = dt.Rows[i]["panno"].ToString();                              
                           sEmail = dt.Rows[i]["Email"].ToString();
                           // The mail goes to the EmailSend column, while Email is only written to
                           // the progress file and the error logs.
                           string sEmailaddress = dt.Rows[i]["EmailSend"].ToString();                         

                            mobileno = dt.Rows[i]["Phone"].ToString(); 
                            // Overwrites WMail.txt with the party now being processed, so the file
                            // always names only the latest row.
                            WriteWfile("Party Code : " + sName + ", Email : " + sEmail);

                             sBDay = dt.Rows[i]["dob"].ToString();
                             string athtm = dt.Rows[i]["athtm"].ToString();
                             string TemplateName= dt.Rows[i]["Templatename"].ToString();

                            IsMailSent = false;

                            // New mailer and builder objects for each row keep the subject,
                            // address and body of the previous row from carrying over.
                            ObjMailManagement = new MailManagement();
                            objMailBuilder = new MailStringBuilder();

                            string body = "";

                            objMailBuilder.AppendLine("", MailFormat.Body);

                            objMailBuilder.NewLine(2);

                           // Wraps the filled-in message in bold text inside two styled divs.
                           // replaceMaildata has already turned the message's line breaks into br
                           // tags.
                           body = "<html><head></head><body style=\"margin: 0px; font-family: Arial, Helvetica, sans-serif; font-size: 12px;\">" +
                           "<div style=\"border: #d1edf9 1px solid; text-align: justify; line-height: 18px; margin: 5px; padding:5px; float: left; background-color: #eef7fc; color: #484647\">"+
                               "<div style=\"padding-left: 30px; width: 100%; padding-right: 30px\">"+
                                   "<b>"+
                               replaceMaildata(sclientID, sName, sSrn, sBDay, mobileno, sEmail, sCode, sGstin, sContPer, msg) +
                                 "</b><br/>"+                                
                               "</div>"+
                         "</div>"+
                   "</body></html>";
                     
                            objMailBuilder.Append(body);

                            mailsubject = baseSubject;
                            // For example, a base subject of "Return reminder" and an sname of
                            // "ABC Traders" give "ABC Traders Return reminder". A blank sname
                            // leaves the subject as it is.
                            if(sName.Trim()!=""){
                                mailsubject = sName + " " + mailsubject;
                            }

                            // Turns CRLF pairs in the subject into spaces, so the subject stays on
                            // one line.
                            mailsubject=mailsubject.Replace("\r\n", " ");
                            mailsubject=mailsubject.Replace("\r\n", "<br>");
                            mailsubject=mailsubject.Replace("\r\n", "<br>");


                            ObjMailManagement.MailSubject = mailsubject;
                           ObjMailManagement.MailToAddress = sEmailaddress;

                            ObjMailManagement.MailBody = objMailBuilder.ToString();
                            
                            IsMailSent = ObjMailManagement.SendMail();

                            if (IsMailSent == true)
                            {
                                WriteLog("Send Mail Sucessfully : " + sEmailaddress);
                                WriteLog("Mail Subject : " + mailsubject);
                                WriteLog("");

                     
                                int AttachFile = 0;                              
                               
                                // Builds a tilde-separated list of sent codes: the first success
                                // gives "C1", the next gives "C1~C2".
                                sclientIDs = sclientIDs.Trim() == "" ? sclientID : sclientIDs + "~" + sclientID;
                                
                               
                                    // The values follow the column order ToMAIL, subject,
                                    // DeliveryTime, SwId, UserId, CodeNo, mType, AttachFile. So
                                    // UserId receives "0" from AttachFile, and DeliveryTime is
                                    // today's date as dd/MMM/yyyy text.
                                    dtMail.Rows.Add(sEmailaddress, mailsubject, DateTime.Today.ToString("dd/MMM/yyyy").ToString(), 16, AttachFile.ToString(), sclientID, "", "0");
                               
                            }
                        }
                        catch (Exception mailEr)
                        {
                            // Any exception for a row, including one from the mailer, is logged
                            // with its stack trace and counted as a failed send, which ends the
                            // loop just below.
                            WriteLog("Error(R) in Sending Mail : " + sEmail);
                            WriteLog("Error(R) is : " + mailEr.Message + mailEr.StackTrace);
                            IsMailSent = false;
                        }

                        // The first failure ends the run, so the rows after it are not attempted.
                        // Mails that were already sent are still recorded after the loop.
                        if (IsMailSent == false)
                        {
                            break;

                        }

                    }
                }
                // This cleanup runs after the loop has finished, has stopped or has failed. If an
                // exception escapes earlier, for example from FillDataset, the outer catch runs
                // and the marker files stay in place.
                if (System.IO.File.Exists(StartFilePath))
                {
                    System.IO.File.Delete(StartFilePath);
                }
                if (System.IO.File.Exists(path + "\\WMail.txt"))
                {
                    System.IO.File.Delete(path + "\\WMail.txt");
                }
                if (System.IO.File.Exists(path + "\\end.txt"))
                {
                    System.IO.File.Delete(path + "\\end.txt");
                }
                if (System.IO.File.Exists(path + "\\lastMail.txt"))
                {
                    System.IO.File.Delete(path + "\\lastMail.txt");
                }
            }
            catch (Exception expt2)
            {
                WriteLog("Error(R) in Sending Mail : " + sEmail);
                WriteLog("Error(R) is : " + expt2.Message + expt2.StackTrace);
                IsMailSent = false;
            }


            // The database is updated only when at least one mail was sent. It also happens after
            // a failure, and then it covers only the rows sent before the failure.
            if (sclientIDs.Trim() != "")
            {
                dataConnSQL objconn = new dataConnSQL(99, 0);
                // Sends the XML list of sent codes from Cerate_empidxml to usp_gst_setmail with
                // @qtype 6, before the bulk insert of the mail rows.
                objconn.ExecNonQry("usp_gst_setmail", "@qtype~@MaxStr", 6, Cerate_empidxml(sclientIDs));

                Mst_getEmailBulk(dtMail);

                
            }
            return IsMailSent;
        }

        /// <summary>
        /// Reads _DestinationFile fully into memory and stores it as a single entry named filename
        /// in a new zip at compression level 9. It writes the zip to zipfilePath and returns that
        /// same path.
        /// </summary>
        private string getzipfilepath(string _DestinationFile, string filename,string zipfilePath)
        {
            string path2 = "";
            path2 = zipfilePath;
            // This is the copy buffer for StreamUtils.Copy, which moves the file's bytes into the
            // zip entry in blocks of up to 4096 bytes.
            byte[] data = new byte[4096];
            var ms = new System.IO.MemoryStream();
            var s = new ZipOutputStream(ms);
            s.SetLevel(9);
       
            var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(_DestinationFile));
            stream.Position = 0;
          
             s.PutNextEntry(new ZipEntry(filename));
           
             StreamUtils.Copy(stream,s, data);
            
            //  Write the data and close the current zip entry.
            s.CloseEntry();
            
            // Finish writes the zip's central directory. Without it the bytes read from ms below
            // would not form a complete archive.
            s.Finish();
          
            
            // Shrinking Capacity to Length makes GetBuffer return exactly the written bytes, with
            // no unused space at the end of the buffer.
            ms.Capacity = (int)ms.Length;
            ms.Position = 0;
            byte[] TheFileInBytes = ms.GetBuffer();
            System.IO.File.WriteAllBytes($"{zipfilePath}", TheFileInBytes);
            
            // The streams are closed only after the zip bytes have been copied out and written to
            // disk. Closing the zip stream also closes ms.
            stream.Close();
            s.Close();
            
            zipfilePath = path2;

            return zipfilePath;
        }




        private void Mst_getEmailBulk(System.Data.DataTable dtMail)
        {
            Database db = new Function().GetDatabaseConnection(99, 0);
            string sConn = new Function().GetDatabaseString(99, 0);
            
            string tablename = "tbltmpMAIL";

            // The DROP sits in TRY/CATCH so that a missing table, as on a first run, does not stop
            // the CREATE. The columns are created in the same order as the columns of dtMail.
            string sqlstr = "BEGIN TRY" + "\t" + "EXEC ('DROP Table [tempdb].[dbo].[" + tablename + "]') " + "END TRY BEGIN CATCH END CATCH  " + "CREATE TABLE [tempdb].[dbo].[" + tablename + "](" + "[ToMAIL] [varchar](50) NULL," + "[subject] [varchar](500) NULL," + "[DeliveryTime] [varchar](50) NULL,[SwId] int,[UserId] int,[CodeNo] [varchar](50) NULL,[mType] [varchar](50) NULL,AttachFile int null)";
            DbCommand sCmd = db.GetSqlStringCommand(sqlstr);

            // int.MaxValue effectively removes the command timeout for the drop and create batch.
            sCmd.CommandTimeout = int.MaxValue;
            db.ExecuteNonQuery(sCmd);

            System.Data.SqlClient.SqlBulkCopy sCopy = new System.Data.SqlClient.SqlBulkCopy(sConn);
            try
            {
                sCopy.DestinationTableName = "tempdb.." + tablename;
                // SqlBulkCopy turns the DataTable's string values, such as "0" and 16, into the
                // int columns of the target table.
                sCopy.WriteToServer(dtMail);
                sCopy.Close();

                dataConnSQL objNonQry = new dataConnSQL(99, 0);
                objNonQry.ExecNonQry("usp_Mst_getEmail", "@qtype", 4);
            }
            finally
            {
                // The finally block disposes the bulk copy even when WriteToServer or the
                // procedure call throws.
                if (sCopy  != null)
                    ((IDisposable)sCopy).Dispose();
            }
        }

        private string Cerate_empidxml(string slistemp)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.IO.StringWriter sw = new System.IO.StringWriter(sb);
            XmlTextWriter writer = new XmlTextWriter(sw);
            writer.WriteStartElement("E");
            string[] arr = slistemp.Split('~');
            for (int e = 0; e < arr.Length; e++)
            {
                writer.WriteStartElement("I");
                writer.WriteAttributeString("codeno", arr[e].ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Closing the writer flushes it into the StringWriter, which has to happen before
            // ToString reads the text.
            writer.Close();
            return sw.ToString();
        }




        #region "GetMailAttachment"

        /// <summary>
        /// Returns the text of CompuGst\Attfile\mailsubject.txt, or an empty string when the folder
        /// or the file is missing.
        /// </summary>
        private string get_mailSubject()
        {
            string data = "";
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            path = System.IO.Path.Combine(path, "CompuGst");
            string path1 = System.IO.Path.Combine(path, "Attfile");
            if (System.IO.Directory.Exists(path1))
            {
                string txtFileName = "mailsubject.txt";
                string fileName = System.IO.Path.Combine(path1, txtFileName);               
               if (System.IO.File.Exists(fileName))
               {
                    data = System.IO.File.ReadAllText(fileName);
               }
            }
            return data;
        
        }

        /// <summary>
        /// Picks gstmail2.htm when Templatename equals "Template2", ignoring case and surrounding
        /// spaces, and gstmail.htm otherwise. It returns an empty string when the chosen file is
        /// missing.
        /// </summary>
        private string get_mailDataHTML(string Templatename)
        {
            string data = "";
            string path = System.Web.HttpContext.Current.Server.MapPath("~/");
            path = System.IO.Path.Combine(path, "CompuGst");
            string fileName = System.IO.Path.Combine(path, "gstmail.htm");

            if (Templatename.Trim().ToUpper() == "Template2".ToUpper())
            {
                fileName = System.IO.Path.Combine(path, "gstmail2.htm");
            }

            if (System.IO.File.Exists(fileName))
            {
                data = System.IO.File.ReadAllText(fileName);
            }
            return data;
        }

        /// <summary>
        /// Returns the text of CompuGst\Attfile\mailTemp.txt, or an empty string when the folder or
        /// the file is missing.
        /// </summary>
        private string get_mailData()
        {
            string data = "";
            string path =System.Web.HttpContext.Current.Server.MapPath("~/");
            path = System.IO.Path.Combine(path, "CompuGst");
            string path1 = System.IO.Path.Combine(path, "Attfile");
            if (System.IO.Directory.Exists(path1))
            {
                string txtFileName = "mailTemp.txt";
                string fileName = System.IO.Path.Combine(path1, txtFileName);
                if (System.IO.File.Exists(fileName))
                {
                    data = System.IO.File.ReadAllText(fileName);
                 }
            }
            return data;
        
        }
        /// <summary>
        /// Loads the HTML template chosen by Templatename and replaces bracketed placeholders with
        /// the row's values. [systemdate] becomes today's date as dd/MM/yyyy, and [ConsultantID]
        /// becomes the CmsDomain setting. A blank codeno gives an empty body.
        /// </summary>
        private string replaceMaildataHTM(string codeno, string sname, string panno, string birth, string Mobileno, string Emailid, string RegName, string gstin, string namecont, string Templatename)
        {
            string body = "";
            
            if (birth .Trim()!="")
            {
                // Strips a midnight time from a date string. For example, "01/02/1990 00:00:00"
                // becomes "01/02/1990" after the Trim below.
                birth=birth.Replace("00:00:00", "");
            }
            
            birth = birth.Trim();

            if (codeno.Trim() != "")
            {
                string  htmlData = get_mailDataHTML( Templatename);
                    body = htmlData;
                if (body.IndexOf("[PAN]") != -1)
                {
                    body = body.Replace("[PAN]", panno);
                }
                if (body.IndexOf("[Birthday]") != -1)
                {
                    body = body.Replace("[Birthday]", birth);
                }

                if (body.IndexOf("[MOBILE]") != -1)
                {
                    body = body.Replace("[MOBILE]", Mobileno);
                }
                if (body.IndexOf("[EMAIL]") != -1)
                {
                    body = body.Replace("[EMAIL]", Emailid);
                }
                if (body.IndexOf("[systemdate]") != -1)
                {
                    body = body.Replace("[systemdate]", DateTime.Today.ToString("dd/MM/yyyy"));
                }
                if (body.IndexOf("[Assessee name]") != -1)
                {
                    body = body.Replace("[Assessee name]", sname);
                }
     
                if (body.IndexOf("[ConsultantID]") != -1)
                {                 
                    body = body.Replace("[ConsultantID]", CalriMex.CMSSettings.CmsDomain);
                }

                 
                if (body.IndexOf("[firmname]") != -1)
                {
                    body = body.Replace("[firmname]", RegName);
                }

            }



            return body;
        }


        /// <summary>
        /// Fills the hash-delimited placeholders in the caller's message. The match is
        /// case-sensitive. #partyName# and #party Name# both take sname, while #Due Date#, #AY# and
        /// #AY # are removed, and #RETURNTYPE# takes the current formtype. A blank codeno skips
        /// every substitution.
        /// </summary>
        private string replaceMaildata(string codeno, string sname, string panno, string birth, string Mobileno, string Emailid, string RegName, string gstin, string namecont, string msg)
        {

            if (birth.Trim() != "")
            {
                birth = birth.Replace("00:00:00", "");
            }

            birth = birth.Trim();

            if (codeno.Trim() != "")
            {
                if (msg.IndexOf("#name#") != -1)
                {
                    msg = msg.Replace("#name#", sname);
                }
                if (msg.IndexOf("#partyName#") != -1 || msg.IndexOf("#party Name#") != -1)
                {
                    msg = msg.Replace("#partyName#", sname);
                    msg = msg.Replace("#party Name#",sname);
                }
                if (msg.IndexOf("#Due Date#") != -1)
                {
                    msg = msg.Replace("#Due Date#", "");
                }
                if (msg.IndexOf("#cntper#") != -1)
                {
                    msg = msg.Replace("#cntper#", namecont);
                }
                
                if (msg.IndexOf("#Birthday#") != -1)
                {
                    msg = msg.Replace("#Birthday#", birth);
                }


                if (msg.IndexOf("#GSTIN#") != -1)
                {
                    msg = msg.Replace("#GSTIN#", gstin);
                }

                if (msg.IndexOf("#Birthday#") != -1)
                {
                    msg = msg.Replace("#Birthday#", birth);
                }

                if (msg.IndexOf("#Firm name#") != -1)
                {
                    msg = msg.Replace("#Firm name#", RegName);
                }
                if (msg.IndexOf("#AY#") != -1 || msg.IndexOf("#AY #") != -1)
                {
                    msg = msg.Replace("#AY#", "");
                    msg = msg.Replace("#AY #", "");
                }

                if (msg.IndexOf("#RETURNTYPE#") != -1)
                {
                    msg = msg.Replace("#RETURNTYPE#", formtype);
                }




            }
            // This runs even when codeno is blank, so every message comes back with CRLF pairs
            // turned into HTML br tags.
            msg = msg.Replace("\r\n", "<br>");
            return msg;
        }

        /// <summary>
        /// Creates compugst\gstMailer_Log when it is missing and returns a log file name that
        /// carries the current date as dd_MMM_yyyy, so each day gets its own file.
        /// </summary>
        private string LogFilePath
        {
            get
            {
                string path = System.Web.HttpContext.Current.Server.MapPath("~/");
                path = System.IO.Path.Combine(path, "compugst");
                path =System.IO.Path.Combine(path,"gstMailer_Log");
                
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }


                return  path+ "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
            }
        }
        /// <summary>
        /// Appends one line to the daily log and swallows any error, so that a logging failure
        /// never interrupts sending.
        /// </summary>
        private void WriteLog(string sValue)
        {
            try
            {
                string myFile = "";
                myFile = LogFilePath;
                System.IO.File.AppendAllText(myFile, sValue + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// Points to startMail.txt in the web root. CreateMails and checkEnd delete this file when
        /// a run ends or is cancelled.
        /// </summary>
        private string StartFilePath
        {
            get
            {
                string path = System.Web.HttpContext.Current.Server.MapPath("~/");
                path =System.IO.Path.Combine(path,"startMail.txt");
                return path;
            }
        }
        /// <summary>
        /// Appends the text with no newline, so repeated starts that are not cleaned up run
        /// together on one line.
        /// </summary>
        private void WriteStart(string sValue)
        {
            try
            {
                string myFile = "";
                myFile = StartFilePath;
                System.IO.File.AppendAllText(myFile, sValue);
            }
            catch { }
        }


        private string WFilePath
        {
            get
            {
                string path = System.Web.HttpContext.Current.Server.MapPath("~/");
                path = System.IO.Path.Combine(path, "WMail.txt");
                return path;
            }
        }
        /// <summary>
        /// WriteAllText replaces the file's whole content, so WMail.txt holds only the latest
        /// party. Errors are swallowed.
        /// </summary>
        private void WriteWfile(string sValue)
        {
            try
            {
                string myFile = "";
                myFile = StartFilePath;
                System.IO.File.WriteAllText(WFilePath, sValue);
            }
            catch { }
        }

        #endregion

    }


}
