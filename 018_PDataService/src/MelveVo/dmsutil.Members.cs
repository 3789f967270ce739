using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace MelveVo
{
    // The rest of dmsutil, written from its callers: the settings rows of the DMS database, the document levels and
    // departments, the SMS queue (tbl_dm_SMSQueue) and its gateway (appSetting SMSGatewayUrl), the templates, the
    // storage used and the text a stored document's index gets.
    public partial class dmsutil
    {
        public enum DMSSoftEdition { StandardEdition = 1, ProfessionalEdition = 2 }

        static HttpSessionStateBase Session
        {
            get { return HttpContext.Current == null || HttpContext.Current.Session == null ? null : new HttpSessionStateWrapper(HttpContext.Current.Session); }
        }

        static int SessionInt(string key)
        {
            var s = Session;
            return s == null ? 0 : cInt32(s[key]);
        }

        // The document levels (types) of the user: LevelId, ParentId, Level.
        public DataView GetDocLevelTbl(int userid)
        {
            return GetDataSet("SELECT LevelId,ParentId,LevelDescription AS Level FROM tbl_DMS_DocLevel1 where UserId=" + userid + " ORDER BY LevelDescription").Tables[0].DefaultView;
        }

        // The departments of the user's office: DeptId, ParentId, Deptt.
        public DataView GetDepTypeTbl(int userid)
        {
            return GetDataSet("SELECT DeptId,ParentId,DeptDescription AS Deptt FROM tbl_CO_DMS_DeptType WHERE UserId=" + userid + " ORDER BY DeptDescription").Tables[0].DefaultView;
        }

        // Bytes held by the stored documents and their attachments.
        public double GetSpaceUsed()
        {
            object main = GetDataScaler("SELECT SUM(Doc_Size) FROM tbl_DMS_DocumentMain");
            object att = GetDataScaler("SELECT SUM(Doc_Size) FROM tbl_DMS_DocAttachment");
            return (main == null || main == DBNull.Value ? 0 : Convert.ToDouble(main)) + (att == null || att == DBNull.Value ? 0 : Convert.ToDouble(att));
        }

        // A date box of the index and search pages: dd/MM/yyyy, ten characters.
        public void SetDateText(TextBox box)
        {
            box.MaxLength = 10;
            box.Attributes["placeholder"] = "dd/mm/yyyy";
        }

        // The product's name over the page (Session["STYPE"]: DMS, TMPL or the office's own DocMaster).
        public void SetPageTitle(Label title, System.Web.UI.WebControls.Image logo)
        {
            var s = Session;
            string type = s == null || s["STYPE"] == null ? "" : s["STYPE"].ToString().Trim();
            title.Text = type == "DMS" ? "CompuDMS" : type == "TMPL" ? "Templates" : "DocMaster";
            logo.AlternateText = title.Text;
        }

        // The text of a document for its full-text index (Doc_Content): PDF text, plain text and HTML as they are;
        // scanned images would need the OCR engine, which is Windows-only (tessnet2), so they give no text here.
        // The callers store the same stream next, so it is handed back at its start.
        public string GetOcrText(Stream document, string ext)
        {
            try { return DocumentText(document, ext); }
            finally { if (document.CanSeek) document.Position = 0; }
        }

        string DocumentText(Stream document, string ext)
        {
            ext = (ext ?? "").Trim().TrimStart('.').ToUpperInvariant();
            if (document.CanSeek) document.Position = 0;
            switch (ext)
            {
                case "PDF":
                    string tmp = Path.GetTempFileName();
                    try
                    {
                        using (var fs = File.Create(tmp)) document.CopyTo(fs);
                        return new PDFParser().ExtractText(tmp);
                    }
                    finally { File.Delete(tmp); }
                case "TXT": case "CSV": case "XML": case "RTF":
                    return new StreamReader(document, Encoding.UTF8, true, 4096, true).ReadToEnd();
                case "HTM": case "HTML":
                    return System.Text.RegularExpressions.Regex.Replace(new StreamReader(document, Encoding.UTF8, true, 4096, true).ReadToEnd(), "<[^>]*>", " ");
                default:
                    return "";
            }
        }

        // The settings row of the user (tbl_DMS_DefaultSettings) as the settings pages key it (a DMS user's own, else the
        // parent's, added by the user), made when missing.
        public DataRow GetDefaultSetting()
        {
            int user = SessionInt(Convert.ToString(Session["STYPE"]).Trim().ToLower() == "dms" ? "UserId" : "ParentId"), ass = SessionInt("AssId"), by = SessionInt("UserId");
            string where = " WHERE UserId=" + user + " AND AssId=" + ass + " AND AddById=" + by;
            UpdateData("IF NOT EXISTS(SELECT * FROM tbl_DMS_DefaultSettings" + where + ") BEGIN INSERT INTO tbl_DMS_DefaultSettings(UserId, AssId, AddById) VALUES(" + user + "," + ass + "," + by + ") END");
            return GetDataSet("SELECT * FROM tbl_DMS_DefaultSettings" + where).Tables[0].Rows[0];
        }

        public string GetDefaultEventTime() { return SettingText("EventTime"); }
        public string GetDefaultAlertTime() { return SettingText("AlertTime"); }
        public int GetBeforeAlertDays() { return cInt32(GetDefaultSetting()["AlertBeforeDays"]); }

        string SettingText(string column)
        {
            object v = GetDefaultSetting()[column];
            return v == DBNull.Value ? "" : v.ToString();
        }

        // A mail account is set up for the user (tbl_dms_MailConfig, active).
        public bool MailSetupConfigured(int userId)
        {
            return cInt32(GetDataScaler("Select Count(*) From tbl_dms_MailConfig Where IsActive = 1 And UserId = " + userId)) > 0;
        }

        // SMS units of a message: 160 characters a unit, 153 each when it runs over one.
        public int GetSMSCount(string message)
        {
            int len = (message ?? "").Length;
            return len <= 160 ? 1 : (len + 152) / 153;
        }

        // The templates of an event in the combo (value = template id) and the first one's text in the message box.
        public void FillSMSTemplates(DropDownList combo, TextBox message, EventType eventType)
        {
            DataTable t = Templates(1, eventType);
            BindTemplates(combo, t);
            if (t.Rows.Count > 0 && message.Text.Trim().Length == 0) message.Text = t.Rows[0]["MessageBody"].ToString();
        }

        public void FillMailTemplates(DropDownList combo, FredCK.FCKeditorV2.FCKeditor editor, EventType eventType)
        {
            DataTable t = Templates(2, eventType);
            BindTemplates(combo, t);
            if (t.Rows.Count > 0 && string.IsNullOrEmpty(editor.Value)) editor.Value = t.Rows[0]["MessageBody"].ToString();
        }

        // The product's templates and the office's, as the template page lists them (the user's own for the DMS, the
        // office's for the templates edition).
        DataTable Templates(int templateType, EventType eventType)
        {
            string ev = eventType == EventType.All ? "" : " AND EventId=" + (int)eventType;
            string own = "SELECT AutoId, TemplateName, MessageBody FROM tbl_DMS_SmsEmailTemplate WHERE TemplateType=" + templateType + ev;
            var s = Session;
            string type = s == null || s["STYPE"] == null ? "" : s["STYPE"].ToString().Trim().ToLower();
            if (type == "dms") own += " AND UserId=" + SessionInt("UserId");
            else if (type == "tmpl") own += " AND AssId=" + SessionInt("AssId");
            return GetDataSet("SELECT AutoId, TemplateName, MessageBody FROM tbl_DMS_SmsEmailTemplateMaster WHERE TemplateType=" + templateType + ev
                + " UNION ALL " + own).Tables[0];
        }

        static void BindTemplates(DropDownList combo, DataTable t)
        {
            combo.Items.Clear();
            combo.Items.Add(new ListItem("-- Select --", "0"));
            foreach (DataRow r in t.Rows)
            {
                var item = new ListItem(r["TemplateName"].ToString(), r["AutoId"].ToString());
                item.Attributes["Message"] = r["MessageBody"].ToString();
                combo.Items.Add(item);
            }
        }

        // One SMS put in the queue (tbl_dm_SMSQueue) for its time; answers the queue id.
        public string QueueSMS(int userId, string mobile, string message, DateTime deliveryTime, bool allowDnd, string messageType, long messageId)
        {
            string q = "INSERT INTO tbl_dm_SMSQueue(UserId, ToMobile, Message, DeliveryTime, SMSUnits, AllowDND, DM_TimeStamp, SchId, MessageType, MessageId) VALUES("
                + userId + ",'" + (mobile ?? "").Replace("'", "''") + "','" + (message ?? "").Replace("'", "''") + "','" + deliveryTime.ToString("yyyy-MM-dd HH:mm:ss") + "',"
                + GetSMSCount(message) + "," + (allowDnd ? 1 : 0) + ",'" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',NULL,'" + messageType.Replace("'", "''") + "'," + messageId + ")";
            UpdateData(q);
            return Convert.ToString(GetDataScaler("SELECT MAX(SMSQueueId) FROM tbl_dm_SMSQueue WHERE UserId=" + userId + " AND MessageType='" + messageType.Replace("'", "''") + "' AND MessageId=" + messageId));
        }

        public string QueueSMS(int userId, string mobile, string message, string deliveryTime, bool allowDnd, string messageType, long messageId)
        {
            return QueueSMS(userId, mobile, message, cDate(deliveryTime), allowDnd, messageType, messageId);
        }

        // The messages of an item that were not sent yet leave the queue; answers how many.
        public string UnqueueSMS(int userId, string messageType, long messageId)
        {
            return UpdateData("DELETE FROM tbl_dm_SMSQueue WHERE ResponseId IS NULL AND UserId=" + userId + " AND MessageType='" + messageType.Replace("'", "''") + "' AND MessageId=" + messageId).ToString();
        }

        // A lot handed to the gateway (its rows UserId, uniq, mob, msg, dt, unit, AllowDND); answers the gateway's
        // XML (rows id, uniq).
        public string QueueBulkSMS(DataSet list, string lotId)
        {
            var sw = new StringWriter();
            list.WriteXml(sw);
            return Gateway("queue", "lot=" + Uri.EscapeDataString(lotId), sw.ToString());
        }

        // Takes a lot back from the gateway; answers its XML of the messages taken back (rows id).
        public string UnqueueBulkSMS(string lotId)
        {
            return Gateway("unqueue", "lot=" + Uri.EscapeDataString(lotId ?? ""), null);
        }

        // The users' SMS credit at the gateway: rows UserId, SmsCredit.
        public DataTable GetUsersCredit(string userIds)
        {
            DataTable t = ConvertToTable(Gateway("credit", "users=" + Uri.EscapeDataString(userIds ?? ""), null));
            if (t == null) throw new InvalidOperationException("The SMS gateway gave no credit list.");
            return t;
        }

        // The gateway's XML answer as a table; null when it is no data (an error text).
        public DataTable ConvertToTable(string xml)
        {
            if (string.IsNullOrEmpty(xml) || !xml.TrimStart().StartsWith("<")) return null;
            try
            {
                var ds = new DataSet();
                ds.ReadXml(new StringReader(xml));
                return ds.Tables.Count == 0 ? null : ds.Tables[0];
            }
            catch (System.Xml.XmlException) { return null; }
        }

        static string Gateway(string action, string query, string body)
        {
            string url = ConfigurationManager.AppSettings["SMSGatewayUrl"] + "?action=" + action + "&user=" + SessionInt("UserId") + "&" + query;
            using (var web = new WebClient())
            {
                if (body == null) return web.DownloadString(url);
                web.Headers[HttpRequestHeader.ContentType] = "text/xml";
                return web.UploadString(url, body);
            }
        }

        // The birthday and anniversary greetings of a contact, queued for this year's dates at the alert time.
        public void ScheduleSMS(string contactId, string eventTime, string alertTime)
        {
            DataTable t = GetDataSet("SELECT * FROM tbl_DMS_ContactMaster WHERE ContactId=" + cInt32(contactId)).Tables[0];
            if (t.Rows.Count == 0) return;
            DataRow c = t.Rows[0];
            string mobile = t.Columns.Contains("MobileNo1") ? c["MobileNo1"].ToString() : "";
            if (mobile.Trim().Length == 0) return;
            int user = SessionInt("UserId");
            DateTime time = cDate(string.IsNullOrEmpty(alertTime) ? eventTime : alertTime);
            Schedule(c, "BirthDate", "Msg_BirthDay", "TickBirthday", user, mobile, time, EventType.Birthday, cInt32(contactId));
            Schedule(c, "AnniversaryDate", "Msg_Anniversary", "TickAnniversary", user, mobile, time, EventType.Anniversary, cInt32(contactId));
        }

        void Schedule(DataRow c, string dateCol, string msgCol, string tickCol, int user, string mobile, DateTime time, EventType type, int contactId)
        {
            var cols = c.Table.Columns;
            string kind = type.ToString();
            UnqueueSMS(user, kind, contactId);
            if (!cols.Contains(dateCol) || c[dateCol] == DBNull.Value || (cols.Contains(tickCol) && !cBool(c[tickCol]))) return;
            DateTime d = cDate(c[dateCol]);
            DateTime next = new DateTime(DateTime.Today.Year, d.Month, Math.Min(d.Day, DateTime.DaysInMonth(DateTime.Today.Year, d.Month))).Add(time.TimeOfDay);
            if (next < DateTime.Now) next = next.AddYears(1);
            QueueSMS(user, mobile, cols.Contains(msgCol) ? c[msgCol].ToString() : "", next, false, kind, contactId);
        }

        // The SMS packs on offer (PackId, PackMessage, RatePerMsg, PackPrice): the gateway's list.
        public DataTable GetRechargeOption()
        {
            return ConvertToTable(Gateway("packs", "", null));
        }

        // The bill of a purchase (BillType SMS: tbl_DMS_SMSPack; SID: tbl_DMS_SenderIdPurchaseDetail) as an HTML page.
        public byte[] GenerateBill(string billType, string txnId)
        {
            string table = billType == "SID" ? "tbl_DMS_SenderIdPurchaseDetail" : "tbl_DMS_SMSPack";
            DataTable t = GetDataSet("SELECT * FROM " + table + " WHERE TransId='" + txnId.Replace("'", "''") + "'").Tables[0];
            var html = new StringBuilder("<html><body style=\"font-family: Arial; font-size: 9pt\">");
            if (t.Rows.Count == 0) html.Append("<center><b>No such transaction.</b></center>");
            else
            {
                html.Append("<h3>Bill: " + HttpUtility.HtmlEncode(txnId) + "</h3><table>");
                foreach (DataColumn col in t.Columns)
                    html.Append("<tr><td>" + col.ColumnName + "</td><td>" + HttpUtility.HtmlEncode(t.Rows[0][col].ToString()) + "</td></tr>");
                html.Append("</table>");
            }
            return Encoding.UTF8.GetBytes(html.Append("</body></html>").ToString());
        }

        // The query string of the multimarketing pages: the user and the year, encrypted with the pass phrase.
        public string GetQryString()
        {
            var s = Session;
            string q = "uid=" + SessionInt("UserId") + "&assid=" + SessionInt("AssId") + "&stype=" + (s == null ? "" : Convert.ToString(s["STYPE"]));
            string phrase = HttpContext.Current == null ? "" : Convert.ToString(HttpContext.Current.Application["passPhrase"]);
            return "Qstring=" + Encrypt(q, phrase);
        }

        public DataTable GetStateList() { return new CalriMex.Function.Function().ReturnStateList(); }
        public static DataTable GetCountryList() { return new CalriMex.Function.Function().ReturnCountryList(); }
    }
}

// The switches of the DMS that a user's rights gate (UserPermission.GetSw) and the feature they belong to: the numbers
// the pages with the same links pass (RenlarelDMS_SetupSms, the capture master: search 0, capture 1, keywords 9, ...).
public enum SetupSwitch { SearchInMultimarketing = 0, Capture = 1, ManageKeywords = 9, StandardResponse = 14, HelpMaster = 17, UserPrivilege = 23 }
public enum Features { RenlarelDocMan = 12 }
