/*
 * Hosts the batch as a hidden window. On load it exits if another process with the same name is
 * running; otherwise it starts a BackgroundWorker that runs CreatePDFCompu off the UI thread. The
 * computation's events arrive on the worker thread, and each handler re-invokes itself on the UI
 * thread, then reports progress so the label shows the latest status. When the batch completes,
 * the form disposes and closes itself. The two buttons start the same batch, one directly on the
 * UI thread and one on a new worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace BulkComputation
{
    public partial class Form1 : Form
    {
        #region Local

        /// <summary>
        /// Shared by the load path and button2. The event handlers report progress through
        /// whichever worker was created last.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Counts generate and error events together, and the label shows this combined count after
        /// "Generated".
        /// </summary>
        private int counter = 0;
        private delegate void Start();
        private delegate void Generate();
        private delegate void Error(ComputationErrorEventArgs e);
        private delegate void Complete();

        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        #region Private

        private void button1_Click(object sender, EventArgs e)
        {
            CreateComputation obj = new CreateComputation();
            obj.OnStart += new CreateComputation.Start(obj_OnStart);
            obj.OnComplete += new CreateComputation.Complete(obj_OnComplete);
            obj.OnGenerate += new CreateComputation.Generate(obj_OnGenerate);
            obj.CreatePDFCompu();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the UI thread, so the label can be set directly.
            // UserState carries the status text.
            this.label1.Text = e.UserState.ToString();
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

            CreateComputation obj = new CreateComputation();
            obj.OnStart += new CreateComputation.Start(obj_OnStart);
            obj.OnComplete += new CreateComputation.Complete(obj_OnComplete);
            obj.OnGenerate += new CreateComputation.Generate(obj_OnGenerate);
            obj.OnError += new CreateComputation.Error(obj_OnError);
            obj.CreatePDFCompu();
        }

        /// <summary>
        /// Invoke blocks the worker thread until the UI thread has run the handler, so events are
        /// handled in the order they are raised.
        /// </summary>
        private void obj_OnError(ComputationErrorEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Error d = new Error(obj_OnError);
                this.Invoke(d, new object[] { e });
            }
            else
            {
                counter = counter + 1;
                worker.ReportProgress(0, e.ErrorMessage);
            }

        }
        private void obj_OnGenerate()
        {
            if (this.InvokeRequired)
            {
                Generate d = new Generate(obj_OnGenerate);
                this.Invoke(d, new object[] { });
            }
            else
            {
                counter = counter + 1;
                worker.ReportProgress(0, "Generated " + counter);
            }

        }

        private void obj_OnComplete()
        {
            if (this.InvokeRequired)
            {
                Complete d = new Complete(obj_OnComplete);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // Reporting "Complete" happens before the form disposes and closes itself, ending
                // the visible part of the run.
                worker.ReportProgress(0, "Complete");
                this.Dispose();
                this.Close();
            }
        }

        private void obj_OnStart()
        {
            if (this.InvokeRequired)
            {
                Start d = new Start(obj_OnStart);
                this.Invoke(d, new object[] { });
            }
            else
            {
                worker.ReportProgress(0, "Started");
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
            // GetProcessesByName includes this process, so a count above one means another
            // instance is already running.
            Process[] localByName = System.Diagnostics.Process.GetProcessesByName("BulkComputation");
            if (localByName.Length > 1)
            {
                // Close is posted with BeginInvoke so that it runs after Load returns rather than
                // during it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.WorkerReportsProgress = true;
                worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }

        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            // Hiding the form on every activation keeps the window off screen while the batch
            // runs.
            this.Visible = false;
        }
        #endregion
    }
}
