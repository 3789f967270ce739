using System.IO;
using System.Net;
using System.Text;

namespace CO.EFILE
{
    /// <summary>
    /// The web client of the e-filing pages: one request at a time, the cookies kept in the caller's container,
    /// the last response kept for its cookies.
    /// </summary>
    public class EFile
    {
        /// <summary>Milliseconds a request may take.</summary>
        public int HttpRequestTimeout = 100000;

        /// <summary>The response of the last GetResponse.</summary>
        public HttpWebResponse LastWebResponse;

        /// <summary>
        /// Sends a request (with data as its body when given) and returns the text of the reply.
        /// </summary>
        public string GetResponse(string url, string method, bool keepAlive, string referer, CookieContainer cookies,
            string accept, string userAgent, string contentType, string data = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.KeepAlive = keepAlive;
            request.Referer = referer;
            request.CookieContainer = cookies;
            request.Accept = accept;
            request.UserAgent = userAgent;
            request.ContentType = contentType;
            request.Timeout = HttpRequestTimeout;
            if (data != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(data);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            LastWebResponse = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(LastWebResponse.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Stand-in: the log-in to the income tax e-filing portal (an outside server that can't be had here; its address is
        /// the setting IncomeTaxPortal: this machine). It refuses, with the reason in result.
        /// </summary>
        public bool Login(string userId, string password, string dob, string captcha, string lastHtml, CookieContainer cookies,
            HttpWebResponse lastResponse, ref string result)
        {
            result = "The e-filing portal (" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + ") can't be reached from here.";
            return false;
        }

        /// <summary>
        /// Stand-in: the older log-in with the hint question and its answer (035's PickCPCDate); it refuses as the
        /// other log-in does.
        /// </summary>
        public bool Login(string userId, string password, short hintQuestion, string hintAnswer, string dob)
        {
            return false;
        }

        /// <summary>
        /// Stand-in: the portal's last return of a year (its verification date and ITR-V); with no portal there is none.
        /// </summary>
        public bool MyLastReturn(string assYear, string form, string ackNo, ref string verificationDate, ref string ackNoFound,
            ref Stream returnForm, ref string verificationModeSno, ref string refNo)
        {
            return false;
        }

        /// <summary>Forgets the last response (035's PickCPCDate calls it when a party's pick is done).</summary>
        public void Clean()
        {
            if (LastWebResponse != null) LastWebResponse.Close();
            LastWebResponse = null;
        }

        /// <summary>Stand-in: the portal's status of the returns filed for a year; with no portal it finds none.</summary>
        public void ReturnFilledStatusLink_Click(string assYear, ref string result)
        {
            result = "";
        }
    }
}
