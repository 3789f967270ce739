/*
 * Hidden form that hosts the scheduler. On load it hides itself, creates an ExeCaller pointed at
 * today's service log and starts it. This form's message loop drives ExeCaller's 30-second timer,
 * and the form hides itself again whenever it is activated.
 */
using System;
using System.Windows.Forms;

namespace GalriNex
{
    public partial class FrmExeCaller : Form
    {
        public FrmExeCaller()
        {
            InitializeComponent();
        }

        ExeCaller ec;


        private void FrmExeCaller_Load(object sender, EventArgs e)
        {
            this.Hide();
            Application.DoEvents();
            ec = new ExeCaller();
            ec.sLogPath = System.IO.Path.Combine(Application.StartupPath, @"MailManager\logs\serviceemaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            ec.CallMailProcesser();
            this.Hide();
            Application.DoEvents();
        }

        private void FrmExeCaller_Activated(object sender, EventArgs e)
        {
            this.Hide();
        }
        
    }
}
