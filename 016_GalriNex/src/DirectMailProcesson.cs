/*
 * Runs inbox processing for each mail account once, one after another, logging each step to a
 * daily text file. RunProcess reads the account list from MailData and stores each id in the
 * emailAutoId field before calling DoProcess, which reads that field, so the field must be set
 * before each call. DoProcess passes the id to ProcessEML to receive and then process mail, and
 * catches any error so one failing account does not stop the loop.
 */
using CalriMex.ProcessMail;
using System;
using System.Data;

namespace GalriNex
{
    class DirectMailProcesson
    {
        public string emailAutoId;
        string sLogPath;
        public int iStatus = 1;
        string sPath ;

        /// <summary>
        /// Appends one timestamped line; on failure it waits 200 ms, tries once more, then drops
        /// the line so logging never throws into the caller.
        /// </summary>
        public void WriteLog(string sDt)
        {
            try
            {
                System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + sDt);
            }
            catch
            {
                try
                {
                    System.Threading.Thread.Sleep(200);
                    System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + sDt);
                }
                catch
                { }
            }
        }

        public void RunProcess()
        {
            DataTable dtMils = CalriMex.ProcessMail.MailData.GetAccountUserList();
            foreach (DataRow dr in dtMils.Rows)
            {
                emailAutoId = dr["emailAutoId"].ToString();
                DoProcess();

            }
        }
        public void DoProcess()
        {
            // Rebuilt on every call from the current date, so accounts processed after midnight
            // are logged to the next day's file.
            sLogPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "MailManager\\logs\\serviceemaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            sPath = System.Windows.Forms.Application.StartupPath;
            string sEmailAutoId = emailAutoId;
            WriteLog("Process Started" + sEmailAutoId);
            try
            {
                WriteLog("Inbox Process Started" + sEmailAutoId);
                ProcessEML pEml = new ProcessEML(sPath);
                pEml.ReceiveMails(sEmailAutoId);
                pEml.DoProcess();
                WriteLog("Inbox Process Completed" + sEmailAutoId);
            }
            catch (Exception exp)
            {
                WriteLog("Error in Process : " + sEmailAutoId + "#" + exp.Message + exp.StackTrace);
            }
            finally
            {
                WriteLog("Process Completed" + sEmailAutoId);
                
            }
        }
    }
}
