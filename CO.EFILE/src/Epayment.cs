// Stand-in: the e-payment of challans through the bank and tax-department payment sites. Those sites are outside
// servers that can't be had here (their address is the setting EPaymentSite: this machine), so each payment answers
// that the site is not reachable, and the pages take their error path. The state the pages carry between the captcha and its check is kept as they set it.
using System.IO;
using System.Net;
using System.Web.UI;

namespace CO.EFILE
{
    public class Epayment
    {
        public static string SiteNotReachable
        {
            get { return "The e-payment site (" + System.Configuration.ConfigurationManager.AppSettings["EPaymentSite"] + ") can't be reached from here."; }
        }

        public string bank_info = "";
        public string sessionid = "";
        public string temp_code = "";
        public string last_url = "";
        public string VerificationCode = "";
        /// <summary>Which of the site's pages a verification answers (getPanTanStatus: "1" the PAN/TAN name check).</summary>
        public string Page_Type = "";
        public CookieContainer ccCookies_reg = new CookieContainer();
        /// <summary>The captcha image of the site, read when a payment answers "Verify Captcha".</summary>
        public Stream CaptchaStream;

        /// <summary>Service-tax payment for an assessee code (verify: after the captcha).</summary>
        public bool Epayment_ServiceTax(bool verify, string assesseeCode, string bank, string majorHead, string minorHead,
            string p1, string p2, string p3, string p4, ref string reason, Page page)
        {
            reason = SiteNotReachable;
            return false;
        }

        /// <summary>Rajasthan VAT payment.</summary>
        public bool Epayment_Raj(string organisation, string tin, string tenderedBy, string year, string period, string fromDate,
            string toDate, string bank, string tax, string demand, string penalty, string interest, string other, string excess,
            string p15, string surcharge, string eduCess, string hEduCess, string total, string caseNo, string assessedBy,
            Page page, ref string reason)
        {
            reason = SiteNotReachable;
            return false;
        }

        /// <summary>Rajasthan CST payment.</summary>
        public bool Epayment_Raj_CST(string organisation, string tin, string tenderedBy, string year, string period, string fromDate,
            string toDate, string bank, string tax, string surcharge, string demandTax, string demandSurcharge, string eduCess,
            string excess, string hEduCess, string p16, string interest, string penalty, string other, string total, string caseNo,
            string assessedBy, Page page, ref string reason)
        {
            reason = SiteNotReachable;
            return false;
        }

        /// <summary>Income tax payment through a bank (form 280), for the payer himself.</summary>
        public bool EpaymentBankSelf(bool verify, string formNo, string bank, string email, string address1, string address2,
            string address3, string address4, string address5, string phone, string pin, string state, string year,
            string pan, string amount, string payer, string value, ref string reason, Page page)
        {
            reason = SiteNotReachable;
            return false;
        }

        /// <summary>TDS payment through a bank (form 281).</summary>
        public bool EpaymentBankTds(bool verify, string formNo, string bank, string email, string address1, string address2,
            string address3, string address4, string address5, string phone, string pin, string state, string year,
            string minorHead, string amount, string payer, string section, string tan, out string reason, Page page)
        {
            reason = SiteNotReachable;
            return false;
        }
    }
}

