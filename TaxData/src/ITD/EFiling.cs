// Stand-in: the sign-in to the income-tax portal. The portal is an outside sign-in service that can't be had here,
// so the sign-in always answers that the portal is not reachable, and the pages take their error path.
using System.Net;
using CO.EFILE;

namespace TaxData.ITD
{
    public class EFiling
    {
        public const string PortalNotReachable = "The income-tax portal can't be reached from here.";

        /// <summary>Sign-in of a representative (reppan) for pan.</summary>
        public bool Login(EFile efile, string reppan, string pan, string belvanex, string dob, string captcha, string lastHtml,
            CookieContainer cookies, HttpWebResponse lastResponse, ref string response)
        {
            response = PortalNotReachable;
            return false;
        }

        public bool Login(EFile efile, string pan, string belvanex, string dob, string captcha, string lastHtml,
            CookieContainer cookies, HttpWebResponse lastResponse, ref string response)
        {
            response = PortalNotReachable;
            return false;
        }
    }
}
