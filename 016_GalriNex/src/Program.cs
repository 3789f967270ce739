/*
 * Chooses the run mode from the first command-line argument. "silent" runs the hidden scheduler
 * form, "processemail <id>" runs one account's mail work in this process, "silent_old" runs Form2,
 * and "direct" or no argument runs DirectMailProcesson. Exceptions that nothing else handles, on
 * the UI thread or any other thread, are appended to the daily service log.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GalriNex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // CatchException sends UI-thread exceptions to Application_ThreadException instead of
            // the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            
            if (args.Length > 0)
            {
                if (args[0] == "silent_old")
                {
                    Application.Run(new Form2());
                }
                else if (args[0] == "direct")
                {
                    DirectMailProcesson oD = new DirectMailProcesson();
                    oD.RunProcess();
                        
                }
                else if (args[0] == "silent")
                {
                    Application.Run(new FrmExeCaller());
                }
                else if (args[0] == "processemail" && args.Length > 1)
                {
                    MailProcesser oP=new MailProcesser();
                    oP.emailAutoId = args[1];
                    oP.DoProcess();
                }
            }
            else
            {
                DirectMailProcesson oD = new DirectMailProcesson();
                oD.RunProcess();
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleException((Exception)e.ExceptionObject);
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        static void HandleException(Exception exception)
        {
            // This is the same daily file that the scheduler and MailProcesser write, so crash
            // details land beside their entries.
            string sLogPath = Path.Combine(Application.StartupPath, @"MailManager\logs\serviceemaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            string sD = string.Empty;
            sD += System.Environment.NewLine;
            sD += "CommandLind:" + System.Environment.CommandLine + System.Environment.NewLine;
            sD += "HelpLink:" + exception.HelpLink + System.Environment.NewLine;
            sD += "Message:" + exception.Message + System.Environment.NewLine;
            sD += "Source:" + exception.Source + System.Environment.NewLine;
            sD += "StackTrace:" + exception.StackTrace + System.Environment.NewLine;
            sD += "TargetSite Name:" + exception.TargetSite.Name + System.Environment.NewLine;
            File.AppendAllText(sLogPath, sD);
        }        
    }
}
