using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Web;

namespace CalriMex
{
    /// <summary>
    /// The SMS account of a user at the SMS gateway (appSettings SMSGatewayUrl, the same gateway dmscommon
    /// calls with action=sendsms and ADDCREDIT). The gateway is outside: when it can't be reached there is
    /// no credit, the account doesn't validate and nothing is sent.
    /// </summary>
    public class SMSInfo
    {
        /// <summary>The gateway's reply, or "" when it can't be reached.</summary>
        private string Gateway(string action, string sUserId, string sPassword, bool bCmsUser, string more)
        {
            string url = ConfigurationManager.AppSettings["SMSGatewayUrl"];
            if (string.IsNullOrEmpty(url)) return "";
            url += "?action=" + action + "&user=" + HttpUtility.UrlEncode(sUserId) + "&password=" + HttpUtility.UrlEncode(sPassword)
                + "&cmsuser=" + (bCmsUser ? "1" : "0") + more;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Timeout = 50000;
                using (WebResponse resp = req.GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                    return sr.ReadToEnd().Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>SMS credit left on the account; 0 when the gateway doesn't answer with a number.</summary>
        public int GetSMSCredit(string sUserId, string sPassword, bool bCmsUser)
        {
            int credit;
            return int.TryParse(Gateway("checkcredit", sUserId, sPassword, bCmsUser, ""), out credit) ? credit : 0;
        }

        public bool IsValidUserIdPassword(string sUserId, string sPassword, bool bCmsUser)
        {
            return Gateway("validate", sUserId, sPassword, bCmsUser, "").ToLower().StartsWith("success");
        }

        /// <summary>Sends one message (from software iSwId) and returns the gateway's reply ("insufficient credit" when short).</summary>
        public string SendSMS(string sUserId, string sPassword, bool bCmsUser, string sMobileNo, string sMessage, int iSwId)
        {
            return SendSMS(sUserId, sPassword, bCmsUser, sMobileNo, sMessage, iSwId, "");
        }

        private string SendSMS(string sUserId, string sPassword, bool bCmsUser, string sMobileNo, string sMessage, int iSwId, string sDateTime)
        {
            string reply = Gateway("sendsms", sUserId, sPassword, bCmsUser, "&mob=" + HttpUtility.UrlEncode(sMobileNo) + "&msg=" + HttpUtility.UrlEncode(sMessage)
                + "&swid=" + iSwId + (string.IsNullOrEmpty(sDateTime) ? "" : "&dt=" + HttpUtility.UrlEncode(sDateTime)));
            return reply == "" ? "SMS gateway not reachable" : reply;
        }

        /// <summary>Sends one text to the comma-separated numbers (the instant SMS page) and returns the gateway's reply.</summary>
        public string SendInstantSMS(string sUserId, string sPassword, bool bCmsUser, string sMobileNoList, string sMessage)
        {
            return SendSMS(sUserId, sPassword, bCmsUser, sMobileNoList, sMessage, 0, "");
        }

        /// <summary>
        /// Sends each row of the first table (columns mob, msg and, if present, dt for a scheduled time);
        /// "insufficient credit" as soon as the gateway says so, else the last reply.
        /// </summary>
        public string SendSMSList(string sUserId, string sPassword, bool bCmsUser, DataSet dsSMS, int iSwId)
        {
            string reply = "";
            DataTable t = dsSMS.Tables[0];
            foreach (DataRow dr in t.Rows)
            {
                reply = SendSMS(sUserId, sPassword, bCmsUser, dr["mob"].ToString(), dr["msg"].ToString(), iSwId,
                    t.Columns.Contains("dt") ? dr["dt"].ToString() : "");
                if (reply.Equals("insufficient credit")) break;
            }
            return reply;
        }

        /// <summary>SMS units a text takes: one up to 160 characters, else one per 153 (the rest carries the joining header).</summary>
        public int GetSMSCount(string sText)
        {
            int len = (sText ?? "").Length;
            if (len <= 160) return 1;
            return (len + 152) / 153;
        }
    }
}
