using System;
using System.Windows.Forms;

namespace GalriNex
{
    /// <summary>
    /// The older "silent_old" mode: a hidden form whose message loop keeps EmailService's Windows Forms timer
    /// alive, as FrmExeCaller does for ExeCaller. The service processes each due account in this process.
    /// </summary>
    public class Form2 : Form
    {
        EmailService es;

        public Form2()
        {
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(Form2_Load);
            this.Activated += new EventHandler(Form2_Activated);
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            this.Hide();
            EmailService.sEmlProcessPath = Application.StartupPath;
            EmailService.sLogPath = System.IO.Path.Combine(Application.StartupPath, @"MailManager\logs\serviceemaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            es = new EmailService();
            es.RunService();
        }

        private void Form2_Activated(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
