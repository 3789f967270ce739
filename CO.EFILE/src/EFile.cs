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

        /// <summary>The text of the last page the portal answered, and its address.</summary>
        public string strPageOutput = "";
        public string LastUrl = "";

        /// <summary>The cookies of the portal's registration pages, and the captcha image they show.</summary>
        public CookieContainer ccCookies_reg = new CookieContainer();
        public Stream CaptchaStream;

        static string PortalNotReachable
        {
            get { return "The e-filing portal (" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + ") can't be reached from here."; }
        }

        /// <summary>
        /// Sends a request (with data as its body when given) and returns the text of the reply.
        /// </summary>
        public string GetResponse(string url, string method, bool keepAlive, string referer, CookieContainer cookies,
            string accept, string userAgent, string contentType = null, string data = null)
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
                strPageOutput = reader.ReadToEnd();
            LastUrl = url;
            return strPageOutput;
        }

        /// <summary>Sets error when a page read is the portal's error or logged-out page (its session ended).</summary>
        public void Error_Logout(string page, ref string error)
        {
            if (page != null && (page.Contains("Session Expired") || page.Contains("ErrorPage.html")))
                error = "The e-filing portal ended the session";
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

        /// <summary>Stand-in: the log-in of PickCPCDate (user id, password, hint question and answer, date of birth); refuses.</summary>
        public bool Login(string userId, string password, short hintQuestion, string hintAnswer, string dob)
        {
            strPageOutput = PortalNotReachable;
            return false;
        }

        /// <summary>
        /// Stand-in: the portal's forgot-password step (a PAN and its secret question or date of birth), which shows a
        /// captcha. The portal can't be reached: it refuses with the reason in result, and no captcha is read.
        /// </summary>
        public bool Forgot_Password(bool verify, string pan, string option, string dob, string p4, string p5, string p6,
            string p7, string p8, string p9, string p10, string p11, ref string result)
        {
            result = PortalNotReachable;
            return false;
        }

        /// <summary>Stand-in: the last return filed for a year, as the portal lists it; with no portal it finds none.</summary>
        public bool MyLastReturn(string assYear, string returnType, string ackNo, ref string verificationDate, ref string ackNoOut,
            ref Stream returnForm, ref string verificationModeSNo, ref string refNo)
        {
            return false;
        }

        /// <summary>Ends the session with the portal: forgets its cookies and its last page.</summary>
        public void Logout()
        {
            Clean();
        }

        public void Clean()
        {
            ccCookies_reg = new CookieContainer();
            strPageOutput = "";
            LastUrl = "";
            LastWebResponse = null;
        }

        /// <summary>Stand-in: the portal's status of the returns filed for a year; with no portal it finds none.</summary>
        public void ReturnFilledStatusLink_Click(string assYear, ref string result)
        {
            result = "";
        }
    }
}
