/*
 * Sends one greeting mail per row from usp_mst_setmail query type 0, then records which rows were
 * sent. CreateMails drives the run: it renders each body from an HTML template, sends it through
 * MailManagement, and collects the sent codes and one row per sent mail. Marker files in the site
 * root coordinate the run: startMail.txt marks the start, WMail.txt shows the current recipient,
 * and end.txt stops sending before or during the loop. After the loop, all markers including
 * lastMail.txt are removed. Sent codes go back to the database as XML, and the sent-mail rows are
 * bulk copied into a tempdb table before usp_Mst_getEmail runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.IO;
using CalriMex.CoMailer;
using System.Xml;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.IO.Compression;

public class SendMailmstLocal
{
    string formtype = "";
    #region -- WebPage_Load --
    /// <summary>
    /// When end.txt exists, this returns true and deletes it together with the other three markers,
    /// so one stop request is consumed once. Without end.txt, nothing is deleted and sending
    /// proceeds.
    /// </summary>
    private bool checkEnd()
    {
        bool ret = false;
        string sRoot = HttpContext.Current.Server.MapPath("~/");
        string strendFilepath = Path.Combine(sRoot, "end.txt");
        if (File.Exists(strendFilepath) == true)
        {
            ret = true;
            if (File.Exists(StartFilePath))
            {
                File.Delete(StartFilePath);
            }
            if (File.Exists(sRoot + "\\end.txt"))
            {
                File.Delete(sRoot + "\\end.txt");
            }
            if (File.Exists(sRoot + "\\WMail.txt"))
            {
                File.Delete(sRoot + "\\WMail.txt");
            }
            if (File.Exists(sRoot + "\\lastMail.txt"))
            {
                File.Delete(sRoot + "\\lastMail.txt");
            }
        }
        return ret;
    }

    private string MailAttachmentFiles()
    {
        string sAttachment = "";

        string sRoot = HttpContext.Current.Server.MapPath("~/");
        string strfilepath = Path.Combine(sRoot, "MailAttachment.txt");
        if (File.Exists(strfilepath))
        {
            sAttachment = File.ReadAllText(strfilepath);
        }

        return sAttachment;
    }

    public  void CreateMails()
    {
        bool retStatus = false;

      
        // The columns are in the same order as the tbltmpMAIL columns, because SqlBulkCopy without
        // column mappings matches them by position. The string values are converted to the int
        // columns during the copy.
        DataTable dtMail = new DataTable();
        dtMail.Columns.Add("ToMAIL");
        dtMail.Columns.Add("subject");
        dtMail.Columns.Add("DeliveryTime");
        dtMail.Columns.Add("SwId");
        dtMail.Columns.Add("UserId");
        dtMail.Columns.Add("CodeNo");
        dtMail.Columns.Add("mType");
        dtMail.Columns.Add("AttachFile");
        // Holds the tilde-joined CodeNo values of successful sends. It stays empty when nothing
        // was sent, which skips the database update at the end.
        string pcodenos = "";


        string cnam = "";
        string cpincode = "";
        string cCodeNo = cnam;
        string cuserid = cnam;
        string EmailSend = cnam;
        string sBody = "";
        string sRoot = HttpContext.Current.Server.MapPath("~/");


        try
        {
            dataConnSQL ds = new dataConnSQL(99, 0);
            // Each returned row must carry CodeNo, sname, Email and EmailSend columns, or the
            // lookups in the loop throw for that row.
            DataSet dsmst = ds.FillDataset("usp_mst_setmail", "@qtype", 0);

            int iRow = 0;
            DataTable dtmst = dsmst.Tables[0];



            string cSubject = "";
            cCodeNo = cSubject;
            cuserid = cSubject;
            MailManagement _mail = new MailManagement();
            MailStringBuilder mail_builder = new MailStringBuilder();
            // The start marker is written before checkEnd, so a pending end.txt deletes it again
            // at once.
            WriteStart("Start mail " + DateTime.Today.ToShortDateString());
            if (!checkEnd())
            {
                _mail = new MailManagement();
                for (iRow = 0; iRow < dtmst.Rows.Count; iRow++)
                {
                    try
                    {
                        string sendend = System.IO.Path.Combine(sRoot, "end.txt");
                        // end.txt is checked before every row so a run can be stopped midway. The
                        // break leaves end.txt for the cleanup after the loop.
                        if (File.Exists(sendend))
                        {
                            if (File.Exists(StartFilePath))
                            {
                                File.Delete(StartFilePath);
                            }
                            if (File.Exists(sRoot + "\\WMail.txt"))
                            {
                                File.Delete(sRoot + "\\WMail.txt");
                            }
                            if (File.Exists(sRoot + "\\lastMail.txt"))
                            {
                                File.Delete(sRoot + "\\lastMail.txt");
                            }
                            break;
                        }
                        cCodeNo = dtmst.Rows[iRow]["CodeNo"].ToString(); ;
                        cuserid = dtmst.Rows[iRow]["sname"].ToString(); ;
                        cpincode = dtmst.Rows[iRow]["Email"].ToString(); ;
                        EmailSend = dtmst.Rows[iRow]["EmailSend"].ToString();
                        // WriteWfile overwrites WMail.txt, so it holds only the row currently
                        // being sent.
                        WriteWfile("Party Code : " + cuserid + ", Email : " + EmailSend);
                        
                        retStatus = false;
                        _mail = new MailManagement();
                        mail_builder = new MailStringBuilder();
                        mail_builder.AppendLine();
                        mail_builder.NewLine(2);
                        // A blank CodeNo or a missing template gives an empty body, and that mail
                        // is still sent.
                        sBody = replaceMaildataHTM(cCodeNo, cuserid);

                        mail_builder.Append(sBody);



                        string mailSubject = "Happy Birthday " + cuserid;
                        mailSubject=mailSubject.Replace("\r\n", "<br>");
                        mailSubject = mailSubject.Replace("\r\n", "<br>");
                        mailSubject = mailSubject.Replace("\r\n", "<br>");
                        _mail.MailSubject = mailSubject;
                        _mail.MailToAddress = EmailSend;
                        _mail.MailBody = mail_builder.ToString();

                        retStatus = _mail.SendMail();

                        // A false result is skipped without logging, so that row is neither logged
                        // nor added to pcodenos or dtMail.
                        if (retStatus)
                        {
                            WriteLog("Send Mail Sucessfully : " + EmailSend);
                            WriteLog("Mail Subject : " + mailSubject);
                            WriteLog("");
                            int mid = 0;


                            pcodenos = pcodenos.Trim() == "" ? cCodeNo : pcodenos + "~" + cCodeNo;
                            // Each row holds the address, subject, today's date as text, SwId 16,
                            // UserId 0 from mid, CodeNo, an empty mType and AttachFile 0.
                            dtMail.Rows.Add(new object[] { EmailSend, mailSubject, DateTime.Today.ToString("dd/MMM/yyyy").ToString(), 16, mid.ToString(), cCodeNo, "", "0" });

                        }


                    }
                    catch (Exception ex)
                    {
                        // An exception on one row is logged with its address, and the loop moves
                        // on to the next row.
                        WriteLog("Error(R) in Sending Mail : " + EmailSend);
                        WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
                        retStatus = false;
                    }
                }
            }
            // Cleanup runs whether the loop finished, broke on end.txt or was skipped by checkEnd.
            // It is skipped only when an exception reaches the outer catch.
            if (File.Exists(StartFilePath))
            {
                File.Delete(StartFilePath);
            }
            if (File.Exists(sRoot + "\\WMail.txt"))
            {
                File.Delete(sRoot + "\\WMail.txt");
            }
            if (File.Exists(sRoot + "\\end.txt"))
            {
                File.Delete(sRoot + "\\end.txt");
            }
            if (File.Exists(sRoot + "\\lastMail.txt"))
            {
                File.Delete(sRoot + "\\lastMail.txt");
            }
        }

        catch (Exception ex)
        {
            WriteLog("Error(R) in Sending Mail : " + EmailSend);
            WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
            retStatus = false;
        }


        // This sits outside the outer try, so codes already sent are still recorded when a later
        // step threw.
        if (pcodenos.Trim() != "")
        {
            dataConnSQL cs5 = new dataConnSQL(99, 0);
            // Parameter names are passed as one tilde-joined string in the same order as the two
            // values. The bulk copy starts only after this call returns.
            cs5.ExecNonQry("usp_mst_setmail", "@qtype~@MaxStr", 6, Cerate_empidxml(pcodenos));
            Mst_getEmailBulk(dtMail);
        }
    }


    private void Mst_getEmailBulk(System.Data.DataTable dtMail)
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database souredb = new Function().GetDatabaseConnection(99, 0);
        string strsqlcnn = new Function().GetDatabaseString(99, 0);
        string tempTable = "tbltmpMAIL";
        // The drop is wrapped in TRY/CATCH so a missing table raises no error. The table is then
        // recreated empty, so it holds only this run's rows.
        string stmpString = "BEGIN TRY" + "\t" + "EXEC ('DROP Table [tempdb].[dbo].[" + tempTable + "]') END TRY BEGIN CATCH END CATCH " +
          " CREATE TABLE [tempdb].[dbo].[" + tempTable + "](" +
           "[ToMAIL] [varchar](50) NULL,[subject] [varchar](500) NULL,[DeliveryTime] [varchar](50) NULL,[SwId] int,[UserId] int,[CodeNo] [varchar](50) NULL,[mType] [varchar](50) NULL,AttachFile int null)";

        DbCommand ocmd = souredb.GetSqlStringCommand(stmpString);
        ocmd.CommandTimeout = int.MaxValue;
        souredb.ExecuteNonQuery(ocmd);

        SqlBulkCopy bulkCopy = new SqlBulkCopy(strsqlcnn);
        try
        {
            bulkCopy.DestinationTableName = "tempdb.." + tempTable;
            // usp_Mst_getEmail query type 4 is called only after WriteToServer has put every row
            // in the table. An exception here skips it and leaves CreateMails.
            bulkCopy.WriteToServer(dtMail);
            bulkCopy.Close();
            dataConnSQL ds = new dataConnSQL(99, 0);
            ds.ExecNonQry("usp_Mst_getEmail", "@qtype", 4);
        }
        finally
        {
            // Dispose runs even when the copy or the procedure call throws.
            if (bulkCopy != null)
            {
                ((IDisposable)bulkCopy).Dispose();
            }
        }

    }
       
    #endregion


    #region -- fn_serch_xml --

    private string Cerate_empidxml(string slistemp)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        System.IO.StringWriter sw = new System.IO.StringWriter(sb);
        System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(sw);
        xtw.WriteStartElement("E");
        foreach (string scodeno in slistemp.Split('~'))
        {
            xtw.WriteStartElement("I");
            xtw.WriteAttributeString("codeno", scodeno.ToString());
            xtw.WriteEndElement();
        }
        xtw.WriteEndElement();
        // Close flushes the writer so the StringWriter holds the finished element before it is
        // read.
        xtw.Close();
        return sw.ToString();

    }

    #endregion

    #region -- Common Functions --

    private string get_mailDataHTML()
    {
        string sRtn = "";
        string sitxt = "";
        // The template is reread from disk for every recipient, and a missing file yields an empty
        // string rather than an error.
        string sRoot = HttpContext.Current.Server.MapPath("~//Master//OfficeAssistance//BRUserEmailTemplate.htm");
        if (File.Exists(sRoot))
        {
            sitxt = File.ReadAllText(sRoot);
        }
        sRtn = sitxt;

        return sRtn;

    }

    private string get_mailData()
    {
        string sRtn = "";
        string sitxt = "";
        string sRoot = HttpContext.Current.Server.MapPath("~/");
        sRoot = Path.Combine(sRoot, "CompuGst");
        string sFolder = Path.Combine(sRoot, "Attfile");
        if (Directory.Exists(sFolder))
        {
            string fnam = "mailTemp.txt";
            string strfilepath = Path.Combine(sFolder, fnam);
            if (File.Exists(strfilepath))
            {
                sitxt = File.ReadAllText(strfilepath);
            }
        }
        sRtn = sitxt;



        return sRtn;

    }
    private string replaceMaildataHTM(string codeno, string sname)
    {
        string sRtn = "";
        if (codeno.Trim() != "")
        {


            #region -- query --
            string sitxt = get_mailDataHTML();
            // Replace swaps every occurrence of #NAME#; a template without the token is returned
            // unchanged.
            sitxt = sitxt.Replace("#NAME#", sname);
            sRtn = sitxt;

            #endregion
        }
        return sRtn;

    }
   
    private string LogFilePath
    {
        get
        {
            string sRoot = HttpContext.Current.Server.MapPath("~/");
            string sFolder = Path.Combine(sRoot, "Master", "mstMailer_Log");
          
            if (!Directory.Exists(sFolder))
            {
                Directory.CreateDirectory(sFolder);
            }
            // There is one log file per day, named by day, month abbreviation and year. The folder
            // is created on first use.
            return sFolder + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
        }
    }

    private void WriteLog(string sValue)
    {
        try
        {
            string sFilePath = "";
            sFilePath = LogFilePath;
            // Each entry gets its own line. Any failure, including in LogFilePath, is swallowed so
            // logging never stops the mail loop.
            File.AppendAllText(sFilePath,  sValue + Environment.NewLine);
        }
        catch
        {
            //Do not log when error occurs
        }
    }
    private string StartFilePath
    {
        get
        {
            string sRoot = HttpContext.Current.Server.MapPath("~/");
            
            string sstartFilepath = Path.Combine(sRoot, "startMail.txt");
            return sstartFilepath;
        }
    }

    private void WriteStart(string sValue)
    {
        try
        {
            string sFilePath = "";
            sFilePath = StartFilePath;
            // The text is appended with no line break, so runs whose marker was never deleted join
            // onto one line.
            File.AppendAllText(sFilePath, sValue);
        }
        catch
        {
            //Do not log when error occurs
        }
    }

    private string WFilePath
    {
        get
        {
            string sRoot = HttpContext.Current.Server.MapPath("~/");

            string sstartFilepath = Path.Combine(sRoot, "WMail.txt");
           
            return sstartFilepath;
        }
    }
    private void WriteWfile(string sValue)
    {
        try
        {
             string sFilePath = StartFilePath;
             // WriteAllText replaces the file's contents each time rather than appending.
             File.WriteAllText(WFilePath, sValue);
        }
        catch
        {
            //Do not log when error occurs
        }
    }
    #endregion


}
