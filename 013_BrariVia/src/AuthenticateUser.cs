/*
 * Runs a two-step user check in a dialog. A background worker first fills the user id from the
 * stored CMS setup, and the user then picks mobile OTP, e-mail OTP or the CMS password. For the
 * OTP choices a second worker asks the web service to send a code, while the password choice goes
 * straight to the entry panel. The entered value is then checked by a synchronous call to the same
 * ValidateUserByOTP endpoint, and an R01 reply closes the form with DialogResult.OK. The fields
 * rOPTION and cUID carry the choice and the id from the Continue step to the verify step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Net;
using System.IO;
using System.Xml;

namespace BrariVia
{
    public partial class AuthenticateUser : Form
    {
        /// <summary>
        /// The chosen verification channel. Numbering starts at 1, so MOBILE, EMAIL and CMSPWD are
        /// 1, 2 and 3, the same numbers the radio buttons carry in their Tag.
        /// </summary>
        private enum ResetOptions
        {
            MOBILE = 1,
            EMAIL,
            CMSPWD
        }
        /// <summary>
        /// Set by buttonCont_Click and read later by Wkr_DoWork and buttonVerify_Click to pick the
        /// query parameters.
        /// </summary>
        private ResetOptions rOPTION;
        /// <summary>
        /// The startup worker fills this from the setup row, or sets it to null if that read
        /// throws. Continue then overwrites it with the trimmed text box value, which is the id
        /// sent in every request.
        /// </summary>
        private String cUID;
        /// <summary>
        /// Replaced on each Continue click, so FormClosing only sees the latest instance.
        /// </summary>
        private BackgroundWorker Wkr;

        /// <summary>
        /// Base address of the web service; each request appends /ValidateUserByOTP and a query
        /// string.
        /// </summary>
        private String wSERVICE
        {
            get { return "http://licence.service.example/webservice.asmx"; }
        }

        public AuthenticateUser()
        {
            InitializeComponent();
        }

        private void AuthenticateUser_Load(object sender, EventArgs e)
        {
            // The startup worker has no cancellation support, so FormClosing will not try to
            // cancel it.
            Wkr = new BackgroundWorker();
            Wkr.DoWork += new DoWorkEventHandler(Wkr_InitWork);
            Wkr.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Wkr_InitWorkerCompleted);
            Wkr.RunWorkerAsync(); //Start the Background Worker
        }

        private void Wkr_InitWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                // Any failure reading the setup, including a missing cmsUserId column, lands in
                // the catch and leaves cUID null. A DBNull value becomes an empty string, and the
                // completion handler treats both cases alike.
                CMSSetup setup = new CMSSetup();
                DataRow dr = setup.getCmsSetup();
                cUID = dr["cmsUserId"]?.ToString() ?? "";
            }
            catch
            {
                cUID = null;
            }
        }

        private void Wkr_InitWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (String.IsNullOrEmpty(cUID))
            {
                MessageBox.Show("CMS Userid not found, please enter manually !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxUID.ReadOnly = false;
            }
            else
            {
                textBoxUID.Text = cUID;
                textBoxUID.ReadOnly = true;
            }

            // Hiding the wait panel, which sits on top, uncovers the options panel, because the
            // options panel was added to the form before the verify panel.
            panelWait.Visible = false;
        }

        private void buttonCont_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel.Text = "...";
            // The trimmed id replaces whatever the startup worker found, so a manually typed id is
            // used here and in the later verify call.
            cUID = textBoxUID.Text.Trim();
            if (String.IsNullOrEmpty(cUID))
            {
                MessageBox.Show("Please enter CMS User id !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each click builds a new worker wired to the OTP handlers; the startup handlers stay
            // on the old instance.
            Wkr = new BackgroundWorker();
            Wkr.WorkerReportsProgress = true;
            Wkr.WorkerSupportsCancellation = true;
            Wkr.DoWork += new DoWorkEventHandler(Wkr_DoWork);
            Wkr.ProgressChanged += new ProgressChangedEventHandler(Wkr_ProgressChanged);
            Wkr.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Wkr_RunWorkerCompleted);

            if (radioButtonMobOtp.Checked)
            {
                rOPTION = ResetOptions.MOBILE;
                toolStripStatusLabel.Text = "Sending OTP...";
                Wkr.RunWorkerAsync(); //Start the Background Worker
            }
            else if (radioButtonEmlOtp.Checked)
            {
                rOPTION = ResetOptions.EMAIL;
                toolStripStatusLabel.Text = "Sending OTP...";
                Wkr.RunWorkerAsync(); //Start the Background Worker
            }
            else
            {
                // The password choice needs no server round trip before entry, so the verify panel
                // is shown directly.
                rOPTION = ResetOptions.CMSPWD;
                labelVText1.Text = "Enter CMS Password";
                textBoxCred.Focus();
                panelVerify.BringToFront();
            }
        }

        private void Wkr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void Wkr_DoWork(object sender, DoWorkEventArgs e)
        {
            String rURL;

            try
            {
                // This request carries OTP=NAOTP in place of a code; {0} gets the escaped id and
                // {1} the channel name.
                rURL = wSERVICE + "/ValidateUserByOTP?UserId={0}&Belvanex=SERVICE_PASSWORD&OTP=NAOTP&otpBy={1}";
                if (rOPTION == ResetOptions.MOBILE)
                {
                    rURL = String.Format(rURL, Uri.EscapeDataString(cUID), "mobile");
                }
                else if (rOPTION == ResetOptions.EMAIL)
                {
                    rURL = String.Format(rURL, Uri.EscapeDataString(cUID), "email");
                }

                String Xml = null;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(rURL);
                httpWebRequest.Method = "GET";
                // Timeout is in milliseconds, so GetResponse gives up after 60 seconds and the
                // exception message becomes the Error# result.
                httpWebRequest.Timeout = 60000;

                using (Stream responseStream = ((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream())
                {
                  Xml = new StreamReader(responseStream).ReadToEnd();
                }

                XmlDocument xdoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources such as DTDs
                // referenced by the reply.
                xdoc.XmlResolver = null;
                xdoc.LoadXml(Xml);
                // The root element's text has the form code~message.
                Xml = xdoc.DocumentElement.InnerText;

                // For example "R01~OTP sent" splits to ["R01", "OTP sent"], and the result is "OTP
                // sent". Any other code yields "Error#" plus the message. A reply with no ~ makes
                // r[1] throw, which the catch turns into an Error# result.
                string[] r = Xml.Split(new String[] { "~" }, StringSplitOptions.None);
                if (r[0] == "R01")
                {
                    e.Result = r[1];
                }
                else
                {
                    e.Result = "Error#" + r[1];
                }
            }
            catch (Exception ex)
            {
                e.Result = "Error#" + ex.Message;
            }
        }

        private void Wkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Returns without touching the UI when the run is reported as cancelled.
            if (e.Cancelled) return;

            String r = (e.Result?.ToString() ?? "");
            // The Error# prefix is the only failure signal passed from Wkr_DoWork. Anything else
            // is the server's message and is shown upper-cased above the code box.
            if (r.StartsWith("Error#"))
            {
                MessageBox.Show(r, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                labelVText1.Text = r.ToUpper();
                textBoxCred.Focus();
                panelVerify.BringToFront();
            }
            toolStripStatusLabel.Text = "...";
        }

        private void buttonVerify_Click(object sender, EventArgs e)
        {
            String rURL;

            String Belvanex = textBoxCred.Text.Trim();
            if (String.IsNullOrEmpty(Belvanex))
            {
                MessageBox.Show("Please enter value !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxCred.Focus();
                return;
            }
            // For the OTP channels the entered value goes in OTP alongside the fixed Belvanex
            // parameter. For the password channel it goes in Belvanex, with OTP=NAOTP and
            // otpBy=password.
            rURL = wSERVICE + "/ValidateUserByOTP?UserId={0}&Belvanex=SERVICE_PASSWORD&OTP={1}&otpBy={2}";
            if (rOPTION == ResetOptions.MOBILE)
            {
                rURL = String.Format(rURL, Uri.EscapeDataString(cUID), Uri.EscapeDataString(Belvanex), "mobile");
            }
            else if (rOPTION == ResetOptions.EMAIL)
            {
                rURL = String.Format(rURL, Uri.EscapeDataString(cUID), Uri.EscapeDataString(Belvanex), "email");
            }
            else
            {
                rURL = wSERVICE + "/ValidateUserByOTP?UserId={0}&Belvanex={1}&OTP=NAOTP&otpBy={2}";
                rURL = String.Format(rURL, Uri.EscapeDataString(cUID), Uri.EscapeDataString(Belvanex), "password");
            }

            String Xml;
            // This request runs on the UI thread rather than a worker, so the form waits up to the
            // 60 second timeout.
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(rURL);
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = 60000;

                using (Stream responseStream = ((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream())
                {
                    Xml = new StreamReader(responseStream).ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.LoadXml(Xml);
            Xml = xdoc.DocumentElement.InnerText;

            // Uses the same code~message parsing as Wkr_DoWork. R01 closes the form with
            // DialogResult.OK for the caller; any other code shows the message and keeps the form
            // open for another try.
            string[] r = Xml.Split(new String[] { "~" }, StringSplitOptions.None);
            if (r[0] == "R01")
            {
                MessageBox.Show(r[1], "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(r[1], "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void AuthenticateUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the OTP worker sets WorkerSupportsCancellation, so the startup worker is never
            // asked to cancel.
            if ((Wkr != null) && Wkr.IsBusy && Wkr.WorkerSupportsCancellation)
            {
                Wkr.CancelAsync(); // Notify the worker that we want it to cancel
            }
        }

        private void textBoxCred_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. The verify handler ignores its arguments, so nulls are
            // passed.
            if (e.KeyChar == 13)
            {
                buttonVerify_Click(null, null);
            }
        }

        private void AuthenticateUser_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape reaches this handler even when a text
            // box has focus. DialogResult is not set to OK on this path.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
