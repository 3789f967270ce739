/*
 * Sends queued outbox emails. Each DoProcess overload takes a string-keyed lock, selects pending
 * mails through usp_mail_GetOutboxEmailList, and passes every returned row to SendMailProcess. The
 * query's first table holds one row per mail and its second holds the attachment rows. The second
 * table is kept in the shared dvAttachments view, which SendMailProcess filters by emailuniqueid,
 * so an overload must fill it before any mail is sent. SendMailProcess builds a MailManagement
 * from the row's SMTP settings, body file, recipients and attachments, sends it, and records the
 * result through the same procedure.
 */
using CalriMex.CoMailer;
using CalriMex.CommFunctions;
using CalriMex.Email;
using System;
using System.Data;
using System.IO;
using System.Net.Mail;

namespace CalriMex.ProcessMail
{

	public class ProcessOutBox
	{
		private string ApplicationPath;     
		private dataConnSQL dcn;
		private frontEndFunctions frn;
		private DataView dvAttachments;

        /// <summary>
        /// This is overwritten for every mail processed, so after a DoProcess call it holds the
        /// status of the last row only.
        /// </summary>
        public string MailStatusStr = ""; 


		public ProcessOutBox(string rootPath)
		{
			ApplicationPath = rootPath;
			dcn = new dataConnSQL();
			frn = new frontEndFunctions();
		}

        public void WriteLog(string sVal)
        {
            // Any failure while logging is swallowed, so logging never interrupts sending.
            try
            {
                string logpath;
                
                // The file name ends with the current date as ddMMyy, so a new log file starts
                // each day, and the folder is created on first use.
                logpath = Path.Combine(ApplicationPath, "MailManager\\logs\\outboxlog" + System.DateTime.Now.ToString("ddMMyy") + ".txt");
                
                if (!Directory.Exists(Path.GetDirectoryName(logpath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(logpath));
                }
                File.AppendAllText(logpath, "\r\n" + System.DateTime.Now.ToString("dd-MMM hh:mm:ss") + ":" + sVal);
            }
            catch (Exception)
            {
            }
        
        }
         

		public void DoProcess(int EmailAccountId, Boolean forInstant)
		{
            WriteLog("Locked (1)for EmailAccountId" + EmailAccountId.ToString());
            // string.Intern makes equal key strings the same object, so calls with the same id
            // wait for each other instead of locking separate string instances.
            lock (string.Intern("SENDMAIL" + EmailAccountId.ToString()))
			{
                WriteLog("Entry (1)Locked for EmailAccountId" + EmailAccountId.ToString());
				// QType 4 passes the account id in the @emailuniqueid slot with the instant flag.
				// Parameter names are joined by ~ and their values follow in the same order.
				DataSet ds = dcn.FillDataset("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid~@isInstant", 4, EmailAccountId, forInstant);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					// Tables[1] is assumed present whenever Tables[0] has rows, and it holds the
					// attachment rows for the whole batch.
					dvAttachments = ds.Tables[1].DefaultView;

					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						SendMailProcess(dr);
					}
				}
			}
            WriteLog("Lock (1)Released for EmailAccountId" + EmailAccountId.ToString());
		}

        public void DoProcess(int iEmailUniqueId)
        {
            WriteLog("Locked (2)for iEmailUniqueId" + iEmailUniqueId.ToString());
            lock (string.Intern("SENDMAIL" + iEmailUniqueId.ToString()))
			{
                WriteLog("Entry (2)Locked for iEmailUniqueId" + iEmailUniqueId.ToString());
				// QType 3 selects by a single email's unique id.
				DataSet ds = dcn.FillDataset("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid", 3, iEmailUniqueId);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					dvAttachments = ds.Tables[1].DefaultView;

					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						SendMailProcess(dr);
					}
				}
			}
            WriteLog("Lock (2)Released for iEmailUniqueId" + iEmailUniqueId.ToString());
		}

		public void DoProcess(Boolean forInstant)
		{            
			DataSet ds;
			
			int iVal;

			iVal = 0;
            
			// The flag is sent as 1 or 0, and the same number forms the lock key, so instant and
			// non-instant batches lock separately.
			if(forInstant)
			{ iVal = 1; }

            WriteLog("Locked (3)for forInstant" + forInstant.ToString());
			lock (string.Intern("SENDMAIL" + iVal.ToString()))
			{
                WriteLog("Entry (3)Locked for forInstant" + forInstant.ToString());
				ds = dcn.FillDataset("usp_mail_GetOutboxEmailList", "@QType~@isInstant", 0, iVal);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					dvAttachments = ds.Tables[1].DefaultView;

					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						SendMailProcess(dr);
					}
				}
			}
            WriteLog("Lock (3)Released for forInstant" + forInstant.ToString());
		}
		
		private void SendMailProcess(DataRow drMail)
		{
			try
			{
                WriteLog("Sending mail Start: " + drMail["emailid"].ToString());
                
				MailManagement mm;
				string sEmailAddress = drMail["emailid"].ToString();
				string sDisplayName;
				string sEmailUserId = drMail["forOutEmailUserId"].ToString();
				
				string sEmailBelvanex = drMail["forOutEmailBelvanex"].ToString();
				// The stored credential is passed through FQSDecrypt before it is handed to
				// MailManagement.
				sEmailBelvanex = frn.FQSDecrypt(sEmailBelvanex);

				sDisplayName = drMail["displayname"].ToString();

				string smtpServerAddress;
				bool useSSL;
				// The port defaults to 25 and keeps that value when outport is empty. A
				// non-numeric outport such as abc makes TryParse set it to 0.
				int smtpServerPort=25;

				// Codes 5 and up read the server, SSL flag and port from the row. Lower codes look
				// up fixed settings by the emailprovider column, which is a different column from
				// the one tested here.
				if(Convert.ToInt16(drMail["forOutEmailProvider"]) >=5) //Custom server Selected
				{
					smtpServerAddress = drMail["outmailserver"].ToString();
					useSSL = Convert.ToBoolean(drMail["outsslsupport"]);
					if (!string.IsNullOrEmpty(drMail["outport"].ToString()))
						int.TryParse(drMail["outport"].ToString(), out smtpServerPort);
				}
				else
				{
					CalriMex.Email.SMTPServerInfo smtpServerInfo = ServerInfo.GetSMTPServerInfo(Convert.ToInt16(drMail["emailprovider"]));
					smtpServerAddress = smtpServerInfo.SMTPServer;
					smtpServerPort = smtpServerInfo.SMTPServerPort;
					useSSL = smtpServerInfo.useSSL;					
				}				
				mm = new MailManagement(sEmailAddress, sDisplayName, sEmailUserId, sEmailBelvanex, smtpServerAddress, useSSL, smtpServerPort);
				mm.BCC = drMail["BCC"].ToString();
				mm.CC = drMail["CC"].ToString();
				mm.sMailDisplayName = sDisplayName;
				mm.sMailAddressFrom = sEmailAddress;
				if(drMail["ReplyTo"] != null && drMail["ReplyTo"].ToString()!="")
					mm._MailMessage.ReplyTo = new MailAddress( drMail["ReplyTo"].ToString());
				
				// This is set so that Comm.WriteLog, used for attachment exceptions below, writes
				// under the same root.
				Comm.AppPath = ApplicationPath;

				string sFilePath = Path.Combine(ApplicationPath, drMail["emailHtmlFile"].ToString());
				string sHTML;
				// If the HTML file is missing, this method leaves the body unset and the mail is
				// still sent.
				if (File.Exists(sFilePath))
				{
					sHTML = File.ReadAllText(sFilePath);					
					mm.MailBody = sHTML;
				}

				mm.MailSubject = drMail["emailSubject"].ToString();
				string sTo = drMail["emailTo"].ToString().Replace("\r\n", ",").Replace("\r", ",").Replace(" ", "").Replace(";", ",");

				mm._MailMessage.To.Add(sTo);
				Boolean bAttachmentCanBeAdd = true;
				
				string sMailErrMsg ="";

				// Attachments are looked up only when the row reports a positive count, and the
				// filter then narrows the shared view to this mail.
				if (Convert.ToInt16(drMail["AttachmentCount"].ToString()) > 0)
				{
					dvAttachments.RowFilter = "emailuniqueid=" + drMail["emailuniqueid"].ToString();
					if (dvAttachments.Count > 0)
					{
						foreach (DataRowView drVw in dvAttachments)
						{
							try
							{
								string sAttFilePath;
								string sMIME;

								// Stored files live at root/attLocalStoragePath/attGuId.fl and are
								// attached under attFullFileName. For example, attFiletype pdf
								// gives the MIME type application/pdf.
								sAttFilePath = Path.Combine(ApplicationPath, drVw["attLocalStoragePath"].ToString());
								sAttFilePath = Path.Combine(sAttFilePath, drVw["attGuId"].ToString() + ".fl");
								sMIME = "application/" + drVw["attFiletype"].ToString();

								if (File.Exists(sAttFilePath))
								{
									mm.AddAttachment(sAttFilePath, drVw["attFullFileName"].ToString(), sMIME);
								}
								else
								{
									// One missing or failing attachment stops the whole mail from
									// being sent. The loop keeps going, so only the last error
									// message is kept.
									bAttachmentCanBeAdd = false;
									sMailErrMsg = "Attachment File For ID (" + drMail["emailuniqueid"].ToString() + ") Not Exist : " + sAttFilePath;
									WriteLog(sMailErrMsg);
								}
							}
							catch (Exception ex1)
							{
							    bAttachmentCanBeAdd = false;
								sMailErrMsg = "Error in add attachment(MM) :" + ex1.Message; ;
								Comm.WriteLog(sMailErrMsg);
							}
						}
					}
				}
				if(bAttachmentCanBeAdd)
				{
					MailStatusStr = "Sending Mail";
                    try
                    {
                        WriteLog("Sending Mail : (N)ID :" + drMail["emailuniqueid"].ToString());
						if (!mm.SendMail())
						{
							MailStatusStr = "Error in Sending Mail " + mm.sMailSendingErr;
                            WriteLog(" Status For (N)[0] ID " + drMail["emailuniqueid"].ToString() + " of User : " + sEmailUserId + ":" + mm.sMailSendingErr);
							// dcn.LastError is read while the arguments are built, so it reports
							// the previous database call, not this update.
							dcn.ExecNonQry("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid~@ProcessError", 5, drMail["emailuniqueid"].ToString(), mm.sMailSendingErr + " DBERR:"+dcn.LastError);
						}
						else
						{
							MailStatusStr = "Successfully Sent";
                            WriteLog(" Status For (N)[1] ID " + drMail["emailuniqueid"].ToString() + " of User : " + sEmailUserId + ":" + mm.sMailSendingErr + " DBERR:" + dcn.LastError);
							// QType 2 records success, while QType 5 records a failure with its
							// text in @ProcessError.
							dcn.ExecNonQry("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid", 2, drMail["emailuniqueid"].ToString());
						}
					}
					catch(Exception ex)
					{
						MailStatusStr = "Error in Sending Process "+ ex.Message+" ["+ MailStatusStr +"]";
                        WriteLog("Error in sending mail(N) :" + drMail["emailuniqueid"].ToString() + " Err:" + ex.Message + ex.StackTrace + MailStatusStr);
						dcn.ExecNonQry("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid~@ProcessError", 5, drMail["emailuniqueid"].ToString(),  ex.Message + " DBERR:" + dcn.LastError);
				    }
				}
				else
				{
					MailStatusStr = sMailErrMsg;
					dcn.ExecNonQry("usp_mail_GetOutboxEmailList", "@QType~@emailuniqueid~@ProcessError", 5, drMail["emailuniqueid"].ToString(),  MailStatusStr + " DBERR:" + dcn.LastError);
				    WriteLog("Error in sending mail(N) :" + drMail["emailuniqueid"].ToString() + " Err:" + MailStatusStr );
				}
			}
			catch (Exception inEx)
			{
   				// Any earlier exception marks the mail failed without the DBERR suffix, for
   				// example a malformed To or ReplyTo address or a provider value that cannot be
   				// converted.
   				MailStatusStr = "Error in Sending Process [0]" + inEx.Message; 
				dcn.ExecNonQry("usp_mail_GetOutboxEmailList","@QType~@emailuniqueid~@ProcessError", 5, drMail["emailuniqueid"].ToString(), inEx.Message);
				WriteLog("Error in sending mail(N)(Out):" + drMail["emailuniqueid"].ToString() + " To [" +  drMail["emailTo"].ToString() + "] Err:" +inEx.Message + " DBERR:" + dcn.LastError);
			}
		}
		
	}
}
