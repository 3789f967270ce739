/*
 * Starts or stops the Windows service CODataMigration by running "net.exe start" or "net.exe
 * stop", chosen by the "action" query parameter; any other or missing value gets only a fixed
 * reply. run_proc waits for net.exe to exit, but its exit code is not read, so "started" or
 * "stopped" is written whatever the outcome.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics;

namespace Master_deploy
{
    public partial class comig : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Clear();

            if (Request.QueryString["action"] == "stop")
            {
                run_proc("net.exe", "stop CODataMigration");
                Response.Write("stopped");
            }

            else if (Request.QueryString["action"] == "start")
            {
                run_proc("net.exe", "start CODataMigration");
                Response.Write("started");
            }

            else
            {
                Response.Write("Hey, you there ?");
            }

            Response.End();
        }

        /// <summary>
        /// UseShellExecute false starts the executable directly, and CreateNoWindow keeps it from
        /// opening a console window.
        /// </summary>
        private void run_proc(String AppName, String Params)
        {
            ProcessStartInfo pInfo = new ProcessStartInfo();
            pInfo.FileName = AppName;
            pInfo.Arguments = Params;
            pInfo.CreateNoWindow = true;
            pInfo.UseShellExecute = false;

            using (Process p = new Process())
            {
                p.StartInfo = pInfo;

                p.Start();
                p.WaitForExit();
            }
        }
    }
}
