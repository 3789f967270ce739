/*
 * Manual test form for the mail library. On load it lists the .eml files in the UnProcessed folder
 * under the startup path. The Process EML button runs ProcessEML.DoProcess on a background worker,
 * and when the worker finishes, the returned status or the error text is appended to a daily email
 * log.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using CalriMex.Mine;
using System.Threading;
using CalriMex.ProcessMail;

namespace GalriNex
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)//process EML
        {
           ProcessEMLFiles();
        }

        private void button2_Click(object sender, EventArgs e)//Send mail
        {
            bgSend = new BackgroundWorker();
        }

        BackgroundWorker bgWork;
        /// <summary>
        /// Each click creates and starts a new worker. DoWork runs on a pool thread, while
        /// RunWorkerCompleted runs on the UI thread.
        /// </summary>
        public void ProcessEMLFiles()
        {
            bgWork = new BackgroundWorker();
            bgWork.DoWork += new DoWorkEventHandler(bgWork_DoWork);
            bgWork.ProgressChanged += new ProgressChangedEventHandler(bgWork_ProgressChanged);
            bgWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWork_RunWorkerCompleted);
            bgWork.WorkerReportsProgress = true;
            bgWork.RunWorkerAsync();
        }
        /// <summary>
        /// DoWork writes sStatus and RunWorkerCompleted reads it; that event is raised only after
        /// DoWork has returned.
        /// </summary>
        string sStatus;
        private void WriteLog(string sData)
        {
            // One log file per day, named with the date as ddMMyy; the folder is created when
            // missing.
            string sLogPath = Path.Combine(Application.StartupPath, @"MailManager\logs\emaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            if (!Directory.Exists(Path.GetDirectoryName(sLogPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sLogPath));
            };
            File.AppendAllText(sLogPath, "\r\n" + sData);
        }


        BackgroundWorker bgSend;
        void bgWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WriteLog(sStatus);
        }

        void bgWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void bgWork_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            CalriMex.ProcessMail.ProcessEML oP = new CalriMex.ProcessMail.ProcessEML(Application.StartupPath);
            try
            {
                
                sStatus = oP.DoProcess();

            }
            catch (Exception ex)
            {
                // Any failure inside DoProcess becomes the status text instead of escaping the
                // worker.
                sStatus = ex.Message + ex.StackTrace;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
           // GetFiles returns full paths, so each item's text can be read directly by
           // listView1_SelectedIndexChanged. GetFiles throws if the folder does not exist.
           string[] sFiles= Directory.GetFiles(Path.Combine(Application.StartupPath, @"MailManager\MailEmls\UnProcessed"), "*.eml");
            foreach (string file in sFiles)
            {
                listView1.Items.Add(file);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            string a = File.ReadAllText(listView1.SelectedItems[0].Text);

            SharpMessage Cre = new SharpMessage(a);
          
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
            {
                textBox1.Text = dataGridView1.SelectedCells[0].Value.ToString();
            }
        }
    }
}
